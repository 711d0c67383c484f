/*
 * Runs the analyser's tools against the sample project opened afresh for each test. xUnit builds a
 * new instance of the class for every test, so the constructor's OpenSample gives each test an
 * unchanged sample, and Dispose closes the program after it. The tests cover copying norms,
 * linking items, formula quantities, the lead and output calculators, new resources and their
 * pictures, the grid view and going back to Compose. Each tool is driven through the same buttons,
 * menus and dialogs a user would use, and dialogs are answered through Ui.Answer before they
 * appear. Results are read from FilterBoq.dsProj, from the library data in RAMenu.dsData or the
 * saved library, and from the workbook the lead calculator writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Infragistics.Win.UltraWinGrid;
using RateAnalysis;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The analyser's tools on the open sample project (item 1: Excavation in soil, norms
    /// Excavator, Labourer, Dewatering; item 2: PCC 1:4:8 with six norms).
    /// </summary>
    public class AnalyserToolsTests : IDisposable
    {
        /// <summary>
        /// A new program per test instance, closed again in Dispose.
        /// </summary>
        readonly RateAnalysisApp app = new RateAnalysisApp();
        /// <summary>
        /// The analyser form returned by OpenSample.
        /// </summary>
        readonly FilterBoq analyser;

        public AnalyserToolsTests()
        {
            analyser = app.OpenSample();
        }

        public void Dispose()
        {
            app.Dispose();
        }

        DataRow[] Norms(int boqId)
        {
            // The norms of one item, from the project's norms table, matched on BoqId as a number.
            return FilterBoq.dsProj.Tables[1].Select("BoqId=" + boqId);
        }

        [Fact]
        public void CopiesNormsSkippingResourcesTheItemHas()
        {
            // From the library: Backfilling has only a Labourer, which item 1 has already.
            app.Find<TextBox>("txtBOQSearch").Text = "Backfill";
            // Typing in the search box narrows the item list to a single match, which is what Copy
            // takes.
            Assert.Single(app.Find<ComboBox>("cmbActivityBrief").Items);
            app.Find<Button>("btnCopy").PerformClick();
            // Nothing is added, so item 1 still has its three norms.
            Assert.Equal(3, Norms(1).Length);
            // From the project: PCC's six norms, less its Labourer.
            app.Find<RadioButton>("rbcurProject").Checked = true;
            app.Find<TextBox>("txtBOQSearch").Text = "PCC";
            app.Find<Button>("btnCopy").PerformClick();
            // The three norms already there plus PCC's six less the shared Labourer: 3 + 5 = 8.
            Assert.Equal(8, Norms(1).Length);
            Assert.Equal(4.0, Norms(1).Single(n => (int)n["ResId"] == 2)["NormsQty"]);
            // The norms grid shows the same eight rows as the table.
            Assert.Equal(8, app.Find<UltraGrid>("dgNorms").Rows.Count);
        }

        [Fact]
        public void LinkedItemShowsLinkedUntilAllLinksAreCleared()
        {
            app.Find<CheckBox>("chkLink").Checked = true;
            // Item 1 is linked to item 2, and Copy stores that link in LinkTO.
            app.Find<ComboBox>("ndlLinkBOQ").Text = "2";
            app.Find<Button>("btnCopy").PerformClick();
            DataRow item = FilterBoq.dsProj.Tables[0].Select("BoqId=1")[0];
            Assert.Equal(2, item["LinkTO"]);
            // Going to the next item and back to the first reloads item 1 from the table, so the
            // check box shows the stored link.
            app.Menu.tsbbtnNext.PerformClick();
            app.Menu.tsbtnFirst.PerformClick();
            Assert.True(app.Find<CheckBox>("chkLink").Checked);
            List<string> texts = new List<string>();
            // The confirmation box is answered Yes, and its text is collected to check the
            // question.
            Ui.Answer(Ui.Press(DialogResult.Yes, texts));
            app.MenuItem("Pro&ject", "&Clear All Links").PerformClick();
            Ui.Until(() => !app.Find<CheckBox>("chkLink").Checked);
            Assert.Equal("Do you want to remove all links", texts[0]);
            // Every item, not only the linked one, is marked "N" afterwards.
            Assert.All(FilterBoq.dsProj.Tables[0].Rows.Cast<DataRow>(), r => Assert.Equal("N", r["LinkStatus"]));
        }

        [Fact]
        public void FormulaSetsTheQuantityFromOtherItems()
        {
            // Numbers in square brackets refer to other items; the result becomes item 1's
            // quantity.
            app.Find<TextBox>("txtFormula").Text = "[2]*0.5+[1]*0.2";
            app.Find<Button>("btnFormula").PerformClick();
            Assert.Equal(125.0, FilterBoq.dsProj.Tables[0].Select("BoqId=1")[0]["Quantity"]);
        }

        [Fact]
        public void LeadCalculatorGivesTheAverageLeadOfTwoQuarries()
        {
            app.MenuItem("T&ools", "&Lead Calculator").PerformClick();
            LeadCalculator lead = Application.OpenForms.OfType<LeadCalculator>().Single();
            Ui.Find<TextBox>(lead, "txtRoadLength").Text = "20";
            DataGridView quarries = Ui.Find<DataGridView>(lead, "dgvLead");
            // Each row holds an empty first cell, a fixed lead and a position along the road; the
            // quarries at 0 and 20 with fixed leads 2 and 3 give leads of 2 + x and 3 + (20 - x) =
            // 23 - x.
            quarries.Rows.Add(null, 2.0, 0.0);
            quarries.Rows.Add(null, 3.0, 20.0);
            // A word typed as a fixed lead, kept by Mono's grid as text: "Invalid input", no
            // statement, and the form stays open.
            quarries.Rows[0].Cells[1].Value = "two";
            List<string> messages = new List<string>();
            // The refusal is answered OK, and its text is collected to check the message.
            Ui.Answer(Ui.Press(DialogResult.OK, messages));
            Ui.Find<Button>(lead, "btnCalc").PerformClick();
            Ui.Until(() => messages.Count == 1);
            Assert.Equal("Invalid input", messages[0]);
            Assert.Contains(lead, Application.OpenForms.Cast<Form>());
            Assert.False(File.Exists("Projects/Lead Statements.xls"));
            // With a number back in the cell, the calculation can go through.
            quarries.Rows[0].Cells[1].Value = 2.0;
            // The leads 2 + x and 23 - x meet at 10.5: (76.125 + 73.625) / 20 = 7.4875.
            // Go twice: the second statement starts below the first one's "Lead :" row.
            for (int go = 2; go <= 3; go++)
            {
                Ui.Answer(Ui.Press(DialogResult.OK, messages));
                Ui.Find<Button>(lead, "btnCalc").PerformClick();
                Ui.Until(() => messages.Count == go);
                // Each share is the area under its lead: from 0 to 10.5, 2·10.5 + 10.5²/2 =
                // 76.125; from 10.5 to 20, 23·9.5 − (20² − 10.5²)/2 = 73.625.
                Assert.Equal("Lead of Aggregate : 7.488 Km", messages[go - 1]);
            }
            lead.Close();
            using (FileStream file = File.OpenRead("Projects/Lead Statements.xls"))
            {
                IXLWorksheet ws = new XLWorkbook(file).Worksheet(1);
                // The per-quarry averages are 76.125 / 10.5 = 7.25 and 73.625 / 9.5 = 7.75.
                Assert.Equal(new[] { 7.25, 7.75 }, new[] { ws.Cell("E3").GetDouble(), ws.Cell("E4").GetDouble() });
                Assert.Equal(7.488, ws.Cell("E5").GetDouble());
                Assert.StartsWith("Lead statement", ws.Cell("A6").GetString());
                // The second statement starts at row 6, so its lead sits in E10, four rows down,
                // as the first one's sits in E5.
                Assert.Equal(7.488, ws.Cell("E10").GetDouble());
            }
        }

        [Fact]
        public void OutputCalculatorSetsHoursFromTheResourcesOutput()
        {
            // The Excavator digs 60 an hour, so 100 Cum. take 1.6667 hours.
            UltraGrid norms = app.Find<UltraGrid>("dgNorms");
            // The first norm's row is made current, because the context menu's calculator works on
            // that row.
            norms.CurrentCell = norms.Rows[0].Cells["NormsQty"];
            ToolStripItem output = norms.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Output Calaculator");
            output.PerformClick();
            // The quantity is 100 / 60, rounded to four places: 1.6667.
            Assert.Equal(1.6667, Norms(1).Single(n => (int)n["ResId"] == 7)["NormsQty"]);
        }

        [Fact]
        public void NewResourceIsAttachedToTheItem()
        {
            // Every dialog shown is collected so the end of the test can check that each one was
            // disposed.
            List<Form> dialogs = new List<Form>();
            Ui.Answer(form =>
            {
                dialogs.Add(form);
                // The first dialog is filled in with a complete Labour resource named Foreman.
                Ui.Find<TextBox>(form, "txtResItem").Text = "Foreman";
                Ui.Find<ComboBox>(form, "cmbResCategory").Text = "Labour";
                Ui.Find<TextBox>(form, "txtResUnit").Text = "Day";
                Ui.Find<TextBox>(form, "txtResRate").Text = "25";
                // The picture is picked by its name in the dialog, which opens in the project's
                // folder, once Mono's dialog has listed it (from a thread of its own).
                File.Copy("App_Data/NoImage.jpg", "Projects/Foreman.jpg", true);
                // This answer is for the file dialog that the double-click below opens inside the
                // New Resource dialog.
                Ui.Answer(dialog =>
                {
                    Ui.Wait(1000);
                    Ui.ChooseFile("Foreman.jpg")(dialog);
                });
                Ui.Raise(Ui.Find<PictureBox>(form, "pbResource"), "OnDoubleClick", EventArgs.Empty);
                Ui.Find<Button>(form, "btnAdd").PerformClick();
            });
            app.MenuItem("&Insert", "New Resource").PerformClick();
            // Waits until every queued answer is used, the New Resource dialog has closed and the
            // analyser is active again.
            Ui.Until(() => Ui.Pending == 0 && app.Menu.ActiveMdiChild is FilterBoq && Application.OpenForms.OfType<NewResource>().Count() == 0);
            // The item's three norms plus the new Foreman.
            Assert.Equal(4, Norms(1).Length);
            // The chosen picture is kept as bytes in LeafLet.
            Assert.IsType<byte[]>(FilterBoq.dsProj.Tables[2].Select("ResItem='Foreman'").Single()["LeafLet"]);
            // The resource is also added to the library data, not only to the project.
            Assert.Contains(RAMenu.dsData.Tables[2].Rows.Cast<DataRow>(), r => r["ResItem"].ToString() == "Foreman");
            Assert.Equal(4, app.Find<DataGridView>("dgvResources").Rows.Count);

            // A resource with no picture: the project's and the library's grids show its picture
            // cell empty, and the library file keeps both new resources under their own ids.
            Ui.Answer(form =>
            {
                dialogs.Add(form);
                Ui.Find<TextBox>(form, "txtResItem").Text = "Helper";
                Ui.Find<TextBox>(form, "txtResRate").Text = "20";
                Ui.Find<Button>(form, "btnAdd").PerformClick();
            });
            app.MenuItem("&Insert", "New Resource").PerformClick();
            Ui.Until(() => Ui.Pending == 0 && Application.OpenForms.OfType<NewResource>().Count() == 0);
            TabControl tabs = app.Find<TabControl>("tcAllResources");
            foreach (string grid in new[] { "dgvProjRes", "dgvAllResources" })
            {
                // The grid's tab is selected so the grid is shown before its cells are read.
                tabs.SelectedTab = (TabPage)app.Find<DataGridView>(grid).Parent;
                DataGridViewCellStyle style = null;
                // Reading FormattedValue raises CellFormatting, so the picture column's style is
                // caught here; a null NullValue means an empty picture cell draws nothing instead
                // of a default image.
                app.Find<DataGridView>(grid).CellFormatting += (s, e) => { if (e.ColumnIndex == 12) style = e.CellStyle; };
                Assert.Single(app.Find<DataGridView>(grid).Rows.Cast<DataGridViewRow>(), r => Equals(r.Cells[1].Value, "Helper") && r.Cells[12].FormattedValue == null && style.NullValue == null);
            }
            // No name, an emptied unit, a word for the rate: each is refused with a message.
            // Machinery after LumpSum opens the output box again.
            List<string> messages = new List<string>();
            bool outputLocked = true;
            Ui.Answer(form =>
            {
                dialogs.Add(form);
                // Choosing LumpSum and then Machinery checks that the output box is opened again.
                Ui.Find<ComboBox>(form, "cmbResCategory").Text = "LumpSum";
                Ui.Find<ComboBox>(form, "cmbResCategory").Text = "Machinery";
                outputLocked = Ui.Find<TextBox>(form, "txtResOutPut").ReadOnly;
                // Three OK answers are queued, one for each refused Add below, and their texts are
                // collected.
                Ui.Answer(Ui.Press(DialogResult.OK, messages), Ui.Press(DialogResult.OK, messages), Ui.Press(DialogResult.OK, messages));
                // The first Add is refused because no name has been entered.
                Ui.Find<Button>(form, "btnAdd").PerformClick();
                Ui.Find<TextBox>(form, "txtResItem").Text = "Loader";
                Ui.Find<TextBox>(form, "txtResUnit").Text = "";
                Ui.Find<TextBox>(form, "txtResRate").Text = "40";
                // With the unit emptied, the second Add is refused.
                Ui.Find<Button>(form, "btnAdd").PerformClick();
                Ui.Find<TextBox>(form, "txtResUnit").Text = "Hr";
                Ui.Find<TextBox>(form, "txtResRate").Text = "abc";
                // A word as the rate is refused; the Add after it, with rate 40, goes through and
                // closes the dialog.
                Ui.Find<Button>(form, "btnAdd").PerformClick();
                Ui.Find<TextBox>(form, "txtResRate").Text = "40";
                Ui.Find<Button>(form, "btnAdd").PerformClick();
            });
            app.MenuItem("&Insert", "New Resource").PerformClick();
            Ui.Until(() => Ui.Pending == 0 && Application.OpenForms.OfType<NewResource>().Count() == 0);
            Assert.False(outputLocked);
            Assert.Equal(new[] { "Resource Item should not be empty!!!", "Resource Unit should not be empty!!!", "Rate, Fuel Consumption, Life, Lead, Rate/Km and Basic Cost should be numbers!!!" }, messages);
            Assert.Single(FilterBoq.dsProj.Tables[2].Select("ResItem='Loader'"));
            // Both library additions are read back from the saved library file rather than from
            // memory.
            DataRow[] added = RateAnalysisApp.SavedLibrary().Tables[2].Select("ResItem IN ('Foreman', 'Helper')");
            Assert.Equal(2, added.Select(r => r["ResID"]).Distinct().Count());
            // Each dialog is disposed once shown: Mono's finalizer would tear it down at exit and end the program.
            Assert.All(dialogs, d => Assert.True(d.IsDisposed));
        }

        [Fact]
        public void ResourcePictureIsStoredFromAChosenFile()
        {
            DataGridView resources = app.Find<DataGridView>("dgvResources");
            // The second resource is made current, so the picture goes to that resource.
            resources.CurrentCell = resources.Rows[1].Cells["Resource"];
            string picture = Path.GetFullPath("App_Data/NoImage.jpg");
            Ui.Answer(Ui.ChooseFile(picture));
            Ui.Raise(app.Find<PictureBox>("pbResource"), "OnDoubleClick", EventArgs.Empty);
            byte[] stored = (byte[])FilterBoq.dsProj.Tables[2].Select("ResId=" + resources.Rows[1].Cells["ResId"].Value)[0]["LeafLet"];
            // The stored bytes differ from the chosen file's bytes, so the picture is not kept as
            // a plain copy of the file.
            Assert.NotEqual(File.ReadAllBytes(picture), stored);
            // The picture box shows the new image straight away.
            Assert.NotNull(app.Find<PictureBox>("pbResource").Image);
        }

        [Fact]
        public void GridViewEditsAreWrittenBack()
        {
            app.MenuItem("&View", "View", "Grid View").PerformClick();
            DataGridView grid = app.Find<DataGridView>("dgvBOQ");
            Assert.True(grid.Visible);
            // The grid's second row is the item with BoqId 3; the quantity is typed through the
            // editing control, as a user would.
            grid.CurrentCell = grid.Rows[1].Cells["quantityDataGridViewTextBoxColumn"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "60";
            grid.EndEdit();
            // Going back to Form View is what the test checks for the grid's edit being written
            // back.
            app.MenuItem("&View", "View", "Form View").PerformClick();
            Assert.Equal(60.0, FilterBoq.dsProj.Tables[0].Select("BoqId=3")[0]["Quantity"]);
        }

        [Fact]
        public void AddRemoveGoesBackToComposeWithTheProjectsItems()
        {
            app.MenuItem("&Insert", "Add/Remove Task/BOQ").PerformClick();
            Compose compose = (Compose)app.Menu.ActiveMdiChild;
            ListView chosen = app.Find<ListView>("lstFilteredItems");
            // Compose reopens with the project's two items already chosen.
            Assert.Equal(new[] { "Excavation in soil", "PCC 1:4:8" }, chosen.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            chosen.Items[1].Selected = true;
            app.Find<Button>("btnRemove").PerformClick();
            app.Find<Button>("btnCompose").PerformClick();
            Ui.Until(() => app.Menu.ActiveMdiChild is FilterBoq);
            // After PCC is removed and the project rebuilt, one item is left.
            Assert.Equal(1, RAMenu.BoqCnt);
        }
    }
}
