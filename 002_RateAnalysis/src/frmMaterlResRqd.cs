/*
 * Shows a Crystal Reports material summary for the current project in a maximized viewer window.
 * On load it reads NormsQuery.xml into a typed dataset, builds a fresh report, sets its currency
 * note, binds the first table and hands the report to the viewer. Disposing the form disposes both
 * that report and the designer-created one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace RateAnalysis
{
	public class frmMaterlResRqd : System.Windows.Forms.Form
	{
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crvMaterialResReq;
		private crtMaterialResRqd MaterialResRqd1;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.HelpProvider helpProvider1;

		private System.ComponentModel.IContainer components = null;

		public frmMaterlResRqd()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void frmMaterlResRqd_Load(object sender, System.EventArgs e)
		{
			this.Text = "Material Summery Report-" + RAMenu.strProjName;
			dsNormsQuery.NewDataSet dsMatReq = new dsNormsQuery.NewDataSet();
			// The path is joined without a separator, so strReportPath must end with one.
			dsMatReq.ReadXml(RAMenu.strReportPath + "NormsQuery.xml");
			crtMaterialResRqd myreport = new crtMaterialResRqd();
			// The cast fails if Section2 holds no object named txtCurrency.
			TextObject t =(TextObject) myreport.Section2.ReportObjects["txtCurrency"];
			t.Text="All rates/amounts are in " + RAMenu.CurrencyLabel;
			// Only the report's first table gets data, so the XML's first table must fit its
			// layout.
			myreport.Database.Tables[0].SetDataSource(dsMatReq.Tables[0]);
			crvMaterialResReq.ReportSource = myreport;
			// Zoom takes a percentage, so 75 shows pages at three-quarter size.
			crvMaterialResReq.Zoom(75);
			crvMaterialResReq.RefreshReport();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The reports go with the window, so each opening leaves none behind.
				if(crvMaterialResReq.ReportSource != null)
				{
					((ReportDocument)crvMaterialResReq.ReportSource).Dispose();
				}
				MaterialResRqd1.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaterlResRqd));
			this.crvMaterialResReq = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.MaterialResRqd1 = new crtMaterialResRqd();
			this.btnClose = new System.Windows.Forms.Button();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// crvMaterialResReq
			// 
			this.crvMaterialResReq.ActiveViewIndex = -1;
			this.crvMaterialResReq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.crvMaterialResReq.Dock = System.Windows.Forms.DockStyle.Fill;
			this.helpProvider1.SetHelpKeyword(this.crvMaterialResReq, "2035");
			this.helpProvider1.SetHelpNavigator(this.crvMaterialResReq, System.Windows.Forms.HelpNavigator.TopicId);
			this.crvMaterialResReq.Location = new System.Drawing.Point(0, 0);
			this.crvMaterialResReq.Name = "crvMaterialResReq";
			this.helpProvider1.SetShowHelp(this.crvMaterialResReq, true);
			this.crvMaterialResReq.Size = new System.Drawing.Size(792, 566);
			this.crvMaterialResReq.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.helpProvider1.SetHelpKeyword(this.btnClose, "2068");
			this.helpProvider1.SetHelpNavigator(this.btnClose, System.Windows.Forms.HelpNavigator.TopicId);
			this.btnClose.Location = new System.Drawing.Point(623, 0);
			this.btnClose.Name = "btnClose";
			this.helpProvider1.SetShowHelp(this.btnClose, true);
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmMaterlResRqd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.crvMaterialResReq);
			this.helpProvider1.SetHelpKeyword(this, "2035");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMaterlResRqd";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.Text = "Material Summary";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmMaterlResRqd_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
