/*
 * A fixed dialog lists the project's Misc settings in a two-column grid and writes edited values
 * back. On load, ShowSettings adds one row for each entry of Settings, in array order. OK runs
 * StoreSettings, which reads the grid against the same array by index, so row i must stay paired
 * with entry i. Each value goes through SetMisc into table 3 of FilterBoq.dsProj and then to
 * Compose.LoadMiscRate, and the BOQ grid is rebound before the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RateAnalysis
{
    /// <summary>
    /// The project's settings: the rates kept in its Misc table (1 to 8) and the schedule
    /// durations the MS Project export uses (kept as Misc 26 to 28).
    /// </summary>
    public partial class Options : Form
    {
        private DataGridView dgvOptions;
        private DataGridViewTextBoxColumn colSetting;
        private DataGridViewTextBoxColumn colValue;
        private Button btnOK;
        private Button btnCancel;

        // Misc id and caption of each setting, in the order they are listed.
        private static readonly object[,] Settings = {
            { 1, "Operating profit (%)" }, { 2, "Admin charges (%)" }, { 3, "Contingency (%)" },
            { 4, "Depreciation" }, { 5, "Maintenance" }, { 6, "Interest rate" }, { 7, "Equipment life" },
            { 8, "Fuel rate (per litre)" }, { 26, "Lag between tasks (days)" }, { 27, "Mobilization duration (days)" },
            { 28, "Admin fixed duration (days)" } };

        public Options()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvOptions = new DataGridView();
            this.colSetting = new DataGridViewTextBoxColumn();
            this.colValue = new DataGridViewTextBoxColumn();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvOptions
            // 
            this.dgvOptions.AllowUserToAddRows = false;
            this.dgvOptions.AllowUserToDeleteRows = false;
            this.dgvOptions.Columns.AddRange(new DataGridViewColumn[] { this.colSetting, this.colValue });
            this.dgvOptions.Location = new Point(12, 12);
            this.dgvOptions.Name = "dgvOptions";
            this.dgvOptions.RowHeadersVisible = false;
            this.dgvOptions.Size = new Size(360, 300);
            this.dgvOptions.TabIndex = 0;
            this.colSetting.HeaderText = "Setting";
            this.colSetting.Name = "colSetting";
            this.colSetting.ReadOnly = true;
            this.colSetting.Width = 220;
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Width = 110;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(216, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            // 
            // Options
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 357);
            this.Controls.Add(this.dgvOptions);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new EventHandler(this.Options_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptions)).EndInit();
            this.ResumeLayout(false);
        }

        private void Options_Load(object sender, EventArgs e)
        {
            ShowSettings(dgvOptions, Settings);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When a value does not parse, the dialog stays open. Every row above that value has
            // already been stored and put in force.
            if (!StoreSettings(dgvOptions, Settings))
                return;
            // The BOQ grid is rebound before the dialog closes, so its rates reflect the new
            // settings.
            RAMenu.objFilterBoq.BindData(FilterBoq.curBoq);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Lists each setting (Misc id, caption) with its value in the project's Misc table.
        /// </summary>
        internal static void ShowSettings(DataGridView grid, object[,] settings)
        {
            for (int i = 0; i < settings.GetLength(0); i++)
            {
                // The filter reads, for example, "MiscId=26". An id with no Misc row is shown as
                // 0.
                DataRow[] dr = FilterBoq.dsProj.Tables[3].Select("MiscId=" + settings[i, 0]);
                grid.Rows.Add(settings[i, 1], dr.Length > 0 ? dr[0]["Value"] : 0);
            }
        }

        /// <summary>
        /// Stores each listed value in the project's Misc table and puts it in force; false,
        /// with a message, when a value is not a number.
        /// </summary>
        internal static bool StoreSettings(DataGridView grid, object[,] settings)
        {
            double value;
            for (int i = 0; i < settings.GetLength(0); i++)
            {
                // An empty cell converts to an empty string, which fails the parse. Parsing
                // follows the current culture.
                if (!double.TryParse(Convert.ToString(grid.Rows[i].Cells[1].Value), out value))
                {
                    RAMenu.wMsgBox(settings[i, 1] + " must be a number.");
                    return false;
                }
                SetMisc((int)settings[i, 0], value);
            }
            return true;
        }

        internal static void SetMisc(int id, double value)
        {
            DataRow[] dr = FilterBoq.dsProj.Tables[3].Select("MiscId=" + id);
            // When the id has no row yet, a new row is added with the id as its first column's
            // value.
            DataRow drMisc = dr.Length > 0 ? dr[0] : FilterBoq.dsProj.Tables[3].Rows.Add(id);
            drMisc["Value"] = value;
            Compose.LoadMiscRate(drMisc);
        }
    }
}
