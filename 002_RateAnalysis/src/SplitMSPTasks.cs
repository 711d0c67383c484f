/*
 * Drives MS Project through COM to split the work of a chosen task. Load finds the .mpp next to
 * RAMenu.SavePath and opens it in a new MS Project instance. It then walks the Gantt Chart rows
 * from 1 to the first blank name and keeps the rows that have resource names. alTaskRows maps each
 * combo entry to its row, and every handler reads that row through objMSP, which only Load sets.
 * Closing the form quits MS Project and saves the file.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MSProject = Microsoft.Office.Interop.MSProject;

namespace RateAnalysis
{
    /// <summary>
    /// Project > Split MSP Tasks: splits an item's task in the exported .mpp (the project file's
    /// name with the .mpp extension) as MS Project splits a task: its work stops at the end of
    /// one date and resumes on a later one. The .mpp is saved when the form closes.
    /// </summary>
    public partial class SplitMSPTasks : Form
    {
        private Label lblTask;
        private ComboBox cmbTask;
        private Label lblSchedule;
        private Label lblSplitOn;
        private DateTimePicker dtpSplitOn;
        private Label lblResumeOn;
        private DateTimePicker dtpResumeOn;
        private Button btnSplit;
        private Button btnClose;

        /// <summary>
        /// Stays null when the .mpp is missing, because Load returns before creating it; FormClosed
        /// checks for that before quitting.
        /// </summary>
        private MSProject.Application objMSP;
        private object MissingValue = System.Reflection.Missing.Value;
        // The task row of each entry of cmbTask.
        private ArrayList alTaskRows = new ArrayList();

        public SplitMSPTasks()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTask = new Label();
            this.cmbTask = new ComboBox();
            this.lblSchedule = new Label();
            this.lblSplitOn = new Label();
            this.dtpSplitOn = new DateTimePicker();
            this.lblResumeOn = new Label();
            this.dtpResumeOn = new DateTimePicker();
            this.btnSplit = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblTask
            // 
            this.lblTask.AutoSize = true;
            this.lblTask.Location = new Point(12, 15);
            this.lblTask.Name = "lblTask";
            this.lblTask.Text = "&Task";
            // 
            // cmbTask
            // 
            this.cmbTask.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTask.Location = new Point(90, 12);
            this.cmbTask.Name = "cmbTask";
            this.cmbTask.Size = new Size(282, 21);
            this.cmbTask.TabIndex = 0;
            this.cmbTask.SelectedIndexChanged += new EventHandler(this.cmbTask_SelectedIndexChanged);
            // 
            // lblSchedule
            // 
            this.lblSchedule.Location = new Point(90, 40);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new Size(282, 20);
            // 
            // lblSplitOn
            // 
            this.lblSplitOn.AutoSize = true;
            this.lblSplitOn.Location = new Point(12, 69);
            this.lblSplitOn.Name = "lblSplitOn";
            this.lblSplitOn.Text = "&Stop after";
            // 
            // dtpSplitOn
            // 
            this.dtpSplitOn.Format = DateTimePickerFormat.Short;
            this.dtpSplitOn.Location = new Point(90, 66);
            this.dtpSplitOn.Name = "dtpSplitOn";
            this.dtpSplitOn.Size = new Size(120, 20);
            this.dtpSplitOn.TabIndex = 1;
            // 
            // lblResumeOn
            // 
            this.lblResumeOn.AutoSize = true;
            this.lblResumeOn.Location = new Point(12, 99);
            this.lblResumeOn.Name = "lblResumeOn";
            this.lblResumeOn.Text = "&Resume on";
            // 
            // dtpResumeOn
            // 
            this.dtpResumeOn.Format = DateTimePickerFormat.Short;
            this.dtpResumeOn.Location = new Point(90, 96);
            this.dtpResumeOn.Name = "dtpResumeOn";
            this.dtpResumeOn.Size = new Size(120, 20);
            this.dtpResumeOn.TabIndex = 2;
            // 
            // btnSplit
            // 
            this.btnSplit.Location = new Point(216, 130);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.TabIndex = 3;
            this.btnSplit.Text = "S&plit";
            this.btnSplit.Click += new EventHandler(this.btnSplit_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(297, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            // 
            // SplitMSPTasks
            // 
            this.AcceptButton = this.btnSplit;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(384, 165);
            this.Controls.Add(this.lblTask);
            this.Controls.Add(this.cmbTask);
            this.Controls.Add(this.lblSchedule);
            this.Controls.Add(this.lblSplitOn);
            this.Controls.Add(this.dtpSplitOn);
            this.Controls.Add(this.lblResumeOn);
            this.Controls.Add(this.dtpResumeOn);
            this.Controls.Add(this.btnSplit);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplitMSPTasks";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Split MSP Tasks";
            this.Load += new EventHandler(this.SplitMSPTasks_Load);
            this.FormClosed += new FormClosedEventHandler(this.SplitMSPTasks_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Opens the exported .mpp and lists the tasks that have resources, i.e. the items.
        /// </summary>
        private void SplitMSPTasks_Load(object sender, EventArgs e)
        {
            // Replaces everything after the last dot with .mpp, so a SavePath of D:\proj\site.abc
            // gives D:\proj\site.mpp.
            string FilePath = RAMenu.SavePath.Substring(0, RAMenu.SavePath.LastIndexOf('.')) + ".mpp";
            if (!new FileInfo(FilePath).Exists)
            {
                RAMenu.wMsgBox("Export the project to MS Project first.");
                Close();
                return;
            }
            objMSP = new MSProject.ApplicationClass();
            // Saves and closes whatever MS Project already has open, so the opened file is the
            // only one. Any failure here is ignored.
            try { objMSP.FileCloseAll(MSProject.PjSaveType.pjSave); } catch { }
            objMSP.FileOpen(FilePath, false, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MSProject.PjPoolOpen.pjPoolReadWrite, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.ViewApply("Gantt Chart", MissingValue, MissingValue);
            for (int iRow = 1; ; iRow++)
            {
                objMSP.SelectTaskField(iRow, "Name", false, MissingValue, MissingValue, MissingValue, MissingValue);
                string strName = objMSP.ActiveCell.Text;
                if (strName == "")
                    break;
                objMSP.SelectTaskField(iRow, "Resource Names", false, MissingValue, MissingValue, MissingValue, MissingValue);
                // Rows without resource names are skipped but still counted, so each kept iRow
                // stays the view's own row number.
                if (objMSP.ActiveCell.Text != "")
                {
                    cmbTask.Items.Add(iRow + "  " + strName);
                    alTaskRows.Add(iRow);
                }
            }
            btnSplit.Enabled = cmbTask.Items.Count > 0;
            if (cmbTask.Items.Count > 0)
                cmbTask.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the task's start and finish, and puts them in the two dates.
        /// </summary>
        private void cmbTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iRow = (int)alTaskRows[cmbTask.SelectedIndex];
            objMSP.SelectTaskField(iRow, "Start", false, MissingValue, MissingValue, MissingValue, MissingValue);
            string strStart = objMSP.ActiveCell.Text;
            objMSP.SelectTaskField(iRow, "Finish", false, MissingValue, MissingValue, MissingValue, MissingValue);
            string strFinish = objMSP.ActiveCell.Text;
            lblSchedule.Text = "Start " + strStart + "   Finish " + strFinish;
            dtpSplitOn.Value = Convert.ToDateTime(strStart);
            dtpResumeOn.Value = Convert.ToDateTime(strFinish);
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            int iRow = (int)alTaskRows[cmbTask.SelectedIndex];
            // Selecting the row's Name cell makes ActiveSelection hold just that task. That task
            // is Tasks[1], because the collection is 1-based.
            objMSP.SelectTaskField(iRow, "Name", false, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.ActiveSelection.Tasks[1].Split(dtpSplitOn.Value.ToShortDateString(), dtpResumeOn.Value.ToShortDateString());
            // Rereads Start and Finish so the label and both pickers show the task after the
            // split.
            cmbTask_SelectedIndexChanged(cmbTask, EventArgs.Empty);
        }

        private void SplitMSPTasks_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves on quit, which is the only point where the splits reach the .mpp.
            if (objMSP != null)
                objMSP.Quit(MSProject.PjSaveType.pjSave);
            objMSP = null;
        }
    }
}
