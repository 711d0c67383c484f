/*
 * Builds a detailed rate-analysis workbook in Excel through COM interop from the three tables in
 * FilterBoq.dsProj, then leaves it open on screen. DetailRAReport treats each row of table 0 as
 * one item and joins table 1 (item-to-resource rows holding NormsQty and NormsRemarks) to table 2
 * (resource rows holding category, rate, lead, lead rate and fuel use). For each item it writes a
 * block: header lines, up to four category sections with subtotals, a total, a direct cost per
 * unit and a final rate marked up by AdminCharges, Contingency and ContProfit. The method runs on
 * a background worker, reports progress from 25 to 50, and sets the form's cursor through Invoke.
 * It also reads the form's Fuel, CurrencyLabel and strProjName.
 */
#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Security.AccessControl;
using System.Net.Mail;
using System.Media;
using System.Security.Cryptography;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
#endregion

namespace RateAnalysis
{
    public partial class RAMenu : Form
    {
        protected internal void DetailRAReport(String path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // The wait cursor stays on for the whole build and is turned off only after Excel is
            // shown. The report runs on a worker thread, so the form's cursor is set on the UI
            // thread.
            this.Invoke((MethodInvoker)delegate { this.UseWaitCursor = true; });
            // Excel started through COM stays hidden while the sheet is built. It becomes visible
            // only at the end, when Visible is set, so the user never sees the rows being written.
            Excel.Application rptApp = new Excel.ApplicationClass();
            Excel._Workbook workbook;
            Excel._Worksheet worksheet;
            Excel.Workbooks wbs;
            Excel.Sheets shs;
            Excel.Range rg;
            // One list per resource category. They are filled again for each item so that its
            // sections can be written one category at a time.
            ArrayList arLabour, arMach, arMat, arLS;
            // Quantity that the item's analysis covers. It is read from each row of table 0 and
            // later used as the divisor for the direct cost per unit.
            double RaQty = 0;
            // Rows 1 and 2 hold the sheet titles, so item blocks start at row 3. i counts
            // processed BOQ rows and boqCount is their total, used only for progress.
            int currentRow = 3, srNo = 1, i = 0, boqCount = FilterBoq.dsProj.Tables[0].Rows.Count;
            // The three markups are fractions that are added together, not compounded. For
            // example, 0.10 + 0.05 + 0.10 gives 0.25, so the final rate is the direct cost times
            // 1.25.
            double RateAddnl = AdminCharges + Contingency + ContProfit;
            if (rptApp == null)
                iMsgBox("Excel could't started");
            wbs = rptApp.Workbooks;
            // The single-worksheet template gives a workbook with exactly one sheet, and that
            // sheet is the one the report writes into.
            workbook = wbs.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            shs = workbook.Worksheets;
            // COM collections in Excel are 1-based, so index 1 is the first and only sheet.
            worksheet = (Excel._Worksheet)shs.get_Item(1);
            if (worksheet == null)
            {
                iMsgBox("ERROR: worksheet == null");
            }
            // Sheet name shown on the tab in Excel.
            worksheet.Name = "DetailedRA";
            // Row 1 is the report title, merged across the ten report columns A to J so it centers
            // over the whole table.
            rg = worksheet.get_Range("A1", "J1");
            rg.Merge(10);
            rg.Select();
            rg.Font.Bold = true;
            rg.Font.Name = "Arial";
            rg.Font.Size = 10;
            rg.Font.Italic = true;
            rg.Font.Underline = true;
            rg.Font.ColorIndex = 3;
            rg.WrapText = true;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            // RowHeight is in points. Setting it on the merged range gives row 1 a fixed height,
            // and the wrapped title has to fit inside it.
            rg.Cells.RowHeight = 28;
            rg = worksheet.get_Range("A1", Type.Missing);
            // ColumnWidth applies to the entire column, not to one cell. Column A is set again and
            // again below, and the last assignment decides the final width.
            rg.Cells.ColumnWidth = 30;
            // The currency label is written into the title so the money figures in the sheet need
            // no unit of their own.
            rg.Value2 = "Rate Analysis (costs/rates are in " + CurrencyLabel + ")";
            // Row 2 holds the project name in a larger font, also merged across A to J.
            rg = worksheet.get_Range("A2", "J2");
            rg.Merge(10);
            rg.Select();
            rg.Font.Bold = true;
            rg.Font.Name = "Arial";
            rg.Font.Size = 15;
            rg.Font.ColorIndex = 3;
            rg.WrapText = true;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rg.Cells.RowHeight = 30;
            rg = worksheet.get_Range("A2", Type.Missing);
            rg.Cells.ColumnWidth = 30;
            rg.Value2 = strProjName;
            #region Create RA Detail report
            // Each row of table 0 produces one block of rows. If table 0 is empty, the loop body
            // never runs, so boqCount is never used as a divisor and only the two title rows are
            // written.
            foreach (DataRow drRA in FilterBoq.dsProj.Tables[0].Rows)
            {
                i++;
                // Integer arithmetic maps the items to the 25 to 50 band of the progress bar. With
                // boqCount 8 and i 3: 300 / 8 = 37, 37 / 4 = 9, so 25 + 9 = 34. When i equals
                // boqCount the result is 25 + 25 = 50. Progress is reported before the item is
                // written.
                worker.ReportProgress(25 + Convert.ToInt16(i * 100 / boqCount / 4));
                // New lists for every item, so resources from the previous item cannot leak into
                // this block.
                arLabour = new ArrayList();
                arMach = new ArrayList();
                arMat = new ArrayList();
                arLS = new ArrayList();
                // Table 1 rows for this item. The BoqID is trimmed and quoted into a
                // DataTable.Select filter expression.
                DataRow[] DrBoqResources = FilterBoq.dsProj.Tables[1].Select("Boqid='" + drRA["BoqID"].ToString().Trim() + "'");
                RaQty = Convert.ToDouble(drRA["RAQty"]);
                DataRow drRes;
                DataRow[] DrResources;
                // Each link row is resolved to its resource row. A link whose ResId has no row in
                // table 2 is skipped, and so is a resource with an unrecognised category; neither
                // shows up anywhere in the block.
                foreach (DataRow dr in DrBoqResources)
                {
                    drRes = null;
                    // Only the first matching resource row is used, so duplicate ResIds in table 2
                    // do not produce duplicate lines.
                    DrResources = FilterBoq.dsProj.Tables[2].Select("ResId='" + dr["ResId"].ToString().Trim() + "'");
                    if (DrResources.Length > 0)
                        drRes = DrResources[0];
                    if (drRes != null)
                    {
                        // The category is trimmed and lower-cased before matching, so values such
                        // as " Labour" or "MATERIAL" still sort into the right list. Any other
                        // category value falls through the switch and is dropped.
                        switch (drRes["ResCat"].ToString().Trim().ToLower())
                        {
                            case "labour":
                                arLabour.Add(drRes);
                                break;
                            case "lumpsum":
                                arLS.Add(drRes);
                                break;
                            case "machinery":
                                arMach.Add(drRes);
                                break;
                            case "material":
                                arMat.Add(drRes);
                                break;
                        }
                    }
                }
                // First header row of the block: the serial number in A, the activity text in B to
                // F, and the quantity basis in H, all bold.
                rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                rg.Select();
                rg.Font.Bold = true;
                rg.Font.Name = "Arial";
                rg.Font.Size = 10;
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rg = worksheet.get_Range("A" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 30;
                // srNo counts items, not resources, and goes up once per block at the end of the
                // loop.
                rg.Value2 = "SrNo :" + srNo;
                // The activity text spans B to F and wraps, so long text grows the row height
                // instead of spilling into G and H.
                rg = worksheet.get_Range("B" + currentRow.ToString(), "F" + currentRow.ToString());
                rg.Merge(5);
                rg.WrapText = true;
                rg.Value2 = drRA["ActivityBrief"].ToString();
                rg = worksheet.get_Range("H" + currentRow.ToString(), "H" + currentRow.ToString());
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                // The DataRow indexer matches column names without regard to case when the match
                // is unambiguous, so "RaQty" here reads the same column as "RAQty" above. The raw
                // value is written as text, not rounded.
                rg.Value2 = "RateAnalysis for " + drRA["RaQty"].ToString() + " " + drRA["Unit"].ToString();
                currentRow++;
                // Description row. VerticalAlignment is assigned twice, and the later value,
                // center, is the one that stays.
                rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                rg.Select();
                rg.Font.Name = "Arial";
                rg.Font.Size = 10;
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rg.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                rg = worksheet.get_Range("A" + currentRow.ToString(), Type.Missing);
                rg.Font.Bold = true;
                // This width of 15 for column A is temporary. The column-header row of the same
                // block sets column A back to 30.
                rg.Cells.ColumnWidth = 15;
                rg.Value2 = "Description : ";
                rg = worksheet.get_Range("B" + currentRow.ToString(), Type.Missing);
                rg.Font.Bold = false;
                rg.Value2 = drRA["PriceDescription"].ToString();
                currentRow++;
                // Method row. Its text is merged across B to J and wraps, so a long method
                // description makes the row taller.
                rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                rg.Select();
                rg.Font.Name = "Arial";
                rg.Font.Size = 10;
                rg.WrapText = true;
                rg.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rg = worksheet.get_Range("A" + currentRow.ToString(), Type.Missing);
                rg.Font.Bold = true;
                rg.Cells.ColumnWidth = 15;
                rg.Value2 = "Method      : ";
                rg.WrapText = true;
                rg = worksheet.get_Range("B" + currentRow.ToString(), "J" + currentRow.ToString());
                rg.Merge(9);
                rg.WrapText = true;
                rg.Value2 = drRA["Method"].ToString();
                currentRow++;
                // Column-header row with thin borders. The widths set here are the same ones
                // repeated on every resource line, so they become the final widths of columns B to
                // J.
                rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                rg.Select();
                rg.Font.Name = "Arial";
                rg.Font.Bold = true;
                rg.Font.Size = 8;
                rg.WrapText = true;
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rg.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                rg.Borders.Weight = 1;
                rg = worksheet.get_Range("A" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 30;
                rg.Value2 = "Item";
                rg = worksheet.get_Range("B" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 5;
                rg.Value2 = "Unit";
                rg = worksheet.get_Range("C" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 8;
                rg.Value2 = "Quantity";
                rg = worksheet.get_Range("D" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 8;
                rg.Value2 = "Rate/Unit";
                rg = worksheet.get_Range("E" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 10;
                rg.Value2 = "CarriageRate";
                rg = worksheet.get_Range("F" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 8;
                // The run of spaces is there so the header wraps, putting "(Km)" on its own line
                // under the word Lead.
                rg.Value2 = "Lead        (Km)";
                rg = worksheet.get_Range("G" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 12;
                rg.Value2 = "Kpl/Lph (Ltr/hr)";
                rg = worksheet.get_Range("H" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 8;
                rg.Value2 = "FuelCost";
                rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 8;
                rg.Value2 = "TotalCost";
                rg = worksheet.get_Range("J" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 20;
                rg.Value2 = "Remarks";
                currentRow++;
                // Four category subtotals plus TotalCostEquiv, the item total that every category
                // adds into. All of them reset for each item.
                double TotalCostLB = 0, TotalCostML = 0, TotalCostMT = 0, TotalCostLS = 0, TotalCostEquiv = 0;
                #region Write LABOUR Records
                // The Labour section, like every section, is written only when its list is
                // non-empty. It has a merged caption row, one line per resource, and a subtotal
                // row. Sections appear in the order Labour, LumpSum, Machinery, Material.
                if (arLabour.Count > 0)
                {
                    rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                    rg.Select();
                    rg.Merge(10);
                    rg.Font.Bold = true;
                    rg.Borders.Weight = 1;
                    rg.Font.Name = "Arial";
                    rg.Font.Size = 8;
                    rg.WrapText = true;
                    rg.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    rg.Value2 = "Labour";
                    currentRow++;
                    // Resources come out in the order their link rows appeared in table 1.
                    foreach (DataRow drL in arLabour)
                    {
                        // The link row is looked up again so that NormsQty and NormsRemarks come
                        // from this item's own norms. If a ResId is linked twice to the same item,
                        // it appears on two lines, and both lines use the first matching link row.
                        DataRow[] drBoqResource = FilterBoq.dsProj.Tables[1].Select("Boqid='" + drRA["BoqID"].ToString().Trim() + "' and ResId='" + drL["ResId"].ToString().Trim() + "'");
                        DataRow drRFinal = drBoqResource[0];
                        rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                        rg.Select();
                        rg.Font.Name = "Arial";
                        rg.Font.Bold = false;
                        rg.Font.Size = 8;
                        rg.WrapText = true;
                        rg.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        rg = worksheet.get_Range("A" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 30;
                        rg.Value2 = drL["ResItem"].ToString();
                        rg = worksheet.get_Range("B" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 5;
                        rg.Value2 = drL["ResUnit"].ToString();
                        rg = worksheet.get_Range("C" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        // The cell's number format and the text written into it are separate
                        // settings. The .NET format "#,#.00" uses the current culture's separators
                        // and drops the leading zero below 1, so 0.5 is written as ".50" and
                        // 1234.5 as "1,234.50".
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(Convert.ToDouble(drRFinal["NormsQty"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("D" + currentRow.ToString(), Type.Missing);
                        rg.NumberFormat = "#,#0.00";
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drL["ResRate"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("E" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 10;
                        rg.NumberFormat = "#,#0.00";
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drL["ResLeadRate"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("F" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.NumberFormat = "#,#0.000";
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        // The lead distance is shown to three decimals, while every other figure
                        // is shown to two.
                        rg.Value2 = Math.Round(Convert.ToDouble(drL["ResLead"]), 3).ToString("#,#.000");
                        rg = worksheet.get_Range("G" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 12;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(Convert.ToDouble(drL["ResLPH"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("H" + currentRow.ToString(), Type.Missing);
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Cells.ColumnWidth = 8;
                        // Fuel cost is quantity times consumption per hour times the form's Fuel
                        // price. For example, NormsQty 2, ResLPH 4 and Fuel 50 give 2 × 4 × 50 =
                        // 400.
                        double ResFuel = Convert.ToDouble(drRFinal["NormsQty"]) * Convert.ToDouble(drL["ResLPH"]) * Fuel;
                        double ResLeadTotal = Convert.ToDouble(drL["ResLead"]) * Convert.ToDouble(drL["ResLeadRate"]);
                        // Line cost is fuel plus quantity times (lead distance × lead rate + unit
                        // rate). Continuing the example with ResLead 5, ResLeadRate 3 and ResRate
                        // 100: lead total 15, so 400 + 2 × (15 + 100) = 630.
                        double TotalCost2 = (ResFuel + (Convert.ToDouble(drRFinal["NormsQty"]) * (ResLeadTotal + Convert.ToDouble(drL["ResRate"]))));
                        // Each line is rounded to two decimals before it is added. This keeps the
                        // subtotal and the item total equal to the sum of the figures shown on the
                        // lines.
                        TotalCostEquiv += Math.Round(TotalCost2, 2);
                        TotalCostLB += Math.Round(TotalCost2, 2);
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(ResFuel, 2).ToString("#,#.00");

                        rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(TotalCost2, 2).ToString("#,#.00");
                        rg = worksheet.get_Range("J" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 20;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        // The remarks come from the item's link row, not from the resource row, so
                        // the same resource can carry different notes for different items.
                        rg.Value2 = drRFinal["NormsRemarks"].ToString();
                        currentRow++;
                    }
                    rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                    rg.Select();
                    rg.Font.Bold = true;
                    rg.Font.Name = "Arial";
                    rg.Font.Size = 8;
                    rg.WrapText = true;
                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    // The caption spans G and H so it lines up just left of the figure in I.
                    rg = worksheet.get_Range("G" + currentRow.ToString(), "H" + currentRow.ToString());
                    rg.Cells.ColumnWidth = 8;
                    rg.WrapText = true;
                    rg.Font.Bold = true;
                    rg.Merge(2);
                    rg.Value2 = "Labour Total...";
                    rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                    rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    rg.WrapText = true;
                    rg.Font.Bold = false;
                    rg.Borders.Weight = 1;
                    rg.Cells.ColumnWidth = 8;
                    rg.NumberFormat = "#,#0.00";
                    // Rounding again only affects formatting, because every addend was already
                    // rounded to two decimals.
                    rg.Value2 = Math.Round(TotalCostLB, 2).ToString("#,#.00");
                    currentRow++;
                }
                #endregion
                #region Write LUMPSUM Records
                // The LumpSum section uses the same layout and the same cost formula as Labour.
                // Its lines add into TotalCostLS and into the item total.
                if (arLS.Count > 0)
                {
                    rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                    rg.Merge(10);
                    rg.Select();
                    rg.Font.Bold = true;
                    rg.Borders.Weight = 1;
                    rg.Font.Name = "Arial";
                    rg.Font.Size = 8;
                    rg.WrapText = true;
                    rg.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    rg.Value2 = "LumpSum";
                    currentRow++;
                    foreach (DataRow drLS in arLS)
                    {
                        // Same re-lookup of this item's link row as in the Labour section. It
                        // supplies the quantity and remarks for the lump-sum line.
                        DataRow[] drBoqResource = FilterBoq.dsProj.Tables[1].Select("Boqid='" + drRA["BoqID"].ToString().Trim() + "' and ResId='" + drLS["ResId"].ToString().Trim() + "'");
                        DataRow drRFinal = drBoqResource[0];
                        rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                        rg.Select();
                        rg.Font.Name = "Arial";
                        rg.Font.Bold = false;
                        rg.Font.Size = 8;
                        rg.WrapText = true;
                        rg.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        rg = worksheet.get_Range("A" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 30;
                        rg.Value2 = drLS["ResItem"].ToString();
                        rg = worksheet.get_Range("B" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 5;
                        rg.Value2 = drLS["ResUnit"].ToString();
                        rg = worksheet.get_Range("C" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(Convert.ToDouble(drRFinal["NormsQty"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("D" + currentRow.ToString(), Type.Missing);
                        rg.NumberFormat = "#,#0.00";
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drLS["ResRate"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("E" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 10;
                        rg.NumberFormat = "#,#0.00";
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drLS["ResLeadRate"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("F" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.NumberFormat = "#,#0.000";
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drLS["ResLead"]), 3).ToString("#,#.000");
                        rg = worksheet.get_Range("G" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 12;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(Convert.ToDouble(drLS["ResLPH"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("H" + currentRow.ToString(), Type.Missing);
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Cells.ColumnWidth = 8;
                        // The fuel term is computed here as well, so a lump-sum resource with
                        // non-zero ResLPH still picks up a fuel cost.
                        double ResFuel = Convert.ToDouble(drRFinal["NormsQty"]) * Convert.ToDouble(drLS["ResLPH"]) * Fuel;
                        double ResLeadTotal = Convert.ToDouble(drLS["ResLead"]) * Convert.ToDouble(drLS["ResLeadRate"]);
                        double TotalCost2 = (ResFuel + (Convert.ToDouble(drRFinal["NormsQty"]) * (ResLeadTotal + Convert.ToDouble(drLS["ResRate"]))));
                        TotalCostEquiv += Math.Round(TotalCost2, 2);
                        // Adds into both the LumpSum subtotal and the item total, using the same
                        // two-decimal rounding as the other sections.
                        TotalCostLS += Math.Round(TotalCost2, 2);
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(ResFuel, 2).ToString("#,#.00");
                        rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(TotalCost2, 2).ToString("#,#.00");
                        rg = worksheet.get_Range("J" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 20;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        rg.Value2 = drRFinal["NormsRemarks"].ToString();
                        currentRow++;
                    }
                    rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                    rg.Select();
                    rg.Font.Bold = true;
                    rg.Font.Name = "Arial";
                    rg.Font.Size = 8;
                    rg.WrapText = true;
                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    rg = worksheet.get_Range("G" + currentRow.ToString(), "H" + currentRow.ToString());
                    rg.Cells.ColumnWidth = 8;
                    rg.Merge(2);
                    rg.Font.Bold = true;
                    rg.Value2 = "LumpSum Total...";
                    rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                    rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    rg.Font.Bold = false;
                    rg.Borders.Weight = 1;
                    rg.Cells.ColumnWidth = 8;
                    rg.NumberFormat = "#,#0.00";
                    // LumpSum subtotal, written in the same place and format as the Labour
                    // subtotal.
                    rg.Value2 = Math.Round(TotalCostLS, 2).ToString("#,#.00");
                    currentRow++;
                }
                #endregion
                #region Write MACHINERY Records
                // The Machinery section also uses the shared layout and formula. Unlike the other
                // caption rows, this one sets no vertical alignment.
                if (arMach.Count > 0)
                {
                    rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                    rg.Merge(10);
                    rg.Select();
                    rg.Borders.Weight = 1;
                    rg.Font.Bold = true;
                    rg.Font.Name = "Arial";
                    rg.Font.Size = 8;
                    rg.WrapText = true;
                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    rg.Value2 = "Machinery";
                    currentRow++;
                    foreach (DataRow drM in arMach)
                    {
                        // Link row for this machine, looked up against the current item's BoqID.
                        DataRow[] drBoqResource = FilterBoq.dsProj.Tables[1].Select("Boqid='" + drRA["BoqID"].ToString().Trim() + "' and ResId='" + drM["ResId"].ToString().Trim() + "'");
                        DataRow drRFinal = drBoqResource[0];
                        rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                        rg.Select();
                        rg.Font.Name = "Arial";
                        rg.Font.Bold = false;
                        rg.Font.Size = 8;
                        rg.WrapText = true;
                        rg.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        rg = worksheet.get_Range("A" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 30;
                        rg.Value2 = drM["ResItem"].ToString();
                        rg = worksheet.get_Range("B" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 5;
                        rg.Value2 = drM["ResUnit"].ToString();
                        rg = worksheet.get_Range("C" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(Convert.ToDouble(drRFinal["NormsQty"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("D" + currentRow.ToString(), Type.Missing);
                        rg.NumberFormat = "#,#0.00";
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drM["ResRate"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("E" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 10;
                        rg.NumberFormat = "#,#0.00";
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drM["ResLeadRate"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("F" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.NumberFormat = "#,#0.000";
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drM["ResLead"]), 3).ToString("#,#.000");
                        rg = worksheet.get_Range("G" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 12;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(Convert.ToDouble(drM["ResLPH"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("H" + currentRow.ToString(), Type.Missing);
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Cells.ColumnWidth = 8;
                        // For machinery, the fuel term is usually where consumption per hour and
                        // the Fuel price matter most. For example, NormsQty 3, ResLPH 10 and Fuel
                        // 2 give a fuel cost of 60.
                        double ResFuel = Convert.ToDouble(drRFinal["NormsQty"]) * Convert.ToDouble(drM["ResLPH"]) * Fuel;
                        double ResLeadTotal = Convert.ToDouble(drM["ResLead"]) * Convert.ToDouble(drM["ResLeadRate"]);
                        double TotalCost2 = (ResFuel + (Convert.ToDouble(drRFinal["NormsQty"]) * (ResLeadTotal + Convert.ToDouble(drM["ResRate"]))));
                        TotalCostEquiv += Math.Round(TotalCost2, 2);
                        // Adds into the Machinery subtotal and the item total.
                        TotalCostML += Math.Round(TotalCost2, 2);
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(ResFuel, 2).ToString("#,#.00");
                        rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(TotalCost2, 2).ToString("#,#.00");
                        rg = worksheet.get_Range("J" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 20;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        rg.Value2 = drRFinal["NormsRemarks"].ToString();
                        currentRow++;
                    }
                    rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                    rg.Select();
                    rg.Font.Bold = true;
                    rg.Font.Name = "Arial";
                    rg.Font.Size = 8;
                    rg.WrapText = true;
                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    rg = worksheet.get_Range("G" + currentRow.ToString(), "H" + currentRow.ToString());
                    rg.Cells.ColumnWidth = 8;
                    rg.Merge(2);
                    rg.Font.Bold = true;
                    rg.Value2 = "Machinery Total...";
                    rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                    rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    rg.Font.Bold = false;
                    rg.Borders.Weight = 1;
                    rg.Cells.ColumnWidth = 8;
                    rg.NumberFormat = "#,#0.00";
                    rg.Value2 = Math.Round(TotalCostML, 2).ToString("#,#.00");
                    currentRow++;
                }
                #endregion
                #region Write Material Records
                // The Material section is the last category written before the item totals. It
                // follows the same layout and formula.
                if (arMat.Count > 0)
                {
                    rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                    rg.Select();
                    rg.Borders.Weight = 1;
                    rg.Merge(10);
                    rg.Font.Bold = true;
                    rg.Font.Name = "Arial";
                    rg.Font.Size = 8;
                    rg.WrapText = true;
                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    rg.Value2 = "Material";
                    currentRow++;
                    foreach (DataRow drMat in arMat)
                    {
                        // Link row for this material; its NormsQty is the quantity consumed for
                        // the item.
                        DataRow[] drBoqResource = FilterBoq.dsProj.Tables[1].Select("Boqid='" + drRA["BoqID"].ToString().Trim() + "' and ResId='" + drMat["ResId"].ToString().Trim() + "'");
                        DataRow drRFinal = drBoqResource[0];
                        rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                        rg.Select();
                        rg.Font.Name = "Arial";
                        rg.Font.Bold = false;
                        rg.Font.Size = 8;
                        rg.WrapText = true;
                        rg.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        rg = worksheet.get_Range("A" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 30;
                        rg.Value2 = drMat["ResItem"].ToString();
                        rg = worksheet.get_Range("B" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 5;
                        rg.Value2 = drMat["ResUnit"].ToString();
                        rg = worksheet.get_Range("C" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(Convert.ToDouble(drRFinal["NormsQty"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("D" + currentRow.ToString(), Type.Missing);
                        rg.NumberFormat = "#,#0.00";
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drMat["ResRate"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("E" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 10;
                        rg.NumberFormat = "#,#0.00";
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drMat["ResLeadRate"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("F" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.NumberFormat = "#,#0.000";
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Value2 = Math.Round(Convert.ToDouble(drMat["ResLead"]), 3).ToString("#,#.000");
                        rg = worksheet.get_Range("G" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 12;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(Convert.ToDouble(drMat["ResLPH"]), 2).ToString("#,#.00");
                        rg = worksheet.get_Range("H" + currentRow.ToString(), Type.Missing);
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.Cells.ColumnWidth = 8;
                        // The same fuel term applies to materials, so a material with ResLPH left
                        // at zero adds no fuel cost.
                        double ResFuel = Convert.ToDouble(drRFinal["NormsQty"]) * Convert.ToDouble(drMat["ResLPH"]) * Fuel;
                        double ResLeadTotal = Convert.ToDouble(drMat["ResLead"]) * Convert.ToDouble(drMat["ResLeadRate"]);
                        double TotalCost2 = (ResFuel + (Convert.ToDouble(drRFinal["NormsQty"]) * (ResLeadTotal + Convert.ToDouble(drMat["ResRate"]))));
                        TotalCostEquiv += Math.Round(TotalCost2, 2);
                        // Adds into the Material subtotal and the item total.
                        TotalCostMT += Math.Round(TotalCost2, 2);
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(ResFuel, 2).ToString("#,#.00");

                        rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 8;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        rg.NumberFormat = "#,#0.00";
                        rg.Value2 = Math.Round(TotalCost2, 2).ToString("#,#.00");
                        rg = worksheet.get_Range("J" + currentRow.ToString(), Type.Missing);
                        rg.Cells.ColumnWidth = 20;
                        rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        rg.Value2 = drRFinal["NormsRemarks"].ToString();
                        currentRow++;
                    }
                    rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                    rg.Select();
                    rg.Font.Bold = true;
                    rg.Font.Name = "Arial";
                    rg.Font.Size = 8;
                    rg.WrapText = true;
                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    rg = worksheet.get_Range("G" + currentRow.ToString(), "H" + currentRow.ToString());
                    rg.Cells.ColumnWidth = 8;
                    rg.Font.Bold = true;
                    rg.Merge(2);
                    rg.Value2 = "Material Total...";
                    rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                    rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    rg.Font.Bold = false;
                    rg.Borders.Weight = 1;
                    rg.Cells.ColumnWidth = 8;
                    rg.NumberFormat = "#,#0.00";
                    rg.Value2 = Math.Round(TotalCostMT, 2).ToString("#,#.00");
                    currentRow++;
                }
                #endregion
                // Item total row. Unlike the subtotal captions, its caption sits in H alone and is
                // not merged with G.
                rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                rg.Select();
                rg.Font.Bold = true;
                rg.Font.Name = "Arial";
                rg.Font.Size = 8;
                rg.WrapText = true;
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rg = worksheet.get_Range("H" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 8;
                rg.Font.Bold = true;
                rg.Value2 = "Total...";
                rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                rg.Font.Bold = false;
                rg.Borders.Weight = 1;
                rg.Cells.ColumnWidth = 8;
                rg.NumberFormat = "#,#0.00";
                // TotalCostEquiv is the sum of the already-rounded line costs from all four
                // sections. It is written even when every section was empty, in which case it
                // shows ".00".
                rg.Value2 = Math.Round(TotalCostEquiv, 2).ToString("#,#.00");
                currentRow++;
                // write Direct Cost/Unit
                double directCostUnit = TotalCostEquiv / RaQty;
                rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                rg.Select();
                rg.Font.Bold = true;
                rg.Font.Name = "Arial";
                rg.Font.Size = 8;
                rg.WrapText = true;
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                // The direct-cost caption is merged over G and H like the subtotal captions.
                rg = worksheet.get_Range("G" + currentRow.ToString(), "H" + currentRow.ToString());
                rg.Merge(2);
                rg.Cells.ColumnWidth = 8;
                rg.Font.Bold = true;
                rg.Value2 = "Direct Cost/Unit...";
                rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 8;
                rg.Borders.Weight = 1;
                rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                rg.NumberFormat = "#,#0.00";
                rg.Font.Bold = false;
                // The value is the item total divided by RaQty; for example, 630 / 10 = 63.00.
                // With a RaQty of zero, double division gives infinity, or NaN when the total is
                // also zero, and that result is formatted and written as it is.
                rg.Value2 = Math.Round(directCostUnit, 2).ToString("#,#.00");
                currentRow++;
                // write Rate
                rg = worksheet.get_Range("A" + currentRow.ToString(), "J" + currentRow.ToString());
                rg.Select();
                rg.Font.Bold = true;
                rg.Font.Name = "Arial";
                rg.Font.Size = 8;
                rg.WrapText = true;
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                // The markup caption spans A to G in a smaller font. The fractions are multiplied
                // by 100 for display, so 0.1 is shown as 10%.
                rg = worksheet.get_Range("A" + currentRow.ToString(), "G" + currentRow.ToString());
                rg.Font.Size = 7;
                rg.Merge(7);
                rg.Font.Bold = false;
                rg.Value2 = "Site Overheads @ " + (AdminCharges * 100) + "%   Contingencis @ " + (Contingency * 100) + "%   Operating Profit @ " + (ContProfit * 100) + "%";
                rg = worksheet.get_Range("H" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 8;
                rg.Font.Bold = true;
                // Caption for the final rate, carrying the same currency label as the title.
                rg.Value2 = "Rate (" + CurrencyLabel + ")";
                rg = worksheet.get_Range("I" + currentRow.ToString(), Type.Missing);
                rg.Cells.ColumnWidth = 8;
                rg.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                rg.Borders.Weight = 1;
                rg.NumberFormat = "#,#0.00";
                // Equal to the direct cost times (1 + the summed markups). For example, 63 × 0.25
                // + 63 = 78.75.
                double rt = directCostUnit * RateAddnl + directCostUnit;
                // There is no Math.Round here. The "#,#.00" format still rounds the text to two
                // decimals.
                rg.Value2 = rt.ToString("#,#.00");
                rg = worksheet.get_Range("J" + currentRow.ToString(), Type.Missing);
                rg.Font.Bold = false;
                rg.Cells.ColumnWidth = 20;
                // The unit from table 0 says what quantity the final rate is for.
                rg.Value2 = "Per " + drRA["Unit"].ToString();
                currentRow++;
                rg = worksheet.get_Range("B" + currentRow.ToString(), "D" + currentRow.ToString());
                // Combined with the increment just before it, the next item's block starts after
                // three blank rows below this rate row.
                currentRow += 3;
                // Next block's serial number.
                srNo++;
            }
            #endregion
            // Page setup is applied once, after all rows are written, and covers the whole sheet.
            worksheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            worksheet.PageSetup.CenterHorizontally = true;
            // PageSetup margins are measured in points. The left margin is wider than the other
            // three.
            worksheet.PageSetup.LeftMargin = 25;
            worksheet.PageSetup.BottomMargin = 10;
            worksheet.PageSetup.TopMargin = 10;
            worksheet.PageSetup.RightMargin = 10;
            try
            {
                // Making Excel visible hands the open, unsaved workbook to the user. Nothing here
                // saves or closes it.
                rptApp.Visible = true;
            }
            catch (Exception ex)
            {
                // If showing Excel fails, the error text is reported through iMsgBox, and the
                // method still goes on to restore the cursor.
                iMsgBox(ex.Message);
            }
            // Back on the UI thread, the wait cursor is cleared once the report has been handed to
            // Excel.
            this.Invoke((MethodInvoker)delegate { this.UseWaitCursor = false; });
        }
    }
}
