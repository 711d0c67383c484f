/*
 * Builds two Excel reports through COM interop. Each report goes into a new workbook with a single
 * sheet, and the workbook is left open in a visible Excel window without being saved. The
 * resource-requirement report reads three tables of FilterBoq.dsProj. It lists the resources in
 * table 2 by category. For each resource it sums a required quantity over that resource's rows in
 * table 1, weighing each row against its matching bill item in table 0. It runs on a
 * BackgroundWorker and reports progress in bands that rise through the categories. The
 * indirect-costs report lays out the titles, the headers and the contract figures, sets the
 * class's cntRow, and passes the sheet to WriteReport to fill the body.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.ComponentModel;
using MSProject = Microsoft.Office.Interop.MSProject;

namespace RateAnalysis
{
    public partial class RAMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes one worksheet with a two-row title, a header row 3 and four category bands in a
        /// fixed order: Labour, LumpSum, Machinery, Material. Each band is a grey merged heading
        /// followed by one row per resource, sorted by ResItem. Progress goes to worker, from 10 up
        /// to at most 99. Row only grows, so bands never overlap. No save call is made, and the
        /// workbook is made visible at the end.
        /// </summary>
        protected internal void ResourceRequirementReport(string path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            worker.ReportProgress(10);

            // Each report starts its own Excel instance; saving or closing it is left to the user.
            Excel.Application objExcelApp = new Excel.Application();
            Excel._Workbook objBook;
            Excel._Worksheet objSheet;
            Excel.Workbooks objBooks;
            Excel.Sheets objSheets;
            Excel.Range oRng;
            int Row;
            DataView dvResource;

            if (objExcelApp == null) iMsgBox("Excel could't started");
            objBooks = objExcelApp.Workbooks;
            // xlWBATWorksheet creates a workbook with exactly one worksheet, which is why item 1
            // is the only sheet used.
            objBook = objBooks.Add(XlWBATemplate.xlWBATWorksheet);
            worker.ReportProgress(15);
            objSheets = objBook.Worksheets;
            objSheet = (Excel._Worksheet)objSheets.get_Item(1);
            objSheet.Name = "ReqOfResources";
            if (objSheet == null)
            {
                iMsgBox("ERROR: worksheet == null");
            }
            // Row 1 A:G is styled as one merged block before the title is written into its
            // top-left cell A1. The width of 10 set here for A–G is later overridden column by
            // column in row 3.
            oRng = objSheet.get_Range("A1", "G1");
            oRng.Merge(7);
            oRng.Select();
            oRng.Font.Bold = true;
            oRng.Font.Name = "Arial";
            oRng.Font.Size = 10;
            oRng.Font.Italic = true;
            oRng.Font.Underline = true;
            oRng.Font.ColorIndex = 3;
            oRng.WrapText = true;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.Borders.Weight = Excel.XlBorderWeight.xlThin;
            oRng.Borders.Value = 0;
            oRng.Cells.ColumnWidth = 10;

            // CurrencyLabel is embedded in the title, since the rates in column D are printed
            // without a currency sign.
            oRng = objSheet.get_Range("A1");
            oRng.Value2 = "Requirement of Resources (Rates in " + CurrencyLabel + ")";
            
            oRng = objSheet.get_Range("A2", "G2");
            oRng.Merge(7);
            oRng.Select();
            oRng.Font.Bold = true;
            oRng.Font.Name = "Arial";
            oRng.Font.Size = 15;
            oRng.Font.ColorIndex = 11;
            oRng.WrapText = true;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.Interior.ColorIndex = 2;
            oRng.Borders.Weight = Excel.XlBorderWeight.xlThin;
            oRng.Borders.Value = 0;
            worker.ReportProgress(20);

            oRng = objSheet.get_Range("A2");
            oRng.Value2 = strProjName;

            // Row 3 holds the column headers. The widths set below (A 40, B 25, C–F 10, G 12)
            // apply to whole columns, so data rows inherit them.
            oRng = objSheet.get_Range("A3", "G3");
            oRng.Select();
            oRng.Font.Bold = true;
            oRng.Font.ColorIndex = 11;
            oRng.Borders.Value = 1;
            oRng.Font.Size = 8;
            oRng.Font.Name = "Arial";

            oRng = objSheet.get_Range("A3");
            oRng.Cells.ColumnWidth = 40;
            oRng.Value2 = "Resource Item";

            oRng = objSheet.get_Range("B3");
            oRng.ColumnWidth = 25;
            oRng.Value2 = "Make/Brand";

            oRng = objSheet.get_Range("C3");
            oRng.ColumnWidth = 10;
            oRng.Value2 = "Units";

            oRng = objSheet.get_Range("D3");
            oRng.ColumnWidth = 10;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignRight;
            oRng.EntireColumn.NumberFormat = "#,#0.00";
            oRng.Value2 = "Rate";

            oRng = objSheet.get_Range("E3");
            oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            oRng.ColumnWidth = 10;
            // The whole of column E gets three decimals here, but each data row later resets its
            // own E cell to two decimals. Only E cells that no data row touches keep this format.
            oRng.EntireColumn.NumberFormat = "#,#0.000";
            oRng.Value2 = "Lead";

            oRng = objSheet.get_Range("F3");
            oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            oRng.ColumnWidth = 10;
            oRng.EntireColumn.NumberFormat = "#,#0.00";
            oRng.Value2 = "Fuel";

            oRng = objSheet.get_Range("G3");
            oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            oRng.ColumnWidth = 12;
            oRng.EntireColumn.NumberFormat = "#,#0.00";
            oRng.Value2 = "Required";

            worker.ReportProgress(25);
            // Data starts at row 4. Row is the one cursor for the next free sheet row and advances
            // after every band heading and every resource row.
            Row = 4;
            // The shared DefaultView of table 2 is re-sorted and re-filtered for each category.
            // When this method ends, the view stays filtered to ResCat='material' for any other
            // code that reads it.
            dvResource = FilterBoq.dsProj.Tables[2].DefaultView;
            dvResource.Sort = "ResItem Asc";
            dvResource.RowFilter = "ResCat='Labour'";

            // The category heading spans A:G, merged, bold, with grey fill (ColorIndex 15) and the
            // same font colour as the header row.
            oRng = objSheet.get_Range("A" + Row.ToString(), "G" + Row.ToString());
            oRng.Merge(7);
            oRng.Select();
            oRng.Font.ColorIndex = 11;
            oRng.Font.Bold = true;
            oRng.Font.Name = "Arial";
            oRng.Font.Size = 8;
            oRng.Interior.ColorIndex = 15;
            oRng.WrapText = true;
            oRng.VerticalAlignment = XlVAlign.xlVAlignTop;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            oRng.Value2 = "Labour";

            worker.ReportProgress(30);
            Row++;
            // cnt counts the rows written in the current category and is reset before each
            // section. maxCount is the row count of the filtered view.
            int cnt = 0, maxCount = 0;

            // maxCount is read after the filter is set. For an empty category the loop body never
            // runs, so the division by maxCount in the progress call is never reached.
            maxCount = dvResource.Count;
            foreach (DataRowView dr in dvResource)
            {
                cnt++;
                // Integer arithmetic maps the Labour loop onto 25–50. For example, cnt 3 of
                // maxCount 8 gives 300/8 = 37, then 37/4 = 9, so progress 34 is reported. The last
                // row gives 100/4 = 25, so 50 is reported.
                worker.ReportProgress(25 + Convert.ToInt16((cnt * 100 / maxCount) / 4));
                // Only A:F get the plain body style here; G is aligned separately below, just
                // before its quantity is written.
                oRng = objSheet.get_Range("A" + Row.ToString(), "F" + Row.ToString());
                oRng.Select();
                oRng.Font.Bold = false;
                oRng.WrapText = true;
                oRng.Font.Size = 8;
                oRng.VerticalAlignment = XlVAlign.xlVAlignTop;
                oRng.Font.Name = "Arial";

                oRng = objSheet.get_Range("A" + Row.ToString());
                // Item, brand and unit are copied into the cells as raw values, with no formatting
                // of their own.
                oRng.Value2 = dr["ResItem"];
                oRng = objSheet.get_Range("B" + Row.ToString());
                oRng.Value2 = dr["MakeOrBrand"];
                oRng = objSheet.get_Range("C" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                oRng.Value2 = dr["ResUnit"];
                oRng = objSheet.get_Range("D" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                // The rate is written as text made by ToString("#,#.00") under the current
                // culture, so 1234.5 becomes "1,234.50". The cell receives that string, not the
                // number.
                oRng.Value2 = Convert.ToDouble(dr["ResRate"]).ToString("#,#.00");
                oRng = objSheet.get_Range("E" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Convert.ToDouble(dr["ResLead"]).ToString("#,#.00");

                oRng = objSheet.get_Range("F" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                // Column F, headed Fuel, is filled from ResLPH.
                oRng.Value2 = Convert.ToDouble(dr["ResLPH"]).ToString("#,#.00");

                oRng = objSheet.get_Range("G" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                double dblQty = 0;

                DataRow[] drBoqResItemAnalysis;
                // Finds every analysis row in table 1 that uses this resource. The ResId is
                // trimmed and placed inside single quotes in a DataTable.Select filter expression.
                drBoqResItemAnalysis = FilterBoq.dsProj.Tables[1].Select("ResId='" + dr["ResId"].ToString().Trim() + "'");
                foreach (DataRow drBRA in drBoqResItemAnalysis)
                {
                    DataRow[] drBoqItemDetail;
                    // Each analysis row needs a bill item with the same BoqId in table 0, and only
                    // the first match is used. If there is no match, indexing [0] throws
                    // IndexOutOfRangeException and the report stops part-way.
                    drBoqItemDetail = FilterBoq.dsProj.Tables[0].Select("BoqId='" + drBRA["BoqId"].ToString().Trim() + "'");
                    DataRow drBID;
                    drBID = drBoqItemDetail[0];
                    // The required quantity accumulates Quantity × NormsQty ÷ RAQty over every
                    // bill item that uses the resource. For example, Quantity 200, NormsQty 5 and
                    // RAQty 10 add 100, and a second item with 50 × 2 ÷ 1 adds another 100, giving
                    // 200.00. In double arithmetic an RAQty of zero gives an infinite or NaN term.
                    dblQty = dblQty + (Convert.ToDouble(drBID["Quantity"]) * Convert.ToDouble(drBRA["NormsQty"]) / Convert.ToDouble(drBID["RAQty"]));
                }
                oRng.NumberFormat = "#,#0.00";
                // The sum is rounded to two decimals, as shown. With "#,#.00", a zero total shows
                // as ".00".
                oRng.Value2 = Math.Round(dblQty, 2).ToString("#,#.00");

                Row++;
            }

            // LumpSum is built exactly like Labour, and its heading goes on the row right after
            // the last Labour row.
            dvResource = FilterBoq.dsProj.Tables[2].DefaultView;
            dvResource.Sort = "ResItem Asc";
            dvResource.RowFilter = "ResCat='LumpSum'";

            oRng = objSheet.get_Range("A" + Row.ToString(), "G" + Row.ToString());
            oRng.Select();
            oRng.Merge(7);
            oRng.Font.Bold = true;
            oRng.Font.Name = "Arial";
            oRng.Font.Size = 8;
            oRng.WrapText = true;
            oRng.Interior.ColorIndex = 15;
            oRng.Font.ColorIndex = 11;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            oRng.Value2 = "LumpSum";
            Row++;
            cnt = 0;
            maxCount = dvResource.Count;
            foreach (DataRowView dr in dvResource)
            {
                cnt++;
                // LumpSum fills the 50–75 progress band, using the same integer mapping as Labour.
                worker.ReportProgress(50 + Convert.ToInt16((cnt * 100 / maxCount) / 4));
                oRng = objSheet.get_Range("A" + Row.ToString(), "F" + Row.ToString());
                oRng.WrapText = true;
                oRng.Select();
                oRng.Font.Bold = false;
                oRng.Font.Size = 8;
                oRng.VerticalAlignment = XlVAlign.xlVAlignTop;
                oRng.Font.Name = "Arial";

                oRng = objSheet.get_Range("A" + Row.ToString());
                oRng.Value2 = dr["ResItem"];
                oRng = objSheet.get_Range("B" + Row.ToString());
                oRng.Value2 = dr["MakeOrBrand"];
                oRng = objSheet.get_Range("C" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                oRng.Value2 = dr["ResUnit"];
                oRng = objSheet.get_Range("D" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Convert.ToDouble(dr["ResRate"]).ToString("#,#.00");

                oRng = objSheet.get_Range("E" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Convert.ToDouble(dr["ResLead"]).ToString("#,#.00");

                oRng = objSheet.get_Range("F" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Convert.ToDouble(dr["ResLPH"]).ToString("#,#.00");

                oRng = objSheet.get_Range("G" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                double dblQty = 0;

                DataRow[] drBoqResItemAnalysis;
                // This is the same per-resource sum as for Labour: each analysis row with this
                // ResId adds Quantity × NormsQty ÷ RAQty, taken from its first matching bill item.
                drBoqResItemAnalysis = FilterBoq.dsProj.Tables[1].Select("ResId='" + dr["ResId"].ToString().Trim() + "'");
                foreach (DataRow drBRA in drBoqResItemAnalysis)
                {
                    DataRow[] drBoqItemDetail;
                    drBoqItemDetail = FilterBoq.dsProj.Tables[0].Select("BoqId='" + drBRA["BoqId"].ToString().Trim() + "'");
                    DataRow drBID;
                    drBID = drBoqItemDetail[0];
                    dblQty = dblQty + (Convert.ToDouble(drBID["Quantity"]) * Convert.ToDouble(drBRA["NormsQty"]) / Convert.ToDouble(drBID["RAQty"]));
                }
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Math.Round(dblQty, 2).ToString("#,#.00");

                Row++;
            }

            // The Machinery section starts on the row after the last LumpSum row and follows the
            // same per-row layout.
            dvResource = FilterBoq.dsProj.Tables[2].DefaultView;
            dvResource.Sort = "ResItem Asc";
            dvResource.RowFilter = "ResCat='Machinery'";
            oRng = objSheet.get_Range("A" + Row.ToString(), "G" + Row.ToString());
            oRng.Merge(7);
            oRng.Select();
            oRng.Font.Bold = true;
            oRng.Font.Name = "Arial";
            oRng.Font.Size = 8;
            oRng.Interior.ColorIndex = 15;
            oRng.Font.ColorIndex = 11;
            oRng.WrapText = true;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            oRng.Value2 = "Machinery";

            Row++;
            cnt = 0;
            maxCount = dvResource.Count;
            foreach (DataRowView dr in dvResource)
            {
                cnt++;
                // Machinery and Material share the last band: Machinery fills 75–87.
                worker.ReportProgress(75 + Convert.ToInt16((cnt * 100 / maxCount) / 8));
                oRng = objSheet.get_Range("A" + Row.ToString(), "F" + Row.ToString());
                oRng.WrapText = true;
                oRng.Select();
                oRng.Font.Bold = false;
                oRng.Font.Size = 8;
                oRng.VerticalAlignment = XlVAlign.xlVAlignTop;
                oRng.Font.Name = "Arial";

                oRng = objSheet.get_Range("A" + Row.ToString());
                oRng.Value2 = dr["ResItem"];
                oRng = objSheet.get_Range("B" + Row.ToString());
                oRng.Value2 = dr["MakeOrBrand"];
                oRng = objSheet.get_Range("C" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                oRng.Value2 = dr["ResUnit"];
                oRng = objSheet.get_Range("D" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Convert.ToDouble(dr["ResRate"]).ToString("#,#.00");

                oRng = objSheet.get_Range("E" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Convert.ToDouble(dr["ResLead"]).ToString("#,#.00");

                oRng = objSheet.get_Range("F" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Convert.ToDouble(dr["ResLPH"]).ToString("#,#.00");

                oRng = objSheet.get_Range("G" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                double dblQty = 0;

                DataRow[] drBoqResItemAnalysis;
                // A Machinery resource with no analysis rows in table 1 skips this loop, so dblQty
                // stays 0.
                drBoqResItemAnalysis = FilterBoq.dsProj.Tables[1].Select("ResId='" + dr["ResId"].ToString().Trim() + "'");
                foreach (DataRow drBRA in drBoqResItemAnalysis)
                {
                    DataRow[] drBoqItemDetail;
                    drBoqItemDetail = FilterBoq.dsProj.Tables[0].Select("BoqId='" + drBRA["BoqId"].ToString().Trim() + "'");
                    DataRow drBID;
                    drBID = drBoqItemDetail[0];
                    dblQty = dblQty + (Convert.ToDouble(drBID["Quantity"]) * Convert.ToDouble(drBRA["NormsQty"]) / Convert.ToDouble(drBID["RAQty"]));
                }
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Math.Round(dblQty, 2).ToString("#,#.00");

                Row++;
            }

            dvResource = FilterBoq.dsProj.Tables[2].DefaultView;
            dvResource.Sort = "ResItem Asc";
            // The filter value here is lowercase 'material'. Whether it matches rows stored as
            // 'Material' depends on the DataTable's CaseSensitive setting.
            dvResource.RowFilter = "ResCat='material'";

            oRng = objSheet.get_Range("A" + Row.ToString(), "G" + Row.ToString());
            oRng.Merge(7);
            oRng.Select();
            oRng.Font.ColorIndex = 11;
            oRng.Interior.ColorIndex = 15;
            oRng.Font.Bold = true;
            oRng.Font.Name = "Arial";
            oRng.Font.Size = 8;
            oRng.WrapText = true;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            oRng.Value2 = "Material";

            Row++;
            cnt = 0;
            maxCount = dvResource.Count;
            foreach (DataRowView dr in dvResource)
            {
                // With 8 Material rows, cnt 4 gives 400/8 = 50, then 50/8 = 6, so 93 is reported.
                // The last row reports 87 + 12 = 99, so this method never reports 100.
                cnt++;
                // Material fills the 87–99 band.
                worker.ReportProgress(87 + Convert.ToInt16((cnt * 100 / maxCount) / 8));
                oRng = objSheet.get_Range("A" + Row.ToString(), "F" + Row.ToString());
                oRng.Select();
                oRng.WrapText = true;
                oRng.Font.Bold = false;
                oRng.Font.Size = 8;
                oRng.VerticalAlignment = XlVAlign.xlVAlignTop;
                oRng.Font.Name = "Arial";

                oRng = objSheet.get_Range("A" + Row.ToString());
                oRng.Value2 = dr["ResItem"];
                oRng = objSheet.get_Range("B" + Row.ToString());
                oRng.Value2 = dr["MakeOrBrand"];
                oRng = objSheet.get_Range("C" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                oRng.Value2 = dr["ResUnit"];
                oRng = objSheet.get_Range("D" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Convert.ToDouble(dr["ResRate"]).ToString("#,#.00");

                oRng = objSheet.get_Range("E" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Convert.ToDouble(dr["ResLead"]).ToString("#,#.00");

                oRng = objSheet.get_Range("F" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Convert.ToDouble(dr["ResLPH"]).ToString("#,#.00");

                oRng = objSheet.get_Range("G" + Row.ToString());
                oRng.Cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
                double dblQty = 0;

                DataRow[] drBoqResItemAnalysis;
                // Material quantities follow the same links from table 1 to table 0. A resource
                // that no analysis row uses keeps dblQty at 0.
                drBoqResItemAnalysis = FilterBoq.dsProj.Tables[1].Select("ResId='" + dr["ResId"].ToString().Trim() + "'");
                foreach (DataRow drBRA in drBoqResItemAnalysis)
                {
                    DataRow[] drBoqItemDetail;
                    drBoqItemDetail = FilterBoq.dsProj.Tables[0].Select("BoqId='" + drBRA["BoqId"].ToString().Trim() + "'");
                    DataRow drBID;
                    drBID = drBoqItemDetail[0];
                    dblQty = dblQty + (Convert.ToDouble(drBID["Quantity"]) * Convert.ToDouble(drBRA["NormsQty"]) / Convert.ToDouble(drBID["RAQty"]));
                }
                oRng.NumberFormat = "#,#0.00";
                oRng.Value2 = Math.Round(dblQty, 2).ToString("#,#.00");

                Row++;
            }

            // Page setup is applied after all rows exist: landscape, centred horizontally, margins
            // in points (left 25, others 10).
            objSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
            objSheet.PageSetup.CenterHorizontally = true;
            objSheet.PageSetup.LeftMargin = 25;
            objSheet.PageSetup.BottomMargin = 10;
            objSheet.PageSetup.TopMargin = 10;
            objSheet.PageSetup.RightMargin = 10;
            // Showing Excel is the last step. If it fails, the message goes to iMsgBox and the
            // exception is not rethrown to the worker.
            try
            {
                objExcelApp.Visible = true;
            }
            catch (Exception ex)
            {
                iMsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Builds the "Indirect Costs" sheet, with headers A–H and the contract amount and duration
        /// in row 3. WriteReport then fills it, starting after cntRow, and Excel is shown.
        /// </summary>
        protected internal void Budget()
        {
            // Each call opens a separate Excel instance and a one-sheet workbook, like the
            // resource report. Unlike it, this runs on the calling thread and reports no progress.
            Excel.Application objExcelApp = new Excel.Application();
            Excel._Workbook objBook;
            Excel._Worksheet objSheet;
            Excel.Workbooks objBooks;
            Excel.Sheets objSheets;
            if (objExcelApp == null) iMsgBox("Excel could't started");


            objBooks = objExcelApp.Workbooks;
            objBook = objBooks.Add(XlWBATemplate.xlWBATWorksheet);
            objSheets = objBook.Worksheets;
            objSheet = (Excel._Worksheet)objSheets.get_Item(1);
            if (objSheet == null)
            {
                iMsgBox("ERROR: worksheet == null");
            }
            objSheet.Name = "Indirect Costs";
            // rg is not declared in this method; it is a class member, so the last range assigned
            // here outlives the call.
            rg = objSheet.get_Range("A1", "H1");
            rg.Merge(10);
            rg.Select();
            rg.Font.Bold = true;
            rg.Font.Name = "Arial";
            rg.Font.Size = 10;
            rg.Font.Italic = true;
            rg.Font.Underline = true;
            rg.Font.ColorIndex = 3;
            rg.WrapText = true;
            rg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rg.Borders.Weight = Excel.XlBorderWeight.xlThin;
            rg.Borders.Value = 1;
            // Row 1 is given a height of 28 points so the wrapped, underlined title fits.
            rg.Cells.RowHeight = 28;
            rg.Cells.ColumnWidth = 10;

            rg = objSheet.get_Range("A1");
            rg.Value2 = "Indirect Costs";

            rg = objSheet.get_Range("A2", "H2");
            rg.Merge(10);
            rg.Select();
            rg.Font.Bold = true;
            rg.Font.Name = "Arial";
            rg.Font.Size = 15;
            rg.Font.ColorIndex = 11;
            rg.WrapText = true;
            rg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rg.Borders.Weight = Excel.XlBorderWeight.xlThin;
            rg.Borders.Value = 1;

            // The full name is assigned to the merged A2:H2 range as a whole, not only to A2, and
            // Excel keeps it in the top-left cell.
            rg.Value2 = strFullName;

            // Header row 4 is styled before row 3 is touched. The two rows are independent, so the
            // order of these blocks does not matter.
            rg = objSheet.get_Range("A4", "H4");
            rg.Select();
            rg.Font.Bold = true;
            rg.Font.Name = "Arial";
            rg.Font.Size = 8;
            rg.WrapText = true;
            rg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rg.Borders.Weight = Excel.XlBorderWeight.xlThin;
            rg.Borders.Value = 1;

            rg = objSheet.get_Range("A4");
            rg.Value2 = "Description";
            rg.Cells.ColumnWidth = 40;
            rg = objSheet.get_Range("B4");
            rg.Cells.ColumnWidth = 6;
            rg.Value2 = "Unit";
            rg = objSheet.get_Range("C4");
            rg.Cells.ColumnWidth = 10;
            rg.Value2 = "Per 10Mil";
            rg = objSheet.get_Range("D4");
            rg.Cells.ColumnWidth = 12;
            rg.Value2 = "Qty/ Cost";
            rg = objSheet.get_Range("E4");
            rg.Cells.ColumnWidth = 10;
            rg.Value2 = "Rate/ Cost";
            rg = objSheet.get_Range("F4");
            rg.Cells.ColumnWidth = 9;
            rg.Value2 = "Factor/Mo";
            rg = objSheet.get_Range("G4");
            rg.Cells.ColumnWidth = 10;
            rg.Value2 = "Amount";
            rg = objSheet.get_Range("H4");
            rg.Cells.ColumnWidth = 8;
            rg.Value2 = "%age";

            // Row 3 carries project figures rather than column headings: labels go in C3 and I3,
            // values in D3 and J3.
            rg = objSheet.get_Range("A3", "H3");
            rg.Select();
            rg.Font.Bold = true;
            rg.Font.Name = "Arial";
            rg.Font.Size = 8;
            rg.WrapText = true;
            rg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = XlHAlign.xlHAlignLeft;

            rg = objSheet.get_Range("C3");
            rg.Value2 = "Contract Amount :";
            rg = objSheet.get_Range("D3");
            rg.Value2 = ContractAmount;
            // I3 and J3 lie outside the A:H block styled just above, so the Duration label and its
            // value keep Excel's default formatting.
            rg = objSheet.get_Range("I3");
            rg.Value2 = "Duration :";
            rg = objSheet.get_Range("J3");
            rg.Value2 = Duration;
            // cntRow is class state that WriteReport reads. It is set to 4, the header row, before
            // the call, so the body is written below the headers.
            cntRow = 4;

            // objSheet is passed by ref, so WriteReport can replace the sheet reference that the
            // page setup below then uses.
            WriteReport(ref objSheet);
            objSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
            objSheet.PageSetup.CenterHorizontally = true;
            objSheet.PageSetup.LeftMargin = 30;
            objSheet.PageSetup.RightMargin = 10;
            // Nothing is saved; the user gets the sheet in the visible Excel window. Unlike the
            // resource report, an exception here is not caught and propagates to the caller.
            objExcelApp.Visible = true;
        }
    }
}
