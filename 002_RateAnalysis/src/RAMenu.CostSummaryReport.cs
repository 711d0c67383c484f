/*
 * Builds a one-sheet Excel cost summary of the filtered project items on a background worker,
 * reporting progress as it goes. Rows 1 and 2 hold merged title lines, row 3 the column header,
 * and item rows start at row 4, grouped under a heading row whenever the section changes, with a
 * SUM subtotal row closing each group. Each item's rate and cost are worked out in C# from its
 * norm rows and their resource rows plus the form's markup values, and are written as numbers. A
 * second pass fills the percentage column with formulas against the grand total row. Excel is then
 * shown to the user.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Infragistics.Win.UltraWinGrid;

namespace RateAnalysis
{
    public partial class RAMenu : Form
    {

        #region SummerySheetExportToExcel


        protected internal void CostSummaryReport(string path, System.ComponentModel.BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Progress climbs from 10 to 25 during sheet setup, from 25 to 75 over the item rows,
            // from 75 to 100 over the percentage cells, and ends at 100.
            worker.ReportProgress(10);
            // No item's section matches this (an empty one is read as "Blank Section" below), so
            // the first item always starts a heading and its subtotal range.
            string strSection = "";

            //create an instance of Microsoft Excel
            Excel.Application ExcelApp = new Excel.ApplicationClass();
            worker.ReportProgress(12);
            if (ExcelApp == null)
            {
                iMsgBox("Excel could not be started.\nCheck for Excel installed on your system.");
                return;
            }

            //Create a new workbook
            Excel.Workbooks workBooks = ExcelApp.Workbooks;
            ////add a new workbook with one "consolidate" workSheet
            Excel._Workbook workBook = workBooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);

            Excel.Sheets worksheets;
            Excel._Worksheet workSheet;


            // Get Worksheets in workbook to insert new Worksheet Item
            worksheets = workBook.Worksheets;

            //Get first workSheet in the Worksheet collection
            //and give it a name of "Summery Cost"
            workSheet = (Excel._Worksheet)worksheets.get_Item(1);


            if (workSheet == null)
            {
                iMsgBox("ERROR: worksheet == null");
            }
            workSheet.Name = "Summery Cost";

            //Merge and center title
            Excel.Range matrix = workSheet.get_Range("A1", "I1");
            matrix.Merge(9);
            matrix.Select();
            matrix.Font.Bold = true;
            matrix.Font.Name = "Arial";
            matrix.Font.Size = 10;
            matrix.Font.Italic = true;
            matrix.Font.Underline = true;
            matrix.Font.ColorIndex = 3; //Red
            matrix.WrapText = true;
            matrix.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            matrix.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            matrix.Borders.Weight = Excel.XlBorderWeight.xlThin;

            //All sides border are adjusted
            matrix.Borders.Value = 1;
            worker.ReportProgress(15);

            matrix.Cells.RowHeight = 28;
            matrix.Cells.ColumnWidth = 10;

            //Insert TITLE------------------------MAIN Heading.
            matrix = workSheet.get_Range("A1", System.Type.Missing);
            // After the merge above, this single value spans A1 to I1 and includes the form's
            // CurrencyLabel.
            matrix.Value2 = "Summery Cost (" + CurrencyLabel + ")";
            //Title
            matrix = workSheet.get_Range("A2", "I2");
            matrix.Merge(5);
            matrix.Select();
            //Font Properties
            matrix.Font.Bold = true;
            matrix.Font.Name = "Arial";
            matrix.Font.Size = 15;
            matrix.Font.ColorIndex = 11; //Dark Blue

            //Alignment of title in center
            matrix.WrapText = true;
            matrix.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            matrix.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            matrix.Borders.Weight = Excel.XlBorderWeight.xlThin;

            //All sides border are adjusted
            matrix.Borders.Value = 1;
            worker.ReportProgress(20);

            matrix.Cells.RowHeight = 25;
            //Insert TITLE------------------start from cell "A2".
            matrix = workSheet.get_Range("A2", System.Type.Missing);
            matrix.Value2 = strFullName;

            //Formatting of table header which begins at A3.
            matrix = workSheet.get_Range("A3", "I3");
            matrix.Select();
            matrix.Borders.Weight = Excel.XlBorderWeight.xlHairline;
            matrix.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            //Font Properties
            matrix.Font.Bold = true;
            matrix.Font.Size = 8;
            matrix.Font.Name = "Arial";

            //Table Header------------------------
            matrix = workSheet.get_Range("A3", System.Reflection.Missing.Value);
            // Several of these widths are set again on each item row below (column A to 5, column
            // C to 10), so the item-row values are the ones that remain.
            matrix.Cells.ColumnWidth = 6;
            matrix.Value2 = "Sr.No.";

            matrix = workSheet.get_Range("B3", System.Reflection.Missing.Value);
            matrix.ColumnWidth = 20;
            matrix.Value2 = "BOQ Brief";

            matrix = workSheet.get_Range("C3", System.Reflection.Missing.Value);
            matrix.ColumnWidth = 8;
            matrix.Value2 = "PriceRef.";

            matrix = workSheet.get_Range("D3", System.Reflection.Missing.Value);
            matrix.ColumnWidth = 40;
            matrix.Value2 = "Price Description";

            matrix = workSheet.get_Range("E3", System.Reflection.Missing.Value);
            matrix.ColumnWidth = 6;
            matrix.Value2 = "Unit";                        

            matrix = workSheet.get_Range("F3", System.Reflection.Missing.Value);
            matrix.ColumnWidth = 10;
            matrix.Value2 = "Quantity";

            matrix = workSheet.get_Range("G3", System.Reflection.Missing.Value);
            matrix.ColumnWidth = 10;
            matrix.Value2 = "RA Rate";

            matrix = workSheet.get_Range("H3", System.Reflection.Missing.Value);
            matrix.ColumnWidth = 15;
            matrix.Value2 = "Cost";

            matrix = workSheet.get_Range("I3", System.Reflection.Missing.Value);
            matrix.ColumnWidth = 8;
            matrix.Value2 = "%";                   
            worker.ReportProgress(25);

            double dblCondMarkUp, dblCost;
            int intSrNo, intRowNo;

            // Maps each item's sheet row number to that item's cost, for the percentage pass after
            // the loop; row numbers only increase, so keys never repeat.
            Hashtable htblSecVals = new Hashtable();
            double dblTotalCost = 0.0; string strCost, strFormula, strSecName;
            // strFormula collects a subtotal range in two halves. A heading appends the first item
            // row and a colon, e.g. "=SUM(H5:", and closing the section appends strCost, e.g.
            // "H6)", giving "=SUM(H5:H6)".
            strCost = ""; strFormula = "=SUM(H"; strSecName = "";

            #region BreakDownForAllBOQ

            // The three form values are summed into one factor that is later applied to each
            // item's unit cost.
            dblCondMarkUp = AdminCharges + Contingency + ContProfit;
            #region SummeryItemWiseForAllProducts

            intSrNo = 1;
            // intRowNo always points to the next empty sheet row; item output starts right under
            // the header in row 3.
            intRowNo = 4;
            int Count = 0, TotalCount = FilterBoq.dsProj.Tables[0].Rows.Count;
            foreach (DataRow dr in FilterBoq.dsProj.Tables[0].Rows)
            {
                Count++;
                // Integer arithmetic maps items onto 25 to 75; e.g. item 5 of 10 gives 5*100/10/2
                // = 25, so progress 50.
                worker.ReportProgress(25+ Convert.ToInt16(Count * 100 / TotalCount / 2));

                // Trimming and upper-casing makes " roads" and "ROADS" one section. Grouping is by
                // consecutive rows only: a section that comes back after a different one gets a
                // new heading and subtotal.
                string strCurrSection = dr["Section"].ToString().ToUpper().Trim();
                if (strCurrSection == null || strCurrSection == "")
                    strCurrSection = "Blank Section";

                // Trace: the first item (section A) writes heading A4 and sets the formula to
                // "=SUM(H5:". Its items fill rows 5 and 6. A new section at the next item closes
                // "=SUM(H5:H6)" in row 7, writes its heading in row 8, and restarts at "=SUM(H9:".
                if (strCurrSection != strSection)
                {
                    strFormula += strCost;

                    // Row 4 means nothing has been written yet, so the first section gets a
                    // heading but has no earlier subtotal to close.
                    if (intRowNo > 4)
                    {
                        matrix = workSheet.get_Range("A" + intRowNo, "I" + intRowNo);
                        matrix.Select();
                        matrix.Font.Bold = true;
                        matrix.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        matrix.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        matrix.Font.Size = 8;
                        matrix.Font.Name = "Arial";

                        matrix = workSheet.get_Range("G" + intRowNo, System.Type.Missing);
                        matrix.Value2 = String.Concat(strSecName, " Sub Total :");

                        matrix = workSheet.get_Range("H" + intRowNo, System.Type.Missing);
                        matrix.Value2 = strFormula;
                        intRowNo++;
                    }
                    strFormula = "=SUM(H";
                    strSecName = strCurrSection;
                    strSection = strCurrSection;

                    matrix = workSheet.get_Range("A" + intRowNo, "A" + intRowNo);
                    matrix.Select();
                    matrix.Font.Bold = true;
                    matrix.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    matrix.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                    matrix.Font.Size = 8;
                    matrix.Font.Name = "Arial";
                    matrix.Value2 = strCurrSection;
                    intRowNo++;
                    // The range starts at the row after the heading, which is where this section's
                    // first item goes.
                    strFormula = String.Concat(strFormula, intRowNo.ToString(), ":");                    
                }

                matrix = workSheet.get_Range("A" + intRowNo, "I" + intRowNo);
                matrix.Select();
                matrix.Font.Bold = false;
                matrix.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                matrix.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                matrix.Font.Size = 8;
                matrix.WrapText = true;
                matrix.Font.Name = "Arial";

                matrix = workSheet.get_Range("A" + intRowNo, System.Reflection.Missing.Value);
                matrix.Cells.ColumnWidth = 5;
                // The serial number runs across all sections and is not reset at a heading.
                matrix.Value2 = intSrNo;

                matrix = workSheet.get_Range("B" + intRowNo, System.Reflection.Missing.Value);
                matrix.ColumnWidth = 20;
                matrix.WrapText = true;
                matrix.Value2 = dr["ActivityBrief"];

                matrix = workSheet.get_Range("C" + intRowNo, System.Reflection.Missing.Value);
                matrix.ColumnWidth = 10;
                matrix.Value2 = dr["PriceRef"];

                matrix = workSheet.get_Range("D" + intRowNo, System.Reflection.Missing.Value);
                matrix.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                matrix.ColumnWidth = 40;
                matrix.WrapText = true;
                matrix.Value2 = dr["PriceDescription"];

                matrix = workSheet.get_Range("E" + intRowNo, System.Reflection.Missing.Value);
                matrix.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                matrix.ColumnWidth = 6;
                matrix.Value2 = dr["Unit"];

                matrix = workSheet.get_Range("F" + intRowNo, System.Reflection.Missing.Value);
                matrix.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                matrix.NumberFormat = "#,#";
                matrix.ColumnWidth = 10;
                matrix.Value2 = dr["Quantity"];

                dblCost = 0.0;
                //-------------------------RA normsRows for each activity
                DataRow[] normsRows = FilterBoq.dsProj.Tables[1].Select("Boqid='" + dr["BoqID"].ToString().Trim().Replace("'", "''") + "'");

                // RAQty is the divisor that turns the summed norm cost into a unit cost, while
                // Quantity (column F) is what the rate is multiplied by.
                double qty = Convert.ToDouble(dr["RAQty"]);

                foreach (DataRow normsRow in normsRows)
                {
                    DataRow resRow = null;
                    DataRow[] allres;
                    // Only the first resource row with a matching ResId is used; a norm whose
                    // resource has no match adds nothing to the cost.
                    allres = FilterBoq.dsProj.Tables[2].Select("ResId='" + normsRow["ResId"].ToString().Trim().Replace("'", "''") + "'");
                    if (allres.Length > 0) resRow = allres[0];
                    if (resRow != null)
                    {
                        double dblFuelCost = Convert.ToDouble(normsRow["NormsQty"]) * Convert.ToDouble(resRow["ResLPH"]) * Fuel;
                        double dblLeadCost = Convert.ToDouble(resRow["ResLead"]) * Convert.ToDouble(resRow["ResLeadRate"]);
                        // Example: NormsQty 2, ResLPH 3 and Fuel 1.5 give a fuel cost of 9.
                        // ResLead 4 at ResLeadRate 0.5 gives a lead cost of 2. With ResRate 10 the
                        // norm costs 9 + 2*(2+10) = 33.
                        double dblNormCost = dblFuelCost + Convert.ToDouble(normsRow["NormsQty"]) * (dblLeadCost + Convert.ToDouble(resRow["ResRate"]));
                        // Each norm is rounded to two decimals before it is added, so the item
                        // cost is a sum of rounded parts.
                        dblCost += Math.Round(dblNormCost, 2);
                    }
                }

                // Example: a summed cost of 330 over an RAQty of 10 gives a unit cost of 33.
                double dblUnitCost = Math.Round(dblCost / qty, 2);

                // This works out to unit cost times (1 + markup). E.g. 33 with a markup factor of
                // 0.2 gives 33*0.2 + 33 = 39.6; at a Quantity of 50 the item cost is 1980.
                double dblRate = Math.Round(dblUnitCost * dblCondMarkUp + dblUnitCost, 2);
                double dblItemCost = Math.Round(dblRate * Convert.ToDouble(dr["Quantity"]), 2);
                // The same rounded value written to column H is added here, so the grand total
                // equals the sum of the item cells.
                dblTotalCost += Math.Round(dblRate * Convert.ToDouble(dr["Quantity"]), 2);

                matrix = workSheet.get_Range("G" + intRowNo, System.Reflection.Missing.Value);
                matrix.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                matrix.NumberFormat = "#,#0.00";
                matrix.ColumnWidth = 10;
                matrix.Value2 = dblRate;

                matrix = workSheet.get_Range("H" + intRowNo, System.Reflection.Missing.Value);
                matrix.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                matrix.ColumnWidth = 15;
                matrix.NumberFormat = "#,#0";
                matrix.Value2 = dblItemCost;

                htblSecVals.Add(intRowNo, dblItemCost);
                // Holds the closing half of the current section's range and is overwritten by each
                // item. It also shows, after the loop, whether any item was written.
                strCost = ("H" + intRowNo + ")");
                intRowNo++;
                intSrNo++;
            }
            // Only a section change inside the loop closes a subtotal, so the last section is
            // closed here. With no item rows no section was opened, and there is none to close.
            if (strCost != "")
            {
                strFormula += strCost;
                matrix = workSheet.get_Range("A" + intRowNo, "I" + intRowNo);
                matrix.Select();
                matrix.Font.Bold = true;
                matrix.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                matrix.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                matrix.Font.Size = 8;
                matrix.Font.Name = "Arial";

                matrix = workSheet.get_Range("G" + intRowNo, System.Type.Missing);
                matrix.Value2 = String.Concat(strSecName, " SubTotal :");

                matrix = workSheet.get_Range("H" + intRowNo, System.Type.Missing);
                matrix.Value2 = strFormula;
                intRowNo++;
            }

            // TotalCount equals the number of items written; with none, the loop body never runs
            // and nothing is divided by it.
            Count = 0; TotalCount = htblSecVals.Count;
            // Hashtable enumeration order is not the insertion order, but each entry writes only
            // its own row's cell, so the order does not matter.
            foreach (DictionaryEntry de in htblSecVals)
            {
                Count++;
                worker.ReportProgress(75 + Convert.ToInt16(Count * 100 / TotalCount / 4));
                matrix = workSheet.get_Range("I" + de.Key, System.Reflection.Missing.Value);
                matrix.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                matrix.NumberFormat = "#0.00%";
                matrix.ColumnWidth = 8;
                // This percentage is on a 0 to 100 scale and only chooses the font colour: an item
                // above one percent of the total is shown red. The cell value itself comes from
                // the formula below.
                double dblPercent = Convert.ToDouble(de.Value) / dblTotalCost * 100;
                if (dblPercent > 1)
                {
                    matrix.Font.ColorIndex = 3;//Red                
                }
                // intRowNo now points at the grand total row written next, so the absolute
                // reference divides by that total. E.g. item row 5 with the total in row 20 gives
                // "=H5/$H$20", and the percent format shows the fraction.
                matrix.Formula = "=H" + de.Key + "/$H$" + intRowNo;
            }

            matrix = workSheet.get_Range("A" + intRowNo, "I" + intRowNo);
            matrix.Select();
            matrix.Borders.Weight = Excel.XlBorderWeight.xlHairline;
            matrix.Font.Bold = true;
            matrix.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            matrix.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
            matrix.Font.Size = 8;
            matrix.Font.Name = "Arial";

            matrix = workSheet.get_Range("G" + intRowNo, System.Reflection.Missing.Value);
            matrix.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            matrix.NumberFormat = "#,#0.00";
            matrix.ColumnWidth = 10;
            matrix.Value2 = "SummeryCost...";

            matrix = workSheet.get_Range("H" + intRowNo, System.Reflection.Missing.Value);
            matrix.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            matrix.ColumnWidth = 15;
            matrix.NumberFormat = "#,#";
            // The grand total is written as a computed number rather than a SUM formula, and it is
            // the value the percentage formulas divide by.
            matrix.Value2 = dblTotalCost;

            #endregion            
            #endregion

            //---------------------------------------------------------
            //PAGE PROPERTIES                                   
            workSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            // Page layout is set after all the cells are written; it affects only printing, not
            // the cell contents.
            workSheet.PageSetup.CenterHorizontally = true;
            workSheet.PageSetup.LeftMargin = 30;
            workSheet.PageSetup.RightMargin = 10;
            //---------------------------------------------------------            

            // The report runs on a worker thread, so the form's cursor is set on the UI thread.
            this.Invoke((MethodInvoker)delegate { this.UseWaitCursor = false; });
            // The workbook is not saved here. Making Excel visible hands the running instance and
            // the new workbook to the user, and the reference is then dropped without closing
            // Excel.
            ExcelApp.Visible = true;

            ExcelApp = null;
            worker.ReportProgress(100);
        }

        #endregion
    }
}
