using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using MSProject = Microsoft.Office.Interop.MSProject;


namespace RateAnalysis
{
    public partial class RAMenu : System.Windows.Forms.Form
    {
         /// <summary>
         /// Excel range handle; nothing in the code below reads or assigns it.
         /// </summary>
         Excel.Range rg;
        System.DateTime stDate;
        System.DateTime fnDate;
        
        /// <summary>
        /// Public and static, so every form in the process reads the same value; it starts at 1.
        /// </summary>
        public static int UserID = 1;
        internal static bool isComposed = false;
        internal static bool isNameset = false;
        internal static string strProjName;
        internal static string SavePath;
        internal static string ProjectId;
        string ProjName;
        internal static string strFullName;
        internal static MyDataSet.MyDataSet dsData;
        /// <summary>
        /// These two lists are static, so there is one pair per process, shared by every instance
        /// and by any class in the assembly; they start empty.
        /// </summary>
        internal static ArrayList alItems = new ArrayList();
        internal static ArrayList alRemoveItems = new ArrayList();
        MSProject.Application objMSP;
        DataTable Resdt = new DataTable();
        
        /// <summary>
        /// Row counter kept per instance, so unlike the static fields above it is not shared
        /// between forms.
        /// </summary>
        int cntRow = 0;
        /// <summary>
        /// Set once in RAMenu_Load to the executable's App_Data folder, with a trailing backslash
        /// so file names can be appended directly.
        /// </summary>
        internal static string strProjectPath;
        internal static string strReportPath;
        internal static string strImgResPath;
        internal static string strImgBOQPath;
        internal static string strUserFolderPath;
        internal static string strSampleProjPath;
        /// <summary>
        /// Label text for the base of the indirect budget norms; RAMenu_Load sets it to match
        /// BudgetNormPerBaseCost.
        /// </summary>
        internal static string BudgetNormperMillion;
        internal static int progressCnt;
        internal static string RptName;
        public static int pbAmount;
        public static string var;
        int AddCnt;
        /// <summary>
        /// Number of BOQ records the navigator can reach. GoToRecord accepts only 1 through BoqCnt,
        /// and MoveLast goes to BoqCnt, so while BoqCnt is 0 every First, Previous, Next and Last
        /// call is ignored.
        /// </summary>
        public static int BoqCnt = 0;
        /// <summary>
        /// Written by int.TryParse in tsbtnGo_Click. After a failed parse TryParse leaves 0, which
        /// matches neither the first-record nor the last-record check unless BoqCnt is also 0.
        /// </summary>
        public int go = 0;
        public int SrNo = 0;
        /// <summary>
        /// The amount the indirect cost budget norms are quoted against; RAMenu_Load sets it to
        /// 10,000,000.
        /// </summary>
        internal static double BudgetNormPerBaseCost;
        internal static double ContractAmount;
        internal static double PercentofCurTask;
        internal static double DirectCost;
        internal static double Contingency;
        internal static double ContProfit;
        internal static int Duration;
        internal static int AdminFixedDuration;
        internal static double AdminCharges;
        internal static double Fuel;
        internal static double Depreciation;
        internal static double InterestRate;
        internal static double Maintenance;
        internal static double EquipmentLife;
        internal static int LagDays;
        internal static int NPercent;
        internal static int MobDuration;
        internal static int BOQMinDuration;
        internal static double ExtraAmt4Risk;
        internal static double BestVChance;
        internal static double NormalVChance;
        internal static double PoorVChance;
        internal static double RiskFactor;
        internal static bool isPrjExported = false;
        internal static bool isPrjSynchronized = false;
        /// <summary>
        /// Type.Missing is the value Office interop takes for an optional argument that is left
        /// out.
        /// </summary>
        object MissingValue = Type.Missing;
        /// <summary>
        /// Field initializers run before the constructor body, so this Excel application object is
        /// created through COM before the splash thread starts or any control exists.
        /// </summary>
        Excel.Application xlObj = new Excel.ApplicationClass();


        ArrayList alAdditionalTasks = new ArrayList();
        string SyncMSPPath = "";
        private IContainer components = null;

