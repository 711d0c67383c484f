/*
 * Drives the rate analysis program's Project, Tools, Map Excel, Help and View menu items against a
 * fresh copy of the sample project, then checks the program's static data set (FilterBoq.dsProj,
 * RAMenu), its controls or the files it writes. Each test queues its dialog handlers with
 * Ui.Answer before clicking the item, because the dialogs are modal and the click does not return
 * until they close. Handlers read values from a dialog's controls into local variables while it is
 * still open, and the asserts run after it closes. Dispose closes every window and fails the test
 * if Ui.Unexpected has collected anything.
 */
using System;
using System.Collections.Generic;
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
    /// The Project, Tools, File > Map Excel, Help, View and Window items on the open sample
    /// project.
    /// </summary>
    public class MenuToolsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own program, a
        /// recopied data folder and a recreated Projects folder.
        /// </summary>
        readonly RateAnalysisApp app = new RateAnalysisApp();

        public MenuToolsTests()
        {
            // Every test here assumes the sample project is already open in the analyser.
            app.OpenSample();
        }

        public void Dispose()
        {
            // Closes the windows first and then asserts that Ui.Unexpected is empty.
            app.Dispose();
        }

        [Fact]
        public void OptionsAreKeptWithTheProject()
        {
            Ui.Answer(options =>
            {
                DataGridView settings = Ui.Find<DataGridView>(options, "dgvOptions");
                // Rows 7 and 8 hold the fuel price and the lag days, as the asserts on RAMenu.Fuel
                // and RAMenu.LagDays show.
                settings.Rows[7].Cells[1].Value = "2";
                settings.Rows[8].Cells[1].Value = "3";
                Ui.Find<Button>(options, "btnOK").PerformClick();
            });
            app.MenuItem("Pro&ject", "Options...").PerformClick();
            Assert.Equal(2.0, RAMenu.Fuel);
            Assert.Equal(3, RAMenu.LagDays);
            // The lag days are also stored in the project, in the row with MiscId 26 of table 3.
            Assert.Equal(3.0, FilterBoq.dsProj.Tables[3].Select("MiscId=26")[0]["Value"]);
            // The Excavator burns 1.5 * 12 litres at 2 now: (103.5 + 40 + 25) / 100 = 1.685,
            // rounded 1.68, with markups 1.98.
            Assert.Equal("1.98", app.Find<TextBox>("txtRARate").Text);
        }

        [Fact]
        public void BudgetRowKeepsItsIdSoLaterEditsAreStored()
        {
            // Set inside the handler, because the grid is no longer read once the dialog has
            // closed.
            object amount = null;
            Ui.Answer(budget =>
            {
                DataGridView grid = Ui.Find<DataGridView>(budget, "dgvBudget");
                TreeView heads = Ui.Find<TreeView>(budget, "tvBudget");
                // Selecting the root heading first makes the typed row belong to it.
                heads.SelectedNode = heads.Nodes[0];
                Ui.Find<CheckBox>(budget, "chkAllowNewRow").Checked = true;
                AnalyserTests.Type(grid, 0, "Description", "Site engineer");
                AnalyserTests.Type(grid, 0, "Unit", "Nr.");
                AnalyserTests.Type(grid, 0, "Per10Mil", "2");
                AnalyserTests.Type(grid, 0, "RatePerCost", "1000");
                // The empty factor was filled with 1 (100 %); half of it is typed over.
                AnalyserTests.Type(grid, 0, "Depreciation", "0.5");
                // Leaving the row commits it to the data table. The Per10Mil edit after that must
                // reach the same data row, so the asserts expect 4 and a single 'Site engineer'
                // row.
                grid.CurrentCell = grid.Rows[1].Cells["Description"];
                AnalyserTests.Type(grid, 0, "Per10Mil", "4");
                amount = grid.Rows[0].Cells["Amount"].Value;
                // Setting DialogResult on a modal form closes it.
                budget.DialogResult = DialogResult.Cancel;
            });
            app.MenuItem("Pro&ject", "Budget").PerformClick();
            DataRow item = FilterBoq.dsProj.Tables["Data"].Select("Description='Site engineer'").Single();
            Assert.Equal(4.0, item["Per10Mil"]);
            Assert.Equal(0.5, item["Depreciation"]);
            Assert.Equal(500.0, amount);
            // Opened again, the row is shown and left as it was.
            Ui.Answer(budget =>
            {
                DataGridView grid = Ui.Find<DataGridView>(budget, "dgvBudget");
                grid.CurrentCell = grid.Rows[0].Cells["Unit"];
                budget.DialogResult = DialogResult.Cancel;
            });
            app.MenuItem("Pro&ject", "Budget").PerformClick();
            // Moving the current cell on reopening must not add a second copy of the row.
            Assert.Single(FilterBoq.dsProj.Tables["Data"].Select("Description='Site engineer'"));

            // The sample's fixed levels, Budget > Overheads > Admin Fixed / Admin Running, are not
            // renamed; a heading added under Admin Running takes the rows typed under it, costed
            // over the 12 months: 7 (6.055 truncated, plus one) * 100 * 1 * 12.
            List<string> texts = new List<string>();
            Ui.Answer(budget =>
            {
                // Closed even if the tree is not there, so the test fails rather than waits.
                try
                {
                    TreeView heads = Ui.Find<TreeView>(budget, "tvBudget");
                    TreeNode running = heads.Nodes[0].Nodes[0].Nodes[1];
                    // The paths of the two fixed headings are recorded before the rename is tried.
                    texts.AddRange(heads.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.FullPath));
                    heads.SelectedNode = running;
                    // Renaming a fixed level is refused. Its message box is answered by the second
                    // handler queued below, which adds "Unable to Rename  Node" to texts.
                    heads.ContextMenuStrip.Items["tsTVRename"].PerformClick();
                    heads.ContextMenuStrip.Items["tsAddChild"].PerformClick();
                    // The label editor is a TextBox inside the tree. EndEdit(false) commits the
                    // typed label rather than cancelling it.
                    heads.Controls.OfType<TextBox>().Single().Text = "Staff";
                    running.LastNode.EndEdit(false);
                    heads.SelectedNode = running.LastNode;
                    DataGridView grid = Ui.Find<DataGridView>(budget, "dgvBudget");
                    Ui.Find<CheckBox>(budget, "chkAllowNewRow").Checked = true;
                    // Typing at NewRowIndex adds the row under the heading that is selected.
                    int row = grid.NewRowIndex;
                    AnalyserTests.Type(grid, row, "Description", "Site agent");
                    AnalyserTests.Type(grid, row, "Unit", "Nos");
                    AnalyserTests.Type(grid, row, "Per10Mil", "10000");
                    // RatePerCost is typed after the row has been left, so it is an edit to a
                    // stored row.
                    grid.CurrentCell = grid.Rows[0].Cells["Description"];
                    AnalyserTests.Type(grid, row, "RatePerCost", "100");
                    amount = grid.Rows[row].Cells["Amount"].Value;
                    // On to the new row, as Enter goes, then the root is clicked: its two rows come
                    // with no cell in edit, and allowed again, one new row below them takes a row.
                    grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["Description"];
                    heads.SelectedNode = heads.Nodes[0];
                    // OnNodeMouseClick is raised directly, because setting SelectedNode in code
                    // does not raise the node click.
                    Ui.Raise(heads, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(heads.Nodes[0], MouseButtons.Left, 1, 0, 0));
                    Ui.Find<CheckBox>(budget, "chkAllowNewRow").Checked = true;
                    // This records "False 2 ": no cell in edit, the new row at index 2 after the
                    // root's two rows, and an empty description.
                    texts.Add(grid.IsCurrentCellInEditMode + " " + grid.NewRowIndex + " " + grid.Rows[grid.NewRowIndex].Cells["Description"].Value);
                    row = grid.NewRowIndex;
                    AnalyserTests.Type(grid, row, "Description", "Night watchman");
                    AnalyserTests.Type(grid, row, "Unit", "Nr");
                    AnalyserTests.Type(grid, row, "Per10Mil", "5000");
                    AnalyserTests.Type(grid, row, "RatePerCost", "200");
                    grid.CurrentCell = grid.Rows[0].Cells["Description"];
                    // A click on Admin Running's [+] (no select) shows it, and the row typed goes under it.
                    Ui.Raise(heads, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(running, MouseButtons.Left, 1, 0, 0));
                    Ui.Find<CheckBox>(budget, "chkAllowNewRow").Checked = true;
                    row = grid.NewRowIndex;
                    AnalyserTests.Type(grid, row, "Description", "Guard");
                    AnalyserTests.Type(grid, row, "Per10Mil", "1000");
                    grid.CurrentCell = grid.Rows[0].Cells["Description"];
                    // A heading left as its placeholder is not kept; one named with an apostrophe
                    // is, and a click on it shows its rows.
                    heads.SelectedNode = running;
                    heads.ContextMenuStrip.Items["tsAddChild"].PerformClick();
                    // This node is ended with its placeholder text still in place, so it is
                    // dropped and is not in the list recorded at the end.
                    running.LastNode.EndEdit(false);
                    heads.ContextMenuStrip.Items["tsAddChild"].PerformClick();
                    // The apostrophe is checked at the end with a Select filter that doubles the
                    // quote.
                    heads.Controls.OfType<TextBox>().Single().Text = "Driver's room";
                    running.LastNode.EndEdit(false);
                    Ui.Raise(heads, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(running.LastNode, MouseButtons.Left, 1, 0, 0));
                    texts.AddRange(running.Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
                finally
                {
                    // Closing in finally keeps a failed lookup from leaving the modal dialog open,
                    // which would block the test.
                    budget.DialogResult = DialogResult.Cancel;
                }
            }, Ui.Press(DialogResult.OK, texts));
            app.MenuItem("Pro&ject", "Budget").PerformClick();
            // The order is: the two fixed paths, the refusal message, the new-row state, then
            // Admin Running's child headings.
            Assert.Equal(new[] { @"Budget\Overheads\Admin Fixed", @"Budget\Overheads\Admin Running", "Unable to Rename  Node", "False 2 ", "Staff", "Driver's room" }, texts);
            Assert.Single(FilterBoq.dsProj.Tables["Headers"].Select("Text='Driver''s room'"));
            DataRow agent = FilterBoq.dsProj.Tables["Data"].Select("Description='Site agent'").Single();
            Assert.Equal(new object[] { "Overheads", "Admin Running", "Staff" }, new[] { agent["SubRoot"], agent["Head"], agent["SubHead"] });
            Assert.Equal(8400.0, amount);
            DataRow watchman = FilterBoq.dsProj.Tables["Data"].Select("Description='Night watchman'").Single();
            // A row typed while the root is selected has an empty SubRoot.
            Assert.Equal(new object[] { "", 5000.0, 200.0 }, new[] { watchman["SubRoot"], watchman["Per10Mil"], watchman["RatePerCost"] });
            DataRow guard = FilterBoq.dsProj.Tables["Data"].Select("Description='Guard'").Single();
            Assert.Equal(new object[] { "Overheads", "Admin Running" }, new[] { guard["SubRoot"], guard["Head"] });
        }

        [Fact]
        public void MapExcelFormatsTheBoqAndImportsItBack()
        {
            List<string> messages = new List<string>();
            // The first handler presses Format on the map form, and the second answers the message
            // box that follows.
            Ui.Answer(map => Ui.Find<Button>(map, "btnFormat").PerformClick(), Ui.Press(DialogResult.OK, messages));
            app.MenuItem("&File", "Map Excel", "Format BOQ").PerformClick();
            // The test waits for that message, which marks the end of the formatting.
            Ui.Until(() => messages.Count == 1);
            string path = Path.GetFullPath("Projects/Sample BOQ.xls");
            // The workbook is loaded through a MemoryStream, so the file is not held open when it
            // is overwritten by File.Create below.
            using (XLWorkbook book = new XLWorkbook(new MemoryStream(File.ReadAllBytes(path))))
            {
                IXLWorksheet ws = book.Worksheet("Formatted BOQ Data");
                Assert.Equal("Excavation in soil", ws.Cell("C2").GetString());
                // Column E is the quantity of the first item, which is checked as 750 in the
                // analyser after the import.
                ws.Cell("E2").Value = 750;
                // Saved with a notes sheet open: the import still reads the BOQ sheet.
                book.AddWorksheet("Notes").SetTabActive();
                using (FileStream file = File.Create(path))
                    book.SaveAs(file);
            }
            Ui.Answer(Ui.ChooseFile(path));
            app.MenuItem("&File", "Map Excel", "Import Data ").PerformClick();
            // Shown in the analyser, so Save keeps it rather than the screen's old value.
            Assert.Equal("750", app.Find<TextBox>("txtQuantity").Text);
            app.MenuItem("&File", "Save").PerformClick();
            Ui.Until(() => app.Menu.tsLabelStatus.Text == "Project saved");
            // The saved project keeps the imported quantity for BoqId 1.
            Assert.Equal(750.0, FilterBoq.dsProj.Tables[0].Select("BoqId=1")[0]["Quantity"]);
        }

        [Fact]
        public void AreaCalculatorAndSteelTableOpen()
        {
            // The file is deleted first, so its existence afterwards proves the menu item wrote
            // it.
            File.Delete("Steel Manual Book.xlsx");
            app.MenuItem("T&ools", "Steel Table").PerformClick();
            Assert.True(File.Exists("Steel Manual Book.xlsx"));
            // The data folder's whole path, as Windows gives it: the started calculator's own
            // folder is then App_Data, not the current one, and it loads what it needs from there.
            RAMenu.strProjectPath = Path.GetFullPath("App_Data") + "/";
            app.MenuItem("T&ools", "Area Calculator").PerformClick();
            try
            {
                Ui.Until(() => Ui.WindowShown("Calculator"), 60000);
                // Surface Areas > Sphere, clicked: its diagram is a picture resource; it stays open.
                System.Diagnostics.Process.Start("xdotool", "search --name ^Calculator$ mousemove --window %1 214 15 click 1 sleep 1 mousemove --window %1 219 150 click 1").WaitForExit();
                Ui.Wait(3000);
                Assert.True(Ui.WindowShown("Calculator"));
            }
            finally
            {
                // The calculator runs as a separate process and is killed even if the asserts
                // fail.
                System.Diagnostics.Process.Start("pkill", "-f calculator.exe").WaitForExit();
            }
        }

        [Fact]
        public void NormsSearchShowsALibraryItemsNorms()
        {
            // unmatched starts at -1, so a handler that never runs fails the assert instead of
            // passing with 0.
            int norms = 0, unmatched = -1;
            Ui.Answer(search =>
            {
                // Setting the text refilters the grid right away, so the row count can be read on
                // the next line.
                Ui.Find<TextBox>(search, "txtSearch").Text = "brick";
                norms = Ui.Find<DataGridView>(search, "dgvNorms").Rows.Count;
                Ui.Find<TextBox>(search, "txtSearch").Text = "no such item";
                unmatched = Ui.Find<DataGridView>(search, "dgvNorms").Rows.Count;
                search.DialogResult = DialogResult.Cancel;
            });
            app.MenuItem("H&elp", "&Norms Search").PerformClick();
            // The library holds four norms that match "brick".
            Assert.Equal(4, norms);
            Assert.Equal(0, unmatched);
        }

        [Fact]
        public void AboutToolbarsAndStartPage()
        {
            // The About item is found by its prefix and clicked outside the MenuItem path helper.
            app.MenuItem("H&elp").DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text.StartsWith("&About")).PerformClick();
            Form about = Application.OpenForms.OfType<About>().Single();
            Assert.Equal("Rate Analysis", Ui.Find<Label>(about, "lblName").Text);
            about.Close();
            ToolStripMenuItem standard = app.MenuItem("&View", "Tool Bars...", "Standard");
            // The toggle is compared against the earlier state, so the test holds whichever way
            // the toolbar starts.
            bool shown = standard.Checked;
            standard.PerformClick();
            Assert.NotEqual(shown, standard.Checked);
            app.MenuItem("&View", "Lock Toolbars").PerformClick();
            Assert.True(app.MenuItem("&View", "Lock Toolbars").Checked);
        }

        [Fact]
        public void ProjectInfoIsEditedFromTheAnalyser()
        {
            // The same dialog is run twice, the second time with a shorter client name, so the
            // second save writes less than the first.
            foreach (string client in new[] { "Roads and Bridges Board", "Roads Board" })
            {
                Ui.Answer(info =>
                {
                    Ui.Find<TextBox>(info, "txtClientorEmployer").Text = client;
                    // Next closes the dialog and keeps the typed client.
                    Ui.Find<Button>(info, "btnNext").PerformClick();
                });
                app.MenuItem("Pro&ject", "Project &Info").PerformClick();
            }
            Assert.Equal("Roads Board", FilterBoq.dsProj.Tables["GenInfo"].Rows[0]["ClientName"]);
            // Saved the second time shorter: each file ends where the project ends.
            RateAnalysisApp.AssertWhole(RAMenu.SavePath);
            RateAnalysisApp.AssertWhole("App_Data/myProject.pbd");
        }
    }
}
