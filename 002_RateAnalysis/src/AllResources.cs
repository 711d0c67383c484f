/*
 * Lets the user pick resources from the master resource table and attach them to the current BOQ
 * item of the open project, and writes the master data to disk when the window closes. Load binds
 * a filtered view of RAMenu.dsData.Tables[2] to the grid, and each keystroke in the search box
 * rebinds it through LoadResources. Cell clicks keep alRes, a set of ResID values, in step with
 * the checkbox column. Attach reads that set, copies missing resources into FilterBoq.dsProj, adds
 * a norm row for each to both the project and master norm tables, then closes. Any close refreshes
 * project resource rows from the master and saves the master dataset to myData.pbd.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace RateAnalysis
{
    public partial class AllResources : Form
    {
        /// <summary>
        /// ResIDs (boxed ints from hidden column 1) of the rows the user has ticked; created in
        /// Load.
        /// </summary>
        private ArrayList alRes;
        /// <summary>
        /// Executable folder plus App_Data\; e.g. an exe at X\RA.exe gives X\App_Data\. The save
        /// path below uses RAMenu.strProjectPath, not this field.
        /// </summary>
        internal static string strProjectPath;
        public AllResources()
        {
            InitializeComponent();
        }

        private void AllResources_Load(object sender, EventArgs e)
        {
            alRes = new ArrayList();
            // LastIndexOf("\\") + 1 keeps the trailing backslash, so App_Data\ can be appended
            // directly.
            strProjectPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf("\\") + 1);
            strProjectPath += @"App_Data\";
            LoadResources("");
            txtResSearch.Focus();
        }

        private void LoadResources(string Filter)
        {
            DataView dv = RAMenu.dsData.Tables[2].DefaultView;
            // The filter is escaped so user text is matched literally inside the LIKE pattern; an
            // empty filter gives '%%', which shows every row. RowFilter is set on the table's
            // shared DefaultView, so other bindings to that view see the same filter.
            dv.RowFilter = "ResItem Like '%" + EscapeLikeValue(Filter) + "%'";
            dgvResources.DataSource = dv;
        }

        /// <summary>
        /// Escapes text for a DataView LIKE literal: *, %, [ and ] are wrapped in brackets and a
        /// single quote is doubled; null becomes empty. Example: 50% [A]'s becomes 50[%]
        /// [[]A[]]''s.
        /// </summary>
        internal static string EscapeLikeValue(string value)
        {
            if (value == null)
                return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            // Clearing the search raises TextChanged, which reloads the unfiltered view, so ticked
            // rows hidden by the filter are still visited by the loop below.
            txtResSearch.Text = "";
            txtResSearch.Focus();
            foreach (DataGridViewRow dr in dgvResources.Rows)
            {
                // Column 1 is the hidden ResID; only rows whose id is in alRes are attached.
                if (dr.IsNewRow == false)
                    if (alRes.Contains(Convert.ToInt32(dr.Cells[1].Value)) == true)
                    {
                        string boqid = RAMenu.alItems[FilterBoq.curBoq].ToString().Trim();

                       DataRow drProjNorm = FilterBoq.dsProj.Tables[1].NewRow();
                        DataRow drMasterNorm = RAMenu.dsData.Tables[1].NewRow();

                        // A new norm id is the largest NormsId in the master norm table plus one,
                        // or 1 if the table is empty. The maximum is rescanned for each resource,
                        // after the previous master row was added, so ids climb: max 40 gives 41,
                        // then 42 for the next ticked resource.
                        int NormsId = 0;
                        foreach (DataRow drn in RAMenu.dsData.Tables[1].Rows)
                            if (NormsId < Convert.ToInt32(drn["NormsId"]))
                                NormsId = Convert.ToInt32(drn["NormsId"]);

                        bool IsNorms = true;

                        // A resource already normed for this BOQ clears IsNorms, so it is not
                        // attached twice and the two rows made above are never added. Exceptions
                        // while comparing, such as from a null grid value, are swallowed and count
                        // as no match.
                        DataRow[] drItemNorms = FilterBoq.dsProj.Tables[1].Select("Boqid='" + boqid.Trim() + "'");
                        foreach (DataRow drn in drItemNorms)
                        {
                            try
                            {
                                if (drn["ResID"].ToString().Trim() == dr.Cells["ResId"].Value.ToString().Trim())
                                {
                                    IsNorms = false;
                                }
                            }
                            catch { }
                        }

                        if (IsNorms)
                        {
                        // The resource is copied into the project's resource table only when the
                        // project lacks that ResId; the master lookup finds it because the grid is
                        // bound to that master table.
                        DataRow[] drN = FilterBoq.dsProj.Tables[2].Select("ResId='" + dr.Cells["ResID"].Value + @"'");
                        if (drN.Length <= 0)
                        {

                            DataRow[] drMasterResRows = RAMenu.dsData.Tables[2].Select("ResId='" + dr.Cells["ResID"].Value + "'");

                                DataRow drMasterRes = drMasterResRows[0];
                                DataRow dr1 = FilterBoq.dsProj.Tables[2].NewRow();

                                dr1["ResId"] = Convert.ToInt32(drMasterRes["ResId"]);
                                dr1["ResItem"] = drMasterRes["ResItem"];
                                dr1["ResCat"] = drMasterRes["ResCat"];
                                dr1["MakeorBrand"] = drMasterRes["MakeorBrand"];
                                dr1["ResUnit"] = drMasterRes["ResUnit"];
                                dr1["ResRate"] = Convert.ToDouble(drMasterRes["ResRate"]);
                                dr1["ResLPH"] = Convert.ToDouble(drMasterRes["ResLPH"]);
                                dr1["ResLife"] = Convert.ToDouble(drMasterRes["ResLife"]);
                                dr1["ResOutPut"] = drMasterRes["ResOutPut"];
                                dr1["ResLead"] = Convert.ToDouble(drMasterRes["ResLead"]);
                                dr1["ResLeadRate"] = Convert.ToDouble(drMasterRes["ResLeadRate"]);
                                dr1["ResBasicCost"] = Convert.ToDouble(drMasterRes["ResBasicCost"]);
                                dr1["ReCalcRent"] = Convert.ToDouble(drMasterRes["ReCalcRent"]);
                                dr1["ApplicationOfResource"] = Convert.ToString(drMasterRes["ApplicationOfResource"]);
                                dr1["ResMaintCost"] = Convert.ToDouble(drMasterRes["ResMaintCost"]);

                                // LeafLet is copied only when its string form is non-empty;
                                // otherwise that project column is left unset.
                                if (drMasterRes["LeafLet"].ToString().Length > 0)
                                    dr1["LeafLet"] = drMasterRes["LeafLet"];

                                FilterBoq.dsProj.Tables[2].Rows.Add(dr1);

                                // AcceptChanges commits the added row at once, so it is not left
                                // pending as an insertion.
                                FilterBoq.dsProj.AcceptChanges();
                        }




                        // Both norm rows get the same id, BOQ and resource, with quantity 1 and
                        // empty remarks, which keeps the project and master norm tables in step.
                        drProjNorm["NormsId"] = NormsId + 1;
                        drProjNorm["BoqId"] = Convert.ToInt32(boqid);
                        drProjNorm["ResID"] = Convert.ToInt32(dr.Cells["ResID"].Value);
                        drProjNorm["NormsQty"] = 1;
                        drProjNorm["NormsRemarks"] = "";



                        drMasterNorm["NormsId"] = NormsId + 1;
                        drMasterNorm["BoqId"] = Convert.ToInt32(boqid);
                        drMasterNorm["ResID"] = Convert.ToInt32(dr.Cells["ResID"].Value);
                        drMasterNorm["NormsQty"] = 1;
                        drMasterNorm["NormsRemarks"] = "";
                        RAMenu.dsData.Tables[1].Rows.Add(drMasterNorm);
                        RAMenu.dsData.AcceptChanges();

                        FilterBoq.dsProj.Tables[1].Rows.Add(drProjNorm);
                        FilterBoq.dsProj.AcceptChanges();
                        }
                    }
            }
            // Close raises FormClosing, which runs saveResources.
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Labelled Exit, this only closes; saving happens in FormClosing. As the form's
            // CancelButton, Escape has the same effect.
            this.Close();
        }

        private void txtResSearch_TextChanged(object sender, EventArgs e)
        {
            LoadResources(txtResSearch.Text);
        }

        private void AllResources_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveResources();
        }
        /// <summary>
        /// For each project resource, the master row with the same ResId overwrites eleven columns,
        /// ResItem through ResBasicCost, so edits made in this grid reach the project copy.
        /// ReCalcRent, ApplicationOfResource, ResMaintCost and LeafLet keep what Attach copied.
        /// Project rows with no master match are left as they are.
        /// </summary>
        private void saveResources()
        {
            foreach (DataRow dr in FilterBoq.dsProj.Tables[2].Rows)
            {
                // Committing the master table ends pending row edits, so the Select and the copy
                // see the edited values.
                RAMenu.dsData.Tables[2].AcceptChanges();
                DataRow[] newdr = RAMenu.dsData.Tables[2].Select("ResId='" + dr["ResId"] + @"'");
                if (newdr.Length > 0)
                {
                    DataRow dr1 = newdr[0];

                    dr["ResItem"] = dr1["ResItem"];
                    dr["ResCat"] = dr1["ResCat"];
                    dr["MakeorBrand"] = dr1["MakeorBrand"];
                    dr["ResUnit"] = dr1["ResUnit"];
                    dr["ResRate"] = dr1["ResRate"];
                    dr["ResLPH"] = dr1["ResLPH"];
                    dr["ResLife"] = dr1["ResLife"];
                    dr["ResOutPut"] = dr1["ResOutPut"];
                    dr["ResLead"] = dr1["ResLead"];
                    dr["ResLeadRate"] = dr1["ResLeadRate"];
                    dr["ResBasicCost"] = dr1["ResBasicCost"];
                }
            }

            FilterBoq.dsProj.AcceptChanges();

            // Only the master dataset, wrapped in BrameNexMasterFile, is written; FileMode.Create
            // replaces any existing myData.pbd. The project dataset is only updated in memory
            // here.
            BrameNexMasterFile pbd = new BrameNexMasterFile();
            pbd.Data = RAMenu.dsData;
            FileStream fS = new FileStream(RAMenu.strProjectPath + "myData.pbd", FileMode.Create);
            BinaryFormatter b = new BinaryFormatter();
            b.Serialize(fS, pbd);
            fS.Close();
        }

        /// <summary>
        /// When the checkbox cell (column 0) is selected at click time, the row's ResID is toggled
        /// in alRes, so clicking it once adds the id and clicking again removes it. A click that
        /// leaves that cell unselected removes the id.
        /// </summary>
        private void dgvResources_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow dgr = dgvResources.Rows[e.RowIndex];
                DataGridViewCheckBoxCell chc = (DataGridViewCheckBoxCell)dgr.Cells[0];
                if (chc.Selected)
                {
                    if (!alRes.Contains(Convert.ToInt32(dgr.Cells[1].Value)))
                        alRes.Add(Convert.ToInt32(dgr.Cells[1].Value));
                    else
                        if (alRes.Contains(Convert.ToInt32(dgr.Cells[1].Value)))
                        alRes.Remove(Convert.ToInt32(dgr.Cells[1].Value));
                }
                else
                {
                    if (alRes.Contains(Convert.ToInt32(dgr.Cells[1].Value)))
                        alRes.Remove(Convert.ToInt32(dgr.Cells[1].Value));
                }
            }
        }

        private void dgvResources_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The dialog is modal; once it closes, the search is cleared and the grid is rebound
            // to the full, unfiltered list.
            NewResource newResource = new NewResource();
            newResource.ShowDialog(this);
            newResource.Dispose();
            txtResSearch.Text = "";
            txtResSearch.Focus();
            LoadResources("");
        }
    }
}
