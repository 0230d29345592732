/*
 * Runs text SQL commands over an OLE DB connection opened for FILEPATH. It returns the result as a
 * DataSet, a single string, a flag, an affected-row count or a BindingSource. GetDataSet is the
 * one reading path: CheckExist, GetFValue, GetBindBox and GetBindView all call it and then read
 * its first table. Connections from clsConn.getConnXLS are closed by the method that obtained
 * them, while the overloads taking an OleDbConnection leave the connection's lifetime to the
 * caller.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;


namespace VELBEVIK
{
    #region ================================= CLS Data Access Layer ======================================
    /// <summary>
    /// Formal business object
    /// </summary>
    public class clsDalXLS
    {        
        /// <summary>
        /// Get value of a SQL command
        /// </summary>
        /// <param name="TSQL"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(string TSQL, string FILEPATH)
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter adap = new OleDbDataAdapter();
            OleDbCommand cmd = new OleDbCommand();
            OleDbConnection conn = clsConn.getConnXLS(FILEPATH);
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = TSQL;
                // CommandTimeout is in seconds, so 180000 lets a command run for up to 50 hours
                // before it times out.
                cmd.CommandTimeout = 180000;
                cmd.Connection = conn;
                adap.SelectCommand = cmd;
                // ExecuteNonQuery requires an open connection, so getConnXLS must return one
                // already open; otherwise this line throws InvalidOperationException.
                adap.SelectCommand.ExecuteNonQuery();
                adap.Fill(ds);
            }
            finally
            {
                // Runs whether the command succeeds or throws, so the connection is closed on
                // every path; exceptions still propagate to the caller.
                conn.Close();
            }
            return ds;
        }
        /// <summary>
        /// Check records exist in DB or not
        /// </summary>
        /// <param name="TSQL"></param>
        /// <returns></returns>
        public static bool CheckExist(string TSQL, string FILEPATH)
        {
            DataSet ds = GetDataSet(TSQL, FILEPATH);
            // Returns false only when the first cell of the first row is 0. That cell must hold a
            // boxed Int32, since the unboxing cast throws on any other type, and an empty result
            // throws at Rows[0].
            if ((int)ds.Tables[0].Rows[0].ItemArray[0] == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Execute affect to a set of records
        /// </summary>
        /// <param name="TSQL"></param>
        /// <returns></returns>
        public static int AffectData(string TSQL, string FILEPATH)
        {
            OleDbCommand cmd = new OleDbCommand();
            OleDbConnection conn = clsConn.getConnXLS(FILEPATH);
            int c;
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = TSQL;
                cmd.CommandTimeout = 180000;
                cmd.Connection = conn;
                c = cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
            return c;
        }
        public static int AffectData(string TSQL, OleDbConnection myConn, string FILEPATH)
        {
            // The caller owns myConn: it must already be open, and it stays open afterwards so
            // several statements can share it.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = TSQL;
            cmd.CommandTimeout = 180000;
            cmd.Connection = myConn;
            int c = cmd.ExecuteNonQuery();
            return c;
        }
        public static int AffectData(string TSQL, OleDbConnection myConn, OleDbTransaction myTrans)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = myConn;
            // Enlisting the command in myTrans makes its effect depend on the caller's later
            // commit or rollback; the transaction must belong to myConn.
            cmd.Transaction = myTrans;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = TSQL;
            cmd.CommandTimeout = 180000;
            int c = cmd.ExecuteNonQuery();
            return c;
        }
        /// <summary>
        /// Get a single data value from DB follow by SQL command
        /// </summary>
        /// <param name="TSQL"></param>
        /// <returns></returns>
        public static string GetFValue(string TSQL, string FILEPATH)
        {
            DataSet ds = GetDataSet(TSQL, FILEPATH);
            // Any failure reading the first cell, such as no rows, yields an empty string, and a
            // DBNull cell also becomes empty. Errors raised inside GetDataSet happen before this
            // try and still propagate.
            try { return ds.Tables[0].Rows[0].ItemArray[0].ToString() ; }
            catch { return ""; }
        }
        /// <summary>
        /// Get binding data source for combo box
        /// </summary>
        /// <param name="TSQL"></param>
        /// <returns></returns>
        public static BindingSource GetBindBox(string TSQL, string FILEPATH)
        {
            DataSet ds = GetDataSet(TSQL, FILEPATH);
            BindingSource bindsrc = new BindingSource();
            bindsrc.DataSource = ds;
            // DataTable.ToString returns the table name, so the binding targets the first table
            // that Fill created.
            bindsrc.DataMember = ds.Tables[0].ToString();
            // AddNew appends a blank new row to the bound list and moves Position onto it.
            bindsrc.AddNew();
            return bindsrc;
        }

        /// <summary>
        /// Get binding data source for VIEW
        /// </summary>
        /// <param name="TSQL"></param>
        /// <returns></returns>
        public static BindingSource GetBindView(string TSQL, string FILEPATH)
        {
            DataSet ds = GetDataSet(TSQL, FILEPATH);
            BindingSource bindsrc = new BindingSource()
            {
                DataSource = ds,
                DataMember = ds.Tables[0].ToString(),
            };

            // Same binding as GetBindBox, but without the appended blank row.
            return bindsrc;
        }

    }
    #endregion ============================= CLS Data Access Layer ======================================
}
