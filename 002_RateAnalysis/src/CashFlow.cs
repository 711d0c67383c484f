/*
 * Shows a dialog for mobilization advance, bill receipt, retention money and income tax settings,
 * keeps those settings in a shared project dataset, and builds a monthly cash flow workbook with
 * two charts from an MS Project file. CashFlow_Load reads the settings from
 * FilterBoq.dsProj.Tables[3] rows keyed by MiscId, and Save writes them back before either button
 * acts. The generate button reads cumulative costs from the chosen .mpp through
 * alyzMSP.GetValuesClass and writes them to TimeData.xls as text. It then opens that file in
 * Excel, adds rows of formulas for in flow, out flow and net cash flow, saves CashFlow.xls in the
 * folder of RAMenu.SavePath and deletes the text file. PBValue is the shared progress value that
 * timer1 copies onto the progress bar while this runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using MSProject = Microsoft.Office.Interop.MSProject;
using Microsoft.Office.Interop.MSProject;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Reflection;
using alyzMSP;

namespace RateAnalysis
{
	/// <summary>
	/// Summary description for CashFlow.
	/// </summary>
	public class CashFlow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Driven only from PBValue by timer1_Tick; its Value must stay within the bar's range,
		/// which by default is 0 to 100, matching the numbers the handlers assign.
		/// </summary>
		private System.Windows.Forms.ProgressBar pbCashFlow;
		/// <summary>
		/// Progress percentage set at each stage of btnCashFlow_Click and btnCancel_Click; it
		/// reaches the screen only when timer1 ticks and copies it to pbCashFlow.
		/// </summary>
		public int PBValue;
		private System.Windows.Forms.GroupBox gbCashFlowMob;
		private System.Windows.Forms.Label lblMob;
		private System.Windows.Forms.Panel pnlMbIns1;
		/// <summary>
		/// Month offset of the first mobilization installment; that installment lands in sheet
		/// column 2 plus this value, and the carry-forward loop for the advance row starts at that
		/// column.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddMbIns1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblAfter1;
		/// <summary>
		/// Number of installments, 0 to 4; each of the four month and percent pairs is applied only
		/// while this count is at least its position, so a count of 3 uses pairs one to three.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddNoOfMobIns;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Percent of each month's increase in gross bill amount that is recovered against the
		/// mobilization advance.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddMbRecovery;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// Percent of ContractAmount at or above which the whole advance paid so far counts as
		/// recovered.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddMbRecEnd;
		private System.Windows.Forms.Label label14;
		/// <summary>
		/// Percent of ContractAmount at or below which nothing is recovered yet.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddMbRecSt;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Annual interest percent on the net advance, turned into a monthly compound rate inside
		/// the sheet formula.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddIMbAdv;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Upper limit on retention money, as a percent of ContractAmount.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddMaxRateOfDeduction;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// Retention deducted as a percent of each month's gross bill amount.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddRateOfDeduction;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Income tax percent applied to total receivables, with three decimals and a maximum of
		/// 10.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddRateOfITDeduction;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button btnCashFlow;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.NumericUpDown nddMbInsPerc2;
		private System.Windows.Forms.NumericUpDown nddMbIns2;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown nddMbInsPerc3;
		private System.Windows.Forms.NumericUpDown nddMbIns3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown nddMbInsPerc4;
		private System.Windows.Forms.NumericUpDown nddMbIns4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label22;
		/// <summary>
		/// Percent of ContractAmount paid with the first installment; each later installment adds
		/// its own percent to the running total written in the sheet.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddMbInsPerc1;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Months between a month's work and receipt of its bill; it shifts the gross amount row
		/// right, adds that many month columns to the sheet, and is the upper limit of nddRelRM.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddBillPayDuration;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		/// <summary>
		/// Months after completion at which retention is released; kept no larger than
		/// nddBillPayDuration so the release column stays inside the sheet's last column.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nddRelRM;
        private System.Windows.Forms.HelpProvider helpProvider1;
		/// <summary>
		/// With the default 100 ms interval, each tick copies PBValue to pbCashFlow.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Container that owns timer1 and is disposed with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;

		//Constructor
		public CashFlow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only explicit disposal releases the container's components; a finalizer call leaves
			// managed objects alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Form releases its handle and child controls in both cases.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout and the starting values used when no saved settings exist: three
        /// installments at months 1, 2, 4 and 6 with 5 percent each, 10 percent interest, recovery
        /// from 20 to 80 percent of ContractAmount at 20 percent, retention 6 percent capped at 5,
        /// release after 1 month, tax 2.1 percent and a one-month bill delay. It also wires the
        /// Click, ValueChanged, Tick and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashFlow));
            this.pbCashFlow = new System.Windows.Forms.ProgressBar();
            this.gbCashFlowMob = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.nddMbInsPerc2 = new System.Windows.Forms.NumericUpDown();
            this.nddMbIns2 = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.nddMbInsPerc3 = new System.Windows.Forms.NumericUpDown();
            this.nddMbIns3 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.nddMbInsPerc4 = new System.Windows.Forms.NumericUpDown();
            this.nddMbIns4 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nddMbRecovery = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nddMbRecEnd = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nddMbRecSt = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nddIMbAdv = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlMbIns1 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.nddMbInsPerc1 = new System.Windows.Forms.NumericUpDown();
            this.nddMbIns1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAfter1 = new System.Windows.Forms.Label();
            this.nddNoOfMobIns = new System.Windows.Forms.NumericUpDown();
            this.lblMob = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.nddRelRM = new System.Windows.Forms.NumericUpDown();
            this.nddMaxRateOfDeduction = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.nddRateOfDeduction = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.nddRateOfITDeduction = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.btnCashFlow = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.nddBillPayDuration = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.gbCashFlowMob.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecovery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddIMbAdv)).BeginInit();
            this.pnlMbIns1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddNoOfMobIns)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddRelRM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMaxRateOfDeduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddRateOfDeduction)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddRateOfITDeduction)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddBillPayDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // pbCashFlow
            // 
            this.helpProvider1.SetHelpKeyword(this.pbCashFlow, "2025");
            this.helpProvider1.SetHelpNavigator(this.pbCashFlow, System.Windows.Forms.HelpNavigator.TopicId);
            this.pbCashFlow.Location = new System.Drawing.Point(0, 359);
            this.pbCashFlow.Name = "pbCashFlow";
            this.helpProvider1.SetShowHelp(this.pbCashFlow, true);
            this.pbCashFlow.Size = new System.Drawing.Size(315, 22);
            this.pbCashFlow.TabIndex = 0;
            // 
            // gbCashFlowMob
            // 
            this.gbCashFlowMob.Controls.Add(this.panel3);
            this.gbCashFlowMob.Controls.Add(this.panel2);
            this.gbCashFlowMob.Controls.Add(this.panel1);
            this.gbCashFlowMob.Controls.Add(this.nddMbRecovery);
            this.gbCashFlowMob.Controls.Add(this.label15);
            this.gbCashFlowMob.Controls.Add(this.nddMbRecEnd);
            this.gbCashFlowMob.Controls.Add(this.label14);
            this.gbCashFlowMob.Controls.Add(this.nddMbRecSt);
            this.gbCashFlowMob.Controls.Add(this.label13);
            this.gbCashFlowMob.Controls.Add(this.nddIMbAdv);
            this.gbCashFlowMob.Controls.Add(this.label12);
            this.gbCashFlowMob.Controls.Add(this.label11);
            this.gbCashFlowMob.Controls.Add(this.label10);
            this.gbCashFlowMob.Controls.Add(this.label9);
            this.gbCashFlowMob.Controls.Add(this.label8);
            this.gbCashFlowMob.Controls.Add(this.pnlMbIns1);
            this.gbCashFlowMob.Controls.Add(this.nddNoOfMobIns);
            this.gbCashFlowMob.Controls.Add(this.lblMob);
            this.gbCashFlowMob.ForeColor = System.Drawing.Color.Navy;
            this.helpProvider1.SetHelpKeyword(this.gbCashFlowMob, "2025");
            this.helpProvider1.SetHelpNavigator(this.gbCashFlowMob, System.Windows.Forms.HelpNavigator.TopicId);
            this.gbCashFlowMob.Location = new System.Drawing.Point(0, -1);
            this.gbCashFlowMob.Name = "gbCashFlowMob";
            this.helpProvider1.SetShowHelp(this.gbCashFlowMob, true);
            this.gbCashFlowMob.Size = new System.Drawing.Size(500, 189);
            this.gbCashFlowMob.TabIndex = 1;
            this.gbCashFlowMob.TabStop = false;
            this.gbCashFlowMob.Text = "Mobilization";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.nddMbInsPerc2);
            this.panel3.Controls.Add(this.nddMbIns2);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.label26);
            this.panel3.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.panel3, "2025");
            this.helpProvider1.SetHelpNavigator(this.panel3, System.Windows.Forms.HelpNavigator.TopicId);
            this.panel3.Location = new System.Drawing.Point(147, 37);
            this.panel3.Name = "panel3";
            this.helpProvider1.SetShowHelp(this.panel3, true);
            this.panel3.Size = new System.Drawing.Size(341, 20);
            this.panel3.TabIndex = 10;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label23, "2025");
            this.helpProvider1.SetHelpNavigator(this.label23, System.Windows.Forms.HelpNavigator.TopicId);
            this.label23.Location = new System.Drawing.Point(267, 2);
            this.label23.Name = "label23";
            this.helpProvider1.SetShowHelp(this.label23, true);
            this.label23.Size = new System.Drawing.Size(44, 13);
            this.label23.TabIndex = 9;
            this.label23.Text = "% of CA";
            // 
            // nddMbInsPerc2
            // 
            this.nddMbInsPerc2.DecimalPlaces = 1;
            this.helpProvider1.SetHelpKeyword(this.nddMbInsPerc2, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbInsPerc2, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbInsPerc2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nddMbInsPerc2.Location = new System.Drawing.Point(223, -1);
            this.nddMbInsPerc2.Name = "nddMbInsPerc2";
            this.helpProvider1.SetShowHelp(this.nddMbInsPerc2, true);
            this.nddMbInsPerc2.Size = new System.Drawing.Size(47, 20);
            this.nddMbInsPerc2.TabIndex = 4;
            this.nddMbInsPerc2.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nddMbIns2
            // 
            this.helpProvider1.SetHelpKeyword(this.nddMbIns2, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbIns2, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbIns2.Location = new System.Drawing.Point(34, 0);
            this.nddMbIns2.Name = "nddMbIns2";
            this.helpProvider1.SetShowHelp(this.nddMbIns2, true);
            this.nddMbIns2.Size = new System.Drawing.Size(47, 20);
            this.nddMbIns2.TabIndex = 3;
            this.nddMbIns2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label25, "2025");
            this.helpProvider1.SetHelpNavigator(this.label25, System.Windows.Forms.HelpNavigator.TopicId);
            this.label25.Location = new System.Drawing.Point(82, 4);
            this.label25.Name = "label25";
            this.helpProvider1.SetShowHelp(this.label25, true);
            this.label25.Size = new System.Drawing.Size(138, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "months of start for an amt of";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label26, "2025");
            this.helpProvider1.SetHelpNavigator(this.label26, System.Windows.Forms.HelpNavigator.TopicId);
            this.label26.Location = new System.Drawing.Point(3, 5);
            this.label26.Name = "label26";
            this.helpProvider1.SetShowHelp(this.label26, true);
            this.label26.Size = new System.Drawing.Size(29, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "After";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.nddMbInsPerc3);
            this.panel2.Controls.Add(this.nddMbIns3);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.panel2, "2025");
            this.helpProvider1.SetHelpNavigator(this.panel2, System.Windows.Forms.HelpNavigator.TopicId);
            this.panel2.Location = new System.Drawing.Point(147, 60);
            this.panel2.Name = "panel2";
            this.helpProvider1.SetShowHelp(this.panel2, true);
            this.panel2.Size = new System.Drawing.Size(341, 20);
            this.panel2.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label5, "2025");
            this.helpProvider1.SetHelpNavigator(this.label5, System.Windows.Forms.HelpNavigator.TopicId);
            this.label5.Location = new System.Drawing.Point(267, 2);
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, true);
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "% of CA";
            // 
            // nddMbInsPerc3
            // 
            this.nddMbInsPerc3.DecimalPlaces = 1;
            this.helpProvider1.SetHelpKeyword(this.nddMbInsPerc3, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbInsPerc3, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbInsPerc3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nddMbInsPerc3.Location = new System.Drawing.Point(223, -1);
            this.nddMbInsPerc3.Name = "nddMbInsPerc3";
            this.helpProvider1.SetShowHelp(this.nddMbInsPerc3, true);
            this.nddMbInsPerc3.Size = new System.Drawing.Size(47, 20);
            this.nddMbInsPerc3.TabIndex = 6;
            this.nddMbInsPerc3.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nddMbInsPerc3.ValueChanged += new System.EventHandler(this.nddMbInsPerc3_ValueChanged);
            // 
            // nddMbIns3
            // 
            this.helpProvider1.SetHelpKeyword(this.nddMbIns3, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbIns3, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbIns3.Location = new System.Drawing.Point(34, 0);
            this.nddMbIns3.Name = "nddMbIns3";
            this.helpProvider1.SetShowHelp(this.nddMbIns3, true);
            this.nddMbIns3.Size = new System.Drawing.Size(47, 20);
            this.nddMbIns3.TabIndex = 5;
            this.nddMbIns3.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nddMbIns3.ValueChanged += new System.EventHandler(this.nddMbIns3_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label6, "2025");
            this.helpProvider1.SetHelpNavigator(this.label6, System.Windows.Forms.HelpNavigator.TopicId);
            this.label6.Location = new System.Drawing.Point(82, 4);
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, true);
            this.label6.Size = new System.Drawing.Size(138, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "months of start for an amt of";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label7, "2025");
            this.helpProvider1.SetHelpNavigator(this.label7, System.Windows.Forms.HelpNavigator.TopicId);
            this.label7.Location = new System.Drawing.Point(3, 5);
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, true);
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "After";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.nddMbInsPerc4);
            this.panel1.Controls.Add(this.nddMbIns4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.panel1, "2025");
            this.helpProvider1.SetHelpNavigator(this.panel1, System.Windows.Forms.HelpNavigator.TopicId);
            this.panel1.Location = new System.Drawing.Point(147, 83);
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, true);
            this.panel1.Size = new System.Drawing.Size(341, 20);
            this.panel1.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label2, "2025");
            this.helpProvider1.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.TopicId);
            this.label2.Location = new System.Drawing.Point(267, 2);
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, true);
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "% of CA";
            // 
            // nddMbInsPerc4
            // 
            this.nddMbInsPerc4.DecimalPlaces = 1;
            this.helpProvider1.SetHelpKeyword(this.nddMbInsPerc4, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbInsPerc4, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbInsPerc4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nddMbInsPerc4.Location = new System.Drawing.Point(223, -1);
            this.nddMbInsPerc4.Name = "nddMbInsPerc4";
            this.helpProvider1.SetShowHelp(this.nddMbInsPerc4, true);
            this.nddMbInsPerc4.Size = new System.Drawing.Size(47, 20);
            this.nddMbInsPerc4.TabIndex = 8;
            this.nddMbInsPerc4.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nddMbIns4
            // 
            this.helpProvider1.SetHelpKeyword(this.nddMbIns4, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbIns4, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbIns4.Location = new System.Drawing.Point(34, 0);
            this.nddMbIns4.Name = "nddMbIns4";
            this.helpProvider1.SetShowHelp(this.nddMbIns4, true);
            this.nddMbIns4.Size = new System.Drawing.Size(47, 20);
            this.nddMbIns4.TabIndex = 7;
            this.nddMbIns4.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label3, "2025");
            this.helpProvider1.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.TopicId);
            this.label3.Location = new System.Drawing.Point(82, 4);
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, true);
            this.label3.Size = new System.Drawing.Size(138, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "months of start for an amt of";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label4, "2025");
            this.helpProvider1.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.TopicId);
            this.label4.Location = new System.Drawing.Point(3, 5);
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, true);
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "After";
            // 
            // nddMbRecovery
            // 
            this.nddMbRecovery.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddMbRecovery, "CashFlows.html#mobrecoveryat");
            this.helpProvider1.SetHelpNavigator(this.nddMbRecovery, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbRecovery.Location = new System.Drawing.Point(181, 165);
            this.nddMbRecovery.Name = "nddMbRecovery";
            this.helpProvider1.SetShowHelp(this.nddMbRecovery, true);
            this.nddMbRecovery.Size = new System.Drawing.Size(47, 20);
            this.nddMbRecovery.TabIndex = 12;
            this.nddMbRecovery.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label15, "2025");
            this.helpProvider1.SetHelpNavigator(this.label15, System.Windows.Forms.HelpNavigator.TopicId);
            this.label15.Location = new System.Drawing.Point(229, 168);
            this.label15.Name = "label15";
            this.helpProvider1.SetShowHelp(this.label15, true);
            this.label15.Size = new System.Drawing.Size(61, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "% of RA Bill";
            // 
            // nddMbRecEnd
            // 
            this.nddMbRecEnd.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddMbRecEnd, "CashFlows.html#mobrecoveryendbefore");
            this.helpProvider1.SetHelpNavigator(this.nddMbRecEnd, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbRecEnd.Location = new System.Drawing.Point(181, 144);
            this.nddMbRecEnd.Name = "nddMbRecEnd";
            this.helpProvider1.SetShowHelp(this.nddMbRecEnd, true);
            this.nddMbRecEnd.Size = new System.Drawing.Size(47, 20);
            this.nddMbRecEnd.TabIndex = 11;
            this.nddMbRecEnd.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label14, "2025");
            this.helpProvider1.SetHelpNavigator(this.label14, System.Windows.Forms.HelpNavigator.TopicId);
            this.label14.Location = new System.Drawing.Point(229, 147);
            this.label14.Name = "label14";
            this.helpProvider1.SetShowHelp(this.label14, true);
            this.label14.Size = new System.Drawing.Size(88, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "% of CA Progress";
            // 
            // nddMbRecSt
            // 
            this.nddMbRecSt.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddMbRecSt, "CashFlows.html#mobrecoverystartafter");
            this.helpProvider1.SetHelpNavigator(this.nddMbRecSt, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbRecSt.Location = new System.Drawing.Point(181, 123);
            this.nddMbRecSt.Name = "nddMbRecSt";
            this.helpProvider1.SetShowHelp(this.nddMbRecSt, true);
            this.nddMbRecSt.Size = new System.Drawing.Size(47, 20);
            this.nddMbRecSt.TabIndex = 10;
            this.nddMbRecSt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label13, "2025");
            this.helpProvider1.SetHelpNavigator(this.label13, System.Windows.Forms.HelpNavigator.TopicId);
            this.label13.Location = new System.Drawing.Point(229, 127);
            this.label13.Name = "label13";
            this.helpProvider1.SetShowHelp(this.label13, true);
            this.label13.Size = new System.Drawing.Size(88, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "% of CA Progress";
            // 
            // nddIMbAdv
            // 
            this.nddIMbAdv.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddIMbAdv, "CashFlows.html");
            this.helpProvider1.SetHelpNavigator(this.nddIMbAdv, System.Windows.Forms.HelpNavigator.Topic);
            this.nddIMbAdv.Location = new System.Drawing.Point(181, 103);
            this.nddIMbAdv.Name = "nddIMbAdv";
            this.helpProvider1.SetShowHelp(this.nddIMbAdv, true);
            this.nddIMbAdv.Size = new System.Drawing.Size(47, 20);
            this.nddIMbAdv.TabIndex = 9;
            this.nddIMbAdv.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label12, "2025");
            this.helpProvider1.SetHelpNavigator(this.label12, System.Windows.Forms.HelpNavigator.TopicId);
            this.label12.Location = new System.Drawing.Point(229, 107);
            this.label12.Name = "label12";
            this.helpProvider1.SetShowHelp(this.label12, true);
            this.label12.Size = new System.Drawing.Size(15, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "%";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label11, "2025");
            this.helpProvider1.SetHelpNavigator(this.label11, System.Windows.Forms.HelpNavigator.TopicId);
            this.label11.Location = new System.Drawing.Point(8, 167);
            this.label11.Name = "label11";
            this.helpProvider1.SetShowHelp(this.label11, true);
            this.label11.Size = new System.Drawing.Size(125, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Mobilization Recovery @";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label10, "2025");
            this.helpProvider1.SetHelpNavigator(this.label10, System.Windows.Forms.HelpNavigator.TopicId);
            this.label10.Location = new System.Drawing.Point(8, 147);
            this.label10.Name = "label10";
            this.helpProvider1.SetShowHelp(this.label10, true);
            this.label10.Size = new System.Drawing.Size(167, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Mobilization Recovery End Before";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label9, "2025");
            this.helpProvider1.SetHelpNavigator(this.label9, System.Windows.Forms.HelpNavigator.TopicId);
            this.label9.Location = new System.Drawing.Point(8, 126);
            this.label9.Name = "label9";
            this.helpProvider1.SetShowHelp(this.label9, true);
            this.label9.Size = new System.Drawing.Size(161, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Mobilization Recovery Start After";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label8, "2025");
            this.helpProvider1.SetHelpNavigator(this.label8, System.Windows.Forms.HelpNavigator.TopicId);
            this.label8.Location = new System.Drawing.Point(8, 105);
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, true);
            this.label8.Size = new System.Drawing.Size(161, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Interest on Mobilization Advance";
            // 
            // pnlMbIns1
            // 
            this.pnlMbIns1.Controls.Add(this.label22);
            this.pnlMbIns1.Controls.Add(this.nddMbInsPerc1);
            this.pnlMbIns1.Controls.Add(this.nddMbIns1);
            this.pnlMbIns1.Controls.Add(this.label1);
            this.pnlMbIns1.Controls.Add(this.lblAfter1);
            this.pnlMbIns1.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.pnlMbIns1, "2025");
            this.helpProvider1.SetHelpNavigator(this.pnlMbIns1, System.Windows.Forms.HelpNavigator.TopicId);
            this.pnlMbIns1.Location = new System.Drawing.Point(147, 14);
            this.pnlMbIns1.Name = "pnlMbIns1";
            this.helpProvider1.SetShowHelp(this.pnlMbIns1, true);
            this.pnlMbIns1.Size = new System.Drawing.Size(341, 20);
            this.pnlMbIns1.TabIndex = 6;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label22, "2025");
            this.helpProvider1.SetHelpNavigator(this.label22, System.Windows.Forms.HelpNavigator.TopicId);
            this.label22.Location = new System.Drawing.Point(267, 2);
            this.label22.Name = "label22";
            this.helpProvider1.SetShowHelp(this.label22, true);
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 9;
            this.label22.Text = "% of CA";
            // 
            // nddMbInsPerc1
            // 
            this.nddMbInsPerc1.DecimalPlaces = 1;
            this.helpProvider1.SetHelpKeyword(this.nddMbInsPerc1, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbInsPerc1, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbInsPerc1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nddMbInsPerc1.Location = new System.Drawing.Point(223, -1);
            this.nddMbInsPerc1.Name = "nddMbInsPerc1";
            this.helpProvider1.SetShowHelp(this.nddMbInsPerc1, true);
            this.nddMbInsPerc1.Size = new System.Drawing.Size(47, 20);
            this.nddMbInsPerc1.TabIndex = 2;
            this.nddMbInsPerc1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nddMbIns1
            // 
            this.helpProvider1.SetHelpKeyword(this.nddMbIns1, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbIns1, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbIns1.Location = new System.Drawing.Point(34, 0);
            this.nddMbIns1.Name = "nddMbIns1";
            this.helpProvider1.SetShowHelp(this.nddMbIns1, true);
            this.nddMbIns1.Size = new System.Drawing.Size(47, 20);
            this.nddMbIns1.TabIndex = 1;
            this.nddMbIns1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label1, "2025");
            this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.TopicId);
            this.label1.Location = new System.Drawing.Point(82, 4);
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, true);
            this.label1.Size = new System.Drawing.Size(144, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "month(s) of start for an amt of";
            // 
            // lblAfter1
            // 
            this.lblAfter1.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lblAfter1, "2025");
            this.helpProvider1.SetHelpNavigator(this.lblAfter1, System.Windows.Forms.HelpNavigator.TopicId);
            this.lblAfter1.Location = new System.Drawing.Point(3, 5);
            this.lblAfter1.Name = "lblAfter1";
            this.helpProvider1.SetShowHelp(this.lblAfter1, true);
            this.lblAfter1.Size = new System.Drawing.Size(29, 13);
            this.lblAfter1.TabIndex = 2;
            this.lblAfter1.Text = "After";
            // 
            // nddNoOfMobIns
            // 
            this.nddNoOfMobIns.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddNoOfMobIns, "CashFlows.html#noofinstallments");
            this.helpProvider1.SetHelpNavigator(this.nddNoOfMobIns, System.Windows.Forms.HelpNavigator.Topic);
            this.nddNoOfMobIns.Location = new System.Drawing.Point(103, 14);
            this.nddNoOfMobIns.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nddNoOfMobIns.Name = "nddNoOfMobIns";
            this.helpProvider1.SetShowHelp(this.nddNoOfMobIns, true);
            this.nddNoOfMobIns.Size = new System.Drawing.Size(38, 20);
            this.nddNoOfMobIns.TabIndex = 0;
            this.nddNoOfMobIns.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblMob
            // 
            this.lblMob.AutoSize = true;
            this.lblMob.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.lblMob, "2025");
            this.helpProvider1.SetHelpNavigator(this.lblMob, System.Windows.Forms.HelpNavigator.TopicId);
            this.lblMob.Location = new System.Drawing.Point(8, 18);
            this.lblMob.Name = "lblMob";
            this.helpProvider1.SetShowHelp(this.lblMob, true);
            this.lblMob.Size = new System.Drawing.Size(89, 13);
            this.lblMob.TabIndex = 0;
            this.lblMob.Text = "No of Instalments";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.nddRelRM);
            this.groupBox1.Controls.Add(this.nddMaxRateOfDeduction);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.nddRateOfDeduction);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.helpProvider1.SetHelpKeyword(this.groupBox1, "2025");
            this.helpProvider1.SetHelpNavigator(this.groupBox1, System.Windows.Forms.HelpNavigator.TopicId);
            this.groupBox1.Location = new System.Drawing.Point(0, 237);
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, true);
            this.groupBox1.Size = new System.Drawing.Size(500, 80);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Retention Money (RM)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label30, "2025");
            this.helpProvider1.SetHelpNavigator(this.label30, System.Windows.Forms.HelpNavigator.TopicId);
            this.label30.Location = new System.Drawing.Point(229, 60);
            this.label30.Name = "label30";
            this.helpProvider1.SetShowHelp(this.label30, true);
            this.label30.Size = new System.Drawing.Size(154, 13);
            this.label30.TabIndex = 30;
            this.label30.Text = "month(s) of project compleation";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label29, "2025");
            this.helpProvider1.SetHelpNavigator(this.label29, System.Windows.Forms.HelpNavigator.TopicId);
            this.label29.Location = new System.Drawing.Point(146, 60);
            this.label29.Name = "label29";
            this.helpProvider1.SetShowHelp(this.label29, true);
            this.label29.Size = new System.Drawing.Size(29, 13);
            this.label29.TabIndex = 29;
            this.label29.Text = "After";
            // 
            // nddRelRM
            // 
            this.nddRelRM.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddRelRM, "CashFlows.html#ReleaseRM");
            this.helpProvider1.SetHelpNavigator(this.nddRelRM, System.Windows.Forms.HelpNavigator.Topic);
            this.nddRelRM.Location = new System.Drawing.Point(181, 54);
            this.nddRelRM.Name = "nddRelRM";
            this.helpProvider1.SetShowHelp(this.nddRelRM, true);
            this.nddRelRM.Size = new System.Drawing.Size(47, 20);
            this.nddRelRM.TabIndex = 16;
            this.nddRelRM.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nddMaxRateOfDeduction
            // 
            this.nddMaxRateOfDeduction.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddMaxRateOfDeduction, "CashFlows.html#Maxrateofdeduction");
            this.helpProvider1.SetHelpNavigator(this.nddMaxRateOfDeduction, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMaxRateOfDeduction.Location = new System.Drawing.Point(181, 32);
            this.nddMaxRateOfDeduction.Name = "nddMaxRateOfDeduction";
            this.helpProvider1.SetShowHelp(this.nddMaxRateOfDeduction, true);
            this.nddMaxRateOfDeduction.Size = new System.Drawing.Size(47, 20);
            this.nddMaxRateOfDeduction.TabIndex = 15;
            this.nddMaxRateOfDeduction.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label17, "2025");
            this.helpProvider1.SetHelpNavigator(this.label17, System.Windows.Forms.HelpNavigator.TopicId);
            this.label17.Location = new System.Drawing.Point(229, 39);
            this.label17.Name = "label17";
            this.helpProvider1.SetShowHelp(this.label17, true);
            this.label17.Size = new System.Drawing.Size(132, 13);
            this.label17.TabIndex = 25;
            this.label17.Text = "% of Contract Amount (CA)";
            // 
            // nddRateOfDeduction
            // 
            this.nddRateOfDeduction.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddRateOfDeduction, "CashFlows.html#rateofdeduction");
            this.helpProvider1.SetHelpNavigator(this.nddRateOfDeduction, System.Windows.Forms.HelpNavigator.Topic);
            this.nddRateOfDeduction.Location = new System.Drawing.Point(181, 14);
            this.nddRateOfDeduction.Name = "nddRateOfDeduction";
            this.helpProvider1.SetShowHelp(this.nddRateOfDeduction, true);
            this.nddRateOfDeduction.Size = new System.Drawing.Size(47, 20);
            this.nddRateOfDeduction.TabIndex = 14;
            this.nddRateOfDeduction.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label18, "2025");
            this.helpProvider1.SetHelpNavigator(this.label18, System.Windows.Forms.HelpNavigator.TopicId);
            this.label18.Location = new System.Drawing.Point(229, 18);
            this.label18.Name = "label18";
            this.helpProvider1.SetShowHelp(this.label18, true);
            this.label18.Size = new System.Drawing.Size(61, 13);
            this.label18.TabIndex = 23;
            this.label18.Text = "% of RA Bill";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label19, "2025");
            this.helpProvider1.SetHelpNavigator(this.label19, System.Windows.Forms.HelpNavigator.TopicId);
            this.label19.Location = new System.Drawing.Point(8, 60);
            this.label19.Name = "label19";
            this.helpProvider1.SetShowHelp(this.label19, true);
            this.label19.Size = new System.Drawing.Size(66, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "Release RM";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label20, "2025");
            this.helpProvider1.SetHelpNavigator(this.label20, System.Windows.Forms.HelpNavigator.TopicId);
            this.label20.Location = new System.Drawing.Point(8, 39);
            this.label20.Name = "label20";
            this.helpProvider1.SetShowHelp(this.label20, true);
            this.label20.Size = new System.Drawing.Size(117, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "Max Rate of Deduction";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label21, "2025");
            this.helpProvider1.SetHelpNavigator(this.label21, System.Windows.Forms.HelpNavigator.TopicId);
            this.label21.Location = new System.Drawing.Point(8, 16);
            this.label21.Name = "label21";
            this.helpProvider1.SetShowHelp(this.label21, true);
            this.label21.Size = new System.Drawing.Size(94, 13);
            this.label21.TabIndex = 20;
            this.label21.Text = "Rate of Deduction";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.nddRateOfITDeduction);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.helpProvider1.SetHelpKeyword(this.groupBox2, "2025");
            this.helpProvider1.SetHelpNavigator(this.groupBox2, System.Windows.Forms.HelpNavigator.TopicId);
            this.groupBox2.Location = new System.Drawing.Point(0, 320);
            this.groupBox2.Name = "groupBox2";
            this.helpProvider1.SetShowHelp(this.groupBox2, true);
            this.groupBox2.Size = new System.Drawing.Size(500, 36);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "IT Deductions";
            // 
            // nddRateOfITDeduction
            // 
            this.nddRateOfITDeduction.DecimalPlaces = 3;
            this.nddRateOfITDeduction.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddRateOfITDeduction, "CashFlows.html#rateofdeduction");
            this.helpProvider1.SetHelpNavigator(this.nddRateOfITDeduction, System.Windows.Forms.HelpNavigator.Topic);
            this.nddRateOfITDeduction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddRateOfITDeduction.Location = new System.Drawing.Point(181, 14);
            this.nddRateOfITDeduction.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nddRateOfITDeduction.Name = "nddRateOfITDeduction";
            this.helpProvider1.SetShowHelp(this.nddRateOfITDeduction, true);
            this.nddRateOfITDeduction.Size = new System.Drawing.Size(64, 20);
            this.nddRateOfITDeduction.TabIndex = 17;
            this.nddRateOfITDeduction.Value = new decimal(new int[] {
            21,
            0,
            0,
            65536});
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label24, "2025");
            this.helpProvider1.SetHelpNavigator(this.label24, System.Windows.Forms.HelpNavigator.TopicId);
            this.label24.Location = new System.Drawing.Point(246, 18);
            this.label24.Name = "label24";
            this.helpProvider1.SetShowHelp(this.label24, true);
            this.label24.Size = new System.Drawing.Size(61, 13);
            this.label24.TabIndex = 23;
            this.label24.Text = "% of RA Bill";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label27, "2025");
            this.helpProvider1.SetHelpNavigator(this.label27, System.Windows.Forms.HelpNavigator.TopicId);
            this.label27.Location = new System.Drawing.Point(8, 16);
            this.label27.Name = "label27";
            this.helpProvider1.SetShowHelp(this.label27, true);
            this.label27.Size = new System.Drawing.Size(107, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = "Rate of IT Deduction";
            // 
            // btnCashFlow
            // 
            this.helpProvider1.SetHelpKeyword(this.btnCashFlow, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.btnCashFlow, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCashFlow.Location = new System.Drawing.Point(321, 359);
            this.btnCashFlow.Name = "btnCashFlow";
            this.helpProvider1.SetShowHelp(this.btnCashFlow, true);
            this.btnCashFlow.Size = new System.Drawing.Size(109, 23);
            this.btnCashFlow.TabIndex = 18;
            this.btnCashFlow.Text = "&Generate CashFlow";
            this.btnCashFlow.UseVisualStyleBackColor = true;
            this.btnCashFlow.Click += new System.EventHandler(this.btnCashFlow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.btnCancel, "2025");
            this.helpProvider1.SetHelpNavigator(this.btnCancel, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnCancel.Location = new System.Drawing.Point(432, 359);
            this.btnCancel.Name = "btnCancel";
            this.helpProvider1.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(68, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.nddBillPayDuration);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.ForeColor = System.Drawing.Color.Navy;
            this.helpProvider1.SetHelpKeyword(this.groupBox3, "2025");
            this.helpProvider1.SetHelpNavigator(this.groupBox3, System.Windows.Forms.HelpNavigator.TopicId);
            this.groupBox3.Location = new System.Drawing.Point(0, 193);
            this.groupBox3.Name = "groupBox3";
            this.helpProvider1.SetShowHelp(this.groupBox3, true);
            this.groupBox3.Size = new System.Drawing.Size(500, 41);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Reciept of RA Bills";
            // 
            // nddBillPayDuration
            // 
            this.nddBillPayDuration.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddBillPayDuration, "CashFlows.html#");
            this.helpProvider1.SetHelpNavigator(this.nddBillPayDuration, System.Windows.Forms.HelpNavigator.Topic);
            this.nddBillPayDuration.Location = new System.Drawing.Point(42, 16);
            this.nddBillPayDuration.Name = "nddBillPayDuration";
            this.helpProvider1.SetShowHelp(this.nddBillPayDuration, true);
            this.nddBillPayDuration.Size = new System.Drawing.Size(47, 20);
            this.nddBillPayDuration.TabIndex = 13;
            this.nddBillPayDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nddBillPayDuration.ValueChanged += new System.EventHandler(this.nddBillPayDuration_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label28, "2025");
            this.helpProvider1.SetHelpNavigator(this.label28, System.Windows.Forms.HelpNavigator.TopicId);
            this.label28.Location = new System.Drawing.Point(90, 20);
            this.label28.Name = "label28";
            this.helpProvider1.SetShowHelp(this.label28, true);
            this.label28.Size = new System.Drawing.Size(169, 13);
            this.label28.TabIndex = 23;
            this.label28.Text = "months of end of current month bill\r\n";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label31, "2025");
            this.helpProvider1.SetHelpNavigator(this.label31, System.Windows.Forms.HelpNavigator.TopicId);
            this.label31.Location = new System.Drawing.Point(8, 19);
            this.label31.Name = "label31";
            this.helpProvider1.SetShowHelp(this.label31, true);
            this.label31.Size = new System.Drawing.Size(29, 13);
            this.label31.TabIndex = 22;
            this.label31.Text = "After";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CashFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 383);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCashFlow);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbCashFlowMob);
            this.Controls.Add(this.pbCashFlow);
            this.helpProvider1.SetHelpKeyword(this, "2013");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashFlow";
            this.helpProvider1.SetShowHelp(this, true);
            this.Text = "CashFlow";
            this.Load += new System.EventHandler(this.CashFlow_Load);
            this.gbCashFlowMob.ResumeLayout(false);
            this.gbCashFlowMob.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecovery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddIMbAdv)).EndInit();
            this.pnlMbIns1.ResumeLayout(false);
            this.pnlMbIns1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddNoOfMobIns)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddRelRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMaxRateOfDeduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddRateOfDeduction)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddRateOfITDeduction)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddBillPayDuration)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

		//btnCancel Click event
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Any failure, including one from Save, is shown through RAMenu.iMsgBox and the form
			// stays open.
			try
			{
				PBValue=50;
				// Persisting here means CashFlow_Load restores these values the next time the form
				// opens.
				Save();
				PBValue=80;
				PBValue=100;
				Close();
				// Runs after Close; Save has already stopped the timer as well.
				timer1.Stop();
			}
			catch(Exception ex)
			{
				RAMenu.iMsgBox(ex.Message);
			}
		}

		//btnCashFlow Click event
		private void btnCashFlow_Click(object sender, System.EventArgs e)
		{
			// Everything after Save runs inside one try, so a COM or file error is reported
			// through RAMenu.iMsgBox and the remaining steps are skipped.
			try
			{
				// Starts at 1 so the bar shows movement once the timer begins ticking.
				PBValue=1;
				// The settings are written first, so they are kept even if no file is chosen or a
				// later step throws.
				Save();
				timer1.Enabled=true;
				timer1.Start();

				OpenFileDialog ofd=new OpenFileDialog();
				// The dialog opens in the folder of RAMenu.SavePath, everything before its last
				// backslash; a path without a backslash makes Substring throw, which the outer
				// catch reports.
				ofd.InitialDirectory=RAMenu.SavePath.Substring(0,RAMenu.SavePath.LastIndexOf(@"\"));
				ofd.Filter="Microsoft Project(*.mpp)|*.mpp";

				// Fills every optional COM parameter that is left at the server's default.
				object missing=System.Reflection.Missing.Value;

				// Cancelling the file dialog ends the handler with nothing generated and the form
				// still open.
				if(ofd.ShowDialog(this)==DialogResult.OK)
				{
					// A new MS Project instance is started for each run and is quit after the
					// workbook is built.
					MSProject.Application objMSP=new MSProject.Application();
					if(objMSP==null)
					{
						RAMenu.iMsgBox("MS Project could not loaded!");
						return;
					}
					// Closes any projects already open in that instance, saving them; a failure
					// here is ignored so the open can go ahead.
					try{objMSP.FileCloseAll(PjSaveType.pjSave);}catch{}

					PBValue=5;
					objMSP.OptionsView(missing,1,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing);
					// Opens the chosen file read-write, with the resource pool also read-write,
					// making it the ActiveProject that is read next.
					objMSP.FileOpen(ofd.FileName, false, missing, missing, missing, missing, missing, missing, missing, missing, missing, PjPoolOpen.pjPoolReadWrite, missing, missing, missing, missing);

					PBValue=7;
					// The dates become strings because getCumulativeCost takes them by reference.
					string pstart=objMSP.ActiveProject.Start.ToString();
					string pfinish=objMSP.ActiveProject.Finish.ToString();
					string cumulVals="";

					try
					{
						alyzMSP.GetValuesClass getValues=new alyzMSP.GetValuesClass();
						// The result is text: segments split by ';' and fields within a segment
						// split by tabs, which every step below relies on.
						cumulVals=getValues.getCumulativeCost(ref pstart,ref pfinish);
						getValues=null;
					}
					catch
					{
						// On failure only a warning is shown and cumulVals keeps its initial
						// value, so the sheet is built from that.
						RAMenu.wMsgBox("one or more COM component(s) are missing, so Time Data may not effected.");
					}
					
					PBValue=15;
					int offsetLength=System.Convert.ToInt32(nddBillPayDuration.Value);
					string[] cumArr=cumulVals.Split(';');
					int cumArrLen=cumArr.Length;
					string[] cumArrWBS=cumArr[0].Split('\t');
					// Example: a delay of 2 and 10 tab fields in the first segment give totLen 11,
					// so columns 10 and 11 are added after column 9.
					int totLen=cumArrWBS.Length+offsetLength-1;
					// The last segment becomes row 1, the header that holds the dates.
					string cumArrName=cumArr[cumArrLen-1];

					// Written as plain tab-separated text in the SavePath folder; Excel opens such
					// a file as a one-sheet workbook named after the file, which is why the sheet
					// is fetched as "TimeData".
					string fileExcel=RAMenu.SavePath.Substring(0,RAMenu.SavePath.LastIndexOf(@"\")+1)+"TimeData.xls";

					// FileMode.Create replaces any TimeData.xls left from an earlier run.
					FileStream fs=new FileStream(fileExcel, FileMode.Create);
					StreamWriter sw=new StreamWriter(fs);

					
					PBValue=20;
					sw.WriteLine(cumArrName);
					// Trace with cumArrLen 5 and segments s0 to s4: row 1 is s4, rows 2 to 4 are
					// s0 to s2, row 5 is the "Total CumulativeCosts" label, row 6 is s3 and row 7
					// is "Out Flow". Every later row index is cumArrLen plus an offset built on
					// this layout.
					for(int i=0;i<cumArrLen-1;i++)
					{
						try
						{
							if(i==cumArrLen-2)
								sw.WriteLine("Total CumulativeCosts");
							sw.WriteLine(cumArr[i]);
						}
						catch
						{ }
					}
					// Label of row cumArrLen+2, whose values come from the formula written further
					// down.
					sw.WriteLine("Out Flow");
					// The writer and stream are closed so the text is flushed to disk before Excel
					// opens the file.
					sw.Close();
					fs.Close();
					fs.Dispose();

					PBValue=25;
					Excel.Application xlApp=new Excel.ApplicationClass();
					Excel.Workbooks xlwbooks=xlApp.Workbooks;
					Excel.Workbook xlWBook=xlwbooks.Open(fileExcel,missing,false,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing);
					PBValue=30;
					Excel.Sheets xlSheets=xlWBook.Worksheets;
					Excel.Worksheet xlSheet=(Excel.Worksheet)xlSheets["TimeData"];
					
					// Selects the last column expected to hold a date from the text data.
					Excel.Range rngX=xlSheet.get_Range(xlSheet.Cells[1,totLen-offsetLength],xlSheet.Cells[1,totLen-offsetLength]);
					rngX.Select();
					
					// Adds offsetLength month columns, each header date one month after the one to
					// its left; with offset 2 and totLen 11, columns 10 and 11 get dates one and
					// two months after column 9.
					for(int i=totLen-offsetLength;i<totLen;i++)
					{
						Excel.Range rng0=xlSheet.get_Range(xlSheet.Cells[1,i],xlSheet.Cells[1,i]);
						// The date format lets rng0.Text be parsed back by Convert.ToDateTime,
						// which uses the current culture.
						rng0.NumberFormat="m/d/yyyy";
						string MonthStart=System.Convert.ToDateTime(rng0.Text).ToString();
						rngX=xlSheet.get_Range(xlSheet.Cells[1,i+1],xlSheet.Cells[1,i+1]);
						rngX.Value2=System.Convert.ToDateTime(MonthStart).AddMonths(1).Date.ToShortDateString();
					}
					
					PBValue=32;
					// FillRight copies the last data column into the new month columns for rows 2
					// to cumArrLen+2, so the cumulative values carry forward.
					rngX=xlSheet.get_Range(xlSheet.Cells[2,totLen-offsetLength],xlSheet.Cells[cumArrLen+2,totLen]);
					rngX.Select();
					rngX.FillRight();

					//SUM
					PBValue=35;
					rngX=xlSheet.get_Range(xlSheet.Cells[cumArrLen,2],xlSheet.Cells[cumArrLen,2]);
					rngX.Select();
					// Row cumArrLen sums data rows 2 to cumArrLen-1 in each column; filling right
					// makes the relative references follow the column.
					rngX.Formula="=Sum(B2:B"+(cumArrLen-1)+")";
					Excel.Range rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen,2],xlSheet.Cells[cumArrLen,totLen]);
					rngS.Select();
					rngS.FillRight();
					rngS.Font.Bold=true;

					//Actual Cost
					PBValue=40;
					Excel.Range rngSX=xlSheet.get_Range(xlSheet.Cells[cumArrLen+2,2],xlSheet.Cells[cumArrLen+2,2]);
					rngSX.Select();
					// Out flow is the total row minus the row written from the second-to-last
					// segment.
					rngSX.Formula="=B"+(cumArrLen)+"-B"+(cumArrLen+1).ToString();
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+2,2],xlSheet.Cells[cumArrLen+2,totLen]);
					rngS.Select();
					rngS.FillRight();
					rngS.Font.Bold=true;

					//In flow
					rngS=xlSheet.get_Range("A"+(cumArrLen+3),System.Reflection.Missing.Value);
					rngS.Font.Bold=true;
					// Column A gets 0 and each later column adds 1 to the one before, giving a
					// month counter 1, 2, 3 and so on from column B.
					rngS.Value2=0;
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+3,2],xlSheet.Cells[cumArrLen+3,2]);
					rngS.Select();
					rngS.Formula="=A"+(cumArrLen+3)+"+1";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+3,2],xlSheet.Cells[cumArrLen+3,totLen]);
					rngS.Select();
					rngS.FillRight();
					rngS.Font.Bold=true;

					//Gross Amount From RA Bills
					PBValue=50;
					rngS=xlSheet.get_Range("A"+(cumArrLen+4),System.Reflection.Missing.Value);
					rngS.Value2="Gross Amount From RA Bills";
					// Gross amount starts offsetLength columns right of B and points at B of the
					// total row; with a delay of 1, C refers to B and D to C, so each month's cost
					// is received one month later. Columns before it stay empty.
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+4,2+offsetLength],xlSheet.Cells[cumArrLen+4,2+offsetLength]);
					rngS.Formula="=B"+cumArrLen;
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+4,2+offsetLength],xlSheet.Cells[cumArrLen+4,totLen]);
					rngS.Select();
					rngS.FillRight();

					
					//Mobilization Advance
					rngS=xlSheet.get_Range("A"+(cumArrLen+5),System.Reflection.Missing.Value);
					rngS.Value2="Mobilization Adv.";
					if(nddNoOfMobIns.Value>=1)
					{
						rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+5,2+System.Convert.ToInt32(nddMbIns1.Value)],xlSheet.Cells[cumArrLen+5,2+System.Convert.ToInt32(nddMbIns1.Value)]);
						// Each installment cell holds the running total of advance paid: with
						// ContractAmount 1,000,000 and 5 percent at months 1, 2 and 4, columns C,
						// D and F get 50,000, 100,000 and 150,000.
						rngS.Value2=RAMenu.ContractAmount*System.Convert.ToDouble(nddMbInsPerc1.Value)/100;
					}
					if(nddNoOfMobIns.Value>=2)
					{
						rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+5,2+System.Convert.ToInt32(nddMbIns2.Value)],xlSheet.Cells[cumArrLen+5,2+System.Convert.ToInt32(nddMbIns2.Value)]);
						rngS.Value2=RAMenu.ContractAmount*System.Convert.ToDouble(nddMbInsPerc1.Value+nddMbInsPerc2.Value)/100;
					}
					if(nddNoOfMobIns.Value>=3)
					{
						rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+5,2+System.Convert.ToInt32(nddMbIns3.Value)],xlSheet.Cells[cumArrLen+5,2+System.Convert.ToInt32(nddMbIns3.Value)]);
						rngS.Value2=RAMenu.ContractAmount*System.Convert.ToDouble(nddMbInsPerc1.Value+nddMbInsPerc2.Value+nddMbInsPerc3.Value)/100;
					}
					if(nddNoOfMobIns.Value>=4)
					{
						rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+5,2+System.Convert.ToInt32(nddMbIns4.Value)],xlSheet.Cells[cumArrLen+5,2+System.Convert.ToInt32(nddMbIns4.Value)]);
						rngS.Value2=RAMenu.ContractAmount*System.Convert.ToDouble(nddMbInsPerc1.Value+nddMbInsPerc2.Value+nddMbInsPerc3.Value+nddMbInsPerc4.Value)/100;
					}
					
					// Empty or zero cells from the first installment's column to totLen copy their
					// left neighbour, so the row becomes a step function of the cumulative
					// advance; with no installments each such cell is set to 0.
					for(int i=System.Convert.ToInt32(nddMbIns1.Value)+2;i<=totLen;i++)
					{
						Excel.Range rng=xlSheet.get_Range(xlSheet.Cells[cumArrLen+5,i],xlSheet.Cells[cumArrLen+5,i]);
						if(rng.Value2==null || rng.Value2.ToString()=="" || rng.Value2.ToString()=="0")
						{
							Excel.Range rng1=xlSheet.get_Range(xlSheet.Cells[cumArrLen+5,i-1],xlSheet.Cells[cumArrLen+5,i-1]);
							if(nddNoOfMobIns.Value==0)
								rng.Value2=0;
							else
								rng.Value2=rng1.Value2;
						}
					}

					//Deduction MOB Advance
					rngS=xlSheet.get_Range("A"+(cumArrLen+6),System.Reflection.Missing.Value);
					rngS.Value2="Deduction Mob Adv";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+6,3],xlSheet.Cells[cumArrLen+6,3]);
					// Column C is the month's increase in gross amount times the recovery percent
					// plus the previous recovery, so filling right builds a running total; a gross
					// rise of 100,000 at 20 percent adds 20,000.
					rngS.Formula="=((C"+(cumArrLen+4)+"-B"+(cumArrLen+4)+")*"+nddMbRecovery.Value+"/100)+B"+(cumArrLen+6);
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+6,3],xlSheet.Cells[cumArrLen+6,totLen]);
					rngS.Select();
					rngS.FillRight();

					PBValue=60;
					for(int i=2;i<=totLen;i++)
					{
						// With ContractAmount 1,000,000, start 20 and end 80 these thresholds are
						// 200,000 and 800,000.
						double ContractAmountstart=RAMenu.ContractAmount*System.Convert.ToDouble(nddMbRecSt.Value)/100;
						double ContractAmountend=RAMenu.ContractAmount*System.Convert.ToDouble(nddMbRecEnd.Value)/100;
						rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+6,i],xlSheet.Cells[cumArrLen+6,i]);
						Excel.Range rng=xlSheet.get_Range(xlSheet.Cells[cumArrLen+5,i],xlSheet.Cells[cumArrLen+5,i]);
						Excel.Range rng1=xlSheet.get_Range(xlSheet.Cells[cumArrLen+4,i],xlSheet.Cells[cumArrLen+4,i]);
						rngS.Select();
						// Recovery is held at the advance paid so far; assigning Value2 replaces
						// that cell's formula with a fixed number.
						if(System.Convert.ToDouble(rngS.Value2)>=System.Convert.ToDouble(rng.Value2))
							rngS.Value2=rng.Value2;

						// While gross billing is at or below the start threshold recovery is 0,
						// and once it reaches the end threshold the whole advance counts as
						// recovered; the formula is cleared so the cell keeps a plain number.
						if(System.Convert.ToDouble(rng1.Value2)<=ContractAmountstart || System.Convert.ToDouble(rng1.Value2)>=ContractAmountend)
						{
							rngS.Formula="";
							if(System.Convert.ToDouble(rng1.Value2)>=ContractAmountend)
								rngS.Value2=rng.Value2;
							else
								rngS.Value2=0;
						}
					}
						
					PBValue=65;
					//Net Mobilization Advance
					rngS=xlSheet.get_Range("A"+(cumArrLen+7),System.Reflection.Missing.Value);
					rngS.Value2="Net Mobilization Advance";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+7,2],xlSheet.Cells[cumArrLen+7,2]);
					// Net advance is advance paid minus advance recovered, per column.
					rngS.Formula="=B"+(cumArrLen+5)+"-B"+(cumArrLen+6);
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+7,2],xlSheet.Cells[cumArrLen+7,totLen]);
					rngS.Select();
					rngS.FillRight();

					//Interest on Mob Adv
					rngS=xlSheet.get_Range("A"+(cumArrLen+8),System.Reflection.Missing.Value);
					rngS.Value2="Interest on Net Mob Advance";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+8,3],xlSheet.Cells[cumArrLen+8,3]);
					// Monthly interest is the previous month's net advance times (1 +
					// rate/100)^(1/12) minus that advance, added to the previous interest; at 10
					// percent a net advance of 100,000 accrues about 797 a month.
					rngS.Formula="=(B"+(cumArrLen+7)+"*(1+("+this.nddIMbAdv.Value+"/100))^(1/12)-B"+(cumArrLen+7)+")+B"+(cumArrLen+8);
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+8,3],xlSheet.Cells[cumArrLen+8,totLen]);
					rngS.Select();
					rngS.FillRight();

					//Retention Money
					PBValue=70;
					rngS=xlSheet.get_Range("A"+(cumArrLen+9),System.Reflection.Missing.Value);
					rngS.Value2="Retention Money";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+9,2],xlSheet.Cells[cumArrLen+9,2]);
					// Retention is the deduction rate applied to that column's gross amount.
					rngS.Formula="=B"+(cumArrLen+4)+"*"+nddRateOfDeduction.Value+"/100";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+9,2],xlSheet.Cells[cumArrLen+9,totLen]);
					rngS.Select();
					rngS.FillRight();
					for(int i=2;i<=totLen;i++)
					{
						double ContractAmountMaxRate=RAMenu.ContractAmount*System.Convert.ToDouble(nddMaxRateOfDeduction.Value)/100;
						rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+9,i],xlSheet.Cells[cumArrLen+9,i]);
						rngS.Select();
						// With ContractAmount 1,000,000 and a 5 percent cap the limit is 50,000,
						// so 6 percent of a 900,000 gross (54,000) becomes 50,000; capped cells
						// lose their formula.
						if(System.Convert.ToDouble(rngS.Value2)>ContractAmountMaxRate)
							rngS.Value2=ContractAmountMaxRate;
					}
					
					// RM Adjustment
					rngS=xlSheet.get_Range("A"+(cumArrLen+10),System.Reflection.Missing.Value);
					rngS.Value2="Release of Retention Money";
					// The release column is totLen-offsetLength+nddRelRM; with totLen 11, offset 2
					// and release 1 that is column 10, and the retention held there is written
					// into the release row at that column.
					rngX=xlSheet.get_Range(xlSheet.Cells[cumArrLen+9,totLen-offsetLength+System.Convert.ToInt32(nddRelRM.Value)],xlSheet.Cells[cumArrLen+9,(totLen+totLen-offsetLength+System.Convert.ToInt32(nddRelRM.Value))]);
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+10,totLen-offsetLength+System.Convert.ToInt32(nddRelRM.Value)],xlSheet.Cells[cumArrLen+10,totLen-offsetLength+System.Convert.ToInt32(nddRelRM.Value)]);
					rngS.Value2=rngX.Value2;
					// When the release month equals the bill delay the release column is already
					// totLen, so nothing is filled right.
					if(nddRelRM.Value!=nddBillPayDuration.Value)
					{
						rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+10,totLen-offsetLength+System.Convert.ToInt32(nddRelRM.Value)],xlSheet.Cells[cumArrLen+10,totLen]);
						rngS.FillRight();
					}

					PBValue=72;
					//Total Receivables
					rngS=xlSheet.get_Range("A"+(cumArrLen+11),System.Reflection.Missing.Value);
					rngS.Value2="Total Recivables";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+11,2],xlSheet.Cells[cumArrLen+11,2]);
					// Receivables are gross plus net advance minus interest minus retention plus
					// released retention, per column.
					rngS.Formula="=B"+(cumArrLen+4)+"+B"+(cumArrLen+7)+"-B"+(cumArrLen+8)+"-B"+(cumArrLen+9)+"+B"+(cumArrLen+10);
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+11,2],xlSheet.Cells[cumArrLen+11,totLen]);
					rngS.Select();
					rngS.FillRight();

					//Income Tax
					rngS=xlSheet.get_Range("A"+(cumArrLen+12),System.Reflection.Missing.Value);
					rngS.Value2="Deduct Income Tax";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+12,2],xlSheet.Cells[cumArrLen+12,2]);
					// Tax is the IT rate applied to that column's total receivables.
					rngS.Formula="=B"+(cumArrLen+11)+"*"+nddRateOfITDeduction.Value+"/100";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+12,2],xlSheet.Cells[cumArrLen+12,totLen]);
					rngS.Select();
					rngS.FillRight();
					
					PBValue=75;
					//In Flow
					rngS=xlSheet.get_Range("A"+(cumArrLen+13),System.Reflection.Missing.Value);
					rngS.Value2="In Flow";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+13,2],xlSheet.Cells[cumArrLen+13,2]);
					// In flow is receivables after tax; the cash flow row below subtracts the out
					// flow row cumArrLen+2 from it.
					rngS.Formula="=B"+(cumArrLen+11)+"-B"+(cumArrLen+12);
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+13,2],xlSheet.Cells[cumArrLen+13,totLen]);
					rngS.Select();
					rngS.FillRight();

					//Cash Flow
					rngS=xlSheet.get_Range("A"+(cumArrLen+14),System.Reflection.Missing.Value);
					rngS.Value2="Cash Flow";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+14,2],xlSheet.Cells[cumArrLen+14,2]);
					rngS.Formula="=B"+(cumArrLen+13)+"-B"+(cumArrLen+2);
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+14,2],xlSheet.Cells[cumArrLen+14,totLen]);
					rngS.Select();
					rngS.Font.Bold=true;
					rngS.FillRight();
					

					PBValue=78;
					//Format Columns
					xlSheet.Columns.NumberFormat="#,#0";
					xlSheet.Columns.AutoFit();
					rngS=xlSheet.get_Range(xlSheet.Cells[1,2],xlSheet.Cells[1,totLen]);
					rngS.NumberFormat="[$-409]d-mmm-yy;@";
				
					//Currency Label
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+20,1],xlSheet.Cells[cumArrLen+20,totLen]);
					rngS.Interior.ColorIndex=15;
					rngS.Font.Bold=true;
					rngS.Value2="All costs are in "+RAMenu.CurrencyLabel+"";
					rngS=xlSheet.get_Range(xlSheet.Cells[1,2],xlSheet.Cells[1,2]);
					rngS.NumberFormat="[$-409]d-mmm-yy;@";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+20,2],xlSheet.Cells[cumArrLen+20,totLen]);
					rngS.Formula="=B1";
					rngS.NumberFormat="[$-409]d-mmm-yy;@";
					rngS.FillRight();

					//Out Flow
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+21,1],xlSheet.Cells[cumArrLen+21,totLen]);
					rngS.Value2="Out Flow";
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+21,2],xlSheet.Cells[cumArrLen+21,totLen]);
					rngS.Formula="=B"+((cumArrLen+2).ToString());
					rngS.FillRight();

					//In Flow
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+22,1],xlSheet.Cells[cumArrLen+22,totLen]);
					rngS.Value2="In Flow";

					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+22,2],xlSheet.Cells[cumArrLen+22,totLen]);
					rngS.Formula="=B"+((cumArrLen+13).ToString());
					rngS.FillRight();

					//Cash Flow
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+23,1],xlSheet.Cells[cumArrLen+23,totLen]);
					rngS.Value2="Cash Flow";

					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+23,2],xlSheet.Cells[cumArrLen+23,totLen]);
					rngS.Formula="=B"+((cumArrLen+14).ToString());
					rngS.FillRight();

					PBValue=80;
					//Months
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+25,1],xlSheet.Cells[cumArrLen+25,totLen]);
					rngS.NumberFormat="[$-409]d-mmm-yy;@";
					rngS.Value2="Months";

					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+25,2],xlSheet.Cells[cumArrLen+25,totLen]);
					rngS.NumberFormat="[$-409]d-mmm-yy;@";
					rngS.Formula="=B1";
					rngS.FillRight();

					//Cumulative Costs
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+26,1],xlSheet.Cells[cumArrLen+26,totLen]);
					rngS.Value2="Total Cumulative Costs";

					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+26,2],xlSheet.Cells[cumArrLen+26,totLen]);
					rngS.Formula="=B"+cumArrLen;
					rngS.FillRight();
					
					PBValue=82;
					// Charts.Add makes the new chart the ActiveChart, which every following line
					// configures.
					xlApp.Charts.Add(missing,missing,missing,missing);
					xlApp.ActiveChart.ChartType=Excel.XlChartType.xlLineMarkers;
					PBValue=84;
			
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+20,1],xlSheet.Cells[cumArrLen+23,totLen]);
					PBValue=85;
					// Series run along the rows of the range, one per sheet row.
					xlApp.ActiveChart.SetSourceData(rngS,Excel.XlRowCol.xlRows);

					// Moves the chart to its own sheet named "Cash Flow", and the lines after
					// style that chart.
					xlApp.ActiveChart.Location(Excel.XlChartLocation.xlLocationAsNewSheet,"Cash Flow");
					xlApp.ActiveChart.Legend.Position=Excel.XlLegendPosition.xlLegendPositionBottom;
					xlApp.ActiveChart.HasLegend=true;
					xlApp.ActiveChart.Legend.Select();
					xlApp.ActiveChart.HasDataTable=false;
					xlApp.ActiveChart.HasTitle=true;
					xlApp.ActiveChart.ChartTitle.Text="Cash Flow ("+RAMenu.CurrencyLabel+")";
					xlApp.ActiveChart.ChartTitle.Font.Bold=true;
					xlApp.ActiveChart.ChartTitle.Font.Size=14;
					xlApp.ActiveChart.ChartTitle.Font.ColorIndex=11;
					
					xlApp.ActiveChart.PlotArea.Select();
					xlApp.ActiveChart.PlotArea.Border.ColorIndex=16;
					xlApp.ActiveChart.PlotArea.Border.Weight=Excel.XlBorderWeight.xlThin;
					xlApp.ActiveChart.PlotArea.Border.LineStyle=Excel.XlLineStyle.xlContinuous;
					xlApp.ActiveChart.PlotArea.Fill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientFromCorner,3);
					xlApp.ActiveChart.PlotArea.Fill.Visible=Microsoft.Office.Core.MsoTriState.msoTrue;
					xlApp.ActiveChart.PlotArea.Fill.BackColor.SchemeColor=24;
	
					PBValue=86;
					xlApp.ActiveChart.ChartArea.Select();
					xlApp.ActiveChart.ChartArea.Border.ColorIndex=1;
					xlApp.ActiveChart.ChartArea.Border.Weight=Excel.XlBorderWeight.xlHairline;
					xlApp.ActiveChart.ChartArea.Border.LineStyle=Excel.XlLineStyle.xlContinuous;
					xlApp.ActiveChart.ChartArea.Shadow=false;
					xlApp.ActiveChart.ChartArea.Fill.PresetTextured(Microsoft.Office.Core.MsoPresetTexture.msoTextureNewsprint);
					xlApp.ActiveChart.ChartArea.Fill.Visible=Microsoft.Office.Core.MsoTriState.msoTrue;
					
					PBValue=90;
					// Second chart, built the same way from the S-curve rows and placed on a sheet
					// named "S-Curve".
					xlApp.Charts.Add(missing,missing,missing,missing);
					xlApp.ActiveChart.ChartType=Excel.XlChartType.xlLineMarkers;
					rngS=xlSheet.get_Range(xlSheet.Cells[cumArrLen+25,1],xlSheet.Cells[cumArrLen+26,totLen]);
					xlApp.ActiveChart.SetSourceData(rngS,Excel.XlRowCol.xlRows);
					xlApp.ActiveChart.Location(Excel.XlChartLocation.xlLocationAsNewSheet,"S-Curve");

					xlApp.ActiveChart.Legend.Position=Excel.XlLegendPosition.xlLegendPositionBottom;
					xlApp.ActiveChart.HasLegend=true;
					xlApp.ActiveChart.Legend.Select();
					xlApp.ActiveChart.HasDataTable=false;
					xlApp.ActiveChart.HasTitle=true;
					xlApp.ActiveChart.ChartTitle.Text="S-Curve ("+RAMenu.CurrencyLabel+")";
					xlApp.ActiveChart.ChartTitle.Font.Bold=true;
					xlApp.ActiveChart.ChartTitle.Font.Size=14;
					xlApp.ActiveChart.ChartTitle.Font.ColorIndex=11;

					PBValue=95;
					xlApp.ActiveChart.PlotArea.Select();
					xlApp.ActiveChart.PlotArea.Border.ColorIndex=16;
					xlApp.ActiveChart.PlotArea.Border.Weight=Excel.XlBorderWeight.xlThin;
					xlApp.ActiveChart.PlotArea.Border.LineStyle=Excel.XlLineStyle.xlContinuous;
					xlApp.ActiveChart.PlotArea.Fill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientFromCorner,3);
					xlApp.ActiveChart.PlotArea.Fill.Visible=Microsoft.Office.Core.MsoTriState.msoTrue;
					xlApp.ActiveChart.PlotArea.Fill.BackColor.SchemeColor=24;
	
					PBValue=96;
					xlApp.ActiveChart.ChartArea.Select();
					xlApp.ActiveChart.ChartArea.Border.ColorIndex=1;
					xlApp.ActiveChart.ChartArea.Border.Weight=Excel.XlBorderWeight.xlHairline;
					xlApp.ActiveChart.ChartArea.Border.LineStyle=Excel.XlLineStyle.xlContinuous;
					xlApp.ActiveChart.ChartArea.Shadow=false;
					xlApp.ActiveChart.ChartArea.Fill.PresetTextured(Microsoft.Office.Core.MsoPresetTexture.msoTextureNewsprint);
					xlApp.ActiveChart.ChartArea.Fill.Visible=Microsoft.Office.Core.MsoTriState.msoTrue;



					PBValue=98;
					// Excel is shown before saving, so the user is left with the workbook open.
					xlApp.Visible=true;
					
					// The project is closed with a save and MS Project then quits without saving
					// again.
					objMSP.FileClose(PjSaveType.pjSave,false);
					objMSP.Quit(PjSaveType.pjDoNotSave);

					// Any earlier CashFlow.xls is deleted so SaveAs writes to a fresh path.
					FileInfo f=new FileInfo(RAMenu.SavePath.Substring(0,RAMenu.SavePath.LastIndexOf(@"\")+1)+"CashFlow.xls");
					if(f.Exists)
						f.Delete();



					PBValue=100;
					// SaveAs in the workbook format switches the open workbook to CashFlow.xls, so
					// TimeData.xls is no longer open and can be deleted below.
					xlApp.ActiveWorkbook.SaveAs(RAMenu.SavePath.Substring(0,RAMenu.SavePath.LastIndexOf(@"\")+1)+"CashFlow.xls",Excel.XlFileFormat.xlWorkbookNormal,missing,missing,false,missing,Excel.XlSaveAsAccessMode.xlExclusive,missing,missing,missing,missing,missing);
					
					objMSP=null;

					f=new FileInfo(RAMenu.SavePath.Substring(0,RAMenu.SavePath.LastIndexOf(@"\")+1)+"TimeData.xls");
					if(f.Exists)
						f.Delete();

					// Progress resets before the form closes; Excel stays open with the saved
					// workbook.
					PBValue=0;
					
					Close();


				}
			}
			catch(Exception ex)
			{
				RAMenu.iMsgBox(ex.Message);
			}
		}

		private void Save()
		{
			// Updates or inserts one row per setting in Tables[3], keyed by MiscId: 9 installment
			// count, 10 to 13 installment months, 14 to 17 their percents, 18 interest, 19 to 21
			// recovery start, end and rate, 22 and 23 retention rate and cap, 24 release month, 25
			// IT rate. CashFlow_Load reads the same IDs, so both must change together.
			DataRow[] dr=FilterBoq.dsProj.Tables[3].Select("MiscId='9'");
			DataRow drZero;
			// An existing row is updated in place; otherwise a new row with that MiscId is added
			// to the table first.
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=9;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddNoOfMobIns.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='10'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=10;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbIns1.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='11'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=11;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbIns2.Value);
			
			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='12'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=12;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbIns3.Value);
			
			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='13'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=13;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbIns4.Value);
			
			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='14'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=14;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbInsPerc1.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='15'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=15;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbInsPerc2.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='16'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=16;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbInsPerc3.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='17'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=17;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbInsPerc4.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='18'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=18;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddIMbAdv.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='19'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=19;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbRecSt.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='20'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=20;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbRecEnd.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='21'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=21;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMbRecovery.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='22'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=22;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddRateOfDeduction.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='23'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=23;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddMaxRateOfDeduction.Value);

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='24'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=24;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			// Stored as a decimal rather than a double; CashFlow_Load converts either form with
			// Convert.ToDecimal.
			drZero["Value"]=nddRelRM.Value;

			dr=FilterBoq.dsProj.Tables[3].Select("MiscId='25'");
			if(dr.Length>0)
				drZero=dr[0];
			else
			{
				drZero=FilterBoq.dsProj.Tables[3].NewRow();
				drZero["MiscId"]=25;
				FilterBoq.dsProj.Tables[3].Rows.Add(drZero);
			}
			drZero["Value"]=System.Convert.ToDouble(nddRateOfITDeduction.Value);
			// AcceptChanges marks every row of the table unchanged, so row states show no pending
			// edits afterwards.
			FilterBoq.dsProj.Tables[3].AcceptChanges();
			// btnCashFlow_Click starts the timer after calling Save, so it runs while the cash
			// flow is generated.
			timer1.Stop();
		}

		private void nddMbInsPerc3_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void CashFlow_Load(object sender, System.EventArgs e)
		{
			// Saved values are restored only when the table already holds at least 10 rows, and
			// each setting only if its MiscId row exists; otherwise the designer values stay.
			if(FilterBoq.dsProj.Tables[3].Rows.Count>=10)
			{
				DataRow[] dr=FilterBoq.dsProj.Tables[3].Select("MiscId='9'");
				DataRow drZero;
				if(dr.Length>0)
				{
					drZero=dr[0];
					// Assigning a stored value outside a control's Minimum and Maximum throws
					// ArgumentOutOfRangeException.
					nddNoOfMobIns.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='10'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbIns1.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='11'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbIns2.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='12'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbIns3.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='13'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbIns4.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='14'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbInsPerc1.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='15'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbInsPerc2.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='16'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbInsPerc3.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='17'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbInsPerc4.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='18'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddIMbAdv.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='19'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbRecSt.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='20'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbRecEnd.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='21'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMbRecovery.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='22'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddRateOfDeduction.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='23'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddMaxRateOfDeduction.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='24'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddRelRM.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
				dr=FilterBoq.dsProj.Tables[3].Select("MiscId='25'");
				if(dr.Length>0)
				{
					drZero=dr[0];
					nddRateOfITDeduction.Value=System.Convert.ToDecimal(drZero["Value"]);
				}
			}
			// The release month's maximum follows the bill payment delay from the start, as
			// nddBillPayDuration_ValueChanged keeps it after a change.
			this.nddRelRM.Maximum=this.nddBillPayDuration.Value;
		}

		private void nddMbIns3_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void nddBillPayDuration_ValueChanged(object sender, System.EventArgs e)
		{
			// Lowering the bill delay below the current release value makes NumericUpDown pull
			// nddRelRM down to the new maximum.
			this.nddRelRM.Maximum=this.nddBillPayDuration.Value;
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Setting Value outside the bar's range throws, so PBValue is kept between 0 and 100.
			pbCashFlow.Value=PBValue;
		}
	}
}
