using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RateAnalysis
{
    /// <summary>
    /// Reports > Risk Analysis: the project's risk factor (% of the contract amount) and its
    /// chances of winning at a best, normal and poor price, kept in the project's Misc table (30
    /// to 33). The risk amount is the contract amount times the risk factor; it is kept as Misc 29
    /// (ExtraAmt4Risk) for the tender price recommendation.
    /// </summary>
    public partial class frmRiskAnalysis : Form
    {
        private DataGridView dgvRisk;
        private DataGridViewTextBoxColumn colSetting;
        private DataGridViewTextBoxColumn colValue;
        private Label lblRiskAmount;
        private Button btnOK;
        private Button btnCancel;

        // Misc id and caption of each figure, in the order they are listed.
        private static readonly object[,] Settings = {
            { 33, "Risk factor (% of contract amount)" }, { 30, "Best winning chance (%)" },
            { 31, "Normal winning chance (%)" }, { 32, "Poor winning chance (%)" } };

        public frmRiskAnalysis()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvRisk = new DataGridView();
            this.colSetting = new DataGridViewTextBoxColumn();
            this.colValue = new DataGridViewTextBoxColumn();
            this.lblRiskAmount = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRisk)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRisk
            // 
            this.dgvRisk.AllowUserToAddRows = false;
            this.dgvRisk.AllowUserToDeleteRows = false;
            this.dgvRisk.Columns.AddRange(new DataGridViewColumn[] { this.colSetting, this.colValue });
            this.dgvRisk.Location = new Point(12, 12);
            this.dgvRisk.Name = "dgvRisk";
            this.dgvRisk.RowHeadersVisible = false;
            this.dgvRisk.Size = new Size(360, 130);
            this.dgvRisk.TabIndex = 0;
            this.dgvRisk.CellValueChanged += new DataGridViewCellEventHandler(this.dgvRisk_CellValueChanged);
            this.colSetting.HeaderText = "Risk";
            this.colSetting.Name = "colSetting";
            this.colSetting.ReadOnly = true;
            this.colSetting.Width = 220;
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Width = 110;
            // 
            // lblRiskAmount
            // 
            this.lblRiskAmount.Location = new Point(12, 150);
            this.lblRiskAmount.Name = "lblRiskAmount";
            this.lblRiskAmount.Size = new Size(360, 40);
            this.lblRiskAmount.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(216, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            // 
            // frmRiskAnalysis
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 231);
            this.Controls.Add(this.dgvRisk);
            this.Controls.Add(this.lblRiskAmount);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRiskAnalysis";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Risk Analysis";
            this.Load += new EventHandler(this.frmRiskAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRisk)).EndInit();
            this.ResumeLayout(false);
        }

        private void frmRiskAnalysis_Load(object sender, EventArgs e)
        {
            this.Text = "Risk Analysis-" + RAMenu.strProjName;
            Options.ShowSettings(dgvRisk, Settings);
            dgvRisk_CellValueChanged(this, null);
        }

        // The contract amount times the risk factor, or -1 while the factor is not a number.
        private double RiskAmount()
        {
            double factor;
            if (dgvRisk.Rows.Count == 0 || !double.TryParse(Convert.ToString(dgvRisk.Rows[0].Cells[1].Value), out factor))
                return -1;
            return Math.Round(RAMenu.ContractAmount * factor / 100, 2);
        }

        private void dgvRisk_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            double amount = RiskAmount();
            lblRiskAmount.Text = amount < 0 ? "" : "Risk amount " + amount.ToString("#,#0.00") + " against the contract amount "
                + RAMenu.ContractAmount.ToString("#,#0.00") + " " + RAMenu.CurrencyLabel;
        }

        /// <summary>
        /// Stores each figure and the risk amount in the project's Misc table and puts them in
        /// force.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Options.StoreSettings(dgvRisk, Settings))
                return;
            Options.SetMisc(29, RiskAmount());
            this.DialogResult = DialogResult.OK;
        }
    }
}
