// Stand-in for Microsoft Excel's COM interop (Microsoft.Office.Interop.Excel, plus the
// Microsoft.Office.Core enums the charts use): a plain replacement, not the real library;
// workbooks live in ClosedXML. Formatting, page setup and charts are accepted; styles map to
// ClosedXML only where one line does it, and charts are not drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace Microsoft.Office.Core
{
    public enum MsoGradientStyle { msoGradientFromCorner }
    public enum MsoTriState { msoTrue }
    public enum MsoPresetTexture { msoTextureNewsprint }
}

namespace Microsoft.Office.Interop.Excel
{
    using Microsoft.Office.Core;

    public enum XlHAlign { xlHAlignCenter, xlHAlignLeft, xlHAlignRight }
    public enum XlVAlign { xlVAlignCenter, xlVAlignTop }
    public enum XlBorderWeight { xlHairline, xlThin }
    public enum XlWBATemplate { xlWBATWorksheet }
    public enum XlPageOrientation { xlLandscape }
    public enum XlChartType { xlLineMarkers }
    public enum XlRowCol { xlRows }
    public enum XlChartLocation { xlLocationAsNewSheet }
    public enum XlLegendPosition { xlLegendPositionBottom }
    public enum XlLineStyle { xlContinuous }
    public enum XlSaveAsAccessMode { xlExclusive }
    public enum XlFileFormat { xlWorkbookNormal }

    // Excel itself: creating one shows nothing. Setting Visible to true stands for the user
    // reading the report: every open workbook is saved as "<first sheet>.xlsx" in the current
    // directory and the path is printed.
    public class Application
    {
        readonly Workbooks books = new Workbooks();
        bool visible;

