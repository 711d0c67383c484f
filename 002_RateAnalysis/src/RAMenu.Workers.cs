/*
 * This part of the main MDI form holds the BackgroundWorker handlers for startup, report saving,
 * the MS Project export and sync, opening a project, clearing norm links and the Excel reports.
 * Each DoWork hands the worker to one method and marks the run cancelled if a cancel was
 * requested. The matching RunWorkerCompleted runs back on the form's thread, shows any cancel or
 * error, and resets the status strip. The part also writes and reads project (.pbd) and master
 * files with BinaryFormatter, and limits the types a read may bind through PBFBinder. Toolbar
 * clicks go straight to the report methods, and a menu item uploads resource leaflet images to SQL
 * Server.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


namespace RateAnalysis
{
    #region RAMenu;
    public partial class RAMenu : Form
    {
      
        #region Methods
        /// <summary>
        /// Runs when the startup worker ends. It decides whether to open a project named on the
        /// command line or to show the StartUp form.
        /// </summary>
        private void bgwRAMenuLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tsLabelStatus.Text = "Ready";
            tsProgress.Visible = false;
            if (e.Cancelled == true)
            {
                // The user canceled the operation.
                iMsgBox("Operation was canceled");
                
            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                iMsgBox(msg);
            }
            else
            {
                
                // The menu is enabled only when loading succeeded. After a cancel or an error,
                // only the message is shown.
                EnableRAMenu();
                this.tsProgress.Visible = false;
                this.tsProgress.Value = 0;
                this.tsLabelStatus.Text = "Ready";
                // SavePath is cleared first so that only this launch's argument can trigger
                // OpenProject.
                SavePath = "";
                // Element 0 is the program's own path, so the first user argument is element 1.
                string[] args = Environment.GetCommandLineArgs();

                // Only a project file named on the command line is opened; a host's own
                // arguments (a test runner's, say) are passed over.
                if (args.Length > 1 && args[1].EndsWith(".pbd", StringComparison.OrdinalIgnoreCase))
                {
                    // For example, "RateAnalysis.exe site.pbd" sets SavePath to "site.pbd". A
                    // first argument such as "/x" leaves SavePath empty.
                    SavePath = args[1];
                }
                if (SavePath != "")
                {
                    OpenProject();
                    
                } 
                else
                {
                    // Without a project to open, the StartUp form is shown inside this MDI parent.
                    objStartUp = new StartUp();
                    objStartUp.MdiParent = this;
                    objStartUp.Show();
                }
            }
        }

        /// <summary>
        /// Shared progress handler for the workers. The bar follows each reported percentage.
        /// </summary>
        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.tsProgress.Value = e.ProgressPercentage;
            // A report of 100 puts the bar back to 0, so it is empty once the work is done. For
            // example, 10 shows 10, but 100 shows 0.
            if (e.ProgressPercentage == 100) this.tsProgress.Value = 0;

        }

        /// <summary>
        /// Writes the whole BrameNexFile object graph to path. FileMode.Create replaces any file
        /// already there.
        /// </summary>
        internal static void PBFSerialize(String path, BrameNexFile af)
        {
            System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Serialize(fs, af);
            fs.Close();
        }

        /// <summary>
        /// Reads a project file back. PBFBinder is attached before Deserialize, so every type in
        /// the stream must pass it.
        /// </summary>
        private static BrameNexFile PBFDeserialize(String path)
        {
            BrameNexFile af;
            System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new PBFBinder();
            try
            {
                // A stream that is not a BrameNexFile, or that names a type the binder refuses,
                // throws here. The exception reaches the caller after the finally block closes the
                // file.
                af = (BrameNexFile)bf.Deserialize(fs);
            }
            finally
            {
                fs.Close();
            }
            return af;
        }

        /// <summary>
        /// The master-file counterpart of PBFSerialize. It also replaces any existing file at path.
        /// </summary>
        internal static void PMFSerialize(String path, BrameNexMasterFile mf)
        {
            System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Serialize(fs, mf);
            fs.Close();
        }

        /// <summary>
        /// The master-file counterpart of PBFDeserialize, using the same binder.
        /// </summary>
        private static BrameNexMasterFile PMFDeserialize(String path)
        {
            BrameNexMasterFile mf;
            System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new PBFBinder();
            try
            {
                mf = (BrameNexMasterFile)bf.Deserialize(fs);
            }
            finally
            {
                fs.Close();
            }
            return mf;
        }

        /// <summary>
        /// Lets a project or library file bring back only the types such a file holds; any other
        /// type fails the read.
        /// </summary>
        private class PBFBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Called once for each type name found in the stream. Only the full type name is
            /// compared and assemblyName is ignored, so a listed type is bound whatever assembly
            /// the file names for it.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The allowed types are the two file roots, the two dataset classes and
                // System.Version.
                foreach (Type type in new Type[] { typeof(BrameNexFile), typeof(BrameNexMasterFile), typeof(dsProject.NewDataSet), typeof(MyDataSet.MyDataSet), typeof(Version) })
                {
                    if (type.FullName == typeName)
                        return type;
                }
                // Any other name ends the whole read with a SerializationException carrying that
                // name.
                throw new System.Runtime.Serialization.SerializationException("Not a Rate Analysis file: " + typeName);
            }
        }
        
        /// <summary>
        /// Runs on the reports worker's thread. It acts on the MDI child that is active when the
        /// work starts.
        /// </summary>
        private void rptSC(BackgroundWorker worker, DoWorkEventArgs e)
        {
            Form frmActChild = ActiveMdiChild;
            worker.ReportProgress(10);
            // For a FilterBoq child, the project is saved through RASave before the summary is
            // shown. For any other name, the child is only stored in objCompose as a Compose.
            switch (frmActChild.Name)
            {
                case "FilterBoq":
                     objFilterBoq = ((FilterBoq)frmActChild);
                    objFilterBoq.RASave();
                    worker.ReportProgress(60);
                    worker.ReportProgress(80);
                    break;
                default:
                    objCompose = ((Compose)frmActChild);                   
                    break;
            }
            // Reporting 100 empties the bar through bgw_ProgressChanged.
            worker.ReportProgress(100);
        }

        #endregion

        
        #region Event Methods
        private void bgwReports_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker that raised this event.
            BackgroundWorker worker = sender as BackgroundWorker;

            // The CancellationPending check below runs only after rptSC returns. A cancel request
            // does not stop the work; it only marks the result as cancelled. The other DoWork
            // handlers follow the same pattern.
            rptSC(worker, e);


            // If the operation was canceled by the user,
            // set the DoWorkEventArgs.Cancel property to true.
            if (worker.CancellationPending)
            {
                // Setting Cancel makes RunWorkerCompleted see Cancelled as true, so the cancel
                // message is shown instead of the report.
                e.Cancel = true;
            }
        }

        private void bgwReports_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tsLabelStatus.Text = "Ready";
            tsProgress.Visible = false;
            if (e.Cancelled == true)
            {
                // The user canceled the operation.
                iMsgBox("Operation was canceled");
            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                iMsgBox(msg);
            }
            else
            {
                // The summary form gets no MdiParent, so it opens as its own window rather than
                // inside this form.
                frmSummeryCost Summery = new frmSummeryCost();
                Summery.Show();
            }
        }

        /// <summary>
        /// Each toolbar handler below calls its report method directly, with no checks of its own.
        /// </summary>
        private void tsbCostSummary_Click(object sender, EventArgs e)
        {
            rptSummaryCost();
        }

        private void tsbResSummary_Click(object sender, EventArgs e)
        {
            rptResSummary();            
        }

        private void tsbMaterialSummary_Click(object sender, EventArgs e)
        {
            rptMaterialSummary();                 
        }

        private void tsbManpowerSummary_Click(object sender, EventArgs e)
        {
            rptManpowerSummary();
        }

        private void tsbMachinerySummary_Click(object sender, EventArgs e)
        {
            rptMachSummary();
        }

        private void tsbMachineryMobilization_Click(object sender, EventArgs e)
        {
            rptMachMobilization();
        }

        private void tsbDetailRA_Click(object sender, EventArgs e)
        {
            rptDetailRA();
        }

        private void tsbRiskAnalysis_Click(object sender, EventArgs e)
        {
            rptRiskAnalysis();
        }

        private void tsbMethodology_Click(object sender, EventArgs e)
        {
            rptMethodology();
        }

        private void tsbPriceSuggestion_Click(object sender, EventArgs e)
        {
            rptTenderPriceSuggestion();
        }

        private void tsbIndirectBudget_Click(object sender, EventArgs e)
        {
            rptIndirectBudget();
        }

        private void tsvCashFlow_Click(object sender, EventArgs e)
        {
            rptCashFlow();

        }

        /// <summary>
        /// The null-conditional Name makes the switch see null when no child is open, so nothing
        /// happens.
        /// </summary>
        private void resourcesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form frmActChild = ActiveMdiChild;
            switch (frmActChild?.Name)
            {
                case "FilterBoq":
                    objFilterBoq = ((FilterBoq)frmActChild);
                    objFilterBoq.AddNewResource();                  
                    break;
            }
        }

        /// <summary>
        /// Only a FilterBoq child acts on this item; any other active child is ignored.
        /// </summary>
        private void addRemoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmActChild = ActiveMdiChild;
            switch (frmActChild.Name)
            {
                case "FilterBoq":
                    objFilterBoq = ((FilterBoq)frmActChild);
                    objFilterBoq.GoToBuild();                   
                    break;
            }
        }
        private void bgwMSExp_DoWork(object sender, DoWorkEventArgs e)
        {

            BackgroundWorker worker = sender as BackgroundWorker;


            // The export is given an empty string as its first argument and reports progress
            // through this worker.
            ExportToMSProject(string.Empty,worker, e);


            // If the operation was canceled by the user,
            // set the DoWorkEventArgs.Cancel property to true.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The status strip is reset whatever the outcome. A normal end shows no message.
        /// </summary>
        private void bgwMSExp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tsLabelStatus.Text = "Ready";
            tsProgress.Visible = false;
            tsLabelStatus.Text = "Ready";
            if (e.Cancelled == true)
            {
                // The user canceled the operation.
                iMsgBox("Operation was canceled");

            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                iMsgBox(msg);
            }            
            else
            {
                // The operation completed normally.
            }
        }


        private void bgwOpenProj_DoWork(object sender, DoWorkEventArgs e)
        {

            BackgroundWorker worker = sender as BackgroundWorker;


            // ReadProject is given an empty string as its first argument and runs on the worker
            // thread.
            ReadProject(string.Empty, worker, e);


            // If the operation was canceled by the user,
            // set the DoWorkEventArgs.Cancel property to true.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        private void bgwOpenProj_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tsLabelStatus.Text = "Ready";
            tsProgress.Visible = false;
            if (e.Cancelled == true)
            {
                // The user canceled the operation.
                iMsgBox("Operation was canceled");
            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                iMsgBox(msg);
            }
            else
            {
                // The operation completed normally.
                objFilterBoq.Show();
            }
        }

        private void bgwSyncMSP_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            this.SyncMSProject(string.Empty, worker, e);

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        private void bgwClearLinks_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // ClearAllNormsLinks runs off the form's thread. The grid is refreshed only on
            // completion.
            this.ClearAllNormsLinks(string.Empty, worker, e);

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        private void bgwClearLinks_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                // The user canceled the operation.
                iMsgBox("Operation was canceled");
            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                iMsgBox(msg);
            }
            else
            {
                // The operation completed normally.
                objFilterBoq.BindData(FilterBoq.curBoq);
                
            }

            // The status strip is reset after the message rather than before it, unlike the
            // startup handler.
            tsLabelStatus.Text = "Ready";
            tsProgress.Visible = false;
        }

        private void bgwSyncMSP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                // The user canceled the operation.
                iMsgBox("Operation was canceled");
            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                iMsgBox(msg);
            }
            else
            {
                // The operation completed normally.
                iMsgBox("Your project has been sysnchronised from MS Project");                
            }

            tsLabelStatus.Text = "Ready";
            tsProgress.Visible = false;
        }

        #endregion

        #region Reports
        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        private void bgwXlCostSummary_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // Each Excel report worker below passes an empty string as the first argument to its
            // report method. Its completion handler shows only a cancel or an error; a normal end
            // shows nothing.
            this.CostSummaryReport(string.Empty, worker, e);


            // If the operation was canceled by the user,
            // set the DoWorkEventArgs.Cancel property to true.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        

        /// <summary>
        /// The status strip is reset on every outcome.
        /// </summary>
        private void bgwXlCostSummary_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                // The user canceled the operation.
                iMsgBox("Operation was canceled");

            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                iMsgBox(msg);
            }           
            tsLabelStatus.Text = "Ready";
            tsProgress.Visible = false;
        }


        private void bgwXlMachinerySummary_DoWork(object sender, DoWorkEventArgs e)
        {

            BackgroundWorker worker = sender as BackgroundWorker;

            // Builds the machinery requirement report on the worker thread.
            this.MachineryRequirementReport(string.Empty, worker, e);

            // If the operation was canceled by the user,
            // set the DoWorkEventArgs.Cancel property to true.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }
        private void bgwXlMachinerySummary_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                // The user canceled the operation.
                iMsgBox("Operation was canceled");

            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                iMsgBox(msg);
            }            
            tsLabelStatus.Text = "Ready";
            tsProgress.Visible = false;
        }

        private void bgwXlResourceSummary_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // Builds the resource requirement report on the worker thread.
            this.ResourceRequirementReport(string.Empty, worker, e);

            // If the operation was canceled by the user,
            // set the DoWorkEventArgs.Cancel property to true.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        private void bgwXlResourceSummary_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                // The user canceled the operation.
                iMsgBox("Operation was canceled");

            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                iMsgBox(msg);
            }            
            
            tsLabelStatus.Text = "Ready";
            tsProgress.Visible = false;
        }

        private void bgwXlDetailRA_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // Builds the detailed rate analysis report on the worker thread.
            this.DetailRAReport(string.Empty, worker, e);


            // If the operation was canceled by the user,
            // set the DoWorkEventArgs.Cancel property to true.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }


        private void bgwXlDetailRA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                // The user canceled the operation.
                iMsgBox("Operation was canceled");

            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                iMsgBox(msg);
            }            
            tsLabelStatus.Text = "Ready";
            tsProgress.Visible = false;
        }

        /// <summary>
        /// Uploads the leaflet image of each row in Resdt to the PBM database through the stored
        /// procedure spUpDateImage.
        /// </summary>
        private void pBDToSqlRefGanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.PBM_Connection);
            
            // Open throws when the server cannot be reached; uncaught, Mono ends the program, so
            // the message is shown as the upload's own errors are below.
            try
            {
                // This connection is opened first so that an unreachable server stops the upload
                // before any row is tried.
                conn.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // The upload below passes the connection string to PBMBusinessLayer.ExecuteNonQuery,
            // not this connection object.
            foreach (DataRow row in Resdt.Rows)
            {

                System.Data.SqlClient.SqlParameter[] prmSqlParameter = new System.Data.SqlClient.SqlParameter[2];

                
                
               
                try
                {

                    int Resid = Convert.ToInt32(row["ResId"]);

                    // A LeafLet that is not a byte array, including a database null, becomes null
                    // here and the row is skipped.
                    Byte[] bLeafLet = row["LeafLet"] as Byte[];
                   

                    // Only images of at least 2 bytes are sent. An empty or 1-byte value is
                    // skipped.
                    if (bLeafLet != null && bLeafLet.Length >= 2 )
                    {

                        prmSqlParameter[0] = new System.Data.SqlClient.SqlParameter("@ResId", Resid);
                        prmSqlParameter[1] = new System.Data.SqlClient.SqlParameter("@Image", bLeafLet);

                        // Two parameters go to the procedure: @ResId, the row's id as an int, and
                        // @Image, the raw bytes.
                        PBMBusinessLayer.ExecuteNonQuery(Properties.Settings.Default.PBM_Connection, "spUpDateImage", prmSqlParameter);
                        
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one row is shown, and the loop goes on with the next row.
                    MessageBox.Show(ex.Message);
                }

            }
            conn.Close();
            // This message is shown after every row has been tried, including when some rows
            // failed.
            MessageBox.Show("Su");
        }
        
        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing explicitly, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
    }
        #endregion
}