        private MenuStrip MenuRA;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem tsNew;
        private ToolStripMenuItem tsOpen;
        private ToolStripMenuItem tsSave;
        private ToolStripMenuItem tsSaveAs;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem tsExit;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem calculatorToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem detailRAToolStripMenuItem;
        private ToolStripMenuItem summeryMachineryToolStripMenuItem;
        private ToolStripMenuItem summeryResourcesToolStripMenuItem;
        private ToolStrip tsNavigator;
        private ToolStripMenuItem recordsToolStripMenuItem;
        private ToolStripMenuItem converterToolStripMenuItem;
        private ToolStripButton tsbtnGo;
        /// <summary>
        /// The navigator buttons and Records items are protected internal, so other forms in the
        /// assembly can switch them; GoToRecord and tsbtnGo_Click set them from this form.
        /// </summary>
        protected internal ToolStripButton tsbtnPrevious;
        protected internal ToolStripButton tsbbtnNext;
        protected internal ToolStripButton tsbbtnLast;
        protected internal ToolStripTextBox tsGo;
        private ToolStripMenuItem leadCalculatorToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem toolBarsToolStripMenuItem;
        private System.Windows.Forms.Timer tmLogin;
        private ToolStripPanel tspTOP;
        private ToolStripPanel tspRight;
        private ToolStripPanel tspLeft;
        private ToolStripPanel tspBottom;
        private ToolStripMenuItem lockToolbarsTool;
        private ToolStrip tsStandard;
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton helpToolStripButton;
        private ToolStripMenuItem standardTool;
        private ToolStripMenuItem navigatorTool;
        private ToolStripMenuItem viewToolStripMenuItem1;
        private ToolStripMenuItem gridViewToolStripMenuItem;
        private ToolStripMenuItem formViewToolStripMenuItem;
        private ToolStripMenuItem projectToolStripMenuItem;
        private ToolStripMenuItem projectInfoToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem1;
        private ToolStripMenuItem budgetToolStripMenuItem1;
        private ToolStripMenuItem summeryCostToolStripMenuItem;
        private ToolStripMenuItem analyzeWithExcelToolStripMenuItem;
        private ToolStripMenuItem costSummeryToolStripMenuItem;
        private ToolStripMenuItem resourceSummeryToolStripMenuItem;
        private ToolStripMenuItem machinerySummeryToolStripMenuItem;
        private ToolStripMenuItem detailRAToolStripMenuItem1;
        private ToolStripMenuItem budgetToolStripMenuItem;
        protected internal ToolStripButton tsbtnFirst;
        private ToolStripMenuItem materialSummeryToolStripMenuItem1;
        private ToolStripMenuItem budgetToolStripMenuItem2;
        private ToolStripMenuItem methodToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem exportToMSProjectToolStripMenuItem;
        private ToolStripMenuItem synMSProjectToolStripMenuItem;
        private StatusStrip stsRAMenu;
        private ToolStripMenuItem indexToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem aboutRAToolStripMenuItem;
        private ToolStripButton tsRefresh;
        private ToolStripMenuItem fromMSProjectToolStripMenuItem;
        private ToolStripMenuItem toMSProjectToolStripMenuItem;
        private ToolStripMenuItem splitMSPTasksToolStripMenuItem;
        private ToolStripMenuItem mapExcelToolStripMenuItem;
        private ToolStripMenuItem formatBOQToolStripMenuItem;
        private ToolStripMenuItem importDataToolStripMenuItem;
        private ToolStripMenuItem findRecordToolStripMenuItem;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripMenuItem treeViewToolStripMenuItem;
        private ToolStripMenuItem bOQTasksToolStripMenuItem;
        private ToolStripMenuItem normsAssignmentsToolStripMenuItem;
        private ToolStripMenuItem resourcesToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem1;
        private BackgroundWorker bgwRAMenuLoad;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripSeparator toolStripMenuItem3;
        protected internal HelpProvider helpProvider1;
        private ToolStripMenuItem tenderPriceRecommandationToolStripMenuItem;
        private ToolStripMenuItem budgetDirectCostToolStripMenuItem;
        private ToolStripMenuItem resourceBasedToolStripMenuItem;
        private ToolStripMenuItem taskBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem riskAnalysisToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem visibleToolStripMenuItem;
        private ToolStripMenuItem raQuantityToolStripMenuItem;
        private ToolStripMenuItem quantityToolStripMenuItem;
        private ToolStripMenuItem marketRateToolStripMenuItem;
        private ToolStripMenuItem linkAssignmentsToolStripMenuItem;
        private ToolStripMenuItem newBOQToolStripMenuItem;
        private ToolStripMenuItem windowToolStripMenuItem;
        protected internal ToolStripMenuItem startUpToolStripMenuItem;
        private ToolStripMenuItem cashFlowToolStripMenuItem;
        private ToolStripMenuItem machineryMobilizationToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem clearAllLinksToolStripMenuItem;
        private ToolStripMenuItem manpowerSummaryToolStripMenuItem;
        private BackgroundWorker bgwReports;
        private ToolStripMenuItem normsSearchToolStripMenuItem;
        private ToolStripMenuItem steelTableToolStripMenuItem;
        private ToolStrip tsReports;
        private ToolStripButton tsbCostSummary;
        private ToolStripButton tsbResSummary;
        private ToolStripButton tsbMaterialSummary;
        private ToolStripButton tsbManpowerSummary;
        private ToolStripButton tsbMachinerySummary;
        private ToolStripButton tsbMachineryMobilization;
        private ToolStripButton tsbDetailRA;
        private ToolStripButton tsbRiskAnalysis;
        private ToolStripButton tsbMethodology;
        private ToolStripButton tsbPriceSuggestion;
        private ToolStripButton tsbIndirectBudget;
        private ToolStripButton tsvCashFlow;
        private ToolStripMenuItem areaVolumeSurfaceAreaToolStripMenuItem;
        private ToolStripMenuItem ReportsToolBar;
        private ToolStripButton tsbDelete;
        private ToolStripButton tsbFormView;
        private ToolStripButton tsbGridView;
        private ToolStrip tsProjects;
        private ToolStripButton tsbProjInfo;
        private ToolStripButton tsbOptions;
        private ToolStripButton tsbBudget;
        private ToolStripButton tsbExportToMSP;
        private ToolStripButton tsbSynToMSP;
        private ToolStripButton tsbSynFromMSP;
        private ToolStripButton tsbSplitTasks;
        private ToolStripButton tsbClearLinks;
        private ToolStripMenuItem projectsToolStripMenuItem;
        protected internal ToolStripMenuItem firstToolStripMenuItem;
        protected internal ToolStripMenuItem previousToolStripMenuItem;
        protected internal ToolStripMenuItem nextToolStripMenuItem;
        protected internal ToolStripMenuItem lastToolStripMenuItem;
        private ToolStripMenuItem InsertToolStripMenu;
        private ToolStripMenuItem addRemoveToolStripMenuItem;
        private ToolStripMenuItem resourcesToolStripMenuItem1;
        private BackgroundWorker bgwOpenProj;
        protected internal BackgroundWorker bgwMSExp;
        protected internal ToolStripProgressBar tsProgress;
        protected internal ToolStripStatusLabel tsLabelStatus;
        protected internal BackgroundWorker bgwSyncMSP;
        private BackgroundWorker bgwClearLinks;
        private BackgroundWorker bgwXlCostSummary;
        private BackgroundWorker bgwXlMachinerySummary;
        private BackgroundWorker bgwXlResourceSummary;
        private BackgroundWorker bgwXlDetailRA;
        private ToolStripMenuItem pBDToSqlRefGanaToolStripMenuItem;




