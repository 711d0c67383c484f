/*
 * These report windows are built on a Crystal Reports viewer that fills the form. frmReportViewer
 * creates the viewer, and its ShowReport sets the window title, the report's heading text and the
 * data for the report's first table, then refreshes. Each subclass builds its DataTable when it
 * loads and calls ShowReport once. The table comes either from the project dataset in
 * FilterBoq.dsProj and the rates on RAMenu, or from an XML file under RAMenu.strReportPath.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace RateAnalysis
{
    /// <summary>
    /// A report window: the viewer shows a heading and the report's rows.
    /// </summary>
    public class frmReportViewer : Form
    {
        protected CrystalReportViewer crvReport;

        public frmReportViewer()
        {
            this.crvReport = new CrystalReportViewer();
            this.crvReport.Dock = DockStyle.Fill;
            this.crvReport.Name = "crvReport";
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.crvReport);
        }

        /// <summary>
        /// The report must have a text object named txtHeading in its first section; the cast fails
        /// otherwise. The title reads, for example, "Cost Summary-" followed by the project name.
        /// </summary>
        protected void ShowReport(ReportDocument report, string title, string heading, DataTable data)
        {
            this.Text = title + "-" + RAMenu.strProjName;
            ((TextObject)report.ReportDefinition.Sections[0].ReportObjects["txtHeading"]).Text = heading;
            // Only the first database table of the report gets data. The DataTable's columns feed
            // that table.
            report.Database.Tables[0].SetDataSource(data);
            crvReport.ReportSource = report;
            crvReport.Zoom(75);
            crvReport.RefreshReport();
        }
    }

    /// <summary>
    /// Cost Summary: each item's rate and amount, as the analyser shows them, and the contract
    /// amount.
    /// </summary>
    public class frmSummeryCost : frmReportViewer
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataTable dt = new DataTable("SummeryCost");
            dt.Columns.Add("SrNo", typeof(int));
            dt.Columns.Add("Section");
            dt.Columns.Add("ActivityBrief");
            dt.Columns.Add("Unit");
            dt.Columns.Add("Quantity", typeof(double));
            dt.Columns.Add("RARate", typeof(double));
            dt.Columns.Add("Amount", typeof(double));
            // An empty filter selects every BOQ row, sorted by MySrNo.
            foreach (DataRow dr in FilterBoq.dsProj.Tables[0].Select("", "MySrNo"))
                dt.Rows.Add(dr["MySrNo"], dr["Section"], dr["ActivityBrief"], dr["Unit"], dr["Quantity"], FilterBoq.RARate(dr), FilterBoq.Amount(dr));
            // The format "#,#0.00" writes, for example, 1234567.891 as "1,234,567.89".
            ShowReport(new ReportDocument(), "Cost Summary", "Contract Amount: " + RAMenu.ContractAmount.ToString("#,#0.00") + " " + RAMenu.CurrencyLabel, dt);
        }
    }

    /// <summary>
    /// Tender Price Recommendation, read from TPR.xml.
    /// </summary>
    public class frmTPR : frmReportViewer
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            dsTenderPriceRecommendation.TPR ds = new dsTenderPriceRecommendation.TPR();
            // The path is plain concatenation, so strReportPath must end with a directory
            // separator.
            ds.ReadXml(RAMenu.strReportPath + "TPR.xml");
            ShowReport(new ReportDocument(), "Tender Price Recommendation", "All amounts are in " + RAMenu.CurrencyLabel, ds.Tables[0]);
        }
    }

    /// <summary>
    /// Machinery Mobilization, read from MachMob.xml.
    /// </summary>
    public class frmMachMob : frmReportViewer
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            MachineryMobilization.MachMob ds = new MachineryMobilization.MachMob();
            ds.ReadXml(RAMenu.strReportPath + "MachMob.xml");
            ShowReport(new ReportDocument(), "Machinery Mobilization", "Machinery required and its schedule", ds.Tables[0]);
        }
    }

    /// <summary>
    /// Methodology, read from Methodology.xml (FilterBoq.CreateMethodology writes it).
    /// </summary>
    public class frmMethod : frmReportViewer
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataSet ds = new DataSet();
            ds.ReadXml(RAMenu.strReportPath + "Methodology.xml");
            ShowReport(new ReportDocument(), "Methodology", "Methodology of " + RAMenu.strFullName, ds.Tables[0]);
        }
    }

    /// <summary>
    /// Direct cost budget, task based (each item's direct cost) or resource based (each
    /// resource's required quantity and cost).
    /// </summary>
    public class frmDCBudget : frmReportViewer
    {
        private bool taskBased;

        public frmDCBudget(bool taskBased)
        {
            this.taskBased = taskBased;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataTable dt = new DataTable("DCBudget");
            dt.Columns.Add(taskBased ? "ActivityBrief" : "ResItem");
            dt.Columns.Add("Unit");
            dt.Columns.Add("Quantity", typeof(double));
            dt.Columns.Add("Rate", typeof(double));
            dt.Columns.Add("DirectCost", typeof(double));
            // The factor takes admin charges, contingency and profit back out of the analysed
            // rates. For example, 0.05, 0.03 and 0.10 give 1.18, so a rate of 118 becomes a direct
            // rate of 100.
            double overheadFactor = 1 + RAMenu.AdminCharges + RAMenu.Contingency + RAMenu.ContProfit;
            if (taskBased)
            {
                foreach (DataRow dr in FilterBoq.dsProj.Tables[0].Select("", "MySrNo"))
                    dt.Rows.Add(dr["ActivityBrief"], dr["Unit"], dr["Quantity"], Math.Round(FilterBoq.RARate(dr) / overheadFactor, 2), Math.Round(FilterBoq.Amount(dr) / overheadFactor, 2));
            }
            else
            {
                foreach (DataRow drRes in FilterBoq.dsProj.Tables[2].Select("", "ResItem"))
                {
                    double qty = FilterBoq.RequiredQuantity(drRes);
                    // The rate is the base rate plus lead times lead rate plus litres per hour
                    // times fuel. For example, 50 + 10 × 2 + 3 × 1.5 gives 74.5.
                    double rate = Convert.ToDouble(drRes["ResRate"]) + Convert.ToDouble(drRes["ResLead"]) * Convert.ToDouble(drRes["ResLeadRate"]) + Convert.ToDouble(drRes["ResLPH"]) * RAMenu.Fuel;
                    // The cost uses the unrounded quantity. The quantity is rounded to 3 places
                    // only for display, and the cost is rounded to 2.
                    dt.Rows.Add(drRes["ResItem"], drRes["ResUnit"], Math.Round(qty, 3), rate, Math.Round(qty * rate, 2));
                }
            }
            ShowReport(taskBased ? new crtDCBudgetTaskBased() : new ReportDocument(), "Budget Direct Cost", (taskBased ? "Task based" : "Resource based") + ", all amounts in " + RAMenu.CurrencyLabel, dt);
        }
    }
}
