namespace RateAnalysis
{
    partial class RAMenu
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RAMenu));
            this.MenuRA = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mapExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatBOQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsExit = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addRemoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourcesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardTool = new System.Windows.Forms.ToolStripMenuItem();
            this.navigatorTool = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.projectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockToolbarsTool = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bOQTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normsAssignmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leadCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.converterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.steelTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.areaVolumeSurfaceAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToMSProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synMSProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromMSProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toMSProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitMSPTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.clearAllLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summeryCostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summeryResourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialSummeryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.manpowerSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summeryMachineryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.machineryMobilizationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailRAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.riskAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.methodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tenderPriceRecommandationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.budgetToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetDirectCostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourceBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.analyzeWithExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.costSummeryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.machinerySummeryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourceSummeryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailRAToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cashFlowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normsSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutRAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raQuantityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quantityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marketRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkAssignmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newBOQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsNavigator = new System.Windows.Forms.ToolStrip();
            this.tsbtnFirst = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrevious = new System.Windows.Forms.ToolStripButton();
            this.tsbbtnNext = new System.Windows.Forms.ToolStripButton();
            this.tsbbtnLast = new System.Windows.Forms.ToolStripButton();
            this.tsGo = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnGo = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbFormView = new System.Windows.Forms.ToolStripButton();
            this.tsbGridView = new System.Windows.Forms.ToolStripButton();
            this.tmLogin = new System.Windows.Forms.Timer(this.components);
            this.tspTOP = new System.Windows.Forms.ToolStripPanel();
            this.tsStandard = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tsRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsProjects = new System.Windows.Forms.ToolStrip();
            this.tsbProjInfo = new System.Windows.Forms.ToolStripButton();
            this.tsbOptions = new System.Windows.Forms.ToolStripButton();
            this.tsbBudget = new System.Windows.Forms.ToolStripButton();
            this.tsbExportToMSP = new System.Windows.Forms.ToolStripButton();
            this.tsbSynFromMSP = new System.Windows.Forms.ToolStripButton();
            this.tsbSynToMSP = new System.Windows.Forms.ToolStripButton();
            this.tsbSplitTasks = new System.Windows.Forms.ToolStripButton();
            this.tsbClearLinks = new System.Windows.Forms.ToolStripButton();
            this.tsReports = new System.Windows.Forms.ToolStrip();
            this.tsbCostSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbResSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbMaterialSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbManpowerSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbMachinerySummary = new System.Windows.Forms.ToolStripButton();
            this.tsbMachineryMobilization = new System.Windows.Forms.ToolStripButton();
            this.tsbDetailRA = new System.Windows.Forms.ToolStripButton();
            this.tsbRiskAnalysis = new System.Windows.Forms.ToolStripButton();
            this.tsbMethodology = new System.Windows.Forms.ToolStripButton();
            this.tsbPriceSuggestion = new System.Windows.Forms.ToolStripButton();
            this.tsbIndirectBudget = new System.Windows.Forms.ToolStripButton();
            this.tsvCashFlow = new System.Windows.Forms.ToolStripButton();
            this.tspRight = new System.Windows.Forms.ToolStripPanel();
            this.tspLeft = new System.Windows.Forms.ToolStripPanel();
            this.tspBottom = new System.Windows.Forms.ToolStripPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stsRAMenu = new System.Windows.Forms.StatusStrip();
            this.tsProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.tsLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.bgwRAMenuLoad = new System.ComponentModel.BackgroundWorker();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.bgwReports = new System.ComponentModel.BackgroundWorker();
            this.bgwMSExp = new System.ComponentModel.BackgroundWorker();
            this.bgwOpenProj = new System.ComponentModel.BackgroundWorker();
            this.bgwSyncMSP = new System.ComponentModel.BackgroundWorker();
            this.bgwClearLinks = new System.ComponentModel.BackgroundWorker();
            this.bgwXlCostSummary = new System.ComponentModel.BackgroundWorker();
            this.bgwXlMachinerySummary = new System.ComponentModel.BackgroundWorker();
            this.bgwXlResourceSummary = new System.ComponentModel.BackgroundWorker();
            this.bgwXlDetailRA = new System.ComponentModel.BackgroundWorker();
            this.pBDToSqlRefGanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRA.SuspendLayout();
            this.tsNavigator.SuspendLayout();
            this.tspTOP.SuspendLayout();
            this.tsStandard.SuspendLayout();
            this.tsProjects.SuspendLayout();
            this.tsReports.SuspendLayout();
            this.stsRAMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuRA
            // 
            this.MenuRA.Dock = System.Windows.Forms.DockStyle.None;
            this.MenuRA.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.helpProvider1.SetHelpKeyword(this.MenuRA, "");
            this.helpProvider1.SetHelpNavigator(this.MenuRA, System.Windows.Forms.HelpNavigator.TopicId);
            this.MenuRA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.InsertToolStripMenu,
            this.viewToolStripMenuItem,
            this.recordsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.projectToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.visibleToolStripMenuItem});
            this.MenuRA.Location = new System.Drawing.Point(0, 0);
            this.MenuRA.Name = "MenuRA";
            this.helpProvider1.SetShowHelp(this.MenuRA, true);
            this.MenuRA.Size = new System.Drawing.Size(797, 24);
            this.MenuRA.TabIndex = 1;
            this.MenuRA.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNew,
            this.tsOpen,
            this.closeToolStripMenuItem,
            this.toolStripMenuItem5,
            this.tsSave,
            this.tsSaveAs,
            this.toolStripMenuItem3,
            this.mapExcelToolStripMenuItem,
            this.toolStripMenuItem1,
            this.tsExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.ShortcutKeyDisplayString = "Alt+F";
            this.mnuFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.mnuFile.Size = new System.Drawing.Size(35, 20);
            this.mnuFile.Text = "&File";
            // 
            // tsNew
            // 
            this.tsNew.Enabled = false;
            this.tsNew.Image = global::RateAnalysis.Properties.Resources.NewDocumentHS;
            this.tsNew.Name = "tsNew";
            this.tsNew.ShortcutKeyDisplayString = "Ctrl+N";
            this.tsNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.tsNew.Size = new System.Drawing.Size(151, 22);
            this.tsNew.Text = "New";
            this.tsNew.Click += new System.EventHandler(this.tsNew_Click);
            // 
            // tsOpen
            // 
            this.tsOpen.Enabled = false;
            this.tsOpen.Image = global::RateAnalysis.Properties.Resources.openHS;
            this.tsOpen.Name = "tsOpen";
            this.tsOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.tsOpen.Size = new System.Drawing.Size(151, 22);
            this.tsOpen.Text = "Open";
            this.tsOpen.Click += new System.EventHandler(this.tsOpen_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(148, 6);
            // 
            // tsSave
            // 
            this.tsSave.Enabled = false;
            this.tsSave.Image = global::RateAnalysis.Properties.Resources.saveHS;
            this.tsSave.Name = "tsSave";
            this.tsSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.tsSave.Size = new System.Drawing.Size(151, 22);
            this.tsSave.Text = "Save";
            this.tsSave.Click += new System.EventHandler(this.tsSave_Click_1);
            // 
            // tsSaveAs
            // 
            this.tsSaveAs.Enabled = false;
            this.tsSaveAs.Name = "tsSaveAs";
            this.tsSaveAs.Size = new System.Drawing.Size(151, 22);
            this.tsSaveAs.Text = "Save AS";
            this.tsSaveAs.Click += new System.EventHandler(this.tsSaveAs_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(148, 6);
            // 
            // mapExcelToolStripMenuItem
            // 
            this.mapExcelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.formatBOQToolStripMenuItem,
            this.importDataToolStripMenuItem});
            this.mapExcelToolStripMenuItem.Enabled = false;
            this.mapExcelToolStripMenuItem.Name = "mapExcelToolStripMenuItem";
            this.mapExcelToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.mapExcelToolStripMenuItem.Text = "Map Excel";
            // 
            // formatBOQToolStripMenuItem
            // 
            this.formatBOQToolStripMenuItem.Name = "formatBOQToolStripMenuItem";
            this.formatBOQToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.formatBOQToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.formatBOQToolStripMenuItem.Text = "Format BOQ";
            this.formatBOQToolStripMenuItem.Click += new System.EventHandler(this.formatBOQToolStripMenuItem_Click);
            // 
            // importDataToolStripMenuItem
            // 
            this.importDataToolStripMenuItem.Name = "importDataToolStripMenuItem";
            this.importDataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.importDataToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.importDataToolStripMenuItem.Text = "Import Data ";
            this.importDataToolStripMenuItem.Click += new System.EventHandler(this.importDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 6);
            // 
            // tsExit
            // 
            this.tsExit.Name = "tsExit";
            this.tsExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.tsExit.Size = new System.Drawing.Size(151, 22);
            this.tsExit.Text = "Quit";
            this.tsExit.Click += new System.EventHandler(this.tsExit_Click);
            // 
            // InsertToolStripMenu
            // 
            this.InsertToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRemoveToolStripMenuItem,
            this.resourcesToolStripMenuItem1});
            this.InsertToolStripMenu.Name = "InsertToolStripMenu";
            this.InsertToolStripMenu.Size = new System.Drawing.Size(48, 20);
            this.InsertToolStripMenu.Text = "&Insert";
            // 
            // addRemoveToolStripMenuItem
            // 
            this.addRemoveToolStripMenuItem.Name = "addRemoveToolStripMenuItem";
            this.addRemoveToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.addRemoveToolStripMenuItem.Text = "Add/Remove Task/BOQ";
            this.addRemoveToolStripMenuItem.Click += new System.EventHandler(this.addRemoveToolStripMenuItem_Click);
            // 
            // resourcesToolStripMenuItem1
            // 
            this.resourcesToolStripMenuItem1.Name = "resourcesToolStripMenuItem1";
            this.resourcesToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Alt)));
            this.resourcesToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.resourcesToolStripMenuItem1.Text = "New Resource";
            this.resourcesToolStripMenuItem1.Click += new System.EventHandler(this.resourcesToolStripMenuItem1_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarsToolStripMenuItem,
            this.lockToolbarsTool,
            this.viewToolStripMenuItem1,
            this.treeViewToolStripMenuItem,
            this.bOQTasksToolStripMenuItem,
            this.normsAssignmentsToolStripMenuItem,
            this.resourcesToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // toolBarsToolStripMenuItem
            // 
            this.toolBarsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardTool,
            this.navigatorTool,
            this.ReportsToolBar,
            this.projectsToolStripMenuItem});
            this.toolBarsToolStripMenuItem.Name = "toolBarsToolStripMenuItem";
            this.toolBarsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.toolBarsToolStripMenuItem.Text = "Tool Bars...";
            // 
            // standardTool
            // 
            this.standardTool.Checked = true;
            this.standardTool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.standardTool.Name = "standardTool";
            this.standardTool.Size = new System.Drawing.Size(132, 22);
            this.standardTool.Text = "Standard";
            this.standardTool.Click += new System.EventHandler(this.standardTool_Click);
            // 
            // navigatorTool
            // 
            this.navigatorTool.Checked = true;
            this.navigatorTool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.navigatorTool.Name = "navigatorTool";
            this.navigatorTool.Size = new System.Drawing.Size(132, 22);
            this.navigatorTool.Text = "Navigator";
            this.navigatorTool.Click += new System.EventHandler(this.navigatorTool_Click);
            // 
            // ReportsToolBar
            // 
            this.ReportsToolBar.Checked = true;
            this.ReportsToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ReportsToolBar.Name = "ReportsToolBar";
            this.ReportsToolBar.Size = new System.Drawing.Size(132, 22);
            this.ReportsToolBar.Text = "Reports";
            this.ReportsToolBar.Click += new System.EventHandler(this.ReportsToolBar_Click);
            // 
            // projectsToolStripMenuItem
            // 
            this.projectsToolStripMenuItem.Checked = true;
            this.projectsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.projectsToolStripMenuItem.Name = "projectsToolStripMenuItem";
            this.projectsToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.projectsToolStripMenuItem.Text = "Projects";
            this.projectsToolStripMenuItem.Click += new System.EventHandler(this.projectsToolStripMenuItem_Click);
            // 
            // lockToolbarsTool
            // 
            this.lockToolbarsTool.Image = global::RateAnalysis.Properties.Resources.ProtectFormHS;
            this.lockToolbarsTool.Name = "lockToolbarsTool";
            this.lockToolbarsTool.Size = new System.Drawing.Size(197, 22);
            this.lockToolbarsTool.Text = "Lock Toolbars";
            this.lockToolbarsTool.Click += new System.EventHandler(this.lockToolbarsTool_Click);
            // 
            // viewToolStripMenuItem1
            // 
            this.viewToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gridViewToolStripMenuItem,
            this.formViewToolStripMenuItem});
            this.viewToolStripMenuItem1.Image = global::RateAnalysis.Properties.Resources.VIEW;
            this.viewToolStripMenuItem1.Name = "viewToolStripMenuItem1";
            this.viewToolStripMenuItem1.Size = new System.Drawing.Size(197, 22);
            this.viewToolStripMenuItem1.Text = "View";
            // 
            // gridViewToolStripMenuItem
            // 
            this.gridViewToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.ShowGridlinesHS;
            this.gridViewToolStripMenuItem.Name = "gridViewToolStripMenuItem";
            this.gridViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.gridViewToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.gridViewToolStripMenuItem.Text = "Grid View";
            this.gridViewToolStripMenuItem.Click += new System.EventHandler(this.gridViewToolStripMenuItem_Click);
            // 
            // formViewToolStripMenuItem
            // 
            this.formViewToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.ArrangeWindowsHS;
            this.formViewToolStripMenuItem.Name = "formViewToolStripMenuItem";
            this.formViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.formViewToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.formViewToolStripMenuItem.Text = "Form View";
            this.formViewToolStripMenuItem.Click += new System.EventHandler(this.formViewToolStripMenuItem_Click);
            // 
            // treeViewToolStripMenuItem
            // 
            this.treeViewToolStripMenuItem.Name = "treeViewToolStripMenuItem";
            this.treeViewToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.treeViewToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.treeViewToolStripMenuItem.Text = "Tree View";
            this.treeViewToolStripMenuItem.Click += new System.EventHandler(this.treeViewToolStripMenuItem_Click);
            // 
            // bOQTasksToolStripMenuItem
            // 
            this.bOQTasksToolStripMenuItem.Name = "bOQTasksToolStripMenuItem";
            this.bOQTasksToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.bOQTasksToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.bOQTasksToolStripMenuItem.Text = "BOQ/Tasks";
            this.bOQTasksToolStripMenuItem.Click += new System.EventHandler(this.bOQTasksToolStripMenuItem_Click);
            // 
            // normsAssignmentsToolStripMenuItem
            // 
            this.normsAssignmentsToolStripMenuItem.Name = "normsAssignmentsToolStripMenuItem";
            this.normsAssignmentsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.normsAssignmentsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.normsAssignmentsToolStripMenuItem.Text = "Norms Assignments";
            this.normsAssignmentsToolStripMenuItem.Click += new System.EventHandler(this.normsAssignmentsToolStripMenuItem_Click);
            // 
            // resourcesToolStripMenuItem
            // 
            this.resourcesToolStripMenuItem.Name = "resourcesToolStripMenuItem";
            this.resourcesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.resourcesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.resourcesToolStripMenuItem.Text = "Resources";
            this.resourcesToolStripMenuItem.Click += new System.EventHandler(this.resourcesToolStripMenuItem_Click);
            // 
            // recordsToolStripMenuItem
            // 
            this.recordsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstToolStripMenuItem,
            this.previousToolStripMenuItem,
            this.nextToolStripMenuItem,
            this.lastToolStripMenuItem,
            this.findRecordToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.searchToolStripMenuItem1,
            this.deleteToolStripMenuItem});
            this.recordsToolStripMenuItem.Name = "recordsToolStripMenuItem";
            this.recordsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.recordsToolStripMenuItem.Text = "Re&cords";
            // 
            // firstToolStripMenuItem
            // 
            this.firstToolStripMenuItem.Enabled = false;
            this.firstToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.DataContainer_MoveFirsHS;
            this.firstToolStripMenuItem.Name = "firstToolStripMenuItem";
            this.firstToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.firstToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.firstToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.firstToolStripMenuItem.Text = "&First";
            this.firstToolStripMenuItem.Click += new System.EventHandler(this.firstToolStripMenuItem_Click);
            // 
            // previousToolStripMenuItem
            // 
            this.previousToolStripMenuItem.Enabled = false;
            this.previousToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.DataContainer_MovePreviousHS;
            this.previousToolStripMenuItem.Name = "previousToolStripMenuItem";
            this.previousToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.previousToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.previousToolStripMenuItem.Text = "Pre&vious";
            this.previousToolStripMenuItem.Click += new System.EventHandler(this.previousToolStripMenuItem_Click);
            // 
            // nextToolStripMenuItem
            // 
            this.nextToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.DataContainer_MoveNextHS;
            this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
            this.nextToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.nextToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.nextToolStripMenuItem.Text = "Ne&xt";
            this.nextToolStripMenuItem.Click += new System.EventHandler(this.nextToolStripMenuItem_Click);
            // 
            // lastToolStripMenuItem
            // 
            this.lastToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.DataContainer_MoveLastHS;
            this.lastToolStripMenuItem.Name = "lastToolStripMenuItem";
            this.lastToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.lastToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.lastToolStripMenuItem.Text = "La&st";
            this.lastToolStripMenuItem.Click += new System.EventHandler(this.lastToolStripMenuItem_Click);
            // 
            // findRecordToolStripMenuItem
            // 
            this.findRecordToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.FindHS;
            this.findRecordToolStripMenuItem.Name = "findRecordToolStripMenuItem";
            this.findRecordToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.findRecordToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.findRecordToolStripMenuItem.Text = "Find Re&cord";
            this.findRecordToolStripMenuItem.Click += new System.EventHandler(this.findRecordToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.RefreshDocViewHS;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.refreshToolStripMenuItem.Text = "&Refresh ";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem1
            // 
            this.searchToolStripMenuItem1.Image = global::RateAnalysis.Properties.Resources.ZoomHS;
            this.searchToolStripMenuItem1.Name = "searchToolStripMenuItem1";
            this.searchToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.searchToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.searchToolStripMenuItem1.Text = "Searc&h";
            this.searchToolStripMenuItem1.Click += new System.EventHandler(this.searchToolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.DeleteHS;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Visible = false;
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click_1);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calculatorToolStripMenuItem,
            this.leadCalculatorToolStripMenuItem,
            this.converterToolStripMenuItem,
            this.steelTableToolStripMenuItem,
            this.areaVolumeSurfaceAreaToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "T&ools";
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.Calc;
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.calculatorToolStripMenuItem.Text = "&Calculator";
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // leadCalculatorToolStripMenuItem
            // 
            this.leadCalculatorToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.RadialChartHS;
            this.leadCalculatorToolStripMenuItem.Name = "leadCalculatorToolStripMenuItem";
            this.leadCalculatorToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.leadCalculatorToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.leadCalculatorToolStripMenuItem.Text = "&Lead Calculator";
            this.leadCalculatorToolStripMenuItem.Click += new System.EventHandler(this.leadCalculatorToolStripMenuItem_Click);
            // 
            // converterToolStripMenuItem
            // 
            this.converterToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.UnitsConverter;
            this.converterToolStripMenuItem.Name = "converterToolStripMenuItem";
            this.converterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.converterToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.converterToolStripMenuItem.Text = "&Units Converter";
            this.converterToolStripMenuItem.Click += new System.EventHandler(this.converterToolStripMenuItem_Click);
            // 
            // steelTableToolStripMenuItem
            // 
            this.steelTableToolStripMenuItem.Name = "steelTableToolStripMenuItem";
            this.steelTableToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.steelTableToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.steelTableToolStripMenuItem.Text = "Steel Table";
            this.steelTableToolStripMenuItem.Click += new System.EventHandler(this.steelTableToolStripMenuItem_Click);
            // 
            // areaVolumeSurfaceAreaToolStripMenuItem
            // 
            this.areaVolumeSurfaceAreaToolStripMenuItem.Name = "areaVolumeSurfaceAreaToolStripMenuItem";
            this.areaVolumeSurfaceAreaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.areaVolumeSurfaceAreaToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.areaVolumeSurfaceAreaToolStripMenuItem.Text = "Area Calculator";
            this.areaVolumeSurfaceAreaToolStripMenuItem.Click += new System.EventHandler(this.areaVolumeSurfaceAreaToolStripMenuItem_Click);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.projectInfoToolStripMenuItem,
            this.optionsToolStripMenuItem1,
            this.budgetToolStripMenuItem1,
            this.toolStripMenuItem2,
            this.exportToMSProjectToolStripMenuItem,
            this.synMSProjectToolStripMenuItem,
            this.splitMSPTasksToolStripMenuItem,
            this.toolStripMenuItem10,
            this.clearAllLinksToolStripMenuItem});
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.projectToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.projectToolStripMenuItem.Text = "Pro&ject";
            // 
            // projectInfoToolStripMenuItem
            // 
            this.projectInfoToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.ProjectInfo;
            this.projectInfoToolStripMenuItem.Name = "projectInfoToolStripMenuItem";
            this.projectInfoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.projectInfoToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.projectInfoToolStripMenuItem.Text = "Project &Info";
            this.projectInfoToolStripMenuItem.Click += new System.EventHandler(this.projectInfoToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.Image = global::RateAnalysis.Properties.Resources.propertiesORoptions;
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.optionsToolStripMenuItem1.Size = new System.Drawing.Size(244, 22);
            this.optionsToolStripMenuItem1.Text = "Options...";
            this.optionsToolStripMenuItem1.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // budgetToolStripMenuItem1
            // 
            this.budgetToolStripMenuItem1.Image = global::RateAnalysis.Properties.Resources.coins;
            this.budgetToolStripMenuItem1.Name = "budgetToolStripMenuItem1";
            this.budgetToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.budgetToolStripMenuItem1.Size = new System.Drawing.Size(244, 22);
            this.budgetToolStripMenuItem1.Text = "Budget";
            this.budgetToolStripMenuItem1.Click += new System.EventHandler(this.budgetToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(241, 6);
            // 
            // exportToMSProjectToolStripMenuItem
            // 
            this.exportToMSProjectToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.MSP;
            this.exportToMSProjectToolStripMenuItem.Name = "exportToMSProjectToolStripMenuItem";
            this.exportToMSProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.exportToMSProjectToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.exportToMSProjectToolStripMenuItem.Text = "Export To MS Project New";
            this.exportToMSProjectToolStripMenuItem.Click += new System.EventHandler(this.exportToMSProjectToolStripMenuItem_Click);
            // 
            // synMSProjectToolStripMenuItem
            // 
            this.synMSProjectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromMSProjectToolStripMenuItem,
            this.toMSProjectToolStripMenuItem});
            this.synMSProjectToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.SychronizeListHS;
            this.synMSProjectToolStripMenuItem.Name = "synMSProjectToolStripMenuItem";
            this.synMSProjectToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.synMSProjectToolStripMenuItem.Text = "&Synchronise";
            // 
            // fromMSProjectToolStripMenuItem
            // 
            this.fromMSProjectToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.MSPFrom;
            this.fromMSProjectToolStripMenuItem.Name = "fromMSProjectToolStripMenuItem";
            this.fromMSProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.fromMSProjectToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.fromMSProjectToolStripMenuItem.Text = "From MS Project";
            this.fromMSProjectToolStripMenuItem.Click += new System.EventHandler(this.fromMSProjectToolStripMenuItem_Click);
            // 
            // toMSProjectToolStripMenuItem
            // 
            this.toMSProjectToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.MSPTo;
            this.toMSProjectToolStripMenuItem.Name = "toMSProjectToolStripMenuItem";
            this.toMSProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.toMSProjectToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.toMSProjectToolStripMenuItem.Text = "To MS Project";
            this.toMSProjectToolStripMenuItem.Click += new System.EventHandler(this.toMSProjectToolStripMenuItem_Click);
            // 
            // splitMSPTasksToolStripMenuItem
            // 
            this.splitMSPTasksToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.SplitTask;
            this.splitMSPTasksToolStripMenuItem.Name = "splitMSPTasksToolStripMenuItem";
            this.splitMSPTasksToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.splitMSPTasksToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.splitMSPTasksToolStripMenuItem.Text = "S&plit MSP Tasks";
            this.splitMSPTasksToolStripMenuItem.Click += new System.EventHandler(this.splitMSPTasksToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(241, 6);
            // 
            // clearAllLinksToolStripMenuItem
            // 
            this.clearAllLinksToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.ClearLinks;
            this.clearAllLinksToolStripMenuItem.Name = "clearAllLinksToolStripMenuItem";
            this.clearAllLinksToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.clearAllLinksToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.clearAllLinksToolStripMenuItem.Text = "&Clear All Links";
            this.clearAllLinksToolStripMenuItem.Click += new System.EventHandler(this.clearAllLinksToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.summeryCostToolStripMenuItem,
            this.summeryResourcesToolStripMenuItem,
            this.materialSummeryToolStripMenuItem1,
            this.manpowerSummaryToolStripMenuItem,
            this.summeryMachineryToolStripMenuItem,
            this.toolStripMenuItem6,
            this.machineryMobilizationToolStripMenuItem,
            this.detailRAToolStripMenuItem,
            this.riskAnalysisToolStripMenuItem,
            this.toolStripMenuItem9,
            this.methodToolStripMenuItem,
            this.tenderPriceRecommandationToolStripMenuItem,
            this.toolStripMenuItem7,
            this.budgetToolStripMenuItem2,
            this.budgetDirectCostToolStripMenuItem,
            this.toolStripMenuItem8,
            this.analyzeWithExcelToolStripMenuItem,
            this.cashFlowToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.reportsToolStripMenuItem.Text = "Re&ports";
            this.reportsToolStripMenuItem.Click += new System.EventHandler(this.reportsToolStripMenuItem_Click);
            // 
            // summeryCostToolStripMenuItem
            // 
            this.summeryCostToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.CostSummary1;
            this.summeryCostToolStripMenuItem.Name = "summeryCostToolStripMenuItem";
            this.summeryCostToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Shift)));
            this.summeryCostToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.summeryCostToolStripMenuItem.Text = "Cost Summary";
            this.summeryCostToolStripMenuItem.Click += new System.EventHandler(this.summeryCostToolStripMenuItem_Click);
            // 
            // summeryResourcesToolStripMenuItem
            // 
            this.summeryResourcesToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.ResRpt;
            this.summeryResourcesToolStripMenuItem.Name = "summeryResourcesToolStripMenuItem";
            this.summeryResourcesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Shift)));
            this.summeryResourcesToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.summeryResourcesToolStripMenuItem.Text = "Resources Summary";
            this.summeryResourcesToolStripMenuItem.Click += new System.EventHandler(this.summeryResourcesToolStripMenuItem_Click);
            // 
            // materialSummeryToolStripMenuItem1
            // 
            this.materialSummeryToolStripMenuItem1.Image = global::RateAnalysis.Properties.Resources.MaterialRpt;
            this.materialSummeryToolStripMenuItem1.Name = "materialSummeryToolStripMenuItem1";
            this.materialSummeryToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Shift)));
            this.materialSummeryToolStripMenuItem1.Size = new System.Drawing.Size(285, 22);
            this.materialSummeryToolStripMenuItem1.Text = "Material Summary";
            this.materialSummeryToolStripMenuItem1.Click += new System.EventHandler(this.materialSummeryToolStripMenuItem1_Click);
            // 
            // manpowerSummaryToolStripMenuItem
            // 
            this.manpowerSummaryToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.ManPowRpt;
            this.manpowerSummaryToolStripMenuItem.Name = "manpowerSummaryToolStripMenuItem";
            this.manpowerSummaryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift)));
            this.manpowerSummaryToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.manpowerSummaryToolStripMenuItem.Text = "Manpower Summary";
            this.manpowerSummaryToolStripMenuItem.Click += new System.EventHandler(this.tsbManpowerSummary_Click);
            // 
            // summeryMachineryToolStripMenuItem
            // 
            this.summeryMachineryToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.MachRpt;
            this.summeryMachineryToolStripMenuItem.Name = "summeryMachineryToolStripMenuItem";
            this.summeryMachineryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Shift)));
            this.summeryMachineryToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.summeryMachineryToolStripMenuItem.Text = "Machinery Summary";
            this.summeryMachineryToolStripMenuItem.Click += new System.EventHandler(this.summeryMachineryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(282, 6);
            // 
            // machineryMobilizationToolStripMenuItem
            // 
            this.machineryMobilizationToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.mach_mobilisation;
            this.machineryMobilizationToolStripMenuItem.Name = "machineryMobilizationToolStripMenuItem";
            this.machineryMobilizationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Shift)));
            this.machineryMobilizationToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.machineryMobilizationToolStripMenuItem.Text = "Machinery Mobilization";
            this.machineryMobilizationToolStripMenuItem.Click += new System.EventHandler(this.machineryMobilizationToolStripMenuItem_Click);
            // 
            // detailRAToolStripMenuItem
            // 
            this.detailRAToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.GRAPH11;
            this.detailRAToolStripMenuItem.Name = "detailRAToolStripMenuItem";
            this.detailRAToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Shift)));
            this.detailRAToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.detailRAToolStripMenuItem.Text = "Detail RA";
            this.detailRAToolStripMenuItem.Click += new System.EventHandler(this.detailRAToolStripMenuItem_Click);
            // 
            // riskAnalysisToolStripMenuItem
            // 
            this.riskAnalysisToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.risks;
            this.riskAnalysisToolStripMenuItem.Name = "riskAnalysisToolStripMenuItem";
            this.riskAnalysisToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Shift)));
            this.riskAnalysisToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.riskAnalysisToolStripMenuItem.Text = "Risk Analysis";
            this.riskAnalysisToolStripMenuItem.Click += new System.EventHandler(this.riskAnalysisToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(282, 6);
            // 
            // methodToolStripMenuItem
            // 
            this.methodToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.methodology4;
            this.methodToolStripMenuItem.Name = "methodToolStripMenuItem";
            this.methodToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Shift)));
            this.methodToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.methodToolStripMenuItem.Text = "Methodology";
            this.methodToolStripMenuItem.Click += new System.EventHandler(this.methodToolStripMenuItem_Click);
            // 
            // tenderPriceRecommandationToolStripMenuItem
            // 
            this.tenderPriceRecommandationToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.suggestion2;
            this.tenderPriceRecommandationToolStripMenuItem.Name = "tenderPriceRecommandationToolStripMenuItem";
            this.tenderPriceRecommandationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Shift)));
            this.tenderPriceRecommandationToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.tenderPriceRecommandationToolStripMenuItem.Text = "Tender Price Recommendation";
            this.tenderPriceRecommandationToolStripMenuItem.Click += new System.EventHandler(this.tenderPriceRecommandationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(282, 6);
            // 
            // budgetToolStripMenuItem2
            // 
            this.budgetToolStripMenuItem2.Image = global::RateAnalysis.Properties.Resources.Dollar;
            this.budgetToolStripMenuItem2.Name = "budgetToolStripMenuItem2";
            this.budgetToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Shift)));
            this.budgetToolStripMenuItem2.Size = new System.Drawing.Size(285, 22);
            this.budgetToolStripMenuItem2.Text = "Budget Indirect Cost";
            this.budgetToolStripMenuItem2.Click += new System.EventHandler(this.budgetToolStripMenuItem2_Click);
            // 
            // budgetDirectCostToolStripMenuItem
            // 
            this.budgetDirectCostToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resourceBasedToolStripMenuItem,
            this.taskBasedToolStripMenuItem});
            this.budgetDirectCostToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.BudgetDC;
            this.budgetDirectCostToolStripMenuItem.Name = "budgetDirectCostToolStripMenuItem";
            this.budgetDirectCostToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.budgetDirectCostToolStripMenuItem.Text = "Budget Direct Cost";
            // 
            // resourceBasedToolStripMenuItem
            // 
            this.resourceBasedToolStripMenuItem.Name = "resourceBasedToolStripMenuItem";
            this.resourceBasedToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Alt)));
            this.resourceBasedToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.resourceBasedToolStripMenuItem.Text = "Resource Based";
            this.resourceBasedToolStripMenuItem.Click += new System.EventHandler(this.resourceBasedToolStripMenuItem_Click);
            // 
            // taskBasedToolStripMenuItem
            // 
            this.taskBasedToolStripMenuItem.Name = "taskBasedToolStripMenuItem";
            this.taskBasedToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Alt)));
            this.taskBasedToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.taskBasedToolStripMenuItem.Text = "Task Based";
            this.taskBasedToolStripMenuItem.Click += new System.EventHandler(this.taskBasedToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(282, 6);
            // 
            // analyzeWithExcelToolStripMenuItem
            // 
            this.analyzeWithExcelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.costSummeryToolStripMenuItem,
            this.machinerySummeryToolStripMenuItem,
            this.resourceSummeryToolStripMenuItem,
            this.detailRAToolStripMenuItem1,
            this.budgetToolStripMenuItem});
            this.analyzeWithExcelToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.EXCEL;
            this.analyzeWithExcelToolStripMenuItem.Name = "analyzeWithExcelToolStripMenuItem";
            this.analyzeWithExcelToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.analyzeWithExcelToolStripMenuItem.Text = "Analyze with Excel";
            // 
            // costSummeryToolStripMenuItem
            // 
            this.costSummeryToolStripMenuItem.Name = "costSummeryToolStripMenuItem";
            this.costSummeryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Alt)));
            this.costSummeryToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.costSummeryToolStripMenuItem.Text = "Cost Summary";
            this.costSummeryToolStripMenuItem.Click += new System.EventHandler(this.costSummeryToolStripMenuItem_Click);
            // 
            // machinerySummeryToolStripMenuItem
            // 
            this.machinerySummeryToolStripMenuItem.Name = "machinerySummeryToolStripMenuItem";
            this.machinerySummeryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Alt)));
            this.machinerySummeryToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.machinerySummeryToolStripMenuItem.Text = "Machinery Summary";
            this.machinerySummeryToolStripMenuItem.Click += new System.EventHandler(this.machinerySummeryToolStripMenuItem_Click);
            // 
            // resourceSummeryToolStripMenuItem
            // 
            this.resourceSummeryToolStripMenuItem.Name = "resourceSummeryToolStripMenuItem";
            this.resourceSummeryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Alt)));
            this.resourceSummeryToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.resourceSummeryToolStripMenuItem.Text = "Resources Summary";
            this.resourceSummeryToolStripMenuItem.Click += new System.EventHandler(this.resourceSummeryToolStripMenuItem_Click);
            // 
            // detailRAToolStripMenuItem1
            // 
            this.detailRAToolStripMenuItem1.Name = "detailRAToolStripMenuItem1";
            this.detailRAToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Alt)));
            this.detailRAToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.detailRAToolStripMenuItem1.Text = "Detail RA";
            this.detailRAToolStripMenuItem1.Click += new System.EventHandler(this.detailRAToolStripMenuItem1_Click);
            // 
            // budgetToolStripMenuItem
            // 
            this.budgetToolStripMenuItem.Enabled = false;
            this.budgetToolStripMenuItem.Name = "budgetToolStripMenuItem";
            this.budgetToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Alt)));
            this.budgetToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.budgetToolStripMenuItem.Text = "Budget";
            this.budgetToolStripMenuItem.Visible = false;
            this.budgetToolStripMenuItem.Click += new System.EventHandler(this.budgetToolStripMenuItem_Click_1);
            // 
            // cashFlowToolStripMenuItem
            // 
            this.cashFlowToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.GRAPH04;
            this.cashFlowToolStripMenuItem.Name = "cashFlowToolStripMenuItem";
            this.cashFlowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Alt)));
            this.cashFlowToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.cashFlowToolStripMenuItem.Text = "Cash Flow";
            this.cashFlowToolStripMenuItem.Click += new System.EventHandler(this.cashFlowToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startUpToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.windowToolStripMenuItem.Text = "Window";
            // 
            // startUpToolStripMenuItem
            // 
            this.startUpToolStripMenuItem.Checked = true;
            this.startUpToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.startUpToolStripMenuItem.Name = "startUpToolStripMenuItem";
            this.startUpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.startUpToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.startUpToolStripMenuItem.Text = "StartUp";
            this.startUpToolStripMenuItem.Click += new System.EventHandler(this.startUpToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.indexToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.normsSearchToolStripMenuItem,
            this.toolStripMenuItem4,
            this.aboutRAToolStripMenuItem,
            this.pBDToSqlRefGanaToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "H&elp";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.Help;
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.indexToolStripMenuItem.Text = "&Index";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Image = global::RateAnalysis.Properties.Resources.HelpSearch;
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.searchToolStripMenuItem.Text = "&Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // normsSearchToolStripMenuItem
            // 
            this.normsSearchToolStripMenuItem.Name = "normsSearchToolStripMenuItem";
            this.normsSearchToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Alt)));
            this.normsSearchToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.normsSearchToolStripMenuItem.Text = "&Norms Search";
            this.normsSearchToolStripMenuItem.Click += new System.EventHandler(this.normsSearchToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(194, 6);
            // 
            // aboutRAToolStripMenuItem
            // 
            this.aboutRAToolStripMenuItem.Name = "aboutRAToolStripMenuItem";
            this.aboutRAToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.aboutRAToolStripMenuItem.Text = "&About LORRABEX RA";
            this.aboutRAToolStripMenuItem.Click += new System.EventHandler(this.aboutRAToolStripMenuItem_Click);
            // 
            // visibleToolStripMenuItem
            // 
            this.visibleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raQuantityToolStripMenuItem,
            this.quantityToolStripMenuItem,
            this.marketRateToolStripMenuItem,
            this.linkAssignmentsToolStripMenuItem,
            this.newBOQToolStripMenuItem});
            this.visibleToolStripMenuItem.Name = "visibleToolStripMenuItem";
            this.visibleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.visibleToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.visibleToolStripMenuItem.Text = "InViisible";
            this.visibleToolStripMenuItem.Visible = false;
            // 
            // raQuantityToolStripMenuItem
            // 
            this.raQuantityToolStripMenuItem.Name = "raQuantityToolStripMenuItem";
            this.raQuantityToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Alt)));
            this.raQuantityToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.raQuantityToolStripMenuItem.Text = "RA Quantity";
            this.raQuantityToolStripMenuItem.Click += new System.EventHandler(this.raQuantityToolStripMenuItem_Click);
            // 
            // quantityToolStripMenuItem
            // 
            this.quantityToolStripMenuItem.Name = "quantityToolStripMenuItem";
            this.quantityToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Alt)));
            this.quantityToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.quantityToolStripMenuItem.Text = "Norms Quantity ";
            this.quantityToolStripMenuItem.Visible = false;
            // 
            // marketRateToolStripMenuItem
            // 
            this.marketRateToolStripMenuItem.Name = "marketRateToolStripMenuItem";
            this.marketRateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            this.marketRateToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.marketRateToolStripMenuItem.Text = "Market Rate";
            this.marketRateToolStripMenuItem.Visible = false;
            // 
            // linkAssignmentsToolStripMenuItem
            // 
            this.linkAssignmentsToolStripMenuItem.Name = "linkAssignmentsToolStripMenuItem";
            this.linkAssignmentsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.linkAssignmentsToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.linkAssignmentsToolStripMenuItem.Text = "Link Assisgnments";
            this.linkAssignmentsToolStripMenuItem.Click += new System.EventHandler(this.linkAssignmentsToolStripMenuItem_Click);
            // 
            // newBOQToolStripMenuItem
            // 
            this.newBOQToolStripMenuItem.Name = "newBOQToolStripMenuItem";
            this.newBOQToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
            this.newBOQToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.newBOQToolStripMenuItem.Text = "New BOQ";
            this.newBOQToolStripMenuItem.Click += new System.EventHandler(this.newBOQToolStripMenuItem_Click_1);
            // 
            // tsNavigator
            // 
            this.tsNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.tsNavigator.Enabled = false;
            this.tsNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.helpProvider1.SetHelpKeyword(this.tsNavigator, "2003");
            this.helpProvider1.SetHelpNavigator(this.tsNavigator, System.Windows.Forms.HelpNavigator.TopicId);
            this.tsNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFirst,
            this.tsbtnPrevious,
            this.tsbbtnNext,
            this.tsbbtnLast,
            this.tsGo,
            this.tsbtnGo,
            this.tsbDelete,
            this.tsbFormView,
            this.tsbGridView});
            this.tsNavigator.Location = new System.Drawing.Point(127, 24);
            this.tsNavigator.Name = "tsNavigator";
            this.helpProvider1.SetShowHelp(this.tsNavigator, true);
            this.tsNavigator.Size = new System.Drawing.Size(219, 25);
            this.tsNavigator.TabIndex = 4;
            this.tsNavigator.Text = "toolStrip1";
            // 
            // tsbtnFirst
            // 
            this.tsbtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFirst.Enabled = false;
            this.tsbtnFirst.Image = global::RateAnalysis.Properties.Resources.First;
            this.tsbtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFirst.Name = "tsbtnFirst";
            this.tsbtnFirst.Size = new System.Drawing.Size(23, 22);
            this.tsbtnFirst.Text = "Navigate to First Item: Ctrl + Up Arrow";
            this.tsbtnFirst.Click += new System.EventHandler(this.tsbtnFirst_Click_1);
            // 
            // tsbtnPrevious
            // 
            this.tsbtnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPrevious.Enabled = false;
            this.tsbtnPrevious.Image = global::RateAnalysis.Properties.Resources.Previous;
            this.tsbtnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrevious.Name = "tsbtnPrevious";
            this.tsbtnPrevious.Size = new System.Drawing.Size(23, 22);
            this.tsbtnPrevious.Text = "Navigate to Previous Item: : Ctrl + Left Arrow";
            this.tsbtnPrevious.Click += new System.EventHandler(this.tsbtnPrevious_Click_1);
            // 
            // tsbbtnNext
            // 
            this.tsbbtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbbtnNext.Image = global::RateAnalysis.Properties.Resources.Next;
            this.tsbbtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbbtnNext.Name = "tsbbtnNext";
            this.tsbbtnNext.Size = new System.Drawing.Size(23, 22);
            this.tsbbtnNext.Text = "Navigate to Next Item: : Ctrl + Right Arrow";
            this.tsbbtnNext.Click += new System.EventHandler(this.tsbbtnNext_Click);
            // 
            // tsbbtnLast
            // 
            this.tsbbtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbbtnLast.Image = global::RateAnalysis.Properties.Resources.Last;
            this.tsbbtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbbtnLast.Name = "tsbbtnLast";
            this.tsbbtnLast.Size = new System.Drawing.Size(23, 22);
            this.tsbbtnLast.Text = "Navigate to Last Item: : Ctrl + Down Arrow";
            this.tsbbtnLast.Click += new System.EventHandler(this.tsbbtnLast_Click);
            // 
            // tsGo
            // 
            this.tsGo.Name = "tsGo";
            this.tsGo.Size = new System.Drawing.Size(30, 25);
            this.tsGo.Text = "1";
            this.tsGo.ToolTipText = "Goto Record F6";
            this.tsGo.Validating += new System.ComponentModel.CancelEventHandler(this.tsGo_Validating);
            this.tsGo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsGo_KeyPress);
            // 
            // tsbtnGo
            // 
            this.tsbtnGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGo.Image = global::RateAnalysis.Properties.Resources.GArrow;
            this.tsbtnGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGo.Name = "tsbtnGo";
            this.tsbtnGo.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGo.Text = "GO";
            this.tsbtnGo.Click += new System.EventHandler(this.tsbtnGo_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelete.Image = global::RateAnalysis.Properties.Resources.DeleteHS;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(23, 22);
            this.tsbDelete.Text = "Delete Ctrl+Del";
            this.tsbDelete.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click_1);
            // 
            // tsbFormView
            // 
            this.tsbFormView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFormView.Image = global::RateAnalysis.Properties.Resources.ArrangeWindowsHS;
            this.tsbFormView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFormView.Name = "tsbFormView";
            this.tsbFormView.Size = new System.Drawing.Size(23, 22);
            this.tsbFormView.Text = "Form View Ctrl+Alt+F";
            this.tsbFormView.Click += new System.EventHandler(this.formViewToolStripMenuItem_Click);
            // 
            // tsbGridView
            // 
            this.tsbGridView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGridView.Image = global::RateAnalysis.Properties.Resources.ShowGridlinesHS;
            this.tsbGridView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGridView.Name = "tsbGridView";
            this.tsbGridView.Size = new System.Drawing.Size(23, 22);
            this.tsbGridView.Text = "Grid View Ctrl+Alt+G";
            this.tsbGridView.Click += new System.EventHandler(this.gridViewToolStripMenuItem_Click);
            // 
            // tmLogin
            // 
            this.tmLogin.Interval = 2000;
            this.tmLogin.Tick += new System.EventHandler(this.tmLogin_Tick);
            // 
            // tspTOP
            // 
            this.tspTOP.Controls.Add(this.MenuRA);
            this.tspTOP.Controls.Add(this.tsStandard);
            this.tspTOP.Controls.Add(this.tsNavigator);
            this.tspTOP.Controls.Add(this.tsProjects);
            this.tspTOP.Controls.Add(this.tsReports);
            this.tspTOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.tspTOP.Location = new System.Drawing.Point(0, 0);
            this.tspTOP.Name = "tspTOP";
            this.tspTOP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tspTOP.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tspTOP.Size = new System.Drawing.Size(797, 49);
            // 
            // tsStandard
            // 
            this.tsStandard.Dock = System.Windows.Forms.DockStyle.None;
            this.tsStandard.Enabled = false;
            this.tsStandard.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.helpProvider1.SetHelpKeyword(this.tsStandard, "2003");
            this.helpProvider1.SetHelpNavigator(this.tsStandard, System.Windows.Forms.HelpNavigator.TopicId);
            this.tsStandard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator,
            this.helpToolStripButton,
            this.tsRefresh});
            this.tsStandard.Location = new System.Drawing.Point(3, 24);
            this.tsStandard.Name = "tsStandard";
            this.helpProvider1.SetShowHelp(this.tsStandard, true);
            this.tsStandard.Size = new System.Drawing.Size(124, 25);
            this.tsStandard.TabIndex = 5;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = global::RateAnalysis.Properties.Resources.NewDocumentHS;
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Enabled = false;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.ToolTipText = "Save Ctrl + S";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // tsRefresh
            // 
            this.tsRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRefresh.Image = global::RateAnalysis.Properties.Resources.RefreshDocViewHS;
            this.tsRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsRefresh.Text = "toolStripButton1";
            this.tsRefresh.ToolTipText = "Refresh F5";
            this.tsRefresh.Click += new System.EventHandler(this.tsRefresh_Click);
            // 
            // tsProjects
            // 
            this.tsProjects.Dock = System.Windows.Forms.DockStyle.None;
            this.tsProjects.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsProjects.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbProjInfo,
            this.tsbOptions,
            this.tsbBudget,
            this.tsbExportToMSP,
            this.tsbSynFromMSP,
            this.tsbSynToMSP,
            this.tsbSplitTasks,
            this.tsbClearLinks});
            this.tsProjects.Location = new System.Drawing.Point(346, 24);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(187, 25);
            this.tsProjects.TabIndex = 7;
            // 
            // tsbProjInfo
            // 
            this.tsbProjInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbProjInfo.Image = global::RateAnalysis.Properties.Resources.ProjectInfo;
            this.tsbProjInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProjInfo.Name = "tsbProjInfo";
            this.tsbProjInfo.Size = new System.Drawing.Size(23, 22);
            this.tsbProjInfo.Text = "Project Info Alt+1";
            this.tsbProjInfo.Click += new System.EventHandler(this.projectInfoToolStripMenuItem_Click);
            // 
            // tsbOptions
            // 
            this.tsbOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOptions.Image = global::RateAnalysis.Properties.Resources.propertiesORoptions;
            this.tsbOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOptions.Name = "tsbOptions";
            this.tsbOptions.Size = new System.Drawing.Size(23, 22);
            this.tsbOptions.Text = "Options Alt+2";
            this.tsbOptions.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // tsbBudget
            // 
            this.tsbBudget.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBudget.Image = global::RateAnalysis.Properties.Resources.coins;
            this.tsbBudget.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBudget.Name = "tsbBudget";
            this.tsbBudget.Size = new System.Drawing.Size(23, 22);
            this.tsbBudget.Text = "Budget Alt+3";
            this.tsbBudget.Click += new System.EventHandler(this.budgetToolStripMenuItem1_Click);
            // 
            // tsbExportToMSP
            // 
            this.tsbExportToMSP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExportToMSP.Image = global::RateAnalysis.Properties.Resources.MSP;
            this.tsbExportToMSP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportToMSP.Name = "tsbExportToMSP";
            this.tsbExportToMSP.Size = new System.Drawing.Size(23, 22);
            this.tsbExportToMSP.Text = "Export to MSP Alt+4";
            this.tsbExportToMSP.Click += new System.EventHandler(this.exportToMSProjectToolStripMenuItem_Click);
            // 
            // tsbSynFromMSP
            // 
            this.tsbSynFromMSP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSynFromMSP.Image = global::RateAnalysis.Properties.Resources.MSPFrom;
            this.tsbSynFromMSP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSynFromMSP.Name = "tsbSynFromMSP";
            this.tsbSynFromMSP.Size = new System.Drawing.Size(23, 22);
            this.tsbSynFromMSP.Text = "&Synchronise From MS Project Alt+5";
            this.tsbSynFromMSP.Click += new System.EventHandler(this.fromMSProjectToolStripMenuItem_Click);
            // 
            // tsbSynToMSP
            // 
            this.tsbSynToMSP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSynToMSP.Image = global::RateAnalysis.Properties.Resources.MSPTo;
            this.tsbSynToMSP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSynToMSP.Name = "tsbSynToMSP";
            this.tsbSynToMSP.Size = new System.Drawing.Size(23, 22);
            this.tsbSynToMSP.Text = "Synchronise To MS Project Alt+6";
            this.tsbSynToMSP.Click += new System.EventHandler(this.toMSProjectToolStripMenuItem_Click);
            // 
            // tsbSplitTasks
            // 
            this.tsbSplitTasks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSplitTasks.Image = global::RateAnalysis.Properties.Resources.SplitTask;
            this.tsbSplitTasks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSplitTasks.Name = "tsbSplitTasks";
            this.tsbSplitTasks.Size = new System.Drawing.Size(23, 22);
            this.tsbSplitTasks.Text = "Split Tasks Alt+7";
            this.tsbSplitTasks.Click += new System.EventHandler(this.splitMSPTasksToolStripMenuItem_Click);
            // 
            // tsbClearLinks
            // 
            this.tsbClearLinks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearLinks.Image = global::RateAnalysis.Properties.Resources.ClearLinks;
            this.tsbClearLinks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearLinks.Name = "tsbClearLinks";
            this.tsbClearLinks.Size = new System.Drawing.Size(23, 22);
            this.tsbClearLinks.Text = "Clear All Links Alt+8";
            this.tsbClearLinks.Click += new System.EventHandler(this.clearAllLinksToolStripMenuItem_Click);
            // 
            // tsReports
            // 
            this.tsReports.Dock = System.Windows.Forms.DockStyle.None;
            this.tsReports.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsReports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCostSummary,
            this.tsbResSummary,
            this.tsbMaterialSummary,
            this.tsbManpowerSummary,
            this.tsbMachinerySummary,
            this.tsbMachineryMobilization,
            this.tsbDetailRA,
            this.tsbRiskAnalysis,
            this.tsbMethodology,
            this.tsbPriceSuggestion,
            this.tsbIndirectBudget,
            this.tsvCashFlow});
            this.tsReports.Location = new System.Drawing.Point(533, 24);
            this.tsReports.Name = "tsReports";
            this.tsReports.Size = new System.Drawing.Size(264, 25);
            this.tsReports.TabIndex = 6;
            // 
            // tsbCostSummary
            // 
            this.tsbCostSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCostSummary.Image = global::RateAnalysis.Properties.Resources.CostSummary;
            this.tsbCostSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCostSummary.Name = "tsbCostSummary";
            this.tsbCostSummary.Size = new System.Drawing.Size(23, 22);
            this.tsbCostSummary.Text = "Cost Summary Shift+F2";
            this.tsbCostSummary.Click += new System.EventHandler(this.tsbCostSummary_Click);
            // 
            // tsbResSummary
            // 
            this.tsbResSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbResSummary.Image = global::RateAnalysis.Properties.Resources.ResRpt;
            this.tsbResSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResSummary.Name = "tsbResSummary";
            this.tsbResSummary.Size = new System.Drawing.Size(23, 22);
            this.tsbResSummary.Text = "Resources Summary Shift+F3";
            this.tsbResSummary.Click += new System.EventHandler(this.tsbResSummary_Click);
            // 
            // tsbMaterialSummary
            // 
            this.tsbMaterialSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMaterialSummary.Image = global::RateAnalysis.Properties.Resources.MaterialRpt;
            this.tsbMaterialSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMaterialSummary.Name = "tsbMaterialSummary";
            this.tsbMaterialSummary.Size = new System.Drawing.Size(23, 22);
            this.tsbMaterialSummary.Text = "Material Summary Shift+F4";
            this.tsbMaterialSummary.Click += new System.EventHandler(this.tsbMaterialSummary_Click);
            // 
            // tsbManpowerSummary
            // 
            this.tsbManpowerSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbManpowerSummary.Image = global::RateAnalysis.Properties.Resources.ManPowRpt;
            this.tsbManpowerSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbManpowerSummary.Name = "tsbManpowerSummary";
            this.tsbManpowerSummary.Size = new System.Drawing.Size(23, 22);
            this.tsbManpowerSummary.Text = "Manpower Summary Shift+F5";
            this.tsbManpowerSummary.Click += new System.EventHandler(this.tsbManpowerSummary_Click);
            // 
            // tsbMachinerySummary
            // 
            this.tsbMachinerySummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMachinerySummary.Image = global::RateAnalysis.Properties.Resources.MachRpt;
            this.tsbMachinerySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMachinerySummary.Name = "tsbMachinerySummary";
            this.tsbMachinerySummary.Size = new System.Drawing.Size(23, 22);
            this.tsbMachinerySummary.Text = "Machinery Summary Shift+F6";
            this.tsbMachinerySummary.Click += new System.EventHandler(this.tsbMachinerySummary_Click);
            // 
            // tsbMachineryMobilization
            // 
            this.tsbMachineryMobilization.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMachineryMobilization.Image = global::RateAnalysis.Properties.Resources.mach_mobilisation;
            this.tsbMachineryMobilization.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMachineryMobilization.Name = "tsbMachineryMobilization";
            this.tsbMachineryMobilization.Size = new System.Drawing.Size(23, 22);
            this.tsbMachineryMobilization.Text = "Machinery Mobilization Shift+F7";
            this.tsbMachineryMobilization.Click += new System.EventHandler(this.tsbMachineryMobilization_Click);
            // 
            // tsbDetailRA
            // 
            this.tsbDetailRA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDetailRA.Image = global::RateAnalysis.Properties.Resources.GRAPH11;
            this.tsbDetailRA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetailRA.Name = "tsbDetailRA";
            this.tsbDetailRA.Size = new System.Drawing.Size(23, 22);
            this.tsbDetailRA.Text = "Detail RA Shift+F8";
            this.tsbDetailRA.Click += new System.EventHandler(this.tsbDetailRA_Click);
            // 
            // tsbRiskAnalysis
            // 
            this.tsbRiskAnalysis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRiskAnalysis.Image = global::RateAnalysis.Properties.Resources.risks;
            this.tsbRiskAnalysis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRiskAnalysis.Name = "tsbRiskAnalysis";
            this.tsbRiskAnalysis.Size = new System.Drawing.Size(23, 22);
            this.tsbRiskAnalysis.Text = "Risk Analysis Shift+F9";
            this.tsbRiskAnalysis.Click += new System.EventHandler(this.tsbRiskAnalysis_Click);
            // 
            // tsbMethodology
            // 
            this.tsbMethodology.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMethodology.Image = global::RateAnalysis.Properties.Resources.methodology4;
            this.tsbMethodology.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMethodology.Name = "tsbMethodology";
            this.tsbMethodology.Size = new System.Drawing.Size(23, 22);
            this.tsbMethodology.Text = "Methodology Shift+F10";
            this.tsbMethodology.Click += new System.EventHandler(this.tsbMethodology_Click);
            // 
            // tsbPriceSuggestion
            // 
            this.tsbPriceSuggestion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPriceSuggestion.Image = global::RateAnalysis.Properties.Resources.suggestion2;
            this.tsbPriceSuggestion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPriceSuggestion.Name = "tsbPriceSuggestion";
            this.tsbPriceSuggestion.Size = new System.Drawing.Size(23, 22);
            this.tsbPriceSuggestion.Text = "Tender Price Recommendation Shift+F11";
            this.tsbPriceSuggestion.Click += new System.EventHandler(this.tsbPriceSuggestion_Click);
            // 
            // tsbIndirectBudget
            // 
            this.tsbIndirectBudget.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIndirectBudget.Image = global::RateAnalysis.Properties.Resources.Dollar;
            this.tsbIndirectBudget.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIndirectBudget.Name = "tsbIndirectBudget";
            this.tsbIndirectBudget.Size = new System.Drawing.Size(23, 22);
            this.tsbIndirectBudget.Text = "Indirect Budget Shift+F12";
            this.tsbIndirectBudget.Click += new System.EventHandler(this.tsbIndirectBudget_Click);
            // 
            // tsvCashFlow
            // 
            this.tsvCashFlow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsvCashFlow.Image = global::RateAnalysis.Properties.Resources.GRAPH04;
            this.tsvCashFlow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsvCashFlow.Name = "tsvCashFlow";
            this.tsvCashFlow.Size = new System.Drawing.Size(23, 22);
            this.tsvCashFlow.Text = "Cash Flow Alt+F10";
            this.tsvCashFlow.Click += new System.EventHandler(this.tsvCashFlow_Click);
            // 
            // tspRight
            // 
            this.tspRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.tspRight.Location = new System.Drawing.Point(797, 49);
            this.tspRight.Name = "tspRight";
            this.tspRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tspRight.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tspRight.Size = new System.Drawing.Size(0, 434);
            // 
            // tspLeft
            // 
            this.tspLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.tspLeft.Location = new System.Drawing.Point(0, 49);
            this.tspLeft.Name = "tspLeft";
            this.tspLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tspLeft.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tspLeft.Size = new System.Drawing.Size(0, 434);
            // 
            // tspBottom
            // 
            this.tspBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tspBottom.Location = new System.Drawing.Point(0, 483);
            this.tspBottom.Name = "tspBottom";
            this.tspBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tspBottom.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tspBottom.Size = new System.Drawing.Size(797, 0);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // stsRAMenu
            // 
            this.stsRAMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsProgress,
            this.tsLabelStatus});
            this.stsRAMenu.Location = new System.Drawing.Point(0, 461);
            this.stsRAMenu.Name = "stsRAMenu";
            this.stsRAMenu.Size = new System.Drawing.Size(797, 22);
            this.stsRAMenu.TabIndex = 6;
            // 
            // tsProgress
            // 
            this.tsProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsProgress.Name = "tsProgress";
            this.tsProgress.Size = new System.Drawing.Size(100, 16);
            // 
            // tsLabelStatus
            // 
            this.tsLabelStatus.Name = "tsLabelStatus";
            this.tsLabelStatus.Size = new System.Drawing.Size(38, 17);
            this.tsLabelStatus.Text = "Ready";
            // 
            // bgwRAMenuLoad
            // 
            this.bgwRAMenuLoad.WorkerReportsProgress = true;
            this.bgwRAMenuLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRAMenuLoad_DoWork);
            this.bgwRAMenuLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRAMenuLoad_RunWorkerCompleted);
            this.bgwRAMenuLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "BrameNex.chm";
            // 
            // bgwReports
            // 
            this.bgwReports.WorkerReportsProgress = true;
            this.bgwReports.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwReports_DoWork);
            this.bgwReports.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwReports_RunWorkerCompleted);
            this.bgwReports.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // bgwMSExp
            // 
            this.bgwMSExp.WorkerReportsProgress = true;
            this.bgwMSExp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMSExp_DoWork);
            this.bgwMSExp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMSExp_RunWorkerCompleted);
            this.bgwMSExp.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // bgwOpenProj
            // 
            this.bgwOpenProj.WorkerReportsProgress = true;
            this.bgwOpenProj.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwOpenProj_DoWork);
            this.bgwOpenProj.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwOpenProj_RunWorkerCompleted);
            this.bgwOpenProj.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // bgwSyncMSP
            // 
            this.bgwSyncMSP.WorkerReportsProgress = true;
            this.bgwSyncMSP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSyncMSP_DoWork);
            this.bgwSyncMSP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSyncMSP_RunWorkerCompleted);
            this.bgwSyncMSP.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // bgwClearLinks
            // 
            this.bgwClearLinks.WorkerReportsProgress = true;
            this.bgwClearLinks.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwClearLinks_DoWork);
            this.bgwClearLinks.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwClearLinks_RunWorkerCompleted);
            this.bgwClearLinks.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // bgwXlCostSummary
            // 
            this.bgwXlCostSummary.WorkerReportsProgress = true;
            this.bgwXlCostSummary.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwXlCostSummary_DoWork);
            this.bgwXlCostSummary.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwXlCostSummary_RunWorkerCompleted);
            this.bgwXlCostSummary.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // bgwXlMachinerySummary
            // 
            this.bgwXlMachinerySummary.WorkerReportsProgress = true;
            this.bgwXlMachinerySummary.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwXlMachinerySummary_DoWork);
            this.bgwXlMachinerySummary.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwXlMachinerySummary_RunWorkerCompleted);
            this.bgwXlMachinerySummary.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // bgwXlResourceSummary
            // 
            this.bgwXlResourceSummary.WorkerReportsProgress = true;
            this.bgwXlResourceSummary.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwXlResourceSummary_DoWork);
            this.bgwXlResourceSummary.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwXlResourceSummary_RunWorkerCompleted);
            this.bgwXlResourceSummary.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // bgwXlDetailRA
            // 
            this.bgwXlDetailRA.WorkerReportsProgress = true;
            this.bgwXlDetailRA.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwXlDetailRA_DoWork);
            this.bgwXlDetailRA.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwXlDetailRA_RunWorkerCompleted);
            this.bgwXlDetailRA.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // pBDToSqlRefGanaToolStripMenuItem
            // 
            this.pBDToSqlRefGanaToolStripMenuItem.Name = "pBDToSqlRefGanaToolStripMenuItem";
            this.pBDToSqlRefGanaToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.pBDToSqlRefGanaToolStripMenuItem.Text = "PBD to Sql RefGana";
            this.pBDToSqlRefGanaToolStripMenuItem.Click += new System.EventHandler(this.pBDToSqlRefGanaToolStripMenuItem_Click);
            // 
            // RAMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 483);
            this.Controls.Add(this.stsRAMenu);
            this.Controls.Add(this.tspBottom);
            this.Controls.Add(this.tspLeft);
            this.Controls.Add(this.tspRight);
            this.Controls.Add(this.tspTOP);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.MenuRA;
            this.Name = "RAMenu";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.RAMenu_Load);
            this.MenuRA.ResumeLayout(false);
            this.MenuRA.PerformLayout();
            this.tsNavigator.ResumeLayout(false);
            this.tsNavigator.PerformLayout();
            this.tspTOP.ResumeLayout(false);
            this.tspTOP.PerformLayout();
            this.tsStandard.ResumeLayout(false);
            this.tsStandard.PerformLayout();
            this.tsProjects.ResumeLayout(false);
            this.tsProjects.PerformLayout();
            this.tsReports.ResumeLayout(false);
            this.tsReports.PerformLayout();
            this.stsRAMenu.ResumeLayout(false);
            this.stsRAMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
