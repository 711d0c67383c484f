/*
 * Builds a Microsoft Project .mpp file from the project dataset held by FilterBoq, driving MS
 * Project through COM interop on a background worker. ExportToMSProject starts MS Project, takes
 * the schedule window from the GenInfo row and saves the new file. It then calls AddNewCols,
 * AddResourcesToProject and TransferTasks in that order, reporting progress between steps.
 * Resources go in first because each task's Resource Names text refers to them by the ResItem
 * names that AddResourcesToProject rewrites in the dataset. Every cell is addressed by row number,
 * so the row counters passed between the methods must match MS Project's rows.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using MSProject = Microsoft.Office.Interop.MSProject;
using Microsoft.Office.Interop.MSProject;
using Excel = Microsoft.Office.Interop.Excel;
using Infragistics.Win.UltraWinGrid;


namespace RateAnalysis
{
	public partial class RAMenu : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs the whole export and reports progress from 10 to 100; any exception from the
        /// helpers ends up in the catch here, which shows the message and quits MS Project without
        /// saving.
        /// </summary>
        private void ExportToMSProject(string path, System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            worker.ReportProgress(10);
            try
            {
                Exporting = true;
                // The .mpp path is SavePath up to its last dot, so C:\Jobs\Road.xml becomes
                // C:\Jobs\Road.mpp; a SavePath with no dot gives Substring a length of -1, which
                // throws into the outer catch.
                string FilePath = SavePath.Substring(0,SavePath.LastIndexOf('.')) + ".mpp";
                objMSP = new MSProject.ApplicationClass();
                worker.ReportProgress(20);
                // Returning here still runs the finally block, so the worker still reaches 100
                // percent.
                if (objMSP == null)
                {
                    iMsgBox("MS Project could not loaded!");
                    return;
                }

                // Close Curretn/all Open Projects
                try
                {
                    // Any project already open in this MS Project instance is saved and closed
                    // first, and any exception from that is swallowed so the export carries on.
                    objMSP.FileCloseAll(PjSaveType.pjSave);
                }
                catch { }
                // An earlier file at the target path is deleted so that FileSaveAs below writes a
                // fresh file there.
                FileInfo fi = new FileInfo(FilePath);
                if (fi.Exists)
                    fi.Delete();
                Exporting = false;

                //Create a New Project
                worker.ReportProgress(25);
                // The blank project created here is the active project for every later call,
                // including the row-addressed Set...Field calls.
                objMSP.FileNew(false, "", MissingValue, MissingValue);

                // Timescale
                objMSP.TimescaleNonWorking(1, MissingValue, 0, MissingValue);
                objMSP.TimescaleEdit(2, 7, 60, 137, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 60, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);

                // Fill Project Information
                System.Data.DataRow dr = FilterBoq.dsProj.Tables["GenInfo"].Rows[0];
                // The start date is split on either slash or backslash, so "03/25/2021" and
                // "03\25\2021" both give three parts.
                string stdate = dr["DtOfStartOfProj"].ToString();
                char[] charSeparators1 = new char[] { '\\', '/' };
                string[] arr = stdate.Split(charSeparators1);
                try
                {
                    // Month/day/year is tried first, so "03/04/2021" is read as 4 March.
                    stDate = new DateTime(Convert.ToInt32(arr[2]), Convert.ToInt32(arr[0]), Convert.ToInt32(arr[1]));
                }
                catch
                {
                    // If month/day/year fails, for example "25/03/2021" with month 25, the
                    // DateTime constructor throws and the parts are read as day/month/year, giving
                    // 25 March.
                    stDate = new DateTime(Convert.ToInt32(arr[2]), Convert.ToInt32(arr[1]), Convert.ToInt32(arr[0]));
                }
                worker.ReportProgress(30);
                // The finish date is the start plus DurationMonths whole months, so a 15 Jan start
                // and 18 months give 15 Jul of the next year.
                fnDate = stDate.AddMonths(Convert.ToInt32(dr["DurationMonths"]));
                ProjName = strFullName;
                // The Standard calendar is edited over exactly the stDate to fnDate range computed
                // above.
                objMSP.BaseCalendarEditDays("Standard", stDate.ToShortDateString(), fnDate.ToShortDateString(), 7, true, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, false, MissingValue, MissingValue, MissingValue, MissingValue);
                // Sets the project's start and finish to the same two dates, so the schedule
                // window matches the calendar edit.
                objMSP.ProjectSummaryInfo(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, stDate.ToShortDateString(), fnDate.ToShortDateString(), MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);
                objMSP.OptionsGeneral(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, false);
                objMSP.ZoomTimescale("30bme", MissingValue, MissingValue, MissingValue);// Zoom Timescale

                // Save Project as New File/Existed File
                objMSP.FileSaveAs(FilePath, PjFileFormat.pjMPP, MissingValue, false, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, "MSProject.MPP", MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);
                objMSP.OptionsSchedule(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, PjAssignmentUnits.pjDecimal, MissingValue, MissingValue, MissingValue, MissingValue);
                objMSP.OptionsView(MissingValue, 1, MissingValue, MissingValue, MissingValue, MissingValue, "", MissingValue, 0, MissingValue, MissingValue, false, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);
                objMSP.OptionsEdit(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 1, 1, 0, 1, 1, true, MissingValue, 1, MissingValue, 5, 12, true, MissingValue, true);
                worker.ReportProgress(35);

                //Add Norms Master to Project
                AddNewCols();
                worker.ReportProgress(40);

                // Add Resources to Project
                AddResourcesToProject(ref FilterBoq.dsProj);
                worker.ReportProgress(60);

                // Add Tasks to Project
                TransferTasks(ref FilterBoq.dsProj);
                worker.ReportProgress(80);
                
                // The project is saved and closed before MS Project quits, so the .mpp at FilePath
                // holds the resources and tasks written above.
                objMSP.FileClose(PjSaveType.pjSave);
                worker.ReportProgress(85);

                objMSP.Quit(PjSaveType.pjSave);
                worker.ReportProgress(90);
                
                objMSP = null;

                // This flag is set only after a full run, and it makes later calls to
                // TransferTasks take the AfterSynchronization branch.
                isPrjExported = true;
                worker.ReportProgress(95);

                iMsgBox("Your project file " + strProjName + " created/modified at " + FilePath + " path");
            }
            catch (Exception ex)
            {
                eMsgBox(ex.Message);
                // The file saved earlier by FileSaveAs may still be on disk, but none of the later
                // changes are saved.
                if (objMSP != null)
                    objMSP.Quit(PjSaveType.pjDoNotSave);
            }

            finally
            {
                worker.ReportProgress(100);
            }
        }
        /// <summary>
        /// Edits the Entry table so the Number1 and Text1 task fields show as Quantity and Unit
        /// columns, and adds a Fixed Cost column. These are the fields that TransferTasks and
        /// BeforeSynchronization fill in.
        /// </summary>
        private void AddNewCols()
        {
            objMSP.SelectTaskColumn("Name");
            objMSP.TableEdit("&Entry", true, MissingValue, MissingValue, "", "", "Number1", "Quantity", 10, 2, true, true, 255, 1, 1, 1, MissingValue, MissingValue);
            objMSP.TableEdit("&Entry", true, MissingValue, MissingValue, "", "", "Text1", "Unit", 5, 2, true, true, 255, 1, 1, 2, MissingValue, MissingValue);
            objMSP.TableEdit("&Entry", true, MissingValue, MissingValue, "", "", "Fixed Cost", "", 10, 2, true, true, 255, 1, 5, 1, MissingValue, MissingValue);
            objMSP.OptionsView(MissingValue, 1, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 0, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.OptionsEdit(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 1, 1, 0, 1, 1, true, MissingValue, 1, MissingValue, 5, 12, true, MissingValue, MissingValue);
        }
        /// <summary>
        /// Writes one resource sheet row per resource in table 2 that at least one Norms row uses,
        /// then adds a final Fuel row, so the row numbers stay contiguous from 1.
        /// </summary>
        private void AddResourcesToProject(ref dsProject.NewDataSet dsProj)
        {
            DataTable dt = dsProj.Tables[2];
            DataView dv = dt.DefaultView;
            // Sorting the default view makes the resources appear in ResItem order on the resource
            // sheet.
            dv.Sort = "ResItem Asc";

            // SetResourceField addresses rows of the current view, so the Resource Sheet must be
            // active before any resource is written.
            objMSP.ViewApply("Resource Sheet");
            double dblResRate = 0, dblLeadRate = 0, dblLead = 0;
            int Row = 1;
            foreach (DataRowView drv in dv)
            {
                DataRow[] drr = FilterBoq.dsProj.Tables["Norms"].Select("ResId='" + drv["ResId"].ToString() + "'");
                // A resource with no Norms row is removed from the dataset and gets no sheet row;
                // because the removed row cannot be found, BeforeSynchronization's ResID lookup
                // skips it.
                if (drr.Length == 0)
                {
                    dsProj.Tables[2].Rows.Remove(drv.Row);
                    continue;
                }
                dblResRate = Convert.ToDouble(drv["ResRate"]);
                dblLeadRate = Convert.ToDouble(drv["ResLeadRate"]);
                dblLead = Convert.ToDouble(drv["ResLead"]);
                // The standard rate adds the lead cost to the base rate, for example 100 + 2 × 15
                // = 130, which is written as "130.00".
                double dblStandardRate = dblResRate + (dblLead * dblLeadRate);
                // Brackets and commas in the name are replaced because task Resource Names text
                // uses "Name[qty]," with brackets for units and commas as separators.
                string strResItem = drv["ResItem"].ToString().Replace('[', '(').Replace(',', ';');
                strResItem = strResItem.Replace(']', ')');
                // The cleaned name is written back to the dataset so the Resource Names text built
                // later matches the sheet name exactly.
                drv["ResItem"] = strResItem;
                AddResource(Row, strResItem, "Material", dblStandardRate.ToString("##0.00"), drv["ResCat"].ToString(), drv["ResUnit"].ToString());
                // Row advances only for written resources, so the Fuel row lands directly after
                // the last one.
                Row++;
            }

            // Insert Fuel Resource
            AddResource(Row, "Fuel", "Material", Fuel.ToString(), "Material", "Ltr.");
            // Switching back to the Gantt Chart is needed because the later task-field calls
            // address task rows in that view.
            objMSP.ViewApply("Gantt Chart");
        }
        /// <summary>
        /// Each field is selected and then set on the same row, for five fields in turn, with every
        /// value passed as text.
        /// </summary>
        private void AddResource(int Row, string Name, string Type, string StandardRate, string Group, string MaterialLabel)
        {
            objMSP.SelectResourceField(Row, "Name", false, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.SetResourceField("Name", Name, MissingValue, MissingValue, Row);
            objMSP.SelectResourceField(Row, "Type", false, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.SetResourceField("Type", Type, MissingValue, MissingValue, Row);
            objMSP.SelectResourceField(Row, "Standard Rate", false, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.SetResourceField("Standard Rate", StandardRate, MissingValue, MissingValue, Row);
            objMSP.SelectResourceField(Row, "Group", false, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.SetResourceField("Group", Group, MissingValue, MissingValue, Row);
            objMSP.SelectResourceField(Row, "Material Label", false, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.SetResourceField("Material Label", MaterialLabel, MissingValue, MissingValue, Row);
        }
        /// <summary>
        /// Lays out the task rows in order: Mobilization, DateOfStart, AdminFixed and AdminRunning,
        /// then the BOQ rows, then Operating Profit and End of Project. Row numbers double as the
        /// task IDs used in predecessor links.
        /// </summary>
        private void TransferTasks(ref dsProject.NewDataSet dsProj)
		{
			try
			{
                int DateOFStartId = 0;
                
                objMSP.OptionsView(MissingValue, 1, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);
                int iRow = 1;

                // Enter Mobilisation Task
                objMSP.SelectTaskField(iRow, "Name", false);
                objMSP.SetTaskField("Name", "Mobilization", MissingValue, MissingValue, iRow);
                objMSP.SelectTaskField(iRow, "Start", false);
                // Only Mobilization gets an explicit start date; the other tasks are placed by
                // their predecessor links or by MS Project's own scheduling.
                objMSP.SetTaskField("Start", stDate.ToShortDateString(), MissingValue, MissingValue, iRow);
                objMSP.SelectTaskField(iRow, "Duration", false);
                objMSP.SetTaskField("Duration", MobDuration.ToString(), MissingValue, MissingValue, iRow);
                int MobilizationRow = iRow; // Save Mobilization Row for Predecessor link
                iRow++;

                // Enter Date Of Start Task
                objMSP.SelectTaskField(iRow, "Name", false);
                objMSP.SetTaskField("Name", "DateOfStart", MissingValue, MissingValue, iRow);
                DateOFStartId = iRow;
                objMSP.OutlineIndent(1);/// To make it 2nd level task
                iRow++;

                // Enter Admin Fixed Task
                objMSP.SelectTaskField(iRow, "Name", false);
                objMSP.SetTaskField("Name", "AdminFixed", MissingValue, MissingValue, iRow);
                // Each overhead share is taken from the contract amount net of all three markups.
                // For example, 1,150,000 with 0.10, 0.02 and 0.03 gives a base of 1,000,000, so
                // this row gets 20,000 (Contingency), AdminRunning gets 100,000 and Operating
                // Profit gets 30,000.
                double dblFixedCost = (ContractAmount / (1 + (AdminCharges + Contingency + ContProfit))) * (Contingency);
                objMSP.SelectTaskField(iRow, "Fixed Cost", false);
                objMSP.SetTaskField("Fixed Cost", dblFixedCost.ToString(), MissingValue, MissingValue, iRow);
                objMSP.SelectTaskField(iRow, "Duration", false);
                objMSP.SetTaskField("Duration", AdminFixedDuration.ToString(), MissingValue, MissingValue, iRow);
                iRow++;

                // Enter Admin Running Task
                objMSP.SelectTaskField(iRow, "Name", false);
                objMSP.SetTaskField("Name", "AdminRunning", MissingValue, MissingValue, iRow);
                dblFixedCost = (ContractAmount / (1 + (AdminCharges + Contingency + ContProfit))) * (AdminCharges);
                objMSP.SelectTaskField(iRow, "Fixed Cost", false);
                objMSP.SetTaskField("Fixed Cost", dblFixedCost.ToString(), MissingValue, MissingValue, iRow);
                objMSP.SelectTaskField(iRow, "Duration", false);
                // Duration is treated as months of 30 days, so 12 months with an
                // AdminFixedDuration of 30 gives 330.
                objMSP.SetTaskField("Duration", ((Duration * 30) - AdminFixedDuration).ToString(), MissingValue, MissingValue, iRow);
                iRow++;

                // Prepare Tasks List from RateAnalysis DataTable, Pass each Task to Insert Task function
                if (isPrjExported == false)
                {
                    // On a first export every BOQ row is written in order, and iRow comes back as
                    // the first free row.
                    BeforeSynchronization(ref iRow,DateOFStartId);
                }
                else
                {
                    // AddCnt must be zero here because AfterSynchronization counts in it the BOQ
                    // rows it sets aside.
                    AddCnt = 0;
                    AfterSynchronization(ref iRow,DateOFStartId);
                    // iRow is moved past AddCnt rows, one for each BOQ row that
                    // AfterSynchronization kept in alAdditionalTasks, so Operating Profit is
                    // written below that many rows.
                    iRow = iRow + AddCnt;
                }

                objMSP.SelectTaskField(iRow, "Name", false);
                objMSP.SetTaskField("Name", "Operating Profit", MissingValue, MissingValue, iRow);
                dblFixedCost = (ContractAmount / (1 + (AdminCharges + Contingency + ContProfit))) * (ContProfit);
                objMSP.SelectTaskField(iRow, "Fixed Cost", false);
                objMSP.SetTaskField("Fixed Cost", dblFixedCost.ToString(), MissingValue, MissingValue, iRow);
                objMSP.SelectTaskField(iRow, "Duration", false);
                objMSP.SetTaskField("Duration", ((Duration * 30) - AdminFixedDuration).ToString(), MissingValue, MissingValue, iRow);
                iRow++;

                objMSP.SelectTaskField(iRow, "Name", false);
                objMSP.SetTaskField("Name", "End of Project", MissingValue, MissingValue, iRow);
                iRow++;
                // After all rows exist, the row just after Mobilization, which is DateOfStart, is
                // selected and indented once more.
                objMSP.SelectTaskField(MobilizationRow + 1, "Name", false);
                objMSP.OutlineIndent(1);
                
            }
            catch (Exception ex)
            {
                // The exception is passed on to ExportToMSProject, whose catch reports it and
                // quits without saving.
                throw ex;
            }
        }
        /// <summary>
        /// Writes a section heading row whenever the Section value changes between consecutive BOQ
        /// rows, then one activity row per BOQ row. iRow is advanced by reference, so the caller
        /// continues from the first free row.
        /// </summary>
        private void BeforeSynchronization(ref int iRow, int iDateOFStartId)
        {
            // "!" only marks that no heading has been written yet; Section is never empty after
            // the substitution below, so the first BOQ row always starts a heading.
            string strHeading = "!";
            int iNewGroupRow = iRow;
            // Prepare Tasks List from RateAnalysis DataTable, Pass each Task to Insert Task function
            foreach (DataRow dr in FilterBoq.dsProj.Tables[0].Rows)
            {
                // Section is uppercased and trimmed, so "Earthwork " and "EARTHWORK" share one
                // heading, and commas become semicolons.
                string Section = dr["Section"].ToString().ToUpper().Trim().Replace(',', ';');
                bool isMainTaskCreated = false;
                if (Section == null || Section == "")
                    Section = "Blank Section";
                // Only consecutive rows are grouped, so a section that reappears after another one
                // gets a second heading row.
                if (Section != strHeading)
                {
                    strHeading = Section;
                    objMSP.SelectTaskField(iRow, "Name", false);
                    objMSP.SetTaskField("Name", Section, MissingValue, MissingValue, iRow);
                    objMSP.OutlineOutdent(1);
                    iNewGroupRow = iRow;
                    isMainTaskCreated = true;
                    iRow = iRow + 1;
                }
                objMSP.SelectTaskField(iRow, "Name", false);
                objMSP.SetTaskField("Name", dr["ActivityBrief"].ToString(), MissingValue, MissingValue, iRow);
                objMSP.SelectTaskField(iRow, "Duration", false);
                // Durations under 5 are raised to 5, and the new value is also written back into
                // the dataset row.
                if (Convert.ToDouble(dr["Duration"]) < 5)
                    dr["Duration"] = 5;
                objMSP.SetTaskField("Duration", dr["Duration"].ToString(), MissingValue, MissingValue, iRow);
                objMSP.SelectTaskField(iRow, "Predecessors", false);
                // Only the first activity directly under a new heading is indented and linked to
                // DateOfStart; every other activity starts after the row above it.
                if ((iRow - 1) == iNewGroupRow && isMainTaskCreated)
                {
                    objMSP.OutlineIndent(1);
                    // The link is start-to-start with a lag, for example "2SS+3" when DateOfStart
                    // is row 2 and LagDays is 3.
                    objMSP.SetTaskField("Predecessors", iDateOFStartId.ToString() + "SS+" + LagDays.ToString(), MissingValue, MissingValue, iRow);
                }
                else
                {
                    objMSP.SetTaskField("Predecessors", (iRow - 1).ToString() + "SS+" + LagDays.ToString(), MissingValue, MissingValue, iRow);
                }

                objMSP.SelectTaskField(iRow, "Number1", false);
                objMSP.SetTaskField("Number1", dr["Quantity"].ToString(), MissingValue, MissingValue, iRow);
                objMSP.SelectTaskField(iRow, "Text1", false);
                objMSP.SetTaskField("Text1", dr["Unit"].ToString(), MissingValue, MissingValue, iRow);

                // Finds the norms for this BOQ item; each norm whose resource is still in table 2
                // adds one entry to the Resource Names text.
                DataRow[] drrNorms = FilterBoq.dsProj.Tables[1].Select("BoqID='" + dr["BoqId"].ToString() + "'");

                string strResNames = "";
                bool haveMachinery = false;
                double dblFL = 0;
                foreach (DataRow drNorms in drrNorms)
                {
                    DataRow[] drr = FilterBoq.dsProj.Tables[2].Select("ResID='" + drNorms["ResID"].ToString() + "'");
                    if (drr.Length > 0)
                    {
                        DataRow drRes = drr[0];
                        // The units are scaled from the rate-analysis quantity to the BOQ
                        // quantity, for example NormsQty 0.5 × Quantity 40 / RAQty 10 gives
                        // "Cement[2],".
                        strResNames = strResNames + drRes["ResItem"].ToString() + "[" + Math.Abs(Math.Round(Convert.ToSingle(drNorms["NormsQty"]) * Convert.ToSingle(dr["Quantity"]) / Convert.ToSingle(dr["RAQty"]), 2)) + "],";

                        if (drRes["ResCat"].ToString().Trim().ToLower() == "machinery" && Convert.ToSingle(drRes["ResLPH"]) != 0)
                        {
                            // Fuel litres add up over machinery with a nonzero ResLPH; with the
                            // same numbers and ResLPH 8 this gives 0.5 × 8 × 40 / 10 = 16.
                            dblFL += Math.Abs(Math.Round(Convert.ToDouble(drNorms["NormsQty"]) * Convert.ToDouble(drRes["ResLPH"]) * Convert.ToSingle(dr["Quantity"]) / Convert.ToSingle(dr["RAQty"]), 2));
                            haveMachinery = true;
                        }
                    }
                }
                dblFL = Math.Round(dblFL, 2);
                if (haveMachinery)
                {
                    // The summed fuel is added once per task as the Fuel resource that
                    // AddResourcesToProject created, for example "Fuel[16],".
                    strResNames = strResNames + "Fuel[" + dblFL + "],";
                }
                objMSP.SelectTaskField(iRow, "Resource Names", false);
                // The text keeps its trailing comma; the names must match resource sheet names,
                // which is why ResItem was cleaned earlier.
                objMSP.SetTaskField("Resource Names", strResNames, MissingValue, MissingValue, iRow);

                iRow++;
            }
        }
        /// <summary>
        /// Used on exports after the first one: only BOQ rows that already have Predecessors are
        /// written in place here, and the rest are collected in alAdditionalTasks and counted in
        /// AddCnt. InsertPredecessors runs last and is given the first heading row and the
        /// DateOfStart row.
        /// </summary>
        private void AfterSynchronization(ref int iRow, int iDateOFStartId)
        {
            // The list is rebuilt on each call, so it holds only the rows set aside during this
            // pass.
            alAdditionalTasks = new System.Collections.ArrayList();
            int PrevMainTaskRow = iRow;
            int iNewGroupRow = iRow;

            string strHeading = "!";
            bool isMainTaskCreated = false;

            foreach (DataRow dr in FilterBoq.dsProj.Tables[0].Rows)
            {
                string Section = dr["Section"].ToString().ToUpper().Trim();
                // Unlike BeforeSynchronization, Section keeps its commas here and is only
                // uppercased and trimmed.
                if (dr["Predecessors"].ToString() != "")
                {
                    if (Section == null || Section == "")
                        Section = "Blank Section";
                    if (Section != strHeading)
                    {
                        // Records the row of the first heading so that InsertPredecessors can
                        // start linking from there (from iRow when every task is added).
                        if (strHeading == "!")
                            PrevMainTaskRow = iRow;
                        strHeading = Section;
                        objMSP.SelectTaskField(iRow, "Name", false);
                        objMSP.SetTaskField("Name", Section, MissingValue, MissingValue, iRow);
                        objMSP.OutlineOutdent(1);
                        iNewGroupRow = iRow;
                        isMainTaskCreated = true;
                        iRow = iRow + 1;
                    }
                    // InsertTasksInMSP receives iRow by reference and writes the row for this BOQ
                    // entry.
                    InsertTasksInMSP(ref objMSP, dr, ref iRow, iDateOFStartId, false);
                }
                else
                {
                    // A row without Predecessors writes nothing and does not move iRow; it is only
                    // counted and kept.
                    AddCnt++;
                    alAdditionalTasks.Add(dr);
                }
                // The flag is cleared after one indent, so the indent happens once for each new
                // heading, on whichever row is selected after this BOQ row.
                if (isMainTaskCreated)
                {
                    objMSP.OutlineIndent(1);
                    isMainTaskCreated = false;
                }
            }
            // Called once, after every BOQ row has been written or set aside.
            InsertPredecessors(ref objMSP, PrevMainTaskRow, iDateOFStartId);
        }
    }
}
