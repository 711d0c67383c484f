/*
 * Looks up an item's norms in the shared RAMenu.dsData tables. The search text filters table 0 by
 * ActivityBrief or PriceDescription. The chosen row's BoqId picks its rows in table 1, and each of
 * those rows' ResId pulls the resource details from table 2. The search handler is also wired to
 * Load, so the list is filled when the form opens, and it always ends by rebuilding the norms
 * grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RateAnalysis
{
    /// <summary>
    /// Help > Norms Search: finds library items by text and shows their norms.
    /// </summary>
    public partial class SearchNorms : Form
    {
        private Label lblSearch;
        private TextBox txtSearch;
        private ListBox lstItems;
        private DataGridView dgvNorms;

        public SearchNorms()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblSearch = new Label();
            this.txtSearch = new TextBox();
            this.lstItems = new ListBox();
            this.dgvNorms = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNorms)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new Point(12, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new Point(70, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(250, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // lstItems
            // 
            this.lstItems.Location = new Point(12, 40);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new Size(308, 300);
            this.lstItems.TabIndex = 1;
            this.lstItems.SelectedIndexChanged += new EventHandler(this.lstItems_SelectedIndexChanged);
            // 
            // dgvNorms
            // 
            this.dgvNorms.AllowUserToAddRows = false;
            this.dgvNorms.Location = new Point(330, 40);
            this.dgvNorms.Name = "dgvNorms";
            this.dgvNorms.ReadOnly = true;
            this.dgvNorms.Size = new Size(450, 300);
            this.dgvNorms.TabIndex = 2;
            // 
            // SearchNorms
            // 
            this.ClientSize = new Size(792, 352);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lstItems);
            this.Controls.Add(this.dgvNorms);
            this.Name = "SearchNorms";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Norms Search";
            this.Load += new EventHandler(this.txtSearch_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNorms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Lists the library items whose brief or description contains the text.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string text = AllResources.EscapeLikeValue(txtSearch.Text);
            lstItems.DisplayMember = "ActivityBrief";
            lstItems.ValueMember = "BoqId";
            // The view is sorted by ActivityBrief. With ValueMember set before DataSource,
            // SelectedValue gives the row's BoqId, which the norms lookup filters on.
            lstItems.DataSource = new DataView(RAMenu.dsData.Tables[0], "ActivityBrief LIKE '%" + text + "%' OR PriceDescription LIKE '%" + text + "%'", "ActivityBrief", DataViewRowState.CurrentRows);
            // Mono raises no selection change when the list becomes empty, so the norms are shown
            // again here (none for no item).
            lstItems_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Shows the chosen item's norms: each resource with its quantity per RAQty units.
        /// </summary>
        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Resource");
            dt.Columns.Add("Category");
            dt.Columns.Add("Unit");
            dt.Columns.Add("Quantity", typeof(double));
            if (lstItems.SelectedValue != null)
            {
                // This is a nested join. A norm whose ResId matches no row in table 2 adds
                // nothing, and a ResId matching several rows adds one grid row for each.
                foreach (DataRow drNorm in RAMenu.dsData.Tables[1].Select("BoqId='" + lstItems.SelectedValue + "'"))
                    foreach (DataRow drRes in RAMenu.dsData.Tables[2].Select("ResId='" + drNorm["ResId"] + "'"))
                        dt.Rows.Add(drRes["ResItem"], drRes["ResCat"], drRes["ResUnit"], drNorm["NormsQty"]);
            }
            // A fresh table is bound each time, so no selection leaves the grid with its four
            // columns and no rows.
            dgvNorms.DataSource = dt;
        }
    }
}
