/*
 * Moves bill-of-quantities data between the project dataset held in FilterBoq.dsProj and Microsoft
 * Project through COM automation, and loads the data files that fill that dataset. Writing goes
 * task by task: each bill row becomes a task row with its duration, dates or a start-to-start
 * link, quantity, unit and resource assignments, including a summed fuel figure for machinery.
 * Reading goes the other way: each task's duration, predecessors and dates are copied back into
 * the same bill rows, and peak resource units are copied from an external component. The writing
 * and reading loops walk Tables[0] in its stored order with a row counter that skips one row
 * whenever the section changes, so task rows and bill rows line up only while that order matches
 * the project file. The methods share the objMSP application object, alAdditionalTasks, LagDays
 * and the static dataset, and the long-running ones report progress to a BackgroundWorker.
 */
namespace RateAnalysis
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.DirectoryServices;
    using System.Reflection;
    using System.Windows.Forms;
    using alyzMSP;
    using CrystalDecisions;
    using CrystalDecisions.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using MyDataSet;
    using MSProject = Microsoft.Office.Interop.MSProject;
    using RateAnalysis.Properties;
    using System.Reflection.Emit;

    public partial class RAMenu : Form
    {
        /// <summary>
        /// Fills task row iRow from one bill row and then increments iRow through the ref
        /// parameter, so the caller's counter points at the next row. When IsAdditional is true, a
        /// blank row is inserted at iRow first and the rows below it move down by one.
        /// </summary>
        private void InsertTasksInMSP(ref MSProject.Application objMSP, DataRow drBOQ, ref int iRow, int iDateOFStartId, bool IsAdditional)
        {
            string[] strDate;
            DateTime dt;
            DataRow[] drs;
            string strResources;
            DataRow drRes;
            bool HaveMachinery;
            double FuelQty;
            DataRow[] drRess;
            
            if (IsAdditional)
            {
                // Selecting the row before RowInsert makes the new blank row appear at iRow, so
                // the writes that follow land in the new row.
                objMSP.SelectRow(iRow, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                objMSP.RowInsert();
            }

            //Activity Brief
            objMSP.SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            objMSP.SetTaskField("Name", drBOQ["ActivityBrief"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

            objMSP.SelectTaskField(iRow, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            // The duration goes in as text, and Microsoft Project parses it with its own duration
            // units.
            objMSP.SetTaskField("Duration", drBOQ["Duration"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

            objMSP.SelectTaskField(iRow, "Predecessors", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            // A bill row that already has predecessor text gets explicit Start and Finish dates. A
            // row without it is linked start-to-start to task iDateOFStartId. In both branches the
            // Predecessors cell is selected, but only the else branch writes to it.
            if ((drBOQ["Predecessors"].ToString() != ""))
            {
                objMSP.SelectTaskField(iRow, "Start", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                // this one is tried transferring in forced start up
                try
                {
                    // Dates are stored as month/day/year, the order SyncMSProject writes them in:
                    // parts [0], [1] and [2] become the month, the day and the year.
                    strDate = drBOQ["StartDate"].ToString().Split(Convert.ToChar("/"));
                    dt = new DateTime(Convert.ToInt32(strDate[2]), Convert.ToInt32(strDate[0]), Convert.ToInt32(strDate[1]));
                    // ToShortDateString formats the date with the current culture's pattern, and
                    // Microsoft Project then parses that text.
                    objMSP.SetTaskField("Start", dt.ToShortDateString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                    strDate = drBOQ["FinishDate"].ToString().Split(Convert.ToChar("/"));
                    dt = new DateTime(Convert.ToInt32(strDate[2]), Convert.ToInt32(strDate[0]), Convert.ToInt32(strDate[1]));
                    objMSP.SelectTaskField(iRow, "Finish", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    objMSP.SetTaskField("Finish", dt.ToShortDateString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);
                }
                catch
                {
                    // Any failure while splitting, converting or building either date, such as
                    // fewer than three parts, a part that is not a number, or a month above 12,
                    // reaches this handler and is reported as a date-format mismatch.
                    throw new InvalidCastException(("Your project is having different date format than your system regional settings.\n" + ("The project file has " + (drBOQ["StartDate"].ToString() + " format. You need to change shortdate pattern from Control Panal>>Regional and Language options>>Customize>>Date Tab>>Short Date Format and Apply.\n" + "Then rerun your command."))));
                }
            }
            else
            {
                // With iDateOFStartId 3 and LagDays 10, the text is "3SS+10": this task starts 10
                // units after task 3 starts.
                objMSP.SetTaskField("Predecessors", Convert.ToString(iDateOFStartId + "SS+" + LagDays), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);
            }

            //Quantity
            objMSP.SelectTaskField(iRow, "Number1", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            // Custom field Number1 holds the bill quantity, and Text1 below holds its unit.
            objMSP.SetTaskField("Number1", drBOQ["Quantity"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);
            
            // Unit
            objMSP.SelectTaskField(iRow, "Text1", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            objMSP.SetTaskField("Text1", drBOQ["Unit"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

            // Resources
            drs = FilterBoq.dsProj.Tables[1].Select("BoqID='" + drBOQ["BoqId"].ToString().Replace("'", "''") + "'");
            strResources = "";
            HaveMachinery = false;
            FuelQty = 0;
            foreach (DataRow dr in drs)
            {
                // Looks up each norm's resource in Tables[2]. A norm whose resource is not found
                // adds nothing to the list or to the fuel.
                drRess = FilterBoq.dsProj.Tables[2].Select("ResID='" + dr["ResID"].ToString().Replace("'", "''") + "'");
                if (drRess.Length > 0)
                {
                    drRes = drRess[0];
                    // The amount is NormsQty × Quantity / RAQty, rounded to two places and made
                    // positive. For example, 0.5 × 200 / 10 gives "Cement[10],". Every entry ends
                    // with a comma, so the finished list has a trailing comma.
                    strResources = string.Concat(
                        strResources, 
                        drRes["ResItem"].ToString(), 
                        "[", 
                        Math.Abs(Math.Round(Convert.ToSingle(dr["NormsQty"]) * Convert.ToSingle(drBOQ["Quantity"]) / Convert.ToSingle(drBOQ["RAQty"]), 2)), 
                        "],");

                    // Only resources in the machinery category with a nonzero litres figure add
                    // fuel: NormsQty × ResLPH × Quantity / RAQty. For example, 0.5 × 8 × 200 / 10
                    // adds 80.
                    if ((drRes["ResCat"].ToString().Trim().ToLower() == "machinery") && (Convert.ToSingle(drRes["ResLPH"]) != 0))
                    {
                        FuelQty += Math.Abs(Math.Round(Convert.ToSingle(dr["NormsQty"]) * Convert.ToDouble(drRes["ResLPH"]) * Convert.ToSingle(drBOQ["Quantity"]) / Convert.ToSingle(drBOQ["RAQty"]), 2));
                        HaveMachinery = true;
                    }
                }
            }

            if (HaveMachinery)
            {
                // A single Fuel entry with the summed quantity goes after all the other resources,
                // and only when at least one machinery resource added fuel.
                strResources = string.Concat(
                    strResources, 
                    "Fuel[", 
                    Math.Round(FuelQty, 2), 
                    "],");
            }

            objMSP.SelectTaskField(iRow, "Resource Names", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            objMSP.SetTaskField("Resource Names", strResources, System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);
            
            iRow++;
        }

        /// <summary>
        /// Makes two passes over Tables[0], and both start from iPDRow. The first pass skips
        /// additional tasks and writes predecessor text into rows that already exist. The second
        /// pass inserts the additional tasks, and a section heading where a section begins with
        /// one.
        /// </summary>
        private void InsertPredecessors(ref MSProject.Application objMSP, int iPDRow, int iDateOFStartId)
        {
            // Starting with "!" makes the first row count as a new section, unless its section
            // text is "!" itself.
            string Section = "!";
            int iTempPDRow = iPDRow;
            string strSec;

            foreach (DataRow dr in FilterBoq.dsProj.Tables[0].Rows)
            {
                if (!alAdditionalTasks.Contains(dr))
                {
                    strSec = dr["Section"].ToString().ToUpper().Trim();
                    if ((strSec == null) || (strSec == ""))
                    {
                        // All rows with an empty section are grouped under one heading named
                        // "Blank Section".
                        strSec = "Blank Section";
                    }

                    // On a change of section, the row the counter points at is taken as that
                    // section's heading and skipped. Starting at 5 with sections A, A, B, the A
                    // heading is row 5, its tasks are rows 6 and 7, the B heading is row 8 and its
                    // task is row 9.
                    if (strSec != Section)
                    {
                        iPDRow++;
                        Section = strSec;
                    }

                    objMSP.SelectTaskField(iPDRow, "Predecessors", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                    // If Microsoft Project rejects the predecessor text, the exception is
                    // swallowed and the cell keeps its old value.
                    try
                    {
                        objMSP.SetTaskField("Predecessors", dr["Predecessors"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iPDRow, System.Reflection.Missing.Value);

                    }
                    catch
                    {
                    }

                    iPDRow++;
                }
            }

            // Resets the section sentinel and the row counter so the second pass walks the same
            // row numbers again, this time counting additional rows too.
            Section = "!";
            iPDRow = iTempPDRow;

            foreach (DataRow dr in FilterBoq.dsProj.Tables[0].Rows)
            {
                strSec = dr["Section"].ToString().ToUpper().Trim();
                if ((strSec == null) || (strSec == ""))
                {
                    strSec = "Blank Section";
                }

                if (strSec != Section)
                {
                    // A heading row is inserted only when a new section starts with an additional
                    // task. It is named after the section and outdented one level to act as the
                    // summary, and AddCnt counts each heading inserted.
                    if (alAdditionalTasks.Contains(dr))
                    {
                        objMSP.SelectRow(iPDRow, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        objMSP.RowInsert();

                        objMSP.SelectTaskField(iPDRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        objMSP.SetTaskField("Name", strSec, System.Reflection.Missing.Value, System.Reflection.Missing.Value, iPDRow, System.Reflection.Missing.Value);

                        objMSP.OutlineOutdent(1);
                        AddCnt++;
                    }

                    // Skips the heading row, whether it was just inserted or already existed.
                    iPDRow++;
                    Section = strSec;
                }

                if (alAdditionalTasks.Contains(dr))
                {
                    // The added task's InsertTasksInMSP call advances iPDRow by ref past the row
                    // it inserts, so only other rows are counted here.
                    InsertTasksInMSP(ref objMSP, dr, ref iPDRow, iDateOFStartId, true);
                    // The selection is still on a cell of the task just inserted, so the indent
                    // places that task under its section heading.
                    objMSP.OutlineIndent(1);
                }
                else
                    iPDRow++;
            }
        }

        /// <summary>
        /// Goes through five views of the open project in turn. For each one it sets the same
        /// timescale, and for the Gantt and Resource Usage views it also sets a page header of the
        /// project name plus a caption. It uses the objMSP field, which must already hold a running
        /// application with a project open.
        /// </summary>
        private void FormatResourceSheet()
        {
            objMSP.ViewApply("&Gantt Chart", this.MissingValue, this.MissingValue);
            objMSP.FilePageSetupHeader(System.Reflection.Missing.Value, MSProject.PjAlignment.pjCenter, (strProjName + "\nMonthly Schedule"));
            
            // Each TimescaleEdit call acts on the view applied just before it, which is why the
            // identical call is repeated after every ViewApply.
            objMSP.TimescaleEdit(0, 255, 60, 35, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 1, 1, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 1);
            objMSP.GanttBarStyleEdit("1", System.Reflection.Missing.Value, System.Reflection.Missing.Value, 9, 0, 1, System.Reflection.Missing.Value, 8, 5, 9, 0, 1, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, "Finish", System.Reflection.Missing.Value);

            objMSP.ViewApply("Resource &Usage", this.MissingValue, this.MissingValue);
            objMSP.TimescaleEdit(0, 255, 60, 35, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 1, 1, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 1);
            objMSP.FilePageSetupHeader(System.Reflection.Missing.Value, MSProject.PjAlignment.pjCenter, (strProjName + "\nMonthly Requirement Of Resources"));

            objMSP.ViewApply("Tas&k Usage", this.MissingValue, this.MissingValue);
            objMSP.TimescaleEdit(0, 255, 60, 35, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 1, 1, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 1);

            objMSP.ViewApply("Tracking Ga&ntt", this.MissingValue, this.MissingValue);
            objMSP.TimescaleEdit(0, 255, 60, 35, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 1, 1, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 1);

            objMSP.ViewApply("Resource Gr&aph", this.MissingValue, this.MissingValue);
            objMSP.TimescaleEdit(0, 255, 60, 35, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 1, 1, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 1); 
        }

        /// <summary>
        /// Reads the schedule back from the project file at SyncMSPPath into the bill rows of
        /// FilterBoq.dsProj, then stores peak resource units, saves the file and quits. Progress
        /// goes 10 to 22 while setting up, 22 to 72 across the bill rows, 68 to 99 across the
        /// units, and ends at 100.
        /// </summary>
        private void SyncMSProject(string path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            
            worker.ReportProgress(10);

            // The explicit cast throws if the active MDI child is a different form type.
            objFilterBoq = (FilterBoq)this.ActiveMdiChild;
            
            objMSP = new MSProject.ApplicationClass();

            try
            {
                // Saves and closes any files already open in the new instance. Any failure here is
                // ignored.
                objMSP.FileCloseAll(MSProject.PjSaveType.pjSave);
            }
            catch
            {
            }

            worker.ReportProgress(15);

            objMSP.FileOpen(SyncMSPPath, false, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MSProject.PjPoolOpen.pjPoolReadWrite, MissingValue, MissingValue, MissingValue, MissingValue);
            
            worker.ReportProgress(18);

            // Applies the Gantt Chart view with the Entry table, because the Duration,
            // Predecessors, Start and Finish cells below are read from the table's columns.
            objMSP.OptionsView(MissingValue, 1, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.ViewApply("Gantt Chart", MissingValue, MissingValue);
            objMSP.TableApply("Entry");
            
            worker.ReportProgress(20);

            // Row 5 is taken as the first section's heading, so the first task is read from row 6.
            // The same skip-on-section-change rule as InsertPredecessors keeps later rows in step.
            int I = 5;
            objMSP.SelectTaskColumn("Name");
            objMSP.OutlineShowSubTasks();

            string strSec = "?";
            worker.ReportProgress(22);
            string DateFormat;
            char separator;
            string[] byDate;
            string strDate;
            alyzMSP.GetValues alyzMSP;
            string Units;
            int i = 0;
            int resCnt = FilterBoq.dsProj.Tables[0].Rows.Count;
            int p;


            foreach (DataRow dr in FilterBoq.dsProj.Tables[0].Rows)
            {
                i++;
                // Integer arithmetic gives 0 to 50, so progress runs from 22 to 72. For example,
                // with 40 rows, row 10 gives 1000 / 40 = 25, then 25 / 2 = 12, and progress is
                // reported as 34.
                p = Convert.ToInt16((i * 100 / resCnt / 2));
                worker.ReportProgress(22 + p);
                string strCurrSec = dr["Section"].ToString().ToUpper().Trim();
                if ((strCurrSec == null) || (strCurrSec == ""))
                {
                    strCurrSec = "Blank Section";
                }

                if (strCurrSec != strSec)
                {
                    I++;
                    strSec = strCurrSec;
                }

                    // MS project is not refreshing properly. so just selectin the row to refresh
                        try
                        {
                            // If the cell cannot be selected, the Entry table is edited to include
                            // a Duration column, reapplied, and the selection is tried again. A
                            // second failure propagates out of the method.
                            objMSP.SelectTaskField(I, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }
                        catch
                        {
                            objMSP.SelectTaskColumn("Name", MissingValue, MissingValue, MissingValue);
                            objMSP.TableEdit("&Entry", true, MissingValue, MissingValue, "", "", "Duration", "", 10, 2, true, true, 255, 1, 1, 1, MissingValue, MissingValue);
                            objMSP.TableApply("&Entry");
                            objMSP.SelectTaskField(I, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }

                        double duration = 0;
                        try
                        {
                            // The duration cell holds text such as "12d", "12 days" or "3 days?".
                            // The number before the unit is parsed. If parsing fails, the
                            // duration stays 0 and is stored as 0.
                            duration = Convert.ToDouble(objMSP.ActiveCell.Text.Trim().Split(' ', 'd', '?')[0]);
                        }
                        catch
                        {
                        }
                        // Math.Round uses banker's rounding by default, so 2.5 days is stored as 2
                        // and 3.5 days as 4.
                        dr["Duration"] = Convert.ToInt32(Math.Round(duration, 0));

                        try
                        {
                            objMSP.SelectTaskField(I, "Predecessors", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }
                        catch
                        {
                            objMSP.SelectTaskColumn(("Name"), MissingValue, MissingValue, MissingValue);
                            objMSP.TableEdit(("&Entry"), true, MissingValue, MissingValue, (""), (""), ("Predecessors"), (""), 10, 2, true, true, 255, 1, 1, 1, MissingValue, MissingValue);
                            objMSP.TableApply(("&Entry"));
                            objMSP.SelectTaskField(I, "Predecessors", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }

                        // The predecessor text is stored exactly as Microsoft Project displays it.
                        // InsertPredecessors later writes it back unchanged.
                        dr["Predecessors"] = objMSP.ActiveCell.Text;

                        // The DateOrder enum name is compared as a string with the case labels
                        // below. Convert.ToChar throws unless the separator string is exactly one
                        // character long.
                        DateFormat = objMSP.DateOrder.ToString();
                        separator = Convert.ToChar(objMSP.DateSeparator);

                        try
                        {
                            objMSP.SelectTaskField(I, "Start", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }
                        catch
                        {
                            objMSP.SelectTaskColumn("Name", MissingValue, MissingValue, MissingValue);
                            objMSP.TableEdit("&Entry", true, MissingValue, MissingValue, "", "", "Start", "", 10, 2, true, true, 255, 1, 1, 1, MissingValue, MissingValue);
                            objMSP.TableApply("&Entry");
                            objMSP.SelectTaskField(I, "Start", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }

                        strDate = objMSP.ActiveCell.Text;
                        // The displayed date is split on the project's separator and rebuilt as
                        // month/day/year, the order InsertTasksInMSP parses. If the order matches
                        // none of the cases, the field stays empty. If there are fewer than three
                        // parts, the indexing throws.
                        byDate = strDate.Split(separator);
                        dr["StartDate"] = "";
                        switch (DateFormat)
                        {
                            case "pjDayMonthYear":
                                dr["StartDate"] = (byDate[1] + ("/" + (byDate[0] + ("/" + byDate[2]))));
                                break;

                            case "pjMonthDayYear":
                                dr["StartDate"] = (byDate[0] + ("/" + (byDate[1] + ("/" + byDate[2]))));
                                break;

                            case "pjYearMonthDay":
                                // For year-month-day, parts [y, m, d] are rebuilt as "m/d/y".
                                dr["StartDate"] = (byDate[1] + ("/" + (byDate[2] + ("/" + byDate[0]))));
                                break;
                        }

                        try
                        {
                            objMSP.SelectTaskField(I, "Finish", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }
                        catch
                        {
                            objMSP.SelectTaskColumn(("Name"), MissingValue, MissingValue, MissingValue);
                            objMSP.TableEdit(("&Entry"), true, MissingValue, MissingValue, (""), (""), ("Finish"), (""), 10, 2, true, true, 255, 1, 1, 1, MissingValue, MissingValue);
                            objMSP.TableApply(("&Entry"));
                            objMSP.SelectTaskField(I, "Finish", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        }

                        // The Finish date is read and reordered the same way as the Start date.
                        strDate = objMSP.ActiveCell.Text;
                        byDate = strDate.Split(separator);
                        dr["FinishDate"] = "";

                        switch (DateFormat)
                        {
                            case "pjDayMonthYear":
                                dr["FinishDate"] = (byDate[1] + ("/" + (byDate[0] + ("/" + byDate[2]))));
                                break;

                            case "pjMonthDayYear":
                                dr["FinishDate"] = (byDate[0] + ("/" + (byDate[1] + ("/" + byDate[2]))));
                                break;

                            case "pjYearMonthDay":
                                dr["FinishDate"] = (byDate[1] + ("/" + (byDate[2] + ("/" + byDate[0]))));
                                break;
                        }

                // The counter moves one row for every bill row, so the file must hold one task per
                // bill row in the dataset's order.
                I++;
            }

            string pStart;
            string pEnd;
           
            // Project start and finish are passed as text, by ref, to the peak-units component.
            pStart = objMSP.ActiveProject.Start.ToString();
            pEnd = objMSP.ActiveProject.Finish.ToString();

            try
            {
                try
                {
                    alyzMSP = new GetValuesClass();
                    // The returned text is handled as items separated by ';', each with a resource
                    // name and a number separated by '#'.
                    Units = ((GetValues)alyzMSP).getPeakUnits(ref pStart, ref pEnd);
                    alyzMSP = null;

                    string[] unitItems = Units.Split(Convert.ToChar(";"));

                    resCnt = 0;
                    int totRow = unitItems.Length;
                    string[] itemParts;
                    DataRow[] drres;

                    foreach (string unitItem in unitItems)
                    {
                        resCnt++;
                        // Gives 68 plus 0 to 50, capped at 99. With 4 items, item 1 gives 25 / 2 =
                        // 12 and 80 is reported, while item 4 gives 118, so 99 is reported.
                        p = Convert.ToInt16(resCnt * 100 / totRow / 2) + 68;
                        if (p >= 99)
                        {
                            worker.ReportProgress(99);
                        }
                        else
                        {
                            worker.ReportProgress(p);
                        }

                        // An item without '#' or with a number that cannot be parsed, including an
                        // empty item after a trailing ';', throws here and is skipped.
                        try
                        {
                            itemParts = unitItem.Split(Convert.ToChar("#"));
                            drres = FilterBoq.dsProj.Tables[2].Select("ResItem='" + itemParts[0].Trim().Replace("'", "''") + "'");
                            if (drres.Length > 0)
                            {
                                // Only the first resource whose ResItem matches the name gets the
                                // peak value in Number1.
                                drres[0]["Number1"] = Convert.ToDouble(itemParts[1]);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                    // If the component cannot be created or called, the user is warned and the
                    // sync continues without peak units. The finally block still reports 100.
                    wMsgBox("one or more COM component(s) are missing, so peak units may not effected.");
                }
            }
            finally
            {
                worker.ReportProgress(100);
            }

            // Commits every change made above, so the rows no longer count as modified.
            FilterBoq.dsProj.AcceptChanges();
            isPrjSynchronized = true;
            // Saves the project file, quits Microsoft Project and clears the field, so
            // FormatResourceSheet cannot use objMSP until it is set again.
            objMSP.Quit(MSProject.PjSaveType.pjSave);
            objMSP = null;
            worker.ReportProgress(100);
        }

        /// <summary>
        /// The five message helpers share the application name as their caption and differ only in
        /// buttons and icon.
        /// </summary>
        public static DialogResult iMsgBox(string Text)
        {
            return MessageBox.Show(Text, Settings.Default.App_Name, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult eMsgBox(string Text)
        {
            return MessageBox.Show(Text, Settings.Default.App_Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult wMsgBox(string Text)
        {
            return MessageBox.Show(Text, Settings.Default.App_Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// The Yes/No helpers return DialogResult.Yes or DialogResult.No for the caller to branch
        /// on.
        /// </summary>
        public static DialogResult wContMsgBox(string Text)
        {
            return MessageBox.Show(Text, Settings.Default.App_Name, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        }

        public static DialogResult eContMsgBox(string Text)
        {
            return MessageBox.Show(Text, Settings.Default.App_Name, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Reads the master data file into dsData and the project file into FilterBoq.dsProj. Both
        /// names are appended directly to strProjectPath, so that path must end with a separator.
        /// </summary>
        private void loadDataFiles(string path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            worker.ReportProgress(25);
            BrameNexFile objPBFile = new BrameNexFile();
            BrameNexMasterFile objPBMFile = new BrameNexMasterFile();

            objPBMFile = PMFDeserialize(strProjectPath + "myData.pbd");
            dsData = objPBMFile.Data;

            worker.ReportProgress(50);
            objPBFile = PBFDeserialize(strProjectPath + "myProject.pbd");

            FilterBoq.dsProj = objPBFile.Data;
            // Resdt is set to the master data's Resources table.
            Resdt = dsData.Resources;
            worker.ReportProgress(75);
            // Relations are added only after dsProj has been replaced, because they are built on
            // its tables.
            AddRelations();
            worker.ReportProgress(100);
        }

        /// <summary>
        /// Links bill rows to their norms by BoqId and resources to their norms by ResId. Adding a
        /// relation by default also adds a unique constraint on the parent column and a foreign key
        /// on Tables[1], so Add throws if the data has duplicate parent IDs or norms whose parent
        /// row is missing.
        /// </summary>
        private static void AddRelations()
        {
            DataRelation BoqNormRln = new DataRelation("BOQNorm", FilterBoq.dsProj.Tables[0].Columns["BoqId"], FilterBoq.dsProj.Tables[1].Columns["BoqID"]);
            DataRelation ResNormRln = new DataRelation("ResNorm", FilterBoq.dsProj.Tables[2].Columns["ResId"], FilterBoq.dsProj.Tables[1].Columns["ResId"]);

            //add all the relations in dataset
            if (!FilterBoq.dsProj.Relations.Contains("BOQNorm"))
                FilterBoq.dsProj.Relations.Add(BoqNormRln);

            // The Contains checks make a repeated call add nothing new, so calling this after
            // every load is harmless.
            if (!FilterBoq.dsProj.Relations.Contains("ResNorm"))
                FilterBoq.dsProj.Relations.Add(ResNormRln);
        }

        /// <summary>
        /// Opens the project at SavePath in a new analyser: bgwOpenProj reads it, then shows it.
        /// </summary>
        private void OpenProject()
        {
            // Folders are found with LastIndexOf("\\"), so a path given with '/' is turned round;
            // made whole, as a new project's path is: Mono finds a relative path with backslashes
            // when it opens it, not when it asks whether it exists.
            SavePath = System.IO.Path.GetFullPath(SavePath).Replace('/', '\\');
            // A new analyser form is created for every open and parented to this MDI form before
            // the worker starts.
            objFilterBoq = new FilterBoq();
            objFilterBoq.MdiParent = this;
            tsProgress.Visible = true;
            tsLabelStatus.Text = "Wait! Opening project....";
            // RunWorkerAsync throws InvalidOperationException if bgwOpenProj is still busy with an
            // earlier open.
            bgwOpenProj.RunWorkerAsync();
        }

        /// <summary>
        /// Reads the project file and sets what the analyser and the reports read: the project's
        /// name and duration, its rates (as Compose loads them on Build) and its items in bill order.
        /// </summary>
        private void ReadProject(string path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            worker.ReportProgress(25);
            FilterBoq.dsProj = PBFDeserialize(SavePath).Data;
            AddRelations();
            worker.ReportProgress(50);
            // The GenInfo table must have at least one row, because Rows[0] throws otherwise.
            DataRow drGen = FilterBoq.dsProj.Tables["GenInfo"].Rows[0];
            ProjectId = drGen["GenId"].ToString();
            strProjName = drGen["NameOfProjectShort"].ToString();
            strFullName = drGen["NameOfProjectFull"].ToString();
            // Convert.ToInt32 throws if DurationMonths is DBNull or cannot be read as a number.
            Duration = Convert.ToInt32(drGen["DurationMonths"]);
            // A project without its own schedule durations and risk figures (Misc 26 to 33) does
            // not keep the last one's.
            LagDays = MobDuration = AdminFixedDuration = 0;
            ExtraAmt4Risk = BestVChance = NormalVChance = PoorVChance = RiskFactor = 0;
            isPrjSynchronized = false;
            // Runs after the reset above, so only the rates in this project's Misc rows in
            // Tables[3] are set.
            foreach (DataRow drMisc in FilterBoq.dsProj.Tables[3].Rows)
                Compose.LoadMiscRate(drMisc);
            alItems = new System.Collections.ArrayList();
            // Selecting with an empty filter returns every row, sorted ascending by MySrNo.
            // alItems holds their IDs in that order, and curBoq 0 points at the first one.
            foreach (DataRow drBOQ in FilterBoq.dsProj.Tables[0].Select("", "MySrNo"))
                alItems.Add(drBOQ["BoqId"].ToString());
            BoqCnt = alItems.Count;
            FilterBoq.curBoq = 0;
            isNameset = true;
            isComposed = true;
            worker.ReportProgress(100);
        }

        /// <summary>
        /// Loads both data files and then blanks the schedule fields of every BOQ row in the master
        /// dataset dsData, not in the project dataset.
        /// </summary>
        private void bgwRAMenuLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // If the sender is not a BackgroundWorker, the cast gives null and the first
            // ReportProgress call throws.
            BackgroundWorker worker = sender as BackgroundWorker;

            loadDataFiles(string.Empty, worker, e);
            foreach (DataRow dr in dsData.Tables["BOQ"].Rows)
            {
                dr["StartDate"] = "";
                dr["FinishDate"] = "";
                dr["Predecessors"] = "";
                dr["Successor"] = "";
            }
            
            // Cancellation is checked only after all the work is done, so it only marks the result
            // as cancelled.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }
    }
}