        /// <summary>
        /// Menu state while a project is open: the editing, view, records, tools, project and
        /// report menus come on. The Navigator, Reports and Projects strips are shown, and the
        /// navigator's check is set. New, Open and Start up are turned off until EnableRAMenu runs
        /// again.
        /// </summary>
        protected internal void EnableFBOQ()
        {
            mnuFile.Enabled = true;
            InsertToolStripMenu.Enabled = true;
            viewToolStripMenuItem.Enabled = true;
            recordsToolStripMenuItem.Enabled = true;
            toolsToolStripMenuItem.Enabled = true;
            recordsToolStripMenuItem.Enabled = true;
            projectToolStripMenuItem.Enabled = true;
            mapExcelToolStripMenuItem.Enabled = true;
            saveToolStripButton.Enabled = true;
            tsSave.Enabled = true;
            tsSaveAs.Enabled = true;
            tsRefresh.Enabled = true;
            tsStandard.Enabled = true;
            // Start up stays off while a project is open and comes back on in EnableRAMenu.
            startUpToolStripMenuItem.Enabled = false;
            tsNavigator.Enabled = true;
            tsReports.Enabled = true;
            tsReports.Show();
            tsProjects.Enabled = true;
            tsProjects.Show();
            // New and Open are off in both the open-project state and the compose state; only
            // EnableRAMenu turns them back on.
            tsNew.Enabled = false;
            newToolStripButton.Enabled = false;
            openToolStripButton.Enabled = false;
            tsOpen.Enabled = false;
            tsNavigator.Show();
            navigatorTool.Checked = true;
            reportsToolStripMenuItem.Enabled = true;
            normsSearchToolStripMenuItem.Enabled = true;



        }
        /// <summary>
        /// Menu state with no project: File, New, Open and Start up are on, and the project, view,
        /// records, tools and report menus are off. The Navigator, Reports and Projects strips are
        /// hidden, so only the Standard strip stays visible.
        /// </summary>
        protected internal void EnableRAMenu()
        {
                mnuFile.Enabled = true;
                InsertToolStripMenu.Enabled = false;
                viewToolStripMenuItem.Enabled = false;
                recordsToolStripMenuItem.Enabled = false;
                toolsToolStripMenuItem.Enabled = false;
                projectToolStripMenuItem.Enabled = false;
                mapExcelToolStripMenuItem.Enabled = false;
                saveToolStripButton.Enabled = false;
                tsSave.Enabled = false;
                tsSaveAs.Enabled = false;
                tsRefresh.Enabled = false;
                tsNew.Enabled = true;
                newToolStripButton.Enabled = true;
                openToolStripButton.Enabled = true;
                tsOpen.Enabled = true;
                // tsNavigator is disabled here and re-enabled further down, so it ends enabled but
                // hidden; only its visibility keeps it from use in this state.
                tsNavigator.Enabled = false;
                tsReports.Enabled = false;
                tsNavigator.Hide();
                tsReports.Hide();
                tsProjects.Hide();
                navigatorTool.Checked = false;
                tsStandard.Enabled = true;
                tsNavigator.Enabled = true;
                startUpToolStripMenuItem.Enabled = true;
                reportsToolStripMenuItem.Enabled = false;
                normsSearchToolStripMenuItem.Enabled = false;
                        
        }

