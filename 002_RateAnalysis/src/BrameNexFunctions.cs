/*
 * Runs SQL Server stored procedures and turns their results into row counts, DataSets, single
 * values, readers or string lists. PBMBusinessLayer takes a connection string, creates a
 * connection and passes it, with a procedure name and optional parameters, to PBSqlHelper.
 * PBSqlHelper opens the connection, sets up the command as a stored-procedure call, executes it
 * and then clears the command's parameters. Connections made for non-reader calls are disposed
 * when the call returns. A reader keeps its connection until the caller closes the reader. The
 * list and combo-box helpers first run a procedure through ExecuteDataSet and then read rows from
 * one table of the result.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MyDataSet;

namespace RateAnalysis
{
	internal class PBMBusinessLayer
        {
            /// <summary>
            /// The connection is handed to PBSqlHelper, which opens it; it is closed and disposed
            /// when the call returns, so it goes back to the pool.
            /// </summary>
            public static int ExecuteNonQuery(string strConnectionString, string spName)
            {
                // The using block disposes cn even when PBSqlHelper throws, for example when the
                // procedure raises an error.
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(strConnectionString))
                    return PBSqlHelper.ExecuteNonQuery(cn, spName, null);
            }
    
            /// <summary>
            /// sqlParameters may be null; PrepareCommand then attaches nothing, which makes this
            /// call the same as the two-argument overload.
            /// </summary>
            public static int ExecuteNonQuery(string strConnectionString, string spName, System.Data.SqlClient.SqlParameter[] sqlParameters)
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(strConnectionString))
                    return PBSqlHelper.ExecuteNonQuery(cn, spName, sqlParameters);
            }
    
            public static System.Data.DataSet ExecuteDataSet(string strConnectionString, string spName)
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(strConnectionString))
                    return PBSqlHelper.ExecuteDataSet(cn, spName, null);
            }
    
            /// <summary>
            /// Each result set of the procedure becomes its own table, named by SqlDataAdapter as
            /// "Table", "Table1" and so on.
            /// </summary>
            public static System.Data.DataSet ExecuteDataSet(string strConnectionString, string spName, System.Data.SqlClient.SqlParameter[] sqlParameters)
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(strConnectionString))
                    return PBSqlHelper.ExecuteDataSet(cn, spName, sqlParameters);
            }
    
            /// <summary>
            /// The result is the first column of the first row, null when no row comes back, and
            /// DBNull.Value when that column holds SQL NULL.
            /// </summary>
            public static object ExecuteScalar(string strConnectionString, string spName)
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(strConnectionString))
                    return PBSqlHelper.ExecuteScalar(cn, spName, null);
            }
    
            public static object ExecuteScalar(string strConnectionString, string spName, System.Data.SqlClient.SqlParameter[] sqlParameters)
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(strConnectionString))
                    return PBSqlHelper.ExecuteScalar(cn, spName, sqlParameters);
            }
    
            /// <summary>
            /// The returned reader holds the open connection; the caller must close the reader,
            /// which closes the connection too (CommandBehavior.CloseConnection).
            /// </summary>
            public static System.Data.SqlClient.SqlDataReader ExecuteReader(string strConnectionString, string spName)
            {
                // No using block here, because disposing the connection would close it before the
                // caller could read the returned reader.
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(strConnectionString);
                return PBSqlHelper.ExecuteDataReader(cn, spName, null);
            }
    
            public static System.Data.SqlClient.SqlDataReader ExecuteReader(string strConnectionString, string spName, System.Data.SqlClient.SqlParameter[] sqlParameters)
            {
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(strConnectionString);
                return PBSqlHelper.ExecuteDataReader(cn, spName, sqlParameters);
            }
    
            /// <summary>
            /// Reads the column named Value from the first table and adds each value as a trimmed
            /// string; DBNull becomes "". For example, rows " A " and "B" give ["A", "B"]. A
            /// missing column throws ArgumentException.
            /// </summary>
            public static System.Collections.ArrayList GetArrayList(System.Data.DataSet ds, string Value)
            {
                System.Collections.ArrayList s = new System.Collections.ArrayList();
                foreach (System.Data.DataRow row in ds.Tables[0].Rows)
                {
                    s.Add(row[Value].ToString().Trim());
                }
                return s;
            }
            public static System.Collections.ArrayList GetArrayList(string Connection, string CommandText, string Value)
            {
                DataSet ds = PBMBusinessLayer.ExecuteDataSet(Connection, CommandText);
                return GetArrayList(ds, Value);
            }
            public static System.Collections.ArrayList GetArrayList(string Connection, string CommandText, System.Data.SqlClient.SqlParameter[] ParameterValues,string Value)
            {
                DataSet ds = PBMBusinessLayer.ExecuteDataSet(Connection, CommandText, ParameterValues);
                return GetArrayList(ds, Value);
            }
            /// <summary>
            /// Only ddl.Items is changed; ref does not replace the control the caller holds.
            /// </summary>
            public static void FillComboBox( string strConnection, ref ComboBox ddl, string spName, string strTableName, string TextObject, string ValueObject)
            {
                ddl.Items.Clear ();
                DataSet ds = PBMBusinessLayer.ExecuteDataSet(strConnection, spName);
                // The name lookup returns null when no table has that name, so strTableName must
                // match an adapter name such as "Table" for the first result set. A null table
                // then fails in the DataTable overload.
                DataTable dt = ds.Tables[strTableName];
                FillComboBox(ref ddl, dt, TextObject, ValueObject);
            }
            /// <summary>
            /// This overload does not clear ddl before the query; the clearing happens in the
            /// DataTable overload it calls.
            /// </summary>
            public static void FillComboBox( string strConnection, ref ComboBox ddl, string spName, string strTableName,System.Data.SqlClient.SqlParameter[] ParameterValues, string TextObject, string ValueObject)
            {
                DataSet ds = PBMBusinessLayer.ExecuteDataSet(strConnection, spName,ParameterValues);
                DataTable dt = ds.Tables[strTableName];
                FillComboBox(ref ddl, dt, TextObject, ValueObject);
            }

            public static void FillComboBox( string strConnection, ref ComboBox ddl, string spName, string TextObject, string ValueObject)
            {
                ddl.Items.Clear ();
                DataSet ds = PBMBusinessLayer.ExecuteDataSet(strConnection, spName);
                // Tables[0] throws IndexOutOfRangeException when the procedure returns no result
                // set.
                DataTable dt = ds.Tables[0];
                FillComboBox(ref ddl, dt, TextObject, ValueObject);
            }
            public static void FillComboBox( string strConnection, ref ComboBox ddl, string spName, System.Data.SqlClient.SqlParameter[] ParameterValues, string TextObject, string ValueObject)
            {
                DataSet ds = PBMBusinessLayer.ExecuteDataSet(strConnection, spName, ParameterValues);
                DataTable dt = ds.Tables[0];
                FillComboBox(ref ddl, dt, TextObject, ValueObject);

            }
            /// <summary>
            /// Clears ddl before walking the rows of dt; dt must not be null.
            /// </summary>
            public static void FillComboBox(ref ComboBox ddl, System.Data.DataTable dt, string TextObject, string ValueObject)
            {
                ddl.Items.Clear();
                foreach (DataRow row in dt.Rows)
                {
                }
            }


    }

    internal class PBSqlHelper
    {
            /// <summary>
            /// commandParameters must be non-null; PrepareCommand checks this before calling.
            /// </summary>
            private static void AttachParameters(System.Data.SqlClient.SqlCommand command, System.Data.SqlClient.SqlParameter[] commandParameters)
            {
                foreach (System.Data.SqlClient.SqlParameter p in commandParameters)
                {
	            // A parameter whose Value is null is not sent at all, so the procedure would use
	            // its default or fail. DBNull.Value sends an explicit SQL NULL instead.
	            if ((p.Direction == System.Data.ParameterDirection.InputOutput) && (p.Value == null))
	            {
		            p.Value = System.DBNull.Value;
	            }
	            // A SqlParameter can belong to only one command's collection at a time. This is
	            // why each Execute method clears cmd.Parameters afterwards, so the same array can
	            // be passed to a later call.
	            command.Parameters.Add(p);
                }	
            }
    
            /// <summary>
            /// A failed Open reaches the caller; any other failure here is caught and dropped, so
            /// its error only shows up later when the command runs.
            /// </summary>
            private static void PrepareCommand(System.Data.SqlClient.SqlCommand command, System.Data.SqlClient.SqlConnection connection, string commandText, System.Data.SqlClient.SqlParameter[] commandParameters)
            {
                // A connection that is already open is reused as it is. A closed one is opened
                // here and stays open after the call; closing it is up to the caller.
                if (connection.State != System.Data.ConnectionState.Open)
                {
                    connection.Open();
                }
                try
                {
                    command.Connection = connection;
                    command.CommandText = commandText;
                    // commandText is always treated as a procedure name, never as SQL text.
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    if (commandParameters != null)
                    {
                        AttachParameters(command, commandParameters);
                    }
                }
                catch (Exception) {}  
            }
    
            /// <summary>
            /// The connection opened by PrepareCommand is not closed here; PBMBusinessLayer's using
            /// block does that.
            /// </summary>
            public static int ExecuteNonQuery(System.Data.SqlClient.SqlConnection connection, string commandText, System.Data.SqlClient.SqlParameter[] sqlprms)
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                PrepareCommand(cmd, connection, commandText, sqlprms);
                return RateAnalysis.PBSqlHelper.ExecuteNonQuery(cmd);
            }
    
            public static int ExecuteNonQuery(System.Data.SqlClient.SqlCommand cmd)
            {
                // The return value is the number of rows affected, or -1 when the procedure turns
                // that count off.
                int val = cmd.ExecuteNonQuery();
                // Clearing detaches the caller's SqlParameter objects so they can be attached to
                // another command. Output values stay readable on those objects.
                cmd.Parameters.Clear();
                return val;
            }
    
            public static System.Data.DataSet ExecuteDataSet(System.Data.SqlClient.SqlConnection connection, string commandText, System.Data.SqlClient.SqlParameter[] sqlprms)
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                PrepareCommand(cmd, connection, commandText, sqlprms);
                return RateAnalysis.PBSqlHelper.ExecuteDataSet(cmd);
            }
    
            /// <summary>
            /// Fill leaves an already-open connection open; PrepareCommand has opened it, so
            /// closing it is left to the caller.
            /// </summary>
            public static System.Data.DataSet ExecuteDataSet(System.Data.SqlClient.SqlCommand cmd)
            {
                System.Data.DataSet ds = new DataSet();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
                da.SelectCommand = cmd;
                // One DataTable is added to ds for each result set the procedure returns.
                da.Fill(ds);
                cmd.Parameters.Clear();
                return ds;
            }
            
            public static object ExecuteScalar(System.Data.SqlClient.SqlConnection connection, string commandText, System.Data.SqlClient.SqlParameter[] sqlprms)
            {	
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                PrepareCommand(cmd, connection, commandText, sqlprms);
                return RateAnalysis.PBSqlHelper.ExecuteScalar(cmd);
            }
    
            public static object ExecuteScalar(System.Data.SqlClient.SqlCommand cmd)
            {
                // The value is read before the parameters are detached.
                object val = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return val;
            }
    
            public static System.Data.SqlClient.SqlDataReader ExecuteDataReader(System.Data.SqlClient.SqlConnection connection, string commandText, System.Data.SqlClient.SqlParameter[] sqlprms)
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                PrepareCommand(cmd, connection, commandText, sqlprms);
                return RateAnalysis.PBSqlHelper.ExecuteDataReader(cmd);
            }
    
            public static System.Data.SqlClient.SqlDataReader ExecuteDataReader(System.Data.SqlClient.SqlCommand cmd)
            {
                // With CloseConnection, closing the reader also closes the connection that the
                // caller never sees directly.
                System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                // The reader stays usable after the parameters are detached from the command.
                cmd.Parameters.Clear();
                return reader;
	        }}
}
