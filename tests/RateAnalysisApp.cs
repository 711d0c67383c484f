using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RateAnalysis;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the rate analysis program as Program.Main does, on a fresh copy of its data folder,
    /// and waits for the start page (or for a project opened by the load).
    /// </summary>
    public class RateAnalysisApp : IDisposable
    {
        public readonly RAMenu Menu;

        public RateAnalysisApp()
        {
            string source = Path.GetFullPath("../../../../002_RateAnalysis/App_Data");
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine("App_Data", Path.GetFileName(file)), true);
            if (Directory.Exists("Projects"))
                Directory.Delete("Projects", true);
            Ui.Reset();
            Menu = new RAMenu();
            Menu.Show();
            Ui.Until(() => Menu.ActiveMdiChild != null);
            Ui.Until(() => Menu.tsLabelStatus.Text == "Ready");
        }

        public void Dispose()
        {
            foreach (Form child in Menu.MdiChildren)
                child.Close();
            Menu.Close();
            Menu.Dispose();
            Assert.Empty(Ui.Unexpected);
        }

        /// <summary>
        /// File > Open on a copy of the sample project (the data folder's myProject.pbd), chosen by
        /// name in the folder the dialog starts in (the relative "Projects"), and waits for the
        /// analyser.
        /// </summary>
        public FilterBoq OpenSample()
        {
            Directory.CreateDirectory("Projects");
            File.Copy("App_Data/myProject.pbd", "Projects/Sample.pbd", true);
            return Open("Sample.pbd");
        }

        public FilterBoq Open(string path)
        {
            Ui.Answer(Ui.ChooseFile(path));
            MenuItem("&File", "Open").PerformClick();
            Ui.Until(() => Menu.ActiveMdiChild is FilterBoq && Menu.tsLabelStatus.Text == "Ready");
            return (FilterBoq)Menu.ActiveMdiChild;
        }

        /// <summary>The library as the program last wrote it (App_Data/myData.pbd).</summary>
        public static MyDataSet.MyDataSet SavedLibrary()
        {
            using (FileStream file = File.OpenRead("App_Data/myData.pbd"))
                return ((BrameNexMasterFile)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(file)).Data;
        }

        /// <summary>The file holds one whole project or library and nothing after it.</summary>
        public static void AssertWhole(string path)
        {
            using (FileStream file = File.OpenRead(path))
            {
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(file);
                Assert.Equal(file.Length, file.Position);
            }
        }

        public T Find<T>(string name) where T : Control
        {
            return Ui.Find<T>(Menu, name);
        }

        public ToolStripMenuItem MenuItem(params string[] path)
        {
            ToolStripItemCollection items = Menu.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
                items = item.DropDownItems;
            }
            return item;
        }
    }

    public class StartTests
    {
        [Fact]
        public void OpensAProjectNamedOnTheCommandLine()
        {
            Directory.CreateDirectory("Projects");
            string path = Path.GetFullPath("Projects/Cli.pbd");
            File.Copy("../../../../002_RateAnalysis/App_Data/myProject.pbd", path, true);
            System.Diagnostics.Process program = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "RateAnalysis.exe \"" + path + "\"") { UseShellExecute = false });
            try
            {
                // The analyser's window is named after the project.
                Ui.Until(() => Ui.WindowShown("Rate Analysis-Sample Project"), 60000);
            }
            finally
            {
                program.Kill();
            }
        }

        [Fact]
        public void OpensAProjectChosenInFileOpen()
        {
            using (RateAnalysisApp app = new RateAnalysisApp())
            {
                FilterBoq analyser = app.OpenSample();
                Assert.Equal("Sample Project", RAMenu.strProjName);
                Assert.Equal(2, RAMenu.BoqCnt);
                Assert.Equal("Excavation in soil", app.Find<TextBox>("txtActivityBrief").Text);
                Assert.Equal(0.1, RAMenu.ContProfit, 6);
                // Ctrl+F6 brings forward the start page behind the analyser: Save and Clear All
                // Links leave it as it is.
                app.Menu.MdiChildren.Single(f => f.Name == "StartUp").Activate();
                app.MenuItem("&File", "Save").PerformClick();
                app.MenuItem("Pro&ject", "&Clear All Links").PerformClick();
                Assert.Equal("StartUp", app.Menu.ActiveMdiChild.Name);
            }
        }

        [Fact]
        public void StartsWithTheLibraryLoadedAndTheStartPage()
        {
            using (RateAnalysisApp app = new RateAnalysisApp())
            {
                Assert.Equal("StartUp", app.Menu.ActiveMdiChild.Name);
                Assert.Equal("Ready", app.Menu.tsLabelStatus.Text);
                Assert.Contains(RAMenu.dsData.Tables[2].Rows.Cast<System.Data.DataRow>(), r => r["ResItem"].ToString() == "Excavator");
                Assert.Equal(9, RAMenu.dsData.Resources.Rows.Count);
                Assert.True(app.MenuItem("&File", "New").Enabled);
                Assert.True(app.MenuItem("&File", "Open").Enabled);
                // A shortcut works while its menu is off: on the start page, and with no window
                // open, a project's items do nothing.
                app.MenuItem("Re&ports", "Cost Summary").PerformClick();
                app.MenuItem("Pro&ject", "Export To MS Project New").PerformClick();
                app.MenuItem("Window", "StartUp").PerformClick();
                Assert.Null(app.Menu.ActiveMdiChild);
                app.MenuItem("Pro&ject", "Project &Info").PerformClick();
                app.MenuItem("Window", "StartUp").PerformClick();
                Assert.Equal("StartUp", app.Menu.ActiveMdiChild.Name);
            }
        }
    }
}
