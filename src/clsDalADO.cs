/*
 * Static ADO.NET helpers run SQL text or stored procedures against SQL Server and return the
 * results as DataSets, readers, single string values, BindingSources or files on disk. Overloads
 * that take a connection string get their connection from clsConn.getConnADO and close it in a
 * finally block. Overloads that take a SqlConnection never close it, so the caller owns that
 * connection and its lifetime. The value, binding and existence helpers build on GetDataSet, and
 * the stored-procedure helpers build on GET_DATASET. The blob helpers move byte arrays between
 * table columns and files under Settings.TEMP_DIR.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public class clsDalADO
    {
        /// <summary>
        /// Fills a new DataSet from the query text and closes the fetched connection even if Fill
        /// throws. A batch with several result sets yields one table for each set.
        /// </summary>
        public static DataSet GetDataSet(string TSQL, string strSQLString)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand Command = new SqlCommand();
            SqlConnection myConnection = clsConn.getConnADO(strSQLString);
            Command.CommandType = CommandType.Text;
            Command.CommandText = TSQL;
            // CommandTimeout is counted in seconds, so 180000 allows 50 hours before the command
            // is abandoned; every command in this class uses the same value.
            Command.CommandTimeout = 180000;
            Command.Connection = myConnection;
            da.SelectCommand = Command;
            try
            {
                da.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }
            return ds;
        }

        /// <summary>
        /// Runs on the caller's connection without closing it. SqlDataAdapter.Fill opens a closed
        /// connection and closes it again afterwards, but it leaves an already open connection
        /// open.
        /// </summary>
        public static DataSet GetDataSet(string TSQL, SqlConnection myConn)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand Command = new SqlCommand();
            Command.CommandType = CommandType.Text;
            Command.CommandText = TSQL;
            Command.CommandTimeout = 180000;
            Command.Connection = myConn;
            da.SelectCommand = Command;
            da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// The returned reader holds the caller's connection busy until the reader is closed, so
        /// the caller must close it before running another command on that connection.
        /// </summary>
        public static SqlDataReader GetDataReader(string TSQL, SqlConnection myConn)
        {
            SqlDataReader dr;
            SqlCommand Command = new SqlCommand();
            Command.CommandType = CommandType.Text;
            Command.CommandText = TSQL;
            Command.CommandTimeout = 180000;
            Command.Connection = myConn;
            dr = Command.ExecuteReader();
            return dr;
        }

        /// <summary>
        /// The query must return at least one row whose first column is an int (for example a
        /// COUNT). Any nonzero value counts as true. No row, or a column of another type such as
        /// bigint, makes this throw.
        /// </summary>
        public static bool CheckExist(string TSQL, string strSQLString)
        {
            var ds = GetDataSet(TSQL, strSQLString);
            return (int)ds.Tables[0].Rows[0][0] != 0;
        }

        /// <summary>
        /// Returns the count from ExecuteNonQuery, which is the number of rows affected, or -1 for
        /// statements that do not count rows.
        /// </summary>
        public static int AffectData(string TSQL, string strSQLString)
        {
            SqlCommand Command = new SqlCommand();
            SqlConnection myConnection = clsConn.getConnADO(strSQLString);
            Command.CommandType = CommandType.Text;
            Command.CommandText = TSQL;
            Command.CommandTimeout = 180000;
            Command.Connection = myConnection;
            int n;
            try
            {
                n = Command.ExecuteNonQuery();
            }
            finally
            {
                myConnection.Close();
            }
            return n;
        }

        public static int AffectData(string TSQL, SqlConnection myConn)
        {
            SqlCommand Command = new SqlCommand();
            Command.CommandType = CommandType.Text;
            Command.CommandText = TSQL;
            Command.CommandTimeout = 180000;
            Command.Connection = myConn;
            int n = Command.ExecuteNonQuery();
            return n;
        }

        /// <summary>
        /// The command joins the caller's transaction. SqlClient rejects a command on a connection
        /// that has a pending transaction unless the command is enlisted in it, so the caller
        /// commits or rolls back.
        /// </summary>
        public static int AffectData(string TSQL, SqlConnection myConn, SqlTransaction myTrans)
        {
            SqlCommand Command = new SqlCommand();
            Command.Connection = myConn;
            Command.Transaction = myTrans;
            Command.CommandType = CommandType.Text;
            Command.CommandText = TSQL;
            Command.CommandTimeout = 180000;
            int n = Command.ExecuteNonQuery();
            return n;
        }

        /// <summary>
        /// Returns the first cell of the first table as text. A missing table or row returns "",
        /// and so does a database NULL. Errors from the query itself are outside the try block and
        /// still propagate.
        /// </summary>
        public static String GetFValue(string TSQL, string strSQLString)
        {
            var ds = GetDataSet(TSQL, strSQLString);
            try
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            catch
            {
                return "";
            }
        }

        public static String GetFValue(string TSQL, SqlConnection myConn)
        {
            var ds = GetDataSet(TSQL, myConn);
            try
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Binds to the first table by its name (the default adapter name is "Table"). AddNew then
        /// appends a blank row and makes it current, so a form bound to this source opens on an
        /// empty record ready for input.
        /// </summary>
        public static BindingSource GetBindBox(string TSQL, string strSQLString)
        {
            var ds = GetDataSet(TSQL, strSQLString);
            BindingSource myBind = new BindingSource();
            myBind.DataSource = ds;
            myBind.DataMember = ds.Tables[0].ToString();
            myBind.AddNew();
            return myBind;
        }

        public static BindingSource GetBindBox(string TSQL, SqlConnection myConn)
        {
            var ds = GetDataSet(TSQL, myConn);
            BindingSource myBind = new BindingSource();
            myBind.DataSource = ds;
            myBind.DataMember = ds.Tables[0].ToString();
            myBind.AddNew();
            return myBind;
        }

        /// <summary>
        /// Same binding as GetBindBox but without the blank row, so the current item is the first
        /// fetched row, if there is one.
        /// </summary>
        public static BindingSource GetBindView(string TSQL, string strSQLString)
        {
            var ds = GetDataSet(TSQL, strSQLString);
            BindingSource myBind = new BindingSource();
            myBind.DataSource = ds;
            myBind.DataMember = ds.Tables[0].ToString();
            return myBind;
        }

        public static BindingSource GetBindView(string TSQL, SqlConnection myConn)
        {
            var ds = GetDataSet(TSQL, myConn);
            BindingSource myBind = new BindingSource();
            myBind.DataSource = ds;
            myBind.DataMember = ds.Tables[0].ToString();
            return myBind;
        }

        /// <summary>
        /// Copies parameters 1 through NUM from objBE, pairing each myPar[i] name with Value[i].
        /// Index 0 is never read, so both arrays need at least NUM+1 entries.
        /// </summary>
        public static int EXEC_STORE(string spName, BE objBE, int NUM, string strSQLString)
        {
            SqlConnection myConn = clsConn.getConnADO(strSQLString);
            SqlCommand Command = new SqlCommand(spName, myConn);
            Command.CommandType = System.Data.CommandType.StoredProcedure;
            for (int i = 1; i <= NUM; i++)
            {
                // Empty strings become null here, and this rewrites the caller's objBE.Value
                // entries as well as the parameters added to the command.
                if (string.IsNullOrEmpty(objBE.Value[i])) objBE.Value[i] = null;
                Command.Parameters.AddWithValue(objBE.myPar[i], objBE.Value[i]);
            }
            try
            {
                return Command.ExecuteNonQuery();
            }
            finally
            {
                myConn.Close();
            }

        }

        /// <summary>
        /// Builds the stored-procedure parameters the same way as EXEC_STORE, fills a DataSet from
        /// the procedure's result sets and closes the fetched connection even on failure.
        /// </summary>
        public static DataSet GET_DATASET(string spName, BE objBE, int NUM, string strSQLString)
        {
            SqlConnection myConn = clsConn.getConnADO(strSQLString);
            DataSet ds = new DataSet();
            SqlDataAdapter adap = new SqlDataAdapter();
            SqlCommand Command = new SqlCommand(spName, myConn);
            Command.CommandType = System.Data.CommandType.StoredProcedure;
            for (int i = 1; i <= NUM; i++)
            {
                if (string.IsNullOrEmpty(objBE.Value[i])) objBE.Value[i] = null;
                Command.Parameters.AddWithValue(objBE.myPar[i], objBE.Value[i]);
            }
            adap.SelectCommand = Command;
            try
            {
                adap.Fill(ds);
            }
            finally
            {
                myConn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Wraps the procedure's first result table in a BindingSource without adding a row.
        /// </summary>
        public static BindingSource GET_BINDVIEW(string spName, BE objBE, int NUM, string strSQLString)
        {
            var ds = GET_DATASET(spName, objBE, NUM, strSQLString);
            var myBind = new BindingSource { DataSource = ds, DataMember = ds.Tables[0].ToString() };
            return myBind;

        }
        /// <summary>
        /// Like GET_BINDVIEW, but AddNew appends a blank current row for data entry.
        /// </summary>
        public static BindingSource GET_BINDBOX(string spName, BE objBE, int NUM, string strSQLString)
        {
            var ds = GET_DATASET(spName, objBE, NUM, strSQLString);
            var myBind = new BindingSource();
            myBind.DataSource = ds;
            myBind.DataMember = ds.Tables[0].ToString();
            myBind.AddNew();
            return myBind;
        }

        /// <summary>
        /// Returns "" when the procedure yields no table or no row, or when the first cell is NULL.
        /// </summary>
        public static String GET_FVALUE(string spName, BE objBE, int NUM, string strSQLString)
        {
            var ds = GET_DATASET(spName, objBE, NUM, strSQLString);
            try
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Saves the blob in column xFieldGet of the row whose key matches to TEMP_DIR. It returns
        /// the full path, "" when no row matches, or "ERROR" when reading or writing fails.
        /// </summary>
        public static String DownloadFile(string xTable, string xKey, string xFieldGet, string xExt, string xKeyValue, string xFileName, string strSQLString)
        {
            SqlConnection myConn = clsConn.getConnADO(strSQLString);
            string tmpFile = "";
            // Table and column names are placed into the SQL text exactly as given, and only the
            // key value is passed as a parameter. A null key value is sent as "".
            SqlCommand Command = new SqlCommand("SELECT " + xFieldGet + "," + xExt + " from " + xTable + " WHERE " + xKey + "=@KeyValue", myConn);
            Command.Parameters.AddWithValue("@KeyValue", xKeyValue ?? "");
            Command.CommandTimeout = 180000;
            SqlDataReader DR = Command.ExecuteReader();
            if (DR.Read())
            {
                try
                {
                    Byte[] Blob = (Byte[])(DR[xFieldGet]);
                    if (!Directory.Exists(Settings.TEMP_DIR))
                    {
                        Directory.CreateDirectory(Settings.TEMP_DIR);
                    }
                    // The file name is xFileName followed by the text in column xExt, so "doc1"
                    // with ".pdf" stored in xExt gives TEMP_DIR\doc1.pdf. The extension column
                    // must therefore include its own dot.
                    tmpFile = Path.Combine(Settings.TEMP_DIR, xFileName + DR[xExt]);
                    File.WriteAllBytes(tmpFile, Blob);
                }
                catch
                {

                    myConn.Close();
                    return "ERROR";
                }
            }
            myConn.Close();
            return tmpFile;
        }

        /// <summary>
        /// Inserts one dBACKUP row. BDate is set from the client machine's clock, not from the
        /// server's.
        /// </summary>
        public static void WriteBinary(string MA_HQ, string BDescription, byte[] BData, string BXMLName, string strSQLString)
        {
            SqlConnection myConn = clsConn.getConnADO(strSQLString);
            SqlCommand Command = new SqlCommand();
            Command.Connection = myConn;
            Command.CommandText = "INSERT INTO dBACKUP (BDate,MA_HQ,BDescription,BData,BXMLName) Values (@DDate,@MA_HQ,@BDescription,@BData,@BXMLName)";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Add("@DDate", SqlDbType.DateTime).Value = DateTime.Now;
            Command.Parameters.Add("@MA_HQ", SqlDbType.NVarChar).Value = MA_HQ;
            Command.Parameters.Add("@BDescription", SqlDbType.NVarChar).Value = BDescription;
            // SqlDbType.Image carries the raw byte array as a binary large object.
            Command.Parameters.Add("@BData", SqlDbType.Image).Value = BData;
            Command.Parameters.Add("@BXMLName", SqlDbType.VarChar).Value = BXMLName;
            Command.CommandTimeout = 180000;
            try
            {
                Command.ExecuteNonQuery();
            }
            finally
            {
                myConn.Close();
            }
        }
        /// <summary>
        /// Inserts one SVERSION row. VerDate is stored as the string the caller passes, without
        /// being parsed as a date.
        /// </summary>
        public static void WriteVersion(int VerNo, string VerDate, byte[] VerData, string strSQLString)
        {
            SqlConnection myConn = clsConn.getConnADO(strSQLString);
            SqlCommand Command = new SqlCommand();
            Command.Connection = myConn;
            Command.CommandText = "INSERT INTO SVERSION(VER_NO,VER_DATE,VER_DATA) VALUES(@VerNo,@VerDate,@VerData)";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Add("@VerNo", SqlDbType.Int).Value = VerNo;
            Command.Parameters.Add("@VerDate", SqlDbType.VarChar).Value = VerDate;
            Command.Parameters.Add("@VerData", SqlDbType.Image).Value = VerData;
            Command.CommandTimeout = 180000;
            try
            {
                Command.ExecuteNonQuery();
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// Reads the blob and the BXMLName column of the matching row. The blob is written to
        /// BXMLName plus ".ZIP", and the name is returned without the extension. For example, "B1"
        /// writes B1.ZIP and returns "B1".
        /// </summary>
        public static String GetZIPFile(string xTable, string xKey, string xFieldGet, string xKeyValue, string strSQLString)
        {
            SqlConnection myConn = clsConn.getConnADO(strSQLString);
            string tmpFile = "";
            SqlCommand Command = new SqlCommand("SELECT " + xFieldGet + ", BXMLName from " + xTable + " WHERE " + xKey + "=@KeyValue", myConn);
            Command.Parameters.AddWithValue("@KeyValue", xKeyValue ?? "");
            Command.CommandTimeout = 180000;
            SqlDataReader DR = Command.ExecuteReader();
            if (DR.Read())
            {
                try
                {
                    Byte[] Blob = (Byte[])(DR[xFieldGet]);
                    if (!Directory.Exists(Settings.TEMP_DIR))
                    {
                        Directory.CreateDirectory(Settings.TEMP_DIR);
                    }

                    // The target path comes only from BXMLName, so a relative name resolves
                    // against the process's current directory rather than against TEMP_DIR.
                    tmpFile = DR["BXMLName"].ToString();
                    File.WriteAllBytes(tmpFile + ".ZIP", Blob);
                }
                catch
                {
                    myConn.Close();
                    return "ERROR";
                }
            }
            myConn.Close();
            return tmpFile;
        }

        /// <summary>
        /// Writes VER_DATA from the first SVERSION row the server returns to TEMP_DIR under the
        /// name NewCUSPEX. The query has no WHERE or ORDER BY clause, so with several rows the
        /// choice of row is up to the server.
        /// </summary>
        public static void GetEXE(string NewCUSPEX, string strSQLString)
        {
            SqlConnection myConn = clsConn.getConnADO(strSQLString);
            SqlDataReader DR = GetDataReader("SELECT VER_DATA FROM SVERSION", myConn);
            if (DR.Read())
            {
                try
                {
                    Byte[] Blob = (Byte[])(DR["VER_DATA"]);
                    if (!Directory.Exists(Settings.TEMP_DIR))
                    {
                        Directory.CreateDirectory(Settings.TEMP_DIR);
                    }
                    File.WriteAllBytes(Path.Combine(Settings.TEMP_DIR, NewCUSPEX), Blob);
                }
                catch
                {

                }
            }
            myConn.Close();
        }
    }
}
