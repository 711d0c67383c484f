using System;
using System.Drawing;
using System.Windows.Forms;

namespace RateAnalysis
{
    /// <summary>
    /// Reports > Risk Analysis (issue 7 completes it).
    /// </summary>
    public partial class frmRiskAnalysis : Form
    {
        public frmRiskAnalysis()
        {
            this.Name = "frmRiskAnalysis";
            this.Text = "Risk Analysis";
        }
    }
}
