/*
 * Collects a project's tender details in a modal dialog and saves them as the project's files.
 * Load reads the user project folder from AppConfig.xml. When RAMenu.isNameset is set, Load also
 * fills the boxes from the GenInfo row in FilterBoq.dsProj whose GenId matches RAMenu.ProjectId.
 * Save checks the dates and the name, then creates the project folder and writes that folder back
 * to AppConfig.xml. It then copies the boxes into the first GenInfo row, using defaults for
 * blanks, and binary-serializes the project and master data sets to disk. The form returns its
 * data only through static members of RAMenu and FilterBoq, which the caller reads after a
 * DialogResult of OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data;
using System.IO;

namespace RateAnalysis
{
	/// <summary>
	/// The caller learns whether the save finished only from DialogResult. OK is set only after all
	/// three files are written, and Cancel is set by the Close button.
	/// </summary>
	public class TenderInformation : System.Windows.Forms.Form
	{
       
        /// <summary>
        /// Attaches help topics to the controls, mostly by topic id and for some text boxes by page
        /// anchor.
        /// </summary>
        protected internal System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox grbProjTenderSuggestion;
		private System.Windows.Forms.TextBox txtTenderStrategy;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// The submission date must be strictly earlier than the start date for Save to go ahead.
		/// Both pickers display day first, but Save stores both dates month first.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpSumDate;
		private System.Windows.Forms.DateTimePicker dtpStartDate;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.TextBox txtDeffectLiablityPeriod;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtProjFullName;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtClientAddress;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtJV_Partner;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Holds whole months. The key filter refuses '.', and Save converts the text with
		/// Convert.ToInt32, using 30 when the box is blank.
		/// </summary>
		private System.Windows.Forms.TextBox txtDuration;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtBidBond;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtProjectLocation;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtClientorEmployer;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtNameofProject;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtRiskAnalysys;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtSpecialCondition;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox txtPriceBrief;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label16;

        private System.Windows.Forms.Label label19;
        /// <summary>
        /// This box is read-only. It shows RAMenu.strUserFolderPath, which Load takes from
        /// AppConfig.xml and Browse can replace.
        /// </summary>
        private System.Windows.Forms.TextBox txtUserPrjFolderPath;
        private System.Windows.Forms.Label label20;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the controls are built here. All values and defaults that depend on saved settings
        /// are applied in Load, which runs when the form is first shown.
        /// </summary>
        public TenderInformation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		
		/// <summary>
		/// A failed check returns before anything is written. After the checks, any exception is
		/// caught and shown, and the form stays open. Steps already done stay done: the folder,
		/// AppConfig.xml, the GenInfo edits and any file already written.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
		    try
            {

                // Equal dates are refused too, so the start must come later than the submission.
                // The defaults set by Load (7 and 90 days ahead) pass this check.
                if (this.dtpStartDate.Value <= this.dtpSumDate.Value)
                {
                    RAMenu.iMsgBox("Date of ProjectStart must be after Date Of Bid Submission");
                    this.dtpSumDate.Focus();
                    return;
                }

                // Only a zero-length name is refused here. The name then becomes both the folder
                // name and the file name.
                if (this.txtNameofProject.Text.Length == 0)
                {
                    RAMenu.iMsgBox("Name of Project should not be empty");
                    this.txtNameofProject.Focus();
                    return;
                }
                // The project folder is created and AppConfig.xml is rewritten only after the date
                // and name checks above, so a rejected save changes neither.
                // The folder is made with the system's own separator (Mono maps backslashes only
                // when a file is opened).
                DirectoryInfo Fd = new DirectoryInfo((RAMenu.strUserFolderPath + "\\" + txtNameofProject.Text).Replace('\\', Path.DirectorySeparatorChar));
                // The folder is created only when it is missing. Saving again under the same name
                // reuses it and overwrites the .pbd file written below. For example, folder Work
                // and name Bridge give Work\Bridge\Bridge.pbd.
                if (Fd.Exists == false)
                    Fd.Create();
                // Made whole and kept in backslashes, as an opened project's path is: Mono finds a
                // relative path with backslashes when it opens it, not when it asks whether it exists.
                RAMenu.SavePath = Path.GetFullPath(RAMenu.strUserFolderPath + "\\" + txtNameofProject.Text + "\\"+ txtNameofProject.Text +".pbd").Replace('/', '\\');

                RAMenu.strProjName = txtNameofProject.Text;

                // Only the Path setting in the first Settings row changes. The file is written
                // back whole, so the next Load starts in the folder used for this save.
                DataSet dsPath = new DataSet();
                dsPath.ReadXml(RAMenu.strProjectPath + "AppConfig.xml");
                DataRow drPath = dsPath.Tables["Settings"].Rows[0];

                drPath["Path"] = RAMenu.strUserFolderPath;

                dsPath.WriteXml(RAMenu.strProjectPath + "AppConfig.xml");

  
                // The save always fills the first GenInfo row. It fixes ProjectId to "1", which is
                // the GenId that Load later searches for.
                DataRow drGenInfo = FilterBoq.dsProj.Tables["GenInfo"].Rows[0];

                RAMenu.ProjectId = "1";
                RAMenu.strProjName = txtNameofProject.Text;
                drGenInfo["NameOfProjectShort"] = this.txtNameofProject.Text;

                // When the full name is empty, the short name is used for it. This check does not
                // trim, so a full name made only of spaces is kept.
                if (this.txtProjFullName.Text != "")
                {
                    RAMenu.strFullName = txtProjFullName.Text;
                    drGenInfo["NameOfProjectFull"] = this.txtProjFullName.Text;
                }
                else
                {
                    RAMenu.strFullName = txtNameofProject.Text;
                    drGenInfo["NameOfProjectFull"] = this.txtNameofProject.Text;
                }
                // The date is stored as month/day/year without zero padding, whatever the picker
                // displays. For example, day 5 of month 3 becomes "3/5/" followed by the year, and
                // Load's parser reads the month first.
                drGenInfo["DtOfStartOfProj"] = this.dtpStartDate.Value.Month + "/" + this.dtpStartDate.Value.Day + "/" + this.dtpStartDate.Value.Year;

                // The check trims, but the stored text is the box's text as typed.
                if (this.txtDuration.Text.Trim() != "")
                {
                    drGenInfo["DurationMonths"] = this.txtDuration.Text;
                    // Convert.ToInt32 throws on text such as "12.5", which the key filter keeps out
                    // of this box.
                    RAMenu.Duration = Convert.ToInt32(this.txtDuration.Text);
                }
                else
                {
                    drGenInfo["DurationMonths"] = "30";
                    RAMenu.Duration = 30;
                }

                // The period is not converted, so its text is stored as it is. A blank box gets
                // "12".
                if (this.txtDeffectLiablityPeriod.Text.Trim() != "")
                    drGenInfo["DeffectLiablityPeriod"] = this.txtDeffectLiablityPeriod.Text;
                else
                    drGenInfo["DeffectLiablityPeriod"] = "12";

                // Here and for the address and location, a box that is blank or holds only spaces
                // stores an empty string. Otherwise the untrimmed text is stored.
                if (txtClientorEmployer.Text.Trim() == "")
                    drGenInfo["ClientName"] = "";
                else

                    drGenInfo["ClientName"] = this.txtClientorEmployer.Text;

                if (this.txtClientAddress.Text.Trim() != "")
                    drGenInfo["AddressClient"] = txtClientAddress.Text;
                else
                    drGenInfo["AddressClient"] = "";

                if (this.txtProjectLocation.Text.Trim() == "")
                    drGenInfo["ProjectLocation"] = "";
                else

                    drGenInfo["ProjectLocation"] = this.txtProjectLocation.Text;
                drGenInfo["SubmitionDate"] = this.dtpSumDate.Value.Month + "/" + this.dtpSumDate.Value.Day + "/" + this.dtpSumDate.Value.Year;

                if (this.txtBidBond.Text.Trim() != "")
                    drGenInfo["BidBond"] = Convert.ToDouble(this.txtBidBond.Text);
                else
                    drGenInfo["BidBond"] = "1,000,000.00";

                if (this.txtPriceBrief.Text.Trim() != "")
                    drGenInfo["ProjectBrief"] = this.txtPriceBrief.Text;
                else
                    drGenInfo["ProjectBrief"] = "";

                // Blank boxes here and below get fixed placeholder texts, except Risk_Analysis,
                // which gets an empty string.
                if (this.txtSpecialCondition.Text.Trim() != "")
                    drGenInfo["SpecialCondition"] = this.txtSpecialCondition.Text;
                else
                    drGenInfo["SpecialCondition"] = "No Special Condition";

                if (this.txtJV_Partner.Text.Trim() != "")
                    drGenInfo["JV_Partner"] = this.txtJV_Partner.Text;
                else
                    drGenInfo["JV_Partner"] = "No JV Partner";

                if (this.txtTenderStrategy.Text.Trim() != "")
                    drGenInfo["Tender_Strategy"] = this.txtTenderStrategy.Text;
                else
                    drGenInfo["Tender_Strategy"] = "No Tender Strategy";

                if (this.txtRiskAnalysys.Text.Trim() != "")
                    drGenInfo["Risk_Analysis"] = this.txtRiskAnalysys.Text;
                else
                    drGenInfo["Risk_Analysis"] = "";
                // One formatter writes the same project object twice: to SavePath and to
                // myProject.pbd under RAMenu.strProjectPath. FileMode.Create truncates any
                // existing file.
                BrameNexFile BrameNexObj = new BrameNexFile();
                BrameNexObj.Data = FilterBoq.dsProj;
                FileStream fs = new FileStream(RAMenu.SavePath, FileMode.Create);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bf.Serialize(fs, BrameNexObj);
                fs.Close();

                FileStream fsProj = new FileStream(RAMenu.strProjectPath + "myProject.pbd", FileMode.Create);
                bf.Serialize(fsProj, BrameNexObj);
                fsProj.Close();
                // The master data set RAMenu.dsData is written to myData.pbd on every save, even
                // though this form does not change it.
                BrameNexMasterFile BrameNexMstrObj = new BrameNexMasterFile();
                BrameNexMstrObj.Data = RAMenu.dsData;
                FileStream fsMstr = new FileStream(RAMenu.strProjectPath + "myData.pbd", FileMode.Create);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bfMstr = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bfMstr.Serialize(fsMstr, BrameNexMstrObj);
                fsMstr.Close();
                this.DialogResult = DialogResult.OK;
                this.Close();
		    }
            catch(Exception ex)
            {
                RAMenu.iMsgBox(ex.ToString());
            }
		}
        
        /// <summary>
        /// The folder comes from the first Settings row of AppConfig.xml. This replaces any value
        /// in RAMenu.strUserFolderPath from an earlier Browse that was never saved. Load has no try
        /// block, so a missing file or table ends it with an exception.
        /// </summary>
        private void TenderInformation_Load(object sender, System.EventArgs e)
		{
            // A fresh form opens with submission a week ahead and start 90 days ahead, which
            // satisfies Save's date check.
            this.dtpSumDate.Value = DateTime.Now.AddDays(7);
            this.dtpStartDate.Value = DateTime.Now.AddDays(90);
            this.Text = "Project Details-" + RateAnalysis.Properties.Settings.Default.App_Name;
            
            DataSet dsPath = new DataSet();
            dsPath.ReadXml(RAMenu.strProjectPath + "AppConfig.xml");
            DataRow drPath = dsPath.Tables["Settings"].Rows[0];
         
            RAMenu.strUserFolderPath = drPath["Path"].ToString();
            txtUserPrjFolderPath.Text = RAMenu.strUserFolderPath;
            
            // The name and folder are locked because SavePath is built from them. A successful
            // Browse also sets this flag, so the next time the form loads, these boxes are locked.
            if (RAMenu.isNameset)
            {
                this.txtNameofProject.Enabled = false;
                this.btnBrowse.Enabled = false;
                this.txtUserPrjFolderPath.Enabled = false;
                DataRow[] drSearch = null;
               
                // When ProjectId is null, or when no row matches, drSearch stays null or empty and
                // the boxes keep their designer texts.
                if (RAMenu.ProjectId != null)
                {
                    drSearch = FilterBoq.dsProj.Tables["GenInfo"].Select("GenId='" + RAMenu.ProjectId + "'");
                }
                if (drSearch != null && drSearch.Length > 0)
                {
                    DataRow drGetProject = drSearch[0];

                    // The short name comes from RAMenu.strProjName, not from the row's
                    // NameOfProjectShort.
                    this.txtNameofProject.Text = RAMenu.strProjName;
                    this.txtProjFullName.Text = drGetProject["NameOfProjectFull"].ToString();

                    string strStartDate = drGetProject["DtOfStartOfProj"].ToString();
                    // Either slash splits the date, and the year is always the third part. For
                    // example, "3/5/Y" gives the parts "3", "5" and "Y".
                    string[] startParts = strStartDate.Split('\\', '/');
                    DateTime dtStart;
                    try
                    {
                        // The month is tried first. If that fails, the catch tries the day first.
                        // For "25/12/Y", month 25 throws, and the retry gives day 25 of month 12.
                        // When both numbers are 12 or less, the first is always read as the month.
                        // A second failure escapes Load.
                        dtStart = new DateTime(Convert.ToInt32(startParts[2]), Convert.ToInt32(startParts[0]), Convert.ToInt32(startParts[1]));
                    }
                    catch
                    {
                        dtStart = new DateTime(Convert.ToInt32(startParts[2]), Convert.ToInt32(startParts[1]), Convert.ToInt32(startParts[0]));
                    }
                   
                    this.dtpStartDate.Value = dtStart;

                    this.txtDuration.Text = drGetProject["DurationMonths"].ToString();
                    this.txtDeffectLiablityPeriod.Text = drGetProject["DeffectLiablityPeriod"].ToString();
                    this.txtClientorEmployer.Text = drGetProject["ClientName"].ToString();
                    this.txtClientAddress.Text = drGetProject["AddressClient"].ToString();
                    this.txtProjectLocation.Text = drGetProject["ProjectLocation"].ToString();

                    string strSubmitDate = drGetProject["SubmitionDate"].ToString();
                    string[] submitParts = strSubmitDate.Split('\\', '/');
                    DateTime dtSubmit;
                    try
                    {
                        // This uses the same month-first parse with a day-first retry as the start
                        // date.
                        dtSubmit = new DateTime(Convert.ToInt32(submitParts[2]), Convert.ToInt32(submitParts[0]), Convert.ToInt32(submitParts[1]));
                    }
                    catch
                    {
                        dtSubmit = new DateTime(Convert.ToInt32(submitParts[2]), Convert.ToInt32(submitParts[1]), Convert.ToInt32(submitParts[0]));
                    }
                   
                    // This must follow the start date. If it ran first, the ValueChanged handler
                    // would replace the restored submission date with start plus 10 days.
                    this.dtpSumDate.Value = dtSubmit;

                    // The stored value is shown through ToString. A saved number therefore comes
                    // back without group separators, for example 1000000.
                    this.txtBidBond.Text = drGetProject["BidBond"].ToString();

                    this.txtPriceBrief.Text = drGetProject["ProjectBrief"].ToString();
                    this.txtSpecialCondition.Text = drGetProject["SpecialCondition"].ToString();
                    this.txtJV_Partner.Text = drGetProject["JV_Partner"].ToString();
                    this.txtTenderStrategy.Text = drGetProject["Tender_Strategy"].ToString();
                    this.txtRiskAnalysys.Text = drGetProject["Risk_Analysis"].ToString();
                }
                
               
            }
		}

		private void grbProjTenderSuggestion_Enter(object sender, System.EventArgs e)
		{
		
		}

        private void txtNameofProject_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
        }

        private void txtProjFullName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
        }
                
		/// <summary>
		/// The dialog opens at the current folder. Only OK updates the box, the static folder and
		/// RAMenu.isNameset. The new folder reaches AppConfig.xml only when Save runs.
		/// </summary>
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
		    FolderBrowserDialog folderBrowser= new FolderBrowserDialog();
            folderBrowser.SelectedPath = RAMenu.strUserFolderPath;
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                txtUserPrjFolderPath.Text = folderBrowser.SelectedPath;
                RAMenu.strUserFolderPath = folderBrowser.SelectedPath;
                RAMenu.isNameset = true;
            }
            // In the designer, btnBrowse has DialogResult Cancel, which would close the modal form
            // after this click. Resetting the result to None keeps the dialog open.
            this.DialogResult = DialogResult.None;
		}

		private void dtpStartDate_ValueChanged(object sender, System.EventArgs e)
		{
			
            // Any change to the start date, including the ones made in code during Load, resets
            // the submission date to start plus 10 days. For example, 1 March becomes 11 March.
            // This is why the first date Load sets never survives Load. It is also why the stored
            // submission date must be assigned after the start date.
            this.dtpSumDate.Value = this.dtpStartDate.Value.AddDays(10); 
		}

		/// <summary>
		/// Nothing is written. A folder picked with Browse still stays in RAMenu.strUserFolderPath
		/// until the next Load reads AppConfig.xml again.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            this.DialogResult = DialogResult.Cancel;
            this.Close();
		}

		private void txtNameofProject_Enter(object sender, System.EventArgs e)
		{
		}

		private void btnNext_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            if (this.txtNameofProject.Text == "" || this.txtProjFullName.Text =="")
			{
				e.Cancel = true;
				RAMenu.iMsgBox("ProjectName and ProjectPath should not be empty!!!");
			}
			
		}

		private void TenderInformation_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}

		private void txtRiskAnalysys_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label8_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// This filter is shared by the bid bond, duration and defect period boxes. It allows
		/// digits, control keys and a single '.', but not as the first character nor in the
		/// duration (whole months). It filters keystrokes only, so pasted text is not checked.
		/// </summary>
		private void txtBidBond_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The cast depends on this handler being attached only to the bid bond, duration and
			// defect period text boxes.
			TextBox t = (TextBox)sender;

            // Setting Handled drops the key. For example, in a bid bond of "12", a first '.' is
            // accepted, giving "12.", and a second '.' is refused.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && t.Text.Contains("."))
                e.Handled =true;
            if (e.KeyChar == '.' && t.Text.Length == 0)
                e.Handled = true;
            if (e.KeyChar == '.' && t == this.txtDuration)
                e.Handled = true;
            if (char.IsLetter(e.KeyChar))
                e.Handled = true;
            if (char.IsSymbol(e.KeyChar))
                e.Handled = true;
              
		}
        /// <summary>
        /// InitializeComponent registers nothing with components, so it stays null. The child
        /// controls are disposed by the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TenderInformation));
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.grbProjTenderSuggestion = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtUserPrjFolderPath = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTenderStrategy = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.dtpSumDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtDeffectLiablityPeriod = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtProjFullName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtClientAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtJV_Partner = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBidBond = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProjectLocation = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtClientorEmployer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNameofProject = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPriceBrief = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRiskAnalysys = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSpecialCondition = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbProjTenderSuggestion.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "BrameNex.chm";
            this.helpProvider1.Tag = "";
            // 
            // grbProjTenderSuggestion
            // 
            this.grbProjTenderSuggestion.CausesValidation = false;
            this.grbProjTenderSuggestion.Controls.Add(this.label19);
            this.grbProjTenderSuggestion.Controls.Add(this.txtUserPrjFolderPath);
            this.grbProjTenderSuggestion.Controls.Add(this.label20);
            this.grbProjTenderSuggestion.Controls.Add(this.label16);
            this.grbProjTenderSuggestion.Controls.Add(this.label15);
            this.grbProjTenderSuggestion.Controls.Add(this.label12);
            this.grbProjTenderSuggestion.Controls.Add(this.txtTenderStrategy);
            this.grbProjTenderSuggestion.Controls.Add(this.label17);
            this.grbProjTenderSuggestion.Controls.Add(this.dtpSumDate);
            this.grbProjTenderSuggestion.Controls.Add(this.dtpStartDate);
            this.grbProjTenderSuggestion.Controls.Add(this.btnBrowse);
            this.grbProjTenderSuggestion.Controls.Add(this.txtDeffectLiablityPeriod);
            this.grbProjTenderSuggestion.Controls.Add(this.label11);
            this.grbProjTenderSuggestion.Controls.Add(this.label10);
            this.grbProjTenderSuggestion.Controls.Add(this.txtProjFullName);
            this.grbProjTenderSuggestion.Controls.Add(this.label7);
            this.grbProjTenderSuggestion.Controls.Add(this.txtClientAddress);
            this.grbProjTenderSuggestion.Controls.Add(this.label8);
            this.grbProjTenderSuggestion.Controls.Add(this.txtJV_Partner);
            this.grbProjTenderSuggestion.Controls.Add(this.label9);
            this.grbProjTenderSuggestion.Controls.Add(this.txtDuration);
            this.grbProjTenderSuggestion.Controls.Add(this.label4);
            this.grbProjTenderSuggestion.Controls.Add(this.txtBidBond);
            this.grbProjTenderSuggestion.Controls.Add(this.label5);
            this.grbProjTenderSuggestion.Controls.Add(this.label6);
            this.grbProjTenderSuggestion.Controls.Add(this.txtProjectLocation);
            this.grbProjTenderSuggestion.Controls.Add(this.label3);
            this.grbProjTenderSuggestion.Controls.Add(this.txtClientorEmployer);
            this.grbProjTenderSuggestion.Controls.Add(this.label2);
            this.grbProjTenderSuggestion.Controls.Add(this.txtNameofProject);
            this.grbProjTenderSuggestion.Controls.Add(this.label1);
            this.grbProjTenderSuggestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.grbProjTenderSuggestion, "2032");
            this.helpProvider1.SetHelpNavigator(this.grbProjTenderSuggestion, System.Windows.Forms.HelpNavigator.TopicId);
            this.grbProjTenderSuggestion.Location = new System.Drawing.Point(3, 3);
            this.grbProjTenderSuggestion.Name = "grbProjTenderSuggestion";
            this.helpProvider1.SetShowHelp(this.grbProjTenderSuggestion, true);
            this.grbProjTenderSuggestion.Size = new System.Drawing.Size(728, 448);
            this.grbProjTenderSuggestion.TabIndex = 2;
            this.grbProjTenderSuggestion.TabStop = false;
            this.grbProjTenderSuggestion.Text = "Project Tender Price Suggestion";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.helpProvider1.SetHelpKeyword(this.label19, "2224");
            this.helpProvider1.SetHelpNavigator(this.label19, System.Windows.Forms.HelpNavigator.TopicId);
            this.label19.Location = new System.Drawing.Point(141, 65);
            this.label19.Name = "label19";
            this.helpProvider1.SetShowHelp(this.label19, true);
            this.label19.Size = new System.Drawing.Size(11, 13);
            this.label19.TabIndex = 79;
            this.label19.Text = "*";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUserPrjFolderPath
            // 
            this.helpProvider1.SetHelpKeyword(this.txtUserPrjFolderPath, "ProjectDetails.html#nameofproject");
            this.helpProvider1.SetHelpNavigator(this.txtUserPrjFolderPath, System.Windows.Forms.HelpNavigator.Topic);
            this.txtUserPrjFolderPath.Location = new System.Drawing.Point(158, 67);
            this.txtUserPrjFolderPath.Name = "txtUserPrjFolderPath";
            this.txtUserPrjFolderPath.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.txtUserPrjFolderPath, true);
            this.txtUserPrjFolderPath.Size = new System.Drawing.Size(472, 20);
            this.txtUserPrjFolderPath.TabIndex = 78;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label20, "2032");
            this.helpProvider1.SetHelpNavigator(this.label20, System.Windows.Forms.HelpNavigator.TopicId);
            this.label20.Location = new System.Drawing.Point(7, 69);
            this.label20.Name = "label20";
            this.helpProvider1.SetShowHelp(this.label20, true);
            this.label20.Size = new System.Drawing.Size(84, 13);
            this.label20.TabIndex = 77;
            this.label20.Text = "Project Location";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.helpProvider1.SetHelpKeyword(this.label16, "2224");
            this.helpProvider1.SetHelpNavigator(this.label16, System.Windows.Forms.HelpNavigator.TopicId);
            this.label16.Location = new System.Drawing.Point(141, 39);
            this.label16.Name = "label16";
            this.helpProvider1.SetShowHelp(this.label16, true);
            this.label16.Size = new System.Drawing.Size(11, 13);
            this.label16.TabIndex = 76;
            this.label16.Text = "*";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label15, "2032");
            this.helpProvider1.SetHelpNavigator(this.label15, System.Windows.Forms.HelpNavigator.TopicId);
            this.label15.Location = new System.Drawing.Point(199, 193);
            this.label15.Name = "label15";
            this.helpProvider1.SetShowHelp(this.label15, true);
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 75;
            this.label15.Text = "Months";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label12, "2032");
            this.helpProvider1.SetHelpNavigator(this.label12, System.Windows.Forms.HelpNavigator.TopicId);
            this.label12.Location = new System.Drawing.Point(199, 168);
            this.label12.Name = "label12";
            this.helpProvider1.SetShowHelp(this.label12, true);
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 74;
            this.label12.Text = "Months";
            // 
            // txtTenderStrategy
            // 
            this.txtTenderStrategy.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtTenderStrategy, "ProjectDetails.html#jvpartner");
            this.helpProvider1.SetHelpNavigator(this.txtTenderStrategy, System.Windows.Forms.HelpNavigator.Topic);
            this.txtTenderStrategy.Location = new System.Drawing.Point(158, 357);
            this.txtTenderStrategy.Multiline = true;
            this.txtTenderStrategy.Name = "txtTenderStrategy";
            this.txtTenderStrategy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtTenderStrategy, true);
            this.txtTenderStrategy.Size = new System.Drawing.Size(565, 85);
            this.txtTenderStrategy.TabIndex = 12;
            this.txtTenderStrategy.Text = "No tender  straegy";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label17, "2032");
            this.helpProvider1.SetHelpNavigator(this.label17, System.Windows.Forms.HelpNavigator.TopicId);
            this.label17.Location = new System.Drawing.Point(7, 357);
            this.label17.Name = "label17";
            this.helpProvider1.SetShowHelp(this.label17, true);
            this.label17.Size = new System.Drawing.Size(81, 13);
            this.label17.TabIndex = 73;
            this.label17.Text = "Tender strategy";
            // 
            // dtpSumDate
            // 
            this.dtpSumDate.CausesValidation = false;
            this.dtpSumDate.CustomFormat = "dd/MM/yyyy";
            this.dtpSumDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.helpProvider1.SetHelpKeyword(this.dtpSumDate, "ProjectDetails.html#submissiondate");
            this.helpProvider1.SetHelpNavigator(this.dtpSumDate, System.Windows.Forms.HelpNavigator.Topic);
            this.dtpSumDate.Location = new System.Drawing.Point(158, 114);
            this.dtpSumDate.Name = "dtpSumDate";
            this.helpProvider1.SetShowHelp(this.dtpSumDate, true);
            this.dtpSumDate.Size = new System.Drawing.Size(96, 20);
            this.dtpSumDate.TabIndex = 3;
            this.dtpSumDate.Value = new System.DateTime(2006, 12, 13, 0, 0, 0, 0);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CausesValidation = false;
            this.dtpStartDate.CustomFormat = "dd/MM/yyyy";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.helpProvider1.SetHelpKeyword(this.dtpStartDate, "ProjectDetails.html#dayeofstart");
            this.helpProvider1.SetHelpNavigator(this.dtpStartDate, System.Windows.Forms.HelpNavigator.Topic);
            this.dtpStartDate.Location = new System.Drawing.Point(158, 139);
            this.dtpStartDate.Name = "dtpStartDate";
            this.helpProvider1.SetShowHelp(this.dtpStartDate, true);
            this.dtpStartDate.Size = new System.Drawing.Size(96, 20);
            this.dtpStartDate.TabIndex = 4;
            this.dtpStartDate.Value = new System.DateTime(2006, 12, 13, 0, 0, 0, 0);
            // 
            // btnBrowse
            // 
            this.btnBrowse.CausesValidation = false;
            this.btnBrowse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.btnBrowse, "2032");
            this.helpProvider1.SetHelpNavigator(this.btnBrowse, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnBrowse.Location = new System.Drawing.Point(636, 66);
            this.btnBrowse.Name = "btnBrowse";
            this.helpProvider1.SetShowHelp(this.btnBrowse, true);
            this.btnBrowse.Size = new System.Drawing.Size(86, 23);
            this.btnBrowse.TabIndex = 70;
            this.btnBrowse.Text = "C&hange Folder";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtDeffectLiablityPeriod
            // 
            this.txtDeffectLiablityPeriod.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtDeffectLiablityPeriod, "ProjectDetails.html#defectliabilityperiod");
            this.helpProvider1.SetHelpNavigator(this.txtDeffectLiablityPeriod, System.Windows.Forms.HelpNavigator.Topic);
            this.txtDeffectLiablityPeriod.Location = new System.Drawing.Point(158, 187);
            this.txtDeffectLiablityPeriod.Name = "txtDeffectLiablityPeriod";
            this.helpProvider1.SetShowHelp(this.txtDeffectLiablityPeriod, true);
            this.txtDeffectLiablityPeriod.Size = new System.Drawing.Size(36, 20);
            this.txtDeffectLiablityPeriod.TabIndex = 6;
            this.txtDeffectLiablityPeriod.Text = "12";
            this.txtDeffectLiablityPeriod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBidBond_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label11, "2032");
            this.helpProvider1.SetHelpNavigator(this.label11, System.Windows.Forms.HelpNavigator.TopicId);
            this.label11.Location = new System.Drawing.Point(7, 193);
            this.label11.Name = "label11";
            this.helpProvider1.SetShowHelp(this.label11, true);
            this.label11.Size = new System.Drawing.Size(112, 13);
            this.label11.TabIndex = 68;
            this.label11.Text = "Defect Liability Period ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label10, "2032");
            this.helpProvider1.SetHelpNavigator(this.label10, System.Windows.Forms.HelpNavigator.TopicId);
            this.label10.Location = new System.Drawing.Point(7, 145);
            this.label10.Name = "label10";
            this.helpProvider1.SetShowHelp(this.label10, true);
            this.label10.Size = new System.Drawing.Size(103, 13);
            this.label10.TabIndex = 66;
            this.label10.Text = "Date of Project Start";
            // 
            // txtProjFullName
            // 
            this.helpProvider1.SetHelpKeyword(this.txtProjFullName, "ProjectDetails.html#");
            this.helpProvider1.SetHelpNavigator(this.txtProjFullName, System.Windows.Forms.HelpNavigator.Topic);
            this.txtProjFullName.Location = new System.Drawing.Point(158, 236);
            this.txtProjFullName.Name = "txtProjFullName";
            this.helpProvider1.SetShowHelp(this.txtProjFullName, true);
            this.txtProjFullName.Size = new System.Drawing.Size(565, 20);
            this.txtProjFullName.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label7, "2032");
            this.helpProvider1.SetHelpNavigator(this.label7, System.Windows.Forms.HelpNavigator.TopicId);
            this.label7.Location = new System.Drawing.Point(7, 238);
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, true);
            this.label7.Size = new System.Drawing.Size(139, 13);
            this.label7.TabIndex = 64;
            this.label7.Text = "Name of Project in Full Form";
            // 
            // txtClientAddress
            // 
            this.txtClientAddress.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtClientAddress, "ProjectDetails.html#clientaddress");
            this.helpProvider1.SetHelpNavigator(this.txtClientAddress, System.Windows.Forms.HelpNavigator.Topic);
            this.txtClientAddress.Location = new System.Drawing.Point(158, 288);
            this.txtClientAddress.Multiline = true;
            this.txtClientAddress.Name = "txtClientAddress";
            this.txtClientAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtClientAddress, true);
            this.txtClientAddress.Size = new System.Drawing.Size(565, 37);
            this.txtClientAddress.TabIndex = 10;
            this.txtClientAddress.Text = "Block 4; Sample Road; Example City";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label8, "2032");
            this.helpProvider1.SetHelpNavigator(this.label8, System.Windows.Forms.HelpNavigator.TopicId);
            this.label8.Location = new System.Drawing.Point(7, 291);
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, true);
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Client Address ";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // txtJV_Partner
            // 
            this.txtJV_Partner.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtJV_Partner, "ProjectDetails.html#jvpartner");
            this.helpProvider1.SetHelpNavigator(this.txtJV_Partner, System.Windows.Forms.HelpNavigator.Topic);
            this.txtJV_Partner.Location = new System.Drawing.Point(158, 330);
            this.txtJV_Partner.Name = "txtJV_Partner";
            this.helpProvider1.SetShowHelp(this.txtJV_Partner, true);
            this.txtJV_Partner.Size = new System.Drawing.Size(565, 20);
            this.txtJV_Partner.TabIndex = 11;
            this.txtJV_Partner.Text = "No JV Partner";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label9, "2032");
            this.helpProvider1.SetHelpNavigator(this.label9, System.Windows.Forms.HelpNavigator.TopicId);
            this.label9.Location = new System.Drawing.Point(7, 333);
            this.label9.Name = "label9";
            this.helpProvider1.SetShowHelp(this.label9, true);
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "JV_Partner";
            // 
            // txtDuration
            // 
            this.txtDuration.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtDuration, "ProjectDetails.html#projectduration");
            this.helpProvider1.SetHelpNavigator(this.txtDuration, System.Windows.Forms.HelpNavigator.Topic);
            this.txtDuration.Location = new System.Drawing.Point(158, 165);
            this.txtDuration.Name = "txtDuration";
            this.helpProvider1.SetShowHelp(this.txtDuration, true);
            this.txtDuration.Size = new System.Drawing.Size(36, 20);
            this.txtDuration.TabIndex = 5;
            this.txtDuration.Text = "30";
            this.txtDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBidBond_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label4, "2032");
            this.helpProvider1.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.TopicId);
            this.label4.Location = new System.Drawing.Point(7, 168);
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, true);
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Duration";
            // 
            // txtBidBond
            // 
            this.txtBidBond.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtBidBond, "ProjectDetails.html#bidbind");
            this.helpProvider1.SetHelpNavigator(this.txtBidBond, System.Windows.Forms.HelpNavigator.Topic);
            this.txtBidBond.Location = new System.Drawing.Point(158, 90);
            this.txtBidBond.Name = "txtBidBond";
            this.helpProvider1.SetShowHelp(this.txtBidBond, true);
            this.txtBidBond.Size = new System.Drawing.Size(100, 20);
            this.txtBidBond.TabIndex = 2;
            this.txtBidBond.Text = "1,000,000";
            this.txtBidBond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBidBond_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label5, "2032");
            this.helpProvider1.SetHelpNavigator(this.label5, System.Windows.Forms.HelpNavigator.TopicId);
            this.label5.Location = new System.Drawing.Point(7, 97);
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, true);
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Bid Bond";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label6, "2032");
            this.helpProvider1.SetHelpNavigator(this.label6, System.Windows.Forms.HelpNavigator.TopicId);
            this.label6.Location = new System.Drawing.Point(7, 120);
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, true);
            this.label6.Size = new System.Drawing.Size(118, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Date Of Bid Submission";
            // 
            // txtProjectLocation
            // 
            this.txtProjectLocation.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtProjectLocation, "ProjectDetails.html#projectlocation");
            this.helpProvider1.SetHelpNavigator(this.txtProjectLocation, System.Windows.Forms.HelpNavigator.Topic);
            this.txtProjectLocation.Location = new System.Drawing.Point(158, 212);
            this.txtProjectLocation.Name = "txtProjectLocation";
            this.helpProvider1.SetShowHelp(this.txtProjectLocation, true);
            this.txtProjectLocation.Size = new System.Drawing.Size(565, 20);
            this.txtProjectLocation.TabIndex = 7;
            this.txtProjectLocation.Text = "New Delhi";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label3, "2032");
            this.helpProvider1.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.TopicId);
            this.label3.Location = new System.Drawing.Point(7, 211);
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, true);
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Project Location";
            // 
            // txtClientorEmployer
            // 
            this.txtClientorEmployer.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtClientorEmployer, "ProjectDetails.html#clientemployer");
            this.helpProvider1.SetHelpNavigator(this.txtClientorEmployer, System.Windows.Forms.HelpNavigator.Topic);
            this.txtClientorEmployer.Location = new System.Drawing.Point(158, 262);
            this.txtClientorEmployer.Name = "txtClientorEmployer";
            this.helpProvider1.SetShowHelp(this.txtClientorEmployer, true);
            this.txtClientorEmployer.Size = new System.Drawing.Size(565, 20);
            this.txtClientorEmployer.TabIndex = 9;
            this.txtClientorEmployer.Text = "Sample Roads Board.........";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label2, "2032");
            this.helpProvider1.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.TopicId);
            this.label2.Location = new System.Drawing.Point(7, 263);
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, true);
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Client/Employer";
            // 
            // txtNameofProject
            // 
            this.helpProvider1.SetHelpKeyword(this.txtNameofProject, "ProjectDetails.html#nameofproject");
            this.helpProvider1.SetHelpNavigator(this.txtNameofProject, System.Windows.Forms.HelpNavigator.Topic);
            this.txtNameofProject.Location = new System.Drawing.Point(158, 41);
            this.txtNameofProject.MaxLength = 70;
            this.txtNameofProject.Name = "txtNameofProject";
            this.helpProvider1.SetShowHelp(this.txtNameofProject, true);
            this.txtNameofProject.Size = new System.Drawing.Size(358, 20);
            this.txtNameofProject.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label1, "2032");
            this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.TopicId);
            this.label1.Location = new System.Drawing.Point(7, 43);
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, true);
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name of Project";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPriceBrief);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtRiskAnalysys);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtSpecialCondition);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.groupBox1, "2033");
            this.helpProvider1.SetHelpNavigator(this.groupBox1, System.Windows.Forms.HelpNavigator.TopicId);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, true);
            this.groupBox1.Size = new System.Drawing.Size(728, 448);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtPriceBrief
            // 
            this.txtPriceBrief.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtPriceBrief, "ProjectDetails.html#projectbrief");
            this.helpProvider1.SetHelpNavigator(this.txtPriceBrief, System.Windows.Forms.HelpNavigator.Topic);
            this.txtPriceBrief.Location = new System.Drawing.Point(115, 19);
            this.txtPriceBrief.Multiline = true;
            this.txtPriceBrief.Name = "txtPriceBrief";
            this.txtPriceBrief.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtPriceBrief, true);
            this.txtPriceBrief.Size = new System.Drawing.Size(609, 135);
            this.txtPriceBrief.TabIndex = 20;
            this.txtPriceBrief.Text = resources.GetString("txtPriceBrief.Text");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label14, "2033");
            this.helpProvider1.SetHelpNavigator(this.label14, System.Windows.Forms.HelpNavigator.TopicId);
            this.label14.Location = new System.Drawing.Point(5, 23);
            this.label14.Name = "label14";
            this.helpProvider1.SetShowHelp(this.label14, true);
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 52;
            this.label14.Text = "Project Brief/Scope";
            // 
            // txtRiskAnalysys
            // 
            this.txtRiskAnalysys.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtRiskAnalysys, "ProjectDetails.html#projectbrief");
            this.helpProvider1.SetHelpNavigator(this.txtRiskAnalysys, System.Windows.Forms.HelpNavigator.Topic);
            this.txtRiskAnalysys.Location = new System.Drawing.Point(115, 305);
            this.txtRiskAnalysys.Multiline = true;
            this.txtRiskAnalysys.Name = "txtRiskAnalysys";
            this.txtRiskAnalysys.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtRiskAnalysys, true);
            this.txtRiskAnalysys.Size = new System.Drawing.Size(609, 135);
            this.txtRiskAnalysys.TabIndex = 22;
            this.txtRiskAnalysys.Text = resources.GetString("txtRiskAnalysys.Text");
            this.txtRiskAnalysys.TextChanged += new System.EventHandler(this.txtRiskAnalysys_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label18, "2033");
            this.helpProvider1.SetHelpNavigator(this.label18, System.Windows.Forms.HelpNavigator.TopicId);
            this.label18.Location = new System.Drawing.Point(5, 308);
            this.label18.Name = "label18";
            this.helpProvider1.SetShowHelp(this.label18, true);
            this.label18.Size = new System.Drawing.Size(106, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "Site Local Conditions";
            // 
            // txtSpecialCondition
            // 
            this.txtSpecialCondition.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtSpecialCondition, "ProjectDetails.html#projectbrief");
            this.helpProvider1.SetHelpNavigator(this.txtSpecialCondition, System.Windows.Forms.HelpNavigator.Topic);
            this.txtSpecialCondition.Location = new System.Drawing.Point(115, 162);
            this.txtSpecialCondition.Multiline = true;
            this.txtSpecialCondition.Name = "txtSpecialCondition";
            this.txtSpecialCondition.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtSpecialCondition, true);
            this.txtSpecialCondition.Size = new System.Drawing.Size(609, 135);
            this.txtSpecialCondition.TabIndex = 21;
            this.txtSpecialCondition.Text = resources.GetString("txtSpecialCondition.Text");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label13, "2033");
            this.helpProvider1.SetHelpNavigator(this.label13, System.Windows.Forms.HelpNavigator.TopicId);
            this.label13.Location = new System.Drawing.Point(5, 162);
            this.label13.Name = "label13";
            this.helpProvider1.SetShowHelp(this.label13, true);
            this.label13.Size = new System.Drawing.Size(108, 13);
            this.label13.TabIndex = 48;
            this.label13.Text = "Resource Information";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.helpProvider1.SetHelpKeyword(this.tabControl1, "2033");
            this.helpProvider1.SetHelpNavigator(this.tabControl1, System.Windows.Forms.HelpNavigator.TopicId);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl1, true);
            this.tabControl1.Size = new System.Drawing.Size(742, 480);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grbProjTenderSuggestion);
            this.helpProvider1.SetHelpKeyword(this.tabPage1, "2224");
            this.helpProvider1.SetHelpNavigator(this.tabPage1, System.Windows.Forms.HelpNavigator.TopicId);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.helpProvider1.SetShowHelp(this.tabPage1, true);
            this.tabPage1.Size = new System.Drawing.Size(734, 454);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tender Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.helpProvider1.SetHelpKeyword(this.tabPage2, "2224");
            this.helpProvider1.SetHelpNavigator(this.tabPage2, System.Windows.Forms.HelpNavigator.TopicId);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.helpProvider1.SetShowHelp(this.tabPage2, true);
            this.tabPage2.Size = new System.Drawing.Size(734, 454);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Methodology Information";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpProvider1.SetHelpKeyword(this.panel1, "2224");
            this.helpProvider1.SetHelpNavigator(this.panel1, System.Windows.Forms.HelpNavigator.TopicId);
            this.panel1.Location = new System.Drawing.Point(0, 486);
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, true);
            this.panel1.Size = new System.Drawing.Size(742, 42);
            this.panel1.TabIndex = 1;
            // 
            // btnNext
            // 
            this.helpProvider1.SetHelpKeyword(this.btnNext, "2033");
            this.helpProvider1.SetHelpNavigator(this.btnNext, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnNext.Location = new System.Drawing.Point(576, 9);
            this.btnNext.Name = "btnNext";
            this.helpProvider1.SetShowHelp(this.btnNext, true);
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 24;
            this.btnNext.Text = "&Save";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.btnCancel, "2033");
            this.helpProvider1.SetHelpNavigator(this.btnCancel, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnCancel.Location = new System.Drawing.Point(655, 9);
            this.btnCancel.Name = "btnCancel";
            this.helpProvider1.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TenderInformation
            // 
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(742, 528);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.helpProvider1.SetHelpKeyword(this, "2032");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TenderInformation";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TenderInformation_FormClosing);
            this.Load += new System.EventHandler(this.TenderInformation_Load);
            this.grbProjTenderSuggestion.ResumeLayout(false);
            this.grbProjTenderSuggestion.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
