namespace RateAnalysis
{
    partial class AllResources
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllResources));
            this.dgvResources = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ResID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResCat = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.MakeOrBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResLPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResLead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResLeadRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResBasicCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResLife = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReCalcRent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResOutput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resRemarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.applicationOfResourceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resMaintCostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.leafLetDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.text1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.image1DataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.resourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAttach = new System.Windows.Forms.Button();
            this.txtResSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvResources
            // 
            this.dgvResources.AllowUserToAddRows = false;
            this.dgvResources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResources.AutoGenerateColumns = false;
            this.dgvResources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResources.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.ResID,
            this.ResItem,
            this.ResCat,
            this.MakeOrBrand,
            this.ResUnit,
            this.ResRate,
            this.ResLPH,
            this.ResLead,
            this.ResLeadRate,
            this.ResBasicCost,
            this.ResLife,
            this.ReCalcRent,
            this.ResOutput,
            this.resRemarksDataGridViewTextBoxColumn,
            this.applicationOfResourceDataGridViewTextBoxColumn,
            this.resMaintCostDataGridViewTextBoxColumn,
            this.leafLetDataGridViewImageColumn,
            this.text1DataGridViewTextBoxColumn,
            this.text2DataGridViewTextBoxColumn,
            this.text3DataGridViewTextBoxColumn,
            this.number1DataGridViewTextBoxColumn,
            this.number2DataGridViewTextBoxColumn,
            this.number3DataGridViewTextBoxColumn,
            this.image1DataGridViewImageColumn});
            this.dgvResources.DataSource = this.resourcesBindingSource;
            this.helpProvider1.SetHelpKeyword(this.dgvResources, "2010");
            this.helpProvider1.SetHelpNavigator(this.dgvResources, System.Windows.Forms.HelpNavigator.TopicId);
            this.dgvResources.Location = new System.Drawing.Point(0, 28);
            this.dgvResources.Name = "dgvResources";
            this.helpProvider1.SetShowHelp(this.dgvResources, true);
            this.dgvResources.Size = new System.Drawing.Size(980, 524);
            this.dgvResources.TabIndex = 0;
            this.dgvResources.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResources_CellClick);
            this.dgvResources.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(FilterBoq.NoPicture);
            this.dgvResources.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResources_CellContentClick);
            // 
            // chkItem
            // 
            this.chkItem.FalseValue = "false";
            this.chkItem.HeaderText = "Select";
            this.chkItem.IndeterminateValue = "";
            this.chkItem.Name = "chkItem";
            this.chkItem.TrueValue = "true";
            this.chkItem.Width = 40;
            // 
            // ResID
            // 
            this.ResID.DataPropertyName = "ResID";
            this.ResID.HeaderText = "ResID";
            this.ResID.Name = "ResID";
            this.ResID.Visible = false;
            // 
            // ResItem
            // 
            this.ResItem.DataPropertyName = "ResItem";
            this.ResItem.HeaderText = "Resource";
            this.ResItem.Name = "ResItem";
            this.ResItem.Width = 150;
            // 
            // ResCat
            // 
            this.ResCat.DataPropertyName = "ResCat";
            this.ResCat.HeaderText = "Category";
            this.ResCat.Items.AddRange(new object[] {
            "Material",
            "Machinery",
            "Labour",
            "LumpSum"});
            this.ResCat.Name = "ResCat";
            this.ResCat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ResCat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ResCat.Width = 52;
            // 
            // MakeOrBrand
            // 
            this.MakeOrBrand.DataPropertyName = "MakeOrBrand";
            this.MakeOrBrand.HeaderText = "Make/Brand";
            this.MakeOrBrand.Name = "MakeOrBrand";
            this.MakeOrBrand.Width = 74;
            // 
            // ResUnit
            // 
            this.ResUnit.DataPropertyName = "ResUnit";
            this.ResUnit.HeaderText = "Unit";
            this.ResUnit.Name = "ResUnit";
            this.ResUnit.Width = 40;
            // 
            // ResRate
            // 
            this.ResRate.DataPropertyName = "ResRate";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "#,#0.000";
            dataGridViewCellStyle1.NullValue = "0.00";
            this.ResRate.DefaultCellStyle = dataGridViewCellStyle1;
            this.ResRate.HeaderText = "M/Rate";
            this.ResRate.Name = "ResRate";
            this.ResRate.Width = 60;
            // 
            // ResLPH
            // 
            this.ResLPH.DataPropertyName = "ResLPH";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ResLPH.DefaultCellStyle = dataGridViewCellStyle2;
            this.ResLPH.HeaderText = "Ltr/Hr";
            this.ResLPH.Name = "ResLPH";
            this.ResLPH.Width = 40;
            // 
            // ResLead
            // 
            this.ResLead.DataPropertyName = "ResLead";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ResLead.DefaultCellStyle = dataGridViewCellStyle3;
            this.ResLead.HeaderText = "Lead";
            this.ResLead.Name = "ResLead";
            this.ResLead.Width = 40;
            // 
            // ResLeadRate
            // 
            this.ResLeadRate.DataPropertyName = "ResLeadRate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ResLeadRate.DefaultCellStyle = dataGridViewCellStyle4;
            this.ResLeadRate.HeaderText = "LdRate";
            this.ResLeadRate.Name = "ResLeadRate";
            this.ResLeadRate.Width = 50;
            // 
            // ResBasicCost
            // 
            this.ResBasicCost.DataPropertyName = "ResBasicCost";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "#,#0";
            dataGridViewCellStyle5.NullValue = "0";
            this.ResBasicCost.DefaultCellStyle = dataGridViewCellStyle5;
            this.ResBasicCost.HeaderText = "BasicCost";
            this.ResBasicCost.Name = "ResBasicCost";
            this.ResBasicCost.Width = 70;
            // 
            // ResLife
            // 
            this.ResLife.DataPropertyName = "ResLife";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ResLife.DefaultCellStyle = dataGridViewCellStyle6;
            this.ResLife.HeaderText = "Life";
            this.ResLife.Name = "ResLife";
            this.ResLife.Width = 50;
            // 
            // ReCalcRent
            // 
            this.ReCalcRent.DataPropertyName = "ReCalcRent";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ReCalcRent.DefaultCellStyle = dataGridViewCellStyle7;
            this.ReCalcRent.HeaderText = "CalcRent";
            this.ReCalcRent.Name = "ReCalcRent";
            this.ReCalcRent.Visible = false;
            this.ReCalcRent.Width = 70;
            // 
            // ResOutput
            // 
            this.ResOutput.DataPropertyName = "ResOutput";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ResOutput.DefaultCellStyle = dataGridViewCellStyle8;
            this.ResOutput.HeaderText = "Output";
            this.ResOutput.Name = "ResOutput";
            this.ResOutput.Width = 50;
            // 
            // resRemarksDataGridViewTextBoxColumn
            // 
            this.resRemarksDataGridViewTextBoxColumn.DataPropertyName = "ResRemarks";
            this.resRemarksDataGridViewTextBoxColumn.HeaderText = "Remarks";
            this.resRemarksDataGridViewTextBoxColumn.Name = "resRemarksDataGridViewTextBoxColumn";
            this.resRemarksDataGridViewTextBoxColumn.Visible = false;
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
            // leafLetDataGridViewImageColumn
            // 
            this.leafLetDataGridViewImageColumn.DataPropertyName = "LeafLet";
            this.leafLetDataGridViewImageColumn.HeaderText = "LeafLet";
            this.leafLetDataGridViewImageColumn.Name = "leafLetDataGridViewImageColumn";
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
            this.resourcesBindingSource.DataSource = typeof(dsProject.NewDataSet);
            // 
            // btnAttach
            // 
            this.helpProvider1.SetHelpKeyword(this.btnAttach, "Allresources.html#Attach");
            this.helpProvider1.SetHelpNavigator(this.btnAttach, System.Windows.Forms.HelpNavigator.Topic);
            this.btnAttach.Location = new System.Drawing.Point(270, 3);
            this.btnAttach.Name = "btnAttach";
            this.helpProvider1.SetShowHelp(this.btnAttach, true);
            this.btnAttach.Size = new System.Drawing.Size(75, 23);
            this.btnAttach.TabIndex = 1;
            this.btnAttach.Text = "&Attach";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // txtResSearch
            // 
            this.helpProvider1.SetHelpKeyword(this.txtResSearch, "Allresources.html#search");
            this.helpProvider1.SetHelpNavigator(this.txtResSearch, System.Windows.Forms.HelpNavigator.Topic);
            this.txtResSearch.Location = new System.Drawing.Point(73, 5);
            this.txtResSearch.Name = "txtResSearch";
            this.helpProvider1.SetShowHelp(this.txtResSearch, true);
            this.txtResSearch.Size = new System.Drawing.Size(184, 20);
            this.txtResSearch.TabIndex = 2;
            this.txtResSearch.TextChanged += new System.EventHandler(this.txtResSearch_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lblSearch, "2230");
            this.helpProvider1.SetHelpNavigator(this.lblSearch, System.Windows.Forms.HelpNavigator.TopicId);
            this.lblSearch.Location = new System.Drawing.Point(22, 8);
            this.lblSearch.Name = "lblSearch";
            this.helpProvider1.SetShowHelp(this.lblSearch, true);
            this.lblSearch.Size = new System.Drawing.Size(41, 13);
            this.lblSearch.TabIndex = 3;
            this.lblSearch.Text = "Search";
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.btnSave, "Allresources.html#Exit");
            this.helpProvider1.SetHelpNavigator(this.btnSave, System.Windows.Forms.HelpNavigator.Topic);
            this.btnSave.Location = new System.Drawing.Point(435, 3);
            this.btnSave.Name = "btnSave";
            this.helpProvider1.SetShowHelp(this.btnSave, true);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "E&xit";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.helpProvider1.SetHelpKeyword(this.btnNew, "Allresources.html#New");
            this.helpProvider1.SetHelpNavigator(this.btnNew, System.Windows.Forms.HelpNavigator.Topic);
            this.btnNew.Location = new System.Drawing.Point(352, 3);
            this.btnNew.Name = "btnNew";
            this.helpProvider1.SetShowHelp(this.btnNew, true);
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 5;
            this.btnNew.Text = "&New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "E:\\RateAnalysis2.0\\RateAnalysis4.0\\bin\\BrameNex.chm";
            // 
            // AllResources
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(980, 552);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtResSearch);
            this.Controls.Add(this.btnAttach);
            this.Controls.Add(this.dgvResources);
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "2010");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AllResources";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AllResources";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AllResources_FormClosing);
            this.Load += new System.EventHandler(this.AllResources_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvResources;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.TextBox txtResSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.BindingSource resourcesBindingSource;
        protected internal System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResItem;
        private System.Windows.Forms.DataGridViewComboBoxColumn ResCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn MakeOrBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResLPH;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResLead;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResLeadRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResBasicCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResLife;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReCalcRent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResOutput;
        private System.Windows.Forms.DataGridViewTextBoxColumn resRemarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn applicationOfResourceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn resMaintCostDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn leafLetDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn text1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn text2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn text3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn number1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn number2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn number3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn image1DataGridViewImageColumn;
    }
}