        /// <summary>
        /// Menu state while Compose is the working child: File and Save are on, while New, Open,
        /// Save As, Refresh and the project menus are off. The Navigator, Reports and Projects
        /// strips are hidden. ShowCompose calls it before showing the Compose form.
        /// </summary>
        protected internal void EnableCompose()
        {
            startUpToolStripMenuItem.Enabled = false;
            InsertToolStripMenu.Enabled = false;
            mnuFile.Enabled = true;
            viewToolStripMenuItem.Enabled = false;
            recordsToolStripMenuItem.Enabled = false;
            toolsToolStripMenuItem.Enabled = false;
            projectToolStripMenuItem.Enabled = false;
            mapExcelToolStripMenuItem.Enabled = false;
            // Save and the Save toolbar button stay on because, for a child named Compose, they
            // route to Compose.GoToBuild.
            saveToolStripButton.Enabled = true;
            tsSave.Enabled = true;
            tsRefresh.Enabled = false;
            tsSaveAs.Enabled = false;
            tsNew.Enabled = false;
            newToolStripButton.Enabled = false;
            openToolStripButton.Enabled = false;
            tsOpen.Enabled = false;
            tsNavigator.Enabled = true;
            tsNavigator.Hide();
            tsReports.Hide();
            tsProjects.Hide();
            navigatorTool.Checked = false;
            tsStandard.Enabled = true;
            tsNavigator.Enabled = true;
            reportsToolStripMenuItem.Enabled = false;
            normsSearchToolStripMenuItem.Enabled = false;

        }

