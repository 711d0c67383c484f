namespace RateAnalysis
{
    partial class FilterBoq
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterBoq));
            this.dgtcRemarks = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtcQty = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtcResItem = new System.Windows.Forms.DataGridTextBoxColumn();
            this.ttpFilterBoq = new System.Windows.Forms.ToolTip(this.components);
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.HideStrip = new System.Windows.Forms.ToolStripButton();
            this.tsTreeView = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tstvRefresh = new System.Windows.Forms.ToolStripButton();
            this.tvBOQ = new System.Windows.Forms.TreeView();
            this.cmsTreeViewBOQ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editRemoveTVCMI = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlFormView = new System.Windows.Forms.Panel();
            this.spcBOQFV1 = new System.Windows.Forms.SplitContainer();
            this.spcImgSeparator = new System.Windows.Forms.SplitContainer();
            this.grbBOQ = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtMethod = new System.Windows.Forms.TextBox();
            this.lblMethodology = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCA = new System.Windows.Forms.TextBox();
            this.txtPercentage = new System.Windows.Forms.TextBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tblBoq1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSrNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtActivityBrief = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRAQty = new System.Windows.Forms.TextBox();
            this.txtSection = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPriceRef = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRARate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.btnABOQ = new System.Windows.Forms.Button();
            this.pbBOQ = new System.Windows.Forms.PictureBox();
            this.spcBOQFV2 = new System.Windows.Forms.SplitContainer();
            this.grbNorms = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgNorms = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.CalcLead = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.carriageCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uldNRes = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.btnFormula = new System.Windows.Forms.Button();
            this.pbResource = new System.Windows.Forms.PictureBox();
            this.gbCopyNorms = new System.Windows.Forms.GroupBox();
            this.txtBOQSearch = new System.Windows.Forms.TextBox();
            this.lblBOQSearch = new System.Windows.Forms.Label();
            this.ndlLinkBOQ = new System.Windows.Forms.ComboBox();
            this.chkLink = new System.Windows.Forms.CheckBox();
            this.rbDataBase = new System.Windows.Forms.RadioButton();
            this.btnCopy = new System.Windows.Forms.Button();
            this.cmbActivityBrief = new System.Windows.Forms.ComboBox();
            this.rbcurProject = new System.Windows.Forms.RadioButton();
            this.btnANorm = new System.Windows.Forms.Button();
            this.gbResources = new System.Windows.Forms.GroupBox();
            this.spcRess = new System.Windows.Forms.SplitContainer();
            this.txtResitem = new System.Windows.Forms.TextBox();
            this.lblResCurrency = new System.Windows.Forms.Label();
            this.btnAddRes = new System.Windows.Forms.Button();
            this.btnAddNewRes = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbResource = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnMoreRes = new System.Windows.Forms.Button();
            this.tcAllResources = new System.Windows.Forms.TabControl();
            this.tbpTask = new System.Windows.Forms.TabPage();
            this.dgvResources = new System.Windows.Forms.DataGridView();
            this.Resource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cat = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fuel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutPut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Life = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbpProj = new System.Windows.Forms.TabPage();
            this.dgvProjRes = new System.Windows.Forms.DataGridView();
            this.resIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resItemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resCatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeOrBrandDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resUnitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resLPHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resLeadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resLeadRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resBasicCostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resLifeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resOutputDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.leafLetDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.reCalcRentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resRemarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.applicationOfResourceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resMaintCostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.image1DataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.resourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.newDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbpAllRes = new System.Windows.Forms.TabPage();
            this.dgvAllResources = new System.Windows.Forms.DataGridView();
            this.resIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resItemDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resCatDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeOrBrandDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resUnitDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resLPHDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resLeadDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resLeadRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resBasicCostDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resLifeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resOutputDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.leafLetDataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.reCalcRentDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resRemarksDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resMaintCostDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.applicationOfResourceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text1DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number1DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number2DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number3DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.image1DataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.resourcesBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.btnARes = new System.Windows.Forms.Button();
            this.pnlGridView = new System.Windows.Forms.Panel();
            this.dgvBOQ = new System.Windows.Forms.DataGridView();
            this.SrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActivityBrief = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Section = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceRefDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pricedescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.durationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finishDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.predecessorsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bOQBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bgwTreeView = new System.ComponentModel.BackgroundWorker();
            this.bgwBindData = new System.ComponentModel.BackgroundWorker();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.imgTimer = new System.Windows.Forms.Timer(this.components);
            this.bgwLoad = new System.ComponentModel.BackgroundWorker();
            this.bgwSave = new System.ComponentModel.BackgroundWorker();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cmsTreeViewBOQ.SuspendLayout();
            this.pnlFormView.SuspendLayout();
            this.spcBOQFV1.Panel1.SuspendLayout();
            this.spcBOQFV1.Panel2.SuspendLayout();
            this.spcBOQFV1.SuspendLayout();
            this.spcImgSeparator.Panel1.SuspendLayout();
            this.spcImgSeparator.Panel2.SuspendLayout();
            this.spcImgSeparator.SuspendLayout();
            this.grbBOQ.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblBoq1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBOQ)).BeginInit();
            this.spcBOQFV2.Panel1.SuspendLayout();
            this.spcBOQFV2.Panel2.SuspendLayout();
            this.spcBOQFV2.SuspendLayout();
            this.grbNorms.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNorms)).BeginInit();
            this.CalcLead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uldNRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResource)).BeginInit();
            this.gbCopyNorms.SuspendLayout();
            this.gbResources.SuspendLayout();
            this.spcRess.Panel1.SuspendLayout();
            this.spcRess.Panel2.SuspendLayout();
            this.spcRess.SuspendLayout();
            this.tcAllResources.SuspendLayout();
            this.tbpTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResources)).BeginInit();
            this.tbpProj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDataSetBindingSource)).BeginInit();
            this.tbpAllRes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesBindingSource1)).BeginInit();
            this.pnlGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBOQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOQBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgtcRemarks
            // 
            this.dgtcRemarks.Format = "";
            this.dgtcRemarks.FormatInfo = null;
            this.dgtcRemarks.MappingName = "NormsRemarks";
            this.dgtcRemarks.Width = 150;
            // 
            // dgtcQty
            // 
            this.dgtcQty.Format = "";
            this.dgtcQty.FormatInfo = null;
            this.dgtcQty.HeaderText = "Quantity";
            this.dgtcQty.MappingName = "NormsQty";
            this.dgtcQty.Width = 75;
            // 
            // dgtcResItem
            // 
            this.dgtcResItem.Format = "";
            this.dgtcResItem.FormatInfo = null;
            this.dgtcResItem.HeaderText = "Resource";
            this.dgtcResItem.MappingName = "ResItem";
            this.dgtcResItem.Width = 120;
            // 
            // txtFormula
            // 
            this.txtFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider1.SetHelpKeyword(this.txtFormula, "FilterBOQ.html#formulabar");
            this.helpProvider1.SetHelpNavigator(this.txtFormula, System.Windows.Forms.HelpNavigator.Topic);
            this.txtFormula.Location = new System.Drawing.Point(0, 4);
            this.txtFormula.Name = "txtFormula";
            this.helpProvider1.SetShowHelp(this.txtFormula, true);
            this.txtFormula.Size = new System.Drawing.Size(99, 20);
            this.txtFormula.TabIndex = 45;
            this.ttpFilterBoq.SetToolTip(this.txtFormula, "Formula Syntax:  [TaskNo]*Factor + [TaskNo]*Factor + etc...\r\n\r\nExample:   [2]*0.5+[" +
                    "1]*0.2");
            this.txtFormula.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFormula_KeyPress);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.splitContainer1, "2113");
            this.helpProvider1.SetHelpNavigator(this.splitContainer1, System.Windows.Forms.HelpNavigator.TopicId);
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.tvBOQ);
            this.splitContainer1.Panel1MinSize = 40;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlFormView);
            this.splitContainer1.Panel2.Controls.Add(this.pnlGridView);
            this.helpProvider1.SetShowHelp(this.splitContainer1, true);
            this.splitContainer1.Size = new System.Drawing.Size(992, 595);
            this.splitContainer1.SplitterDistance = 170;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.helpProvider1.SetHelpKeyword(this.toolStrip1, "2187");
            this.helpProvider1.SetHelpNavigator(this.toolStrip1, System.Windows.Forms.HelpNavigator.TopicId);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HideStrip,
            this.tsTreeView,
            this.toolStripButton1,
            this.tstvRefresh});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.helpProvider1.SetShowHelp(this.toolStrip1, true);
            this.toolStrip1.Size = new System.Drawing.Size(166, 25);
            this.toolStrip1.TabIndex = 42;
            // 
            // HideStrip
            // 
            this.HideStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HideStrip.Image = global::RateAnalysis.Properties.Resources.PushpinHS;
            this.HideStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HideStrip.Name = "HideStrip";
            this.HideStrip.Size = new System.Drawing.Size(23, 22);
            this.HideStrip.Text = "Hide";
            this.HideStrip.Click += new System.EventHandler(this.HideStrip_Click);
            // 
            // tsTreeView
            // 
            this.tsTreeView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsTreeView.Image = global::RateAnalysis.Properties.Resources.Minus;
            this.tsTreeView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTreeView.Name = "tsTreeView";
            this.tsTreeView.Size = new System.Drawing.Size(23, 22);
            this.tsTreeView.Text = "Collapse All";
            this.tsTreeView.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::RateAnalysis.Properties.Resources.Plus;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Expand All";
            this.toolStripButton1.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
            // 
            // tstvRefresh
            // 
            this.tstvRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstvRefresh.Image = global::RateAnalysis.Properties.Resources.RefreshDocViewHS;
            this.tstvRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tstvRefresh.Name = "tstvRefresh";
            this.tstvRefresh.Size = new System.Drawing.Size(23, 22);
            this.tstvRefresh.Text = "Refresh TreeView";
            this.tstvRefresh.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // tvBOQ
            // 
            this.tvBOQ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvBOQ.ContextMenuStrip = this.cmsTreeViewBOQ;
            this.helpProvider1.SetHelpKeyword(this.tvBOQ, "2187");
            this.helpProvider1.SetHelpNavigator(this.tvBOQ, System.Windows.Forms.HelpNavigator.TopicId);
            this.tvBOQ.Location = new System.Drawing.Point(0, 27);
            this.tvBOQ.Name = "tvBOQ";
            this.helpProvider1.SetShowHelp(this.tvBOQ, true);
            this.tvBOQ.Size = new System.Drawing.Size(166, 561);
            this.tvBOQ.TabIndex = 41;
            this.tvBOQ.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBOQ_AfterSelect);
            this.tvBOQ.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvBOQ_BeforeSelect);
            this.tvBOQ.Click += new System.EventHandler(this.tvBOQ_Click);
            // 
            // cmsTreeViewBOQ
            // 
            this.cmsTreeViewBOQ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editRemoveTVCMI,
            this.refreshToolStripMenuItem,
            this.toolStripMenuItem1,
            this.expandAllToolStripMenuItem,
            this.collapseAllToolStripMenuItem,
            this.expandToolStripMenuItem,
            this.collapseToolStripMenuItem});
            this.cmsTreeViewBOQ.Name = "contextMenuStrip1";
            this.cmsTreeViewBOQ.Size = new System.Drawing.Size(148, 142);
            // 
            // editRemoveTVCMI
            // 
            this.editRemoveTVCMI.Name = "editRemoveTVCMI";
            this.editRemoveTVCMI.Size = new System.Drawing.Size(147, 22);
            this.editRemoveTVCMI.Text = "&Add/Remove";
            this.editRemoveTVCMI.Click += new System.EventHandler(this.addTVCMI_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.refreshToolStripMenuItem.Text = "&Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(144, 6);
            // 
            // expandAllToolStripMenuItem
            // 
            this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
            this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.expandAllToolStripMenuItem.Text = "&Expand All";
            this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
            // 
            // collapseAllToolStripMenuItem
            // 
            this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.collapseAllToolStripMenuItem.Text = "&Collapse All";
            this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
            // 
            // expandToolStripMenuItem
            // 
            this.expandToolStripMenuItem.Name = "expandToolStripMenuItem";
            this.expandToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.expandToolStripMenuItem.Text = "E&xpand";
            this.expandToolStripMenuItem.Click += new System.EventHandler(this.expandToolStripMenuItem_Click);
            // 
            // collapseToolStripMenuItem
            // 
            this.collapseToolStripMenuItem.Name = "collapseToolStripMenuItem";
            this.collapseToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.collapseToolStripMenuItem.Text = "C&ollapse";
            this.collapseToolStripMenuItem.Click += new System.EventHandler(this.collapseToolStripMenuItem_Click);
            // 
            // pnlFormView
            // 
            this.pnlFormView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlFormView.Controls.Add(this.spcBOQFV1);
            this.pnlFormView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFormView.Location = new System.Drawing.Point(0, 0);
            this.pnlFormView.Name = "pnlFormView";
            this.pnlFormView.Size = new System.Drawing.Size(817, 591);
            this.pnlFormView.TabIndex = 4;
            // 
            // spcBOQFV1
            // 
            this.spcBOQFV1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spcBOQFV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcBOQFV1.Location = new System.Drawing.Point(0, 0);
            this.spcBOQFV1.Name = "spcBOQFV1";
            this.spcBOQFV1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcBOQFV1.Panel1
            // 
            this.spcBOQFV1.Panel1.Controls.Add(this.spcImgSeparator);
            this.spcBOQFV1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // spcBOQFV1.Panel2
            // 
            this.spcBOQFV1.Panel2.Controls.Add(this.spcBOQFV2);
            this.spcBOQFV1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spcBOQFV1.Size = new System.Drawing.Size(813, 587);
            this.spcBOQFV1.SplitterDistance = 120;
            this.spcBOQFV1.SplitterWidth = 2;
            this.spcBOQFV1.TabIndex = 0;
            // 
            // spcImgSeparator
            // 
            this.spcImgSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spcImgSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcImgSeparator.Location = new System.Drawing.Point(0, 0);
            this.spcImgSeparator.Name = "spcImgSeparator";
            // 
            // spcImgSeparator.Panel1
            // 
            this.spcImgSeparator.Panel1.Controls.Add(this.grbBOQ);
            this.spcImgSeparator.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // spcImgSeparator.Panel2
            // 
            this.spcImgSeparator.Panel2.Controls.Add(this.pbBOQ);
            this.spcImgSeparator.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spcImgSeparator.Size = new System.Drawing.Size(813, 120);
            this.spcImgSeparator.SplitterDistance = 700;
            this.spcImgSeparator.SplitterWidth = 1;
            this.spcImgSeparator.TabIndex = 0;
            // 
            // grbBOQ
            // 
            this.grbBOQ.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.grbBOQ.Controls.Add(this.tableLayoutPanel2);
            this.grbBOQ.Controls.Add(this.tableLayoutPanel1);
            this.grbBOQ.Controls.Add(this.tblBoq1);
            this.grbBOQ.Controls.Add(this.btnABOQ);
            this.grbBOQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbBOQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider1.SetHelpKeyword(this.grbBOQ, "2011");
            this.helpProvider1.SetHelpNavigator(this.grbBOQ, System.Windows.Forms.HelpNavigator.TopicId);
            this.grbBOQ.Location = new System.Drawing.Point(0, 0);
            this.grbBOQ.Name = "grbBOQ";
            this.helpProvider1.SetShowHelp(this.grbBOQ, true);
            this.grbBOQ.Size = new System.Drawing.Size(696, 116);
            this.grbBOQ.TabIndex = 39;
            this.grbBOQ.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.txtMethod, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblMethodology, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 81);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(690, 32);
            this.tableLayoutPanel2.TabIndex = 46;
            // 
            // txtMethod
            // 
            this.txtMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.helpProvider1.SetHelpKeyword(this.txtMethod, "FilterBOQ.html#Method");
            this.helpProvider1.SetHelpNavigator(this.txtMethod, System.Windows.Forms.HelpNavigator.Topic);
            this.txtMethod.Location = new System.Drawing.Point(63, 3);
            this.txtMethod.Multiline = true;
            this.txtMethod.Name = "txtMethod";
            this.txtMethod.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtMethod, true);
            this.txtMethod.Size = new System.Drawing.Size(624, 26);
            this.txtMethod.TabIndex = 21;
            this.txtMethod.Enter += new System.EventHandler(this.txtMethod_Enter);
            this.txtMethod.Leave += new System.EventHandler(this.txtActivityBrief_Leave);
            // 
            // lblMethodology
            // 
            this.lblMethodology.AutoSize = true;
            this.lblMethodology.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMethodology.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblMethodology.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.lblMethodology, "2139");
            this.helpProvider1.SetHelpNavigator(this.lblMethodology, System.Windows.Forms.HelpNavigator.TopicId);
            this.lblMethodology.Location = new System.Drawing.Point(3, 0);
            this.lblMethodology.Name = "lblMethodology";
            this.helpProvider1.SetShowHelp(this.lblMethodology, true);
            this.lblMethodology.Size = new System.Drawing.Size(54, 32);
            this.lblMethodology.TabIndex = 7;
            this.lblMethodology.Text = "Method";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtCA, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPercentage, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDesc, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 55);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(690, 26);
            this.tableLayoutPanel1.TabIndex = 45;
            // 
            // txtCA
            // 
            this.txtCA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtCA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCA.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.txtCA, "FilterBOQ.html#");
            this.helpProvider1.SetHelpNavigator(this.txtCA, System.Windows.Forms.HelpNavigator.Topic);
            this.txtCA.Location = new System.Drawing.Point(593, 3);
            this.txtCA.Name = "txtCA";
            this.txtCA.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.txtCA, true);
            this.txtCA.Size = new System.Drawing.Size(94, 20);
            this.txtCA.TabIndex = 43;
            this.txtCA.TabStop = false;
            this.txtCA.Text = "Contract Amount";
            this.txtCA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtCA_MouseClick);
            // 
            // txtPercentage
            // 
            this.txtPercentage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtPercentage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPercentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPercentage.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.txtPercentage, "FilterBOQ.html#");
            this.helpProvider1.SetHelpNavigator(this.txtPercentage, System.Windows.Forms.HelpNavigator.Topic);
            this.txtPercentage.Location = new System.Drawing.Point(533, 3);
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.txtPercentage, true);
            this.txtPercentage.Size = new System.Drawing.Size(54, 20);
            this.txtPercentage.TabIndex = 40;
            this.txtPercentage.TabStop = false;
            this.txtPercentage.Text = "Get %age";
            this.txtPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercentage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPercentage_MouseClick);
            // 
            // txtDesc
            // 
            this.txtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDesc.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.txtDesc, "FilterBOQ.html#Description");
            this.helpProvider1.SetHelpNavigator(this.txtDesc, System.Windows.Forms.HelpNavigator.Topic);
            this.txtDesc.Location = new System.Drawing.Point(63, 3);
            this.txtDesc.MaxLength = 1000;
            this.txtDesc.Name = "txtDesc";
            this.helpProvider1.SetShowHelp(this.txtDesc, true);
            this.txtDesc.Size = new System.Drawing.Size(464, 20);
            this.txtDesc.TabIndex = 20;
            this.txtDesc.Enter += new System.EventHandler(this.txtDesc_Enter);
            this.txtDesc.Leave += new System.EventHandler(this.txtActivityBrief_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label15, "2203");
            this.helpProvider1.SetHelpNavigator(this.label15, System.Windows.Forms.HelpNavigator.TopicId);
            this.label15.Location = new System.Drawing.Point(3, 0);
            this.label15.Name = "label15";
            this.helpProvider1.SetShowHelp(this.label15, true);
            this.label15.Size = new System.Drawing.Size(54, 26);
            this.label15.TabIndex = 8;
            this.label15.Text = "Description";
            // 
            // tblBoq1
            // 
            this.tblBoq1.ColumnCount = 9;
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.69128F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.15436F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.15436F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 144F));
            this.tblBoq1.Controls.Add(this.txtSrNo, 0, 1);
            this.tblBoq1.Controls.Add(this.label1, 0, 0);
            this.tblBoq1.Controls.Add(this.txtActivityBrief, 1, 1);
            this.tblBoq1.Controls.Add(this.label8, 8, 0);
            this.tblBoq1.Controls.Add(this.label2, 1, 0);
            this.tblBoq1.Controls.Add(this.label7, 6, 0);
            this.tblBoq1.Controls.Add(this.txtRAQty, 8, 1);
            this.tblBoq1.Controls.Add(this.txtSection, 2, 1);
            this.tblBoq1.Controls.Add(this.label3, 2, 0);
            this.tblBoq1.Controls.Add(this.txtPriceRef, 3, 1);
            this.tblBoq1.Controls.Add(this.label6, 5, 0);
            this.tblBoq1.Controls.Add(this.label4, 3, 0);
            this.tblBoq1.Controls.Add(this.txtRARate, 6, 1);
            this.tblBoq1.Controls.Add(this.label5, 4, 0);
            this.tblBoq1.Controls.Add(this.txtUnit, 4, 1);
            this.tblBoq1.Controls.Add(this.txtQuantity, 5, 1);
            this.tblBoq1.Controls.Add(this.txtAmount, 7, 1);
            this.tblBoq1.Controls.Add(this.lblAmount, 7, 0);
            this.tblBoq1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblBoq1.Location = new System.Drawing.Point(3, 16);
            this.tblBoq1.Margin = new System.Windows.Forms.Padding(0);
            this.tblBoq1.Name = "tblBoq1";
            this.tblBoq1.RowCount = 2;
            this.tblBoq1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblBoq1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tblBoq1.Size = new System.Drawing.Size(690, 39);
            this.tblBoq1.TabIndex = 44;
            // 
            // txtSrNo
            // 
            this.txtSrNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSrNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txtSrNo.ForeColor = System.Drawing.Color.Black;
            this.txtSrNo.Location = new System.Drawing.Point(3, 16);
            this.txtSrNo.Name = "txtSrNo";
            this.txtSrNo.ReadOnly = true;
            this.txtSrNo.Size = new System.Drawing.Size(29, 20);
            this.txtSrNo.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "SrNo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtActivityBrief
            // 
            this.txtActivityBrief.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActivityBrief.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtActivityBrief.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.txtActivityBrief, "FilterBOQ.html#BOQTask");
            this.helpProvider1.SetHelpNavigator(this.txtActivityBrief, System.Windows.Forms.HelpNavigator.Topic);
            this.txtActivityBrief.Location = new System.Drawing.Point(38, 16);
            this.txtActivityBrief.MaxLength = 50;
            this.txtActivityBrief.Name = "txtActivityBrief";
            this.helpProvider1.SetShowHelp(this.txtActivityBrief, true);
            this.txtActivityBrief.Size = new System.Drawing.Size(118, 20);
            this.txtActivityBrief.TabIndex = 11;
            this.txtActivityBrief.Enter += new System.EventHandler(this.txtActivityBrief_Enter);
            this.txtActivityBrief.Leave += new System.EventHandler(this.txtActivityBrief_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label8, "2165");
            this.helpProvider1.SetHelpNavigator(this.label8, System.Windows.Forms.HelpNavigator.TopicId);
            this.label8.Location = new System.Drawing.Point(548, 0);
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, true);
            this.label8.Size = new System.Drawing.Size(139, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "RAQt&y";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label8.Enter += new System.EventHandler(this.label8_Enter);
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label2, "2105");
            this.helpProvider1.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.TopicId);
            this.label2.Location = new System.Drawing.Point(38, 0);
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, true);
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "BOQ/Task Item";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label7, "2166");
            this.helpProvider1.SetHelpNavigator(this.label7, System.Windows.Forms.HelpNavigator.TopicId);
            this.label7.Location = new System.Drawing.Point(388, 0);
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, true);
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "RA Rate";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtRAQty
            // 
            this.txtRAQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRAQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtRAQty.ForeColor = System.Drawing.Color.Red;
            this.helpProvider1.SetHelpKeyword(this.txtRAQty, "FilterBOQ.html#Quantity");
            this.helpProvider1.SetHelpNavigator(this.txtRAQty, System.Windows.Forms.HelpNavigator.Topic);
            this.txtRAQty.Location = new System.Drawing.Point(548, 16);
            this.txtRAQty.Name = "txtRAQty";
            this.helpProvider1.SetShowHelp(this.txtRAQty, true);
            this.txtRAQty.Size = new System.Drawing.Size(139, 20);
            this.txtRAQty.TabIndex = 16;
            this.txtRAQty.Text = "100.00";
            this.txtRAQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRAQty.Enter += new System.EventHandler(this.txtRAQty_Enter);
            this.txtRAQty.Leave += new System.EventHandler(this.txtRAQty_Leave);
            // 
            // txtSection
            // 
            this.txtSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSection.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.txtSection, "FilterBOQ.html#Group");
            this.helpProvider1.SetHelpNavigator(this.txtSection, System.Windows.Forms.HelpNavigator.Topic);
            this.txtSection.Location = new System.Drawing.Point(162, 16);
            this.txtSection.MaxLength = 50;
            this.txtSection.Name = "txtSection";
            this.helpProvider1.SetShowHelp(this.txtSection, true);
            this.txtSection.Size = new System.Drawing.Size(47, 20);
            this.txtSection.TabIndex = 12;
            this.txtSection.Enter += new System.EventHandler(this.txtSection_Enter);
            this.txtSection.Leave += new System.EventHandler(this.txtActivityBrief_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label3, "2126");
            this.helpProvider1.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.TopicId);
            this.label3.Location = new System.Drawing.Point(162, 0);
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, true);
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Group";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtPriceRef
            // 
            this.txtPriceRef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPriceRef.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.txtPriceRef, "FilterBOQ.html#Outline");
            this.helpProvider1.SetHelpNavigator(this.txtPriceRef, System.Windows.Forms.HelpNavigator.Topic);
            this.txtPriceRef.Location = new System.Drawing.Point(215, 16);
            this.txtPriceRef.MaxLength = 20;
            this.txtPriceRef.Name = "txtPriceRef";
            this.helpProvider1.SetShowHelp(this.txtPriceRef, true);
            this.txtPriceRef.Size = new System.Drawing.Size(47, 20);
            this.txtPriceRef.TabIndex = 13;
            this.txtPriceRef.Enter += new System.EventHandler(this.txtSection_Enter);
            this.txtPriceRef.Leave += new System.EventHandler(this.txtActivityBrief_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label6, "2163");
            this.helpProvider1.SetHelpNavigator(this.label6, System.Windows.Forms.HelpNavigator.TopicId);
            this.label6.Location = new System.Drawing.Point(318, 0);
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, true);
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Quantity";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label4, "2150");
            this.helpProvider1.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.TopicId);
            this.label4.Location = new System.Drawing.Point(215, 0);
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, true);
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Out Line";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtRARate
            // 
            this.txtRARate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRARate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtRARate.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.txtRARate, "FilterBOQ.html#RAaRate");
            this.helpProvider1.SetHelpNavigator(this.txtRARate, System.Windows.Forms.HelpNavigator.Topic);
            this.txtRARate.Location = new System.Drawing.Point(388, 16);
            this.txtRARate.MaxLength = 20;
            this.txtRARate.Name = "txtRARate";
            this.txtRARate.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.txtRARate, true);
            this.txtRARate.Size = new System.Drawing.Size(54, 20);
            this.txtRARate.TabIndex = 16;
            this.txtRARate.TabStop = false;
            this.txtRARate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label5, "2188");
            this.helpProvider1.SetHelpNavigator(this.label5, System.Windows.Forms.HelpNavigator.TopicId);
            this.label5.Location = new System.Drawing.Point(268, 0);
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, true);
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Unit";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtUnit
            // 
            this.txtUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUnit.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.txtUnit, "FilterBOQ.html#Unit");
            this.helpProvider1.SetHelpNavigator(this.txtUnit, System.Windows.Forms.HelpNavigator.Topic);
            this.txtUnit.Location = new System.Drawing.Point(268, 16);
            this.txtUnit.MaxLength = 20;
            this.txtUnit.Name = "txtUnit";
            this.helpProvider1.SetShowHelp(this.txtUnit, true);
            this.txtUnit.Size = new System.Drawing.Size(44, 20);
            this.txtUnit.TabIndex = 14;
            this.txtUnit.Enter += new System.EventHandler(this.txtSection_Enter);
            this.txtUnit.Leave += new System.EventHandler(this.txtActivityBrief_Leave);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtQuantity.ForeColor = System.Drawing.Color.Navy;
            this.helpProvider1.SetHelpKeyword(this.txtQuantity, "FilterBOQ.html#Quantity");
            this.helpProvider1.SetHelpNavigator(this.txtQuantity, System.Windows.Forms.HelpNavigator.Topic);
            this.txtQuantity.Location = new System.Drawing.Point(318, 16);
            this.txtQuantity.MaxLength = 20;
            this.txtQuantity.Name = "txtQuantity";
            this.helpProvider1.SetShowHelp(this.txtQuantity, true);
            this.txtQuantity.Size = new System.Drawing.Size(64, 20);
            this.txtQuantity.TabIndex = 15;
            this.txtQuantity.Text = "1";
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity.Enter += new System.EventHandler(this.txtSection_Enter);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            // 
            // txtAmount
            // 
            this.txtAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAmount.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.txtAmount, "FilterBOQ.html#Amount");
            this.helpProvider1.SetHelpNavigator(this.txtAmount, System.Windows.Forms.HelpNavigator.Topic);
            this.txtAmount.Location = new System.Drawing.Point(448, 16);
            this.txtAmount.MaxLength = 20;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.txtAmount, true);
            this.txtAmount.Size = new System.Drawing.Size(94, 20);
            this.txtAmount.TabIndex = 18;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblAmount.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.lblAmount, "2098");
            this.helpProvider1.SetHelpNavigator(this.lblAmount, System.Windows.Forms.HelpNavigator.TopicId);
            this.lblAmount.Location = new System.Drawing.Point(448, 0);
            this.lblAmount.Name = "lblAmount";
            this.helpProvider1.SetShowHelp(this.lblAmount, true);
            this.lblAmount.Size = new System.Drawing.Size(94, 13);
            this.lblAmount.TabIndex = 16;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnABOQ
            // 
            this.btnABOQ.BackColor = System.Drawing.Color.SlateGray;
            this.btnABOQ.FlatAppearance.BorderSize = 0;
            this.btnABOQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnABOQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.btnABOQ.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.helpProvider1.SetHelpKeyword(this.btnABOQ, "2002");
            this.helpProvider1.SetHelpNavigator(this.btnABOQ, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnABOQ.Location = new System.Drawing.Point(0, -6);
            this.btnABOQ.Name = "btnABOQ";
            this.helpProvider1.SetShowHelp(this.btnABOQ, true);
            this.btnABOQ.Size = new System.Drawing.Size(81, 21);
            this.btnABOQ.TabIndex = 30;
            this.btnABOQ.TabStop = false;
            this.btnABOQ.Text = "&Tasks/BOQ";
            this.btnABOQ.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnABOQ.UseVisualStyleBackColor = false;
            this.btnABOQ.Click += new System.EventHandler(this.btnABOQ_Click);
            // 
            // pbBOQ
            // 
            this.pbBOQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBOQ.Location = new System.Drawing.Point(0, 0);
            this.pbBOQ.Name = "pbBOQ";
            this.pbBOQ.Size = new System.Drawing.Size(100, 100);
            this.pbBOQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBOQ.TabIndex = 1;
            this.pbBOQ.TabStop = false;
            // 
            // spcBOQFV2
            // 
            this.spcBOQFV2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spcBOQFV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcBOQFV2.Location = new System.Drawing.Point(0, 0);
            this.spcBOQFV2.Name = "spcBOQFV2";
            this.spcBOQFV2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcBOQFV2.Panel1
            // 
            this.spcBOQFV2.Panel1.Controls.Add(this.grbNorms);
            this.spcBOQFV2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // spcBOQFV2.Panel2
            // 
            this.spcBOQFV2.Panel2.Controls.Add(this.gbResources);
            this.spcBOQFV2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spcBOQFV2.Size = new System.Drawing.Size(813, 465);
            this.spcBOQFV2.SplitterDistance = 199;
            this.spcBOQFV2.SplitterWidth = 2;
            this.spcBOQFV2.TabIndex = 0;
            // 
            // grbNorms
            // 
            this.grbNorms.BackColor = System.Drawing.Color.DimGray;
            this.grbNorms.Controls.Add(this.splitContainer2);
            this.grbNorms.Controls.Add(this.gbCopyNorms);
            this.grbNorms.Controls.Add(this.btnANorm);
            this.grbNorms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.grbNorms, "2029");
            this.helpProvider1.SetHelpNavigator(this.grbNorms, System.Windows.Forms.HelpNavigator.TopicId);
            this.grbNorms.Location = new System.Drawing.Point(0, 0);
            this.grbNorms.Name = "grbNorms";
            this.helpProvider1.SetShowHelp(this.grbNorms, true);
            this.grbNorms.Size = new System.Drawing.Size(809, 195);
            this.grbNorms.TabIndex = 0;
            this.grbNorms.TabStop = false;
            this.grbNorms.Text = "           ";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 48);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dgNorms);
            this.splitContainer2.Panel1.Controls.Add(this.uldNRes);
            this.splitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.btnFormula);
            this.splitContainer2.Panel2.Controls.Add(this.txtFormula);
            this.splitContainer2.Panel2.Controls.Add(this.pbResource);
            this.splitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer2.Size = new System.Drawing.Size(803, 144);
            this.splitContainer2.SplitterDistance = 696;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 58;
            this.splitContainer2.SplitterMoving += new System.Windows.Forms.SplitterCancelEventHandler(this.splitContainer2_SplitterMoving);
            // 
            // dgNorms
            // 
            this.dgNorms.ContextMenuStrip = this.CalcLead;
            this.dgNorms.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.dgNorms.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgNorms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.dgNorms, "2017");
            this.helpProvider1.SetHelpNavigator(this.dgNorms, System.Windows.Forms.HelpNavigator.TopicId);
            this.helpProvider1.SetHelpString(this.dgNorms, "");
            this.dgNorms.Location = new System.Drawing.Point(0, 0);
            this.dgNorms.Name = "dgNorms";
            this.helpProvider1.SetShowHelp(this.dgNorms, true);
            this.dgNorms.Size = new System.Drawing.Size(692, 140);
            this.dgNorms.TabIndex = 2;
            this.dgNorms.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.dgNorms.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.dgNorms_BeforeSelectChange);
            this.dgNorms.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.dgNorms_BeforeCellUpdate);
            this.dgNorms.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.dgNorms_BeforeRowUpdate);
            this.dgNorms.MouseEnter += new System.EventHandler(this.dgNorms_MouseEnter);
            this.dgNorms.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.dgNorms_BeforeEnterEditMode);
            this.dgNorms.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgNorms_MouseMove);
            this.dgNorms.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgNorms_CellChange);
            this.dgNorms.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.dgNorms_AfterRowUpdate_1);
            this.dgNorms.AfterRowsDeleted += new System.EventHandler(this.dgNorms_AfterRowsDeleted);
            // 
            // CalcLead
            // 
            this.CalcLead.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.carriageCalculatorToolStripMenuItem,
            this.outputCalculatorToolStripMenuItem});
            this.CalcLead.Name = "CalcLead";
            this.CalcLead.Size = new System.Drawing.Size(178, 48);
            // 
            // carriageCalculatorToolStripMenuItem
            // 
            this.carriageCalculatorToolStripMenuItem.Name = "carriageCalculatorToolStripMenuItem";
            this.carriageCalculatorToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.carriageCalculatorToolStripMenuItem.Text = "Carriage Calculator";
            this.carriageCalculatorToolStripMenuItem.Click += new System.EventHandler(this.carriageCalculatorToolStripMenuItem_Click);
            // 
            // outputCalculatorToolStripMenuItem
            // 
            this.outputCalculatorToolStripMenuItem.Name = "outputCalculatorToolStripMenuItem";
            this.outputCalculatorToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.outputCalculatorToolStripMenuItem.Text = "Output Calaculator";
            this.outputCalculatorToolStripMenuItem.Click += new System.EventHandler(this.outputCalculatorToolStripMenuItem_Click);
            // 
            // uldNRes
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uldNRes.DisplayLayout.Appearance = appearance1;
            this.uldNRes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uldNRes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.uldNRes.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uldNRes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.uldNRes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uldNRes.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.uldNRes.DisplayLayout.MaxColScrollRegions = 1;
            this.uldNRes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uldNRes.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uldNRes.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.uldNRes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uldNRes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.uldNRes.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uldNRes.DisplayLayout.Override.CellAppearance = appearance20;
            this.uldNRes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uldNRes.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.uldNRes.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.uldNRes.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.uldNRes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uldNRes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.uldNRes.DisplayLayout.Override.RowAppearance = appearance23;
            this.uldNRes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uldNRes.DisplayLayout.Override.TemplateAddRowAppearance = appearance2;
            this.uldNRes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uldNRes.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.uldNRes.Location = new System.Drawing.Point(91, 73);
            this.uldNRes.Name = "uldNRes";
            this.uldNRes.Size = new System.Drawing.Size(427, 80);
            this.uldNRes.TabIndex = 1;
            this.uldNRes.Text = "ultraDropDown1";
            this.uldNRes.Visible = false;
            // 
            // btnFormula
            // 
            this.btnFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormula.BackColor = System.Drawing.SystemColors.Control;
            this.helpProvider1.SetHelpKeyword(this.btnFormula, "FilterBOQ.html#");
            this.helpProvider1.SetHelpNavigator(this.btnFormula, System.Windows.Forms.HelpNavigator.Topic);
            this.btnFormula.Location = new System.Drawing.Point(0, 27);
            this.btnFormula.Name = "btnFormula";
            this.helpProvider1.SetShowHelp(this.btnFormula, true);
            this.btnFormula.Size = new System.Drawing.Size(99, 23);
            this.btnFormula.TabIndex = 46;
            this.btnFormula.Text = "Evaluate Formula";
            this.btnFormula.UseVisualStyleBackColor = false;
            this.btnFormula.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // pbResource
            // 
            this.pbResource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbResource.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbResource.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbResource.Location = new System.Drawing.Point(1, 53);
            this.pbResource.Name = "pbResource";
            this.pbResource.Size = new System.Drawing.Size(100, 100);
            this.pbResource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbResource.TabIndex = 44;
            this.pbResource.TabStop = false;
            this.pbResource.Tag = "";
            this.pbResource.DoubleClick += new System.EventHandler(this.pbResource_DoubleClick);
            // 
            // gbCopyNorms
            // 
            this.gbCopyNorms.Controls.Add(this.txtBOQSearch);
            this.gbCopyNorms.Controls.Add(this.lblBOQSearch);
            this.gbCopyNorms.Controls.Add(this.ndlLinkBOQ);
            this.gbCopyNorms.Controls.Add(this.chkLink);
            this.gbCopyNorms.Controls.Add(this.rbDataBase);
            this.gbCopyNorms.Controls.Add(this.btnCopy);
            this.gbCopyNorms.Controls.Add(this.cmbActivityBrief);
            this.gbCopyNorms.Controls.Add(this.rbcurProject);
            this.gbCopyNorms.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCopyNorms.ForeColor = System.Drawing.Color.White;
            this.gbCopyNorms.Location = new System.Drawing.Point(3, 16);
            this.gbCopyNorms.Name = "gbCopyNorms";
            this.gbCopyNorms.Size = new System.Drawing.Size(803, 32);
            this.gbCopyNorms.TabIndex = 42;
            this.gbCopyNorms.TabStop = false;
            this.gbCopyNorms.Text = "Copy Norms";
            this.gbCopyNorms.Enter += new System.EventHandler(this.gbCopyNorms_Enter_1);
            // 
            // txtBOQSearch
            // 
            this.helpProvider1.SetHelpKeyword(this.txtBOQSearch, "FilterBOQ.html#search2");
            this.helpProvider1.SetHelpNavigator(this.txtBOQSearch, System.Windows.Forms.HelpNavigator.Topic);
            this.txtBOQSearch.Location = new System.Drawing.Point(253, 8);
            this.txtBOQSearch.Name = "txtBOQSearch";
            this.helpProvider1.SetShowHelp(this.txtBOQSearch, true);
            this.txtBOQSearch.Size = new System.Drawing.Size(59, 20);
            this.txtBOQSearch.TabIndex = 52;
            this.txtBOQSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtResitem_KeyPress);
            this.txtBOQSearch.TextChanged += new System.EventHandler(this.txtBOQSearch_TextChanged);
            // 
            // lblBOQSearch
            // 
            this.lblBOQSearch.AutoSize = true;
            this.lblBOQSearch.ForeColor = System.Drawing.Color.White;
            this.helpProvider1.SetHelpKeyword(this.lblBOQSearch, "2207");
            this.helpProvider1.SetHelpNavigator(this.lblBOQSearch, System.Windows.Forms.HelpNavigator.TopicId);
            this.lblBOQSearch.Location = new System.Drawing.Point(208, 11);
            this.lblBOQSearch.Name = "lblBOQSearch";
            this.helpProvider1.SetShowHelp(this.lblBOQSearch, true);
            this.lblBOQSearch.Size = new System.Drawing.Size(41, 13);
            this.lblBOQSearch.TabIndex = 57;
            this.lblBOQSearch.Text = "Search";
            // 
            // ndlLinkBOQ
            // 
            this.ndlLinkBOQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ndlLinkBOQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ndlLinkBOQ.FormatString = "N0";
            this.helpProvider1.SetHelpKeyword(this.ndlLinkBOQ, "FilterBOQ.html#");
            this.helpProvider1.SetHelpNavigator(this.ndlLinkBOQ, System.Windows.Forms.HelpNavigator.Topic);
            this.ndlLinkBOQ.Location = new System.Drawing.Point(748, 8);
            this.ndlLinkBOQ.Name = "ndlLinkBOQ";
            this.helpProvider1.SetShowHelp(this.ndlLinkBOQ, true);
            this.ndlLinkBOQ.Size = new System.Drawing.Size(49, 21);
            this.ndlLinkBOQ.TabIndex = 56;
            // 
            // chkLink
            // 
            this.chkLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLink.AutoSize = true;
            this.chkLink.ForeColor = System.Drawing.Color.White;
            this.helpProvider1.SetHelpKeyword(this.chkLink, "FilterBOQ.html#");
            this.helpProvider1.SetHelpNavigator(this.chkLink, System.Windows.Forms.HelpNavigator.Topic);
            this.chkLink.Location = new System.Drawing.Point(686, 10);
            this.chkLink.Name = "chkLink";
            this.helpProvider1.SetShowHelp(this.chkLink, true);
            this.chkLink.Size = new System.Drawing.Size(59, 17);
            this.chkLink.TabIndex = 55;
            this.chkLink.Text = "&LinkTo";
            this.chkLink.UseVisualStyleBackColor = true;
            this.chkLink.CheckedChanged += new System.EventHandler(this.chkLink_CheckedChanged);
            // 
            // rbDataBase
            // 
            this.rbDataBase.AutoSize = true;
            this.rbDataBase.Checked = true;
            this.rbDataBase.ForeColor = System.Drawing.Color.White;
            this.helpProvider1.SetHelpKeyword(this.rbDataBase, "FilterBOQ.html#fromwholeDB");
            this.helpProvider1.SetHelpNavigator(this.rbDataBase, System.Windows.Forms.HelpNavigator.Topic);
            this.rbDataBase.Location = new System.Drawing.Point(93, 10);
            this.rbDataBase.Name = "rbDataBase";
            this.helpProvider1.SetShowHelp(this.rbDataBase, true);
            this.rbDataBase.Size = new System.Drawing.Size(100, 17);
            this.rbDataBase.TabIndex = 51;
            this.rbDataBase.TabStop = true;
            this.rbDataBase.Text = "From Whole DB";
            this.rbDataBase.UseVisualStyleBackColor = true;
            this.rbDataBase.CheckedChanged += new System.EventHandler(this.rbDataBase_CheckedChanged);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCopy.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.btnCopy, "FilterBOQ.html#done");
            this.helpProvider1.SetHelpNavigator(this.btnCopy, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCopy.Location = new System.Drawing.Point(633, 7);
            this.btnCopy.Name = "btnCopy";
            this.helpProvider1.SetShowHelp(this.btnCopy, true);
            this.btnCopy.Size = new System.Drawing.Size(41, 23);
            this.btnCopy.TabIndex = 54;
            this.btnCopy.Text = "Do&ne";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // cmbActivityBrief
            // 
            this.cmbActivityBrief.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbActivityBrief.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActivityBrief.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cmbActivityBrief, "FilterBOQ.html#Description1");
            this.helpProvider1.SetHelpNavigator(this.cmbActivityBrief, System.Windows.Forms.HelpNavigator.Topic);
            this.cmbActivityBrief.Location = new System.Drawing.Point(314, 7);
            this.cmbActivityBrief.Name = "cmbActivityBrief";
            this.helpProvider1.SetShowHelp(this.cmbActivityBrief, true);
            this.cmbActivityBrief.Size = new System.Drawing.Size(310, 21);
            this.cmbActivityBrief.TabIndex = 53;
            // 
            // rbcurProject
            // 
            this.rbcurProject.AutoSize = true;
            this.rbcurProject.BackColor = System.Drawing.Color.Transparent;
            this.rbcurProject.ForeColor = System.Drawing.Color.White;
            this.helpProvider1.SetHelpKeyword(this.rbcurProject, "FilterBOQ.html#forcurproject");
            this.helpProvider1.SetHelpNavigator(this.rbcurProject, System.Windows.Forms.HelpNavigator.Topic);
            this.rbcurProject.Location = new System.Drawing.Point(5, 12);
            this.rbcurProject.Name = "rbcurProject";
            this.helpProvider1.SetShowHelp(this.rbcurProject, true);
            this.rbcurProject.Size = new System.Drawing.Size(85, 17);
            this.rbcurProject.TabIndex = 50;
            this.rbcurProject.Text = "From Curr Prj";
            this.rbcurProject.UseVisualStyleBackColor = false;
            this.rbcurProject.CheckedChanged += new System.EventHandler(this.rbcurProject_CheckedChanged);
            // 
            // btnANorm
            // 
            this.btnANorm.BackColor = System.Drawing.Color.SlateGray;
            this.btnANorm.CausesValidation = false;
            this.btnANorm.FlatAppearance.BorderSize = 0;
            this.btnANorm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnANorm.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.btnANorm.ForeColor = System.Drawing.Color.White;
            this.helpProvider1.SetHelpKeyword(this.btnANorm, "2204");
            this.helpProvider1.SetHelpNavigator(this.btnANorm, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnANorm.Location = new System.Drawing.Point(-3, -5);
            this.btnANorm.Name = "btnANorm";
            this.helpProvider1.SetShowHelp(this.btnANorm, true);
            this.btnANorm.Size = new System.Drawing.Size(127, 22);
            this.btnANorm.TabIndex = 41;
            this.btnANorm.TabStop = false;
            this.btnANorm.Text = "&Assignments/Norms";
            this.btnANorm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnANorm.UseVisualStyleBackColor = false;
            this.btnANorm.Click += new System.EventHandler(this.btnANorm_Click);
            // 
            // gbResources
            // 
            this.gbResources.BackColor = System.Drawing.Color.DimGray;
            this.gbResources.Controls.Add(this.spcRess);
            this.gbResources.Controls.Add(this.btnARes);
            this.gbResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbResources.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.helpProvider1.SetHelpKeyword(this.gbResources, "2118");
            this.helpProvider1.SetHelpNavigator(this.gbResources, System.Windows.Forms.HelpNavigator.TopicId);
            this.gbResources.Location = new System.Drawing.Point(0, 0);
            this.gbResources.Name = "gbResources";
            this.helpProvider1.SetShowHelp(this.gbResources, true);
            this.gbResources.Size = new System.Drawing.Size(809, 260);
            this.gbResources.TabIndex = 7;
            this.gbResources.TabStop = false;
            this.gbResources.Enter += new System.EventHandler(this.gbResources_Enter);
            this.gbResources.Leave += new System.EventHandler(this.gbResources_Leave);
            // 
            // spcRess
            // 
            this.spcRess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcRess.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spcRess.Location = new System.Drawing.Point(3, 16);
            this.spcRess.Name = "spcRess";
            this.spcRess.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcRess.Panel1
            // 
            this.spcRess.Panel1.Controls.Add(this.txtResitem);
            this.spcRess.Panel1.Controls.Add(this.lblResCurrency);
            this.spcRess.Panel1.Controls.Add(this.btnAddRes);
            this.spcRess.Panel1.Controls.Add(this.btnAddNewRes);
            this.spcRess.Panel1.Controls.Add(this.label21);
            this.spcRess.Panel1.Controls.Add(this.cmbResource);
            this.spcRess.Panel1.Controls.Add(this.label20);
            this.spcRess.Panel1.Controls.Add(this.btnMoreRes);
            // 
            // spcRess.Panel2
            // 
            this.spcRess.Panel2.Controls.Add(this.tcAllResources);
            this.spcRess.Panel2MinSize = 20;
            this.spcRess.Size = new System.Drawing.Size(803, 241);
            this.spcRess.SplitterDistance = 25;
            this.spcRess.SplitterWidth = 1;
            this.spcRess.TabIndex = 106;
            // 
            // txtResitem
            // 
            this.txtResitem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.helpProvider1.SetHelpKeyword(this.txtResitem, "FilterBOQ.html#search3");
            this.helpProvider1.SetHelpNavigator(this.txtResitem, System.Windows.Forms.HelpNavigator.Topic);
            this.txtResitem.Location = new System.Drawing.Point(51, 0);
            this.txtResitem.Name = "txtResitem";
            this.helpProvider1.SetShowHelp(this.txtResitem, true);
            this.txtResitem.Size = new System.Drawing.Size(66, 20);
            this.txtResitem.TabIndex = 100;
            this.txtResitem.Leave += new System.EventHandler(this.txtResitem_Leave);
            this.txtResitem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtResitem_KeyPress);
            this.txtResitem.TextChanged += new System.EventHandler(this.txtResitem_TextChanged);
            // 
            // lblResCurrency
            // 
            this.lblResCurrency.AutoSize = true;
            this.lblResCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblResCurrency.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblResCurrency.Location = new System.Drawing.Point(699, 3);
            this.lblResCurrency.Name = "lblResCurrency";
            this.lblResCurrency.Size = new System.Drawing.Size(86, 13);
            this.lblResCurrency.TabIndex = 105;
            this.lblResCurrency.Text = "All Rates in USD";
            // 
            // btnAddRes
            // 
            this.btnAddRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAddRes.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.btnAddRes, "FilterBOQ.html#attach");
            this.helpProvider1.SetHelpNavigator(this.btnAddRes, System.Windows.Forms.HelpNavigator.Topic);
            this.btnAddRes.Location = new System.Drawing.Point(537, -1);
            this.btnAddRes.Name = "btnAddRes";
            this.helpProvider1.SetShowHelp(this.btnAddRes, true);
            this.btnAddRes.Size = new System.Drawing.Size(51, 21);
            this.btnAddRes.TabIndex = 102;
            this.btnAddRes.Text = "Attac&h";
            this.btnAddRes.UseVisualStyleBackColor = true;
            this.btnAddRes.Click += new System.EventHandler(this.btnAddRes_Click);
            // 
            // btnAddNewRes
            // 
            this.btnAddNewRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAddNewRes.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.btnAddNewRes, "FilterBOQ.html#new");
            this.helpProvider1.SetHelpNavigator(this.btnAddNewRes, System.Windows.Forms.HelpNavigator.Topic);
            this.btnAddNewRes.Location = new System.Drawing.Point(589, -1);
            this.btnAddNewRes.Name = "btnAddNewRes";
            this.helpProvider1.SetShowHelp(this.btnAddNewRes, true);
            this.btnAddNewRes.Size = new System.Drawing.Size(51, 21);
            this.btnAddNewRes.TabIndex = 103;
            this.btnAddNewRes.Text = "Ne&w";
            this.btnAddNewRes.UseVisualStyleBackColor = true;
            this.btnAddNewRes.Click += new System.EventHandler(this.btnAddNewRes_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.helpProvider1.SetHelpKeyword(this.label21, "2173");
            this.label21.Location = new System.Drawing.Point(126, 4);
            this.label21.Name = "label21";
            this.helpProvider1.SetShowHelp(this.label21, true);
            this.label21.Size = new System.Drawing.Size(53, 13);
            this.label21.TabIndex = 35;
            this.label21.Text = "Resource";
            // 
            // cmbResource
            // 
            this.cmbResource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbResource.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cmbResource, "FilterBOQ.html#Resources3");
            this.helpProvider1.SetHelpNavigator(this.cmbResource, System.Windows.Forms.HelpNavigator.Topic);
            this.cmbResource.Location = new System.Drawing.Point(182, -2);
            this.cmbResource.Name = "cmbResource";
            this.helpProvider1.SetShowHelp(this.cmbResource, true);
            this.cmbResource.Size = new System.Drawing.Size(354, 21);
            this.cmbResource.TabIndex = 101;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.helpProvider1.SetHelpKeyword(this.label20, "2209");
            this.helpProvider1.SetHelpNavigator(this.label20, System.Windows.Forms.HelpNavigator.TopicId);
            this.label20.Location = new System.Drawing.Point(4, 4);
            this.label20.Name = "label20";
            this.helpProvider1.SetShowHelp(this.label20, true);
            this.label20.Size = new System.Drawing.Size(41, 13);
            this.label20.TabIndex = 34;
            this.label20.Text = "Search";
            // 
            // btnMoreRes
            // 
            this.btnMoreRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnMoreRes.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.btnMoreRes, "FilterBOQ.html#more");
            this.helpProvider1.SetHelpNavigator(this.btnMoreRes, System.Windows.Forms.HelpNavigator.Topic);
            this.btnMoreRes.Location = new System.Drawing.Point(640, 0);
            this.btnMoreRes.Name = "btnMoreRes";
            this.helpProvider1.SetShowHelp(this.btnMoreRes, true);
            this.btnMoreRes.Size = new System.Drawing.Size(56, 21);
            this.btnMoreRes.TabIndex = 39;
            this.btnMoreRes.Text = "More...";
            this.btnMoreRes.UseVisualStyleBackColor = true;
            this.btnMoreRes.Visible = false;
            this.btnMoreRes.Click += new System.EventHandler(this.btnMoreRes_Click);
            // 
            // tcAllResources
            // 
            this.tcAllResources.Controls.Add(this.tbpTask);
            this.tcAllResources.Controls.Add(this.tbpProj);
            this.tcAllResources.Controls.Add(this.tbpAllRes);
            this.tcAllResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.tcAllResources, "2010");
            this.helpProvider1.SetHelpNavigator(this.tcAllResources, System.Windows.Forms.HelpNavigator.TopicId);
            this.tcAllResources.ItemSize = new System.Drawing.Size(125, 18);
            this.tcAllResources.Location = new System.Drawing.Point(0, 0);
            this.tcAllResources.Name = "tcAllResources";
            this.tcAllResources.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tcAllResources, true);
            this.tcAllResources.Size = new System.Drawing.Size(803, 215);
            this.tcAllResources.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcAllResources.TabIndex = 4;
            this.tcAllResources.SelectedIndexChanged += new System.EventHandler(this.tcAllResources_SelectedIndexChanged);
            // 
            // tbpTask
            // 
            this.tbpTask.Controls.Add(this.dgvResources);
            this.tbpTask.Location = new System.Drawing.Point(4, 22);
            this.tbpTask.Name = "tbpTask";
            this.tbpTask.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTask.Size = new System.Drawing.Size(795, 189);
            this.tbpTask.TabIndex = 0;
            this.tbpTask.Text = "Task/BOQ Resources";
            this.tbpTask.UseVisualStyleBackColor = true;
            // 
            // dgvResources
            // 
            this.dgvResources.AllowUserToAddRows = false;
            this.dgvResources.AllowUserToDeleteRows = false;
            this.dgvResources.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgvResources.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResources.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Resource,
            this.MB,
            this.Cat,
            this.Unit,
            this.Rate,
            this.Fuel,
            this.Lead,
            this.LRate,
            this.OutPut,
            this.BCost,
            this.Life,
            this.CRate,
            this.ResId});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResources.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.dgvResources, "2015");
            this.helpProvider1.SetHelpNavigator(this.dgvResources, System.Windows.Forms.HelpNavigator.TopicId);
            this.dgvResources.Location = new System.Drawing.Point(3, 3);
            this.dgvResources.Name = "dgvResources";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResources.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvResources.RowHeadersWidth = 20;
            this.dgvResources.RowTemplate.Height = 18;
            this.dgvResources.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.helpProvider1.SetShowHelp(this.dgvResources, true);
            this.dgvResources.Size = new System.Drawing.Size(789, 183);
            this.dgvResources.TabIndex = 3;
            this.dgvResources.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvResources_CellBeginEdit);
            this.dgvResources.Enter += new System.EventHandler(this.dgvResources_Enter);
            this.dgvResources.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResources_CellEndEdit);
            this.dgvResources.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.dgvResources_CellStateChanged);
            this.dgvResources.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResources_CellEndEdit);
            this.dgvResources.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvResources_DataError);
            this.dgvResources.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResources_CellEnter);
            this.dgvResources.SelectionChanged += new System.EventHandler(this.dgvResources_SelectionChanged_1);
            // 
            // Resource
            // 
            this.Resource.HeaderText = "Resource";
            this.Resource.Name = "Resource";
            this.Resource.Width = 150;
            // 
            // MB
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.MB.DefaultCellStyle = dataGridViewCellStyle9;
            this.MB.HeaderText = "Make/Brand";
            this.MB.Name = "MB";
            this.MB.Width = 70;
            // 
            // Cat
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.Cat.DefaultCellStyle = dataGridViewCellStyle10;
            this.Cat.DropDownWidth = 10;
            this.Cat.HeaderText = "Category";
            this.Cat.Items.AddRange(new object[] {
            "Material",
            "Labour",
            "Machinery",
            "LumpSum"});
            this.Cat.Name = "Cat";
            this.Cat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Cat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Cat.Width = 60;
            // 
            // Unit
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.Unit.DefaultCellStyle = dataGridViewCellStyle11;
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Unit.Width = 40;
            // 
            // Rate
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle12.Format = "#,#0.0000";
            this.Rate.DefaultCellStyle = dataGridViewCellStyle12;
            this.Rate.HeaderText = "M/Rate";
            this.Rate.Name = "Rate";
            this.Rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Rate.Width = 50;
            // 
            // Fuel
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle13.Format = "#,#0.00";
            this.Fuel.DefaultCellStyle = dataGridViewCellStyle13;
            this.Fuel.HeaderText = "Ltr/Hr";
            this.Fuel.Name = "Fuel";
            this.Fuel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Fuel.Width = 50;
            // 
            // Lead
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle14.Format = "#,#0.000";
            this.Lead.DefaultCellStyle = dataGridViewCellStyle14;
            this.Lead.HeaderText = "Lead(Km)";
            this.Lead.Name = "Lead";
            this.Lead.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Lead.Width = 54;
            // 
            // LRate
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle15.Format = "#,#0.000";
            this.LRate.DefaultCellStyle = dataGridViewCellStyle15;
            this.LRate.HeaderText = "LdRate";
            this.LRate.Name = "LRate";
            this.LRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LRate.Width = 50;
            // 
            // OutPut
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.OutPut.DefaultCellStyle = dataGridViewCellStyle16;
            this.OutPut.HeaderText = "OutPut";
            this.OutPut.Name = "OutPut";
            this.OutPut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OutPut.Width = 50;
            // 
            // BCost
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Format = "#,#0";
            this.BCost.DefaultCellStyle = dataGridViewCellStyle17;
            this.BCost.HeaderText = "BasicCost";
            this.BCost.Name = "BCost";
            this.BCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BCost.Width = 80;
            // 
            // Life
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Format = "#,#0.00";
            this.Life.DefaultCellStyle = dataGridViewCellStyle18;
            this.Life.HeaderText = "Life(hr)";
            this.Life.Name = "Life";
            this.Life.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Life.Width = 60;
            // 
            // CRate
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle29.Format = "#,#0.00";
            this.CRate.DefaultCellStyle = dataGridViewCellStyle29;
            this.CRate.HeaderText = "CalculatedRent";
            this.CRate.Name = "CRate";
            this.CRate.ReadOnly = true;
            this.CRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CRate.Width = 60;
            // 
            // ResId
            // 
            this.ResId.HeaderText = "ResId";
            this.ResId.Name = "ResId";
            this.ResId.Visible = false;
            // 
            // tbpProj
            // 
            this.tbpProj.Controls.Add(this.dgvProjRes);
            this.tbpProj.Location = new System.Drawing.Point(4, 22);
            this.tbpProj.Name = "tbpProj";
            this.tbpProj.Padding = new System.Windows.Forms.Padding(3);
            this.tbpProj.Size = new System.Drawing.Size(791, 187);
            this.tbpProj.TabIndex = 1;
            this.tbpProj.Text = "Project Resources";
            this.tbpProj.UseVisualStyleBackColor = true;
            // 
            // dgvProjRes
            // 
            this.dgvProjRes.AllowUserToAddRows = false;
            this.dgvProjRes.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProjRes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProjRes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjRes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.resIDDataGridViewTextBoxColumn,
            this.resItemDataGridViewTextBoxColumn,
            this.resCatDataGridViewTextBoxColumn,
            this.makeOrBrandDataGridViewTextBoxColumn,
            this.resUnitDataGridViewTextBoxColumn,
            this.resRateDataGridViewTextBoxColumn,
            this.resLPHDataGridViewTextBoxColumn,
            this.resLeadDataGridViewTextBoxColumn,
            this.resLeadRateDataGridViewTextBoxColumn,
            this.resBasicCostDataGridViewTextBoxColumn,
            this.resLifeDataGridViewTextBoxColumn,
            this.resOutputDataGridViewTextBoxColumn,
            this.leafLetDataGridViewImageColumn,
            this.reCalcRentDataGridViewTextBoxColumn,
            this.resRemarksDataGridViewTextBoxColumn,
            this.applicationOfResourceDataGridViewTextBoxColumn,
            this.resMaintCostDataGridViewTextBoxColumn,
            this.text1DataGridViewTextBoxColumn,
            this.text2DataGridViewTextBoxColumn,
            this.text3DataGridViewTextBoxColumn,
            this.number1DataGridViewTextBoxColumn,
            this.number2DataGridViewTextBoxColumn,
            this.number3DataGridViewTextBoxColumn,
            this.image1DataGridViewImageColumn});
            this.dgvProjRes.DataSource = this.resourcesBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProjRes.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProjRes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.dgvProjRes, "2229");
            this.helpProvider1.SetHelpNavigator(this.dgvProjRes, System.Windows.Forms.HelpNavigator.TopicId);
            this.dgvProjRes.Location = new System.Drawing.Point(3, 3);
            this.dgvProjRes.Name = "dgvProjRes";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProjRes.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProjRes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(FilterBoq.NoPicture);
            this.dgvProjRes.RowHeadersVisible = false;
            this.dgvProjRes.RowTemplate.Height = 50;
            this.helpProvider1.SetShowHelp(this.dgvProjRes, true);
            this.dgvProjRes.Size = new System.Drawing.Size(785, 181);
            this.dgvProjRes.TabIndex = 1;
            // 
            // resIDDataGridViewTextBoxColumn
            // 
            this.resIDDataGridViewTextBoxColumn.DataPropertyName = "ResID";
            this.resIDDataGridViewTextBoxColumn.HeaderText = "ResID";
            this.resIDDataGridViewTextBoxColumn.Name = "resIDDataGridViewTextBoxColumn";
            this.resIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.resIDDataGridViewTextBoxColumn.Visible = false;
            this.resIDDataGridViewTextBoxColumn.Width = 25;
            // 
            // resItemDataGridViewTextBoxColumn
            // 
            this.resItemDataGridViewTextBoxColumn.DataPropertyName = "ResItem";
            this.resItemDataGridViewTextBoxColumn.HeaderText = "Resource";
            this.resItemDataGridViewTextBoxColumn.Name = "resItemDataGridViewTextBoxColumn";
            this.resItemDataGridViewTextBoxColumn.Width = 220;
            // 
            // resCatDataGridViewTextBoxColumn
            // 
            this.resCatDataGridViewTextBoxColumn.DataPropertyName = "ResCat";
            this.resCatDataGridViewTextBoxColumn.HeaderText = "Category";
            this.resCatDataGridViewTextBoxColumn.Name = "resCatDataGridViewTextBoxColumn";
            this.resCatDataGridViewTextBoxColumn.Width = 60;
            // 
            // makeOrBrandDataGridViewTextBoxColumn
            // 
            this.makeOrBrandDataGridViewTextBoxColumn.DataPropertyName = "MakeOrBrand";
            this.makeOrBrandDataGridViewTextBoxColumn.HeaderText = "Make/Brand";
            this.makeOrBrandDataGridViewTextBoxColumn.Name = "makeOrBrandDataGridViewTextBoxColumn";
            this.makeOrBrandDataGridViewTextBoxColumn.Width = 60;
            // 
            // resUnitDataGridViewTextBoxColumn
            // 
            this.resUnitDataGridViewTextBoxColumn.DataPropertyName = "ResUnit";
            this.resUnitDataGridViewTextBoxColumn.HeaderText = "Unit";
            this.resUnitDataGridViewTextBoxColumn.Name = "resUnitDataGridViewTextBoxColumn";
            this.resUnitDataGridViewTextBoxColumn.Width = 50;
            // 
            // resRateDataGridViewTextBoxColumn
            // 
            this.resRateDataGridViewTextBoxColumn.DataPropertyName = "ResRate";
            this.resRateDataGridViewTextBoxColumn.HeaderText = "M/Rate";
            this.resRateDataGridViewTextBoxColumn.Name = "resRateDataGridViewTextBoxColumn";
            this.resRateDataGridViewTextBoxColumn.Width = 60;
            // 
            // resLPHDataGridViewTextBoxColumn
            // 
            this.resLPHDataGridViewTextBoxColumn.DataPropertyName = "ResLPH";
            this.resLPHDataGridViewTextBoxColumn.HeaderText = "Lt/Hr";
            this.resLPHDataGridViewTextBoxColumn.Name = "resLPHDataGridViewTextBoxColumn";
            this.resLPHDataGridViewTextBoxColumn.Width = 50;
            // 
            // resLeadDataGridViewTextBoxColumn
            // 
            this.resLeadDataGridViewTextBoxColumn.DataPropertyName = "ResLead";
            this.resLeadDataGridViewTextBoxColumn.HeaderText = "Lead";
            this.resLeadDataGridViewTextBoxColumn.Name = "resLeadDataGridViewTextBoxColumn";
            this.resLeadDataGridViewTextBoxColumn.Width = 50;
            // 
            // resLeadRateDataGridViewTextBoxColumn
            // 
            this.resLeadRateDataGridViewTextBoxColumn.DataPropertyName = "ResLeadRate";
            this.resLeadRateDataGridViewTextBoxColumn.HeaderText = "LRate";
            this.resLeadRateDataGridViewTextBoxColumn.Name = "resLeadRateDataGridViewTextBoxColumn";
            this.resLeadRateDataGridViewTextBoxColumn.Width = 50;
            // 
            // resBasicCostDataGridViewTextBoxColumn
            // 
            this.resBasicCostDataGridViewTextBoxColumn.DataPropertyName = "ResBasicCost";
            this.resBasicCostDataGridViewTextBoxColumn.HeaderText = "Basic";
            this.resBasicCostDataGridViewTextBoxColumn.Name = "resBasicCostDataGridViewTextBoxColumn";
            this.resBasicCostDataGridViewTextBoxColumn.Width = 70;
            // 
            // resLifeDataGridViewTextBoxColumn
            // 
            this.resLifeDataGridViewTextBoxColumn.DataPropertyName = "ResLife";
            this.resLifeDataGridViewTextBoxColumn.HeaderText = "Life";
            this.resLifeDataGridViewTextBoxColumn.Name = "resLifeDataGridViewTextBoxColumn";
            this.resLifeDataGridViewTextBoxColumn.Width = 60;
            // 
            // resOutputDataGridViewTextBoxColumn
            // 
            this.resOutputDataGridViewTextBoxColumn.DataPropertyName = "ResOutput";
            this.resOutputDataGridViewTextBoxColumn.HeaderText = "OutPut";
            this.resOutputDataGridViewTextBoxColumn.Name = "resOutputDataGridViewTextBoxColumn";
            this.resOutputDataGridViewTextBoxColumn.Width = 50;
            // 
            // leafLetDataGridViewImageColumn
            // 
            this.leafLetDataGridViewImageColumn.DataPropertyName = "LeafLet";
            this.leafLetDataGridViewImageColumn.HeaderText = "Image";
            this.leafLetDataGridViewImageColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.leafLetDataGridViewImageColumn.Name = "leafLetDataGridViewImageColumn";
            this.leafLetDataGridViewImageColumn.Width = 50;
            // 
            // reCalcRentDataGridViewTextBoxColumn
            // 
            this.reCalcRentDataGridViewTextBoxColumn.DataPropertyName = "ReCalcRent";
            this.reCalcRentDataGridViewTextBoxColumn.HeaderText = "CalcRent";
            this.reCalcRentDataGridViewTextBoxColumn.Name = "reCalcRentDataGridViewTextBoxColumn";
            this.reCalcRentDataGridViewTextBoxColumn.Visible = false;
            this.reCalcRentDataGridViewTextBoxColumn.Width = 40;
            // 
            // resRemarksDataGridViewTextBoxColumn
            // 
            this.resRemarksDataGridViewTextBoxColumn.DataPropertyName = "ResRemarks";
            this.resRemarksDataGridViewTextBoxColumn.HeaderText = "ResRemarks";
            this.resRemarksDataGridViewTextBoxColumn.Name = "resRemarksDataGridViewTextBoxColumn";
            this.resRemarksDataGridViewTextBoxColumn.Visible = false;
            this.resRemarksDataGridViewTextBoxColumn.Width = 40;
            // 
            // applicationOfResourceDataGridViewTextBoxColumn
            // 
            this.applicationOfResourceDataGridViewTextBoxColumn.DataPropertyName = "ApplicationOfResource";
            this.applicationOfResourceDataGridViewTextBoxColumn.HeaderText = "ApplicationOfResource";
            this.applicationOfResourceDataGridViewTextBoxColumn.Name = "applicationOfResourceDataGridViewTextBoxColumn";
            this.applicationOfResourceDataGridViewTextBoxColumn.Visible = false;
            // 
            // resMaintCostDataGridViewTextBoxColumn
            // 
            this.resMaintCostDataGridViewTextBoxColumn.DataPropertyName = "ResMaintCost";
            this.resMaintCostDataGridViewTextBoxColumn.HeaderText = "ResMaintCost";
            this.resMaintCostDataGridViewTextBoxColumn.Name = "resMaintCostDataGridViewTextBoxColumn";
            this.resMaintCostDataGridViewTextBoxColumn.Visible = false;
            // 
            // text1DataGridViewTextBoxColumn
            // 
            this.text1DataGridViewTextBoxColumn.DataPropertyName = "Text1";
            this.text1DataGridViewTextBoxColumn.HeaderText = "Text1";
            this.text1DataGridViewTextBoxColumn.Name = "text1DataGridViewTextBoxColumn";
            this.text1DataGridViewTextBoxColumn.Visible = false;
            // 
            // text2DataGridViewTextBoxColumn
            // 
            this.text2DataGridViewTextBoxColumn.DataPropertyName = "Text2";
            this.text2DataGridViewTextBoxColumn.HeaderText = "Text2";
            this.text2DataGridViewTextBoxColumn.Name = "text2DataGridViewTextBoxColumn";
            this.text2DataGridViewTextBoxColumn.Visible = false;
            // 
            // text3DataGridViewTextBoxColumn
            // 
            this.text3DataGridViewTextBoxColumn.DataPropertyName = "Text3";
            this.text3DataGridViewTextBoxColumn.HeaderText = "Text3";
            this.text3DataGridViewTextBoxColumn.Name = "text3DataGridViewTextBoxColumn";
            this.text3DataGridViewTextBoxColumn.Visible = false;
            // 
            // number1DataGridViewTextBoxColumn
            // 
            this.number1DataGridViewTextBoxColumn.DataPropertyName = "Number1";
            this.number1DataGridViewTextBoxColumn.HeaderText = "Number1";
            this.number1DataGridViewTextBoxColumn.Name = "number1DataGridViewTextBoxColumn";
            this.number1DataGridViewTextBoxColumn.Visible = false;
            // 
            // number2DataGridViewTextBoxColumn
            // 
            this.number2DataGridViewTextBoxColumn.DataPropertyName = "Number2";
            this.number2DataGridViewTextBoxColumn.HeaderText = "Number2";
            this.number2DataGridViewTextBoxColumn.Name = "number2DataGridViewTextBoxColumn";
            this.number2DataGridViewTextBoxColumn.Visible = false;
            // 
            // number3DataGridViewTextBoxColumn
            // 
            this.number3DataGridViewTextBoxColumn.DataPropertyName = "Number3";
            this.number3DataGridViewTextBoxColumn.HeaderText = "Number3";
            this.number3DataGridViewTextBoxColumn.Name = "number3DataGridViewTextBoxColumn";
            this.number3DataGridViewTextBoxColumn.Visible = false;
            // 
            // image1DataGridViewImageColumn
            // 
            this.image1DataGridViewImageColumn.DataPropertyName = "image1";
            this.image1DataGridViewImageColumn.HeaderText = "image1";
            this.image1DataGridViewImageColumn.Name = "image1DataGridViewImageColumn";
            this.image1DataGridViewImageColumn.Visible = false;
            // 
            // resourcesBindingSource
            // 
            this.resourcesBindingSource.DataMember = "Resources";
            this.resourcesBindingSource.DataSource = this.newDataSetBindingSource;
            // 
            // newDataSetBindingSource
            // 
            this.newDataSetBindingSource.DataSource = typeof(dsProject.NewDataSet);
            this.newDataSetBindingSource.Position = 0;
            // 
            // tbpAllRes
            // 
            this.tbpAllRes.Controls.Add(this.dgvAllResources);
            this.tbpAllRes.Location = new System.Drawing.Point(4, 22);
            this.tbpAllRes.Name = "tbpAllRes";
            this.tbpAllRes.Size = new System.Drawing.Size(791, 187);
            this.tbpAllRes.TabIndex = 2;
            this.tbpAllRes.Text = "All Resources";
            this.tbpAllRes.UseVisualStyleBackColor = true;
            // 
            // dgvAllResources
            // 
            this.dgvAllResources.AllowUserToAddRows = false;
            this.dgvAllResources.AutoGenerateColumns = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllResources.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAllResources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllResources.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.resIDDataGridViewTextBoxColumn1,
            this.resItemDataGridViewTextBoxColumn1,
            this.resCatDataGridViewTextBoxColumn1,
            this.makeOrBrandDataGridViewTextBoxColumn1,
            this.resUnitDataGridViewTextBoxColumn1,
            this.resRateDataGridViewTextBoxColumn1,
            this.resLPHDataGridViewTextBoxColumn1,
            this.resLeadDataGridViewTextBoxColumn1,
            this.resLeadRateDataGridViewTextBoxColumn1,
            this.resBasicCostDataGridViewTextBoxColumn1,
            this.resLifeDataGridViewTextBoxColumn1,
            this.resOutputDataGridViewTextBoxColumn1,
            this.leafLetDataGridViewImageColumn1,
            this.reCalcRentDataGridViewTextBoxColumn1,
            this.resRemarksDataGridViewTextBoxColumn1,
            this.resMaintCostDataGridViewTextBoxColumn1,
            this.applicationOfResourceDataGridViewTextBoxColumn1,
            this.text1DataGridViewTextBoxColumn1,
            this.text2DataGridViewTextBoxColumn1,
            this.text3DataGridViewTextBoxColumn1,
            this.number1DataGridViewTextBoxColumn1,
            this.number2DataGridViewTextBoxColumn1,
            this.number3DataGridViewTextBoxColumn1,
            this.image1DataGridViewImageColumn1});
            this.dgvAllResources.DataSource = this.resourcesBindingSource1;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAllResources.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvAllResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.dgvAllResources, "2229");
            this.helpProvider1.SetHelpNavigator(this.dgvAllResources, System.Windows.Forms.HelpNavigator.TopicId);
            this.dgvAllResources.Location = new System.Drawing.Point(0, 0);
            this.dgvAllResources.Name = "dgvAllResources";
            this.dgvAllResources.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(FilterBoq.NoPicture);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllResources.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvAllResources.RowTemplate.Height = 50;
            this.helpProvider1.SetShowHelp(this.dgvAllResources, true);
            this.dgvAllResources.Size = new System.Drawing.Size(791, 187);
            this.dgvAllResources.TabIndex = 2;
            // 
            // resIDDataGridViewTextBoxColumn1
            // 
            this.resIDDataGridViewTextBoxColumn1.DataPropertyName = "ResID";
            this.resIDDataGridViewTextBoxColumn1.HeaderText = "ResID";
            this.resIDDataGridViewTextBoxColumn1.Name = "resIDDataGridViewTextBoxColumn1";
            this.resIDDataGridViewTextBoxColumn1.Visible = false;
            // 
            // resItemDataGridViewTextBoxColumn1
            // 
            this.resItemDataGridViewTextBoxColumn1.DataPropertyName = "ResItem";
            this.resItemDataGridViewTextBoxColumn1.HeaderText = "Resource";
            this.resItemDataGridViewTextBoxColumn1.Name = "resItemDataGridViewTextBoxColumn1";
            this.resItemDataGridViewTextBoxColumn1.Width = 220;
            // 
            // resCatDataGridViewTextBoxColumn1
            // 
            this.resCatDataGridViewTextBoxColumn1.DataPropertyName = "ResCat";
            this.resCatDataGridViewTextBoxColumn1.HeaderText = "Category";
            this.resCatDataGridViewTextBoxColumn1.Name = "resCatDataGridViewTextBoxColumn1";
            this.resCatDataGridViewTextBoxColumn1.Width = 60;
            // 
            // makeOrBrandDataGridViewTextBoxColumn1
            // 
            this.makeOrBrandDataGridViewTextBoxColumn1.DataPropertyName = "MakeOrBrand";
            this.makeOrBrandDataGridViewTextBoxColumn1.HeaderText = "Make/Brand";
            this.makeOrBrandDataGridViewTextBoxColumn1.Name = "makeOrBrandDataGridViewTextBoxColumn1";
            this.makeOrBrandDataGridViewTextBoxColumn1.Width = 60;
            // 
            // resUnitDataGridViewTextBoxColumn1
            // 
            this.resUnitDataGridViewTextBoxColumn1.DataPropertyName = "ResUnit";
            this.resUnitDataGridViewTextBoxColumn1.HeaderText = "Unit";
            this.resUnitDataGridViewTextBoxColumn1.Name = "resUnitDataGridViewTextBoxColumn1";
            this.resUnitDataGridViewTextBoxColumn1.Width = 40;
            // 
            // resRateDataGridViewTextBoxColumn1
            // 
            this.resRateDataGridViewTextBoxColumn1.DataPropertyName = "ResRate";
            this.resRateDataGridViewTextBoxColumn1.HeaderText = "M/Rate";
            this.resRateDataGridViewTextBoxColumn1.Name = "resRateDataGridViewTextBoxColumn1";
            this.resRateDataGridViewTextBoxColumn1.Width = 60;
            // 
            // resLPHDataGridViewTextBoxColumn1
            // 
            this.resLPHDataGridViewTextBoxColumn1.DataPropertyName = "ResLPH";
            this.resLPHDataGridViewTextBoxColumn1.HeaderText = "Lt/Hr";
            this.resLPHDataGridViewTextBoxColumn1.Name = "resLPHDataGridViewTextBoxColumn1";
            this.resLPHDataGridViewTextBoxColumn1.Width = 40;
            // 
            // resLeadDataGridViewTextBoxColumn1
            // 
            this.resLeadDataGridViewTextBoxColumn1.DataPropertyName = "ResLead";
            this.resLeadDataGridViewTextBoxColumn1.HeaderText = "Lead";
            this.resLeadDataGridViewTextBoxColumn1.Name = "resLeadDataGridViewTextBoxColumn1";
            this.resLeadDataGridViewTextBoxColumn1.Width = 40;
            // 
            // resLeadRateDataGridViewTextBoxColumn1
            // 
            this.resLeadRateDataGridViewTextBoxColumn1.DataPropertyName = "ResLeadRate";
            this.resLeadRateDataGridViewTextBoxColumn1.HeaderText = "LRate";
            this.resLeadRateDataGridViewTextBoxColumn1.Name = "resLeadRateDataGridViewTextBoxColumn1";
            this.resLeadRateDataGridViewTextBoxColumn1.Width = 40;
            // 
            // resBasicCostDataGridViewTextBoxColumn1
            // 
            this.resBasicCostDataGridViewTextBoxColumn1.DataPropertyName = "ResBasicCost";
            this.resBasicCostDataGridViewTextBoxColumn1.HeaderText = "Basic";
            this.resBasicCostDataGridViewTextBoxColumn1.Name = "resBasicCostDataGridViewTextBoxColumn1";
            this.resBasicCostDataGridViewTextBoxColumn1.Width = 70;
            // 
            // resLifeDataGridViewTextBoxColumn1
            // 
            this.resLifeDataGridViewTextBoxColumn1.DataPropertyName = "ResLife";
            this.resLifeDataGridViewTextBoxColumn1.HeaderText = "Life";
            this.resLifeDataGridViewTextBoxColumn1.Name = "resLifeDataGridViewTextBoxColumn1";
            this.resLifeDataGridViewTextBoxColumn1.Width = 50;
            // 
            // resOutputDataGridViewTextBoxColumn1
            // 
            this.resOutputDataGridViewTextBoxColumn1.DataPropertyName = "ResOutput";
            this.resOutputDataGridViewTextBoxColumn1.HeaderText = "Output";
            this.resOutputDataGridViewTextBoxColumn1.Name = "resOutputDataGridViewTextBoxColumn1";
            this.resOutputDataGridViewTextBoxColumn1.Width = 40;
            // 
            // leafLetDataGridViewImageColumn1
            // 
            this.leafLetDataGridViewImageColumn1.DataPropertyName = "LeafLet";
            this.leafLetDataGridViewImageColumn1.HeaderText = "Image";
            this.leafLetDataGridViewImageColumn1.Name = "leafLetDataGridViewImageColumn1";
            this.leafLetDataGridViewImageColumn1.Width = 50;
            // 
            // reCalcRentDataGridViewTextBoxColumn1
            // 
            this.reCalcRentDataGridViewTextBoxColumn1.DataPropertyName = "ReCalcRent";
            this.reCalcRentDataGridViewTextBoxColumn1.HeaderText = "CalcRent";
            this.reCalcRentDataGridViewTextBoxColumn1.Name = "reCalcRentDataGridViewTextBoxColumn1";
            this.reCalcRentDataGridViewTextBoxColumn1.Visible = false;
            // 
            // resRemarksDataGridViewTextBoxColumn1
            // 
            this.resRemarksDataGridViewTextBoxColumn1.DataPropertyName = "ResRemarks";
            this.resRemarksDataGridViewTextBoxColumn1.HeaderText = "ResRemarks";
            this.resRemarksDataGridViewTextBoxColumn1.Name = "resRemarksDataGridViewTextBoxColumn1";
            this.resRemarksDataGridViewTextBoxColumn1.Visible = false;
            // 
            // resMaintCostDataGridViewTextBoxColumn1
            // 
            this.resMaintCostDataGridViewTextBoxColumn1.DataPropertyName = "ResMaintCost";
            this.resMaintCostDataGridViewTextBoxColumn1.HeaderText = "ResMaintCost";
            this.resMaintCostDataGridViewTextBoxColumn1.Name = "resMaintCostDataGridViewTextBoxColumn1";
            this.resMaintCostDataGridViewTextBoxColumn1.Visible = false;
            // 
            // applicationOfResourceDataGridViewTextBoxColumn1
            // 
            this.applicationOfResourceDataGridViewTextBoxColumn1.DataPropertyName = "ApplicationOfResource";
            this.applicationOfResourceDataGridViewTextBoxColumn1.HeaderText = "ApplicationOfResource";
            this.applicationOfResourceDataGridViewTextBoxColumn1.Name = "applicationOfResourceDataGridViewTextBoxColumn1";
            this.applicationOfResourceDataGridViewTextBoxColumn1.Visible = false;
            // 
            // text1DataGridViewTextBoxColumn1
            // 
            this.text1DataGridViewTextBoxColumn1.DataPropertyName = "Text1";
            this.text1DataGridViewTextBoxColumn1.HeaderText = "Text1";
            this.text1DataGridViewTextBoxColumn1.Name = "text1DataGridViewTextBoxColumn1";
            this.text1DataGridViewTextBoxColumn1.Visible = false;
            // 
            // text2DataGridViewTextBoxColumn1
            // 
            this.text2DataGridViewTextBoxColumn1.DataPropertyName = "Text2";
            this.text2DataGridViewTextBoxColumn1.HeaderText = "Text2";
            this.text2DataGridViewTextBoxColumn1.Name = "text2DataGridViewTextBoxColumn1";
            this.text2DataGridViewTextBoxColumn1.Visible = false;
            // 
            // text3DataGridViewTextBoxColumn1
            // 
            this.text3DataGridViewTextBoxColumn1.DataPropertyName = "Text3";
            this.text3DataGridViewTextBoxColumn1.HeaderText = "Text3";
            this.text3DataGridViewTextBoxColumn1.Name = "text3DataGridViewTextBoxColumn1";
            this.text3DataGridViewTextBoxColumn1.Visible = false;
            // 
            // number1DataGridViewTextBoxColumn1
            // 
            this.number1DataGridViewTextBoxColumn1.DataPropertyName = "Number1";
            this.number1DataGridViewTextBoxColumn1.HeaderText = "Number1";
            this.number1DataGridViewTextBoxColumn1.Name = "number1DataGridViewTextBoxColumn1";
            this.number1DataGridViewTextBoxColumn1.Visible = false;
            // 
            // number2DataGridViewTextBoxColumn1
            // 
            this.number2DataGridViewTextBoxColumn1.DataPropertyName = "Number2";
            this.number2DataGridViewTextBoxColumn1.HeaderText = "Number2";
            this.number2DataGridViewTextBoxColumn1.Name = "number2DataGridViewTextBoxColumn1";
            this.number2DataGridViewTextBoxColumn1.Visible = false;
            // 
            // number3DataGridViewTextBoxColumn1
            // 
            this.number3DataGridViewTextBoxColumn1.DataPropertyName = "Number3";
            this.number3DataGridViewTextBoxColumn1.HeaderText = "Number3";
            this.number3DataGridViewTextBoxColumn1.Name = "number3DataGridViewTextBoxColumn1";
            this.number3DataGridViewTextBoxColumn1.Visible = false;
            // 
            // image1DataGridViewImageColumn1
            // 
            this.image1DataGridViewImageColumn1.DataPropertyName = "image1";
            this.image1DataGridViewImageColumn1.HeaderText = "image1";
            this.image1DataGridViewImageColumn1.Name = "image1DataGridViewImageColumn1";
            this.image1DataGridViewImageColumn1.Visible = false;
            // 
            // resourcesBindingSource1
            // 
            this.resourcesBindingSource1.DataMember = "Resources";
            this.resourcesBindingSource1.DataSource = typeof(MyDataSet.MyDataSet);
            // 
            // btnARes
            // 
            this.btnARes.BackColor = System.Drawing.Color.SlateGray;
            this.btnARes.FlatAppearance.BorderSize = 0;
            this.btnARes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnARes.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.btnARes.ForeColor = System.Drawing.Color.White;
            this.helpProvider1.SetHelpKeyword(this.btnARes, "2118");
            this.helpProvider1.SetHelpNavigator(this.btnARes, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnARes.Location = new System.Drawing.Point(-2, -6);
            this.btnARes.Name = "btnARes";
            this.helpProvider1.SetShowHelp(this.btnARes, true);
            this.btnARes.Size = new System.Drawing.Size(73, 21);
            this.btnARes.TabIndex = 31;
            this.btnARes.TabStop = false;
            this.btnARes.Text = "&Resources";
            this.btnARes.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnARes.UseVisualStyleBackColor = false;
            this.btnARes.Click += new System.EventHandler(this.btnARes_Click);
            // 
            // pnlGridView
            // 
            this.pnlGridView.Controls.Add(this.dgvBOQ);
            this.pnlGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGridView.Location = new System.Drawing.Point(0, 0);
            this.pnlGridView.Name = "pnlGridView";
            this.pnlGridView.Size = new System.Drawing.Size(817, 591);
            this.pnlGridView.TabIndex = 4;
            this.pnlGridView.Visible = false;
            // 
            // dgvBOQ
            // 
            this.dgvBOQ.AllowUserToAddRows = false;
            this.dgvBOQ.AllowUserToDeleteRows = false;
            this.dgvBOQ.AutoGenerateColumns = false;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBOQ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvBOQ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBOQ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SrNo,
            this.ActivityBrief,
            this.Section,
            this.priceRefDataGridViewTextBoxColumn,
            this.pricedescriptionDataGridViewTextBoxColumn,
            this.unitDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.durationDataGridViewTextBoxColumn,
            this.startDateDataGridViewTextBoxColumn,
            this.finishDateDataGridViewTextBoxColumn,
            this.predecessorsDataGridViewTextBoxColumn});
            this.dgvBOQ.DataSource = this.bOQBindingSource;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBOQ.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvBOQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBOQ.Location = new System.Drawing.Point(0, 0);
            this.dgvBOQ.Name = "dgvBOQ";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBOQ.RowHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvBOQ.RowHeadersWidth = 20;
            this.dgvBOQ.Size = new System.Drawing.Size(817, 591);
            this.dgvBOQ.TabIndex = 1;
            this.dgvBOQ.Leave += new System.EventHandler(this.dgvBOQ_Leave);
            this.dgvBOQ.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBOQ_CellEndEdit);
            this.dgvBOQ.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBOQ_DataError);
            // 
            // SrNo
            // 
            this.SrNo.DataPropertyName = "MySrNo";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.SrNo.DefaultCellStyle = dataGridViewCellStyle23;
            this.SrNo.HeaderText = "SrNo";
            this.SrNo.Name = "SrNo";
            this.SrNo.ReadOnly = true;
            this.SrNo.Width = 34;
            // 
            // ActivityBrief
            // 
            this.ActivityBrief.DataPropertyName = "ActivityBrief";
            this.ActivityBrief.HeaderText = "ActivityBrief";
            this.ActivityBrief.Name = "ActivityBrief";
            this.ActivityBrief.Width = 180;
            // 
            // Section
            // 
            this.Section.DataPropertyName = "section";
            this.Section.HeaderText = "Group";
            this.Section.Name = "Section";
            this.Section.Width = 70;
            // 
            // priceRefDataGridViewTextBoxColumn
            // 
            this.priceRefDataGridViewTextBoxColumn.DataPropertyName = "PriceRef";
            this.priceRefDataGridViewTextBoxColumn.HeaderText = "OutLine";
            this.priceRefDataGridViewTextBoxColumn.Name = "priceRefDataGridViewTextBoxColumn";
            this.priceRefDataGridViewTextBoxColumn.Width = 40;
            // 
            // pricedescriptionDataGridViewTextBoxColumn
            // 
            this.pricedescriptionDataGridViewTextBoxColumn.DataPropertyName = "Pricedescription";
            this.pricedescriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.pricedescriptionDataGridViewTextBoxColumn.Name = "pricedescriptionDataGridViewTextBoxColumn";
            this.pricedescriptionDataGridViewTextBoxColumn.Width = 80;
            // 
            // unitDataGridViewTextBoxColumn
            // 
            this.unitDataGridViewTextBoxColumn.DataPropertyName = "Unit";
            this.unitDataGridViewTextBoxColumn.HeaderText = "Unit";
            this.unitDataGridViewTextBoxColumn.Name = "unitDataGridViewTextBoxColumn";
            this.unitDataGridViewTextBoxColumn.Width = 30;
            // 
            // quantityDataGridViewTextBoxColumn
            // 
            this.quantityDataGridViewTextBoxColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle24.Format = "N2";
            this.quantityDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle24;
            this.quantityDataGridViewTextBoxColumn.HeaderText = "Quantity";
            this.quantityDataGridViewTextBoxColumn.Name = "quantityDataGridViewTextBoxColumn";
            this.quantityDataGridViewTextBoxColumn.Width = 60;
            // 
            // durationDataGridViewTextBoxColumn
            // 
            this.durationDataGridViewTextBoxColumn.DataPropertyName = "Duration";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.durationDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle25;
            this.durationDataGridViewTextBoxColumn.HeaderText = "Duration";
            this.durationDataGridViewTextBoxColumn.Name = "durationDataGridViewTextBoxColumn";
            this.durationDataGridViewTextBoxColumn.ReadOnly = true;
            this.durationDataGridViewTextBoxColumn.Width = 50;
            // 
            // startDateDataGridViewTextBoxColumn
            // 
            this.startDateDataGridViewTextBoxColumn.DataPropertyName = "StartDate";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.startDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle26;
            this.startDateDataGridViewTextBoxColumn.HeaderText = "Start";
            this.startDateDataGridViewTextBoxColumn.Name = "startDateDataGridViewTextBoxColumn";
            this.startDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.startDateDataGridViewTextBoxColumn.Width = 50;
            // 
            // finishDateDataGridViewTextBoxColumn
            // 
            this.finishDateDataGridViewTextBoxColumn.DataPropertyName = "FinishDate";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.finishDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle27;
            this.finishDateDataGridViewTextBoxColumn.HeaderText = "Finish";
            this.finishDateDataGridViewTextBoxColumn.Name = "finishDateDataGridViewTextBoxColumn";
            this.finishDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.finishDateDataGridViewTextBoxColumn.Width = 50;
            // 
            // predecessorsDataGridViewTextBoxColumn
            // 
            this.predecessorsDataGridViewTextBoxColumn.DataPropertyName = "Predecessors";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.predecessorsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle28;
            this.predecessorsDataGridViewTextBoxColumn.HeaderText = "Predecessors";
            this.predecessorsDataGridViewTextBoxColumn.Name = "predecessorsDataGridViewTextBoxColumn";
            this.predecessorsDataGridViewTextBoxColumn.ReadOnly = true;
            this.predecessorsDataGridViewTextBoxColumn.Width = 70;
            // 
            // bOQBindingSource
            // 
            this.bOQBindingSource.DataMember = "BOQ";
            this.bOQBindingSource.DataSource = typeof(dsProject.NewDataSet);
            // 
            // bgwTreeView
            // 
            this.bgwTreeView.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwTreeView_DoWork);
            this.bgwTreeView.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwTreeView_RunWorkerCompleted);
            // 
            // bgwBindData
            // 
            this.bgwBindData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBindData_RunWorkerCompleted);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "BrameNex.chm";
            this.helpProvider1.Tag = "";
            // 
            // imgTimer
            // 
            this.imgTimer.Interval = 1000;
            this.imgTimer.Tick += new System.EventHandler(this.imgTimer_Tick);
            // 
            // bgwLoad
            // 
            this.bgwLoad.WorkerReportsProgress = true;
            this.bgwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoad_DoWork);
            this.bgwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoad_RunWorkerCompleted);
            this.bgwLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwLoad_ProgressChanged);
            // 
            // bgwSave
            // 
            this.bgwSave.WorkerReportsProgress = true;
            this.bgwSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSave_DoWork);
            this.bgwSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSave_RunWorkerCompleted);
            this.bgwSave.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwLoad_ProgressChanged);
            // 
            // FilterBoq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(992, 595);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "2015");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FilterBoq";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterBoq_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FilterBoq_FormClosing);
            this.Load += new System.EventHandler(this.FilterBoq_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsTreeViewBOQ.ResumeLayout(false);
            this.pnlFormView.ResumeLayout(false);
            this.spcBOQFV1.Panel1.ResumeLayout(false);
            this.spcBOQFV1.Panel2.ResumeLayout(false);
            this.spcBOQFV1.ResumeLayout(false);
            this.spcImgSeparator.Panel1.ResumeLayout(false);
            this.spcImgSeparator.Panel2.ResumeLayout(false);
            this.spcImgSeparator.ResumeLayout(false);
            this.grbBOQ.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tblBoq1.ResumeLayout(false);
            this.tblBoq1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBOQ)).EndInit();
            this.spcBOQFV2.Panel1.ResumeLayout(false);
            this.spcBOQFV2.Panel2.ResumeLayout(false);
            this.spcBOQFV2.ResumeLayout(false);
            this.grbNorms.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgNorms)).EndInit();
            this.CalcLead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uldNRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResource)).EndInit();
            this.gbCopyNorms.ResumeLayout(false);
            this.gbCopyNorms.PerformLayout();
            this.gbResources.ResumeLayout(false);
            this.spcRess.Panel1.ResumeLayout(false);
            this.spcRess.Panel1.PerformLayout();
            this.spcRess.Panel2.ResumeLayout(false);
            this.spcRess.ResumeLayout(false);
            this.tcAllResources.ResumeLayout(false);
            this.tbpTask.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResources)).EndInit();
            this.tbpProj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDataSetBindingSource)).EndInit();
            this.tbpAllRes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesBindingSource1)).EndInit();
            this.pnlGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBOQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOQBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
