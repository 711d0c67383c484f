using System;
using System.Drawing;
using System.Windows.Forms;

namespace RateAnalysis
{
    /// <summary>
    /// Project > Split MSP Tasks (issue 8 completes it).
    /// </summary>
    public partial class SplitMSPTasks : Form
    {
        public SplitMSPTasks()
        {
            this.Name = "SplitMSPTasks";
            this.Text = "Split MSP Tasks";
        }
    }
}
