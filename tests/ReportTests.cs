using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using RateAnalysis;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each report run from the Reports menu on the open sample project (Excavation in soil:
    /// 500 Cum. at 1.82 = 910; PCC 1:4:8: 50 Cum. at 102.90 = 5,145; markups 18 %).
    /// </summary>
    public class ReportTests : IDisposable
    {
        readonly RateAnalysisApp app = new RateAnalysisApp();

        public ReportTests()
        {
            app.OpenSample();
        }

        public void Dispose()
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            app.Dispose();
        }

        // Runs an Excel report and reads back the workbook the Excel stand-in saved.
        IXLWorksheet Sheet(string sheet, params string[] menu)
        {
            File.Delete(sheet + ".xlsx");
            app.MenuItem(menu).PerformClick();
            Ui.Until(() => File.Exists(sheet + ".xlsx") && app.Menu.tsLabelStatus.Text == "Ready");
            return new XLWorkbook(sheet + ".xlsx").Worksheet(sheet);
        }

        // Runs a viewer report and returns the rows its viewer shows; closes the viewer.
        DataTable Viewer<T>(params string[] menu) where T : Form
        {
            app.MenuItem(menu).PerformClick();
            Ui.Until(() => Application.OpenForms.OfType<T>().Any());
            T form = Application.OpenForms.OfType<T>().Last();
            DataTable rows = (DataTable)Ui.Find<DataGridView>(form, "grdReportTable0").DataSource;
            form.Close();
            return rows;
        }

        static DataRow Row(DataTable rows, string column, string value)
        {
            return rows.Select(column + "='" + value + "'").Single();
        }

        [Fact]
        public void ExcelCostSummary()
        {
            IXLWorksheet ws = Sheet("Summery Cost", "Re&ports", "Analyze with Excel", "Cost Summary");
            Assert.Equal(1.82, ws.Cell("G5").GetDouble());
            Assert.Equal(6055, ws.Cell("H10").GetDouble());

            // The first item with no section gets its "Blank Section" heading and subtotal.
            app.Find<TextBox>("txtSection").Text = "";
            ws = Sheet("Summery Cost", "Re&ports", "Analyze with Excel", "Cost Summary");
            Assert.Equal("Blank Section", ws.Cell("A4").GetString());
            Assert.Equal(910, ws.Cell("H6").GetDouble());
        }

        [Fact]
        public void ExcelResourcesSummary()
        {
            IXLWorksheet ws = Sheet("ReqOfResources", "Re&ports", "Resources Summary");
            Assert.Equal("Labourer", ws.Cell("A5").GetString());
            Assert.Equal(95, ws.Cell("G5").GetDouble());
        }

        [Fact]
        public void ExcelMachinerySummary()
        {
            IXLWorksheet ws = Sheet("ReqOfMachinery", "Re&ports", "Machinery Summary");
            Assert.Equal(95, ws.Cell("I6").GetDouble(), 6);
        }

        [Fact]
        public void ExcelDetailRA()
        {
            // The report runs on a worker thread; Windows Forms' check of a control touched there.
            Control.CheckForIllegalCrossThreadCalls = true;
            IXLWorksheet ws = Sheet("DetailedRA", "Re&ports", "Analyze with Excel", "Detail RA");
            Assert.Equal(new[] { 1.82, 102.90 }, ws.Column("H").CellsUsed(c => c.GetString().StartsWith("Rate (")).Select(c => c.CellRight().GetDouble()));
        }

        // Per 10 Mil 10,000 of a contract amount of 6,055 is 6.055 units, at 100 each, for 12
        // months under "Admin Running".
        [Fact]
        public void BudgetIndirectCost()
        {
            // With no budget rows the total sums an empty list; Excel reads G5:G4 as G4:G5.
            Assert.Equal("SUM(G4:G5)", Sheet("Indirect Costs", "Re&ports", "Budget Indirect Cost").Cell("G5").FormulaA1);
            FilterBoq.dsProj.Tables["Data"].Rows.Add(1, "Budget", "Staff", "Admin Running", "", "", "Site engineer", "Nos", 10000, 100, 1);
            IXLWorksheet ws = Sheet("Indirect Costs", "Re&ports", "Budget Indirect Cost");
            IXLCell item = ws.Column("A").CellsUsed(c => c.GetString() == "Site engineer").Single();
            Assert.Equal(6.055 * 100 * 12, item.CellRight(6).GetDouble(), 6);

            // Rows at the budget's root (first in the report) keep their own norm, quantity and
            // amount under the column headers, the total counts every item, and the heading keeps
            // its subtotal: 3.0275 * 300 * 0.5 and 12.11 * 150 * 2.
            FilterBoq.dsProj.Tables["Data"].Rows.Add(2, "Budget", "", "", "", "", "Site office rent", "Month", 5000, 300, 0.5);
            FilterBoq.dsProj.Tables["Data"].Rows.Add(3, "Budget", "", "", "", "", "Night watchman", "Nos", 20000, 150, 2);
            ws = Sheet("Indirect Costs", "Re&ports", "Budget Indirect Cost");
            Assert.Equal("Per 10Mil Qty/ Cost", ws.Cell("C4").GetString() + " " + ws.Cell("D4").GetString());
            double[] amounts = new[] { "Site office rent", "Night watchman", "Site engineer" }.Select(name => ws.Column("A").CellsUsed(c => c.GetString() == name).Single().CellRight(6).GetDouble()).ToArray();
            Assert.Equal(new[] { 454.125, 3633, 7266 }, amounts.Select(a => Math.Round(a, 3)));
            Assert.Equal(amounts.Sum(), ws.Column("F").CellsUsed(c => c.GetString() == "Total:").Single().CellRight().GetDouble(), 6);
            Assert.Equal(7266 / 6055.0, ws.Column("A").CellsUsed(c => c.GetString() == "Staff").Single().CellRight(2).GetDouble(), 6);

            // A heading's name used again under another parent gets its block there too: Admin
            // Running under Site, Transport under both of Staff's headings.
            FilterBoq.dsProj.Tables["Data"].Rows.Add(4, "Budget", "Site", "Admin Running", "", "", "Site clerk", "Nos", 10000, 100, 1);
            FilterBoq.dsProj.Tables["Data"].Rows.Add(5, "Budget", "Staff", "Admin Fixed", "Transport", "", "Pick-up", "Nos", 10000, 100, 1);
            FilterBoq.dsProj.Tables["Data"].Rows.Add(6, "Budget", "Staff", "Admin Running", "Transport", "", "Jeep", "Nos", 10000, 100, 1);
            ws = Sheet("Indirect Costs", "Re&ports", "Budget Indirect Cost");
            Assert.Equal(new[] { 7266, 605.5, 7266 }, new[] { "Site clerk", "Pick-up", "Jeep" }.Select(name => Math.Round(ws.Column("A").CellsUsed(c => c.GetString() == name).Single().CellRight(6).GetDouble(), 3)));
            Assert.Equal(2, ws.Column("A").CellsUsed(c => c.GetString() == "Transport").Count());
            Assert.NotNull(RAMenu.dsData);
        }

        [Fact]
        public void CostSummary()
        {
            DataTable rows = Viewer<frmSummeryCost>("Re&ports", "Cost Summary");
            Assert.Equal(102.90, (double)Row(rows, "ActivityBrief", "PCC 1:4:8")["RARate"]);
            Assert.Equal(6055, rows.Rows.Cast<DataRow>().Sum(r => (double)r["Amount"]));
        }

        // Labourer: 4 per 100 Cum. of excavation (500) and 1.5 per Cum. of PCC (50) = 95 days.
        [Fact]
        public void MaterialAndManpowerSummaries()
        {
            DataTable materials = Viewer<frmMaterlResRqd>("Re&ports", "Material Summary");
            Assert.Equal(new[] { "Aggregate 20mm", "Cement", "Sand" }, materials.Rows.Cast<DataRow>().Select(r => r["ResItem"]));
            Assert.Equal(170, (double)Row(materials, "ResItem", "Cement")["ResReqd"]);
            DataTable labour = Viewer<frmMaterlResRqd>("Re&ports", "Manpower Summary");
            Assert.Equal(95, (double)Row(labour, "ResItem", "Labourer")["ResReqd"]);
            Assert.Equal(2, labour.Rows.Count);
        }

        // Direct cost = amount / 1.18; cement: 170 bags at 8 + 10 km * 0.05 = 1,445.
        [Fact]
        public void BudgetDirectCost()
        {
            DataTable tasks = Viewer<frmDCBudget>("Re&ports", "Budget Direct Cost", "Task Based");
            Assert.Equal(Math.Round(910 / 1.18, 2), (double)Row(tasks, "ActivityBrief", "Excavation in soil")["DirectCost"]);
            DataTable resources = Viewer<frmDCBudget>("Re&ports", "Budget Direct Cost", "Resource Based");
            Assert.Equal(1445, (double)Row(resources, "ResItem", "Cement")["DirectCost"]);
        }

        // A risk factor of 5 % of 6,055 is 302.75, which the tender price recommendation shows
        // beside the direct cost 6,055 / 1.18.
        [Fact]
        public void RiskAnalysisAndTenderPrice()
        {
            string shown = null;
            Ui.Answer(form =>
            {
                DataGridView grid = Ui.Find<DataGridView>(form, "dgvRisk");
                grid.Rows[0].Cells[1].Value = "5";
                grid.Rows[1].Cells[1].Value = "60";
                shown = Ui.Find<Label>(form, "lblRiskAmount").Text;
                Ui.Find<Button>(form, "btnOK").PerformClick();
            });
            app.MenuItem("Re&ports", "Risk Analysis").PerformClick();
            Assert.Equal("Risk amount 302.75 against the contract amount 6,055.00 USD", shown);
            Assert.Equal(302.75, (double)FilterBoq.dsProj.Tables[3].Select("MiscId=29")[0]["Value"]);
            DataRow tpr = Viewer<frmTPR>("Re&ports", "Tender Price Recommendation").Rows[0];
            Assert.Equal(6055 / 1.18, (double)tpr["DirectCost"], 6);
            Assert.Equal(302.75, (double)tpr["RiskAmt"]);
            Assert.Equal(60, (double)tpr["BestWinChance"]);
        }
    }
}
