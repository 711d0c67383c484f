/*
 * Drives the rate-analysis program end to end through its real forms, as a user would. A project
 * is composed from library items, built into an analyser, navigated, edited, saved and reopened.
 * Every test starts its own RateAnalysisApp in a using block, so the windows are torn down even
 * when an assertion fails. Replies to modal boxes are registered with Ui.Answer before the click
 * that raises them, because a shown dialog blocks inside that click. Results are read back from
 * the forms' text boxes, from the static FilterBoq.dsProj tables and from the files written under
 * Projects and App_Data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RateAnalysis;
using Xunit;

namespace Tests
{
    public class AnalyserTests
    {
        // Types into a grid cell as a user does: the cell takes the text when it is left.
        internal static void Type(DataGridView grid, int row, string column, string text)
        {
            // BeginEdit acts on the current cell, so that cell is set first; EndEdit then commits
            // the editing control's text into the cell, as leaving it would.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>
        /// Gives the item's rate as the analyser shows it, already formatted to two decimals, so
        /// the tests compare strings such as "1.18" rather than doubles.
        /// </summary>
        static string Rate(RateAnalysisApp app)
        {
            return app.Find<TextBox>("txtRARate").Text;
        }

        [Fact]
        public void NewProjectIsComposedBuiltAndAnalysed()
        {
            using (RateAnalysisApp app = new RateAnalysisApp())
            {
                app.MenuItem("&File", "New").PerformClick();
                // Compose is opened as an MDI child, so the test waits on the menu's active child
                // instead of a form of its own.
                Ui.Until(() => app.Menu.ActiveMdiChild is Compose);
                // Drawn over the main window's client area, not shrunk to a sliver.
                Assert.True(Ui.WindowWidth(app.Menu.ActiveMdiChild.Text) > 400);
                ListView library = app.Find<ListView>("lstBOQ");
                // Both briefs are selected together so a single Add moves them in library order.
                foreach (string brief in new[] { "Backfilling", "RCC M20" })
                    library.Items.Cast<ListViewItem>().First(i => i.Text == brief).Selected = true;
                app.Find<Button>("btnAdd").PerformClick();
                // Moved down and back up: each move re-inserts the neighbour, which keeps its BoqId.
                ListView chosen = app.Find<ListView>("lstFilteredItems");
                chosen.SelectedItems.Clear();
                chosen.Items[0].Selected = true;
                app.Find<Button>("btnMoveDown").PerformClick();
                app.Find<Button>("btnMoveUp").PerformClick();
                // The Project Info dialog opens during the Compose click below, so its answer is
                // queued first; it names the project "Bridge", which gives the folder and file
                // checked afterwards.
                Ui.Answer(info =>
                {
                    Ui.Find<TextBox>(info, "txtNameofProject").Text = "Bridge";
                    Ui.Find<Button>(info, "btnNext").PerformClick();
                });
                app.Find<Button>("btnCompose").PerformClick();
                Ui.Until(() => app.Menu.ActiveMdiChild is FilterBoq);
                // Sorting the built rows by MySrNo shows that the move down and back up left the
                // original order.
                Assert.Equal(new[] { "Backfilling", "RCC M20" }, FilterBoq.dsProj.Tables[0].Select("", "MySrNo").Select(r => r["ActivityBrief"].ToString()));
                Assert.True(File.Exists("Projects/Bridge/Bridge.pbd"));
                RateAnalysisApp.AssertWhole("Projects/Bridge/Bridge.pbd");
                RateAnalysisApp.AssertWhole("App_Data/myProject.pbd");
                // The path the program asks about later (Export, Split MSP Tasks, Cash Flow) is found.
                Assert.True(File.Exists(RAMenu.SavePath));
                Assert.Equal("Backfilling", app.Find<TextBox>("txtActivityBrief").Text);
                Assert.True(app.MenuItem("&File", "Save").Enabled);
                // Labourer 10 days at 10 per 100 Cum.: 1.00, with 18 % markups 1.18.
                Assert.Equal("1.18", Rate(app));
            }
        }

        [Fact]
        public void NewLibraryItemsGetTheirOwnIdsAndAreKept()
        {
            using (RateAnalysisApp app = new RateAnalysisApp())
            {
                app.MenuItem("&File", "New").PerformClick();
                Ui.Until(() => app.Menu.ActiveMdiChild is Compose);
                for (int i = 0; i < 2; i++)
                {
                    app.Find<TextBox>("txtActivityBrief").Text = "Plaster";
                    app.Find<Button>("btnNewBOQ").PerformClick();
                }
                DataTable library = RateAnalysisApp.SavedLibrary().Tables[0];
                // Two items with the same brief still get two different BoqIds, 6 and 7, rather
                // than sharing one; reading the saved library shows they were written to disk too.
                Assert.Equal(new[] { 6, 7 }, library.Select("ActivityBrief='Plaster'").Select(r => (int)r["BoqId"]));
                // Both new items are also placed in the chosen list, not only in the library.
                Assert.Equal(2, app.Find<ListView>("lstFilteredItems").Items.Count);
            }
        }

        [Fact]
        public void ClosingAFreshComposeGivesTheMenusBack()
        {
            using (RateAnalysisApp app = new RateAnalysisApp())
            {
                app.MenuItem("&File", "New").PerformClick();
                Ui.Until(() => app.Menu.ActiveMdiChild is Compose);
                // Open stays disabled while the fresh Compose window is up.
                Assert.False(app.MenuItem("&File", "Open").Enabled);
                // Build with no item, then with one and Project Info cancelled: nothing is built.
                Ui.Answer(Ui.Press(DialogResult.OK), info => Ui.Find<Button>(info, "btnCancel").PerformClick());
                app.Find<Button>("btnCompose").PerformClick();
                app.Find<ListView>("lstBOQ").Items[0].Selected = true;
                app.Find<Button>("btnAdd").PerformClick();
                app.Find<Button>("btnCompose").PerformClick();
                // A count of zero shows that both queued answers were used: the message for an
                // empty build and the cancelled Project Info.
                Assert.Equal(0, Ui.Pending);
                app.Menu.ActiveMdiChild.Close();
                Assert.True(app.MenuItem("&File", "Open").Enabled);
            }
        }

        [Fact]
        public void NavigatesThroughTheItems()
        {
            using (RateAnalysisApp app = new RateAnalysisApp())
            {
                // The sample has two items, Excavation in soil and PCC 1:4:8, so a single Next
                // reaches the last one.
                app.OpenSample();
                ToolStripButton next = app.Menu.tsbbtnNext;
                next.PerformClick();
                Assert.Equal("PCC 1:4:8", app.Find<TextBox>("txtActivityBrief").Text);
                // Next is disabled on the last item and enabled again once Previous leaves it.
                Assert.False(next.Enabled);
                app.Menu.tsbtnPrevious.PerformClick();
                Assert.Equal("Excavation in soil", app.Find<TextBox>("txtActivityBrief").Text);
                Assert.True(next.Enabled);
                app.Menu.tsGo.Text = "2";
                // Last shows the final item, which is SrNo 2 in the two-item sample.
                app.MenuItem("Re&cords", "La&st").PerformClick();
                Assert.Equal("2", app.Find<TextBox>("txtSrNo").Text);
            }
        }

        [Fact]
        public void NormsAndResourcesChangeTheRateAndContractAmount()
        {
            using (RateAnalysisApp app = new RateAnalysisApp())
            {
                app.OpenSample();
                // The sample's starting rate and contract amount, from which the later edits are
                // measured.
                Assert.Equal("1.82", Rate(app));
                Assert.Equal("6,055.00", app.Find<TextBox>("txtCA").Text);
                // Labourer 4 -> 6 days: (89.1 + 60 + 25) / 100 = 1.74, * 1.18 = 2.05.
                UltraGrid norms = app.Find<UltraGrid>("dgNorms");
                DataGridViewRow labourer = norms.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ResId"].FormattedValue.ToString() == "Labourer");
                norms.CurrentCell = labourer.Cells["NormsQty"];
                labourer.Cells["NormsQty"].Value = 6.0;
                // Moving the current cell to another row commits the edit; the modulo wraps to row
                // 0 when the Labourer is the last row, e.g. with 3 rows and Labourer at index 2,
                // (2 + 1) % 3 = 0.
                norms.CurrentCell = norms.Rows[(labourer.Index + 1) % norms.Rows.Count].Cells["NormsQty"];
                Assert.Equal("2.05", Rate(app));
                Assert.Equal("6,170.00", app.Find<TextBox>("txtCA").Text);
                // A Mason added in the grid's new row (Down on the last row), 2 days at 15: (174.1 + 30) / 100
                // = 2.04, * 1.18 = 2.41.
                norms.CurrentCell = norms.Rows[norms.Rows.Count - 1].Cells["NormsQty"];
                // Pressing Down on the last row goes through the grid's own key handling, which
                // appends the new row; four rows means three norms plus that row.
                Ui.Raise(norms, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Down));
                Assert.Equal(4, norms.Rows.Count);
                Type(norms, 3, "ResId", "Mason");
                Type(norms, 3, "NormsQty", "2");
                // Leaving the new row commits it before the dataset is checked.
                norms.CurrentCell = norms.Rows[0].Cells["NormsQty"];
                object boqId = FilterBoq.dsProj.Tables[0].Select("MySrNo = 1")[0]["BoqId"];
                // The typed name is stored in the norms table as ResId 1 with quantity 2 under
                // item 1's BoqId.
                Assert.Equal(2.0, Convert.ToDouble(FilterBoq.dsProj.Tables[1].Select("BoqId = '" + boqId + "' AND ResId = '1'").Single()["NormsQty"]));
                Assert.Single(FilterBoq.dsProj.Tables[2].Select("ResItem = 'Mason'"));
                // The new norms row took the item's BoqId instead of being left without one.
                Assert.Empty(FilterBoq.dsProj.Tables[1].Select("BoqId IS NULL"));
                Assert.Equal("2.41", Rate(app));
                // Attaching Cement (1 bag at 8, lead 10 at 0.05): (204.1 + 8.5) / 100 = 2.13, * 1.18 = 2.51.
                app.Find<TextBox>("txtResitem").Text = "Cement";
                app.Find<Button>("btnAddRes").PerformClick();
                Assert.Equal("2.51", Rate(app));
                // The Excavator's rate 45 -> 50 adds 7.5: 2.20 * 1.18 = 2.60.
                DataGridView resources = app.Find<DataGridView>("dgvResources");
                DataGridViewRow excavator = resources.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Resource"].Value.ToString() == "Excavator");
                resources.CurrentCell = excavator.Cells["Rate"];
                // The rate is given as text, as a user would type it; moving to the Unit cell
                // commits it.
                excavator.Cells["Rate"].Value = "50";
                resources.CurrentCell = excavator.Cells["Unit"];
                Assert.Equal("2.60", Rate(app));
            }
        }

        [Fact]
        public void SavedQuantityIsThereWhenReopened()
        {
            using (RateAnalysisApp app = new RateAnalysisApp())
            {
                app.OpenSample();
                TextBox quantity = app.Find<TextBox>("txtQuantity");
                quantity.Text = "600";
                // Moving the focus away from the quantity box commits its value before Save runs.
                app.Find<TextBox>("txtRAQty").Focus();
                app.MenuItem("&File", "Save").PerformClick();
                Ui.Until(() => app.Menu.tsLabelStatus.Text == "Project saved");
                app.Menu.ActiveMdiChild.Close();
                app.Open(Path.GetFullPath("Projects/Sample.pbd"));
                Assert.Equal("600", app.Find<TextBox>("txtQuantity").Text);
                // Six hundred at the sample's rate of 1.82 gives 1,092.00.
                Assert.Equal("1,092.00", app.Find<TextBox>("txtAmount").Text);
                // Saved again, shorter: the file ends where the project ends.
                app.Find<TextBox>("txtQuantity").Text = "6";
                app.Find<TextBox>("txtRAQty").Focus();
                app.MenuItem("&File", "Save").PerformClick();
                Ui.Until(() => app.Menu.tsLabelStatus.Text == "Project saved");
                RateAnalysisApp.AssertWhole("Projects/Sample.pbd");
                RateAnalysisApp.AssertWhole("App_Data/myProject.pbd");
                // The Save AS file dialog is answered in advance with the full path of the copy.
                Ui.Answer(Ui.ChooseFile(Path.GetFullPath("Projects/Copy.pbd")));
                app.MenuItem("&File", "Save AS").PerformClick();
                Ui.Until(() => app.Menu.tsLabelStatus.Text == "Project saved" && File.Exists("Projects/Copy.pbd"));
                // After Save AS, later saves go to the copy rather than to Sample.pbd.
                Assert.EndsWith("Copy.pbd", RAMenu.SavePath);
            }
        }
    }
}