        /// <summary>
        /// The splash and the main form are built on different threads: the splash gets two
        /// seconds, then its thread is stopped, and one more second passes before this form's
        /// controls are created.
        /// </summary>
        public RAMenu()
        {
            // DoSplash runs ShowDialog on this second thread, so the splash has its own message
            // loop and does not wait for the form's controls.
            System.Threading.Thread t = new System.Threading.Thread(DoSplash);
            t.Start();
            System.Threading.Thread.Sleep(2000);
            // Thread.Abort raises a ThreadAbortException inside the splash thread, which ends its
            // ShowDialog and closes the splash without a call from the splash itself.
            t.Abort();
            System.Threading.Thread.Sleep(1000);
            // InitializeComponent comes after both sleeps, so none of the menus or strips that the
            // Enable methods touch exist while the splash is up.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the splash thread; ShowDialog blocks that thread until the dialog closes or the
        /// thread is aborted by the constructor.
        /// </summary>
        private void DoSplash()
        {
            WelcomePage objSplash = new WelcomePage();
            objSplash.ShowDialog();
        }

        /// <summary>
        /// Sets the data, report and image folders and the user's project folder, then loads the
        /// master library and the last project in bgwRAMenuLoad.
        /// </summary>
        private void RAMenu_Load(object sender, EventArgs e)
        {
            // The data folder is the executable's folder with App_Data\ appended, as AllResources
            // and NewResource build it.
            strProjectPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf("\\") + 1);
            // Example: with the executable in a folder ending in \Bin\, LastIndexOf("\\") + 1
            // keeps that trailing backslash, so the data folder becomes ...\Bin\App_Data\.
            strProjectPath += @"App_Data\";
            // Reports and the sample project are read from the same folder as the data, so all
            // three paths hold one string.
            strReportPath = strProjectPath;
            strSampleProjPath = strProjectPath;
            // Images are read with Image.FromFile, which needs the system's own separator.
            strImgResPath = strProjectPath.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            // BOQ images share the resource image folder.
            strImgBOQPath = strImgResPath;
            DataSet dsPath = new DataSet();
            // AppConfig.xml must be in the data folder, and it must hold a Settings table with at
            // least one row and a Path column; if it does not, ReadXml or the row lookup throws
            // and Load stops before the worker starts.
            dsPath.ReadXml(strProjectPath + "AppConfig.xml");
            // Only the first Settings row is read; it gives the folder that OpenProj offers when
            // asking for a .pbd file.
            strUserFolderPath = dsPath.Tables["Settings"].Rows[0]["Path"].ToString();
            // The indirect cost budget's norms are per 10 million of the contract amount.
            BudgetNormPerBaseCost = 10000000;
            // This label must stay in step with BudgetNormPerBaseCost above: 10,000,000 is shown
            // as "Per 10 Mil".
            BudgetNormperMillion = "Per 10 Mil";
            this.Text = Properties.Settings.Default.App_Name;
            tsProgress.Visible = true;
            tsLabelStatus.Text = "Wait! Loading data....";
            // RunWorkerAsync throws if the worker is already busy. Load runs once per form, so the
            // library load starts here once while the progress bar and the wait message stay on
            // screen.
            bgwRAMenuLoad.RunWorkerAsync();
        }

        /// <summary>
        /// Opens Compose for a new project.
        /// </summary>
        protected internal void CreateProject(Form parent)
        {
            // Passing true makes ShowCompose call NewProject on the fresh Compose form before it
            // is shown.
            ShowCompose(parent, true);
        }

        /// <summary>
        /// Opens Compose with the menus set for composing: empty for a new project, otherwise with
        /// the project's items.
        /// </summary>
        protected internal void ShowCompose(Form parent, bool newProject)
        {
            // A new Compose form is created on each call and replaces the reference held in
            // objCompose; earlier Compose windows are not closed here.
            objCompose = new Compose();
            objCompose.MdiParent = parent;
            // Only a new project gets NewProject; with false, the form is shown as Compose builds
            // it.
            if (newProject)
                objCompose.NewProject();
            // FormMode is set to "RaMenu" before the menus change, so it is already set when the
            // Compose window is shown.
            FormMode = "RaMenu";
            // The menus switch to the compose state before Show, so Save already routes to Compose
            // by the time the child becomes active.
            EnableCompose();
            objCompose.Show();
        }

        /// <summary>
        /// Asks for a saved project (.pbd) and opens it in the analyser.
        /// </summary>
        protected internal void OpenProj()
        {
            OpenFileDialog openFile = new OpenFileDialog();
            // Only files with the .pbd extension are listed.
            openFile.Filter = "Rate Analysis Project(*.pbd)|*.pbd";
            // The dialog opens in the user folder read from AppConfig.xml in RAMenu_Load.
            openFile.InitialDirectory = strUserFolderPath;
            // The dialog is owned by this form, so it stays in front of it. On Cancel, SavePath
            // keeps its earlier value and no project is opened.
            if (openFile.ShowDialog(this) == DialogResult.OK)
            {
                // SavePath is static and is set before OpenProject runs, so the chosen file is
                // already in place when OpenProject starts.
                SavePath = openFile.FileName;
                OpenProject();
            }
        }

        #region Menu Bar Actions.


        private void tsNew_Click(object sender, EventArgs e)
        {
            CreateProject(this);
        }

        private void tsOpen_Click(object sender, EventArgs e)
        {
            OpenProj();
        }

