using System;
using System.Drawing;
using System.Windows.Forms;

namespace RateAnalysis
{
    /// <summary>
    /// The splash shown while the main window starts.
    /// </summary>
    public partial class WelcomePage : Form
    {
        private Label lblName;
        private Label lblWait;

        public WelcomePage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblWait = new Label();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
            this.lblName.Name = "lblName";
            this.lblName.Text = Properties.Settings.Default.App_Name;
            this.lblName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblWait
            // 
            this.lblWait.Dock = DockStyle.Bottom;
            this.lblWait.Name = "lblWait";
            this.lblWait.Text = "Loading...";
            this.lblWait.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // WelcomePage
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 200);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblWait);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WelcomePage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
