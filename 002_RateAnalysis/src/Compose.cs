/*
 * Lets the user pick bill-of-quantity items from the master table (RAMenu.dsData table 0), shown
 * in lstBOQ, into an ordered project list, lstFilteredItems, and then builds a project from that
 * list. Items move between the two lists by BoqId, which each ListViewItem carries in its
 * ImageKey: CopyListItems takes selected items out of lstBOQ, Remove puts them back, MenuAddNewBoq
 * creates a new master row and adds it straight to the project list, and ReorderNumbers renumbers
 * the first column after each change. GoToBuild copies the chosen rows with their norms, resources
 * and Misc settings into FilterBoq.dsProj in on-screen order, writes the project to disk, opens
 * FilterBoq and closes this form. All shared state is static on RAMenu and FilterBoq (dsData,
 * alItems, isComposed, isNameset, FormMode, dsProj), so this form reads and changes the same data
 * the other forms see.
 */
namespace RateAnalysis
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.DirectoryServices;
    using System.Drawing;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;

    /// <summary>
    /// MDI child form of RAMenu: Compose_Load, Compose_FormClosing and GoToBuild cast MdiParent to
    /// RAMenu, so the form must be shown with an RAMenu as its parent.
    /// </summary>
    public class Compose : Form
    {
        private Button btnAdd;
        private Button btnCompose;
        private Button btnMoveDown;
        private Button btnMoveUp;
        private Button btnRemove;
        private Button btnNewBOQ;
        private BackgroundWorker bgwCompose;
        private IContainer components = null;
        private DirectoryEntry directoryEntry1;
        private GroupBox groupBox2;
        protected internal HelpProvider helpProvider1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label lblItemsCount;
        /// <summary>
        /// Master items not yet in the project; each item's text is ActivityBrief, its ImageKey is
        /// BoqId, and its one sub item is PriceDescription.
        /// </summary>
        protected internal ListView lstBOQ;
        /// <summary>
        /// Project items; the text is the serial number written by ReorderNumbers, the ImageKey is
        /// BoqId, and the sub items follow the column order set in Compose_Load (brief, quantity,
        /// section, price ref, unit).
        /// </summary>
        protected internal ListView lstFilteredItems;
        private Label ms;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private ToolTip tp4Controls;
        private ToolTip ttpBOQs;
        private ToolTip ttpFilterBOQ;
        protected internal TextBox txtActivity;
        protected internal TextBox txtActivityBrief;
        private TextBox txtDescription;
        private TextBox txtUnit;

        public Compose()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void bgwCompose_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgwCompose_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bgwCompose_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.CopyListItems();
        }

        protected internal void btnCompose_Click(object sender, EventArgs e)
        {
            this.GoToBuild();
        }

        /// <summary>
        /// Walks the selection from the lowest item up. Each step removes the item just below a
        /// selected item and inserts it at the selected item's index, which shifts the selected
        /// item down by one. Example: in A,B,C,D with B and C selected, D is first moved to index 2
        /// (A,B,D,C), then to index 1 (A,D,B,C).
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            int count = this.lstFilteredItems.SelectedItems.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                int index = this.lstFilteredItems.SelectedItems[i].Index;
                int below = index + 1;
                // This can only be hit on the first step, when the lowest selected item is already
                // last, so the method returns with nothing moved.
                if (below >= this.lstFilteredItems.Items.Count)
                {
                    return;
                }
                ListViewItem item = this.lstFilteredItems.Items[below];
                this.lstFilteredItems.Items.RemoveAt(below);
                this.lstFilteredItems.Items.Insert(index, item);
            }
            this.ReorderNumbers();
        }

        /// <summary>
        /// Mirror of btnMoveDown_Click: walks the selection from the top down and moves the item
        /// just above each selected item to that item's index. A selection that includes the first
        /// row returns on the first step without moving anything.
        /// </summary>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            int count = this.lstFilteredItems.SelectedItems.Count;
            for (int i = 0; i < count; i++)
            {
                int index = this.lstFilteredItems.SelectedItems[i].Index;
                int above = index - 1;
                if (above < 0)
                {
                    return;
                }
                ListViewItem item = this.lstFilteredItems.Items[above];
                this.lstFilteredItems.Items.RemoveAt(above);
                this.lstFilteredItems.Items.Insert(index, item);
            }
            this.ReorderNumbers();
        }

        private void btnNewBOQ_Click(object sender, EventArgs e)
        {
            this.MenuAddNewBoq();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            this.Remove();
        }

        /// <summary>
        /// Insert point: the first selected project item, or the last item when none is selected,
        /// or 0 when the list is empty. Copied items go in after it, one after another, keeping
        /// their order. Example: in A,B,C with B selected (position 1), the first copied item lands
        /// at index 2, position becomes 2, and the next lands at index 3.
        /// </summary>
        private void CopyListItems()
        {
            int num = 0;
            ListViewItem[] itemArray = new ListViewItem[this.lstBOQ.SelectedItems.Count];
            DataRow[] rowArray = null;
            DataRow row = null;
            int position = 0;
            if (this.lstFilteredItems.Items.Count > 0)
            {
                if (this.lstFilteredItems.SelectedItems.Count > 0)
                {
                    position = this.lstFilteredItems.SelectedItems[0].Index;
                }
                else
                {
                    position = this.lstFilteredItems.Items.Count - 1;
                }
            }
            foreach (ListViewItem item in this.lstBOQ.SelectedItems)
            {
                // Finds the master row by the BoqId held in the item's ImageKey and takes the
                // first match.
                rowArray = RAMenu.dsData.Tables[0].Select("BoqId='" + item.ImageKey.Trim() + "'");
                row = rowArray[0];
                try
                {
                    // Selects the item that moves into the removed item's index, so pressing Add
                    // again takes the next item down. When the removed item was last, that index
                    // is past the end and the catch ignores the error.
                    int index = this.lstBOQ.Items.IndexOf(item);
                    this.lstBOQ.Items.Remove(item);
                    this.lstBOQ.Items[index].Selected = true;
                }
                catch
                {
                }
                // Text is left empty because ReorderNumbers fills in the serial number. BoqId goes
                // in the ImageKey, which Remove and GoToBuild use to look up the master row.
                itemArray[num] = new ListViewItem("", row["BoqId"].ToString());
                itemArray[num].SubItems.Add(row["ActivityBrief"].ToString());
                itemArray[num].SubItems.Add(row["Quantity"].ToString());
                itemArray[num].SubItems.Add(row["Section"].ToString());
                itemArray[num].SubItems.Add(row["PriceRef"].ToString());
                itemArray[num].SubItems.Add(row["Unit"].ToString());
                itemArray[num].ToolTipText = row["PriceDescription"].ToString();
                // Position equals Count only while appending to a list that started empty (0 and
                // 0, then 1 and 1, and so on). In every other case the item is inserted after
                // position.
                if (position == this.lstFilteredItems.Items.Count)
                {
                    this.lstFilteredItems.Items.Add(itemArray[num]);
                }
                else
                {
                    this.lstFilteredItems.Items.Insert(position + 1, itemArray[num]);
                }
                // The first item in an empty list sits at index 0, so it is shown and selected
                // there. Otherwise the new item at position+1 is selected, and the catch falls
                // back to position if that index does not exist.
                if ((position == 0) && (this.lstFilteredItems.Items.Count == 1))
                {
                    this.lstFilteredItems.EnsureVisible(position);
                    this.lstFilteredItems.Items[position].Selected = true;
                }
                else
                {
                    try
                    {
                        this.lstFilteredItems.EnsureVisible(position + 1);
                        this.lstFilteredItems.Items[position + 1].Selected = true;
                    }
                    catch
                    {
                        this.lstFilteredItems.EnsureVisible(position);
                        this.lstFilteredItems.Items[position].Selected = true;
                    }
                }
                position++;
                num++;
            }
            this.ReorderNumbers();
            this.lblItemsCount.Text = this.lstFilteredItems.Items.Count.ToString();
        }

        /// <summary>
        /// Gets the parent menu into its compose state, sets the title from the project name,
        /// defines the columns of both lists, and fills lstBOQ from dsData. When a project was
        /// already built, it restores that project's list. Any exception is shown in a message box
        /// instead of stopping the load.
        /// </summary>
        private void Compose_Load(object sender, EventArgs e)
        {
            try
            {
                ((RAMenu) base.MdiParent).EnableCompose();
                if (RAMenu.isNameset)
                {
                    this.Text = "Build-" + RAMenu.strProjName;
                }
                else
                {
                    this.Text = "Build-Untitled Project";
                }
                // Static list, replaced with a new empty one every time a Compose form loads.
                alRemoveItems = new ArrayList();
                this.lstBOQ.View = View.Details;
                this.lstBOQ.LabelEdit = false;
                this.lstBOQ.AllowColumnReorder = true;
                this.lstBOQ.FullRowSelect = true;
                this.lstBOQ.GridLines = true;
                // Ascending sort orders lstBOQ by item text (ActivityBrief), so items returned by
                // Remove appear in sorted place rather than at the end.
                this.lstBOQ.Sorting = SortOrder.Ascending;
                this.lstBOQ.Columns.Add("Task Brief", -2, HorizontalAlignment.Left);
                this.lstBOQ.Columns.Add("Description", -2, HorizontalAlignment.Left);
                this.lstBOQ.Columns[0].Width = 150;
                this.lstBOQ.Columns[1].Width = 600;
                this.LoadData();
                this.lstFilteredItems.View = View.Details;
                this.lstFilteredItems.LabelEdit = false;
                this.lstFilteredItems.AllowColumnReorder = true;
                this.lstFilteredItems.FullRowSelect = true;
                this.lstFilteredItems.GridLines = true;
                // These columns line up with the sub items built in CopyListItems, MenuAddNewBoq
                // and GetLastProject; adding or reordering a column means changing all three.
                this.lstFilteredItems.Columns.Add("SrNo", -2, HorizontalAlignment.Left);
                this.lstFilteredItems.Columns.Add("Task Brief", -2, HorizontalAlignment.Left);
                this.lstFilteredItems.Columns.Add("Quantity", -2, HorizontalAlignment.Right);
                this.lstFilteredItems.Columns.Add("Group", -2, HorizontalAlignment.Right);
                this.lstFilteredItems.Columns.Add("OutLine", -2, HorizontalAlignment.Right);
                this.lstFilteredItems.Columns.Add("Unit", -2, HorizontalAlignment.Center);
                this.lstFilteredItems.Columns[0].Width = 40;
                this.lstFilteredItems.Columns[1].Width = 170;
                this.lstFilteredItems.Columns[2].Width = 0x41;
                this.lstFilteredItems.Columns[3].Width = 0x41;
                this.lstFilteredItems.Columns[4].Width = 0x41;
                this.lstFilteredItems.Columns[5].Width = 40;
                // Rebuilds the project list from FilterBoq.dsProj and takes those items back out
                // of lstBOQ.
                if (RAMenu.isComposed)
                {
                    this.GetLastProject();
                    this.btnCompose.Text = "&Build/ Go to Analyzer";
                }
            }
            catch (Exception exception)
            {
                RAMenu.iMsgBox(exception.Message);
            }
            this.lstFilteredItems.SelectedItems.Clear();
        }

        private void Compose_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Gives the main menu back its normal state only when FormMode is "RaMenu" or "RA"; in any
        /// other mode the menus are left as they are.
        /// </summary>
        private void Compose_FormClosing(object sender, FormClosingEventArgs e)
        {
            RAMenu menu = (RAMenu) base.MdiParent;
            if (RAMenu.FormMode == "RaMenu")
            {
                menu.EnableRAMenu();
            }
            if (RAMenu.FormMode == "RA")
            {
                menu.EnableRAMenu();
            }
        }

        /// <summary>
        /// Builds the layout. splitContainer1 holds the search box and the New Item group above
        /// splitContainer2, which holds lstBOQ on the left and splitContainer3 on the right, with
        /// the buttons and lstFilteredItems. The click, enter and key handlers used by this form
        /// are wired here, along with per-control help topics and shortcut tooltips.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Compose));
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.btnCompose = new Button();
            this.label3 = new Label();
            this.txtActivity = new TextBox();
            this.btnMoveUp = new Button();
            this.btnMoveDown = new Button();
            this.lstBOQ = new ListView();
            this.lstFilteredItems = new ListView();
            this.ttpBOQs = new ToolTip(this.components);
            this.ttpFilterBOQ = new ToolTip(this.components);
            this.lblItemsCount = new Label();
            this.ms = new Label();
            this.txtActivityBrief = new TextBox();
            this.txtDescription = new TextBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.txtUnit = new TextBox();
            this.label5 = new Label();
            this.groupBox2 = new GroupBox();
            this.label1 = new Label();
            this.btnNewBOQ = new Button();
            this.tp4Controls = new ToolTip(this.components);
            this.directoryEntry1 = new DirectoryEntry();
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.splitContainer3 = new SplitContainer();
            this.bgwCompose = new BackgroundWorker();
            this.helpProvider1 = new HelpProvider();
            this.groupBox2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            base.SuspendLayout();
            this.btnAdd.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.helpProvider1.SetHelpKeyword(this.btnAdd, "composeform.html#Add");
            this.helpProvider1.SetHelpNavigator(this.btnAdd, HelpNavigator.Topic);
            this.btnAdd.Location = new System.Drawing.Point(1, 0x92);
            this.btnAdd.Name = "btnAdd";
            this.helpProvider1.SetShowHelp(this.btnAdd, true);
            this.btnAdd.Size = new Size(70, 0x17);
            this.btnAdd.TabIndex = 0x58;
            this.btnAdd.Text = "&Add >>";
            this.tp4Controls.SetToolTip(this.btnAdd, "Alt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnRemove.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.helpProvider1.SetHelpKeyword(this.btnRemove, "composeform.html#Remove");
            this.helpProvider1.SetHelpNavigator(this.btnRemove, HelpNavigator.Topic);
            this.btnRemove.Location = new System.Drawing.Point(1, 0xaf);
            this.btnRemove.Name = "btnRemove";
            this.helpProvider1.SetShowHelp(this.btnRemove, true);
            this.btnRemove.Size = new Size(70, 0x17);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.Text = "<<&Remove";
            this.tp4Controls.SetToolTip(this.btnRemove, "Alt + R");
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.btnCompose.BackColor = SystemColors.InactiveBorder;
            this.btnCompose.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.helpProvider1.SetHelpKeyword(this.btnCompose, "composeform.html#Build");
            this.helpProvider1.SetHelpNavigator(this.btnCompose, HelpNavigator.Topic);
            this.btnCompose.Location = new System.Drawing.Point(1, 0x2f);
            this.btnCompose.Name = "btnCompose";
            this.helpProvider1.SetShowHelp(this.btnCompose, true);
            this.btnCompose.Size = new Size(0x45, 0x2f);
            this.btnCompose.TabIndex = 12;
            this.btnCompose.Text = "&Build/ Go to Analyzer";
            this.tp4Controls.SetToolTip(this.btnCompose, "Build Items to Analyzer Form: Alt + B");
            this.btnCompose.UseVisualStyleBackColor = false;
            this.btnCompose.Click += new EventHandler(this.btnCompose_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 0x2e);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4a, 13);
            this.label3.TabIndex = 0x10;
            this.label3.Text = "Task Search  ";
            this.helpProvider1.SetHelpKeyword(this.txtActivity, "composeform.html#TaskSearch");
            this.helpProvider1.SetHelpNavigator(this.txtActivity, HelpNavigator.Topic);
            this.txtActivity.Location = new System.Drawing.Point(0x52, 0x29);
            this.txtActivity.Name = "txtActivity";
            this.helpProvider1.SetShowHelp(this.txtActivity, true);
            this.txtActivity.Size = new Size(0xd6, 0x14);
            this.txtActivity.TabIndex = 5;
            this.txtActivity.Enter += new EventHandler(this.txtActivity_Enter);
            this.txtActivity.MouseEnter += new EventHandler(this.txtActivity_MouseEnter);
            this.txtActivity.TextChanged += new EventHandler(this.txtActivity_TextChanged);
            this.btnMoveUp.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.helpProvider1.SetHelpKeyword(this.btnMoveUp, "composeform.html#");
            this.helpProvider1.SetHelpNavigator(this.btnMoveUp, HelpNavigator.Topic);
            this.btnMoveUp.Location = new System.Drawing.Point(1, 0x129);
            this.btnMoveUp.Name = "btnMoveUp";
            this.helpProvider1.SetShowHelp(this.btnMoveUp, true);
            this.btnMoveUp.Size = new Size(70, 0x17);
            this.btnMoveUp.TabIndex = 10;
            this.btnMoveUp.Text = "Move&Up";
            this.tp4Controls.SetToolTip(this.btnMoveUp, "Alt + U");
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new EventHandler(this.btnMoveUp_Click);
            this.btnMoveDown.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.helpProvider1.SetHelpKeyword(this.btnMoveDown, "composeform.html#");
            this.helpProvider1.SetHelpNavigator(this.btnMoveDown, HelpNavigator.Topic);
            this.btnMoveDown.Location = new System.Drawing.Point(1, 0x146);
            this.btnMoveDown.Name = "btnMoveDown";
            this.helpProvider1.SetShowHelp(this.btnMoveDown, true);
            this.btnMoveDown.Size = new Size(70, 0x17);
            this.btnMoveDown.TabIndex = 11;
            this.btnMoveDown.Text = "MoveDo&wn";
            this.tp4Controls.SetToolTip(this.btnMoveDown, "Alt + W");
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new EventHandler(this.btnMoveDown_Click);
            this.lstBOQ.Dock = DockStyle.Fill;
            this.lstBOQ.FullRowSelect = true;
            this.lstBOQ.GridLines = true;
            this.helpProvider1.SetHelpKeyword(this.lstBOQ, "Compose.html");
            this.helpProvider1.SetHelpNavigator(this.lstBOQ, HelpNavigator.Topic);
            this.lstBOQ.HideSelection = false;
            this.lstBOQ.Location = new System.Drawing.Point(0, 0);
            this.lstBOQ.Name = "lstBOQ";
            this.helpProvider1.SetShowHelp(this.lstBOQ, true);
            this.lstBOQ.ShowItemToolTips = true;
            this.lstBOQ.Size = new Size(0x1cb, 0x1b2);
            this.lstBOQ.TabIndex = 6;
            this.lstBOQ.UseCompatibleStateImageBehavior = false;
            this.lstBOQ.View = View.Details;
            this.lstBOQ.MouseDoubleClick += new MouseEventHandler(this.lstBOQ_MouseDoubleClick);
            this.lstBOQ.Enter += new EventHandler(this.lstBOQ_Enter);
            this.lstBOQ.Click += new EventHandler(this.lstBOQ_Click);
            this.lstFilteredItems.Dock = DockStyle.Fill;
            this.lstFilteredItems.FullRowSelect = true;
            this.lstFilteredItems.GridLines = true;
            this.helpProvider1.SetHelpKeyword(this.lstFilteredItems, "Compose.html#description");
            this.helpProvider1.SetHelpNavigator(this.lstFilteredItems, HelpNavigator.Topic);
            this.lstFilteredItems.HideSelection = false;
            this.lstFilteredItems.LabelEdit = true;
            this.lstFilteredItems.Location = new System.Drawing.Point(0, 0);
            this.lstFilteredItems.Name = "lstFilteredItems";
            this.helpProvider1.SetShowHelp(this.lstFilteredItems, true);
            this.lstFilteredItems.ShowItemToolTips = true;
            this.lstFilteredItems.Size = new Size(0x1a6, 0x1b2);
            this.lstFilteredItems.TabIndex = 7;
            this.ttpFilterBOQ.SetToolTip(this.lstFilteredItems, "Add new Bill Of Quantity.\r\nshortcut: Alt +N");
            this.lstFilteredItems.UseCompatibleStateImageBehavior = false;
            this.lstFilteredItems.MouseDoubleClick += new MouseEventHandler(this.lstFilteredItems_MouseDoubleClick);
            this.lstFilteredItems.Enter += new EventHandler(this.lstFilteredItems_Enter);
            this.lstFilteredItems.Click += new EventHandler(this.lstFilteredItems_Click);
            this.ttpBOQs.IsBalloon = true;
            this.ttpBOQs.ShowAlways = true;
            this.ttpBOQs.ToolTipIcon = ToolTipIcon.Info;
            this.ttpBOQs.ToolTipTitle = "Bill Of Quantities - Description";
            this.ttpFilterBOQ.IsBalloon = true;
            this.ttpFilterBOQ.ShowAlways = true;
            this.ttpFilterBOQ.ToolTipIcon = ToolTipIcon.Info;
            this.ttpFilterBOQ.ToolTipTitle = "Selected Bill Of Quantities - Description";
            this.lblItemsCount.AutoSize = true;
            this.lblItemsCount.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblItemsCount.ForeColor = Color.Red;
            this.lblItemsCount.Location = new System.Drawing.Point(0x24, 0xf4);
            this.lblItemsCount.Name = "lblItemsCount";
            this.lblItemsCount.Size = new Size(14, 13);
            this.lblItemsCount.TabIndex = 0x25;
            this.lblItemsCount.Text = "0";
            this.lblItemsCount.TextAlign = ContentAlignment.MiddleLeft;
            this.ms.AutoSize = true;
            this.ms.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ms.ForeColor = Color.Black;
            this.helpProvider1.SetHelpKeyword(this.ms, "composeform.html#Count");
            this.helpProvider1.SetHelpNavigator(this.ms, HelpNavigator.Topic);
            this.ms.Location = new System.Drawing.Point(-2, 0xf3);
            this.ms.Name = "ms";
            this.helpProvider1.SetShowHelp(this.ms, true);
            this.ms.Size = new Size(0x2c, 13);
            this.ms.TabIndex = 0x24;
            this.ms.Text = "Count:";
            this.txtActivityBrief.AllowDrop = true;
            this.helpProvider1.SetHelpKeyword(this.txtActivityBrief, "composeform.html#taskbrief");
            this.helpProvider1.SetHelpNavigator(this.txtActivityBrief, HelpNavigator.Topic);
            this.txtActivityBrief.Location = new System.Drawing.Point(0x52, 12);
            this.txtActivityBrief.Name = "txtActivityBrief";
            this.helpProvider1.SetShowHelp(this.txtActivityBrief, true);
            this.txtActivityBrief.Size = new Size(0xca, 0x14);
            this.txtActivityBrief.TabIndex = 1;
            this.txtActivityBrief.Enter += new EventHandler(this.txtActivityBrief_Enter);
            this.txtActivityBrief.TextChanged += new EventHandler(this.txtActivityBrief_TextChanged);
            this.helpProvider1.SetHelpKeyword(this.txtDescription, "composeform.html#description");
            this.helpProvider1.SetHelpNavigator(this.txtDescription, HelpNavigator.Topic);
            this.txtDescription.Location = new System.Drawing.Point(0x18e, 12);
            this.txtDescription.Name = "txtDescription";
            this.helpProvider1.SetShowHelp(this.txtDescription, true);
            this.txtDescription.Size = new Size(0x116, 0x14);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.Enter += new EventHandler(this.txtDescription_Enter);
            this.label2.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label2, "2183");
            this.helpProvider1.SetHelpNavigator(this.label2, HelpNavigator.TopicId);
            this.label2.Location = new System.Drawing.Point(5, 15);
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, true);
            this.label2.Size = new Size(0x3a, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Task Brief:";
            this.label4.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label4, "2184");
            this.helpProvider1.SetHelpNavigator(this.label4, HelpNavigator.TopicId);
            this.label4.Location = new System.Drawing.Point(0x132, 15);
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, true);
            this.label4.Size = new Size(60, 13);
            this.label4.TabIndex = 0x1f;
            this.label4.Text = "Description";
            this.helpProvider1.SetHelpKeyword(this.txtUnit, "composeform.html#unit");
            this.helpProvider1.SetHelpNavigator(this.txtUnit, HelpNavigator.Topic);
            this.txtUnit.Location = new System.Drawing.Point(730, 12);
            this.txtUnit.Name = "txtUnit";
            this.helpProvider1.SetShowHelp(this.txtUnit, true);
            this.txtUnit.Size = new Size(0x35, 0x14);
            this.txtUnit.TabIndex = 3;
            this.txtUnit.Text = "Cum.";
            this.txtUnit.Enter += new EventHandler(this.txtUnit_Enter);
            this.txtUnit.KeyPress += new KeyPressEventHandler(this.txtUnit_KeyPress);
            this.label5.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label5, "2188");
            this.helpProvider1.SetHelpNavigator(this.label5, HelpNavigator.TopicId);
            this.label5.Location = new System.Drawing.Point(0x2ba, 15);
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, true);
            this.label5.Size = new Size(0x1a, 13);
            this.label5.TabIndex = 0x21;
            this.label5.Text = "Unit";
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.BackColor = SystemColors.InactiveCaptionText;
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnNewBOQ);
            this.groupBox2.Controls.Add(this.txtDescription);
            this.groupBox2.Controls.Add(this.txtActivityBrief);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtUnit);
            this.groupBox2.Location = new System.Drawing.Point(0, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x6e1, 0x25);
            this.groupBox2.TabIndex = 0x26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "New Item";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new System.Drawing.Point(0x45, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(11, 13);
            this.label1.TabIndex = 0x27;
            this.label1.Text = "*";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.btnNewBOQ.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.helpProvider1.SetHelpKeyword(this.btnNewBOQ, "composeform.html#Add");
            this.helpProvider1.SetHelpNavigator(this.btnNewBOQ, HelpNavigator.Topic);
            this.btnNewBOQ.Location = new System.Drawing.Point(0x315, 9);
            this.btnNewBOQ.Name = "btnNewBOQ";
            this.helpProvider1.SetShowHelp(this.btnNewBOQ, true);
            this.btnNewBOQ.Size = new Size(70, 0x17);
            this.btnNewBOQ.TabIndex = 4;
            this.btnNewBOQ.Text = "A&dd";
            this.tp4Controls.SetToolTip(this.btnNewBOQ, "Alt + D");
            this.btnNewBOQ.UseVisualStyleBackColor = true;
            this.btnNewBOQ.Click += new EventHandler(this.btnNewBOQ_Click);
            this.splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.txtActivity);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1MinSize = 0x42;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(0x3cb, 0x1fb);
            this.splitContainer1.SplitterDistance = 0x42;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0x27;
            this.splitContainer2.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.lstBOQ);
            this.splitContainer2.Panel1MinSize = 100;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new Size(0x3cb, 0x1b6);
            this.splitContainer2.SplitterDistance = 0x1cf;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer3.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.FixedPanel = FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.btnCompose);
            this.splitContainer3.Panel1.Controls.Add(this.lblItemsCount);
            this.splitContainer3.Panel1.Controls.Add(this.btnAdd);
            this.splitContainer3.Panel1.Controls.Add(this.btnMoveDown);
            this.splitContainer3.Panel1.Controls.Add(this.btnRemove);
            this.splitContainer3.Panel1.Controls.Add(this.ms);
            this.splitContainer3.Panel1.Controls.Add(this.btnMoveUp);
            this.splitContainer3.Panel1MinSize = 0x4c;
            this.splitContainer3.Panel2.Controls.Add(this.lstFilteredItems);
            this.splitContainer3.Panel2MinSize = 100;
            this.splitContainer3.Size = new Size(0x1f9, 0x1b6);
            this.splitContainer3.SplitterDistance = 0x4c;
            this.splitContainer3.SplitterWidth = 3;
            this.splitContainer3.TabIndex = 0;
            this.bgwCompose.WorkerReportsProgress = true;
            this.bgwCompose.DoWork += new DoWorkEventHandler(this.bgwCompose_DoWork);
            this.bgwCompose.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwCompose_RunWorkerCompleted);
            this.bgwCompose.ProgressChanged += new ProgressChangedEventHandler(this.bgwCompose_ProgressChanged);
            this.helpProvider1.HelpNamespace = "BrameNex.chm";
            this.helpProvider1.Tag = "";
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = false;
            base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            base.ClientSize = new Size(0x3cb, 0x1fb);
            base.Controls.Add(this.splitContainer1);
            this.helpProvider1.SetHelpKeyword(this, "2014");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.TopicId);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "Compose";
            this.helpProvider1.SetShowHelp(this, true);
            base.StartPosition = FormStartPosition.CenterScreen;
            base.WindowState = FormWindowState.Maximized;
            base.FormClosed += new FormClosedEventHandler(this.Compose_FormClosed);
            base.FormClosing += new FormClosingEventHandler(this.Compose_FormClosing);
            base.Load += new EventHandler(this.Compose_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Clicking in lstBOQ turns off multi-selection in the project list and clicking the
        /// project list turns it back on. So after picking master items, at most one project item
        /// stays selected as the insert point for CopyListItems.
        /// </summary>
        private void lstBOQ_Click(object sender, EventArgs e)
        {
            this.lstFilteredItems.MultiSelect = false;
        }

        private void lstBOQ_Enter(object sender, EventArgs e)
        {
            // Makes the Enter key press Add while the master list has focus;
            // lstFilteredItems_Enter does the same for Remove.
            this.AcceptButton = this.btnAdd;
        }

        private void lstBOQ_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.CopyListItems();
        }

        private void lstFilteredItems_Click(object sender, EventArgs e)
        {
            this.lstFilteredItems.MultiSelect = true;
        }

        private void lstFilteredItems_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = this.btnRemove;
        }

        private void lstFilteredItems_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Remove();
        }

        /// <summary>
        /// Lists every row of dsData table 0, whether or not it is already in the project; callers
        /// such as GetLastProject remove project items afterwards. The rows are read from Rows, not
        /// from DefaultView, so the search filter set in txtActivity_TextChanged does not limit
        /// this list.
        /// </summary>
        protected internal void LoadData()
        {
            int index = 0;
            ListViewItem[] itemArray = new ListViewItem[RAMenu.dsData.Tables[0].Rows.Count];
            this.ttpBOQs.SetToolTip(this.lstBOQ, "Bill Of Quantities - Description");
            this.ttpFilterBOQ.SetToolTip(this.lstFilteredItems, "Selected Bill Of Quantities - Description");
            this.lstBOQ.Items.Clear();
            foreach (DataRow row in RAMenu.dsData.Tables[0].Rows)
            {
                itemArray[index] = new ListViewItem(row["ActivityBrief"].ToString(), row["BoqId"].ToString());
                itemArray[index].ToolTipText = row["PriceDescription"].ToString();
                itemArray[index].SubItems.Add(row["PriceDescription"].ToString());
                index++;
            }
            this.lstBOQ.Items.AddRange(itemArray);
        }

        /// <summary>
        /// Checks the required fields, appends a master row with the next BoqId and one Norms row
        /// for it, and saves the master data set to the project folder. The new item goes straight
        /// into the project list and is never added to lstBOQ. Errors are shown in a message box.
        /// </summary>
        protected internal void MenuAddNewBoq()
        {
            try
            {
                // Both tests are true exactly when the trimmed text is empty.
                if ((this.txtActivityBrief.Text.Trim() == "") || (this.txtActivityBrief.Text.Trim().Length <= 0))
                {
                    RAMenu.iMsgBox("Please provide Task Brief");
                    return;
                }
                if ((this.txtUnit.Text.Trim() == "") || (this.txtUnit.Text.Trim().Length <= 0))
                {
                    RAMenu.iMsgBox("Please provide Unit");
                    return;
                }
                int maxBoqId = 0;
                // The new BoqId is one above the highest BoqId. Example: ids 3, 7 and 12 give 13;
                // an empty table gives 1.
                foreach (DataRow row in RAMenu.dsData.Tables[0].Rows)
                {
                    if (maxBoqId <= Convert.ToInt32(row["BoqId"]))
                    {
                        maxBoqId = Convert.ToInt32(row["BoqId"]);
                    }
                }
                DataRow row2 = RAMenu.dsData.Tables[0].NewRow();
                row2["BoqId"] = maxBoqId + 1;
                row2["ActivityBrief"] = this.txtActivityBrief.Text;
                row2["PriceDescription"] = this.txtDescription.Text;
                row2["MySrNo"] = 0;
                row2["PriceRef"] = "";
                row2["RAQty"] = 1;
                // Makes sure the stored unit ends with a period. Example: "Cum." is kept as it is,
                // while "Kg" becomes "Kg.".
                if (this.txtUnit.Text.LastIndexOf(".") == (this.txtUnit.Text.Length - 1))
                {
                    row2["Unit"] = this.txtUnit.Text.Trim();
                }
                else
                {
                    row2["Unit"] = this.txtUnit.Text.Trim() + ".";
                }
                row2["Quantity"] = 0;
                row2["Method"] = this.txtDescription.Text;
                row2["Image"] = "NoImage.gif";
                row2["LinkTO"] = 0;
                row2["LinkStatus"] = "N";
                row2["StartDate"] = "";
                row2["FinishDate"] = "";
                row2["Predecessors"] = "";
                row2["Successor"] = "";
                row2["Text1"] = "";
                row2["Text2"] = "";
                row2["Text3"] = "";
                row2["Number1"] = 0;
                row2["Number2"] = 0;
                row2["Number3"] = 0;
                row2["image1"] = null;
                RAMenu.dsData.Tables[0].Rows.Add(row2);
                int maxNormsId = 0;
                // Same max+1 rule as for BoqId, applied to NormsId in table 1.
                foreach (DataRow row3 in RAMenu.dsData.Tables[1].Rows)
                {
                    if (maxNormsId < Convert.ToInt32(row3["NormsId"]))
                    {
                        maxNormsId = Convert.ToInt32(row3["NormsId"]);
                    }
                }
                DataRow row4 = RAMenu.dsData.Tables[1].NewRow();
                row4["NormsId"] = maxNormsId + 1;
                row4["BOQId"] = maxBoqId + 1;
                // Every new item starts with one norm of quantity 1 against this fixed resource
                // id.
                row4["ResId"] = 0x9b;
                row4["NormsQty"] = 1;
                row4["NormsRemarks"] = "";
                RAMenu.dsData.Tables[1].Rows.Add(row4);
                // Marks all rows unchanged before the data set is saved with PMFSerialize into the
                // project path.
                RAMenu.dsData.AcceptChanges();
                BrameNexMasterFile master = new BrameNexMasterFile();
                master.Data = RAMenu.dsData;
                RAMenu.PMFSerialize(RAMenu.strProjectPath + "myData.pbd", master);
                ListViewItem item2 = new ListViewItem("", row2["BoqId"].ToString());
                item2.SubItems.Add(row2["ActivityBrief"].ToString());
                item2.SubItems.Add(row2["Quantity"].ToString());
                item2.SubItems.Add(row2["Section"].ToString());
                item2.SubItems.Add(row2["PriceRef"].ToString());
                item2.SubItems.Add(row2["Unit"].ToString());
                item2.ToolTipText = row2["PriceDescription"].ToString();
                this.lstFilteredItems.Items.Add(item2);
                this.ReorderNumbers();
                // Brief and description are cleared for the next entry; the unit is kept, so
                // several items with the same unit can be added in a row.
                this.txtActivityBrief.Text = "";
                this.txtDescription.Text = "";
                this.txtActivityBrief.Focus();
                this.lblItemsCount.Text = this.lstFilteredItems.Items.Count.ToString();
                this.lstFilteredItems.EnsureVisible(this.lstFilteredItems.Items.Count - 1);
                this.lstFilteredItems.Items[this.lstFilteredItems.Items.Count - 1].Selected = true;
            }
            catch (Exception exception)
            {
                RAMenu.iMsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Resets the static project state (item list, composed and named flags, names, save path,
        /// project id) and empties the project list. lstBOQ is not refilled here.
        /// </summary>
        protected internal void NewProject()
        {
            RAMenu.alItems = new ArrayList();
            this.btnCompose.Text = "&Build/ Go to Analyzer";
            this.lstFilteredItems.Items.Clear();
            RAMenu.isComposed = false;
            RAMenu.isNameset = false;
            RAMenu.strProjName = null;
            RAMenu.SavePath = null;
            RAMenu.ProjectId = null;
        }

        /// <summary>
        /// Reloads lstBOQ when its count no longer matches the master table, for example after
        /// MenuAddNewBoq. It then rebuilds the project list and alItems from FilterBoq.dsProj table
        /// 0 in that table's row order. Matching master items are taken out of lstBOQ by
        /// ActivityBrief text, not by BoqId.
        /// </summary>
        protected internal void GetLastProject()
        {
            if (RAMenu.dsData.Tables[0].Rows.Count != this.lstBOQ.Items.Count)
            {
                this.LoadData();
            }
            this.lstFilteredItems.Items.Clear();
            RAMenu.alItems = new ArrayList();
            ListViewItem item;
            ListViewItem item2;
            foreach (DataRow row in FilterBoq.dsProj.Tables[0].Rows)
            {
                RAMenu.alItems.Add(row["BoqId"].ToString());
                item = new ListViewItem("", row["BoqId"].ToString());
                item.SubItems.Add(row["ActivityBrief"].ToString());
                item.SubItems.Add(row["Quantity"].ToString());
                item.SubItems.Add(row["Section"].ToString());
                item.SubItems.Add(row["PriceRef"].ToString());
                item.SubItems.Add(row["Unit"].ToString());
                item.ToolTipText = row["PriceDescription"].ToString();
                this.lstFilteredItems.Items.Add(item);
                // Each added item is selected, so after the loop the whole restored list is
                // selected when multi-selection is on.
                this.lstFilteredItems.Items[this.lstFilteredItems.Items.Count - 1].Selected = true;
                item2 = this.lstBOQ.FindItemWithText(row["ActivityBrief"].ToString());
                if (item2 != null)
                {
                    this.lstBOQ.Items.Remove(item2);
                }
            }
            this.ReorderNumbers();
            FilterBoq.isFromFBOQ = false;
            // alItems received one BoqId per restored row, so this equals the number of items
            // listed.
            this.lblItemsCount.Text = RAMenu.alItems.Count.ToString();
        }

        /// <summary>
        /// Loads one project setting (a Misc row) into the rates RAMenu computes with.
        /// </summary>
        internal static void LoadMiscRate(DataRow row)
        {
            // MiscId 1 to 3 are percentages and are turned into fractions (a Value of
            // 15 becomes 0.15). MiscId 4 to 8 and the durations 26 to 28 (set in Options)
            // and the risk figures 29 to 33 (set in Risk Analysis) are kept as entered. Other
            // ids are only copied.
            switch (Convert.ToInt32(row["MiscId"]))
            {
                case 1:
                    RAMenu.ContProfit = Convert.ToDouble(row["Value"]) / 100.0;
                    break;

                case 2:
                    RAMenu.AdminCharges = Convert.ToDouble(row["Value"]) / 100.0;
                    break;

                case 3:
                    RAMenu.Contingency = Convert.ToDouble(row["Value"]) / 100.0;
                    break;

                case 4:
                    RAMenu.Depreciation = Convert.ToDouble(row["Value"]);
                    break;

                case 5:
                    RAMenu.Maintenance = Convert.ToDouble(row["Value"]);
                    break;

                case 6:
                    RAMenu.InterestRate = Convert.ToDouble(row["Value"]);
                    break;

                case 7:
                    RAMenu.EquipmentLife = Convert.ToDouble(row["Value"]);
                    break;

                case 8:
                    RAMenu.Fuel = Convert.ToDouble(row["Value"]);
                    break;

                case 26:
                    RAMenu.LagDays = Convert.ToInt32(row["Value"]);
                    break;

                case 27:
                    RAMenu.MobDuration = Convert.ToInt32(row["Value"]);
                    break;

                case 28:
                    RAMenu.AdminFixedDuration = Convert.ToInt32(row["Value"]);
                    break;

                case 29:
                    RAMenu.ExtraAmt4Risk = Convert.ToDouble(row["Value"]);
                    break;

                case 30:
                    RAMenu.BestVChance = Convert.ToDouble(row["Value"]);
                    break;

                case 31:
                    RAMenu.NormalVChance = Convert.ToDouble(row["Value"]);
                    break;

                case 32:
                    RAMenu.PoorVChance = Convert.ToDouble(row["Value"]);
                    break;

                case 33:
                    RAMenu.RiskFactor = Convert.ToDouble(row["Value"]);
                    break;
            }
        }

        protected internal void GoToBuild()
        {
            // An empty project list only shows a message. Otherwise an unnamed project first opens
            // TenderInformation, and any result other than Cancel counts as named.
            if (this.lstFilteredItems.Items.Count > 0)
            {
                if (!RAMenu.isNameset)
                {
                    TenderInformation information = new TenderInformation();
                    if (information.ShowDialog(this) != DialogResult.Cancel)
                    {
                        RAMenu.isNameset = true;
                    }
                    else
                    {
                        RAMenu.isNameset = false;
                    }
                }
                if (RAMenu.isNameset)
                {
                    // The five project tables and alItems are emptied only after the empty-list
                    // and naming checks, so an empty list or a cancelled Project Info leaves the
                    // project and FormMode as they were (Compose_FormClosing gives the menus back).
                    RAMenu.FormMode = "FilterBOQ";
                    FilterBoq.dsProj.Tables["Norms"].Rows.Clear();
                    FilterBoq.dsProj.Tables["Resources"].Rows.Clear();
                    FilterBoq.dsProj.Tables["BOQ"].Rows.Clear();
                    FilterBoq.dsProj.Tables["Misc"].Rows.Clear();
                    FilterBoq.dsProj.Tables["FCOB"].Rows.Clear();
                    RAMenu.alItems = new ArrayList();
                    // Resets the index of the current BOQ item in FilterBoq before its data set is
                    // refilled.
                    FilterBoq.curBoq = 0;
                    // Items are copied in on-screen order, so dsProj table 0 keeps that order.
                    foreach (ListViewItem item in this.lstFilteredItems.Items)
                    {
                        RAMenu.alItems.Add(item.ImageKey);
                        DataRow row = FilterBoq.dsProj.Tables[0].NewRow();
                        DataRow[] rowArray = RAMenu.dsData.Tables[0].Select("BoqId='" + item.ImageKey.Trim() + "'");
                        if ((rowArray.Length > 0) && (rowArray != null))
                        {
                            DataRow row2 = rowArray[0];
                            row["BoqId"] = Convert.ToInt32(row2["BoqId"]);
                            row["ActivityBrief"] = row2["ActivityBrief"].ToString();
                            row["section"] = row2["section"].ToString();
                            row["PriceDescription"] = row2["PriceDescription"].ToString();
                            // MySrNo comes from the number ReorderNumbers wrote into the item
                            // text; for example, the third row shown stores 3.
                            row["MySrNo"] = Convert.ToInt32(item.Text);
                            row["PriceRef"] = row2["PriceRef"].ToString();
                            row["RAQty"] = Convert.ToDouble(row2["RAQty"]);
                            row["Unit"] = row2["Unit"].ToString();
                            row["Quantity"] = Convert.ToDouble(row2["Quantity"]);
                            row["Duration"] = Convert.ToInt32(row2["Duration"]);
                            row["Method"] = row2["Method"].ToString();
                            row["Image"] = row2["Image"].ToString();
                            row["LinkTO"] = 0;
                            row["LinkStatus"] = "N";
                            // Start, finish and predecessor values are carried over only for a
                            // project that was already built; on a first build they start empty.
                            // Successor and the extra text and number fields are always copied.
                            if (RAMenu.isComposed)
                            {
                                row["StartDate"] = row2["StartDate"].ToString();
                                row["FinishDate"] = row2["FinishDate"].ToString();
                                row["Predecessors"] = row2["Predecessors"].ToString();
                            }
                            else
                            {
                                row["StartDate"] = "";
                                row["FinishDate"] = "";
                                row["Predecessors"] = "";
                            }
                            row["Successor"] = row2["Successor"].ToString();
                            row["Text1"] = row2["Text1"].ToString();
                            row["Text2"] = row2["Text2"].ToString();
                            row["Text3"] = row2["Text3"].ToString();
                            row["Number1"] = Convert.ToDouble(row2["Number1"]);
                            row["Number2"] = Convert.ToDouble(row2["Number2"]);
                            row["Number3"] = Convert.ToDouble(row2["Number3"]);
                            // A null image1 value gives an empty string from ToString, so it
                            // becomes null in the copy; otherwise the bytes are copied.
                            if (row2["image1"].ToString().Trim() != "")
                            {
                                row["image1"] = (byte[]) row2["image1"];
                            }
                            else
                            {
                                row["image1"] = null;
                            }
                            FilterBoq.dsProj.Tables[0].Rows.Add(row);
                            // Copies every norm of this item, and each resource it refers to.
                            foreach (DataRow row3 in RAMenu.dsData.Tables[1].Select("BoqId='" + item.ImageKey.Trim() + "'"))
                            {
                                DataRow[] rowArray2 = RAMenu.dsData.Tables[2].Select("ResId='" + row3["ResId"].ToString().Trim() + "'");
                                DataRow[] rowArray3 = FilterBoq.dsProj.Tables[2].Select("ResId='" + row3["ResId"].ToString().Trim() + "'");
                                // A resource is added only when it exists in the master table and
                                // is not yet in the project table. So two items that use the same
                                // ResId give one resource row.
                                if ((rowArray2.Length > 0) && (rowArray3.Length < 1))
                                {
                                    DataRow row4 = rowArray2[0];
                                    DataRow row5 = FilterBoq.dsProj.Tables[2].NewRow();
                                    // Values are copied by column position into a clone of the new
                                    // row's defaults, so the project table's columns must start
                                    // with the source table's columns in the same order.
                                    object[] objArray = (object[]) row5.ItemArray.Clone();
                                    row4.ItemArray.CopyTo(objArray, 0);
                                    row5.ItemArray = objArray;
                                    FilterBoq.dsProj.Tables[2].Rows.Add(row5);
                                }
                                DataRow row6 = FilterBoq.dsProj.Tables[1].NewRow();
                                object[] objArray2 = (object[]) row6.ItemArray.Clone();
                                row3.ItemArray.CopyTo(objArray2, 0);
                                row6.ItemArray = objArray2;
                                // A norm row the project table rejects is dropped and the loop
                                // moves on to the next one.
                                try
                                {
                                    FilterBoq.dsProj.Tables[1].Rows.Add(row6);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    // Every Misc row is copied whatever items were chosen, and each one is also
                    // loaded into the RAMenu rate fields through LoadMiscRate.
                    foreach (DataRow row7 in RAMenu.dsData.Tables[3].Rows)
                    {
                        DataRow row8 = FilterBoq.dsProj.Tables[3].NewRow();
                        object[] objArray3 = (object[]) row8.ItemArray.Clone();
                        row7.ItemArray.CopyTo(objArray3, 0);
                        row8.ItemArray = objArray3;
                        LoadMiscRate(row8);
                        FilterBoq.dsProj.Tables[3].Rows.Add(row8);
                    }
                    // GenInfo was not cleared above, so its first row from the earlier project is
                    // reused and only its id and names are updated.
                    DataRow row9 = FilterBoq.dsProj.Tables["GenInfo"].Rows[0];
                    row9["GenId"] = 1;
                    row9["NameOfProjectShort"] = RAMenu.strProjName;
                    row9["NameOfProjectFull"] = RAMenu.strFullName;
                    BrameNexFile file = new BrameNexFile();
                    file.Data = FilterBoq.dsProj;
                    // FileMode.Create overwrites any existing file at SavePath; the same data set
                    // is then written again to the working project file in strProjectPath.
                    FileStream serializationStream = new FileStream(RAMenu.SavePath, FileMode.Create);
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(serializationStream, file);
                    serializationStream.Close();
                    BrameNexFile file2 = new BrameNexFile();
                    file2.Data = FilterBoq.dsProj;
                    FileStream stream2 = new FileStream(RAMenu.strProjectPath + "myProject.pbd", FileMode.Create);
                    formatter.Serialize(stream2, file2);
                    stream2.Close();
                    if (RAMenu.alItems.Count > 0)
                    {
                        // FormMode is set to "RA" before Close, so Compose_FormClosing puts the main
                        // menu in the no-project state; the analyser's menus are set again after it.
                        RAMenu.FormMode = "RA";
                        RAMenu parentForm = (RAMenu) base.MdiParent;
                        parentForm.EnableFBOQ();
                        // A new FilterBoq is created on each build and kept in RAMenu.objFilterBoq
                        // as an MDI child of the same parent.
                        RAMenu.objFilterBoq = new FilterBoq();
                        RAMenu.objFilterBoq.MdiParent = parentForm;
                        RAMenu.objFilterBoq.Show();
                        base.Close();
                        parentForm.EnableFBOQ();
                    }
                }
            }
            else
            {
                RAMenu.iMsgBox("Please add atleast one item.");
            }
        }

        /// <summary>
        /// Numbers the project items 1..n in display order; for example, removing the second of
        /// three leaves the others numbered 1 and 2.
        /// </summary>
        private void ReorderNumbers()
        {
            int num = 0;
            foreach (ListViewItem item in this.lstFilteredItems.Items)
            {
                num++;
                item.Text = num.ToString();
            }
        }

        /// <summary>
        /// For each selected project item, the master row is found by BoqId, the item is removed,
        /// and the item above it is selected. The item is then rebuilt in lstBOQ form (brief text,
        /// BoqId key, description sub item). The catch ignores the out-of-range index when the
        /// removed item was first in the list.
        /// </summary>
        private void Remove()
        {
            int num = 0;
            ListViewItem[] itemArray = new ListViewItem[this.lstFilteredItems.SelectedItems.Count];
            DataRow[] rowArray = null;
            DataRow row = null;
            foreach (ListViewItem item in this.lstFilteredItems.SelectedItems)
            {
                rowArray = RAMenu.dsData.Tables[0].Select("BoqId='" + item.ImageKey.Trim() + "'");
                row = rowArray[0];
                try
                {
                    int index = this.lstFilteredItems.Items.IndexOf(item);
                    this.lstFilteredItems.Items.Remove(item);
                    this.lstFilteredItems.Items[index - 1].Selected = true;
                }
                catch
                {
                }
                itemArray[num] = new ListViewItem(row["ActivityBrief"].ToString(), row["BoqId"].ToString());
                itemArray[num].SubItems.Add(row["PriceDescription"].ToString());
                itemArray[num].ToolTipText = row["PriceDescription"].ToString();
                num++;
            }
            // All rebuilt items are added to lstBOQ at once, where its ascending sort places them.
            this.lstBOQ.Items.AddRange(itemArray);
            this.ReorderNumbers();
            this.lblItemsCount.Text = this.lstFilteredItems.Items.Count.ToString();
        }

        private void txtActivity_Enter(object sender, EventArgs e)
        {
            this.txtActivity.SelectAll();
        }

        private void txtActivity_MouseEnter(object sender, EventArgs e)
        {
            this.txtActivity.SelectAll();
        }

        /// <summary>
        /// Rebuilds alItems from the project list's BoqIds, filters the master table's DefaultView
        /// by a LIKE match on ActivityBrief with single quotes doubled, and refills lstBOQ with
        /// matching rows that are not in the project. For example, typing wall lists every brief
        /// that contains wall.
        /// </summary>
        private void txtActivity_TextChanged(object sender, EventArgs e)
        {
            RAMenu.alItems = new ArrayList();
            foreach (ListViewItem item in this.lstFilteredItems.Items)
            {
                RAMenu.alItems.Add(item.ImageKey.Trim());
            }
            DataView defaultView = RAMenu.dsData.Tables[0].DefaultView;
            // If the DataView rejects the filter text, the exception happens before Clear, so
            // lstBOQ stays as it was.
            try
            {
                defaultView.RowFilter = "ActivityBrief LIKE '%" + this.txtActivity.Text.Replace("'", "''") + "%'";
                this.ttpBOQs.SetToolTip(this.lstBOQ, "Bill Of Quantities - Description");
                this.lstBOQ.Items.Clear();
                foreach (DataRowView view in defaultView)
                {
                    if (!RAMenu.alItems.Contains(view["BoqId"].ToString().Trim()))
                    {
                        ListViewItem item2 = new ListViewItem(view["ActivityBrief"].ToString(), view["BoqId"].ToString());
                        item2.ToolTipText = view["PriceDescription"].ToString();
                        item2.SubItems.Add(view["PriceDescription"].ToString());
                        this.lstBOQ.Items.Add(item2);
                    }
                }
            }
            catch
            {
            }
        }

        private void txtActivityBrief_Enter(object sender, EventArgs e)
        {
            this.txtActivityBrief.SelectAll();
        }

        private void txtActivityBrief_TextChanged(object sender, EventArgs e)
        {
            // Once a brief is typed, Enter triggers the new-item Add button.
            this.AcceptButton = this.btnNewBOQ;
        }

        private void txtDescription_Enter(object sender, EventArgs e)
        {
            this.txtDescription.SelectAll();
            // Fills an empty description with the brief when the field is entered, so it is saved
            // as both PriceDescription and Method unless the user changes it.
            if (this.txtDescription.Text.Trim() == "")
            {
                this.txtDescription.Text = this.txtActivityBrief.Text;
            }
        }

        private void txtUnit_Enter(object sender, EventArgs e)
        {
            this.txtUnit.SelectAll();
        }

        /// <summary>
        /// Accepts only letters, digits, '.' and control keys such as Backspace; any other key, for
        /// example '/' or a space, is swallowed.
        /// </summary>
        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetter(e.KeyChar) && (!e.KeyChar.Equals('.') && !char.IsNumber(e.KeyChar)))
            {
                if (!char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Static, so all Compose instances share this list; Compose_Load replaces it each time a
        /// form loads.
        /// </summary>
        internal static ArrayList alRemoveItems;
    }
}
