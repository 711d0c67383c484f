/*
 * Edits and reports a project's overhead budget, held in the Headers and Data tables of the shared
 * data set FilterBoq.dsProj. On load a tree of header texts is built from Headers, and selecting a
 * node fills the grid with the Data rows whose Root to SubSubHead columns match the node's path,
 * computing quantity, amount and share of the contract amount from RAMenu figures. Grid edits, new
 * rows and deletions are written straight back to Data, matched by the hidden ID column, while
 * tree add, rename and delete keep Headers and Data in step by text. The report button writes an
 * Excel worksheet from the project file saved on disk, with a subtotal formula for each level.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using RateAnalysis;

namespace RateAnalysis
{
    /// <summary>
    /// This is budget form 
    /// </summary>
    public partial class Budget : Form
    {
        /// <summary>
        /// Designer container that owns the two context menus; the Dispose override disposes it
        /// when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Full path of the node last loaded or left-clicked; deleting grid rows refills the grid
        /// from it. It is static, so every Budget instance shares one value.
        /// </summary>
        private static string CurrentSelection = "";
        /// <summary>
        /// Set once a placeholder node starts its label edit, so AfterLabelEdit turns the finished
        /// label into a new Headers row; cleared there.
        /// </summary>
        private bool isNewNode = false;
        /// <summary>
        /// Set before a rename edit begins, so AfterLabelEdit updates the existing Headers and Data
        /// rows instead of adding one.
        /// </summary>
        private bool isRenaming = false;
        /// <summary>
        /// Last worksheet row written. btnReport_Click sets it to the column-header row, then
        /// WriteReport and WriteRows advance it before writing, so each new row lands just below
        /// the last.
        /// </summary>
        private int cntRow = 0;
        /// <summary>
        /// Excel instance started when the form is constructed and quit in Budget_FormClosed; the
        /// report code starts its own instance and does not use this one.
        /// </summary>
        private Excel.Application xlObj = new Excel.ApplicationClass();
        /// <summary>
        /// Scratch range shared by the report writers; each block reassigns it before use.
        /// </summary>
        private Excel.Range rg;
        /// <summary>
        /// Constructor
        /// </summary>
        public Budget()
        {
            InitializeComponent();
            // The Excel started in the field initializer is quit when the form closes.
            this.FormClosed += new FormClosedEventHandler(this.Budget_FormClosed);
        }
        /// <summary>
        /// When form closes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Budget_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Quits the Excel started by the field initializer, whether or not a report was
            // written.
            xlObj.Quit();
        }
        /// <summary>
        /// When form loads
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Budget_Load(object sender, EventArgs e)
        {
#region Load Budget
            try
            {
                this.Text = "Overheads Budget/Indirect Cost Budget-" + RAMenu.strProjName;
                TreeNode RootNode = new TreeNode("Budget");
                tvBudget.Nodes.Add(RootNode);
                // Top-level nodes are the Headers rows whose Head is "3"; the tree's root "Budget"
                // itself has no Headers row.
                AddNodes(ref RootNode, "3");
                tvBudget.Focus();
                RootNode.Expand();
                // Until a node is clicked, deleting grid rows refills the root's view.
                CurrentSelection = RootNode.FullPath;
                // The norm column's header text is taken from RAMenu, replacing the designer's
                // text.
                dgvBudget.Columns[2].HeaderText = RAMenu.BudgetNormperMillion;
                // Numeric value types let the grid parse typed text as double and apply the
                // designer's number formats; text that does not parse raises DataError.
                dgvBudget.Columns[2].ValueType = typeof(double);
                dgvBudget.Columns[3].ValueType = typeof(double);
                dgvBudget.Columns[4].ValueType = typeof(double);
                dgvBudget.Columns[6].ValueType = typeof(double);
                lblDuration.Text = "Duration(Months):" + RAMenu.Duration.ToString();
                // Any exception in these steps is swallowed, so a failure leaves the later steps
                // undone without a message.
                FillGrid(RootNode.FullPath);
            }
            catch
            { }
#endregion
        }
        /// <summary>
        /// Create Overheads Tree Menu from Database
        /// throug Recursive Function
        /// </summary>
        /// <param name="tn">tree node</param>
        /// <param name="Id">overheads</param>
        private void AddNodes(ref TreeNode tn, string Id)
        {
            try
            {
#region RecursiveFunction
                // A child header points to its parent through Head, which holds the parent's ID as
                // text; a row whose Head is "5" hangs under the row with ID 5.
                DataRow[] drs = FilterBoq.dsProj.Tables["Headers"].Select("Head='" + Id + "'");
                foreach (DataRow dr in drs)
                {
                    TreeNode child = new TreeNode(dr["Text"].ToString());
                    tn.Nodes.Add(child);
                    // Each child is filled depth-first before its next sibling; an exception in a
                    // deeper call is caught in that call, so the siblings of its node are still
                    // added.
                    AddNodes(ref child, dr["ID"].ToString());
                }
#endregion
            }
            catch
            { }
        }
        /// <summary>
        /// save message
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
#region Save Budget
            try
            {
                DataTable dt = FilterBoq.dsProj.Tables["Data"];
                DataRow RBudget = dt.NewRow();
                DataRow dr = dt.Rows[dt.Rows.Count - 1];
                RBudget["ID"] = (System.Convert.ToInt32(dr["ID"]) + 1).ToString();
                dgvBudget.AllowUserToAddRows = false;
            }
            catch
            { }
#endregion
        }
        /// <summary>
        /// Add Tree View Node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTVAdd_Click(object sender, EventArgs e)
        {
            AddTreeNode();

        }
        /// <summary>
        /// tree node edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvBudget_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
#region TreeNodeLabelEdit
            try
            {
                #region New Node
                // Handles the label of a placeholder from AddTreeNode or AddChild: a confirmed,
                // unique label becomes a new Headers row, and anything else removes the node.
                if (isNewNode == true)
                {
                    if (e.Label != null)
                    {
                        #region Add Node
                        // The parent is found by its text, not its ID, so header texts must be
                        // unique for the right parent to be chosen. Quotes are doubled so a text
                        // with an apostrophe still forms a valid filter expression.
                        DataRow[] drparent = FilterBoq.dsProj.Tables["Headers"].Select("Text='" + e.Node.Parent.Text.Trim().Replace("'", "''") + "'");  //get parent node from headers
                        DataRow[] drow = FilterBoq.dsProj.Tables["Headers"].Select("Text='" + e.Label.Trim().Replace("'", "''") + "'"); //check duplicate entry
                        // The new ID is one more than the largest Headers ID; with IDs 3, 9 and 4
                        // the new row gets 10. Every row is scanned because row order says nothing
                        // about ID order.
                        int MaxId = 0;
                        foreach (DataRow drP in FilterBoq.dsProj.Tables["Headers"].Rows)
                        {
                            if (MaxId <= Convert.ToInt32(drP["Id"]))
                            {
                                MaxId = Convert.ToInt32(drP["Id"]);
                            }
                        }
                        // A label equal to any header text in the whole table is refused, not only
                        // among siblings, which keeps texts unique for the text lookups in rename,
                        // delete and the parent search above.
                        if (drow.Length <= 0)
                        {

                            // Only the first parent match is used. The placeholder's parent is at
                            // level 1 to 3, where AddTreeNode and AddChild put it, and those nodes
                            // come from Headers rows.
                            DataRow drPc = drparent[0];
                            DataRow dr = FilterBoq.dsProj.Tables["Headers"].NewRow();
                            dr["ID"] = (MaxId + 1);
                            dr["Text"] = e.Label.Trim();
                            // Head takes the parent's ID, which is how AddNodes finds this row as
                            // that parent's child on the next load.
                            dr["Head"] = drPc["ID"].ToString().Trim();
                            FilterBoq.dsProj.Tables["Headers"].Rows.Add(dr);
                            // Only the tree and Headers change; no Data row refers to a header
                            // that did not exist before.
                            e.Node.Text = e.Label;
                            e.CancelEdit = false;
                            e.Node.Parent.Expand();

                        }
                        else
                        {
                            e.Node.Remove();
                            RAMenu.iMsgBox("Already Exists");
                        }
                        #endregion
                    }
                    else
                    {
                        // A cancelled or unchanged label leaves only the placeholder, which is
                        // removed too, so the tree never shows a header that is not in the table.
                        e.Node.Remove();
                    }
                    // Cleared on both outcomes, so a later label edit is not taken for a new node.
                    isNewNode = false;

                }
                #endregion
                #region Rename Budget
                // Reached only from tsTVRename_Click, which lets only nodes at level 3 or deeper
                // be renamed.
                if (isRenaming == true)
                {
                    // The node still shows its old text here, since the tree applies the new label
                    // only after this handler, and only if the edit is not cancelled.
                    string Current = tvBudget.SelectedNode.Text;//get Lable of current node
                    string NewLabel;
                    try
                    {
                        // e.Label is null when the text was not changed; the catch turns that into
                        // an empty label, which cancels the edit below.
                        NewLabel = e.Label.Trim();
                    }
                    catch
                    {
                        NewLabel = "";
                    }
                    if (NewLabel.Length > 0)
                    {
                        // A label that equals the old text after trimming changes no rows.
                        if (Current != NewLabel)
                        {
                            // The new text must not belong to any header, the same uniqueness rule
                            // the add path keeps.
                            DataRow[] drS = FilterBoq.dsProj.Tables["Headers"].Select("Text='" + NewLabel.Replace("'", "''") + "'");

                            if (drS.Length <= 0)
                            {
                                // The level picks the Data column that holds this node's text:
                                // level 1 SubRoot, 2 Head, 3 SubHead, 4 SubSubHead. The filter
                                // tests that column alone, so it relies on header texts being
                                // unique.
                                int l = tvBudget.SelectedNode.Level; //get the level
                                string where = "Root=''";
                                switch (l)
                                {
                                    case 0:
                                        RAMenu.iMsgBox("It can not be edited!!!");
                                        break;
                                    case 1:
                                        where = "SubRoot='" + Current.Replace("'", "''") + "'";
                                        break;
                                    case 2:
                                        where = "Head='" + Current.Replace("'", "''") + "'";
                                        break;
                                    case 3:
                                        where = "SubHead='" + Current.Replace("'", "''") + "'";
                                        break;
                                    case 4:
                                        where = "SubSubHead='" + Current.Replace("'", "''") + "'";
                                        break;
                                }
                                // Selected before the header row is renamed, so the match is still
                                // on the old text.
                                DataRow[] drs = FilterBoq.dsProj.Tables["Data"].Select(where); //select related record
                                DataRow[] drh = FilterBoq.dsProj.Tables["Headers"].Select("Text='" + Current.Replace("'", "''") + "'"); //select from headers
                                if (drh.Length > 0)
                                {
                                    DataRow drhe = drh[0];
                                    drhe["Text"] = NewLabel; //rename Headers
                                }
                                l = tvBudget.SelectedNode.Level;
                                // Each matching Data row gets the new text in the same column the
                                // filter used, so FillGrid's path filter still finds these rows
                                // under the renamed node.
                                foreach (DataRow dr in drs)
                                {
                                    switch (l)
                                    {
                                        case 1:
                                            dr["SubRoot"] = NewLabel;
                                            break;
                                        case 2:
                                            dr["Head"] = NewLabel;
                                            break;
                                        case 3:
                                            dr["SubHead"] = NewLabel;
                                            break;
                                        case 4:
                                            dr["SubSubHead"] = NewLabel;
                                            break;

                                    }
                                }
                                e.CancelEdit = false;
                            }
                            else
                            {
                                RAMenu.iMsgBox("Alredy Exist!!!");
                                e.CancelEdit = true;
                            }
                        }
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                    // Label editing is switched off again so that only the menu commands can start
                    // an edit, and the flag is cleared so the next edit is not taken for a rename.
                    tvBudget.LabelEdit = false;
                    isRenaming = false;
                }
                #endregion
            }
            catch
            { }
#endregion
        }
        /// <summary>
        /// Add Tree Node Function
        /// </summary>
        private void AddTreeNode()
        {
            #region AddNewTreeNode
            if (tvBudget.SelectedNode != null)
            {
                // FullPath joins node texts with the tree's backslash separator;
                // "Budget\Staff\Salaries\Site" splits into four parts.
                string[] FullPath = tvBudget.SelectedNode.FullPath.Split('\\');

                // Four or five parts mean the selected node is at level 3 or 4, and the new node
                // becomes its sibling at the same level; shallower nodes get a message instead.
                if (FullPath.Length > 3 && FullPath.Length <= 5)
                {
                    TreeNode tn, tn1;
                    if (tvBudget.SelectedNode.Parent != null)
                    {
                        tn = tvBudget.SelectedNode.Parent;

                        tn1 = new TreeNode("Type Here");
                        tn.Nodes.Add(tn1);
                    }
                    else
                    {
                        tn1 = new TreeNode("Type Text Here");
                        tvBudget.Nodes.Add(tn1);
                    }
                    // BeginEdit needs LabelEdit switched on; the edit itself finishes later, in
                    // AfterLabelEdit.
                    tvBudget.LabelEdit = true;
                    tn1.BeginEdit();
                    tvBudget.SelectedNode = tn1;
                    // Shows the Data rows under the placeholder's path; CurrentSelection is not
                    // changed here.
                    FillGrid(tn1.FullPath);
                    // Checked after FillGrid, which unchecks it, so the new node is ready for rows
                    // to be typed.
                    chkAllowNewRow.Checked = true;
                    // Set after BeginEdit yet before AfterLabelEdit reads it, because the label
                    // edit ends only later, when the user confirms or cancels.
                    isNewNode = true;
                }
                else
                {
                    isNewNode = false;
                    RAMenu.iMsgBox("Unable to Add Node here");
                }
            }
            #endregion
        }
        /// <summary>
        /// Add child function
        /// </summary>
        private void AddChild()
        {
            #region AddNewTreeChildNode
            if (tvBudget.SelectedNode != null)
            {
                string[] FullPath = tvBudget.SelectedNode.FullPath.Split('\\');

                // Two to four parts mean the selected node is at level 1 to 3, so the child lands
                // at level 2 to 4, the deepest level FillGrid and RowLeave handle.
                if (FullPath.Length > 1 && FullPath.Length <= 4)
                {
                    TreeNode tn, tn1;
                    tn = tvBudget.SelectedNode;

                    tn1 = new TreeNode("Type Here");
                    tn.Nodes.Add(tn1);
                    // The parent is expanded so the placeholder shows while its label is edited;
                    // the selection and grid stay on the parent.
                    tn.Expand();

                    tvBudget.LabelEdit = true;
                    tn1.BeginEdit();
                    isNewNode = true;
                }
                else
                {
                    isNewNode = false;
                    RAMenu.iMsgBox("Unable to Add Node here");
                }
            }
            #endregion
        }
        /// <summary>
        /// tree node select
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvBudget_AfterSelect(object sender, TreeViewEventArgs e)
        {
#region Fill Grid
            // Only keyboard selection refills here; mouse clicks refill in NodeMouseClick, and
            // selection set from code, as in AddTreeNode, is not refilled by this handler.
            if (e.Action == TreeViewAction.ByKeyboard)
                FillGrid(e.Node.FullPath);
#endregion
        }
        /// <summary>
        /// add child
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsAddChild_Click(object sender, EventArgs e)
        {
            AddChild();
        }
        /// <summary>
        /// tree node is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvBudget_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
#region Fill Grid
            // A right click does not select the node here, so the context menu commands act on the
            // node that was already selected.
            if (e.Button == MouseButtons.Left)
            {
                // A click on the [+] does not select the node; the rows typed go to the selected one.
                tvBudget.SelectedNode = e.Node;
                CurrentSelection = e.Node.FullPath;
                FillGrid(e.Node.FullPath);
            }
#endregion
        }
        /// <summary>
        /// Fill Data grid
        /// </summary>
        /// <param name="FullPath">tree node path</param>
        private void FillGrid(string FullPath)
        {
#region FillGrid
            // New rows are turned off each time the grid is refilled, so they have to be allowed
            // again for the node just shown. The current cell is left first: Mono keeps a typed new
            // row's state otherwise, and then gives no new row when they are allowed.
            dgvBudget.CurrentCell = null;
            chkAllowNewRow.Checked = false;
            string[] Paths = FullPath.Replace("'", "''").Split('\\');  //multi Tree Level, quotes doubled for the filter
            string where = "";
            // Each part must equal its column, so nodes of the same name in different branches
            // show different rows; "Budget\Staff" gives Root='Budget' and SubRoot='Staff'. Deeper
            // columns are left unfiltered, so a node shows its own rows and every row below it,
            // and a path of more than five parts leaves the filter empty and shows every row.
            switch (Paths.Length)
            {
                case 1:
                    where = "Root='" + Paths[0] + "'";
                    break;

                case 2:
                    where = "Root='" + Paths[0] + "' and SubRoot='" + Paths[1] + "'";
                    break;
                case 3:
                    where = "Root='" + Paths[0] + "' and SubRoot='" + Paths[1] + "' and Head='" + Paths[2] + "'";
                    break;
                case 4:
                    where = "Root='" + Paths[0] + "' and SubRoot='" + Paths[1] + "' and Head='" + Paths[2] + "' and SubHead='" + Paths[3] + "'";
                    break;
                case 5:
                    where = "Root='" + Paths[0] + "' and SubRoot='" + Paths[1] + "' and Head='" + Paths[2] + "' and SubHead='" + Paths[3] + "' and SubSubHead='" + Paths[4] + "'";
                    break;
            }
            // DefaultView belongs to the shared table, so its RowFilter and Sort stay set after
            // this method returns.
            DataView dv = FilterBoq.dsProj.Tables["Data"].DefaultView;
            dv.RowFilter = where;
            dv.Sort = "Description Asc";
            // Old rows are cleared before any is added, so the grid holds only this path's rows.
            dgvBudget.Rows.Clear();
            double tot = 0;
            foreach (DataRowView dr in dv)
            {
                // Slots follow the grid's column order: description, unit, norm, quantity, rate,
                // factor, amount, share of the contract amount and the hidden ID.
                object[] row = new object[9];  //Select rows from dataview
                try
                {
                    row[0] = dr["Description"].ToString();
                    row[1] = dr["Unit"].ToString();
                    double Norm = System.Convert.ToDouble(dr["Per10Mil"]);
                    row[2] = Norm;
                    // Quantity is the norm scaled by the contract amount over the norm base, cut
                    // to a whole number, plus one: norm 2, contract amount 500 and base 100 give
                    // Truncate(10) + 1 = 11, and a norm of 0 still gives 1.
                    double Qty = Math.Truncate((Norm * RAMenu.ContractAmount) /
                                    RAMenu.BudgetNormPerBaseCost) + 1;
                    row[3] = Qty;
                    double Rate = System.Convert.ToDouble(dr["RatePerCost"]);
                    row[4] = Rate;
                    double Deprc = System.Convert.ToDouble(dr["Depreciation"]);
                    double Amt;
                    // Rows whose Head is "admin running", compared in lower case, are also
                    // multiplied by the duration in months unless their norm equals the norm base.
                    // Quantity 11, rate 50 and factor 0.2 give 110, or 1,320 over 12 months for
                    // such a row.
                    if (dr["Head"].ToString().ToLower() == "admin running")
                    {
                        if (Norm == RAMenu.BudgetNormPerBaseCost)
                        {
                            Amt = Qty * Rate * Deprc;
                        }
                        else
                        {
                            Amt = Qty * Rate * Deprc * RAMenu.Duration;
                        }
                    }
                    else
                    {
                        Amt = Qty * Rate * Deprc;
                    }
                    row[5] = Deprc;
                    // The total adds rounded amounts, so it matches the Amount column as shown:
                    // 10.4 and 10.4 give 20, not 21.
                    tot += Math.Round(Amt, 0);
                    row[6] = Math.Round(Amt, 0);
                    // The share uses the unrounded amount, so it can differ slightly from the
                    // shown amount divided by the contract amount.
                    row[7] = Amt / RAMenu.ContractAmount;
                    row[8] = dr["ID"].ToString();
                }
                catch
                {
                    // A value that does not convert shows the row's ID; the grid row is still
                    // added, with the cells set before the failure and nulls after it.
                    RAMenu.iMsgBox(dr["ID"].ToString());
                }
                // The grid row is filled before it is added, so no cell is edited while the grid fills.
                DataGridViewRow gridRow = new DataGridViewRow();
                gridRow.CreateCells(dgvBudget, row);
                dgvBudget.Rows.Add(gridRow);
            }
            // Mono makes the first added cell current and edits it; left so, the first click on a
            // new row does not take typing.
            dgvBudget.CurrentCell = null;
            // A total of 0 formats as an empty string under "#,#", so an empty node shows empty
            // parentheses.
            lblTotal.Text = FullPath + " Total Amount in " + RAMenu.CurrencyLabel + " (" + tot.ToString("#,#") + ") : " + (tot / RAMenu.ContractAmount).ToString("#0.000%") + " of CA; (" + (tot / RAMenu.DirectCost).ToString("#0.000%") + " of DC)";
            // Overheads are the admin, contingency and profit fractions summed, shown as a percent
            // and applied to the direct cost: 0.125 + 0.125 + 0.25 shows 50% and, with a direct
            // cost of 1,000,000, 500,000.
            lblCA.Text = "BrameNex Calculated Amounts in " + RAMenu.CurrencyLabel + " :DC = " + RAMenu.DirectCost.ToString("#,#") + "; Over Heads = " + ((RAMenu.AdminCharges + RAMenu.Contingency + RAMenu.ContProfit) * 100) + "%(" + (RAMenu.DirectCost * (RAMenu.AdminCharges + RAMenu.Contingency + RAMenu.ContProfit)).ToString("#,#") + "); and CA = " + RAMenu.ContractAmount.ToString("#,#");
#endregion
        }
        /// <summary>
        /// Delete Tree Node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTVDelete_Click(object sender, EventArgs e)
        {
#region Delete TreeNode
            // Quotes are doubled before splitting, so each part can go straight into a filter
            // below.
            string[] Paths = tvBudget.SelectedNode.FullPath.Replace("'", "''").Split('\\');
            string where = "";
            string Hwhere = "";
            switch (Paths.Length)
            {
                case 1:
                    RAMenu.iMsgBox("Unable to Delete  Root Node");
                    break;
                case 2:
                    RAMenu.iMsgBox("Unable to Delete  Node");
                    break;
                case 3:
                    RAMenu.iMsgBox("Unable to Delete  Node");
                    break;
                // Level 3: every Data row whose SubHead is this text is removed, including rows
                // filed under its SubSubHead children, since those carry the same SubHead.
                case 4:
                    where = "SubHead='" + Paths[3] + "'";
                    Hwhere = "Text='" + Paths[3] + "'";
                    deleteNode(where, Hwhere);
                    break;
                // Level 4: the Data rows with this SubSubHead text are removed, along with its
                // Headers row.
                case 5:
                    where = "SubSubHead='" + Paths[4] + "'";
                    Hwhere = "Text='" + Paths[4] + "'";
                    deleteNode(where, Hwhere);
                    break;
            }
#endregion
        }
        /// <summary>
        /// Delete Node function 
        /// </summary>
        /// <param name="where">suber Expression</param>
        /// <param name="Hwhere">Tree Node Propert</param>
        private void deleteNode(string where, string Hwhere)
        {
#region Delete Node
            // Both selections are taken before anything is removed, so removing rows does not
            // disturb the arrays being walked.
            DataRow[] drs = FilterBoq.dsProj.Tables["Data"].Select(where);
            DataRow[] drh = FilterBoq.dsProj.Tables["Headers"].Select(Hwhere);
            // Only the first Headers match is removed; with unique texts that is the node's own
            // row.
            if (drh.Length > 0)
                FilterBoq.dsProj.Tables["Headers"].Rows.Remove(drh[0]);
            foreach (DataRow dr in drs)
            {
                FilterBoq.dsProj.Tables["Data"].Rows.Remove(dr);
            }
            // The tree node is removed last; the grid is not refilled here and keeps its rows
            // until the next selection.
            tvBudget.SelectedNode.Remove();
#endregion
        }
        /// <summary>
        /// Rename tree node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTVRename_Click(object sender, EventArgs e)
        {
#region Rename Node
            // Quotes are not doubled here, since the parts only decide the level.
            string[] Paths = tvBudget.SelectedNode.FullPath.Split('\\');
            switch (Paths.Length)
            {
                case 1:
                    RAMenu.iMsgBox("Unable to Rename  Root Node");
                    break;
                case 2:
                    RAMenu.iMsgBox("Unable to Rename  Node");
                    break;
                case 3:
                    RAMenu.iMsgBox("Unable to Rename  Node");
                    break;
                // Nodes at level 3 and deeper enter label edit; AfterLabelEdit finishes the rename
                // because isRenaming is set.
                default:
                    isRenaming = true;
                    tvBudget.LabelEdit = true;
                    tvBudget.SelectedNode.BeginEdit();
                    break;
            }
#endregion
        }
        /// <summary>
        /// budget edit dialog box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBudget_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
#region Budget Edit
            // Writes an edited existing row back to its Data row, then recomputes its quantity,
            // amount and share in the grid.
            DataGridViewRow r = dgvBudget.Rows[e.RowIndex];
            // An empty factor becomes 1.0, so the amount equals quantity times rate; RowLeave
            // gives new rows the same default.
            if (r.Cells["Depreciation"].Value == null)
                r.Cells["Depreciation"].Value = 1.0;
            // A row without an ID has no Data row yet; RowLeave adds it, and after that this
            // handler updates it on every edit.
            if (r.Cells["ID"].Value != null)
            {
                if (!dgvBudget.Rows[e.RowIndex].IsNewRow)
                {
                    string ID = r.Cells["ID"].Value.ToString();
                    // The ID is matched as text, and the first row found is updated.
                    DataRow[] dr = FilterBoq.dsProj.Tables["Data"].Select("ID='" + ID + "'");
                    if (dr.Length > 0)
                    {
                        DataRow drN = dr[0];
                        try
                        {
                            // An empty Description or Unit cell throws on ToString; the catch then
                            // skips the remaining fields, and those already written stay saved.
                            drN["Description"] = r.Cells["Description"].Value.ToString();
                            drN["Unit"] = r.Cells["Unit"].Value.ToString();
                            drN["Per10Mil"] = System.Convert.ToDouble(r.Cells["Per10Mil"].Value);
                            drN["RatePerCost"] = System.Convert.ToDouble(r.Cells["RatePerCost"].Value);
                            drN["Depreciation"] = System.Convert.ToDouble(r.Cells["Depreciation"].Value);
                            // Same formula as FillGrid: norm 2, contract amount 500 and base 100
                            // give a quantity of 11.
                            double Qty = Math.Truncate((System.Convert.ToDouble(drN["Per10Mil"]) * RAMenu.ContractAmount) /
                                        RAMenu.BudgetNormPerBaseCost) + 1;
                            double Rate = System.Convert.ToDouble(r.Cells["RatePerCost"].Value);
                            double Deprc = System.Convert.ToDouble(r.Cells["Depreciation"].Value);
                            double Amt;
                            if (drN["Head"].ToString().ToLower() == "admin running")
                            {
                                if (System.Convert.ToDouble(drN["Per10Mil"]) == RAMenu.BudgetNormPerBaseCost)
                                {
                                    Amt = Qty * Rate * Deprc;
                                }
                                else
                                {
                                    Amt = Qty * Rate * Deprc * RAMenu.Duration;
                                }
                            }
                            else
                            {
                                Amt = Qty * Rate * Deprc;
                            }
                            // Unlike FillGrid, the amount here is not rounded and lblTotal is not
                            // updated, until the grid is refilled.
                            r.Cells[3].Value = Qty;
                            r.Cells[6].Value = Amt;
                            r.Cells[7].Value = Amt / RAMenu.ContractAmount;
                        }
                        catch
                        { }
                    }
                }
            }
            // Restores the percent display that CellBeginEdit replaced with a plain number; 0.25
            // shows as 25.0000% again.
            dgvBudget.Columns[5].DefaultCellStyle.Format = "#0.0000%";
            dgvBudget.Refresh();
            #endregion
        }
       /// <summary>
        /// user deleted row
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void dgvBudget_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            #region 
            // Runs after the grid has removed a row the user deleted; the matching Data row is
            // found by the ID in column 8.
            DataGridViewRow r = e.Row;
            // A row with no ID was never added to Data, so nothing is removed.
            if (r.Cells[8].Value != null)
            {
                DataRow[] drs = FilterBoq.dsProj.Tables["Data"].Select("ID='" + r.Cells[8].Value.ToString() + "'");
                if (drs.Length > 0)
                    FilterBoq.dsProj.Tables["Data"].Rows.Remove(drs[0]);
            }
            #endregion
        }
       /// <summary>
       /// Exit Budget
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Sets Cancel, the same result as the button's own DialogResult, before closing the
            // form.
            DialogResult = DialogResult.Cancel;
            Close();
        }
       /// <summary>
       /// write repot in excel
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // A new Excel instance is started for each report and left open for the user; it is
            // separate from xlObj.
            Excel.Application XLApp = new Excel.ApplicationClass();
            if (XLApp == null)
                RAMenu.iMsgBox("Excel could't started");
            XLApp.Visible = true;
            Excel.Workbooks XLBooks = XLApp.Workbooks;
            //Creating Workbook.
            Excel._Workbook BOQWB = XLBooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Sheets worksheets = BOQWB.Worksheets;
            Excel._Worksheet BOQWS = (Excel._Worksheet)worksheets.get_Item(1);
            if (BOQWS == null)
            {
                RAMenu.iMsgBox("ERROR: worksheet == null");
            }
            BOQWS.Name = "Indirect Costs";
            // Rows 1 and 2 are merged across columns A to J for the title and the project's full
            // name.
            rg = BOQWS.get_Range("A1", "J1");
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
            rg.Borders.Weight = Excel.XlBorderWeight.xlThin;
            rg.Borders.Value = 1;
            rg.Cells.RowHeight = 28;
            rg.Cells.ColumnWidth = 10;
            rg = BOQWS.get_Range("A1", Type.Missing);
            rg.Value2 = "Indirect Costs";
            rg = BOQWS.get_Range("A2", "J2");
            rg.Merge(10);
            rg.Select();
            rg.Font.Bold = true;
            rg.Font.Name = "Arial";
            rg.Font.Size = 15;
            rg.Font.ColorIndex = 11;
            rg.WrapText = true;
            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rg.Borders.Weight = Excel.XlBorderWeight.xlThin;
            rg.Borders.Value = 1;
            rg.Value2 = RAMenu.strFullName;
            rg = BOQWS.get_Range("A4", "J4");
            rg.Select();
            rg.Font.Bold = true;
            rg.Font.Name = "Arial";
            rg.Font.Size = 8;
            rg.WrapText = true;
            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rg.Borders.Weight = Excel.XlBorderWeight.xlThin;
            rg.Borders.Value = 1;
            rg = BOQWS.get_Range("A4", Type.Missing);
            rg.Value2 = "Description";
            rg.Cells.ColumnWidth = 40;
            rg = BOQWS.get_Range("B4", Type.Missing);
            rg.Cells.ColumnWidth = 6;
            rg.Value2 = "Unit";
            rg = BOQWS.get_Range("C4", Type.Missing);
            rg.Cells.ColumnWidth = 10;
            rg.Value2 = "Per 10Mil";
            rg = BOQWS.get_Range("D4", Type.Missing);
            rg.Cells.ColumnWidth = 12;
            rg.Value2 = "Qty/ Cost";
            rg = BOQWS.get_Range("E4", Type.Missing);
            rg.Cells.ColumnWidth = 10;
            rg.Value2 = "Rate/ Cost";
            rg = BOQWS.get_Range("F4", Type.Missing);
            rg.Cells.ColumnWidth = 6;
            rg.Value2 = "Per Month";
            rg = BOQWS.get_Range("G4", Type.Missing);
            rg.Cells.ColumnWidth = 8;
            rg.Value2 = "Qty/Month";
            rg = BOQWS.get_Range("H4", Type.Missing);
            rg.Cells.ColumnWidth = 8;
            rg.Value2 = "Rate/ Month";
            rg = BOQWS.get_Range("I4", Type.Missing);
            rg.Cells.ColumnWidth = 9;
            rg.Value2 = "Depreciation%";
            rg = BOQWS.get_Range("J4", Type.Missing);
            rg.Cells.ColumnWidth = 10;
            rg.Value2 = "Amount";
            rg = BOQWS.get_Range("A3", "J3");
            rg.Select();
            rg.Font.Bold = true;
            rg.Font.Name = "Arial";
            rg.Font.Size = 8;
            rg.WrapText = true;
            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            // Row 3 holds the contract amount in D3 and the duration in J3; every share formula
            // divides by $D$3 and every monthly quantity multiplies by $J$3, so these cells must
            // stay where they are.
            rg = BOQWS.get_Range("C3", Type.Missing);
            rg.Value2 = "Contract Amount :";
            rg = BOQWS.get_Range("D3", Type.Missing);
            rg.Value2 = RAMenu.ContractAmount;
            rg = BOQWS.get_Range("I3", Type.Missing);
            rg.Value2 = "Duration :";
            rg = BOQWS.get_Range("J3", Type.Missing);
            rg.Value2 = RAMenu.Duration;
            // Row 4 holds the column headers, so the first written row is row 5.
            cntRow = 4;
            WriteReport(ref BOQWS);
            BOQWS.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            BOQWS.PageSetup.CenterHorizontally = true;
            BOQWS.PageSetup.LeftMargin = 30.0;
            BOQWS.PageSetup.RightMargin = 10.0;
            XLApp.Visible = true;
        }
        /// <summary>
        /// Write report
        /// </summary>
        /// <param name="r">Excel Interop Object</param>
        private void WriteReport(ref Excel._Worksheet r)
        {
            DataSet dsData = new dsProject.NewDataSet();
            DataSet dsData1 = new dsProject.NewDataSet();
            DataSet dsData2 = new dsProject.NewDataSet();
            DataSet dsData3 = new dsProject.NewDataSet();
            // Each nested level reads its own copy of the saved project file so that its view
            // filter does not disturb the filter of the loop enclosing it. Unsaved edits in memory
            // are not in these copies. The project's own data set keeps every Data column, also
            // those (PerMonth, RatePerMo) that no row fills.
            dsData.ReadXml(RAMenu.strProjectPath + "myProject.xml");
            dsData1.ReadXml(RAMenu.strProjectPath + "myProject.xml");
            dsData2.ReadXml(RAMenu.strProjectPath + "myProject.xml");
            dsData3.ReadXml(RAMenu.strProjectPath + "myProject.xml");
            ArrayList subRootTitles = new ArrayList();
            ArrayList headTitles = new ArrayList();
            ArrayList subHeadTitles = new ArrayList();
            ArrayList subSubHeadTitles = new ArrayList();
            // Outer level: every Data row, sorted by SubRoot so that rows of one SubRoot follow
            // each other.
            DataView dv = dsData.Tables["Data"].DefaultView;
            dv.Sort = "SubRoot Asc";
            DataView dv1 = dsData1.Tables["Data"].DefaultView;
            DataView dv2 = dsData2.Tables["Data"].DefaultView;
            DataView dv3 = dsData3.Tables["Data"].DefaultView;
            // Each marker holds the row after its group's header while that group is open and is
            // reset to 0 once its subtotal is written.
            int subRootFirstRow = 0, headFirstRow = 0, subHeadFirstRow = 0, firstItemRow = 0;
            // The grand total sums from the first row after the header row, so it covers every
            // item in column J below it (a header row's J is empty). If the report starts with
            // cntRow at 4, the total covers J5 down to the row above the Total line.
            firstItemRow = cntRow + 1;
            // The outer loop visits every row, but a SubRoot's rows are all written by the inner
            // loops the first time that SubRoot appears; its later rows add nothing here.
            foreach (DataRowView dr in dv)
            {
                // Rows with no SubRoot have no group header. They are written directly, with no
                // subtotal, so they keep their own columns C and D.
                if (dr["SubRoot"].ToString().Trim() == "")
                {
                    WriteRows(ref r, dr);
                }
                // Each SubRoot is handled once; its title is recorded, and the head list is
                // cleared so a Head name under another SubRoot gets its own header.
                if (subRootTitles.Contains(dr["SubRoot"].ToString()) == false && dr["SubRoot"].ToString().Trim() != "")
                {
                    cntRow++;
                    // With the header at row 6, the group's first item row is 7.
                    subRootFirstRow = cntRow + 1;
                    rg = r.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                    rg.Select();
                    rg.Font.Name = "Arial";
                    rg.Font.Bold = true;
                    rg.Font.Size = 12;
                    rg.Font.ColorIndex = 9;
                    rg.WrapText = true;
                    rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    rg = r.get_Range("A" + cntRow.ToString(), Type.Missing);
                    rg.Value2 = dr["SubRoot"].ToString();
                    subRootTitles.Add(dr["SubRoot"].ToString());
                    headTitles.Clear();
                    // Quotes are doubled so a title with an apostrophe still forms a valid filter.
                    dv1.RowFilter = "SubRoot='" + dr["SubRoot"].ToString().Replace("'", "''") + "'";
                    dv1.Sort = "Head Asc";
                    foreach (DataRowView ndr in dv1)
                    {
                        if (ndr["Head"].ToString().Trim() == "")
                        {
                            WriteRows(ref r, ndr);
                        }
                        // Rows with an empty Head are written directly under the SubRoot header;
                        // each new Head gets an indented header and its own nested loop.
                        if (headTitles.Contains(ndr["Head"].ToString()) == false && ndr["Head"].ToString().Trim() != "")
                        {
                            cntRow++;
                            headFirstRow = cntRow + 1;
                            rg = r.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                            rg.Select();
                            rg.Font.Name = "Arial";
                            rg.Font.Bold = true;
                            rg.Font.ColorIndex = 25;
                            rg.Font.Size = 10;
                            rg.WrapText = true;
                            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                            rg = r.get_Range("A" + cntRow.ToString(), Type.Missing);
                            rg.InsertIndent(2);
                            rg.Value2 = ndr["Head"].ToString();
                            headTitles.Add(ndr["Head"].ToString());
                            subHeadTitles.Clear();
                            // Filtered on both SubRoot and Head, so a Head name used under another
                            // SubRoot is kept apart.
                            dv2.RowFilter = "SubRoot='" + dr["SubRoot"].ToString().Replace("'", "''") + "' and Head='" + ndr["Head"].ToString().Replace("'", "''") + "'";
                            dv2.Sort = "SubHead asc";
                            foreach (DataRowView nndr in dv2)
                            {
                                // A new SubHead writes its header and then every row beneath it
                                // through dv3, including rows with an empty SubSubHead; the
                                // SubHead list is cleared for each new Head.
                                if (subHeadTitles.Contains(nndr["SubHead"].ToString()) == false && nndr["SubHead"].ToString().Trim() != "")
                                {
                                    cntRow++;
                                    subHeadFirstRow = cntRow + 1;
                                    rg = r.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                                    rg.Select();
                                    rg.Font.Name = "Arial";
                                    rg.Font.Bold = true;
                                    rg.Font.ColorIndex = 51;
                                    rg.Font.Size = 9;
                                    rg.WrapText = true;
                                    rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                                    rg = r.get_Range("A" + cntRow.ToString(), Type.Missing);
                                    rg.InsertIndent(4);
                                    rg.Value2 = nndr["SubHead"].ToString();
                                    subHeadTitles.Add(nndr["SubHead"].ToString());
                                    dv3.RowFilter = "SubRoot='" + dr["SubRoot"].ToString().Replace("'", "''") + "' and Head='" + ndr["Head"].ToString().Replace("'", "''") + "' and SubHead='" + nndr["SubHead"].ToString().Replace("'", "''") + "'";
                                    dv3.Sort = "SubSubHead Asc";
                                    foreach (DataRowView nnndr in dv3)
                                    {
                                        // subSubHeadTitles is never cleared, so a SubSubHead title
                                        // gets a header row only the first time it appears in the
                                        // report; an empty SubSubHead also gets one header row,
                                        // with empty text.
                                        if (subSubHeadTitles.Contains(nnndr["SubSubHead"].ToString()) == false)
                                        {
                                            subSubHeadTitles.Add(nnndr["SubSubHead"].ToString());
                                            cntRow++;
                                            rg = r.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                                            rg.Select();
                                            rg.Font.Name = "Arial";
                                            rg.Font.Bold = true;
                                            rg.Font.Size = 8;
                                            rg.Font.Color = 56;
                                            rg.WrapText = true;
                                            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                                            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                                            rg = r.get_Range("A" + cntRow.ToString(), Type.Missing);
                                            rg.InsertIndent(6);
                                            rg.Value2 = nnndr["SubSubHead"].ToString();
                                        }
                                        // Every row of the SubHead is written, whether or not a
                                        // header row was added before it.
                                        WriteRows(ref r, nnndr);

                                    }
                                }
                                // Rows with no SubHead are written directly under the Head header.
                                if (nndr["SubHead"].ToString().Trim() == "")
                                {
                                    WriteRows(ref r, nndr);
                                }
                                // Set only by a new SubHead, so its subtotal is written once,
                                // after its rows: with the header at row 10 and items through row
                                // 14, C10 gets =(SUM(J11:J14)/$D$3) and D10 the text "of CA".
                                if (subHeadFirstRow > 0)
                                {
                                    int pos = subHeadFirstRow - 1;
                                    rg = r.get_Range("C" + pos.ToString(), Type.Missing);
                                    rg.Select();
                                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                                    rg.NumberFormat = "#0.000%";
                                    rg.Value2 = "=(SUM(J" + subHeadFirstRow.ToString() + ":J" + cntRow.ToString() + ")/$D$3)";
                                    rg = r.get_Range("D" + pos.ToString(), Type.Missing);
                                    rg.Select();
                                    rg.Value2 = "of CA";
                                    subHeadFirstRow = 0;
                                }
                            }
                        }
                        // Same rule for the Head, written after all its SubHead groups, so the sum
                        // covers every item row below its header; the header rows' empty J cells
                        // add nothing.
                        if (headFirstRow > 0)
                        {
                            int pos = headFirstRow - 1;
                            rg = r.get_Range("C" + pos.ToString(), Type.Missing);
                            rg.Select();
                            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                            rg.NumberFormat = "#0.000%";
                            rg.Value2 = "=(SUM(J" + headFirstRow.ToString() + ":J" + cntRow.ToString() + ")/$D$3)";
                            rg = r.get_Range("D" + pos.ToString(), Type.Missing);
                            rg.Select();
                            rg.Value2 = "of CA";
                            headFirstRow = 0;
                        }
                    }
                }
                // This runs for every source row. A zero marker skips it, so the top-level
                // subtotal is written once, after a new SubRoot header has set the marker.
                if (subRootFirstRow > 0)
                {
                    int pos = subRootFirstRow - 1;
                    rg = r.get_Range("C" + pos.ToString(), Type.Missing);
                    rg.Select();
                    rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    rg.NumberFormat = "#0.000%";
                    rg.Value2 = "=(SUM(J" + subRootFirstRow.ToString() + ":J" + cntRow.ToString() + ")/$D$3)";
                    rg = r.get_Range("D" + pos.ToString(), Type.Missing);
                    rg.Select();
                    rg.Value2 = "of CA";
                    subRootFirstRow = 0;
                }
            }
            #region Write Total Row
            // The Total line goes directly below the last written row.
            cntRow++;
            rg = r.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
            rg.Select();
            rg.Font.Name = "Arial";
            rg.Font.Bold = true;
            rg.Font.Size = 9;
            rg.Font.ColorIndex = 9;
            rg.WrapText = true;
            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter; ;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rg = r.get_Range("I" + cntRow.ToString(), Type.Missing);
            rg.Value2 = "Total:";
            rg = r.get_Range("J" + cntRow.ToString(), Type.Missing);
            rg.NumberFormat = "#,#0";
            rg.Value2 = "=SUM(J" + firstItemRow.ToString() + ":J" + (cntRow - 1).ToString() + ")";
            #endregion
            // One blank row is left before the overheads line, which divides the total two rows up
            // by the contract amount: with the total at row 40, I42 gets =J40/$D$3.
            cntRow++;
            cntRow++;
            rg = r.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
            rg.Select();
            rg.Font.Name = "Arial";
            rg.Font.Bold = true;
            rg.Font.Size = 10;
            rg.Font.ColorIndex = 9;
            rg.WrapText = true;
            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rg = r.get_Range("F" + cntRow.ToString(), "H" + cntRow.ToString());
            rg.Merge(3);
            rg.Value2 = "Budgeting Overheads :";
            rg = r.get_Range("I" + cntRow.ToString(), Type.Missing);
            rg.NumberFormat = "#0.000%";
            rg.Value2 = "=J" + (cntRow - 2).ToString() + "/$D$3";
            rg = r.get_Range("J" + cntRow.ToString(), Type.Missing);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            rg.Value2 = " Of CA";
        }
        /// <summary>
        /// write Rows
        /// </summary>
        /// <param name="rxlWs">Excel Interfoper object</param>
        /// <param name="dr">data row</param>
        private void WriteRows(ref Excel._Worksheet rxlWs, DataRowView dr)
        {
            // Each item takes the next row, and column A is indented further than any header
            // level.
            cntRow++;
            rg = rxlWs.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
            rg.Select();
            rg.Font.Name = "Arial";
            rg.Font.Size = 8;
            rg.WrapText = true;
            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            rg = rxlWs.get_Range("A" + cntRow.ToString(), Type.Missing);
            rg.InsertIndent(8);
            rg.Value2 = dr["Description"].ToString();
            rg = rxlWs.get_Range("B" + cntRow.ToString(), Type.Missing);
            rg.Value2 = dr["Unit"].ToString();
            rg = rxlWs.get_Range("C" + cntRow.ToString(), Type.Missing);
            rg.Value2 = dr["Per10Mil"].ToString();
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#,#0.00";
            rg = rxlWs.get_Range("D" + cntRow.ToString(), Type.Missing);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#,#0.00";
            // Quantity is C times the contract amount in D3 divided by 10000000, without the
            // truncate-plus-one of the grid's quantity; C at 2 with D3 at 50,000,000 gives 10.
            rg.Value2 = "=(C" + cntRow.ToString() + "*$D$3)/10000000";
            rg = rxlWs.get_Range("E" + cntRow.ToString(), Type.Missing);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#,#0.00";
            rg.Value2 = dr["RatePerCost"].ToString();
            rg = rxlWs.get_Range("F" + cntRow.ToString(), Type.Missing);
            rg.NumberFormat = "#,#0.00";
            rg.Value2 = dr["PerMonth"].ToString();
            rg = rxlWs.get_Range("G" + cntRow.ToString(), Type.Missing);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#,#0";
            // Monthly quantity is the PerMonth value in F times the duration in J3.
            rg.Value2 = "=(F" + cntRow.ToString() + "*$J$3)";
            rg = rxlWs.get_Range("H" + cntRow.ToString(), Type.Missing);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#,#0";
            rg.Value2 = dr["RatePerMo"].ToString();
            rg = rxlWs.get_Range("I" + cntRow.ToString(), Type.Missing);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#0%";
            rg.Value2 = dr["Depreciation"].ToString();
            rg = rxlWs.get_Range("J" + cntRow.ToString(), Type.Missing);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rg.NumberFormat = "#,#0";
            // Amount is (quantity × rate + quantity × monthly quantity × monthly rate) × factor; D
            // 10, E 100, G 0 and I 0.5 give (1000 + 0) × 0.5 = 500.
            rg.Value2 = "=((D" + cntRow.ToString() + "*E" + cntRow.ToString() + ")+(D" + cntRow.ToString() + "*G" + cntRow.ToString() + "*H" + cntRow.ToString() + "))*I" + cntRow.ToString();
        }
       /// <summary>
       /// budget grid data error
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void dgvBudget_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
#region Budget Error
            // Raised when a typed value cannot be parsed into its column's type, such as text in a
            // double column.
            DataGridViewRow r = dgvBudget.Rows[e.RowIndex];
            // Existing rows get a message. A new row with Description, Unit, norm and factor all
            // empty sets Cancel on the event with no message, and a new row with any of them
            // filled gets neither.
            if (!r.IsNewRow)
                RAMenu.iMsgBox("Input string may not be correctly formatted!");
            else if (r.Cells["Description"].Value == null && r.Cells["Unit"].Value == null && r.Cells["Per10Mil"].Value == null && r.Cells["Depreciation"].Value == null)
            {
                e.Cancel = true;
            }
#endregion
        }
        /// <summary>
        /// delete budget row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Delete Budget Row
            try
            {
                // Only rows selected as whole rows are in SelectedRows, so a selected cell on its
                // own removes nothing.
                foreach (DataGridViewRow r in dgvBudget.SelectedRows)
                {
                    // A selected row with no ID throws on ToString; rows handled before it stay
                    // removed, and the catch shows its message in place of the refill.
                    DataRow[] drs = FilterBoq.dsProj.Tables["Data"].Select("ID='" + r.Cells["ID"].Value.ToString() + "'");
                    if (drs.Length > 0)
                    {
                        DataRow dr = drs[0];
                        FilterBoq.dsProj.Tables["Data"].Rows.Remove(dr);
                    }
                }
                // The grid is rebuilt from CurrentSelection rather than patched row by row.
                FillGrid(Budget.CurrentSelection);
            }
            catch
            {
                RAMenu.iMsgBox("Select entire row and then click your Command");
            }
            #endregion
        }
       /// <summary>
       /// grid begine budget edit
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void dgvBudget_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // While a cell is edited, the factor column shows a plain number with six decimals, so
            // 25.0000% is edited as 0.250000; CellEndEdit puts the percent format back.
            dgvBudget.Columns[5].DefaultCellStyle.Format = "#0.000000";
        }
       /// <summary>
       /// Add budget row
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only checks the box; its CheckedChanged handler switches on new rows, and nothing
            // changes if it is already checked.
            chkAllowNewRow.Checked = true;
        }
        /// <summary>
        /// Datagridview row is left 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBudget_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
#region New Row
            // Adds a typed grid row to Data once the user leaves it; rows that already have an ID
            // are left to CellEndEdit.
            DataGridViewRow r = dgvBudget.Rows[e.RowIndex];
            if (r.Cells[8].Value == null && r.Cells["Description"].Value != null)
            {
                // A description already used by any Data row, under any node, blocks the insert,
                // and the grid row then stays without an ID.
                DataRow[] drs = FilterBoq.dsProj.Tables["Data"].Select("Description='" + r.Cells["Description"].Value.ToString().Replace("'", "''") + "'");
                if (drs.Length == 0)
                {
                    // The row is filed under the selected node: its text and its ancestors' texts
                    // fill SubRoot to SubSubHead by level, Root is always "Budget", and at level 0
                    // every column but Root stays empty.
                    int l = tvBudget.SelectedNode.Level;

                    string Root = "Budget", SubRoot = "", Head = "", SubHead = "", SubSubHead = "";
                    switch (l)
                    {
                        case 1:
                            SubRoot = tvBudget.SelectedNode.Text;
                            break;
                        case 2:
                            SubRoot = tvBudget.SelectedNode.Parent.Text;
                            Head = tvBudget.SelectedNode.Text;
                            break;
                        case 3:
                            SubRoot = tvBudget.SelectedNode.Parent.Parent.Text;
                            Head = tvBudget.SelectedNode.Parent.Text;
                            SubHead = tvBudget.SelectedNode.Text;
                            break;
                        case 4:
                            SubRoot = tvBudget.SelectedNode.Parent.Parent.Parent.Text;
                            Head = tvBudget.SelectedNode.Parent.Parent.Text;
                            SubHead = tvBudget.SelectedNode.Parent.Text;
                            SubSubHead = tvBudget.SelectedNode.Text;
                            break;
                    }
                    // The new ID is one more than the largest Data ID; IDs 3, 7 and 5 give 8, and
                    // an empty table gives 1.
                    int MaxId = 0;
                    foreach (DataRow drj in FilterBoq.dsProj.Tables["Data"].Rows)
                    {
                        if (MaxId <= Convert.ToInt32(drj["ID"]))
                        {
                            MaxId = Convert.ToInt32(drj["ID"]);
                        }
                    }
                    DataRow dr = FilterBoq.dsProj.Tables["Data"].NewRow();
                    dr["ID"] = (MaxId + 1);
                    dr["Root"] = Root;
                    dr["SubRoot"] = SubRoot;
                    dr["Head"] = Head;
                    dr["SubHead"] = SubHead;
                    dr["SubSubHead"] = SubSubHead;
                    dr["Description"] = r.Cells["Description"].Value.ToString();
                    // Empty cells get defaults: unit "Nr.", norm 0, rate 0 and factor 1, the last
                    // matching CellEndEdit's default.
                    if (r.Cells["Unit"].Value != null)
                    {
                        dr["Unit"] = r.Cells["Unit"].Value.ToString();
                    }
                    else
                        dr["Unit"] = "Nr.";
                    if (r.Cells["Per10Mil"].Value != null)
                    {
                        dr["Per10Mil"] = System.Convert.ToDouble(r.Cells["Per10Mil"].Value);
                    }
                    else
                        dr["Per10Mil"] = 0;
                    if (r.Cells["RatePerCost"].Value != null)
                    {
                        dr["RatePerCost"] = System.Convert.ToDouble(r.Cells["RatePerCost"].Value);
                    }
                    else
                        dr["RatePerCost"] = 0;
                    if (r.Cells["Depreciation"].Value != null)
                    {
                        dr["Depreciation"] = System.Convert.ToDouble(r.Cells["Depreciation"].Value);
                    }
                    else
                        dr["Depreciation"] = 1;
                    FilterBoq.dsProj.Tables["Data"].Rows.Add(dr);
                    // Writing the ID back marks the grid row as stored, so leaving it again adds
                    // no second row and CellEndEdit can find its Data row.
                    r.Cells[8].Value = dr["ID"];
                }
            }
#endregion
        }
        /// <summary>
        /// allow new row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAllowNewRow_CheckedChanged(object sender, EventArgs e)
        {
            // FillGrid unchecks the box on every refill, so new rows are switched off again each
            // time a node is shown.
            if (chkAllowNewRow.Checked)
                dgvBudget.AllowUserToAddRows = true;
            else
                dgvBudget.AllowUserToAddRows = false;
        }
        /// <summary>
        /// when bttuon calculator is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalculator_Click(object sender, EventArgs e)
        {
            // Processes are matched by name without extension; each gets a close request for its
            // main window, and the code does not wait for it to exit.
            System.Diagnostics.Process[] proc = System.Diagnostics.Process.GetProcessesByName("Calc");
            //close any running calculator
            foreach (System.Diagnostics.Process pro in proc)
            {
                pro.CloseMainWindow();
            }

            // Start a new calculator
            System.Diagnostics.Process.Start(@"C:/WINDOWS/system32/Calc.exe");
        }
        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void dgvBudget_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
