/*
 * Writes a list of ImeiList records into a dBASE/FoxPro table through OLE DB, with the table file
 * under the C:\ data source. InsertData is the entry point: it deletes or empties any existing
 * file, using CreateDB when the file is gone, and then MultiInsertToDBF adds one row per item.
 * CreateDB goes through the Jet dBASE connection string, while clearing and inserting use the
 * Visual FoxPro provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    public static class DbFoxPro_InThe
    {
        /// <summary>
        /// Every statement is built by concatenating this name, so changing it retargets CreateDB,
        /// the clears and the inserts alike.
        /// </summary>
        public static string TableName = "RAINCARD";
        private static string OLEConnectionString1 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\;Extended Properties=dBASE IV ;User ID=Admin;Password=";
        private static string OLEConnectionString = "Provider=VFPOLEDB.1;Data Source=C:\\;Mode=ReadWrite;";

        public static bool CreateDB()
        {
            string cmdText = "Create TABLE " + TableName +
                    " (RECORDNO Float, MODEL varchar(30), IMEI varchar(30), NGAY_THAN varchar(10), " +
                    "NGAY_PK varchar(10), CUAKHAU varchar(40), TOKHAI varchar(30), SOTHE Float, " +
                    "SOTHETEXT varchar(10))";
            return ExecuteNoneQuey(cmdText, OLEConnectionString1);
        }

        public static bool InsertData(string pathToFile, List<ImeiList> imeiList)
        {
            if (!File.Exists(pathToFile))
            {
                CreateDB();
            }
            else
            {
                // If the delete fails, for example while the file is open, the error is swallowed.
                // The finally block then empties the existing table instead of recreating it.
                try
                {
                    File.Delete(pathToFile);
                }
                catch
                { }
                finally
                {
                    if (!File.Exists(pathToFile))
                    {
                        CreateDB();
                    }
                    else
                    {
                        ClearAllDataInTable();
                    }
                }
            }
            return MultiInsertToDBF(imeiList);
        }

        /// <summary>
        /// Runs one non-query on the Visual FoxPro connection string and returns true on success.
        /// Any exception is swallowed and yields false, and the connection and command are disposed
        /// in finally.
        /// </summary>
        public static bool ExecuteNoneQuey(string cmdText)
        {
            OleDbConnection conn = null;
            OleDbCommand cmd = null;
            try
            {
                conn = new OleDbConnection(OLEConnectionString);
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                cmd = new OleDbCommand(cmdText, conn);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
                if (conn != null)
                    conn.Dispose();
                if (cmd != null)
                    cmd.Dispose();
            }
            return false;
        }

        /// <summary>
        /// Same as the other overload, but against a caller-supplied connection string, which lets
        /// CreateDB use the Jet dBASE provider.
        /// </summary>
        public static bool ExecuteNoneQuey(string cmdText, string connectionString)
        {
            OleDbConnection conn = null;
            OleDbCommand cmd = null;
            try
            {
                conn = new OleDbConnection(connectionString);
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                cmd = new OleDbCommand(cmdText, conn);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
                conn.Dispose();
                if (cmd != null)
                    cmd.Dispose();
            }
            return false;
        }

        /// <summary>
        /// Empties the table in two steps: Delete From removes the rows, and only if that succeeds
        /// is Zap run with exclusive access on a second connection. Returns true whatever either
        /// step did.
        /// </summary>
        public static bool ClearAllDataInTable()
        {
            string conStr = "Provider=VFPOLEDB.1;Data Source=C:\\;Mode=ReadWrite;";
            string sqlExecute = "Delete From " + TableName;
            if (ExecuteNoneQuey(sqlExecute))
            {
                ExecuteNoneQuey("Set Exclusive On; Zap Table " + TableName, conStr);
            }
            return true;
        }

        /// <summary>
        /// Inserts all items over one open connection and one reused command, with no transaction,
        /// so rows written before a failure stay. An empty list just opens and closes the
        /// connection and returns true. Exceptions are logged and give false.
        /// </summary>
        public static bool MultiInsertToDBF(List<ImeiList> imeiList)
        {
            OleDbConnection con = null; ;
            OleDbCommand cmd = null;
            try
            {
                // i numbers records from 1 and r numbers cards from 10000. For the third item,
                // RECORDNO is 3, SOTHE is 10002 and SOTHETEXT is "10002".
                int i = 1, r = 10000;
                con = new OleDbConnection(OLEConnectionString);
                cmd = con.CreateCommand();
                if (con.State == ConnectionState.Closed)
                    con.Open();

                foreach (ImeiList item in imeiList)
                {
                    cmd.CommandText = "Insert Into " + TableName +
                        " (RECORDNO, MODEL, IMEI, NGAY_THAN, NGAY_PK, CUAKHAU, TOKHAI, SOTHE, SOTHETEXT) Values (?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    // OLE DB binds the ? placeholders by position and ignores the names, so
                    // parameters must be added in the INSERT's column order. Clearing first stops
                    // them piling up across iterations.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@recordNo", i);
                    cmd.Parameters.AddWithValue("@model", item.Model.ToUpper());
                    cmd.Parameters.AddWithValue("@imei", item.ImeiNo.ToString());
                    // Null text fields are written as empty strings. By position, Body,
                    // Accessories, Gate and Declaration land in NGAY_THAN, NGAY_PK, CUAKHAU and
                    // TOKHAI.
                    cmd.Parameters.AddWithValue("@body", (object)item.Body ?? string.Empty);
                    cmd.Parameters.AddWithValue("@accessories", (object)item.Accessories ?? string.Empty);
                    cmd.Parameters.AddWithValue("@gate", (object)item.Gate ?? string.Empty);
                    cmd.Parameters.AddWithValue("@declaration", (object)item.Declaration ?? string.Empty);
                    cmd.Parameters.AddWithValue("@cardNo", r);
                    cmd.Parameters.AddWithValue("@cardNoText", r.ToString());
                    cmd.ExecuteNonQuery();
                    i++; r++;
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
            }
            finally
            {
                if (con.State == ConnectionState.Open)
                    con.Close();
                con.Dispose();
                cmd.Dispose();
            }
            return false;
        }
    }
}
