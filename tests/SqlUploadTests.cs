/*
 * Checks the Help menu's upload of resource pictures, using a server started in-process on the
 * default port. The server writes every picture it receives into a folder as ResId.bin. The test
 * gives the library's resources pictures of one byte, three bytes, 20000 bytes and none, then runs
 * the menu item. It checks that only the pictures of two bytes or more arrive, byte for byte, and
 * counts the connections left open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using RateAnalysis;
using Xunit;

namespace Tests
{
    /// <summary>Help > "PBD to Sql RefGana" against the SQL Server stand-in (stubs/SqlServer).</summary>
    public class SqlUploadTests
    {
        [Fact]
        public void SendsEachLeafLetImageOfTwoBytesOrMoreUnderItsResId()
        {
            string folder = Path.GetFullPath("pbm-images");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            TcpListener server = SqlServer.Server.Start(folder, SqlServer.Server.DefaultPort);
            try
            {
                using (RateAnalysisApp app = new RateAnalysisApp())
                {
                    DataRowCollection rows = RAMenu.dsData.Resources.Rows;
                    foreach (DataRow row in rows)
                        row["LeafLet"] = new byte[] { 9 };
                    byte[] small = { 1, 2, 3 };
                    byte[] large = new byte[20000];
                    // A fixed seed gives the same 20000 bytes on every run.
                    new Random(1).NextBytes(large);
                    rows[2]["LeafLet"] = small;
                    rows[5]["LeafLet"] = large;
                    rows[7]["LeafLet"] = DBNull.Value;
                    List<string> texts = new List<string>();
                    Ui.Answer(Ui.Press(DialogResult.OK, texts));
                    app.MenuItem("H&elp", "PBD to Sql RefGana").PerformClick();
                    Assert.Equal(new[] { "Su" }, texts);
                    // Of the three kinds of picture, only the three-byte and 20000-byte ones are
                    // written; the one-byte pictures and the empty one are not.
                    Assert.Equal(2, Directory.GetFiles(folder).Length);
                    Assert.Equal(small, File.ReadAllBytes(Path.Combine(folder, rows[2]["ResId"] + ".bin")));
                    Assert.Equal(large, File.ReadAllBytes(Path.Combine(folder, rows[5]["ResId"] + ".bin")));
                    // Each call closes its connection and the next takes it again from the pool: the
                    // server holds two, the menu item's own and the calls'.
                    Assert.Equal(2, IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections().Count(c => c.LocalEndPoint.Port == SqlServer.Server.DefaultPort && c.State == TcpState.Established));
                }
            }
            finally
            {
                // The server is stopped even when an assertion fails, so the port is free for the
                // next run.
                server.Stop();
            }
        }
    }
}
