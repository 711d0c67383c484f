/*
 * Builds a machinery requirement sheet in a new Excel workbook from the project data set,
 * reporting progress to a background worker as it goes. Resource rows of category Machinery are
 * read in item order, and for each one the hours it needs are summed over its norm rows, each
 * scaled by the quantity of its BOQ item. Fuel is then derived from those hours. Rows 1 to 3 hold
 * the title, project name and column headers, each machine gets one row from row 4 on, and three
 * summary rows follow for total cost, fuel quantity and fuel cost. Excel is shown only after page
 * setup, and the form's wait cursor is cleared last.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;

namespace RateAnalysis
{
    public partial class RAMenu : Form
    {
        /// <summary>
        /// Writes the sheet strictly top to bottom: header rows, then machine rows, then summary
        /// rows. Progress climbs from 10 to 100 through worker.ReportProgress, which throws unless
        /// the worker has progress reporting enabled.
        /// </summary>
        protected internal void MachineryRequirementReport(string path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            worker.ReportProgress(10);
            Excel.Application excel;
            Excel._Workbook workbook;
            Excel._Worksheet worksheet;
            Excel.Range range;
            Excel.Workbooks workbooks;
            Excel.Sheets xlSheets;
            // i is the row cursor. Row 4 is the first row below the headers, and i moves down once
            // per machine and once per summary row.
            int i = 4;
            // For the current machine, tqty is its required hours and tqty2 its fuel; fuelQty is
            // the fuel total for the whole report.
            double LBasicCost , tqty,tqty2, LLife, fuelQty;
            DataView Lresview;
            int c, lresviewcount, firstDataRow;
            string opt;
            DataRow[] lnbrows;
            DataRow lboqrow;
            DataRow[] lboqrows;
            //Create COM Objects. Create a COM object for everything that is referenced


            excel = new Excel.Application();
            if (excel == null) iMsgBox("Excel could't started");

            workbooks = excel.Workbooks;
            // The single-worksheet template gives a workbook with exactly one sheet, which
            // get_Item(1) fetches below.
            workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            xlSheets = workbook.Worksheets;
            worker.ReportProgress(15);
            worksheet = (Excel._Worksheet)xlSheets.get_Item(1);
            if (worksheet == null)
            {
                iMsgBox("ERROR: worksheet == null");
            }
            //Name a worksheet

            worksheet.Name = "ReqOfMachinery";
            // The title is merged across A1:I1 so it centres over all nine report columns.
            range = worksheet.get_Range("A1","I1");
            range.Merge(0);
            range.Select();
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 10;
            range.Font.Italic = true;
            range.Font.Underline = true;
            range.Font.ColorIndex = 3;
            range.WrapText = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.Borders.Weight = 1;
            worker.ReportProgress(20);
            range.Cells.RowHeight = 28; //Set cell height, can't remember how to Autofit
            // Values go into A1, the top-left cell of the merged area. ColumnWidth set through a
            // single cell changes the width of that whole column.
            range = worksheet.get_Range("A1");
            range.Cells.ColumnWidth = 30;
            range.Value2 = "Requirement of Machinery (Costs/Rates in "+CurrencyLabel+")";

            range = worksheet.get_Range("A2", "I2");
            range.Merge(0);
            range.Select();
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 15;
            range.Font.ColorIndex = 3;
            range.WrapText = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Borders.Weight = 1;
            range.Cells.RowHeight = 30; //Set cell height, can't remember how to Autofit
            range = worksheet.get_Range("A2");
            range.Cells.ColumnWidth = 30;
            range.Value2 = strProjName;


            
            // Row 3 holds the headers, one per column, unmerged. The widths set here are set again
            // for every data row.
            range = worksheet.get_Range("A3", "I3");
            range.Rows.AutoFit();
            range.Select();
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 10;
            range.WrapText = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            worker.ReportProgress(25);
            range.Borders.Weight = 1;
            range = worksheet.get_Range("A3");
            range.Cells.ColumnWidth = 30;
            range.Value2 = "Item";


            range = worksheet.get_Range("B3");
            range.Cells.ColumnWidth = 15;
            range.Value2 = "Make/Brand";
            
            range= worksheet.get_Range("C3");
            range.Cells.ColumnWidth = 10;
            range.Value2 = "OutPut";
            
            range= worksheet.get_Range("D3");
            range.Cells.ColumnWidth = 10;
            range.Value2 = "Basic Cost";
            
            range = worksheet.get_Range("E3");
            range.Cells.ColumnWidth = 10;
            range.Value2 = "Unit";
            
            range = worksheet.get_Range("F3");
            range.Cells.ColumnWidth = 10;
            range.Value2 = "ReqHrs";
            
            range = worksheet.get_Range("G3");
            range.Cells.ColumnWidth = 10;
            range.Value2="Life";
            
            range = worksheet.get_Range("H3");
            range.Cells.ColumnWidth = 10;
            range.Value2 = "NosReq";
            
            
            range = worksheet.get_Range("I3");
            range.Cells.ColumnWidth = 15;
            range.Value2 = "TotalCost";
            
            
            worker.ReportProgress(30);
           
            i = 4;
               tqty = 0;
               tqty2 = 0;
               fuelQty = 0;
               
               // Tables[2] holds resources, Tables[1] holds norms linking a ResId to a BoqId, and
               // Tables[0] holds BOQ items with Quantity and RAQty. Sort and RowFilter are set on
               // the table's DefaultView, so they stay in place after this method returns.
               Lresview = FilterBoq.dsProj.Tables[2].DefaultView;
               Lresview.Sort = "ResItem Asc";
               Lresview.RowFilter = "ResCat='Machinery'";
               c = 0;
               // The count is read once and used only for progress. With zero machines the loop
               // never runs, so it is never a divisor.
               lresviewcount = Lresview.Count;
               firstDataRow =i;
               foreach (DataRowView row in Lresview)
               {
                  
                   // Running figures are reset for each machine. fuelQty alone keeps adding up
                   // across all rows.
                   tqty = 0;
                   tqty2 = 0;
                   LLife = 0;
                   LBasicCost = 0;
            
                   // Maps the loop onto progress 30 to 80 with integer division. For example, c =
                   // 5 of 10 machines gives 5*100/10/2 = 25, so progress is 55.
                   worker.ReportProgress(30 + Convert.ToInt16((c * 100) / lresviewcount / 2));
                 
                       // Every norm row for this machine is found by its trimmed ResId, quoted
                       // into the Select filter.
                       lnbrows = FilterBoq.dsProj.Tables[1].Select("ResId='" + row["ResId"].ToString().Trim() + "'");
                       foreach (DataRow nbrow in lnbrows)
                       {
                          
                           lboqrows = FilterBoq.dsProj.Tables[0].Select("BoqId='" + nbrow["BoqId"].ToString().Trim() + "'");
                           // Only the first BOQ row matching the BoqId is used.
                           lboqrow = lboqrows[0];
                           // Each norm adds Quantity × NormsQty / RAQty, rounded to two places
                           // before summing. For example, Quantity 100, NormsQty 0.5 and RAQty 10
                           // add 5.00 hours.
                           tqty += Math.Round(Convert.ToDouble(lboqrow["Quantity"]) * Convert.ToDouble(nbrow["NormsQty"]) / Convert.ToDouble(lboqrow["RAQty"]), 2);
                       }

                       // Fuel for the machine is its total hours times ResLPH, rounded. For
                       // example, 5.00 hours × 8 gives 40.00.
                       if (row["ResCat"].ToString().Trim().ToLower() == "machinery") tqty2 += Math.Round(tqty * Convert.ToDouble(row["ResLPH"]), 2);
                       
                   
                   range = worksheet.get_Range("A" + i.ToString(), "I" + i.ToString());
                   range.Select();
                   range.Font.Bold = false;
                   range.Font.Name = "Arial";
                   range.Font.Size = 8;
                   range.WrapText = true;
                   range.Rows.AutoFit();
                   range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                   range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                   
                   range = worksheet.get_Range("A" + i.ToString());
                   range.Cells.ColumnWidth = 30;
                   range.Value2 = row["ResItem"].ToString();
                   

                   range = worksheet.get_Range("B" + i.ToString());
                   range.Cells.ColumnWidth = 15;
                   range.Value2 = row["MakeOrBrand"].ToString();

                   range = worksheet.get_Range("C" + i.ToString());
                   range.Cells.ColumnWidth = 10;
                   range.Value2 = row["ResOutPut"].ToString();

                   range = worksheet.get_Range("D" + i.ToString());
                   range.Cells.ColumnWidth = 10;
                   range.NumberFormat = "#,#0.00";
                   range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                   LBasicCost = Convert.ToDouble(row["ResBasicCost"].ToString());
                   range.Value2 = LBasicCost.ToString("#,#.00");

                   range = worksheet.get_Range("E" + i.ToString());
                   range.Cells.ColumnWidth = 10;
                   range.Value2 = row["ResUnit"].ToString();

                   range = worksheet.get_Range("F" + i.ToString());
                   range.Cells.ColumnWidth = 10;
                   range.NumberFormat = "#,#0.00";
                   range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                   // Column F holds the summed hours tqty, which column H divides by the life in
                   // G.
                   range.Value2 = tqty.ToString("#,#.00");


                   range = worksheet.get_Range("G" + i.ToString());
                   range.Cells.ColumnWidth = 10;
                   range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                   range.NumberFormat = "#,#0.00";
                   LLife = Convert.ToDouble(row["ResLife"]);
                   range.Value2 = LLife.ToString("#,#.00");

                   range = worksheet.get_Range("H" + i.ToString());
                   range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                   range.NumberFormat = "#,#0.00";
                   range.Cells.ColumnWidth = 10;
                   
                   // NosReq is hours over life. For example, 500 hours with a life of 250 gives 2.
                   // A life of 0 makes Excel show #DIV/0!.
                   range.Formula = "=F" + i + "/G" + i.ToString();
                   

                   range = worksheet.get_Range("I" + i.ToString());
                   range.Cells.ColumnWidth = 15;
                   range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                   range.NumberFormat = "#,#0.00";
                   
                      range.Formula = "=H" + i + "*D" + i.ToString();
                   
                  
                   // i moves to the next row here; fuelQty and c are updated afterwards, and their
                   // order does not matter.
                   i++;
                   // This adds to the fuel quantity in litres, not money. That total fills the
                   // "Fuel Reqd." row.
                   if (row["ResCat"].ToString().Trim().ToLower() == "machinery") fuelQty += tqty2;
                   c++;
               }
               
               worker.ReportProgress(85);
               // The row just below the last machine becomes the total-cost row.
               range = worksheet.get_Range("A" + i.ToString(), "I" + i.ToString());
               range.Select();
               range.Font.Bold = false;
               range.Font.Name = "Arial";
               range.Rows.AutoFit();
               range.Font.Size = 8;
               range.WrapText = true;
               range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
               range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;


               // The label goes in column H so it sits beside its value in column I.
               range = worksheet.get_Range("H" + i.ToString());
               range.Cells.ColumnWidth = 10;
               range.Value2 = "Total Cost : ";

               range = worksheet.get_Range("I" + i.ToString());
               range.Cells.ColumnWidth = 15;
               range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
               range.Borders.Weight = 1;
               range.NumberFormat = "#,#0.00";
               // When there are no machine rows, i is still 4: SUM(I4:I3) would take in this cell
               // itself (a circular reference), so the total is 0.
               range.Formula = i > firstDataRow ? "=SUM(I" + firstDataRow + ":I" + (i - 1).ToString() + ")" : "0";

               i++;
               // The next row holds the fuel quantity summed over all machines in the loop above.
               range = worksheet.get_Range("A" + i.ToString(), "I" + i.ToString());
               range.Select();
               range.Font.Bold = false;
               range.Font.Name = "Arial";
               range.Rows.AutoFit();
               range.Font.Size = 8;
               range.WrapText = true;
               range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
               range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
               worker.ReportProgress(90);
               range = worksheet.get_Range("H" + i.ToString());
               range.Cells.ColumnWidth = 10;
               range.Value2  = "Fuel Reqd. : ";
  
               range = worksheet.get_Range("I" + i.ToString());
               range.Cells.ColumnWidth = 15;
               range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                  
               range.Borders.Weight = 1;
               range.NumberFormat = "#,#0.00";
               // fuelQty is written as a fixed value, not a formula, so editing the machine rows
               // in the sheet does not change it.
               range.Value2 = fuelQty.ToString("#,#.00");

               i++;
               // The third summary row holds the fuel cost.
               range = worksheet.get_Range("A" + i.ToString(), "I" + i.ToString());
               range.Select();
               range.Font.Bold = false;
               range.Rows.AutoFit();
               range.Font.Name = "Arial";
               range.Font.Size = 8;
               range.WrapText = true;
               range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
               range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
               worker.ReportProgress(95);
               range = worksheet.get_Range("H" + i.ToString());
               range.Cells.ColumnWidth = 10;
               range.Value2 = "Fuel Cost : ";

               range = worksheet.get_Range("I" + i.ToString());
               range.Cells.ColumnWidth = 15;
               range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
               // The fuel cost shown is the form's Fuel value, formatted to two places. It is not
               // derived from fuelQty here.
               opt = Fuel.ToString("#,#.00"); 
               range.Borders.Weight = 1;
               range.NumberFormat = "#,#0.00";
               range.Value2 = opt;

               i = i + 1;
               //Page Setup

                   worksheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
                   
                   // Excel page margins are given in points.
                   worksheet.PageSetup.CenterHorizontally = true;
                   worksheet.PageSetup.LeftMargin = 25;
                   worksheet.PageSetup.BottomMargin = 10;
                   worksheet.PageSetup.TopMargin = 10;
                   worksheet.PageSetup.RightMargin = 10;
                worker.ReportProgress(100);

               //Make Excel sheet visible on the user's screen
                try
                {
                    // Excel stays hidden until now, so the whole sheet is built out of sight. The
                    // workbook is then left open and unsaved for the user.
                    excel.Visible = true;
                }
                catch (Exception ex)
                {
                    // A failure to show Excel is only reported by message, and the method still
                    // goes on to clear the wait cursor.
                    iMsgBox(ex.Message);
                }
                // The report runs on a worker thread, so the form's cursor is set on the UI thread.
                this.Invoke((MethodInvoker)delegate { this.UseWaitCursor = false; });
        }
    }
}
