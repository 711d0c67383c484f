/*
 * Implements the main window's menu handlers and acts on whichever MDI child is active. Most
 * handlers look up ActiveMdiChild by Name and act only for "FilterBoq". They store that form in
 * objFilterBoq and then open a dialog or report form, or set the status label and progress bar and
 * start a BackgroundWorker that is guarded by IsBusy. The report helpers call RASave first and
 * write XML under strReportPath before opening the report form. Tool items toggle external
 * programs. Machinery mobilization merges project resources, NormsQuery.xml and a chosen .mpp file
 * read through MS Project automation into MachMob.xml.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared ;
using Excel = Microsoft.Office.Interop.Excel;
using MSProject=Microsoft.Office.Interop.MSProject;
using MachineryMobilization;
using dsNormsQuery;
using dsTenderPriceRecommendation;

namespace RateAnalysis
{
	/// <summary>
	/// Summary description for RAMenu.
	/// </summary>
    public partial class RAMenu : System.Windows.Forms.Form
	{
        /// <summary>
        /// Toggles the system calculator. Every running process named "Calc" is first asked to
        /// close through CloseMainWindow, which sends a close request rather than killing it. If
        /// the item was unchecked, a new copy starts and the item is checked; if it was checked,
        /// the item is only unchecked. The check mark is not tied to the process, so closing the
        /// calculator by hand leaves the item checked, and the next click only clears it.
        /// </summary>
        private void calculatorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process[] Prs = System.Diagnostics.Process.GetProcessesByName("Calc");
            foreach (System.Diagnostics.Process Pr in Prs)
            {
                Pr.CloseMainWindow();
            }
            if (calculatorToolStripMenuItem.Checked == false)
            {
                System.Diagnostics.Process.Start("C:/WINDOWS/system32/Calc.exe");
                calculatorToolStripMenuItem.Checked = true;
            }
            else
                calculatorToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Same toggle as the calculator item, for the "cou" process. The program is started from
        /// strProjectPath + "cou.exe", so strProjectPath must already end with a path separator.
        /// </summary>
        private void converterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process[] Prs = System.Diagnostics.Process.GetProcessesByName("cou");
            foreach (System.Diagnostics.Process Pr in Prs)
            {
                Pr.CloseMainWindow();
            }
            if (converterToolStripMenuItem.Checked == false)
            {
                System.Diagnostics.Process.Start(strProjectPath + "cou.exe");
                converterToolStripMenuItem.Checked = true;
            }
            else
                converterToolStripMenuItem.Checked = false; 
           
        }
        /// <summary>
        /// Checked is only read here and never changed, so each click while it is unchecked opens
        /// another LeadCalculator. Show(objFilterBoq) makes the analyser form its owner, which
        /// keeps it above that form and closes it with it.
        /// </summary>
        private void leadCalculatorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            // ActiveMdiChild is null when no child form is open (a menu's shortcut still works
            // then), so no case is taken. The same applies to every switch on actForm below.
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    if (leadCalculatorToolStripMenuItem.Checked == false)
                    {
                        LeadCalculator frm1 = new LeadCalculator();
                        frm1.Show(objFilterBoq);
                    }
                   
                    break;

            }
        }
        /// <summary>
        /// Opens the steel manual workbook in a new Excel instance and shows it to the user. In
        /// Workbooks.Open the third argument (true) is ReadOnly and the fifth is the workbook
        /// password. The seventh (false) is IgnoreReadOnlyRecommended; the others take their
        /// defaults. Excel stays open for the user after the handler returns, and no reference is
        /// kept.
        /// </summary>
        private void steelTableToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            Excel.Application objXl;
            Excel.Workbooks objWbs;
            Excel.Workbook objWb;

            objXl = new Excel.ApplicationClass();
            objWbs = objXl.Workbooks;

            // Missing.Value is how "use the default" is passed for optional COM parameters.
            object objNull = System.Reflection.Missing.Value;

            objWb = objWbs.Open(strProjectPath + "Steel Manual Book.xls", objNull, true, objNull,
                            "<WORKBOOK_PASSWORD>", objNull, false, objNull, objNull,
                            objNull, objNull, objNull, objNull,
                            objNull, objNull);
            objXl.Visible = true;


        }

        /// <summary>
        /// Same close-then-toggle pattern as the calculator item, for the "calculator" process
        /// started from strProjectPath.
        /// </summary>
        private void areaVolumeSurfaceAreaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process[] Prs = System.Diagnostics.Process.GetProcessesByName("calculator");
            foreach (System.Diagnostics.Process Pr in Prs)
            {
                Pr.CloseMainWindow();
            }
            if (areaVolumeSurfaceAreaToolStripMenuItem.Checked == false)
            {
                System.Diagnostics.Process.Start(strProjectPath + "calculator.exe");           
                areaVolumeSurfaceAreaToolStripMenuItem.Checked = true;
            }
            else
                areaVolumeSurfaceAreaToolStripMenuItem.Checked = false;
        }

       
        /// <summary>
        /// Shows the tender information dialog modally, owned by the analyser form.
        /// </summary>
        private void projectInfoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    TenderInformation frmInfo = new TenderInformation();
                    // This null check can't be reached as null, because the FilterBoq case is
                    // only taken with a child open.
                    if (this.ActiveMdiChild == null)
                        frmInfo.ShowDialog(this);
                    else
                        frmInfo.ShowDialog(this.ActiveMdiChild);
                    break;
               
            }
        }

        /// <summary>
        /// Shows the Options dialog modally, owned by the active child in the same way as the
        /// project info item.
        /// </summary>
        private void optionsToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    Options frmOptions = new Options();
                    if (this.ActiveMdiChild == null)
                        frmOptions.ShowDialog(this);
                    else
                        frmOptions.ShowDialog(this.ActiveMdiChild);
                    break;
           
            }
        }

        /// <summary>
        /// Acts through the objFilterBoq field that an earlier handler stored, rather than casting
        /// actForm.
        /// </summary>
        private void budgetToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq.FilterBudget();
                    break;            
            }
        }


        #region before MS Project export and Sync

        /// <summary>
        /// Starts the MS Project export worker for a new .mpp file. isPrjExported is left false
        /// here, while the "to MS Project" item sets it true before starting the same bgwMSExp
        /// worker. These two items differ only in that flag and in this file check.
        /// </summary>
        private void exportToMSProjectToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    if (bgwMSExp.IsBusy) { wMsgBox("Wait! This process is already running..."); break; }
                    objFilterBoq = (FilterBoq)actForm;
                    isPrjExported=false;
                    // Replaces the extension of SavePath with ".mpp": an open project's path has
                    // one (with no project open SavePath is empty).
                    string strSavePath = SavePath.Substring (0,SavePath.LastIndexOf('.'))+".mpp";
                    // The target is SavePath with its extension swapped, for example
                    // "C:\Jobs\Bridge.rap" becomes "C:\Jobs\Bridge.mpp".
                    System.IO.FileInfo fMPP = new System.IO.FileInfo(strSavePath);
                    if (fMPP.Exists)
                    {
                        // If the user declines to replace the file, nothing runs and the existing
                        // .mpp is kept.
                        if (wContMsgBox("File already exists. Do you want to replace?") == DialogResult.Yes)
                        {
                            // A failed delete is ignored and the export still starts.
                            try { fMPP.Delete(); } catch { }
                            // CalcPercent runs on the UI thread and finishes before the worker is
                            // started.
                            objFilterBoq.CalcPercent();
                            tsProgress.Visible  = true;
                            tsProgress.Value = 0;
                            tsLabelStatus.Text = "Wait! Data Exporting...";                    
                            bgwMSExp.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        objFilterBoq.CalcPercent();
                        bgwMSExp.RunWorkerAsync();
                    }
                    break;             
            }//switch End
        }
        #endregion


        #region before syncing
        /// <summary>
        /// Lets the user pick an .mpp file and syncs from it on bgwSyncMSP. CalcPercent runs before
        /// the file dialog, so it has already run even if the user cancels.
        /// </summary>
        private void fromMSProjectToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":                    
                    if (bgwSyncMSP.IsBusy) { wMsgBox("Wait! This process is already running...");return; }
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.CalcPercent();
                    OpenFileDialog openFile = new OpenFileDialog();
                    // The dialog opens in SavePath's folder, without the trailing backslash.
                    openFile.InitialDirectory = SavePath.Substring(0, SavePath.LastIndexOf("\\"));
                    openFile.Filter = "Microsoft Project(*.mpp)|*.mpp";
                    if (openFile.ShowDialog(objFilterBoq) == DialogResult.OK)
                    {
                        tsLabelStatus.Text = "Wait! Data Synchronized from MS Project..."; 
                        tsProgress.Visible = true;
                        // RunWorkerAsync is called with no argument, so the chosen file reaches
                        // the worker through the SyncMSPPath field. That field must be set before
                        // the worker starts.
                        SyncMSPPath = openFile.FileName;
                        bgwSyncMSP.RunWorkerAsync();                       
                    }               
                    break;        
            }//switch End
        }
       
        /// <summary>
        /// Exports again to the already linked project: there is no file check, isPrjExported is
        /// true and the progress bar is reset to 0 first.
        /// </summary>
        private void toMSProjectToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    if (bgwMSExp.IsBusy) { wMsgBox("Wait! This process is already running..."); break; }
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.CalcPercent();
                    isPrjExported = true;
                    tsProgress.Visible = true; //Tool Strip Progress Bar
                    tsProgress.Value = 0;
                    tsLabelStatus.Text = "Wait! Data Exporting...";
                    bgwMSExp.RunWorkerAsync();
                    break;
            }//switch End
        }
   
        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes, so Dispose is called once
        /// the dialog returns.
        /// </summary>
        private void splitMSPTasksToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    SplitMSPTasks spt = new SplitMSPTasks();
                    spt.ShowDialog(this);
                    spt.Dispose();
                    break;
            }//switch End
        }
        #endregion


        /// <summary>
        /// Breaks all task links on bgwClearLinks after the user confirms. objFilterBoq is only
        /// updated when the user answers Yes.
        /// </summary>
        private void clearAllLinksToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    if (bgwClearLinks.IsBusy) { wMsgBox("Wait! This process is already running...");return; }
                    if (wContMsgBox("Do you want to remove all links") == DialogResult.Yes)
                    {
                        objFilterBoq = (FilterBoq)actForm;
                        tsProgress.Visible = true;
                        tsLabelStatus.Text = "Wait! breaking the task links....";
                        bgwClearLinks.RunWorkerAsync();
                    }                   
                    return;           
            }
            // Only reached when the active child is not FilterBoq. Any other child (the start
            // page) or none leaves objCompose null.
            objCompose = actForm as Compose;

        }
	
		
		
		#region Report_methods

        /// <summary>
        /// The Reports menu items delegate to the rpt helpers below, which do the active-form check
        /// themselves.
        /// </summary>
        private void summeryCostToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
             rptSummaryCost();      
        }
        private void detailRAToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            rptDetailRA();
        }
        private void summeryMachineryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            rptMachSummary();	
		}
		private void summeryResourcesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            rptResSummary();       
		}
        /// <summary>
        /// Builds the Excel cost summary on bgwXlCostSummary. RASave runs on the UI thread and
        /// returns before the worker starts.
        /// </summary>
        private void costSummeryToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    if (bgwXlCostSummary.IsBusy) { wMsgBox("Wait! This process is already running...");return; }
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.RASave();                    
                    tsProgress.Visible = true; //Tool Strip Progress Bar
                    tsLabelStatus.Text = "Wait! Report generating....";
                    bgwXlCostSummary.RunWorkerAsync();
                    break;
            }//switch End      
        }
        /// <summary>
        /// Saves the analysis and then calls Budget on the analyser form.
        /// </summary>
        private void budgetToolStripMenuItem_Click_1(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.RASave();
                    this.Budget();
                    break;
            }//switch End
        }      
		/// <summary>
		/// The indirect budget item goes through rptIndirectBudget, which also writes Budget.xml
		/// before calling Budget.
		/// </summary>
		private void budgetToolStripMenuItem2_Click(object sender, System.EventArgs e)
		{            
            rptIndirectBudget();		
		}
        /// <summary>
        /// The busy check also covers the cost summary worker, so the machinery report can't start
        /// while the cost report is running.
        /// </summary>
        private void machinerySummeryToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    if (bgwXlCostSummary.IsBusy || bgwXlMachinerySummary.IsBusy) { wMsgBox("Wait! This process is already running...");return; }
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.RASave();
                    tsProgress.Visible = true; //Tool Strip Progress Bar
                    tsLabelStatus.Text = "Wait! Report generating....";
                    bgwXlMachinerySummary.RunWorkerAsync();
                    break;
            }//switch End  
            
        }

        private void materialSummeryToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// The resource report waits while any of the cost, machinery or resource workers is busy.
        /// </summary>
        private void resourceSummeryToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    if (bgwXlCostSummary.IsBusy || bgwXlMachinerySummary.IsBusy || bgwXlResourceSummary.IsBusy) { wMsgBox("Wait! This process is already running...");return; }
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.RASave();
                    tsProgress.Visible = true; //Tool Strip Progress Bar
                    tsLabelStatus.Text = "Wait! Report generating....";
                    bgwXlResourceSummary.RunWorkerAsync();
                    break;
            }//switch End  
        }

        private void manpowerSummerryToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        
        }

        /// <summary>
        /// The detail report is blocked by the cost, machinery or detail workers, but not by the
        /// resource worker.
        /// </summary>
        private void detailRAToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    if (bgwXlCostSummary.IsBusy || bgwXlMachinerySummary.IsBusy || bgwXlDetailRA.IsBusy) { wMsgBox("Wait! This process is already running...");return; }
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.RASave();
                    tsProgress.Visible = true; //Tool Strip Progress Bar
                    tsLabelStatus.Text = "Wait! Report generating....";
                    bgwXlDetailRA.RunWorkerAsync();
                    break;
            }//switch End  
        }
        private void materialSummeryToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            rptMaterialSummary();
        }     
		
        
        #endregion

		#region Report_methods
        private void tenderPriceRecommandationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            rptTenderPriceSuggestion();      
        }           
        /// <summary>
        /// Builds a single-row ProjInfo table in a TPR dataset. The row combines general
        /// information from GenInfo with this form's financial fields (Duration, AdminCharges,
        /// Contingency, ContProfit, ContractAmount, ExtraAmt4Risk, the three win chances). It is
        /// written to TPR.xml, and then frmTPR is opened. Any failure, such as an empty GenInfo
        /// table making Rows[0] throw, is caught and shown through eMsgBox, and no form opens.
        /// </summary>
        private void TenderPriceRecommendation()
        {
            try
            {
                DataRow dr = FilterBoq.dsProj.Tables["GenInfo"].Rows[0];
                dsTenderPriceRecommendation.TPR ds = new dsTenderPriceRecommendation.TPR();
                DataRow drTPR = ds.Tables["ProjInfo"].NewRow();
                drTPR["NameOfProjectFull"] = dr["NameOfProjectFull"];
                drTPR["DtOfStartOfProj"] = dr["DtOfStartOfProj"];
                drTPR["DurationMonths"] = Duration;
                drTPR["DeffectLiablityPeriod"] = dr["DeffectLiablityPeriod"];
                drTPR["ClientName"] = dr["ClientName"];
                drTPR["AddressClient"] = dr["AddressClient"];
                drTPR["ProjectLocation"] = dr["ProjectLocation"];
                drTPR["AdminRunning"] = AdminCharges;
                drTPR["AdminFixed"] = Contingency;
                drTPR["OperatingProfit"] = ContProfit;
                // Direct cost backs the three markups out of the contract amount. For example,
                // ContractAmount 1,150,000 with AdminCharges 0.08, ContProfit 0.05 and Contingency
                // 0.02 gives 1,150,000 / 1.15 = 1,000,000.
                drTPR["DirectCost"] = ContractAmount / (1 + (AdminCharges + ContProfit + Contingency));
                drTPR["CA"] = ContractAmount;
                drTPR["RiskAmt"] = ExtraAmt4Risk;
                drTPR["SubmitionDate"] = dr["SubmitionDate"];
                drTPR["BidBond"] = dr["BidBond"];
                drTPR["ProjectBrief"] = dr["ProjectBrief"];
                drTPR["JV_Partner"] = dr["JV_Partner"];
                drTPR["Tender_strategy"] = dr["Tender_strategy"];
                drTPR["Risk_Analysis"] = dr["Risk_Analysis"];
                drTPR["BestWinChance"] = BestVChance;
                drTPR["NormalWinChance"] = NormalVChance;
                drTPR["PoorWinChance"] = PoorVChance;
                drTPR["GenID"] = 1;
                // The short project name is filled from the full name.
                drTPR["NameOfProjectShort"] = dr["NameOfProjectFull"];

                // DataTableCollection falls back to a case-insensitive match, so "projInfo" finds
                // the "ProjInfo" table used above.
                ds.Tables["projInfo"].Rows.Add(drTPR);

                // WriteXml replaces any earlier TPR.xml in strReportPath.
                ds.WriteXml(strReportPath + "TPR.xml");
                frmTPR objFrmTPR = new frmTPR();
                objFrmTPR.Show();

            }
            catch (Exception excp) { eMsgBox(excp.Message); }             

        }
		#endregion

		#region Recommanded Cost
        private void resourceBasedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            rptDCBudgetResBased();
        }
        private void taskBasedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            rptDCBudgetTaskBased();
		}
		#endregion

		#region Risk_Analysis

		private void riskAnalysisToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            rptRiskAnalysis();
		}

		#endregion

		#region Cash Flow

		private void cashFlowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            rptCashFlow();
        }
        #endregion

        #region VELRANEX_MachineryMobilization

        private void machineryMobilizationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {         
                 rptMachMobilization();
        }

        /// <summary>
        /// Builds the machinery mobilization report. Each Machinery resource of the project gets a
        /// MachSch row with its cost data and its summed required quantity from NormsQuery.xml.
        /// After the user picks an .mpp file, each resource row of MS Project's Resource Sheet is
        /// read by index, and Start, Finish and peak units are filled in for resources whose names
        /// match. The result is written to MachMob.xml and shown in frmMachMob. MS Project is quit
        /// without saving on every path that returns normally.
        /// </summary>
        private void MachineryMobilization()
        {            
            OpenFileDialog openFile = new OpenFileDialog();
            object objnull = System.Reflection.Missing.Value;           
            // An MS Project instance is started before the file dialog, so it exists even if the
            // user cancels. The Quit at the end closes it in that case.
            MSProject.Application App = new MSProject.ApplicationClass();
            MachMob ds=new MachMob();
            NewDataSet Rds = new NewDataSet();
            // NormsQuery.xml is the file rptMachMobilization writes through
            // WriteNormsQuery("Machinery") just before calling this method.
            Rds.ReadXml(strReportPath + "NormsQuery.xml");
            DataTable dt = ds.Tables["MachSch"];
            DataRow Drow = null ;           
            
            openFile.InitialDirectory = SavePath.Substring(0, SavePath.LastIndexOf("\\"));
            openFile.Filter = "Microsoft Project(*.mpp)|*.mpp";
            // Setting RowFilter on DefaultView changes the view that every user of the Resources
            // table's DefaultView shares, and it stays set after this method returns.
            DataView dv = FilterBoq.dsProj.Tables["Resources"].DefaultView ;
            dv.RowFilter = "ResCat='Machinery'" ;
            foreach (DataRowView drv in dv)
            {                
                // Single quotes in the name are doubled so that the Select filter expression stays
                // valid.
                DataRow[] drArr = Rds.Tables[0].Select("ResItem='" + drv["ResItem"].ToString().Replace("'", "''") + "'");
                Drow = dt.NewRow();
                Drow["ResId"] = drv["ResId"];
                Drow["ResItem"] = drv["ResItem"];
                Drow["MakeOrBand"] = drv["MakeOrBrand"];
                Drow["LPH"] = drv["ResLPH"];
                Drow["OutPut"] = drv["ResOutput"];
                Drow["BasicCost"] = drv["ResBasicCost"];
                Drow["ResUnit"] = drv["ResUnit"];
                Drow["ResLife"] = drv["ResLife"];
                // Required quantity is the sum over all matching norms rows. For example, rows of
                // 12.5 and 7.5 give ResReq 20. With no match, ResReq stays DBNull.
                if (drArr.Length > 0)
                {
                    double Sum = 0;
                    foreach (DataRow dRow in drArr)
                        Sum += Convert.ToDouble(dRow["ResReqd"]);
                    Drow["ResReq"] = Sum;
                }
                dt.Rows.Add(Drow);
            }
            if (openFile.ShowDialog(this) == DialogResult.OK)
            {             
                // A second ApplicationClass is created here. The one created at declaration is
                // quit first, so it is not left running.
                App.Quit(MSProject.PjSaveType.pjDoNotSave);
                App = new MSProject.ApplicationClass();
                try
                {
                    // The new instance is asked to save and close any open files; an error here is
                    // ignored.
                    App.FileCloseAll(MSProject.PjSaveType.pjSave);
                }
                catch { }
                // Opens the chosen file writable, with the resource pool opened read-write.
                App.FileOpen(openFile.FileName, false, objnull, objnull, objnull, objnull, objnull, objnull
                    , objnull, objnull, objnull, MSProject.PjPoolOpen.pjPoolReadWrite
                     , objnull, objnull, objnull, objnull);
                App.OptionsView(objnull, 1, objnull, objnull, objnull, objnull, objnull, objnull, objnull, objnull, objnull, objnull,
                objnull, objnull, objnull, objnull, objnull, objnull, objnull, objnull);
                App.ViewApply("Resource &Sheet", objnull, objnull);
                // The loop runs from 1 to the project's resource count plus one, for example sheet
                // rows 1 to 11 for 10 resources. Each row's Name is selected and read from
                // ActiveCell.Text. If the Name column can't be selected, the Entry table is edited
                // to put Name there and the selection is retried. A second failure is not caught
                // here.
                for (int i = 1; i <= FilterBoq.dsProj.Tables["Resources"].Rows.Count+1; i++)
                {
                    try
                    {
                        App.SelectResourceField(i, "Name", false, objnull, objnull, objnull, objnull);
                    }
                    catch
                    {
                        App.TableEdit("&Entry", false, MissingValue, MissingValue, "", "", "Name", "", 10, 2, true, true, 255, 1, 6, 1, MissingValue, MissingValue);
                        App.TableApply("&Entry");
                        App.SelectResourceField(i, "Name", false, objnull, objnull, objnull, objnull);
                    }
                    String resName = App.ActiveCell.Text;
                    // Only sheet rows whose name matches a MachSch ResItem get dates; other rows
                    // are skipped.
                    DataRow[] drArr = dt.Select("ResItem='" + resName.Replace("'", "''") + "'");
                    if (drArr.Length > 0)
                    {
                        Drow = drArr[0];
                        try
                        {
                            // As with Name, a Start column is added to the Entry table when it
                            // can't be selected.
                            App.SelectResourceField(i, "Start", false, objnull, objnull, objnull, objnull);
                        }
                        catch
                        {
                            App.SelectResourceColumn("Name", MissingValue, MissingValue, MissingValue);
                            App.TableEdit("&Entry", false, MissingValue, MissingValue, "", "", "Start", "", 10, 2, true, true, 255, 1, 6, 1, MissingValue, MissingValue);
                            App.TableApply("&Entry");
                            App.SelectResourceField(i, "Start", false, objnull, objnull, objnull, objnull);
                        }
                        try
                        {
                            // When Start can't be read, the message is shown, Project is quit and
                            // no report is made.
                            Drow["Start"] = App.ActiveCell.Text;
                        }
                        catch {
                            wMsgBox ("MS Project may not be sheduled");
                            App.Quit(MSProject.PjSaveType.pjDoNotSave);
                            return;
                        }
                        try
                        {
                            // The Finish column is handled the same way as Start. The date is
                            // stored as the text the cell displays.
                            App.SelectResourceField(i, "Finish", false, objnull, objnull, objnull, objnull);
                        }
                        catch
                        {
                            App.SelectResourceColumn("Name", MissingValue, MissingValue, MissingValue);
                            App.TableEdit("&Entry", false, MissingValue, MissingValue, "", "", "Finish", "", 10, 2, true, true, 255, 1, 6, 1, MissingValue, MissingValue);
                            App.TableApply("&Entry");
                            App.SelectResourceField(i, "Finish", false, objnull, objnull, objnull, objnull);
                        }

                        Drow["Finish"] = App.ActiveCell.Text;
                    }
                }
                try
                {
                    // Peak units come from the alyzMSP COM class, given the project's start and
                    // finish as text. The returned string is split on ';' into items and each item
                    // on '#' into a resource name and a number. For example, "Crane#2;Loader#1.5"
                    // sets PeakUnits 2 on Crane and 1.5 on Loader. A bad item is skipped. A
                    // failure to create or call the class shows the message, and the report is
                    // still written without peak units.
                    alyzMSP.GetValuesClass myGet = new alyzMSP.GetValuesClass();
                    String StartDt = App.ActiveProject.Start.ToString ();
                    String FinishDt = App.ActiveProject.Finish.ToString();
                    String Str = myGet.getPeakUnits(ref StartDt, ref FinishDt);
                    string[] Arr = null;
                    if (Str != null)
                    {
                        Arr = Str.Split(';');

                        foreach (String Item in Arr)
                        {
                            try
                            {
                                String[] stArr = Item.Split('#');
                                DataRow[] drArr = dt.Select("ResItem='" + stArr [0].Trim().Replace("'", "''") + "'");
                                if (drArr.Length > 0)
                                {
                                    Drow = drArr[0];
                                    Drow["PeakUnits"] = Convert.ToDouble(stArr[1]);
                                }
                            }
                            catch { }
                        }
                    }
                    myGet = null;
                }
                catch {wMsgBox("one or more COM component(s) are missing, so peak units may not effected."); }                
                // MachMob.xml is written after peak units are filled, so that report file includes
                // whatever values were found.
                ds.WriteXml(strReportPath + "MachMob.xml");
                Rds.Dispose();
                ds.Dispose();
                Rds = null;
                ds = null;
                try
                {
                    // Removes the Start and Finish columns from the sheet; errors are ignored.
                    // Project is quit without saving at the end, so these table edits never reach
                    // the file.
                    App.SelectResourceColumn("Start", MissingValue, MissingValue, MissingValue);
                    App.ColumnDelete();
                    App.SelectResourceColumn("Finish", MissingValue, MissingValue, MissingValue);
                    App.ColumnDelete();
                }
                catch { }
                frmMachMob objMachMob = new frmMachMob();
                objMachMob.Show();
            }           

            App.Quit(MSProject.PjSaveType.pjDoNotSave); 
        }
        
        #endregion

        #region VELRANEX_Methodology
        private void methodToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            rptMethodology();
        }
        #endregion

        #region Help

        /// <summary>
        /// Opens the StartUp page as an MDI child, or closes every open child named "StartUp" and
        /// clears the check.
        /// </summary>
        private void startUpToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            if (startUpToolStripMenuItem.Checked == false)
            {
                StartUp frm = new StartUp();                
                frm.MdiParent = this;
                frm.Show();
                startUpToolStripMenuItem.Checked = true;
                
            }
            else
            {
                foreach (Form frm in this.MdiChildren)
                {
                    if (frm.Name == "StartUp")
                    {
                        frm.Close();
                        startUpToolStripMenuItem.Checked = false;

                    }
                }
            }
        }

		private void helpToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
				
		}

		private void indexToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            // The help file is looked up next to the executable: the folder part of ExecutablePath
            // including the trailing backslash, plus "BrameNex.chm".
            System.Windows.Forms.Help.ShowHelpIndex(this, System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf("\\") + 1) + "BrameNex.chm");
		}

		/// <summary>
		/// Opens the same help file as the index item, on its Find tab with an empty search.
		/// </summary>
		private void searchToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            System.Windows.Forms.Help.ShowHelp(this, System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf("\\") + 1) + "BrameNex.chm", System.Windows.Forms.HelpNavigator.Find, "");
		}

        #endregion

        #region SearchNorms
        /// <summary>
        /// Opens the norms search modally over the analyser form. The line after the switch runs
        /// only when the active child is not FilterBoq.
        /// </summary>
        private void normsSearchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    SearchNorms frmNorm = new SearchNorms();
                    frmNorm.ShowDialog(objFilterBoq);
                    return;
            }//switch End
            objCompose = actForm as Compose;

        }
        #endregion
        
        /// <summary>
        /// The About box is modeless, owned by the active child when there is one, otherwise by
        /// this window.
        /// </summary>
        private void aboutRAToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            About objAbt = new About();
            if (this.ActiveMdiChild == null)
                objAbt.Show(this);
            else
                objAbt.Show(this.ActiveMdiChild);
        }

		/// <summary>
		/// Moves focus to the analyser's RA quantity box; other children only update objCompose.
		/// </summary>
		private void raQuantityToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.txtRAQty.Focus();
                    return;
            }//switch End
            objCompose = actForm as Compose;
        }

        /// <summary>
        /// Moves focus to the analyser's link check box.
        /// </summary>
        private void linkAssignmentsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.chkLink.Focus();
                    return;
            }//switch End
            objCompose = actForm as Compose;
        }

        /// <summary>
        /// Only the Compose screen reacts, by focusing its activity brief box. FilterBoq is matched
        /// explicitly but does nothing.
        /// </summary>
        private void newBOQToolStripMenuItem_Click_1(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":                    
                    break;
                case "Compose":
                    objCompose = (Compose)actForm;
                    objCompose.txtActivityBrief.Focus();
                    break;
            }
        }

        /// <summary>
        /// Saves the analysis and opens the summary cost report form modeless.
        /// </summary>
        private void rptSummaryCost()
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.RASave();
                    frmSummeryCost frmCost = new frmSummeryCost();
                    frmCost.Show();
                    return;
            }//switch End
            objCompose = actForm as Compose;
        }
        

        /// <summary>
        /// Saves first so the recommendation is built from saved project data.
        /// </summary>
        private void rptTenderPriceSuggestion()
        {
            System.Windows.Forms.Form actForm = this.ActiveMdiChild;
            switch (actForm?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = (FilterBoq)actForm;
                    objFilterBoq.RASave();
                    TenderPriceRecommendation();
                    return;
            }//switch End
            objCompose = actForm as Compose;

        }

        // The Reports menu and toolbar items for the Excel reports run their workers as the
        // "Analyze with Excel" items do.
        private void rptResSummary()
        {
            resourceSummeryToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        private void rptMachSummary()
        {
            machinerySummeryToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        private void rptDetailRA()
        {
            detailRAToolStripMenuItem1_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Saves the rate analysis and returns the open analyser, or null when another screen is
        /// active.
        /// </summary>
        private FilterBoq SavedAnalyser()
        {
            // Either no child or any child other than the analyser returns null. All rpt helpers
            // below use this as their guard.
            if (ActiveMdiChild == null || ActiveMdiChild.Name != "FilterBoq")
                return null;
            objFilterBoq = (FilterBoq)ActiveMdiChild;
            objFilterBoq.RASave();
            return objFilterBoq;
        }

        /// <summary>
        /// Writes NormsQuery.xml: each resource of the category with the quantity the project
        /// requires.
        /// </summary>
        private void WriteNormsQuery(string category)
        {
            NewDataSet dsQuery = new NewDataSet();
            foreach (DataRow drRes in FilterBoq.dsProj.Tables[2].Select("ResCat='" + category + "'", "ResItem"))
                dsQuery.Tables[0].Rows.Add(drRes["ResItem"], drRes["ResCat"], drRes["ResUnit"], drRes["ResRate"], Math.Round(FilterBoq.RequiredQuantity(drRes), 3));
            dsQuery.WriteXml(strReportPath + "NormsQuery.xml");
        }

        private void rptMaterialSummary()
        {
            if (SavedAnalyser() == null)
                return;
            WriteNormsQuery("Material");
            // The material report form is opened after NormsQuery.xml has been written.
            new frmMaterlResRqd().Show();
        }

        private void rptManpowerSummary()
        {
            if (SavedAnalyser() == null)
                return;
            WriteNormsQuery("Labour");
            // The same form as the material report shows labour. Its title is set after Show to
            // name the manpower report and the project.
            frmMaterlResRqd frmManpower = new frmMaterlResRqd();
            frmManpower.Show();
            frmManpower.Text = "Manpower Summery Report-" + strProjName;
        }

        private void rptMachMobilization()
        {
            if (SavedAnalyser() == null)
                return;
            WriteNormsQuery("Machinery");
            // MachineryMobilization reads the NormsQuery.xml written on the line before.
            MachineryMobilization();
        }

        private void rptMethodology()
        {
            if (SavedAnalyser() != null)
                Methodology();
        }

        private void rptIndirectBudget()
        {
            if (SavedAnalyser() == null)
                return;
            // The analyser's Data table is written to Budget.xml before Budget runs.
            FilterBoq.dsProj.Tables["Data"].WriteXml(strReportPath + "Budget.xml");
            Budget();
        }

        private void rptRiskAnalysis()
        {
            // The risk analysis form is modal and owned by this window.
            if (SavedAnalyser() != null)
                new frmRiskAnalysis().ShowDialog(this);
        }

        /// <summary>
        /// frmDCBudget takes true for the task-based view and false for the resource-based view.
        /// </summary>
        private void rptDCBudgetTaskBased()
        {
            if (SavedAnalyser() != null)
                new frmDCBudget(true).Show();
        }

        private void rptDCBudgetResBased()
        {
            if (SavedAnalyser() != null)
                new frmDCBudget(false).Show();
        }

        private void rptCashFlow()
        {
            // SavedAnalyser has already set objFilterBoq, so the cash flow form is owned by the
            // analyser form.
            if (SavedAnalyser() != null)
                new CashFlow().Show(objFilterBoq);
        }

	}
}