        private void tsExit_Click(object sender, EventArgs e)
        {
            // Closing needs a Yes; No leaves everything as it is.
            if (MessageBox.Show("Are you sure! Do you want to close!!!", Properties.Settings.Default.App_Name, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                try
                {
                    // CancelAsync throws InvalidOperationException when the worker does not
                    // support cancellation; the empty catch drops that, so the exit goes on either
                    // way.
                    this.bgwRAMenuLoad.CancelAsync();
                }
                catch
                { }
                // Application.Exit closes every open form and then ends the message loops, whether
                // or not the load worker has stopped.
                Application.Exit();
            }
        }

        #endregion

        #region Navigation Bar actions

        /// <summary>
        /// Only numerals and control keys such as Backspace can be typed into the Go box; the Go
        /// button parses what it holds.
        /// </summary>
        private void tsGo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Focus moves to the Go button on every key press, and then the key is checked.
            tsbtnGo.Select();
            // Setting Handled to true drops the character before it reaches the box; control keys
            // pass, so Backspace, Delete and Ctrl+V still work.
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
                e.Handled = true;
        }

        private void tsbtnFirst_Click_1(object sender, EventArgs e)
        {
            MoveFirst();
        }

        private void tsbtnPrevious_Click_1(object sender, EventArgs e)
        {
            MovePrevious();
        }

        private void tsbbtnNext_Click(object sender, EventArgs e)
        {
            MoveNext();
        }

        private void tsbbtnLast_Click(object sender, EventArgs e)
        {
            MoveLast();
        }

        // First, Previous, Next and Last go through the Go box, so the buttons follow its rules.
        protected internal void MoveFirst()
        {
            GoToRecord(1);
        }

        protected internal void MovePrevious()
        {
            // Previous passes curBoq and Next passes curBoq + 2, so these offsets treat curBoq as
            // the shown record's index counted from 0. Example: with curBoq 4, record 5 is shown,
            // Previous asks for record 4 and Next asks for record 6.
            GoToRecord(FilterBoq.curBoq);
        }

        protected internal void MoveNext()
        {
            GoToRecord(FilterBoq.curBoq + 2);
        }

        protected internal void MoveLast()
        {
            // When BoqCnt is 0, GoToRecord rejects the call and nothing changes.
            GoToRecord(BoqCnt);
        }

        /// <summary>
        /// Shows record number go (counted from 1), with every navigator button on except those
        /// that the Go button turns off at the first and last record.
        /// </summary>
        private void GoToRecord(int record)
        {
            // Out-of-range requests are dropped silently. Example: Previous on record 1 asks for
            // 0, and Next on the last record asks for BoqCnt + 1; both return here with the
            // buttons untouched.
            if (record < 1 || record > BoqCnt)
                return;
            // Every navigator button and Records item is turned on first; tsbtnGo_Click then turns
            // off the ones that do not apply at the first or last record.
            tsbtnFirst.Enabled = tsbtnPrevious.Enabled = tsbbtnNext.Enabled = tsbbtnLast.Enabled = true;
            firstToolStripMenuItem.Enabled = previousToolStripMenuItem.Enabled = nextToolStripMenuItem.Enabled = lastToolStripMenuItem.Enabled = true;
            // The Go box is filled first because tsbtnGo_Click reads its target from tsGo.Text,
            // not from a parameter.
            tsGo.Text = record.ToString();
            // The click handler is called directly, so every move takes the same parse,
            // FilterbtnGo and button-state path as the Go button. That handler reads the active
            // child's Name without a null check, so a child must be open.
            tsbtnGo_Click(tsbtnGo, EventArgs.Empty);
        }

        #endregion

        #region Tools Bar actions

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            CreateProject(this);
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            OpenProj();
        }

        private void tsRefresh_Click(object sender, EventArgs e)
        {
            RefreshRecords();
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            // The active child is told apart by its Name only: "FilterBoq" refreshes the filter
            // screen and "Compose" builds; the start page is left as it is. With no child open
            // (the button is off then), actForm is null and reading Name throws.
            Form actForm = ActiveMdiChild;
            switch (actForm.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.RARefresh();
                    break;
                case "Compose":
                    objCompose = (Compose)actForm;
                    objCompose.GoToBuild();
                    break;
            }
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelpIndex ( this , Application.ExecutablePath.Substring (0, Application.ExecutablePath.LastIndexOf("\\")+1)+ "BrameNex.chm");
        }

       

        #endregion

        #region Projects MenuTool Actions

