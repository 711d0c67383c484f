/*
 * Builds a budget report in an Excel worksheet from Budget.xml and handles several menu actions of
 * the main MDI form. WriteReport groups the budget rows into SubRoot, Head, SubHead and SubSubHead
 * header rows, calls WriteRows for each detail row, and puts a percentage-of-contract subtotal
 * formula beside each header, then a grand total and an overheads ratio. Both methods advance the
 * shared cntRow counter and reuse the shared rg range, so cntRow must hold the last used sheet row
 * before WriteReport is called. ExcelToRA goes the other way, reading a worksheet back into the
 * BOQ table row by row, with countRow checking that the row counts match. The remaining methods
 * refresh the active child form, run the MS Project sync before the methodology form, clear norm
 * links and show the welcome page.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
namespace RateAnalysis
{
    public partial class RAMenu : Form
    {
        /// <summary>
        /// Writes the grouped report below row cntRow. Cell $D$3 on the sheet is the divisor in
        /// every percentage formula here and in WriteRows, so it must hold the contract amount for
        /// those formulas to give meaningful values.
        /// </summary>
        private void WriteReport(ref Excel._Worksheet rxlWS)
        {
            dsProject.NewDataSet ds = new dsProject.NewDataSet();

            // strReportPath is joined to the file name with no separator added, so it must already
            // end in one.
            ds.ReadXml(strReportPath + "Budget.xml");

            dsProject.NewDataSet dsHead = new dsProject.NewDataSet();
            // Each grouping level loads its own copy of the file because a table has only one
            // DefaultView. Changing RowFilter on a shared view inside a loop that is enumerating
            // it would disturb that outer loop.
            dsHead.ReadXml(strReportPath + "Budget.xml");

            dsProject.NewDataSet dsSubHead = new dsProject.NewDataSet();
            dsSubHead.ReadXml(strReportPath + "Budget.xml");

            dsProject.NewDataSet dsSubSubHead = new dsProject.NewDataSet();
            dsSubSubHead.ReadXml(strReportPath + "Budget.xml");


            // These lists record names that already have a header, so a name repeated across many
            // source rows produces one header row.
            ArrayList colRoot = new ArrayList();
            ArrayList colHead = new ArrayList();
            ArrayList colSubHead = new ArrayList();
            // Unlike the Head and SubHead lists, this one is not cleared anywhere in this method,
            // so a SubSubHead name gets a header only the first time it appears in the report.
            ArrayList colSubSubHead = new ArrayList();
            DataView dv = ds.Tables["Data"].DefaultView;
            // The outer loop walks every source row in SubRoot order. The first row of each
            // SubRoot writes that whole group through the filtered views, and later rows of the
            // same SubRoot fail both checks and add nothing.
            dv.Sort = "SubRoot Asc";

            DataView dvHead = dsHead.Tables["Data"].DefaultView;
            DataView dvSubHead = dsSubHead.Tables["Data"].DefaultView;
            DataView dvSubSubHead = dsSubSubHead.Tables["Data"].DefaultView;

            // Each marker holds the first row under its header while that header's subtotal is
            // still pending, and 0 once it has been written. The header row itself is the marker
            // minus 1.
            int rootTtlRow = 0; int headTtlRow = 0; int subHeadTtlRow = 0;

            // The grand total sums from the row below the starting row, so a root-level first row
            // is counted (a header row's G is empty). If the report starts with cntRow at 4, the
            // total covers G5 down to the row above the Total line.
            int cntRow1 = cntRow + 1;
            foreach (DataRowView drv in dv)
            {
                // Rows with no SubRoot have no group header. They are written directly, with no
                // subtotal, so they keep their own columns C and D.
                if (drv["SubRoot"].ToString().Trim() == "")
                {
                    WriteRows(ref rxlWS, drv);
                }
                if (!colRoot.Contains(drv["SubRoot"].ToString()) && drv["SubRoot"].ToString().Trim() != "")
                {
                    cntRow++;
                    // If cntRow was 6, the SubRoot header goes to row 7 and rootTtlRow becomes 8,
                    // the first row its subtotal sums.
                    rootTtlRow = cntRow + 1;
                    rg = rxlWS.get_Range("A" + cntRow, "H" + cntRow);
                    rg.Select();
                    rg.Font.Name = "Arial";
                    rg.Font.Bold = true;
                    rg.Font.Size = 12;
                    rg.Font.ColorIndex = 9;
                    rg.WrapText = true;
                    rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rg = rxlWS.get_Range("A" + cntRow, Type.Missing);

                    rg.Value2 = drv["SubRoot"].ToString();
                    colRoot.Add(drv["SubRoot"].ToString());
                    colHead.Clear();


                    //...HEAD...
                    dvHead.RowFilter = "SubRoot='" + drv["SubRoot"].ToString().Replace("'", "''") + "'";


                    // The filter above doubles single quotes, so a name containing an apostrophe
                    // still parses as one string literal in the filter expression.
                    dvHead.Sort = "Head Asc";

                    foreach (DataRowView drvHead in dvHead)
                    {
                        // Rows of this SubRoot with a blank Head have no header of their own and
                        // are written straight under the SubRoot header.
                        if (drvHead["Head"].ToString().Trim() == "")
                        {
                            WriteRows(ref rxlWS, drvHead); // ### main thing : for single node
                        }
                        // Head names are tracked per SubRoot, so each Head name gets a header
                        // once under each SubRoot it appears in.
                        if (!colHead.Contains(drvHead["Head"].ToString()) && drvHead["Head"].ToString().Trim() != "")
                        {
                            cntRow++;
                            headTtlRow = cntRow + 1;
                            rg = rxlWS.get_Range("A" + cntRow, "H" + cntRow);
                            rg.Select();
                            rg.Font.Name = "Arial";
                            rg.Font.Bold = true;
                            rg.Font.ColorIndex = 25;
                            rg.Font.Size = 10;
                            rg.WrapText = true;
                            rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                            rg = rxlWS.get_Range("A" + cntRow, Type.Missing);
                            // Indents grow by 2 per level (2, 4 and 6 for headers, 8 for detail
                            // rows in WriteRows), so the hierarchy shows in column A.
                            rg.InsertIndent(2);
                            rg.Value2 = drvHead["Head"].ToString();
                            colHead.Add(drvHead["Head"].ToString());
                            colSubHead.Clear();

                            //...SUBHEAD

                            dvSubHead.RowFilter = "SubRoot='" + drv["SubRoot"].ToString().Replace("'", "''") + "' and Head='" + drvHead["Head"].ToString().Replace("'", "''") + "'";
                            dvSubHead.Sort = "SubHead asc";
                            // Named SubHeads get a header followed by their rows. Rows with a
                            // blank SubHead are written directly by the check after this block.
                            foreach (DataRowView drvSubHead in dvSubHead)
                            {
                                if (!colSubHead.Contains(drvSubHead["SubHead"].ToString()) && drvSubHead["SubHead"].ToString().Trim() != "")
                                {
                                    cntRow++;
                                    subHeadTtlRow = cntRow + 1;
                                    rg = rxlWS.get_Range("A" + cntRow, "H" + cntRow);
                                    rg.Select();
                                    rg.Font.Name = "Arial";
                                    rg.Font.Bold = true;
                                    rg.Font.ColorIndex = 51;
                                    rg.Font.Size = 9.0;
                                    rg.WrapText = true;
                                    rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                                    rg = rxlWS.get_Range("A" + cntRow, Type.Missing);
                                    rg.InsertIndent(4);
                                    rg.Value2 = drvSubHead["SubHead"].ToString();
                                    colSubHead.Add(drvSubHead["SubHead"].ToString());

                                    //...SUB SUB HEAD

                                    dvSubSubHead.RowFilter = "SubRoot='" + drv["SubRoot"].ToString().Replace("'", "''") + "' and Head='" + drvHead["Head"].ToString().Replace("'", "''") + "' and SubHead='" + drvSubHead["SubHead"].ToString().Replace("'", "''") + "'";
                                    dvSubSubHead.Sort = "SubSubHead Asc";

                                    // Every row under this SubHead is written here, each one after
                                    // its SubSubHead header if that name is new, so detail rows
                                    // sit beneath the header they share.
                                    foreach (DataRowView drvSubSubHead in dvSubSubHead)
                                    {
                                        if (!colSubSubHead.Contains(drvSubSubHead["SubSubHead"].ToString()))
                                        {
                                            colSubSubHead.Add(drvSubSubHead["SubSubHead"].ToString());
                                            cntRow++;
                                            rg = rxlWS.get_Range("A" + cntRow, "H" + cntRow);
                                            rg.Select();
                                            rg.Font.Name = "Arial";
                                            rg.Font.Bold = true;
                                            rg.Font.Size = 8;
                                            rg.Font.Color = 56;
                                            rg.WrapText = true;
                                            rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                                            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                                            rg = rxlWS.get_Range("A" + cntRow, Type.Missing);
                                            rg.InsertIndent(6);
                                            rg.Value2 = drvSubSubHead["SubSubHead"].ToString();
                                        }

                                        WriteRows(ref rxlWS, drvSubSubHead);
                                    }


                                    // The marker was set when this SubHead header was written, so
                                    // the test passes here. Resetting it afterwards keeps the
                                    // subtotal from being written a second time.
                                    if (subHeadTtlRow > 0)
                                    {
                                        int iSubHeadTtl = subHeadTtlRow - 1;

                                        // With the header on row 10 and detail rows 11 to 14, C10
                                        // gets =(SUM(G11:G14)/$D$3) and D10 gets the label.
                                        rg = rxlWS.get_Range("C" + iSubHeadTtl.ToString(), Type.Missing);
                                        rg.Select();
                                        rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                                        rg.NumberFormat = "#0.000%";
                                        rg.Value2 = "=(SUM(G" + subHeadTtlRow.ToString() + ":G" + cntRow.ToString() + ")/$D$3)";

                                        rg = rxlWS.get_Range("D" + iSubHeadTtl.ToString(), Type.Missing);
                                        rg.Select();
                                        rg.Value2 = "of CA";

                                        subHeadTtlRow = 0;
                                    }
                                }
                                if (drvSubHead["SubHead"].ToString().Trim() == "")
                                {
                                    WriteRows(ref rxlWS, drvSubHead); // ### main thing : for single node
                                }
                            }
                            // This runs after every SubHead of this Head, so the sum also spans
                            // the nested header rows. Their G cells are left empty by this code
                            // and add nothing.
                            if (headTtlRow > 0)
                            {
                                int iHeadTtl = headTtlRow - 1;
                                rg = rxlWS.get_Range("C" + iHeadTtl.ToString(), Type.Missing);
                                rg.Select();
                                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                                rg.NumberFormat = "#0.000%";
                                rg.Value2 = "=(SUM(G" + headTtlRow.ToString() + ":G" + cntRow.ToString() + ")/$D$3)";

                                rg = rxlWS.get_Range("D" + iHeadTtl.ToString(), Type.Missing);
                                rg.Select();
                                rg.Value2 = "of CA";

                                headTtlRow = 0;
                            }
                        }
                    }
                }
                // This runs for every source row. A zero marker skips it, so the root subtotal is
                // written again only after a new SubRoot header has set the marker.
                if (rootTtlRow > 0)
                {
                    int iRootTtl = rootTtlRow - 1;
                    rg = rxlWS.get_Range("C" + iRootTtl.ToString(), Type.Missing);
                    rg.Select();
                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    rg.NumberFormat = "#0.000%";
                    // The range ends at the current cntRow, which after the Head loop is the last
                    // row of this SubRoot's group.
                    rg.Value2 = "=(SUM(G" + rootTtlRow.ToString() + ":G" + cntRow.ToString() + ")/$D$3)";
                    rg = rxlWS.get_Range("D" + iRootTtl.ToString(), Type.Missing);
                    rg.Select();
                    rg.Value2 = "of CA";

                    rootTtlRow = 0;
                }
            }
            // The grand total row comes directly after the last written row.
            cntRow++;
            rg = rxlWS.get_Range("A" + cntRow, "H" + cntRow);
            rg.Select();
            rg.Font.Name = "Arial";
            rg.Font.Bold = true;
            rg.Font.Size = 9;
            rg.Font.ColorIndex = 9;
            rg.WrapText = true;
            rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            rg = rxlWS.get_Range("F" + cntRow, Type.Missing);
            rg.Value2 = "Total:";
            rg = rxlWS.get_Range("G" + cntRow, Type.Missing);
            rg.NumberFormat = "#,#0";
            // Header rows carry their subtotals in C, not G, so only detail rows contribute to
            // this sum.
            rg.Value2 = "=SUM(G" + cntRow1.ToString() + ":G" + (cntRow - 1).ToString() + ")";

            // Two increments leave one blank row between the Total row and the overheads row.
            cntRow++;
            cntRow++;

            rg = rxlWS.get_Range("A" + cntRow, "H" + cntRow);
            rg.Select();
            rg.Font.Name = "Arial";
            rg.Font.Bold = true;
            rg.Font.Size = 10;
            rg.Font.ColorIndex = 9;
            rg.WrapText = true;
            rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            rg = rxlWS.get_Range("F" + cntRow, "H" + cntRow);
            rg.Merge(3);
            rg.Value2 = "Budgeting Overheads :";
            // cntRow - 2 in the formula below is the Total row. With Total on row 40, the
            // overheads row is 42 and its F cell gets =G40/$D$3.
            rg = rxlWS.get_Range("F" + cntRow, Type.Missing);
            rg.NumberFormat = "#0.000%";

            // This is my overheads calculation row
            rg.Value2 = "=G" + (cntRow - 2).ToString() + "/$D$3";
            // The label sits in J, to the right of the merged F:H block.
            rg = rxlWS.get_Range("J" + cntRow, Type.Missing);
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            rg.Value2 = " Of CA";

            ds = null;
            dsSubHead = null;
            dsSubSubHead = null;
        }


        /// <summary>
        /// Writes one detail row at the next sheet row and sets its formulas. D scales C by the
        /// contract amount, G multiplies D, E and F, and H is G over $D$3. Because it advances the
        /// shared cntRow, the caller's subtotal ranges end on the last row written.
        /// </summary>
        private void WriteRows(ref Excel._Worksheet rxlWs, DataRowView dr)
        {
            cntRow++;

            rg = rxlWs.get_Range("A" + cntRow, "H" + cntRow);
            rg.Select();
            rg.Font.Name = "Arial";
            rg.Font.Size = 8;
            rg.WrapText = true;
            rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            rg = rxlWs.get_Range("A" + cntRow, Type.Missing);
            rg.InsertIndent(8);
            rg.Value2 = dr["Description"].ToString();
            rg = rxlWs.get_Range("B" + cntRow, Type.Missing);
            rg.Value2 = dr["Unit"].ToString();
            rg = rxlWs.get_Range("C" + cntRow, Type.Missing);
            rg.Value2 = dr["Per10Mil"].ToString();
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#,#0.00";
            rg = rxlWs.get_Range("D" + cntRow, Type.Missing);
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#,#0.00";
            // Scales the per-ten-million figure by the contract amount. With C=5 and
            // $D$3=2,000,000,000, D shows 1,000.
            rg.Value2 = "=(C" + cntRow.ToString() + "*$D$3)/10000000";
            rg = rxlWs.get_Range("E" + cntRow, Type.Missing);
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#,#0.00";
            rg.Value2 = dr["RatePerCost"].ToString();
            rg = rxlWs.get_Range("F" + cntRow, Type.Missing);
            rg.NumberFormat = "#0%";
            rg.Value2 = dr["Depreciation"].ToString();
            rg = rxlWs.get_Range("G" + cntRow, Type.Missing);
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#,#0";
            // The Head is compared lower-cased but not trimmed, so only an exact match apart from
            // letter case takes the $J$3 branch. With D=1,000, E=50 and F=0.2, G is 10,000, or
            // 10,000 times $J$3 for that Head.
            if (dr["Head"].ToString().ToLower() == "admin running")
            {
                rg.Value2 = "=(D" + cntRow + "*E" + cntRow + "*F" + cntRow + "*$J$3)";
            }
            else
            {
                rg.Value2 = "=(D" + cntRow + "*E" + cntRow + "*F" + cntRow + ")";
            }
            rg = rxlWs.get_Range("H" + cntRow, Type.Missing);
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#0%";
            // H shows the row's share of the contract amount. With G=10,000 and $D$3=2,000,000,000
            // the value is 0.000005, which the #0% format displays as 0%.
            rg.Value2 = "=G" + cntRow.ToString() + "/$D$3";




        }

        protected internal static void ProgressBarPerformStep()
        {
        }

        private void RefreshRecords()
        {

            // With no MDI child active no case is taken (Refresh's shortcut still works). Only a
            // FilterBoq child is refreshed, but the message is shown in every case.
            System.Windows.Forms.Form ChildForm = this.ActiveMdiChild;
            switch (ChildForm?.Name)
            {
                case "FilterBoq":
                    // Storing the child in objFilterBoq makes it the form that Methodology and
                    // ExcelToRA later act on.
                    objFilterBoq = (FilterBoq)ChildForm;
                    objFilterBoq.ProjRefresh();
                    break;
            }
            iMsgBox("Records refreshed !");
        }

        private void Methodology()
        {
            // The question is skipped whenever isPrjSynchronized is already true, and this branch
            // sets it. objFilterBoq is used here without a null check, so it must refer to an open
            // FilterBoq form.
            if (isPrjSynchronized || MessageBox.Show("Have you synchronized durations from MS Project?", Properties.Settings.Default.App_Name, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                objFilterBoq.CreateMethodology();
                isPrjSynchronized = true;
                frmMethod objMethod = new frmMethod();
                objMethod.Show(objFilterBoq);
            }
            else
            {
                if (MessageBox.Show("Do you want to synchronize now?", Properties.Settings.Default.App_Name, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    // SavePath must contain a backslash. Otherwise LastIndexOf returns -1 and
                    // Substring throws.
                    ofd.InitialDirectory = SavePath.Substring(0, SavePath.LastIndexOf("\\"));
                    ofd.Filter = "Microsoft Project(*.mpp)|*.mpp";

                    if (ofd.ShowDialog(objFilterBoq) == DialogResult.OK)
                    {
                        if (!bgwSyncMSP.IsBusy)
                        {
                            tsLabelStatus.Text = "Wait! Data Synchronized from MS Project...";
                            tsProgress.Visible = true;
                            // The file path is passed through a field because the worker is
                            // started without an argument.
                            SyncMSPPath = ofd.FileName;
                            // The sync runs on the background worker; the call below waits for it.
                            bgwSyncMSP.RunWorkerAsync();
                        }
                        else
                        {
                            wMsgBox("Wait! This process is already running...");
                        }
                    }
                    // The sync is waited for, so the methodology is built from its durations.
                    // Calling again brings the user back to the first question. Answering No to
                    // both questions ends the cycle.
                    while (bgwSyncMSP.IsBusy)
                    {
                        // Pumping messages lets the worker's progress and completion callbacks,
                        // which are posted to this UI thread, run. IsBusy turns false only once
                        // the completion has been processed, so a plain sleep loop would keep
                        // waiting.
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    Methodology();
                }
            }
        }

        // This method opens the exce sheet containing calculations
        private void ExcelToRA()
        {
            //Foresure close excel first

            Process[] proc = Process.GetProcessesByName("Excel");
            // CloseMainWindow only asks each Excel window to close and does not wait. An instance
            // with no window, or one showing an unsaved-changes prompt, can stay running.
            foreach (Process pr in proc)
            {
                pr.CloseMainWindow();

            }

            // A separate Excel instance is started before the file dialog, so it exists even when
            // the dialog is cancelled.
            Excel.Application objXL = new Excel.Application();
            Excel.Workbooks objWBs = objXL.Workbooks;


            OpenFileDialog openfile1 = new OpenFileDialog();
            // SavePath has the same backslash requirement as in Methodology.
            openfile1.InitialDirectory = SavePath.Substring(0, SavePath.LastIndexOf("\\"));
            openfile1.Filter = "Excel Files (*.xls)|*.xls";


            if (openfile1.ShowDialog(this) == DialogResult.OK)
            {

                // opening the excel file
                Microsoft.Office.Interop.Excel.Workbook wb = objWBs.Open(openfile1.FileName,
              Type.Missing, false, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
              Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // The workbook above is opened with ReadOnly set to false.
                Excel.Sheets objSHs = wb.Worksheets;

                // get_Item throws when the workbook has no sheet with this name.
                Excel.Worksheet objWS = (Excel.Worksheet)objSHs.get_Item("Formatted BOQ Data");
                // Values are read from the looked-up sheet. It is made the active one, whichever
                // sheet the workbook opened on, so its cells can be selected too.
                ((Excel._Worksheet)objWS).Activate();

                DataView dv = FilterBoq.dsProj.Tables["BOQ"].DefaultView;
                // BOQ rows are matched to sheet rows by position. The row with the lowest MySrNo
                // takes sheet row 2, the next takes row 3, and so on, so the sheet must list its
                // rows in that order.
                dv.Sort = " MySrNo Asc";

                int j = 2;
                // Row 1 is taken as a header, so countRow gives the number of data rows. The
                // import runs only when that number equals the BOQ row count.
                if (FilterBoq.dsProj.Tables["BOQ"].Rows.Count == countRow(ref objWS))
                {




                    try
                    {
                        // Column B goes to PriceRef, D to Unit, E to Quantity and F to
                        // PriceDescription. An empty cell becomes empty text, or 0 for Quantity.
                        foreach (DataRowView dr in dv)
                        {
                            rg = objWS.get_Range("B" + j, Type.Missing);
                            rg.Select();
                            if (rg.Value2 != null)
                                dr["PriceRef"] = rg.Value2.ToString();
                            else
                                dr["PriceRef"] = "";
                            rg = objWS.get_Range("C" + j, Type.Missing);

                            rg = objWS.get_Range("D" + j, Type.Missing);
                            rg.Select();
                            if (rg.Value2 != null)
                                dr["Unit"] = rg.Value2.ToString();
                            else
                                dr["Unit"] = "";

                            rg = objWS.get_Range("E" + j, Type.Missing);
                            rg.Select();
                            if (rg.Value2 != null)
                                dr["Quantity"] = Convert.ToDouble(rg.Value2);
                            else
                                dr["Quantity"] = 0;

                            rg = objWS.get_Range("F" + j, Type.Missing);
                            rg.Select();
                            if (rg.Value2 != null)
                                dr["PriceDescription"] = rg.Value2.ToString();
                            else
                                dr["PriceDescription"] = "";
                            j++;
                        }
                    }
                    catch
                    {
                        // The loop stops at the first exception, so rows before the failing one
                        // keep their new values and the rest are left as they were.
                        iMsgBox("The Following Excel cells do not have valid data");

                    }
                    // The analyser shows the imported rows, so a later Save keeps them.
                    objFilterBoq.ProjRefresh();
                }
                else
                {
                    eMsgBox("No of records in Excel file do not match with the BrameNex file");
                }



            }
            // Excel is quit whether the file was imported or the dialog cancelled, so no hidden
            // Excel is left running.
            objXL.Quit();


        }

        //----to find used cell
        private int countRow(ref Excel.Worksheet ws)
        {
            // Scans column A from row 1 down to the first empty or blank cell and returns that row
            // minus 2, which is the count of filled rows below a header in row 1. With A1 to A11
            // filled and A12 empty it returns 10; an empty A1 gives -1.
            int sn = 1;
            for (; sn <= ws.Rows.Count; sn++)
            {
                rg = ws.get_Range("A" + sn, Type.Missing);
                if (rg.Value2 == null) return sn - 2;
                if (rg.Value2.ToString().Trim() == "") return sn - 2;
            }
            return sn - 2;
        }

        /// <summary>
        /// Tells all message loops to end and closes the open forms.
        /// </summary>
        public static void App_Close()
        {
            Application.Exit();
        }
        #region "Functions to convert from Excel to RA Acitivity Editor filling Data to Excel"
        /// <summary>
        /// Runs inside a background worker. It marks every BOQ row as unlinked and reports
        /// percentage progress as it goes.
        /// </summary>
        private void ClearAllNormsLinks(string path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            int rowCnt = 0;
            int rowTotal = FilterBoq.dsProj.Tables["BOQ"].Rows.Count;
            foreach (System.Data.DataRow dr in FilterBoq.dsProj.Tables["BOQ"].Rows)
            {
                rowCnt++;
                // The division is integer, so row 3 of 8 reports 37. With no rows the loop body
                // never runs, so rowTotal is never used as a zero divisor.
                worker.ReportProgress(Convert.ToInt16((rowCnt * 100) / rowTotal));
                dr["LinkStatus"] = "N";
                dr["LinkTO"] = 0;
            }
            // AcceptChanges marks the cleared rows as unchanged, so they no longer appear as
            // modified in the table's change tracking.
            FilterBoq.dsProj.Tables["BOQ"].AcceptChanges();
        }

		/// <summary>
		/// Opens the welcome page as an MDI child of this form on the first tick, then stops the
		/// timer so the page is shown once each time the timer is started.
		/// </summary>
		private void tmLogin_Tick(object sender, EventArgs e)
		{
			WelcomePage objWelc = new WelcomePage();
            objWelc.MdiParent = this;
            objWelc.Show();            
            tmLogin.Stop();
		}
        #endregion
    }
}
