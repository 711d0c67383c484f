/*
 * Start page shown as an MDI child. Both links hand the work to the parent through
 * RAMenu.CreateProject or RAMenu.OpenProj, so the form must be opened with a RAMenu as its
 * MdiParent, or the cast fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RateAnalysis
{
    /// <summary>
    /// The start page: an MDI child offering a new project or an existing one.
    /// </summary>
    public partial class StartUp : Form
    {
        private Label lblTitle;
        private LinkLabel lnkNew;
        private LinkLabel lnkOpen;

        public StartUp()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lnkNew = new LinkLabel();
            this.lnkOpen = new LinkLabel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.lblTitle.Location = new Point(30, 30);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = Properties.Settings.Default.App_Name;
            // 
            // lnkNew
            // 
            this.lnkNew.AutoSize = true;
            this.lnkNew.Location = new Point(34, 80);
            this.lnkNew.Name = "lnkNew";
            this.lnkNew.TabIndex = 0;
            this.lnkNew.Text = "New project";
            this.lnkNew.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkNew_LinkClicked);
            // 
            // lnkOpen
            // 
            this.lnkOpen.AutoSize = true;
            this.lnkOpen.Location = new Point(34, 110);
            this.lnkOpen.Name = "lnkOpen";
            this.lnkOpen.TabIndex = 1;
            this.lnkOpen.Text = "Open project";
            this.lnkOpen.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkOpen_LinkClicked);
            // 
            // StartUp
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lnkNew);
            this.Controls.Add(this.lnkOpen);
            this.Name = "StartUp";
            this.Text = "Start Page";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void lnkNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((RAMenu)MdiParent).CreateProject(MdiParent);
        }

        private void lnkOpen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((RAMenu)MdiParent).OpenProj();
        }
    }
}