        /// <summary>
        /// Save As acts only when a FilterBoq child is active; for any other child it does nothing.
        /// Like Save, it reads actForm.Name directly, so a child must be open.
        /// </summary>
        private void tsSaveAs_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            switch (actForm.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.SaveAs();
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// Same routing as the Save toolbar button: FilterBoq refreshes and Compose builds.
        /// </summary>
        private void tsSave_Click_1(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            switch (actForm.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.RARefresh();
                    break;
                case "Compose":
                    objCompose = (Compose)actForm;
                    objCompose.GoToBuild();
                    break;
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no child open, Close does nothing.
            if (this.ActiveMdiChild!=null)
                this.ActiveMdiChild.Close();
        }

        private void formatBOQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            // The ?. operator gives a null name when no child is open; null matches no case, so
            // the menu item then does nothing.
            switch (actForm?.Name)
            {
                case "FilterBoq":
                     // The Excel mapping dialog is modal and owned by this form, so the FilterBoq
                     // behind it cannot be used until it closes.
                     Map_Excel objMap = new Map_Excel();
                objMap.ShowDialog(this);
                    break;
                case "Compose":                   
                break;
            }


        }

        private void importDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            // Import runs only for FilterBoq; with Compose or no child it does nothing.
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    ExcelToRA();
                    break;
                case "Compose":
                    break;
            }
        }

        #endregion

        #region Others ToolBars Actions

        /// <summary>
        /// Each toolbar toggle trusts its own Checked state rather than the strip's visibility, and
        /// flips both together. EnableFBOQ and EnableRAMenu show and hide tsReports and tsProjects
        /// without updating projectsToolStripMenuItem or ReportsToolBar, so a check can disagree
        /// with what is on screen.
        /// </summary>
        private void standardTool_Click(object sender, EventArgs e)
        {
            if (standardTool.Checked)
            {
                tsStandard.Hide();
                standardTool.Checked = false;
            }
            else
            {
                tsStandard.Show();
                standardTool.Checked = true;
            }
        }

        private void navigatorTool_Click(object sender, EventArgs e)
        {
            // EnableFBOQ and EnableRAMenu also set navigatorTool.Checked when they show or hide
            // the navigator, so this toggle starts from the right state after either call.
            if (navigatorTool.Checked)
            {
                tsNavigator.Hide();
                navigatorTool.Checked = false;
            }
            else
            {
                tsNavigator.Show();
                navigatorTool.Checked = true;
            }
        }

        private void projectsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (projectsToolStripMenuItem.Checked)
            {
                tsProjects.Hide();
                projectsToolStripMenuItem.Checked = false;
            }
            else
            {
                tsProjects.Show();
                projectsToolStripMenuItem.Checked = true;
            }
        }

        private void lockToolbarsTool_Click(object sender, EventArgs e)
        {
            // The grip is a strip's drag handle, so hiding it fixes all four strips in place; the
            // Checked mark tracks whether they are locked.
            if (lockToolbarsTool.Checked)
            {
                lockToolbarsTool.Checked = false;
                tsNavigator.GripStyle = ToolStripGripStyle.Visible;
                tsStandard.GripStyle = ToolStripGripStyle.Visible;
                tsReports.GripStyle = ToolStripGripStyle.Visible;
                tsProjects.GripStyle = ToolStripGripStyle.Visible;
            }
            else
            {
                lockToolbarsTool.Checked = true;
                tsNavigator.GripStyle = ToolStripGripStyle.Hidden;
                tsStandard.GripStyle = ToolStripGripStyle.Hidden;
                tsReports.GripStyle = ToolStripGripStyle.Hidden;
                tsProjects.GripStyle = ToolStripGripStyle.Hidden;
            }
        }

        #endregion

        #region VIEW Menu Actions

        private void gridViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            // Grid and form view call objFilterBoq without taking it from actForm, so they act on
            // the FilterBoq last stored in that field. When the active child is a FilterBoq that
            // was never stored there, they reach a different window.
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq.viewBOQGrid();
                    break;
                case "Compose":
                    break;
            }
        }

        private void formViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq.viewBOQForm();
                    break;
                case "Compose":
                    break;
            }
        }

        private void treeViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            // This only stores the active FilterBoq in objFilterBoq; no view is switched.
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    break;
            }
        }

        private void bOQTasksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            // The three focus items each store the active FilterBoq and move keyboard focus to one
            // of its areas; with Compose or no child they do nothing.
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.SetFocusToBOQ();
                    break;
            }
        }

        private void normsAssignmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.SetFocusToNorm();
                    break;
            }
        }

        private void resourcesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.SetFocusToRes();
                    break; 
            }
        }

        private void ReportsToolBar_Click(object sender, EventArgs e)
        {
            if (ReportsToolBar.Checked)
            {
                tsReports.Hide();
                ReportsToolBar.Checked = false;
            }
            else
            {
                tsReports.Show();
                ReportsToolBar.Checked = true;
            }
        }

        #endregion

        #region RECORDS MenuITems

        /// <summary>
        /// The Records menu items move through records only on FilterBoq; on Compose, or with no
        /// active child (their shortcuts still work then), they do nothing.
        /// </summary>
        private void firstToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            // The ?. operator turns "no active child" into a null name, which matches no case, so
            // the shortcut is ignored instead of failing.
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    MoveFirst();
                    break;
                case "Compose":
                    break;
            }
        }

        private void previousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    MovePrevious();
                    break;
                case "Compose":
                    break;
            }
        }

        private void nextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    MoveNext();
                    break;
                case "Compose":
                    break;
            }
        }

        private void lastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    MoveLast();
                    break;
                case "Compose":
                    break;
            }

        }

        /// <summary>
        /// Go does nothing when the box holds no whole number. The typed number is passed to
        /// FilterbtnGo as a record position counted from 1.
        /// </summary>
        private void tsbtnGo_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            // No ?. here: with no active child this line throws, and GoToRecord and the Go button
            // both depend on a child being open.
            switch (actForm.Name)
            {
                case "FilterBoq":
                    // The key filter lets other numerals in, a paste anything, and a long digit
                    // string does not fit an Int32: such text is not a record position.
                    if (int.TryParse(tsGo.Text, out go))
                    {
                        // The active child is cast again here and not taken from actForm; both
                        // refer to the same form at this point.
                        objFilterBoq = (FilterBoq)ActiveMdiChild;
                        // FilterbtnGo receives the position as typed. A number above BoqCnt still
                        // reaches it here, because only GoToRecord checks the range.
                        objFilterBoq.FilterbtnGo(go);
                        // At record 1, First and Previous are turned off and Next and Last are
                        // turned on. A middle record leaves the buttons as they were, which is why
                        // GoToRecord turns them all on first.
                        if (go == 1)
                        {
                            tsbtnFirst.Enabled = false;
                            tsbtnPrevious.Enabled = false;
                            tsbbtnNext.Enabled = true;
                            tsbbtnLast.Enabled = true;
                            nextToolStripMenuItem.Enabled = true;
                            lastToolStripMenuItem.Enabled = true;
                            firstToolStripMenuItem.Enabled = false;
                            previousToolStripMenuItem.Enabled = false;

                        }
                        // This check runs after the first one, so with a single record (BoqCnt 1,
                        // go 1) both match and this block wins: First and Previous end up on and
                        // Next and Last end up off.
                        if (go == BoqCnt)
                        {
                            tsbbtnLast.Enabled = false;
                            tsbbtnNext.Enabled = false;
                            tsbtnFirst.Enabled = true;
                            tsbtnPrevious.Enabled = true;
                            nextToolStripMenuItem.Enabled = false;
                            lastToolStripMenuItem.Enabled = false;
                            firstToolStripMenuItem.Enabled = true;
                            previousToolStripMenuItem.Enabled = true;
                        }
                    }
                    break;
                // On Compose the Go button does nothing, and the navigator state is left as
                // GoToRecord set it.
                case "Compose":
                    break;

            }
        }

        private void tsGo_Validating(object sender, CancelEventArgs e)
        {
            // Only blank or whitespace text is refused here; non-numeric text passes this check
            // and is then ignored by TryParse in tsbtnGo_Click.
            if (tsGo.Text.Trim() == "")
            {
                iMsgBox("You can't go to specified record.");
                // Setting Cancel keeps focus in the Go box until it holds something.
                e.Cancel = true;
            }
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshRecords();
        }

        private void findRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selecting the whole text first means the next digits typed replace the old record
            // number.
            tsGo.SelectAll();
            tsGo.Focus();
        }

        private void searchToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            // Search goes to FilterBoq's own search box, or to Compose's activity box; with no
            // child it does nothing.
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.SetFocusSearch();
                    break;
                case "Compose":
                   objCompose = (Compose)actForm;
                   objCompose.txtActivity.Focus();
                    break;
            }

        }

        #endregion

        private void deleteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Form actForm = ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    // Which rows are deleted depends on the string DeleteMode; only "norms" is
                    // matched, and that case stores the active FilterBoq in objFilterBoq.
                    switch (DeleteMode)
                    {
                        case "norms":
                            objFilterBoq = (FilterBoq)ActiveMdiChild;
                                               break;                        
                    }
                    break;
               
            }
        }
    }


   
}
