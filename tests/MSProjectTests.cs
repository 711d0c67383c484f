using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// The MS Project jobs and the reports built on the schedule, on the open sample project,
    /// which starts on 1/15/2027 (Excavation in soil: 10 days, Excavator 7.5 hr; PCC 1:4:8:
    /// 6 days, Concrete Mixer 25 hr; both start with the project). The MS Project stand-in's .mpp
    /// is a text file, one line a task or resource.
    /// </summary>
    public class MSProjectTests : IDisposable
    {
        readonly RateAnalysisApp app = new RateAnalysisApp();
        readonly List<string> texts = new List<string>();
        readonly string mpp = Path.GetFullPath("Projects/Sample.mpp");

        public MSProjectTests()
        {
            app.OpenSample();
        }

        public void Dispose()
        {
            app.Dispose();
        }

        // Clicks the menu item and waits for its worker and the answers queued for it.
        void Run(BackgroundWorker worker, params string[] menu)
        {
            app.MenuItem(menu).PerformClick();
            Ui.Until(() => Ui.Pending == 0 && !worker.IsBusy);
        }

        void Export()
        {
            Ui.Answer(Ui.Press(DialogResult.OK, texts));
            Run(app.Menu.bgwMSExp, "Pro&ject", "Export To MS Project New");
        }

        void SynchroniseFrom()
        {
            Ui.Answer(Ui.ChooseFile(mpp), Ui.Press(DialogResult.OK, texts));
            Run(app.Menu.bgwSyncMSP, "Pro&ject", "&Synchronise", "From MS Project");
        }

        // A field of the task of that name in the .mpp.
        string Task(string name, string field)
        {
            string[] task = File.ReadAllLines(mpp).Select(l => l.Split('\t')).Single(l => l[0] == "T" && l.Contains("Name=" + name));
            return task.Where(f => f.StartsWith(field + "=")).Select(f => f.Substring(field.Length + 1)).SingleOrDefault();
        }

        // Opens a report viewer from the Reports menu and returns the rows it shows; closes it.
        DataTable Viewer<T>(string item) where T : Form
        {
            app.MenuItem("Re&ports", item).PerformClick();
            Ui.Until(() => Application.OpenForms.OfType<T>().Any());
            T viewer = Application.OpenForms.OfType<T>().Single();
            DataTable rows = (DataTable)Ui.Find<DataGridView>(viewer, "grdReportTable0").DataSource;
            viewer.Close();
            return rows;
        }

        [Fact]
        public void ExportSynchroniseFromAndTo()
        {
            Export();
            Assert.Contains("created/modified at", texts[0]);
            string[] items = File.ReadAllLines(mpp).Where(l => l.StartsWith("T\t") && l.Contains("Resource Names=")).ToArray();
            Assert.Equal(2, items.Length);
            Assert.Equal(new[] { "10", "Excavator[7.5],Labourer[20],Dewatering[0.25],Fuel[90]," }, new[] { "Duration", "Resource Names" }.Select(f => Task("Excavation in soil", f)));
            Assert.Equal("6", Task("PCC 1:4:8", "Duration"));
            Assert.NotNull(Task("EARTHWORK", "Outline Level"));

            // MS Project user lengthens the excavation to 14 days.
            File.WriteAllText(mpp, File.ReadAllText(mpp).Replace("Name=Excavation in soil\tDuration=10", "Name=Excavation in soil\tDuration=14"));
            SynchroniseFrom();
            Assert.Equal("Your project has been sysnchronised from MS Project", texts[1]);
            app.MenuItem("&View", "View", "Grid View").PerformClick();
            DataGridViewRow excavation = app.Find<DataGridView>("dgvBOQ").Rows[0];
            Assert.Equal("14", excavation.Cells["durationDataGridViewTextBoxColumn"].FormattedValue);
            Assert.Equal("1/28/2027", excavation.Cells["finishDateDataGridViewTextBoxColumn"].FormattedValue);
            // Labourer works on both items at once: 20 + 75.
            Assert.Equal(95.0, FilterBoq.dsProj.Tables[2].Select("ResItem='Labourer'")[0]["Number1"]);

            Ui.Answer(Ui.Press(DialogResult.OK, texts));
            Run(app.Menu.bgwMSExp, "Pro&ject", "&Synchronise", "To MS Project");
            Assert.Equal(new[] { "14", "1/15/2027", "1/28/2027" }, new[] { "Duration", "Start", "Finish" }.Select(f => Task("Excavation in soil", f)));
            // The section's heading is named as the first export names it.
            Assert.NotNull(Task("EARTHWORK", "Outline Level"));

            // A new export after that is a fresh one again, once replacing is confirmed.
            Ui.Answer(Ui.Press(DialogResult.Yes, texts), Ui.Press(DialogResult.OK, texts));
            Run(app.Menu.bgwMSExp, "Pro&ject", "Export To MS Project New");
            Assert.Equal("File already exists. Do you want to replace?", texts[3]);
            Assert.Null(Task("Excavation in soil", "Start"));
            Assert.NotNull(Task("EARTHWORK", "Outline Level"));
        }

        // The task names of the .mpp, in row order.
        string[] TaskNames()
        {
            return File.ReadAllLines(mpp).Where(l => l.StartsWith("T")).Select(l => l.Split('\t').Where(f => f.StartsWith("Name=")).Select(f => f.Substring(5)).SingleOrDefault()).ToArray();
        }

        // Tasks MS Project has no links for (all of them straight after an export, or those
        // unlinked there) go back each in its own row, under headings named as the first export
        // names them (an empty section "Blank Section").
        [Fact]
        public void ToMSProjectPlacesTasksWithoutLinks()
        {
            // A third item, in the second one's section.
            DataTable boq = FilterBoq.dsProj.Tables[0];
            DataRow pcc = boq.NewRow();
            pcc.ItemArray = boq.Rows[1].ItemArray;
            pcc["BoqId"] = 9;
            pcc["MySrNo"] = 3;
            pcc["ActivityBrief"] = "PCC 1:3:6";
            boq.Rows.Add(pcc);
            Export();
            Ui.Answer(Ui.Press(DialogResult.OK, texts));
            Run(app.Menu.bgwMSExp, "Pro&ject", "&Synchronise", "To MS Project");
            string[] names = { "Mobilization", "DateOfStart", "AdminFixed", "AdminRunning", "EARTHWORK", "Excavation in soil", "CONCRETE", "PCC 1:4:8", "PCC 1:3:6", "Operating Profit", "End of Project" };
            Assert.Equal(names, TaskNames());

            File.WriteAllLines(mpp, File.ReadAllLines(mpp).Select(l => l.Contains("Name=PCC") ? string.Join("\t", l.Split('\t').Where(f => !f.StartsWith("Predecessors="))) : l));
            SynchroniseFrom();
            boq.Rows[0]["Section"] = "";
            Ui.Answer(Ui.Press(DialogResult.OK, texts));
            Run(app.Menu.bgwMSExp, "Pro&ject", "&Synchronise", "To MS Project");
            names[4] = "Blank Section";
            Assert.Equal(names, TaskNames());
        }

        [Fact]
        public void SplitMSPTasksStopsAndResumesATask()
        {
            // Before an export it says so, and the form it closed is disposed (left to Mono's
            // finalizer it brought the program down later).
            SplitMSPTasks early = null;
            Ui.Answer(box =>
            {
                early = Application.OpenForms.OfType<SplitMSPTasks>().Single();
                Ui.Press(DialogResult.OK, texts)(box);
            });
            app.MenuItem("Pro&ject", "S&plit MSP Tasks").PerformClick();
            Assert.Equal("Export the project to MS Project first.", texts[0]);
            Assert.True(early.IsDisposed);
            Export();
            Ui.Answer(split =>
            {
                texts.AddRange(Ui.Find<ComboBox>(split, "cmbTask").Items.Cast<string>());
                texts.Add(Ui.Find<Label>(split, "lblSchedule").Text);
                Ui.Find<DateTimePicker>(split, "dtpSplitOn").Value = new DateTime(2027, 1, 16);
                Ui.Find<DateTimePicker>(split, "dtpResumeOn").Value = new DateTime(2027, 1, 19);
                Ui.Find<Button>(split, "btnSplit").PerformClick();
                texts.Add(Ui.Find<Label>(split, "lblSchedule").Text);
                Ui.Find<Button>(split, "btnClose").PerformClick();
            });
            app.MenuItem("Pro&ject", "S&plit MSP Tasks").PerformClick();
            // The items' tasks; idle on the 17th and 18th: two more days.
            Assert.Equal(new[] { "6  Excavation in soil", "8  PCC 1:4:8", "Start 1/15/2027   Finish 1/24/2027", "Start 1/15/2027   Finish 1/26/2027" }, texts.Skip(2));
            SynchroniseFrom();
            DataRow excavation = FilterBoq.dsProj.Tables[0].Rows[0];
            Assert.Equal(new object[] { 10, "1/26/2027" }, new[] { excavation["Duration"], excavation["FinishDate"] });
        }

        [Fact]
        public void MachineryMobilizationAndMethodology()
        {
            Export();
            // Not synchronised yet: the methodology asks, synchronises now from the .mpp and is
            // built once the sync has finished, from its dates.
            Ui.Answer(Ui.Press(DialogResult.No, texts), Ui.Press(DialogResult.Yes, texts), Ui.ChooseFile(mpp), Ui.Press(DialogResult.OK, texts));
            DataTable method = Viewer<frmMethod>("Methodology");
            Assert.Equal(new[] { "Have you synchronized durations from MS Project?", "Do you want to synchronize now?", "Your project has been sysnchronised from MS Project" }, texts.Skip(1));
            Assert.Equal(new[] { "CONCRETE PCC 1:4:8 Mixer, laid and compacted manually 6 1/15/2027 1/20/2027", "EARTHWORK Excavation in soil Excavator with labour assistance 10 1/15/2027 1/24/2027" },
                method.Rows.Cast<DataRow>().Select(r => string.Join(" ", r["Section"], r["ActivityBrief"], r["Method"], r["Duration"], r["StartDate"], r["FinishDate"])));

            Ui.Answer(Ui.ChooseFile(mpp));
            DataTable machinery = Viewer<frmMachMob>("Machinery Mobilization");
            Assert.Equal(new[] { "Concrete Mixer 25 1/15/2027 1/20/2027 25", "Excavator 7.5 1/15/2027 1/24/2027 7.5" },
                machinery.Rows.Cast<DataRow>().Select(r => string.Join(" ", r["ResItem"], r["ResReq"], r["Start"], r["Finish"], r["PeakUnits"])));
        }

        // Opens Report > Cash Flow; its settings are put back as the project keeps them.
        CashFlow OpenCashFlow()
        {
            app.MenuItem("Re&ports", "Cash Flow").PerformClick();
            return Application.OpenForms.OfType<CashFlow>().Single();
        }

        [Fact]
        public void CashFlowFromTheMonthlyCostsAndItsSettings()
        {
            Export();
            CashFlow cashFlow = OpenCashFlow();
            Ui.Find<NumericUpDown>(cashFlow, "nddRateOfDeduction").Value = 7;
            Ui.Find<NumericUpDown>(cashFlow, "nddRelRM").Value = 0;
            Ui.Find<Button>(cashFlow, "btnCancel").PerformClick();
            cashFlow = OpenCashFlow();
            Assert.Equal(new decimal[] { 7, 0 }, new[] { "nddRateOfDeduction", "nddRelRM" }.Select(n => Ui.Find<NumericUpDown>(cashFlow, n).Value));
            // Two clicks up on the release month stop at the bill payment delay (1 month).
            Ui.Find<NumericUpDown>(cashFlow, "nddRelRM").UpButton();
            Ui.Find<NumericUpDown>(cashFlow, "nddRelRM").UpButton();

            Ui.Answer(Ui.ChooseFile(mpp));
            Ui.Find<Button>(cashFlow, "btnCashFlow").PerformClick();
            Ui.Until(() => cashFlow.IsDisposed);
            Assert.False(File.Exists("Projects/TimeData.xls"));
            IXLWorksheet ws = new XLWorkbook(new MemoryStream(File.ReadAllBytes("Projects/CashFlow.xls"))).Worksheet("TimeData");
            IXLRow outFlow = ws.Column(1).CellsUsed().First(c => c.GetString() == "Out Flow").WorksheetRow();
            // Cumulative costs, less the operating profit: January 2027 has the admin fixed cost
            // 153.94, both items (770.50 and 4,360.00) and 17 of the 360 days of admin running
            // cost 256.57 (12.12); the 13th month (January 2028) all of them.
            Assert.Equal(5296.56, outFlow.Cell(2).GetDouble(), 2);
            Assert.Equal(5541.01, outFlow.Cell(14).GetDouble(), 2);
            Assert.Equal(new DateTime(2028, 1, 1), ws.Cell(1, 14).GetDateTime());
            // Advances of 5% of the contract amount 6,055.00 after months 1, 2 and 4: the months
            // between and after them keep the advance to date.
            IXLRow advance = ws.Column(1).CellsUsed().First(c => c.GetString() == "Mobilization Adv.").WorksheetRow();
            Assert.Equal(new[] { 302.75, 605.5, 605.5, 908.25, 908.25 }, new[] { 3, 4, 5, 6, 15 }.Select(c => advance.Cell(c).GetDouble()));
            // The retention (capped at 5% of the contract amount) is released in the delay month.
            IXLRow release = ws.Column(1).CellsUsed().First(c => c.GetString() == "Release of Retention Money").WorksheetRow();
            Assert.Equal(302.75, release.Cell(15).Value);
        }
    }
}
