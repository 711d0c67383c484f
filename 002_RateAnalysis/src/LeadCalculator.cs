/*
 * A form that works out the haul lead of a material along a road from several quarries and appends
 * the result as a statement to an Excel workbook. On load it opens Lead Statements.xls from the
 * save folder, or starts a new workbook. Go reads each quarry's fixed lead and chainage from the
 * grid, splits the road into stretches served by one quarry, writes the stretches and the overall
 * lead to the first sheet, and saves. Closing the form quits the Excel instance it started.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel=Microsoft.Office.Interop.Excel;


namespace RateAnalysis
{
    public partial class LeadCalculator : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvLead;
        private Button btnCalc;
        private TextBox txtRoadLength;
        private Label lblDistance;
        private DataGridViewTextBoxColumn Quarry;
        private DataGridViewTextBoxColumn FixedLead;
        private DataGridViewTextBoxColumn Chainage;
        private Label lblMaterial;
        private Button btnCancel;
        private TextBox txtMaterial;
        private GroupBox groupBox1;
        private Label label1;
        private HelpProvider helpProvider1;

        /// <summary>
        /// Each form instance starts its own Excel application; the workbook fields below are
        /// filled in Load and used by Go, so Go depends on Load having run.
        /// </summary>
        Excel::Application xlObj = new Excel::Application();
        Excel::Workbooks wbs;
        Excel::Workbook wb;
        Excel::Sheets sheets;
        Excel::Worksheet ws1;
        public LeadCalculator()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle quarryStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fixedLeadStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle chainageStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeadCalculator));
            this.dgvLead = new DataGridView();
            this.Quarry = new DataGridViewTextBoxColumn();
            this.FixedLead = new DataGridViewTextBoxColumn();
            this.Chainage = new DataGridViewTextBoxColumn();
            this.btnCalc = new Button();
            this.txtRoadLength = new TextBox();
            this.lblDistance = new Label();
            this.lblMaterial = new Label();
            this.btnCancel = new Button();
            this.txtMaterial = new TextBox();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.helpProvider1 = new HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLead)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLead
            // 
            this.dgvLead.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLead.Columns.AddRange(new DataGridViewColumn[] {
            this.Quarry,
            this.FixedLead,
            this.Chainage});
            this.helpProvider1.SetHelpKeyword(this.dgvLead, "2019");
            this.helpProvider1.SetHelpNavigator(this.dgvLead, HelpNavigator.TopicId);
            this.dgvLead.Location = new Point(5, 57);
            this.dgvLead.Name = "dgvLead";
            this.dgvLead.RowHeadersWidth = 10;
            this.helpProvider1.SetShowHelp(this.dgvLead, true);
            this.dgvLead.Size = new Size(222, 296);
            this.dgvLead.TabIndex = 3;
            this.dgvLead.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvLead_RowsAdded);
            this.dgvLead.DataError += new DataGridViewDataErrorEventHandler(this.dgvLead_DataError);
            this.dgvLead.CellContentClick += new DataGridViewCellEventHandler(this.dgvLead_CellContentClick);
            // 
            // Quarry
            // 
            quarryStyle.Format = "#0";
            quarryStyle.NullValue = "1";
            this.Quarry.DefaultCellStyle = quarryStyle;
            this.Quarry.HeaderText = "Quarry";
            this.Quarry.Name = "Quarry";
            this.Quarry.ReadOnly = true;
            this.Quarry.Width = 50;
            // 
            // FixedLead
            // 
            fixedLeadStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fixedLeadStyle.Format = "#0.00";
            this.FixedLead.DefaultCellStyle = fixedLeadStyle;
            this.FixedLead.HeaderText = "Fixed Lead";
            this.FixedLead.Name = "FixedLead";
            this.FixedLead.Width = 90;
            // 
            // Chainage
            // 
            chainageStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            chainageStyle.Format = "#0.00";
            this.Chainage.DefaultCellStyle = chainageStyle;
            this.Chainage.HeaderText = "Chainage";
            this.Chainage.Name = "Chainage";
            this.Chainage.Width = 70;
            // 
            // btnCalc
            // 
            this.btnCalc.DialogResult = DialogResult.Cancel;
            this.btnCalc.Location = new Point(87, 358);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new Size(67, 23);
            this.btnCalc.TabIndex = 4;
            this.btnCalc.Text = "&Go";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new EventHandler(this.btnCalc_Click);
            // 
            // txtRoadLength
            // 
            this.helpProvider1.SetHelpKeyword(this.txtRoadLength, "LeadCalculator.html#TotalLength");
            this.helpProvider1.SetHelpNavigator(this.txtRoadLength, HelpNavigator.Topic);
            this.txtRoadLength.Location = new Point(76, 11);
            this.txtRoadLength.Name = "txtRoadLength";
            this.helpProvider1.SetShowHelp(this.txtRoadLength, true);
            this.txtRoadLength.Size = new Size(40, 20);
            this.txtRoadLength.TabIndex = 0;
            this.txtRoadLength.Text = "20";
            // 
            // lblDistance
            // 
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new Point(6, 14);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new Size(67, 13);
            this.lblDistance.TabIndex = 11;
            this.lblDistance.Text = "Total Length";
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new Point(6, 40);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new Size(44, 13);
            this.lblMaterial.TabIndex = 13;
            this.lblMaterial.Text = "Material";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(156, 358);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(67, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // txtMaterial
            // 
            this.helpProvider1.SetHelpKeyword(this.txtMaterial, "LeadCalculator.html#Material");
            this.helpProvider1.SetHelpNavigator(this.txtMaterial, HelpNavigator.Topic);
            this.txtMaterial.Location = new Point(76, 34);
            this.txtMaterial.Name = "txtMaterial";
            this.helpProvider1.SetShowHelp(this.txtMaterial, true);
            this.txtMaterial.Size = new Size(147, 20);
            this.txtMaterial.TabIndex = 2;
            this.txtMaterial.Text = "Aggregate";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.dgvLead);
            this.groupBox1.Controls.Add(this.lblMaterial);
            this.groupBox1.Controls.Add(this.txtRoadLength);
            this.groupBox1.Controls.Add(this.txtMaterial);
            this.groupBox1.Controls.Add(this.btnCalc);
            this.groupBox1.Controls.Add(this.lblDistance);
            this.helpProvider1.SetHelpKeyword(this.groupBox1, "2093");
            this.helpProvider1.SetHelpNavigator(this.groupBox1, HelpNavigator.TopicId);
            this.groupBox1.Location = new Point(-1, -4);
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, true);
            this.groupBox1.Size = new Size(234, 387);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(119, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(22, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Km";
            // 
            // LeadCalculator
            // 
            this.AcceptButton = this.btnCalc;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(232, 382);
            this.Controls.Add(this.groupBox1);
            this.helpProvider1.SetHelpKeyword(this, "2019");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.TopicId);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LeadCalculator";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LeadCalculator";
            this.FormClosing += new FormClosingEventHandler(this.LeadCalculator_FormClosing);
            this.Load += new EventHandler(this.LeadCalculator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLead)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void dgvLead_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvLead_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Numbers the read-only Quarry column from 1. Go uses row.Index + 1 as the quarry id,
            // so 0 can serve there as "no quarry yet".
            dgvLead.Rows[e.RowIndex].Cells[0].Value = e.RowIndex + 1;
        }

        private void LeadCalculator_Load(object sender, EventArgs e)
        {
            // Typed columns make the grid reject non-numeric text and raise DataError; Go checks
            // Fixed Lead and Chainage again, as under Mono a cell keeps typed text as a string.
            dgvLead.Columns[0].ValueType=typeof(int);
            dgvLead.Columns[1].ValueType = typeof(double); 
            dgvLead.Columns[2].ValueType = typeof(double); 

            wbs = xlObj.Workbooks;
            // The workbook sits in the folder of RAMenu.SavePath, which is the text before its
            // last backslash.
            string xlPath = RAMenu.SavePath.Substring(0, RAMenu.SavePath.LastIndexOf("\\")) + "\\Lead Statements.xls";
            // Backslashes are swapped for the platform separator only for the existence check;
            // Open and SaveAs get the backslash form.
            System.IO.FileInfo f = new System.IO.FileInfo(xlPath.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            wbs.Close();
            foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcessesByName("Excel"))
            {
                p.Close();
            }
            if (f.Exists)
            {
                wb = wbs.Open(xlPath);
            }
            else
            {
                wb = wbs.Add(System.Reflection.Missing.Value);
            }
            sheets = wb.Worksheets;
        }

        /// <summary>
        /// Go: every point of the road takes its material from the quarry with the least lead
        /// there (its fixed lead plus the distance along the road from its chainage). The road is
        /// cut into stretches where one quarry serves; the statement lists each stretch with its
        /// average lead, and the lead for the whole road is the length-weighted average. The
        /// statement is added below the earlier ones in Lead Statements.xls.
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            double length, fixedLead, chainage;
            List<double[]> quarries = new List<double[]>();
            foreach (DataGridViewRow row in dgvLead.Rows)
                if (!row.IsNewRow && row.Cells[1].Value != null && row.Cells[2].Value != null)
                {
                    // Fixed Lead and Chainage are parsed again from the cell text. Rows with
                    // either cell empty were already skipped.
                    if (!double.TryParse(row.Cells[1].Value.ToString(), out fixedLead) || !double.TryParse(row.Cells[2].Value.ToString(), out chainage))
                    {
                        RAMenu.iMsgBox("Invalid input");
                        return;
                    }
                    quarries.Add(new double[] { row.Index + 1, fixedLead, chainage });
                }
            if (!double.TryParse(txtRoadLength.Text, out length) || length <= 0 || quarries.Count == 0)
            {
                RAMenu.iMsgBox("Enter the total length and at least one quarry's fixed lead and chainage.");
                return;
            }
            // The least lead is linear between these points: the ends, the chainages and where a
            // quarry's lead ahead of it meets another's lead behind it.
            List<double> points = new List<double> { 0, length };
            foreach (double[] q in quarries)
            {
                points.Add(q[2]);
                foreach (double[] r in quarries)
                    points.Add((r[1] + r[2] - q[1] + q[2]) / 2);
            }
            // Keeps only points on the road. Since 0 and length stay in the list, there is always
            // at least one stretch.
            points = points.FindAll(x => x >= 0 && x <= length);
            points.Sort();
            ws1 = (Excel.Worksheet)sheets.get_Item(1);
            int n = 1;
            // Finds the first row with both A and D empty. D is checked because the closing "Lead
            // :" row of an earlier statement leaves A blank.
            while (ws1.get_Range("A" + n, Type.Missing).Value2 != null || ws1.get_Range("D" + n, Type.Missing).Value2 != null)
                n++;
            ws1.get_Range("A" + n, Type.Missing).Value2 = "Lead statement: " + txtMaterial.Text + ", road length " + length + " Km";
            n++;
            WriteRow(ref n, "From", "To", "Quarry", "Length", "Average Lead");
            double total = 0, from = 0, stretch = 0, quarry = 0;
            for (int i = 1; i < points.Count; i++)
            {
                double a = points[i - 1], b = points[i];
                // Duplicate points give zero-length pieces, which are skipped.
                if (b - a < 1e-9)
                    continue;
                // The nearest quarry is judged at the piece's midpoint. On a tie the earlier
                // quarry wins, because the comparison is strict.
                double[] best = quarries[0];
                foreach (double[] q in quarries)
                    if (q[1] + Math.Abs((a + b) / 2 - q[2]) < best[1] + Math.Abs((a + b) / 2 - best[2]))
                        best = q;
                // When the serving quarry changes, the previous stretch is written with its
                // lead-weighted average. In the example, stretch 0 to 4.5 holds 19.125, so its
                // average is 4.25.
                if (best[0] != quarry && quarry != 0)
                {
                    WriteRow(ref n, from, a, quarry, a - from, Math.Round(stretch / (a - from), 3));
                    from = a;
                    stretch = 0;
                }
                quarry = best[0];
                // The lead is linear on [a, b], so its mean is the mean of the ends.
                double lead = (best[1] + Math.Abs(a - best[2]) + best[1] + Math.Abs(b - best[2])) / 2 * (b - a);
                stretch += lead;
                total += lead;
            }
            // Writes the last open stretch, which always ends at the road length.
            WriteRow(ref n, from, length, quarry, length - from, Math.Round(stretch / (length - from), 3));
            ws1.get_Range("D" + n, Type.Missing).Value2 = "Lead :";
            ws1.get_Range("E" + n, Type.Missing).Value2 = Math.Round(total / length, 3);
            // Saves over the same path that Load opened.
            xlObj.ActiveWorkbook.SaveAs(RAMenu.SavePath.Substring(0, RAMenu.SavePath.LastIndexOf("\\")) + "\\Lead Statements.xls", Type.Missing, Type.Missing, Type.Missing, false, Type.Missing, Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            RAMenu.iMsgBox("Lead of " + txtMaterial.Text + " : " + Math.Round(total / length, 3) + " Km");
        }

        private void WriteRow(ref int n, params object[] values)
        {
            // Columns run A, B, C, … from the value's position. n is advanced through ref so the
            // caller's next row follows.
            for (int c = 0; c < values.Length; c++)
                ws1.get_Range(((char)('A' + c)).ToString() + n, Type.Missing).Value2 = values[c];
            n++;
        }

        private void dgvLead_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shown when the grid cannot convert typed text to a column's int or double type.
            RAMenu.iMsgBox("Invalid input");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LeadCalculator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shuts down this form's Excel instance whichever way the form is closed.
            xlObj.Quit();
        }
    }
}
