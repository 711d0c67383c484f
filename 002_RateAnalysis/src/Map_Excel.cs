/*
 * Exports the project's BOQ table to a new Excel workbook at a path the user can edit. On load the
 * path is filled in from the project save path. Format then builds the sheet through Excel
 * interop, saves it, quits Excel, reports the path and closes the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace RateAnalysis
{
    /// <summary>
    /// File > Map Excel > Format BOQ: writes the project's BOQ into a workbook laid out as
    /// Import Data reads it back (sheet "Formatted BOQ Data", a header row, then one row per item
    /// in MySrNo order: A SrNo, B PriceRef, C ActivityBrief, D Unit, E Quantity, F PriceDescription).
    /// </summary>
    public partial class Map_Excel : Form
    {
        private Label lblPath;
        private TextBox txtPath;
        private Button btnFormat;
        private Button btnClose;

        public Map_Excel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblPath = new Label();
            this.txtPath = new TextBox();
            this.btnFormat = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new Point(12, 15);
            this.lblPath.Name = "lblPath";
            this.lblPath.Text = "Workbook";
            // 
            // txtPath
            // 
            this.txtPath.Location = new Point(80, 12);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new Size(400, 20);
            this.txtPath.TabIndex = 0;
            // 
            // btnFormat
            // 
            this.btnFormat.Location = new Point(324, 45);
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.TabIndex = 1;
            this.btnFormat.Text = "&Format";
            this.btnFormat.Click += new EventHandler(this.btnFormat_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(405, 45);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            // 
            // Map_Excel
            // 
            this.AcceptButton = this.btnFormat;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(492, 80);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnFormat);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Map_Excel";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Format BOQ";
            this.Load += new EventHandler(this.Map_Excel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Map_Excel_Load(object sender, EventArgs e)
        {
            // Keeps everything before the last dot of the save path, so "C:\Jobs\Road.rap" becomes
            // "C:\Jobs\Road BOQ.xls".
            txtPath.Text = RAMenu.SavePath.Substring(0, RAMenu.SavePath.LastIndexOf('.')) + " BOQ.xls";
        }

        private void btnFormat_Click(object sender, EventArgs e)
        {
            Excel.Application objXL = new Excel.Application();
            Excel._Workbook objWB = objXL.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel._Worksheet objWS = (Excel._Worksheet)objWB.Worksheets.get_Item(1);
            objWS.Name = "Formatted BOQ Data";
            string[] heads = { "SrNo", "PriceRef", "ActivityBrief", "Unit", "Quantity", "PriceDescription" };
            // The column letter comes from 'A' plus the index, so c = 2 gives "C1".
            for (int c = 0; c < heads.Length; c++)
                objWS.get_Range(((char)('A' + c)).ToString() + "1", Type.Missing).Value2 = heads[c];
            int row = 2;
            // An empty filter selects every row, and the rows are sorted by MySrNo.
            foreach (DataRow dr in FilterBoq.dsProj.Tables[0].Select("", "MySrNo"))
            {
                for (int c = 0; c < heads.Length; c++)
                    objWS.get_Range(((char)('A' + c)).ToString() + row, Type.Missing).Value2 = dr[c == 0 ? "MySrNo" : heads[c]];
                row++;
            }
            objXL.ActiveWorkbook.SaveAs(txtPath.Text, Type.Missing, Type.Missing, Type.Missing, false, Type.Missing, Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            objXL.Quit();
            RAMenu.iMsgBox("The BOQ is formatted in " + txtPath.Text);
            this.Close();
        }
    }
}
