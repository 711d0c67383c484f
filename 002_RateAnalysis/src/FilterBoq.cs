using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace RateAnalysis
{
    /// <summary>
    /// The analyser: the project's BOQ items one at a time (or in a grid), each with its norms
    /// (resources and quantities per RAQty units), its resources, its rate and its amount.
    /// </summary>
    public partial class FilterBoq : Form
    {
        /// <summary>
        /// Library resources by trimmed ResId (value ResItem) and by ResItem (value ResId).
        /// </summary>
        internal static Hashtable htRes = new Hashtable();
        internal static Hashtable htResItem = new Hashtable();
        // Set while BindData fills the boxes, so their change handlers write nothing back.
        private bool isBinding;

        public FilterBoq()
        {
            InitializeComponent();
        }

        #region Rates

        /// <summary>
        /// The item's rate as the Cost Summary computes it: each norm costs NormsQty * ResLPH *
        /// Fuel + NormsQty * (ResLead * ResLeadRate + ResRate), rounded to 2 decimals; their sum
        /// over RAQty, rounded, is the direct cost per unit, and the rate adds the markups.
        /// </summary>
        internal static double RARate(DataRow drBOQ)
        {
            double cost = 0;
            foreach (DataRow drNorm in dsProj.Tables[1].Select("BoqId='" + drBOQ["BoqId"] + "'"))
            {
                DataRow[] drRes = dsProj.Tables[2].Select("ResId='" + drNorm["ResId"] + "'");
                if (drRes.Length > 0)
                {
                    double qty = Convert.ToDouble(drNorm["NormsQty"]);
                    cost += Math.Round(qty * Convert.ToDouble(drRes[0]["ResLPH"]) * RAMenu.Fuel + qty * (Convert.ToDouble(drRes[0]["ResLead"]) * Convert.ToDouble(drRes[0]["ResLeadRate"]) + Convert.ToDouble(drRes[0]["ResRate"])), 2);
                }
            }
            double unitCost = Math.Round(cost / Convert.ToDouble(drBOQ["RAQty"]), 2);
            return Math.Round(unitCost * (RAMenu.AdminCharges + RAMenu.Contingency + RAMenu.ContProfit) + unitCost, 2);
        }

        internal static double Amount(DataRow drBOQ)
        {
            return Math.Round(RARate(drBOQ) * Convert.ToDouble(drBOQ["Quantity"]), 2);
        }

        /// <summary>
        /// The quantity of a resource the project requires: NormsQty * Quantity / RAQty summed
        /// over the resource's norms.
        /// </summary>
        internal static double RequiredQuantity(DataRow drRes)
        {
            double qty = 0;
            foreach (DataRow drNorm in dsProj.Tables[1].Select("ResId='" + drRes["ResId"] + "'"))
                foreach (DataRow drBOQ in dsProj.Tables[0].Select("BoqId='" + drNorm["BoqId"] + "'"))
                    qty += Convert.ToDouble(drNorm["NormsQty"]) * Convert.ToDouble(drBOQ["Quantity"]) / Convert.ToDouble(drBOQ["RAQty"]);
            return qty;
        }

        /// <summary>
        /// A resource added without a picture holds DBNull in LeafLet; its picture cell is given no
        /// image, and with no null value in its style the empty cell is accepted on Windows as well
        /// as Mono.
        /// </summary>
        internal static void NoPicture(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == DBNull.Value && e.DesiredType == typeof(Image))
            {
                e.Value = null;
                e.CellStyle.NullValue = null;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Sets the contract amount (the sum of the items' amounts), the direct cost and the
        /// current item's share of the contract amount.
        /// </summary>
        protected internal void CalcPercent()
        {
            double ca = 0;
            foreach (DataRow dr in dsProj.Tables[0].Rows)
                ca += Amount(dr);
            RAMenu.ContractAmount = ca;
            RAMenu.DirectCost = ca / (1 + RAMenu.AdminCharges + RAMenu.Contingency + RAMenu.ContProfit);
            DataRow drCur = CurrentBoq();
            RAMenu.PercentofCurTask = (drCur == null || ca == 0) ? 0 : Amount(drCur) / ca * 100;
        }

        private void ShowRate()
        {
            DataRow dr = CurrentBoq();
            if (dr == null)
                return;
            txtRARate.Text = RARate(dr).ToString("#,#0.00");
            txtAmount.Text = Amount(dr).ToString("#,#0.00");
            CalcPercent();
            txtCA.Text = RAMenu.ContractAmount.ToString("#,#0.00");
            txtPercentage.Text = RAMenu.PercentofCurTask.ToString("0.00") + " %";
        }

        private void txtCA_MouseClick(object sender, MouseEventArgs e)
        {
            ShowRate();
        }

        private void txtPercentage_MouseClick(object sender, MouseEventArgs e)
        {
            ShowRate();
        }

        #endregion

        #region Load, bind and navigate

        private void FilterBoq_Load(object sender, EventArgs e)
        {
            ((RAMenu)MdiParent).EnableFBOQ();
            this.Text = "Rate Analysis-" + RAMenu.strProjName;
            lblResCurrency.Text = "All Rates in " + RAMenu.CurrencyLabel;
            // The members are set after the sources (setting a source clears the member under
            // Mono), and the sort once the list is the project's, which can be sorted.
            bOQBindingSource.DataSource = dsProj;
            bOQBindingSource.DataMember = "BOQ";
            bOQBindingSource.Sort = "MySrNo";
            newDataSetBindingSource.DataSource = dsProj;
            resourcesBindingSource.DataMember = "Resources";
            resourcesBindingSource1.DataSource = RAMenu.dsData;
            resourcesBindingSource1.DataMember = "Resources";
            RAMenu.BoqCnt = RAMenu.alItems.Count;
            LoadResources();
            rbDataBase_CheckedChanged(rbDataBase, EventArgs.Empty);
            bgwTreeView.RunWorkerAsync();
            BindData(curBoq);
        }

        /// <summary>
        /// Fills htRes, htResItem, the resource combo and the norms grid's resource list from the
        /// library.
        /// </summary>
        private void LoadResources()
        {
            htRes.Clear();
            htResItem.Clear();
            foreach (DataRow dr in RAMenu.dsData.Tables[2].Rows)
            {
                htRes[dr["ResId"].ToString().Trim()] = dr["ResItem"].ToString().Trim();
                htResItem[dr["ResItem"].ToString().Trim()] = dr["ResId"].ToString().Trim();
            }
            uldNRes.DataSource = RAMenu.dsData.Tables[2];
            uldNRes.ValueMember = "ResID";
            uldNRes.DisplayMember = "ResItem";
            txtResitem_TextChanged(txtResitem, EventArgs.Empty);
        }

        private DataRow CurrentBoq()
        {
            if (curBoq < 0 || curBoq >= RAMenu.alItems.Count)
                return null;
            DataRow[] dr = dsProj.Tables[0].Select("BoqId='" + RAMenu.alItems[curBoq].ToString().Trim() + "'");
            return dr.Length > 0 ? dr[0] : null;
        }

        /// <summary>
        /// Shows item alItems[index]: its fields, its norms, its resources, rate and amount.
        /// </summary>
        protected internal void BindData(int index)
        {
            if (index < 0 || index >= RAMenu.alItems.Count)
                return;
            curBoq = index;
            DataRow dr = CurrentBoq();
            isBinding = true;
            txtSrNo.Text = dr["MySrNo"].ToString();
            txtActivityBrief.Text = dr["ActivityBrief"].ToString();
            txtSection.Text = dr["Section"].ToString();
            txtPriceRef.Text = dr["PriceRef"].ToString();
            txtDesc.Text = dr["PriceDescription"].ToString();
            txtUnit.Text = dr["Unit"].ToString();
            txtQuantity.Text = dr["Quantity"].ToString();
            txtRAQty.Text = Convert.ToDouble(dr["RAQty"]).ToString("0.00");
            txtMethod.Text = dr["Method"].ToString();
            chkLink.Checked = dr["LinkStatus"].ToString() != "N";
            ndlLinkBOQ.Text = chkLink.Checked ? dr["LinkTO"].ToString() : "";
            isBinding = false;
            dgNorms.DataSource = new DataView(dsProj.Tables[1], "BoqId='" + dr["BoqId"] + "'", "", DataViewRowState.CurrentRows);
            UltraGridBand band = dgNorms.DisplayLayout.Bands[0];
            band.Columns["NormsId"].Hidden = true;
            band.Columns["BoqId"].Hidden = true;
            band.Columns["ResId"].ValueList = uldNRes;
            band.Columns["ResId"].Header.Caption = "Resource";
            band.Columns["NormsQty"].Header.Caption = "Quantity";
            band.Columns["NormsRemarks"].Header.Caption = "Remarks";
            FillResources(dr);
            ShowRate();
            imgTimer.Start();
        }

        /// <summary>
        /// Lists the resources of the item's norms in dgvResources.
        /// </summary>
        private void FillResources(DataRow drBOQ)
        {
            dgvResources.Rows.Clear();
            foreach (DataRow drNorm in dsProj.Tables[1].Select("BoqId='" + drBOQ["BoqId"] + "'", "NormsId"))
            {
                foreach (DataRow r in dsProj.Tables[2].Select("ResId='" + drNorm["ResId"] + "'"))
                {
                    dgvResources.Rows.Add(r["ResItem"], r["MakeOrBrand"], r["ResCat"], r["ResUnit"], r["ResRate"], r["ResLPH"], r["ResLead"], r["ResLeadRate"], r["ResOutput"], r["ResBasicCost"], r["ResLife"], r["ReCalcRent"], r["ResId"]);
                }
            }
        }

        /// <summary>
        /// Shows the record numbered go (counted from 1).
        /// </summary>
        protected internal void FilterbtnGo(int go)
        {
            BindData(go - 1);
        }

        private void tvBOQ_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int index = RAMenu.alItems.IndexOf(e.Node.Name);
            if (e.Node.Parent != null && index >= 0)
                BindData(index);
        }

        private void tvBOQ_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            this.Validate();
        }

        private void tvBOQ_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Groups the items by section, in bill order, as the reports do.
        /// </summary>
        private void bgwTreeView_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = dsProj.Tables[0].Select("", "MySrNo");
        }

        private void bgwTreeView_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tvBOQ.BeginUpdate();
            tvBOQ.Nodes.Clear();
            foreach (DataRow dr in (DataRow[])e.Result)
            {
                string section = dr["Section"].ToString().ToUpper().Trim();
                if (section == "")
                    section = "Blank Section";
                TreeNode group = tvBOQ.Nodes[section] ?? tvBOQ.Nodes.Add(section, section);
                group.Nodes.Add(dr["BoqId"].ToString(), dr["MySrNo"] + ". " + dr["ActivityBrief"]);
            }
            tvBOQ.ExpandAll();
            tvBOQ.EndUpdate();
        }

        private void bgwBindData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BindData(curBoq);
        }

        /// <summary>
        /// Reloads the screen from the project: items in bill order, tree, resources, current item.
        /// </summary>
        protected internal void ProjRefresh()
        {
            RAMenu.alItems = new ArrayList();
            foreach (DataRow dr in dsProj.Tables[0].Select("", "MySrNo"))
                RAMenu.alItems.Add(dr["BoqId"].ToString());
            RAMenu.BoqCnt = RAMenu.alItems.Count;
            LoadResources();
            bOQBindingSource.ResetBindings(false);
            if (!bgwTreeView.IsBusy)
                bgwTreeView.RunWorkerAsync();
            BindData(Math.Min(curBoq, RAMenu.alItems.Count - 1));
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bgwTreeView.IsBusy)
                bgwTreeView.RunWorkerAsync();
        }

        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tvBOQ.ExpandAll();
        }

        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tvBOQ.CollapseAll();
        }

        private void expandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tvBOQ.SelectedNode != null)
                tvBOQ.SelectedNode.Expand();
        }

        private void collapseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tvBOQ.SelectedNode != null)
                tvBOQ.SelectedNode.Collapse();
        }

        private void HideStrip_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
        }

        private void addTVCMI_Click(object sender, EventArgs e)
        {
            GoToBuild();
        }

        #endregion

        #region Item fields

        /// <summary>
        /// Writes the edited box back to the current item (shared by the text boxes' Leave).
        /// </summary>
        private void txtActivityBrief_Leave(object sender, EventArgs e)
        {
            DataRow dr = CurrentBoq();
            if (dr == null || isBinding)
                return;
            dr["ActivityBrief"] = txtActivityBrief.Text;
            dr["Section"] = txtSection.Text;
            dr["PriceRef"] = txtPriceRef.Text;
            dr["PriceDescription"] = txtDesc.Text;
            dr["Unit"] = txtUnit.Text;
            dr["Method"] = txtMethod.Text;
            if (sender == txtActivityBrief || sender == txtSection)
                refreshToolStripMenuItem_Click(sender, e);
        }

        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            double qty;
            DataRow dr = CurrentBoq();
            if (dr == null || isBinding)
                return;
            if (double.TryParse(txtQuantity.Text, out qty))
                dr["Quantity"] = qty;
            else
                txtQuantity.Text = dr["Quantity"].ToString();
            ShowRate();
        }

        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// RAQty divides the norms' cost, so only a positive number is taken.
        /// </summary>
        private void txtRAQty_Leave(object sender, EventArgs e)
        {
            double qty;
            DataRow dr = CurrentBoq();
            if (dr == null || isBinding)
                return;
            if (double.TryParse(txtRAQty.Text, out qty) && qty > 0)
                dr["RAQty"] = qty;
            else
                RAMenu.wMsgBox("RA Quantity must be a number greater than zero.");
            txtRAQty.Text = Convert.ToDouble(dr["RAQty"]).ToString("0.00");
            ShowRate();
        }

        private void txtActivityBrief_Enter(object sender, EventArgs e)
        {
            txtActivityBrief.SelectAll();
        }

        private void txtMethod_Enter(object sender, EventArgs e)
        {
            txtMethod.SelectAll();
        }

        private void txtDesc_Enter(object sender, EventArgs e)
        {
            txtDesc.SelectAll();
        }

        private void txtRAQty_Enter(object sender, EventArgs e)
        {
            txtRAQty.SelectAll();
        }

        private void txtSection_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void label8_Enter(object sender, EventArgs e)
        {
            txtRAQty.Focus();
        }

        private void label8_Click(object sender, EventArgs e)
        {
            txtRAQty.Focus();
        }

        private void imgTimer_Tick(object sender, EventArgs e)
        {
            imgTimer.Stop();
            DataRow dr = CurrentBoq();
            string file = RAMenu.strImgBOQPath + (dr == null ? "" : dr["Image"].ToString());
            pbBOQ.Image = File.Exists(file) ? Image.FromFile(file) : null;
        }

        #endregion

        #region Norms

        /// <summary>
        /// Checks an edited norm: the quantity must be a number not below zero, and a resource
        /// may stand only once on an item.
        /// </summary>
        private void dgNorms_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            double qty;
            if (e.Cell.Column.Key == "NormsQty")
                e.Cancel = !double.TryParse(Convert.ToString(e.NewValue), out qty) || qty < 0;
            if (e.Cell.Column.Key == "ResId" && CurrentBoq() != null)
                e.Cancel = dsProj.Tables[1].Select("BoqId='" + CurrentBoq()["BoqId"] + "' AND ResId='" + e.NewValue + "'").Length > 0;
        }

        /// <summary>
        /// Completes a norm added in the grid: it gets the next NormsId, the current item, a
        /// quantity of 1, and its resource is copied into the project.
        /// </summary>
        private void dgNorms_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (e.Row.Cells["BoqId"].Value != DBNull.Value && e.Row.Cells["BoqId"].Value != null)
                return;
            if (e.Row.Cells["ResId"].Value == DBNull.Value || e.Row.Cells["ResId"].Value == null)
            {
                e.Cancel = true;
                return;
            }
            AddProjectResource(Convert.ToInt32(e.Row.Cells["ResId"].Value));
            e.Row.Cells["NormsId"].Value = NextNormsId();
            e.Row.Cells["BoqId"].Value = Convert.ToInt32(CurrentBoq()["BoqId"]);
            if (e.Row.Cells["NormsQty"].Value == DBNull.Value || e.Row.Cells["NormsQty"].Value == null)
                e.Row.Cells["NormsQty"].Value = 1;
        }

        private void dgNorms_AfterRowUpdate_1(object sender, RowEventArgs e)
        {
            FillResources(CurrentBoq());
            ShowRate();
        }

        private void dgNorms_AfterRowsDeleted(object sender, EventArgs e)
        {
            FillResources(CurrentBoq());
            ShowRate();
        }

        private void dgNorms_CellChange(object sender, CellEventArgs e)
        {
        }

        private void dgNorms_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
        }

        private void dgNorms_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
        }

        private void dgNorms_MouseEnter(object sender, EventArgs e)
        {
            RAMenu.DeleteMode = "norms";
        }

        private void dgNorms_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private static int NextNormsId()
        {
            int id = 0;
            foreach (DataRow dr in RAMenu.dsData.Tables[1].Rows)
                id = Math.Max(id, Convert.ToInt32(dr["NormsId"]));
            foreach (DataRow dr in dsProj.Tables[1].Rows)
                id = Math.Max(id, Convert.ToInt32(dr["NormsId"]));
            return id + 1;
        }

        /// <summary>
        /// Copies a library resource into the project unless the project has it.
        /// </summary>
        private static void AddProjectResource(int resId)
        {
            DataRow[] drLib = RAMenu.dsData.Tables[2].Select("ResId='" + resId + "'");
            if (dsProj.Tables[2].Select("ResId='" + resId + "'").Length == 0 && drLib.Length > 0)
            {
                DataRow dr = dsProj.Tables[2].NewRow();
                dr.ItemArray = drLib[0].ItemArray;
                dsProj.Tables[2].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Attaches a resource to the current item with the given quantity, in the project and in
        /// the library, as AllResources does; a resource the item has already is skipped.
        /// </summary>
        private void AttachResource(int resId, double qty)
        {
            int boqId = Convert.ToInt32(CurrentBoq()["BoqId"]);
            if (dsProj.Tables[1].Select("BoqId='" + boqId + "' AND ResId='" + resId + "'").Length > 0)
                return;
            AddProjectResource(resId);
            int normsId = NextNormsId();
            dsProj.Tables[1].Rows.Add(normsId, boqId, resId, qty, "");
            RAMenu.dsData.Tables[1].Rows.Add(normsId, boqId, resId, qty, "");
        }

        private void carriageCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new LeadCalculator().Show(this);
        }

        /// <summary>
        /// Sets the selected norm's quantity to the hours its resource needs for RAQty units at
        /// the resource's output per hour.
        /// </summary>
        private void outputCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double output;
            UltraGridRow row = dgNorms.ActiveRow;
            if (row == null || row.Cells["ResId"].Value == DBNull.Value)
                return;
            DataRow[] drRes = dsProj.Tables[2].Select("ResId='" + row.Cells["ResId"].Value + "'");
            if (drRes.Length == 0 || !double.TryParse(drRes[0]["ResOutput"].ToString(), out output) || output <= 0)
            {
                RAMenu.wMsgBox("Enter the resource's output per hour first.");
                return;
            }
            row.Cells["NormsQty"].Value = Math.Round(Convert.ToDouble(CurrentBoq()["RAQty"]) / output, 4);
            dgNorms.UpdateData();
            ShowRate();
        }

        /// <summary>
        /// Evaluates the formula (e.g. [2]*0.5+[1]*0.2, where [n] is the quantity of item n) into
        /// the current item's quantity.
        /// </summary>
        private void btnFormula_Click(object sender, EventArgs e)
        {
            try
            {
                string formula = System.Text.RegularExpressions.Regex.Replace(txtFormula.Text, @"\[(\d+)\]", m =>
                {
                    DataRow[] dr = dsProj.Tables[0].Select("MySrNo=" + m.Groups[1].Value);
                    return dr.Length > 0 ? Convert.ToDouble(dr[0]["Quantity"]).ToString(System.Globalization.CultureInfo.InvariantCulture) : "0";
                });
                txtQuantity.Text = Convert.ToDouble(new DataTable().Compute(formula, "")).ToString();
                txtQuantity_Leave(txtQuantity, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                RAMenu.wMsgBox("The formula could not be evaluated: " + ex.Message);
            }
        }

        private void txtFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                btnFormula_Click(sender, e);
        }

        private void splitContainer2_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
        }

        private void btnANorm_Click(object sender, EventArgs e)
        {
            SetFocusToNorm();
        }

        #endregion

        #region Copy and link norms

        private void rbDataBase_CheckedChanged(object sender, EventArgs e)
        {
            txtBOQSearch_TextChanged(sender, e);
        }

        private void rbcurProject_CheckedChanged(object sender, EventArgs e)
        {
            txtBOQSearch_TextChanged(sender, e);
        }

        private void gbCopyNorms_Enter_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lists the items of the project or of the library whose brief contains the search text.
        /// </summary>
        private void txtBOQSearch_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = rbcurProject.Checked ? dsProj.Tables[0] : RAMenu.dsData.Tables[0];
            cmbActivityBrief.DisplayMember = "ActivityBrief";
            cmbActivityBrief.ValueMember = "BoqId";
            cmbActivityBrief.DataSource = new DataView(dt, "ActivityBrief LIKE '%" + AllResources.EscapeLikeValue(txtBOQSearch.Text) + "%'", "ActivityBrief", DataViewRowState.CurrentRows);
            ndlLinkBOQ.Items.Clear();
            foreach (DataRow dr in dsProj.Tables[0].Select("", "MySrNo"))
                ndlLinkBOQ.Items.Add(dr["MySrNo"].ToString());
        }

        /// <summary>
        /// Done: with LinkTo ticked, links the item to the chosen item number and takes over its
        /// norms; otherwise copies the norms of the chosen item. Resources the item has already
        /// are skipped.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            DataRow dr = CurrentBoq();
            DataTable norms = rbcurProject.Checked ? dsProj.Tables[1] : RAMenu.dsData.Tables[1];
            object source = cmbActivityBrief.SelectedValue;
            if (chkLink.Checked && ndlLinkBOQ.Text != "")
            {
                dr["LinkStatus"] = "Y";
                dr["LinkTO"] = Convert.ToInt32(ndlLinkBOQ.Text);
                source = dsProj.Tables[0].Select("MySrNo=" + ndlLinkBOQ.Text)[0]["BoqId"];
                norms = dsProj.Tables[1];
            }
            if (source == null)
                return;
            foreach (DataRow drNorm in norms.Select("BoqId='" + source + "'"))
                AttachResource(Convert.ToInt32(drNorm["ResId"]), Convert.ToDouble(drNorm["NormsQty"]));
            BindData(curBoq);
        }

        private void chkLink_CheckedChanged(object sender, EventArgs e)
        {
            ndlLinkBOQ.Enabled = chkLink.Checked;
            DataRow dr = CurrentBoq();
            if (!isBinding && !chkLink.Checked && dr != null)
            {
                dr["LinkStatus"] = "N";
                dr["LinkTO"] = 0;
            }
        }

        #endregion

        #region Resources

        /// <summary>
        /// Lists the library resources whose name contains the search text.
        /// </summary>
        private void txtResitem_TextChanged(object sender, EventArgs e)
        {
            cmbResource.Items.Clear();
            foreach (DataRow dr in RAMenu.dsData.Tables[2].Select("", "ResItem"))
                if (dr["ResItem"].ToString().IndexOf(txtResitem.Text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)
                    cmbResource.Items.Add(dr["ResItem"].ToString().Trim());
            if (cmbResource.Items.Count > 0)
                cmbResource.SelectedIndex = 0;
        }

        private void txtResitem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                (sender == txtResitem ? cmbResource : cmbActivityBrief).Focus();
        }

        private void txtResitem_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attach: the resource chosen in the combo goes onto the current item with quantity 1.
        /// </summary>
        private void btnAddRes_Click(object sender, EventArgs e)
        {
            if (cmbResource.Text == "" || !htResItem.Contains(cmbResource.Text))
                return;
            AttachResource(Convert.ToInt32(htResItem[cmbResource.Text]), 1);
            BindData(curBoq);
        }

        private void btnAddNewRes_Click(object sender, EventArgs e)
        {
            AddNewResource();
        }

        protected internal void AddNewResource()
        {
            NewResource newResource = new NewResource();
            newResource.ShowDialog(this);
            newResource.Dispose();
            LoadResources();
            BindData(curBoq);
        }

        private void btnMoreRes_Click(object sender, EventArgs e)
        {
            new AllResources().ShowDialog(this);
            LoadResources();
            BindData(curBoq);
        }

        private void tcAllResources_SelectedIndexChanged(object sender, EventArgs e)
        {
            resourcesBindingSource.ResetBindings(false);
            resourcesBindingSource1.ResetBindings(false);
        }

        // Resource columns of dgvResources and the Resources columns they show.
        private static readonly string[] ResColumns = { "ResItem", "MakeOrBrand", "ResCat", "ResUnit", "ResRate", "ResLPH", "ResLead", "ResLeadRate", "ResOutput", "ResBasicCost", "ResLife", "ReCalcRent" };

        /// <summary>
        /// Writes an edited resource cell to the project's resource; every item using it changes.
        /// </summary>
        private void dgvResources_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex >= ResColumns.Length)
                return;
            DataGridViewRow row = dgvResources.Rows[e.RowIndex];
            DataRow[] drRes = dsProj.Tables[2].Select("ResId='" + row.Cells["ResId"].Value + "'");
            object value = row.Cells[e.ColumnIndex].Value;
            if (drRes.Length == 0 || value == null || drRes[0][ResColumns[e.ColumnIndex]].ToString() == value.ToString())
                return;
            try
            {
                drRes[0][ResColumns[e.ColumnIndex]] = value;
            }
            catch (ArgumentException)
            {
                RAMenu.wMsgBox("Enter a number.");
                row.Cells[e.ColumnIndex].Value = drRes[0][ResColumns[e.ColumnIndex]];
            }
            ShowRate();
        }

        private void dgvResources_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void dgvResources_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            RAMenu.wMsgBox(e.Exception.Message);
        }

        /// <summary>
        /// Shows the selected resource's picture.
        /// </summary>
        private void dgvResources_SelectionChanged_1(object sender, EventArgs e)
        {
            if (dgvResources.CurrentRow == null || dgvResources.CurrentRow.Cells["ResId"].Value == null)
                return;
            DataRow[] drRes = dsProj.Tables[2].Select("ResId='" + dgvResources.CurrentRow.Cells["ResId"].Value + "'");
            byte[] img = drRes.Length > 0 ? drRes[0]["LeafLet"] as byte[] : null;
            pbResource.Image = img != null && img.Length > 1 ? Image.FromStream(new MemoryStream(img)) : null;
        }

        private void dgvResources_Enter(object sender, EventArgs e)
        {
        }

        private void dgvResources_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
        }

        private void dgvResources_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Stores a picked JPEG, reduced to at most 90x90, as the selected resource's picture.
        /// </summary>
        private void pbResource_DoubleClick(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "JPEG Interchange Format|*.jpg";
            if (dgvResources.CurrentRow == null || fd.ShowDialog(this) != DialogResult.OK)
                return;
            Image img = Image.FromFile(fd.FileName);
            MemoryStream ms = new MemoryStream();
            img.GetThumbnailImage(Math.Min(img.Width, 90), Math.Min(img.Height, 90), null, IntPtr.Zero).Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            foreach (DataRow dr in dsProj.Tables[2].Select("ResId='" + dgvResources.CurrentRow.Cells["ResId"].Value + "'"))
                dr["LeafLet"] = ms.ToArray();
            dgvResources_SelectionChanged_1(sender, e);
        }

        private void gbResources_Enter(object sender, EventArgs e)
        {
        }

        private void gbResources_Leave(object sender, EventArgs e)
        {
        }

        private void btnARes_Click(object sender, EventArgs e)
        {
            SetFocusToRes();
        }

        #endregion

        #region Grid view

        protected internal void viewBOQGrid()
        {
            pnlFormView.Visible = false;
            pnlGridView.Visible = true;
        }

        protected internal void viewBOQForm()
        {
            bOQBindingSource.EndEdit();
            pnlGridView.Visible = false;
            pnlFormView.Visible = true;
            BindData(curBoq);
        }

        private void dgvBOQ_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            bOQBindingSource.EndEdit();
            refreshToolStripMenuItem_Click(sender, e);
        }

        private void dgvBOQ_Leave(object sender, EventArgs e)
        {
            bOQBindingSource.EndEdit();
        }

        private void dgvBOQ_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            RAMenu.wMsgBox(e.Exception.Message);
        }

        #endregion

        #region Focus

        protected internal void SetFocusToBOQ()
        {
            txtActivityBrief.Focus();
        }

        protected internal void SetFocusToNorm()
        {
            dgNorms.Focus();
        }

        protected internal void SetFocusToRes()
        {
            dgvResources.Focus();
        }

        protected internal void SetFocusSearch()
        {
            txtResitem.Focus();
        }

        private void btnABOQ_Click(object sender, EventArgs e)
        {
            SetFocusToBOQ();
        }

        #endregion

        #region Save, build and close

        /// <summary>
        /// Takes the pending edits into the project and works out the contract amount, so the
        /// reports see the current figures.
        /// </summary>
        protected internal void RASave()
        {
            this.Validate();
            dgNorms.UpdateData();
            bOQBindingSource.EndEdit();
            txtActivityBrief_Leave(this, EventArgs.Empty);
            txtQuantity_Leave(this, EventArgs.Empty);
            CalcPercent();
        }

        /// <summary>
        /// Save: writes the project to its file and to myProject.pbd, as Compose does.
        /// </summary>
        protected internal void RARefresh()
        {
            RASave();
            if (!bgwSave.IsBusy)
            {
                ((RAMenu)MdiParent).tsLabelStatus.Text = "Wait! Saving project....";
                bgwSave.RunWorkerAsync();
            }
        }

        protected internal void SaveAs()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Rate Analysis Project(*.pbd)|*.pbd";
            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                RAMenu.SavePath = sfd.FileName.Replace('/', '\\');
                RARefresh();
            }
        }

        private void bgwSave_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            BrameNexFile file = new BrameNexFile();
            file.Data = dsProj;
            worker.ReportProgress(50);
            RAMenu.PBFSerialize(RAMenu.SavePath, file);
            RAMenu.PBFSerialize(RAMenu.strProjectPath + "myProject.pbd", file);
            worker.ReportProgress(100);
        }

        private void bgwSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ((RAMenu)MdiParent).tsLabelStatus.Text = e.Error == null ? "Project saved" : e.Error.Message;
        }

        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void bgwLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ((RAMenu)MdiParent).tsProgress.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Add/Remove Task/BOQ: back to Compose with the project's items.
        /// </summary>
        protected internal void GoToBuild()
        {
            RASave();
            isFromFBOQ = true;
            RAMenu.isComposed = true;
            RAMenu parent = (RAMenu)MdiParent;
            Close();
            parent.ShowCompose(parent, false);
        }

        /// <summary>
        /// Closing the analyser gives the menus back to the start state.
        /// </summary>
        private void FilterBoq_FormClosing(object sender, FormClosingEventArgs e)
        {
            ((RAMenu)MdiParent).EnableRAMenu();
        }

        private void FilterBoq_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Writes Methodology.xml for frmMethod: each item's method with its duration and dates,
        /// grouped by section, the items of a section in bill order.
        /// </summary>
        protected internal void CreateMethodology()
        {
            DataTable dt = new DataTable("Methodology");
            foreach (string col in new string[] { "Section", "MySrNo", "ActivityBrief", "Method", "Duration", "StartDate", "FinishDate" })
                dt.Columns.Add(col);
            foreach (DataRow dr in dsProj.Tables[0].Select("", "Section, MySrNo"))
                dt.Rows.Add(dr["Section"].ToString().ToUpper().Trim(), dr["MySrNo"], dr["ActivityBrief"], dr["Method"], dr["Duration"], dr["StartDate"], dr["FinishDate"]);
            dt.WriteXml(RAMenu.strReportPath + "Methodology.xml");
        }

        /// <summary>
        /// Project > Budget: the indirect cost budget, with the contract amount worked out; its
        /// Excel report reads the project from myProject.xml.
        /// </summary>
        protected internal void FilterBudget()
        {
            CalcPercent();
            dsProj.WriteXml(RAMenu.strProjectPath + "myProject.xml");
            new Budget().ShowDialog(this);
        }

        #endregion
    }
}
