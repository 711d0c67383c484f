/*
 * Borderless splash showing the application name. Its timer closes it on the first tick, 1.8
 * seconds after it is built, and stops first so it closes only once.
 */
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
        private Timer tmClose;

        public WelcomePage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblWait = new Label();
            this.tmClose = new Timer();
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
            // tmClose: the splash closes itself before RAMenu's constructor gives up on it.
            // 
            this.tmClose.Enabled = true;
            this.tmClose.Interval = 1800;
            this.tmClose.Tick += new EventHandler(this.tmClose_Tick);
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

        private void tmClose_Tick(object sender, EventArgs e)
        {
            tmClose.Stop();
            this.Close();
        }
    }
}