        public Workbooks Workbooks { get { return books; } }
        public Workbook ActiveWorkbook { get { return books.open.LastOrDefault(); } }
        public object ActiveSheet { get { return ActiveWorkbook == null ? null : ActiveWorkbook.Active; } }
        public Charts Charts { get { return new Charts(this); } }
        public Chart ActiveChart { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value)
                    return;
                foreach (Workbook wb in books.open)
                {
                    string path = Path.GetFullPath(wb.book.Worksheet(1).Name + ".xlsx");
                    wb.SaveAs(path);
                    Console.WriteLine(path);
                }
            }
        }

        public void Quit()
        {
            // Disposes every workbook unsaved and without a prompt, where Excel asks about changed
            // workbooks unless alerts are turned off.
            books.Close();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        internal readonly List<Workbook> open = new List<Workbook>();

        public Workbook Add(object Template)
        {
            // Template is not read: the book always has one sheet, Sheet1, which matches Excel
            // only for xlWBATWorksheet.
            var book = new XLWorkbook();
            book.Worksheets.Add("Sheet1");
            return Keep(book);
        }

        // An .xlsx (a zip, "PK") is read by ClosedXML; any other file is read as tab-separated
        // text into one sheet named after the file. ReadOnly, passwords and the rest are ignored.
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            byte[] data = File.ReadAllBytes(Filename);
            if (data.Length > 1 && data[0] == 'P' && data[1] == 'K')
                return Keep(new XLWorkbook(new MemoryStream(data)));
            // Excel itself opens these binary workbooks, but this stub throws.
            if (data.Length > 3 && data[0] == 0xD0 && data[1] == 0xCF && data[2] == 0x11 && data[3] == 0xE0)
                throw new NotSupportedException("'" + Filename + "' is a binary .xls workbook; only .xlsx or tab-separated text can be opened.");
            string name = Path.GetFileNameWithoutExtension(Filename.Substring(Filename.LastIndexOfAny(new[] { '/', '\\' }) + 1));
            var book = new XLWorkbook();
            IXLWorksheet ws = book.Worksheets.Add(name.Length > 31 ? name.Substring(0, 31) : name);
            string[] lines = File.ReadAllLines(Filename);
            for (int r = 0; r < lines.Length; r++)
            {
                string[] fields = lines[r].Split('\t');
                for (int c = 0; c < fields.Length; c++)
                    Range.Put(ws.Cell(r + 1, c + 1), fields[c]);
            }
            return Keep(book);
        }

        public void Close()
        {
            foreach (Workbook wb in open)
                wb.book.Dispose();
            open.Clear();
        }

        Workbook Keep(XLWorkbook book)
        {
            var wb = new Workbook(book);
            open.Add(wb);
            return wb;
        }
    }

    public class _Workbook
    {
        internal readonly XLWorkbook book;

        internal _Workbook(XLWorkbook book)
        {
            this.book = book;
        }

        public Sheets Worksheets { get { return new Sheets(book); } }

        internal Worksheet Active
        {
            get { return new Worksheet(book.Worksheets.FirstOrDefault(w => w.TabActive) ?? book.Worksheet(1)); }
        }

        // Written through a stream, so the name is kept whatever its extension; the format is xlsx.
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, object AccessMode = null, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            // Password, WriteResPassword and AccessMode are ignored, so the file is never
            // protected as Excel would protect it.
            var ms = new MemoryStream();
            book.SaveAs(ms, false, true);
            File.WriteAllBytes(Filename.ToString(), ms.ToArray());
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(XLWorkbook book) : base(book)
        {
        }
    }

    public class Sheets
    {
        readonly XLWorkbook book;

        internal Sheets(XLWorkbook book)
        {
            this.book = book;
        }

        // Index is 1-based, or the sheet name.
        public object get_Item(object Index)
        {
            return new Worksheet(Index is string ? book.Worksheet((string)Index) : book.Worksheet(Convert.ToInt32(Index)));
        }

        [IndexerName("_Default")]
        public object this[object Index] { get { return get_Item(Index); } }
    }

    public class _Worksheet
    {
        internal readonly IXLWorksheet ws;

        internal _Worksheet(IXLWorksheet ws)
        {
            this.ws = ws;
        }

        public string Name { get { return ws.Name; } set { ws.Name = value; } }
        public PageSetup PageSetup { get { return new PageSetup(ws); } }
        public Range Cells { get { return new Range(ws.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber)); } }
        /// <summary>
        /// Because Columns is the whole sheet, Columns.Count here counts cells, whereas Excel's
        /// gives the number of columns.
        /// </summary>
        public Range Columns { get { return Cells; } }
        public Range Rows { get { return Cells.Rows; } }

        // Makes this the workbook's active sheet (ActiveSheet).
        public void Activate()
        {
            ws.SetTabActive();
        }

        // Cell1 and Cell2 are addresses ("A1", "A1:C3") or ranges; the result spans both.
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            IXLRange a = Area(Cell1), b = Cell2 == null || Cell2 is System.Reflection.Missing ? a : Area(Cell2);
            return new Range(ws.Range(a.RangeAddress.FirstAddress, b.RangeAddress.LastAddress));
        }

        IXLRange Area(object cell)
        {
            return cell is Range ? ((Range)cell).r : ws.Range(cell.ToString());
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(IXLWorksheet ws) : base(ws)
        {
        }
    }

    public class Range
    {
        internal readonly IXLRange r;
        readonly bool rows;

        internal Range(IXLRange r, bool rows = false)
        {
            this.r = r;
            this.rows = rows;
        }

        // Whole columns and the whole sheet are styled through the sheet's columns.
        IXLStyle Style
        {
            get
            {
                if (r.RowCount() < XLHelper.MaxRowNumber)
                    return r.Style;
                if (r.ColumnCount() == XLHelper.MaxColumnNumber)
                    return r.Worksheet.Style;
                return r.Worksheet.Columns(r.RangeAddress.FirstAddress.ColumnNumber, r.RangeAddress.LastAddress.ColumnNumber).Style;
            }
        }

        public Range this[int row, int column] { get { return new Range(r.Cell(row, column).AsRange()); } }
        public Range Cells { get { return this; } }
        public Range Rows { get { return new Range(r, true); } }
        public Range EntireColumn
        {
            get { return new Range(r.Worksheet.Range(1, r.RangeAddress.FirstAddress.ColumnNumber, XLHelper.MaxRowNumber, r.RangeAddress.LastAddress.ColumnNumber)); }
        }
        // Only read as Worksheet.Rows.Count.
        public int Count { get { return rows ? r.RowCount() : r.RowCount() * r.ColumnCount(); } }

        // A number, a string, a bool, null for an empty cell, the result for a formula; a 2-D
        // array for several cells.
        public object Value2
        {
            get
            {
                if (r.RowCount() == 1 && r.ColumnCount() == 1)
                    return Get(r.FirstCell());
                // This array is 0-based, while Excel returns Value2 arrays with a lower bound of 1
                // in both dimensions.
                var a = new object[r.RowCount(), r.ColumnCount()];
                for (int i = 0; i < a.GetLength(0); i++)
                    for (int j = 0; j < a.GetLength(1); j++)
                        a[i, j] = Get(r.Cell(i + 1, j + 1));
                return a;
            }
            set { Set(value); }
        }

        public object Formula { set { Set(value); } }
        public string Text { get { return r.FirstCell().GetFormattedString(); } }
        public object NumberFormat { set { Style.NumberFormat.Format = value.ToString(); } }
        /// <summary>
        /// The name is only stored, whereas Excel would define a workbook name for the range.
        /// </summary>
        public object Name { get; set; }
        public XlHAlign HorizontalAlignment
        {
            set { Style.Alignment.Horizontal = value == XlHAlign.xlHAlignLeft ? XLAlignmentHorizontalValues.Left : value == XlHAlign.xlHAlignRight ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.Center; }
        }
        public XlVAlign VerticalAlignment
        {
            set { Style.Alignment.Vertical = value == XlVAlign.xlVAlignTop ? XLAlignmentVerticalValues.Top : XLAlignmentVerticalValues.Center; }
        }
        public bool WrapText { set { Style.Alignment.WrapText = value; } }
        public double ColumnWidth { set { r.Worksheet.Columns(r.RangeAddress.FirstAddress.ColumnNumber, r.RangeAddress.LastAddress.ColumnNumber).Width = value; } }
        public double RowHeight { set { r.Worksheet.Rows(r.RangeAddress.FirstAddress.RowNumber, r.RangeAddress.LastAddress.RowNumber).Height = value; } }
        public Font Font { get { return new Font(Style.Font); } }
        /// <summary>
        /// Borders and Interior are new objects tied to no cells, so border and fill settings are
        /// dropped, unlike in Excel.
        /// </summary>
        public Borders Borders { get { return new Borders(); } }
        public Interior Interior { get { return new Interior(); } }

        /// <summary>
        /// No selection is kept, whereas Excel would select the range.
        /// </summary>
        public void Select()
        {
        }

        /// <summary>
        /// Does nothing, where Excel would indent the cells.
        /// </summary>
        public void InsertIndent(int InsertAmount)
        {
        }

        // Across (any non-zero value) merges each row on its own.
        public void Merge(object Across)
        {
            if (Convert.ToBoolean(Across))
                foreach (IXLRangeRow row in r.Rows())
                    row.Merge();
            else
                r.Merge();
        }

        // Row heights are left to the viewer; columns are fitted to their contents.
        public void AutoFit()
        {
            IXLCell last = r.Worksheet.LastCellUsed();
            if (!rows && last != null)
                r.Worksheet.Columns(r.RangeAddress.FirstAddress.ColumnNumber, Math.Min(r.RangeAddress.LastAddress.ColumnNumber, last.Address.ColumnNumber)).AdjustToContents();
        }

        // Each row's first cell is copied to the rest of the row; relative references shift.
        public void FillRight()
        {
            foreach (IXLRangeRow row in r.Rows())
            {
                foreach (IXLCell c in row.Cells().Skip(1))
                    Copy(row.FirstCell(), c);
            }
        }

        static void Copy(IXLCell from, IXLCell to)
        {
            if (from.HasFormula)
                to.FormulaR1C1 = from.FormulaR1C1;
            else
                to.Value = from.Value;
        }

        // One value goes to every cell (a formula with its relative references shifted, as Excel
        // enters it); a 2-D array is laid over the range from its top-left corner.
        void Set(object value)
        {
            var a = value as Array;
            IXLCell first = r.FirstCell();
            if (a == null)
                Put(first, value);
            foreach (IXLCell c in r.Cells(false))
            {
                int i = c.Address.RowNumber - first.Address.RowNumber, j = c.Address.ColumnNumber - first.Address.ColumnNumber;
                if (a != null && a.Rank == 2 && i < a.GetLength(0) && j < a.GetLength(1))
                    Put(c, a.GetValue(i + a.GetLowerBound(0), j + a.GetLowerBound(1)));
                else if (a == null && (i != 0 || j != 0))
                    Copy(first, c);
            }
        }

        // Text is read the way Excel reads typed text: "=..." is a formula (one that does not
        // parse throws, as in Excel), numbers and dates become numbers and dates.
        internal static void Put(IXLCell c, object value)
        {
            string s = value as string;
            if (value == null || value is DBNull || s == "")
                c.Value = Blank.Value;
            else if (s != null && s.StartsWith("="))
            {
                s = Ordered(s);
                try
                {
                    c.Worksheet.Evaluate(s.Substring(1), c.Address.ToString());
                }
                catch (InvalidOperationException)
                {
                    // A circular reference, which Excel takes too.
                }
                c.FormulaA1 = s;
            }
            else if (s != null)
                c.Value = Parse(s);
            else
                c.Value = XLCellValue.FromObject(value, CultureInfo.CurrentCulture);
        }

        static readonly Regex Area = new Regex(@"(\$?)([A-Z]+)(\$?)(\d+):(\$?)([A-Z]+)(\$?)(\d+)");

        // Excel reads a range's ends in either order (G6:G4 is G4:G6, H1:G1 is G1:H1); ClosedXML
        // takes them top-left first only.
        static string Ordered(string formula)
        {
            return Area.Replace(formula, m =>
            {
                string[] g = m.Groups.Cast<Group>().Select(x => x.Value).ToArray();
                int c = XLHelper.GetColumnNumberFromLetter(g[2]) > XLHelper.GetColumnNumberFromLetter(g[6]) ? 4 : 0;
                int r = int.Parse(g[4]) > int.Parse(g[8]) ? 4 : 0;
                return g[1 + c] + g[2 + c] + g[3 + r] + g[4 + r] + ":" + g[5 - c] + g[6 - c] + g[7 - r] + g[8 - r];
            });
        }

        static XLCellValue Parse(string s)
        {
            double d;
            DateTime t;
            if (double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d) && !double.IsNaN(d) && !double.IsInfinity(d))
                return d;
            if (char.IsDigit(s[0]) && s.IndexOfAny(new[] { '/', '-' }) > 0 && DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out t))
                return t;
            return s;
        }

        static object Get(IXLCell c)
        {
            XLCellValue v;
            try
            {
                v = c.Value;
            }
            catch (Exception)
            {
                // Excel gives an error cell as an integer error code, not text; other error values
                // below also come back as text here.
                return "#VALUE!";
            }
            if (v.IsBlank)
                return null;
            if (v.IsUnifiedNumber)
                return v.GetUnifiedNumber();
            if (v.IsBoolean)
                return v.GetBoolean();
            return v.ToString(CultureInfo.CurrentCulture);
        }
    }

    public class Font
    {
        readonly IXLFont f;

        internal Font(IXLFont f)
        {
            this.f = f;
        }

        public bool Bold { set { if (f != null) f.Bold = value; } }
        public bool Italic { set { if (f != null) f.Italic = value; } }
        public bool Underline { set { if (f != null) f.Underline = value ? XLFontUnderlineValues.Single : XLFontUnderlineValues.None; } }
        public string Name { set { if (f != null) f.FontName = value; } }
        public double Size { set { if (f != null) f.FontSize = value; } }
        /// <summary>
        /// ColorIndex and Color are only stored, never applied to the font as Excel would.
        /// </summary>
        public int ColorIndex { get; set; }
        public int Color { get; set; }
    }

    public class Borders
    {
        public object Weight { get; set; }
        public int Value { get; set; }
        public int ColorIndex { get; set; }
        public XlLineStyle LineStyle { get; set; }
    }

    public class Interior
    {
        public int ColorIndex { get; set; }
    }

    public class PageSetup
    {
        readonly IXLWorksheet ws;

        internal PageSetup(IXLWorksheet ws)
        {
            this.ws = ws;
        }

        public XlPageOrientation Orientation { set { ws.PageSetup.PageOrientation = XLPageOrientation.Landscape; } }
        public bool CenterHorizontally { set { ws.PageSetup.CenterHorizontally = value; } }
        // Excel's margins are in points, ClosedXML's in inches.
        public double LeftMargin { set { ws.PageSetup.Margins.Left = value / 72; } }
        public double RightMargin { set { ws.PageSetup.Margins.Right = value / 72; } }
        public double TopMargin { set { ws.PageSetup.Margins.Top = value / 72; } }
        public double BottomMargin { set { ws.PageSetup.Margins.Bottom = value / 72; } }
    }

    public class Charts
    {
        readonly Application app;

        internal Charts(Application app)
        {
            this.app = app;
        }

        public Chart Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            // The chart is only remembered as ActiveChart; no chart sheet is added to the
            // workbook, unlike in Excel.
            return app.ActiveChart = new Chart();
        }
    }

    // Charts are accepted and not drawn.
    public class Chart
    {
        public XlChartType ChartType { get; set; }
        public bool HasLegend { get; set; }
        public bool HasDataTable { get; set; }
        public bool HasTitle { get; set; }
        public ChartPart Legend { get; } = new ChartPart();
        public ChartPart ChartTitle { get; } = new ChartPart();
        public ChartPart PlotArea { get; } = new ChartPart();
        public ChartPart ChartArea { get; } = new ChartPart();

        public void SetSourceData(Range Source, object PlotBy = null)
        {
        }

        public void Location(XlChartLocation Where, object Name = null)
        {
        }
    }

    public class ChartPart
    {
        public XlLegendPosition Position { get; set; }
        public string Text { get; set; }
        public bool Shadow { get; set; }
        /// <summary>
        /// This Font wraps no ClosedXML font, so its setters do nothing.
        /// </summary>
        public Font Font { get; } = new Font(null);
        public Borders Border { get; } = new Borders();
        public ChartFill Fill { get; } = new ChartFill();

        public void Select()
        {
        }
    }

    public class ChartFill
    {
        public MsoTriState Visible { get; set; }
        public ChartColor BackColor { get; } = new ChartColor();

        public void TwoColorGradient(MsoGradientStyle Style, int Variant)
        {
        }

        public void PresetTextured(MsoPresetTexture PresetTexture)
        {
        }
    }

    public class ChartColor
    {
        public int SchemeColor { get; set; }
    }
}
