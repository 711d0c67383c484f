/*
 * Collects one new resource in a dialog and adds it to both RAMenu.dsData and FilterBoq.dsProj.
 * The fields are name, category, unit, rate, fuel use, life, output, lead, rate per km, basic cost
 * and an optional picture. Picking a category switches which numeric boxes can be edited and
 * resets the locked ones to zero. Add checks the fields in a fixed order and gives the resource
 * the next free Resid. It then links the resource to the BoQ at FilterBoq.curBoq with quantity 1,
 * registers it in FilterBoq's two lookup tables, saves RAMenu.dsData to myData.pbd and closes.
 * Double-clicking the picture lets the user pick a JPEG; ConvertPic shrinks and re-encodes it, and
 * imgByteArray holds the bytes until Add stores them in LeafLet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;


namespace RateAnalysis
{
    /// <summary>
    /// Dialog centred on its parent with no taskbar entry; its results are the rows and the file
    /// written by btnAdd_Click, not a return value.
    /// </summary>
    public class NewResource : Form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtResItem;
        private System.Windows.Forms.TextBox txtMakeorBrand;
        private System.Windows.Forms.TextBox txtResRate;
        private System.Windows.Forms.TextBox txtResFuel;
        private System.Windows.Forms.TextBox txtResLife;
        private System.Windows.Forms.TextBox txtResOutPut;
        private System.Windows.Forms.TextBox txtResLead;
        private System.Windows.Forms.TextBox txtRsPerKm;
        private System.Windows.Forms.TextBox txtBasicCost;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbResCategory;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtResUnit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox pbResource;
        private System.Windows.Forms.HelpProvider helpProvider1;
        /// <summary>
        /// JPEG bytes of the picked picture, set by pbResource_DoubleClick; it stays null until a
        /// picture is chosen and is copied into the LeafLet column of both new resource rows.
        /// </summary>
        byte[] imgByteArray = null;
        /// <summary>
        /// Reset on each Load to the executable's folder plus App_Data\; being static, it is shared
        /// by every instance of the dialog.
        /// </summary>
        internal static string strProjectPath;
        
        public NewResource()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the managed components only when disposing is true, then lets the base form
        /// release its own resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewResource));
            this.txtResItem = new System.Windows.Forms.TextBox();
            this.txtMakeorBrand = new System.Windows.Forms.TextBox();
            this.txtResRate = new System.Windows.Forms.TextBox();
            this.txtResFuel = new System.Windows.Forms.TextBox();
            this.txtResLife = new System.Windows.Forms.TextBox();
            this.txtResOutPut = new System.Windows.Forms.TextBox();
            this.txtResLead = new System.Windows.Forms.TextBox();
            this.txtRsPerKm = new System.Windows.Forms.TextBox();
            this.txtBasicCost = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbResCategory = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtResUnit = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pbResource = new System.Windows.Forms.PictureBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.pbResource)).BeginInit();
            this.SuspendLayout();
            // 
            // txtResItem
            // 
            this.helpProvider1.SetHelpKeyword(this.txtResItem, "NewResource.html#Item");
            this.helpProvider1.SetHelpNavigator(this.txtResItem, System.Windows.Forms.HelpNavigator.Topic);
            this.txtResItem.Location = new System.Drawing.Point(99, 11);
            this.txtResItem.Name = "txtResItem";
            this.helpProvider1.SetShowHelp(this.txtResItem, true);
            this.txtResItem.Size = new System.Drawing.Size(288, 20);
            this.txtResItem.TabIndex = 0;
            // 
            // txtMakeorBrand
            // 
            this.helpProvider1.SetHelpKeyword(this.txtMakeorBrand, "NewResource.html#MakeBrand");
            this.helpProvider1.SetHelpNavigator(this.txtMakeorBrand, System.Windows.Forms.HelpNavigator.Topic);
            this.txtMakeorBrand.Location = new System.Drawing.Point(99, 83);
            this.txtMakeorBrand.Name = "txtMakeorBrand";
            this.helpProvider1.SetShowHelp(this.txtMakeorBrand, true);
            this.txtMakeorBrand.Size = new System.Drawing.Size(288, 20);
            this.txtMakeorBrand.TabIndex = 3;
            this.txtMakeorBrand.Text = "Local";
            // 
            // txtResRate
            // 
            this.helpProvider1.SetHelpKeyword(this.txtResRate, "NewResource.html#Rate");
            this.helpProvider1.SetHelpNavigator(this.txtResRate, System.Windows.Forms.HelpNavigator.Topic);
            this.txtResRate.Location = new System.Drawing.Point(99, 35);
            this.txtResRate.Name = "txtResRate";
            this.helpProvider1.SetShowHelp(this.txtResRate, true);
            this.txtResRate.Size = new System.Drawing.Size(100, 20);
            this.txtResRate.TabIndex = 1;
            // 
            // txtResFuel
            // 
            this.helpProvider1.SetHelpKeyword(this.txtResFuel, "NewResource.html#Fuel");
            this.helpProvider1.SetHelpNavigator(this.txtResFuel, System.Windows.Forms.HelpNavigator.Topic);
            this.txtResFuel.Location = new System.Drawing.Point(99, 107);
            this.txtResFuel.Name = "txtResFuel";
            this.helpProvider1.SetShowHelp(this.txtResFuel, true);
            this.txtResFuel.Size = new System.Drawing.Size(100, 20);
            this.txtResFuel.TabIndex = 4;
            this.txtResFuel.Text = "0";
            // 
            // txtResLife
            // 
            this.helpProvider1.SetHelpKeyword(this.txtResLife, "NewResource.html#Life");
            this.helpProvider1.SetHelpNavigator(this.txtResLife, System.Windows.Forms.HelpNavigator.Topic);
            this.txtResLife.Location = new System.Drawing.Point(99, 131);
            this.txtResLife.Name = "txtResLife";
            this.helpProvider1.SetShowHelp(this.txtResLife, true);
            this.txtResLife.Size = new System.Drawing.Size(100, 20);
            this.txtResLife.TabIndex = 5;
            this.txtResLife.Text = "1";
            // 
            // txtResOutPut
            // 
            this.helpProvider1.SetHelpKeyword(this.txtResOutPut, "NewResource.html#Output");
            this.helpProvider1.SetHelpNavigator(this.txtResOutPut, System.Windows.Forms.HelpNavigator.Topic);
            this.txtResOutPut.Location = new System.Drawing.Point(99, 155);
            this.txtResOutPut.Name = "txtResOutPut";
            this.helpProvider1.SetShowHelp(this.txtResOutPut, true);
            this.txtResOutPut.Size = new System.Drawing.Size(100, 20);
            this.txtResOutPut.TabIndex = 6;
            this.txtResOutPut.Text = "1";
            // 
            // txtResLead
            // 
            this.helpProvider1.SetHelpKeyword(this.txtResLead, "NewResource.html#Lead");
            this.helpProvider1.SetHelpNavigator(this.txtResLead, System.Windows.Forms.HelpNavigator.Topic);
            this.txtResLead.Location = new System.Drawing.Point(287, 107);
            this.txtResLead.Name = "txtResLead";
            this.helpProvider1.SetShowHelp(this.txtResLead, true);
            this.txtResLead.Size = new System.Drawing.Size(100, 20);
            this.txtResLead.TabIndex = 9;
            this.txtResLead.Text = "0";
            // 
            // txtRsPerKm
            // 
            this.helpProvider1.SetHelpKeyword(this.txtRsPerKm, "NewResource.html#RateKm");
            this.helpProvider1.SetHelpNavigator(this.txtRsPerKm, System.Windows.Forms.HelpNavigator.Topic);
            this.txtRsPerKm.Location = new System.Drawing.Point(287, 130);
            this.txtRsPerKm.Name = "txtRsPerKm";
            this.helpProvider1.SetShowHelp(this.txtRsPerKm, true);
            this.txtRsPerKm.Size = new System.Drawing.Size(100, 20);
            this.txtRsPerKm.TabIndex = 10;
            this.txtRsPerKm.Text = "0";
            // 
            // txtBasicCost
            // 
            this.helpProvider1.SetHelpKeyword(this.txtBasicCost, "NewResource.html#BasicCost");
            this.helpProvider1.SetHelpNavigator(this.txtBasicCost, System.Windows.Forms.HelpNavigator.Topic);
            this.txtBasicCost.Location = new System.Drawing.Point(99, 179);
            this.txtBasicCost.Name = "txtBasicCost";
            this.helpProvider1.SetShowHelp(this.txtBasicCost, true);
            this.txtBasicCost.Size = new System.Drawing.Size(100, 20);
            this.txtBasicCost.TabIndex = 7;
            this.txtBasicCost.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Resource Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(219, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Category";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Make/Brand";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Unit";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Rate";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 114);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Fuel Consumption (Ltr/Hr)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Life (Hrs)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 162);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "OutPut";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(219, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Lead";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(219, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Rate/Km";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 183);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Basic Cost";
            // 
            // cmbResCategory
            // 
            this.cmbResCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResCategory.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cmbResCategory, "NewResource.html#Category");
            this.helpProvider1.SetHelpNavigator(this.cmbResCategory, System.Windows.Forms.HelpNavigator.Topic);
            this.cmbResCategory.Items.AddRange(new object[] {
            "--Select--",
            "Material",
            "Labour",
            "Machinery",
            "LumpSum"});
            this.cmbResCategory.Location = new System.Drawing.Point(287, 34);
            this.cmbResCategory.Name = "cmbResCategory";
            this.helpProvider1.SetShowHelp(this.cmbResCategory, true);
            this.cmbResCategory.Size = new System.Drawing.Size(100, 21);
            this.cmbResCategory.TabIndex = 8;
            this.cmbResCategory.SelectedIndexChanged += new System.EventHandler(this.cmbResCategory_SelectedIndexChanged);
            // 
            // btnAdd
            // 
            this.helpProvider1.SetHelpKeyword(this.btnAdd, "2022");
            this.helpProvider1.SetHelpNavigator(this.btnAdd, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnAdd.Location = new System.Drawing.Point(385, 178);
            this.btnAdd.Name = "btnAdd";
            this.helpProvider1.SetShowHelp(this.btnAdd, true);
            this.btnAdd.Size = new System.Drawing.Size(56, 21);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtResUnit
            // 
            this.helpProvider1.SetHelpKeyword(this.txtResUnit, "NewResource.html#Unit");
            this.helpProvider1.SetHelpNavigator(this.txtResUnit, System.Windows.Forms.HelpNavigator.Topic);
            this.txtResUnit.Location = new System.Drawing.Point(99, 59);
            this.txtResUnit.Name = "txtResUnit";
            this.helpProvider1.SetShowHelp(this.txtResUnit, true);
            this.txtResUnit.Size = new System.Drawing.Size(100, 20);
            this.txtResUnit.TabIndex = 2;
            this.txtResUnit.Text = "Hr.";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(447, 178);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 21);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pbResource
            // 
            this.pbResource.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbResource.Location = new System.Drawing.Point(402, 11);
            this.pbResource.Name = "pbResource";
            this.pbResource.Size = new System.Drawing.Size(100, 111);
            this.pbResource.TabIndex = 23;
            this.pbResource.TabStop = false;
            this.pbResource.DoubleClick += new System.EventHandler(this.pbResource_DoubleClick);
            // 
            // NewResource
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(509, 209);
            this.Controls.Add(this.pbResource);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtResUnit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cmbResCategory);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBasicCost);
            this.Controls.Add(this.txtRsPerKm);
            this.Controls.Add(this.txtResLead);
            this.Controls.Add(this.txtResOutPut);
            this.Controls.Add(this.txtResLife);
            this.Controls.Add(this.txtResFuel);
            this.Controls.Add(this.txtResRate);
            this.Controls.Add(this.txtMakeorBrand);
            this.Controls.Add(this.txtResItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.helpProvider1.SetHelpKeyword(this, "2022");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewResource";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NewResource";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NewResource_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewResource_FormClosing);
            this.Load += new System.EventHandler(this.NewResource_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbResource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// Unlocks or locks the numeric boxes for the chosen category, and puts "0" in each box it
        /// locks so btnAdd_Click still parses it and stores zero. Machinery locks lead and rate/km,
        /// Material and Labour lock fuel, and LumpSum ends with fuel, lead and output locked.
        /// "--Select--" matches no case and leaves every box as it was.
        /// </summary>
        private void cmbResCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The comparison uses trimmed upper-case text, so the case of the list entries does
            // not matter.
            switch (cmbResCategory.Text.Trim().ToUpper())
            {
                case "MACHINERY":
                    txtResFuel.ReadOnly = false;
                    txtResOutPut.ReadOnly = false;
                    txtResLife.ReadOnly = false;
                    txtResRate.ReadOnly = false;
                    txtResLead.ReadOnly = true;
                    txtResLead.Text = "0";
                    txtRsPerKm.ReadOnly = true;
                    txtRsPerKm.Text = "0";
                    break;
                case "MATERIAL":
                    txtResLife.ReadOnly = false;
                    txtResOutPut.ReadOnly = false;
                    txtResRate.ReadOnly = false;
                    txtResLead.ReadOnly = false;
                    txtRsPerKm.ReadOnly = false;
                    txtResFuel.ReadOnly = true;
                    txtResFuel.Text = "0";
                    break;
                case "LABOUR":
                    txtResLife.ReadOnly = false;
                    txtResOutPut.ReadOnly = false;
                    txtResLead.ReadOnly = false;
                    txtRsPerKm.ReadOnly = false;
                    txtResFuel.ReadOnly = true;
                    txtResFuel.Text = "0";
                    break;
                case "LUMPSUM":
                    txtResLead.ReadOnly = false;
                    txtRsPerKm.ReadOnly = false;
                    txtResFuel.ReadOnly = true;
                    txtResFuel.Text = "0";
                    txtResLead.ReadOnly = true;
                    txtResLead.Text = "0";
                    txtResOutPut.ReadOnly = true;
                    txtResOutPut.Text = "0";
                    break;
            }
        }

        /// <summary>
        /// Checks run one at a time in this order: name, life, category, rate, unit, then the six
        /// numeric boxes. Each failure focuses the offending box, shows a message and leaves the
        /// dialog open. Only when every check passes and the name is new does it write both
        /// datasets, save the library and close.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtResItem.Text.Trim() != "")
            {
                if (txtResLife.Text.Trim() != "")
                {
                    // The placeholder entry counts as no category chosen.
                    if (cmbResCategory.Text.Trim() != "--Select--")
                    {
                        if (txtResRate.Text.Trim() != "")
                        {
                            if (txtResUnit.Text.Trim() == "")
                            {
                                txtResUnit.Focus();
                                RAMenu.iMsgBox("Resource Unit should not be empty!!!");
                                return;
                            }
                            // Output is not in this list; it is stored below as the text typed
                            // into its box.
                            double dNumber;
                            // Stops at the first box in this array's order whose text does not
                            // parse as a double.
                            foreach (TextBox txtNumber in new TextBox[] { txtResRate, txtResFuel, txtResLife, txtResLead, txtRsPerKm, txtBasicCost })
                            {
                                if (!double.TryParse(txtNumber.Text, out dNumber))
                                {
                                    txtNumber.Focus();
                                    RAMenu.iMsgBox("Rate, Fuel Consumption, Life, Lead, Rate/Km and Basic Cost should be numbers!!!");
                                    return;
                                }
                            }
                            // The new Resid is one more than the largest existing one: ids 3, 7
                            // and 5 give 8, and an empty table gives 1.
                            int maxresid = 0;
                            bool found=false;
                            // The name match is exact after trimming both sides, so "Sand" and
                            // "sand" count as different resources.
                            foreach (DataRow dr in RAMenu.dsData.Tables[2].Rows)
                            {
                                if (txtResItem.Text.Trim() != dr["ResItem"].ToString().Trim())
                                {
                                    if (maxresid <= Convert.ToInt32(dr["Resid"]))
                                        maxresid = Convert.ToInt32(dr["Resid"]);
                                }
                                else
                                {
                                    found=true;
                                    RAMenu.iMsgBox("Already Exists!");
                                }
                            }

                            // A duplicate name leaves both datasets and the file untouched and
                            // keeps the dialog open.
                            if (!found)
                            {
                                // The row is filled from the form, with numeric text converted to
                                // double after the parse check above has passed.
                                DataRow newRow = RAMenu.dsData.Tables[2].NewRow();
                                newRow["Resid"] = maxresid + 1;
                                newRow["ResItem"] = txtResItem.Text;
                                newRow["ResCat"] = cmbResCategory.Text;
                                newRow["MakeorBrand"] = txtMakeorBrand.Text;
                                newRow["ResUnit"] = txtResUnit.Text;
                                newRow["ResRate"] = Convert.ToDouble(txtResRate.Text);
                                newRow["ResLPH"] = Convert.ToDouble(txtResFuel.Text);
                                newRow["ResLife"] = Convert.ToDouble(txtResLife.Text);
                                // Output goes in as the raw text of its box, not as a number.
                                newRow["ResOutPut"] = txtResOutPut.Text;
                                newRow["ResLead"] = Convert.ToDouble(txtResLead.Text);
                                newRow["ResLeadRate"] = Convert.ToDouble(txtRsPerKm.Text);
                                newRow["ResBasicCost"] = Convert.ToDouble(txtBasicCost.Text);
                                newRow["LeafLet"] = imgByteArray;
                                // The unit is forced to end with a period, so "Hr" is stored as
                                // "Hr."; an empty unit is refused above.
                                if (txtResUnit.Text.Substring(txtResUnit.Text.Length - 1, 1) != ".")
                                {
                                    txtResUnit.Text = txtResUnit.Text + ".";
                                }
                                // Written again after the period is appended, replacing the unit
                                // set a few lines earlier.
                                newRow["ResUnit"] = txtResUnit.Text;
                                RAMenu.dsData.Tables[2].Rows.Add(newRow);
                                // AcceptChanges marks the new row as unchanged at once, so it is
                                // not held as a pending insert.
                                RAMenu.dsData.Tables[2].AcceptChanges();
                                // The same resource, with the same Resid, is copied into table 2
                                // of FilterBoq.dsProj so both datasets agree on its id.
                                DataRow newRow1 = FilterBoq.dsProj.Tables[2].NewRow();
                                newRow1["Resid"] = maxresid + 1;
                                newRow1["ResItem"] = txtResItem.Text;
                                newRow1["ResCat"] = cmbResCategory.Text;
                                newRow1["MakeorBrand"] = txtMakeorBrand.Text;
                                newRow1["ResUnit"] = txtResUnit.Text;
                                newRow1["ResRate"] = Convert.ToDouble(txtResRate.Text);
                                newRow1["ResLPH"] = Convert.ToDouble(txtResFuel.Text);
                                newRow1["ResLife"] = Convert.ToDouble(txtResLife.Text);
                                newRow1["ResOutPut"] = txtResOutPut.Text;
                                newRow1["ResLead"] = Convert.ToDouble(txtResLead.Text);
                                newRow1["ResLeadRate"] = Convert.ToDouble(txtRsPerKm.Text);
                                newRow1["ResBasicCost"] = Convert.ToDouble(txtBasicCost.Text);
                                newRow1["LeafLet"] = imgByteArray;
                                // By this point the unit already ends with a period, so this check
                                // adds nothing.
                                if (txtResUnit.Text.Substring(txtResUnit.Text.Length - 1, 1) != ".")
                                {
                                    txtResUnit.Text = txtResUnit.Text + ".";
                                }
                                newRow1["ResUnit"] = txtResUnit.Text;
                                FilterBoq.dsProj.Tables[2].Rows.Add(newRow1);
                                FilterBoq.dsProj.Tables[2].AcceptChanges();

                                // The BoQ id stored in RAMenu.alItems at FilterBoq.curBoq; the new
                                // resource is linked to this BoQ below.
                                string parBoqid = RAMenu.alItems[FilterBoq.curBoq].ToString().Trim();
                                DataRow dr1 = FilterBoq.dsProj.Tables[1].NewRow();

                                // dr1 and dr2 are created either way but are only filled and added
                                // when addNorm is true.
                                DataRow dr2 = RAMenu.dsData.Tables[1].NewRow();
                                // The next NormsId comes only from RAMenu.dsData and is used in
                                // both datasets; norm ids up to 41 make the new norm 42.
                                int maxid = 0;
                                foreach (DataRow dr in RAMenu.dsData.Tables[1].Rows)
                                {
                                    if (maxid < Convert.ToInt32(dr["NormsId"]))
                                        maxid = Convert.ToInt32(dr["NormsId"]);
                                }

                                bool addNorm = true;
                                // These are the norms this BoQ has in the project dataset; if any
                                // of them already points at the new Resid, no second link is
                                // added.
                                DataRow[] drsp = FilterBoq.dsProj.Tables[1].Select("Boqid='" + parBoqid.Trim() + "'");
                                foreach (DataRow dr in drsp)
                                {
                                    if (Convert.ToInt32(dr["ResID"]) == (maxresid + 1))
                                    {
                                        addNorm = false;
                                    }
                                }

                                if (addNorm)
                                {
                                    dr1["NormsId"] = maxid + 1;
                                    dr1["BoqId"] = Convert.ToInt32(parBoqid);
                                    dr1["ResID"] = (maxresid + 1);
                                    // Each new link starts with quantity 1 and empty remarks.
                                    dr1["NormsQty"] = 1;
                                    dr1["NormsRemarks"] = "";

                                    dr2["NormsId"] = maxid + 1;
                                    dr2["BoqId"] = Convert.ToInt32(parBoqid);
                                    dr2["ResID"] = (maxresid + 1);
                                    dr2["NormsQty"] = 1;
                                    dr2["NormsRemarks"] = "";
                                    RAMenu.dsData.Tables[1].Rows.Add(dr2);
                                    // Accepts changes on the whole dataset, not just on table 1.
                                    RAMenu.dsData.AcceptChanges();

                                    FilterBoq.dsProj.Tables[1].Rows.Add(dr1);
                                    FilterBoq.dsProj.AcceptChanges();
                                }

                                // htRes maps Resid to name and htResItem maps name to Resid; each
                                // entry is added only when its key is absent, because
                                // Hashtable.Add throws on a repeated key.
                                if (!FilterBoq.htRes.Contains(newRow1["Resid"].ToString().Trim()))
                                    FilterBoq.htRes.Add(newRow1["Resid"].ToString().Trim(), newRow1["ResItem"].ToString().Trim());
                                if (!FilterBoq.htResItem.Contains(newRow1["ResItem"].ToString()))
                                    FilterBoq.htResItem.Add(newRow1["ResItem"].ToString().Trim(), newRow1["Resid"].ToString().Trim());
                                // The library is written now, as Compose writes it after a new
                                // item, so the resource and its id stay taken after a restart.
                                BrameNexMasterFile master = new BrameNexMasterFile();
                                master.Data = RAMenu.dsData;
                                // Wraps RAMenu.dsData in BrameNexMasterFile and writes it to
                                // myData.pbd under RAMenu.strProjectPath; the project dataset is
                                // not written here.
                                RAMenu.PMFSerialize(RAMenu.strProjectPath + "myData.pbd", master);
                                // Reached only on success; every failed check above leaves the
                                // dialog open for correction.
                                this.Close();
                            }
                        }
                        else
                        {
                            txtResRate.Focus();
                            RAMenu.iMsgBox("Resource Rate should not be empty!!!");
                        }
                    }
                    else
                    {
                        cmbResCategory.Focus();
                        RAMenu.iMsgBox("Select a Resource Category!!!");
                    }
                }
                else
                {
                    txtResLife.Focus();
                    RAMenu.iMsgBox("Resource Life should not be empty!!!");
                }
            }
            else
            {
                txtResItem.Focus();
                RAMenu.iMsgBox("Resource Item should not be empty!!!");
            }
        }

        /// <summary>
        /// An executable at C:\RA\RateAnalysis.exe gives C:\RA\App_Data\. Loading then shows
        /// NoImage.jpg as a placeholder and sets the combo to Material. Because the combo is a
        /// drop-down list, this selects that entry and fires cmbResCategory_SelectedIndexChanged,
        /// so fuel starts locked at "0".
        /// </summary>
        private void NewResource_Load(object sender, EventArgs e)
        {
            strProjectPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf("\\") + 1);
            strProjectPath += @"App_Data\";
            pbResource.Image = System.Drawing.Image.FromFile(RAMenu.strImgResPath + "NoImage.jpg");
            cmbResCategory.Text = "Material";
        }

        private void NewResource_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void NewResource_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }

        /// <summary>
        /// This button has DialogResult Cancel and is the form's CancelButton, so pressing Escape
        /// also closes the dialog without adding anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lblPicText_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Opens a JPEG picker in the folder of RAMenu.SavePath; a save path of C:\Jobs\road.rad
        /// starts in C:\Jobs. Choosing a file replaces imgByteArray and the preview, and cancelling
        /// keeps the earlier picture.
        /// </summary>
        private void pbResource_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    OpenFileDialog fd = new OpenFileDialog();
                    fd.InitialDirectory = RAMenu.SavePath.Substring(0, RAMenu.SavePath.LastIndexOf("\\")).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                    fd.Filter = "JPEG Interchange Format|*.jpg";
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        imgByteArray = ConvertPic(fd.FileName, "");
                    }
                }
                catch
                {
                    // Any failure from the picker or from ConvertPic ends here with this message,
                    // and imgByteArray keeps its earlier value because the assignment never ran.
                    RAMenu.iMsgBox("Select resource before adding/changing resource image");
                }
            }
            catch { RAMenu.iMsgBox("It is not possible in this time, Try later"); }
        }

        /// <summary>
        /// Turns an image file into JPEG bytes of at most 90x90 pixels. It makes a thumbnail,
        /// redraws it in 24-bit RGB, lays a faded copy of the same thumbnail over it, saves the
        /// result to a temp file and reads the file back. The decoded result is also shown in
        /// pbResource.
        /// </summary>
        private byte[] ConvertPic(string strFn, string sResId)
        {
            byte[] byteImage;
            try
            {
                System.Drawing.Image oImg = null;
                Bitmap bmp = new Bitmap(strFn);

                // The Res subfolder of the temp path is created on first use and reused
                // afterwards; the files saved in it stay there.
                DirectoryInfo tmpPath = new DirectoryInfo(System.IO.Path.GetTempPath() + @"\Res");
                if (!tmpPath.Exists)
                {
                    tmpPath.Create();
                }

                // The file name carries the current file time so repeated picks within one session
                // write distinct temp files instead of overwriting one.
                // In the system's own separator: libgdiplus writes the picture itself, past Mono's
                // mapping of backslashes.
                string imgPath = (System.IO.Path.GetTempPath() + @"\Res\res" + DateTime.Now.ToFileTime() + ".jpg").Replace('\\', System.IO.Path.DirectorySeparatorChar);

                // Images of up to 90x90 keep their size. Larger ones are scaled to exactly 90x90
                // without keeping proportions, so a 400x200 image becomes 90x90.
                if (bmp.Width <= 90 && bmp.Height <= 90)
                {
                    oImg = bmp.GetThumbnailImage(bmp.Width, bmp.Height, null, IntPtr.Zero);
                }
                else
                {

                    oImg = bmp.GetThumbnailImage(90, 90, null, IntPtr.Zero);
                }

                Bitmap img = (Bitmap)oImg;
                int width = img.Width;
                int height = img.Height;
                // Redrawing into a 24-bit RGB bitmap drops the alpha channel (libgdiplus draws into
                // no 16-bit bitmap). The bitmaps keep their own resolution: a thumbnail has the
                // default one, which libgdiplus gives as 0 and refuses to set.
                Bitmap newImg = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                Graphics G = Graphics.FromImage(newImg);
                // img, image and oImg all refer to the same thumbnail, so the original and new
                // sizes below are equal.
                System.Drawing.Image image = oImg;

                int nOriginalWidth = image.Width;
                int nOriginalHeight = image.Height;

                G.SmoothingMode = SmoothingMode.HighSpeed;
                // Copies the thumbnail pixel for pixel at full strength into the 24-bit bitmap.
                G.DrawImage(img, new Rectangle(0, 0, width, height), 0, 0, width, height, GraphicsUnit.Pixel);
                // A second copy receives the overlay, so newImg itself is left unchanged.
                Bitmap bmpImage = new Bitmap(newImg);
                Graphics g = Graphics.FromImage(bmpImage);
                ImageAttributes imageAttributes = new ImageAttributes();
                ColorMap colorMap = new ColorMap();
                // Pure opaque green in the drawn source is remapped to fully transparent black.
                colorMap.OldColor = Color.FromArgb(255, 0, 255, 0);
                colorMap.NewColor = Color.FromArgb(0, 0, 0, 0);
                ColorMap[] remapTable = { colorMap };
                imageAttributes.SetRemapTable(remapTable, ColorAdjustType.Bitmap);
                // The colour rows are the identity, and the alpha column makes new alpha 0.3 ×
                // alpha + 0.3. An opaque pixel is therefore drawn at 0.6, and a pixel with alpha 0
                // is drawn at 0.3.
                float[][] colorMatrixElements =  {
                                                     new float[]{1,  0,  0,  0, 0},
                                                     new float[]{0,  1,  0,  0, 0},
                                                     new float[]{0,  0,  1,  0, 0},
                                                     new float[]{0,  0,  0,  0.3f, 0},
                                                     new float[]{0, 0, 0, 0.3f, 0}
                                                 };
                ColorMatrix colorMatrix = new ColorMatrix(colorMatrixElements);
                imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                // This is zero because both widths are equal, so the overlay lies exactly over the
                // copy from the top-left corner.
                int watermarkX = width - nOriginalWidth;
                int watermarkY = 0;
                // Blends the faded thumbnail over its own full-strength copy; the target stays
                // 24-bit, so no transparency reaches the JPEG.
                g.DrawImage(image, new Rectangle(watermarkX, watermarkY, nOriginalWidth, nOriginalHeight), 0, 0, nOriginalWidth, nOriginalHeight, GraphicsUnit.Pixel, imageAttributes);
                // oImg now refers to the finished bitmap; the thumbnail can still be reached
                // through image, which is disposed below.
                oImg = bmpImage;
                G.Dispose();
                newImg.Dispose();
                g.Dispose();
                // Saving to the timestamped temp path makes the stored bytes JPEG-encoded whatever
                // the source format was.
                oImg.Save(imgPath, ImageFormat.Jpeg);
                oImg.Dispose();
                image.Dispose();
                bmp.Dispose();
                bmp = null;
                try
                {
                    // Reading the file back makes imgByteArray hold exactly the bytes of the saved
                    // JPEG.
                    byteImage = ReadFileToByteArray(imgPath);


                    // The stream is left open because a Bitmap built from a stream needs it for as
                    // long as the bitmap is used.
                    MemoryStream ms = new MemoryStream(byteImage);
                    Bitmap bm = new Bitmap(ms);
                    pbResource.Image = bm;
                }
                catch (Exception e)
                {
                    // Passes the failure to the caller; pbResource_DoubleClick shows its own
                    // message for any exception.
                    throw e;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return byteImage;
        }

        

        /// <summary>
        /// Opens the file read-only, reads it into a buffer sized to its length and returns a copy
        /// of that buffer taken through a MemoryStream.
        /// </summary>
        protected static byte[] ReadFileToByteArray(string fileName)
        {
            System.IO.FileStream f = new System.IO.FileStream(fileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read);
            long fileSize = f.Length;
            // The buffer size comes from the file length, so a 0-byte file gives an empty array.
            byte[] buffer = new byte[fileSize];
            f.Read(buffer, 0, buffer.Length);
            System.IO.MemoryStream m = new System.IO.MemoryStream(buffer);
            byte[] b = m.ToArray();
            f.Dispose();
            return b;
        }
    }
}
