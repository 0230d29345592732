/*
 * Runs SQL text over an OLE DB connection and returns the result as a DataSet, a yes/no from the
 * first cell, a count of affected rows, the first cell as a string, or a WinForms BindingSource.
 * The shorter overloads of each query method pass null for the connection and, where it is
 * accepted, the transaction. When a method gets a null connection, it takes one from
 * clsConn.getConnOLE and closes it itself. A connection the caller supplies is left open, so
 * several calls can share it and a transaction on it. GetDefault uses these helpers to load one
 * login's stored defaults into Settings, then copies some of them onto the main form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELBEVIK.Qk;
namespace VELBEVIK
{
	public class clsDalOLE
	{
		/// <summary>
		/// Trả về datatable lấy từ câu lệnh sql
		/// </summary>
		/// <param name="TSQL">câu lệnh sql cần trả về</param>
		public static DataSet GetDataSet(string TSQL)
		{
			return GetDataSet(TSQL, null);
		}
		/// <summary>
		/// Trả về datatable lấy từ câu lệnh sql
		/// </summary>
		/// <param name="TSQL">câu lệnh sql cần trả về</param>
		/// <param name="myConn">connection</param>
		public static DataSet GetDataSet(string TSQL, IDbConnection myConn)
		{
			return GetDataSet(TSQL, myConn, null);
		}
		/// <summary>
		/// Trả về datatable lấy từ câu lệnh sql
		/// </summary>
		/// <param name="TSQL">câu lệnh sql cần trả về</param>
		/// <param name="myConn">connection</param>
		/// <param name="myTrans">transaction</param>
		public static DataSet GetDataSet(string TSQL, IDbConnection myConn, IDbTransaction myTrans)
		{
			// fKillConn records whether this call created the connection. Only then is the
			// connection closed in the finally block, so a caller's connection and any transaction
			// on it stay usable after the query.
			bool fKillConn = false;
			if (myConn == null)
			{
				fKillConn = true;
				myConn = clsConn.getConnOLE();
			}
			System.Data.DataSet ds = new System.Data.DataSet();
			// The connection is converted with "as", so it must really be an OleDbConnection. Any
			// other IDbConnection becomes null here and the command is left without a connection.
			System.Data.OleDb.OleDbCommand myComm = new System.Data.OleDb.OleDbCommand(TSQL, myConn as System.Data.OleDb.OleDbConnection);
			System.Data.OleDb.OleDbDataAdapter myAdp = new System.Data.OleDb.OleDbDataAdapter(myComm);
			myComm.CommandType = System.Data.CommandType.Text;
			// CommandTimeout counts seconds, so 180000 allows 50 hours before the provider gives
			// up.
			myComm.CommandTimeout = 180000;
			// When the connection has a pending local transaction, the OLE DB command must be
			// enlisted in it or execution throws. A null transaction leaves the command outside
			// any transaction.
			if (myTrans != null)
			{
				myComm.Transaction = myTrans as System.Data.OleDb.OleDbTransaction;
			}
			try
			{
				// Fill adds one DataTable per result set and names the first one "Table". Callers
				// reach it as Tables[0]. The DataSet is disconnected, so it stays readable after
				// the connection is closed below.
				myAdp.Fill(ds);
			}
			finally
			{
				myAdp.Dispose();
				myComm.Dispose();
				if (fKillConn)
				{
					myConn.Close();
				}
			}
			return ds;
		}
		/// <summary>
		/// Kiểm tra một câu lệnh SQL có tồn tại trên database không
		/// </summary>
		/// <param name="TSQL">câu lệnh SQL</param>
		public static bool CheckExist(string TSQL)
		{
			return CheckExist(TSQL, null);
		}
		/// <summary>
		/// Kiểm tra một câu lệnh SQL có tồn tại trên database không
		/// </summary>
		/// <param name="TSQL">câu lệnh SQL</param>
		/// <param name="myConn">connection</param>
		public static bool CheckExist(string TSQL, IDbConnection myConn)
		{
			return CheckExist(TSQL, myConn, null);
		}
		/// <summary>
		/// Kiểm tra một câu lệnh SQL có tồn tại trên database không
		/// </summary>
		/// <param name="TSQL">câu lệnh SQL</param>
		/// <param name="myConn">connection</param>
		/// <param name="myTrans">transaction</param>
		public static bool CheckExist(string TSQL, IDbConnection myConn, IDbTransaction myTrans)
		{
			// The query must return at least one row whose first column holds a boxed Int32, for
			// example a COUNT. An empty result throws IndexOutOfRange, and any other type throws
			// InvalidCastException at the cast.
			DataSet dt = GetDataSet(TSQL, myConn, myTrans);
			// Any nonzero count counts as existing. For example, 3 gives true and 0 gives false.
			if ((int)dt.Tables[0].Rows[0][0] == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Thay đổi dữ liệu trên database theo câu lệnh SQL truyền vào
		/// </summary>
		/// <param name="TSQL">câu lệnh sql</param>
		public static int AffectData(string TSQL)
		{
			return AffectData(TSQL, null);
		}
		/// <summary>
		/// Thay đổi dữ liệu trên database theo câu lệnh SQL truyền vào
		/// </summary>
		/// <param name="TSQL">câu lệnh sql</param>
		/// <param name="myConn">connection</param>
		public static int AffectData(string TSQL, IDbConnection myConn)
		{
			return AffectData(TSQL, myConn, null);
		}
		/// <summary>
		/// Thay đổi dữ liệu trên database theo câu lệnh SQL truyền vào
		/// </summary>
		/// <param name="TSQL">câu lệnh sql</param>
		/// <param name="myConn">connection</param>
		/// <param name="myTrans">transaction</param>
		public static int AffectData(string TSQL, IDbConnection myConn, IDbTransaction myTrans)
		{
			// A null literal binds to the params array itself, so myParams arrives as null rather
			// than as an array holding one null. That is why it is checked before parameters are
			// attached.
			return AffectData(TSQL, myConn, myTrans, null);
		}
		/// <summary>
		/// Thay đổi dữ liệu trên database theo câu lệnh SQL truyền vào
		/// </summary>
		/// <param name="TSQL">câu lệnh sql</param>
		/// <param name="myConn">connection</param>
		/// <param name="myTrans">transaction</param>
		/// <param name="myParams">các tham số (nếu có)</param>
		public static int AffectData(string TSQL, IDbConnection myConn, IDbTransaction myTrans, params IDbDataParameter[] myParams)
		{
			bool fKillConn = false;
			if (myConn == null)
			{
				fKillConn = true;
				myConn = clsConn.getConnOLE();
			}
			System.Data.OleDb.OleDbCommand myCmd = new System.Data.OleDb.OleDbCommand();
			// The same "as" conversion applies as in GetDataSet: only an OleDbConnection gives the
			// command a connection.
			myCmd.Connection = myConn as System.Data.OleDb.OleDbConnection;
			if (myTrans != null)
			{
				myCmd.Transaction = myTrans as System.Data.OleDb.OleDbTransaction;
			}
			myCmd.CommandType = System.Data.CommandType.Text;
			myCmd.CommandText = TSQL;
			myCmd.CommandTimeout = 180000;
			if (myParams != null)
			{
				// Parameters are added in array order. OLE DB matches them to the ? markers in
				// TSQL by position, not by name, so the order must follow the markers.
				AttachParameters(myCmd, myParams);
			}
			try
			{
				// The result is the provider's affected-row count. For statements other than
				// INSERT, UPDATE or DELETE, ExecuteNonQuery reports -1. The finally block still
				// closes a connection this call opened if execution throws.
				return myCmd.ExecuteNonQuery();
			}
			finally
			{
				if (fKillConn)
				{
					myConn.Close();
				}
			}
		}

		///<summary>
		/// Trả về chuỗi giá trị tại dòng 1, cột 1 của datatable trong câu lệnh SQL 
		///</summary>
		///<param name="TSQL">câu lệnh sql</param>
		public static string GetFValue(string TSQL)
		{
			return GetFValue(TSQL, null);
		}
		///<summary>
		/// Trả về chuỗi giá trị tại dòng 1, cột 1 của datatable trong câu lệnh SQL 
		///</summary>
		///<param name="TSQL">câu lệnh sql</param>
		///<param name="myConn">connection</param>
		public static string GetFValue(string TSQL, IDbConnection myConn)
		{
			return GetFValue(TSQL, myConn, null);
		}
		///<summary>
		/// Trả về chuỗi giá trị tại dòng 1, cột 1 của datatable trong câu lệnh SQL 
		///</summary>
		///<param name="TSQL">câu lệnh sql</param>
		///<param name="myConn">connection</param>
		///<param name="myTrans">transaction</param>
		public static string GetFValue(string TSQL, IDbConnection myConn, IDbTransaction myTrans)
		{
			// This method opens the connection itself and passes it on, so GetDataSet sees a
			// non-null connection and leaves it open. The finally block here closes it after the
			// cell has been read.
			bool fKillConn = false;
			if (myConn == null)
			{
				fKillConn = true;
				myConn = clsConn.getConnOLE();
			}
			DataSet ds = GetDataSet(TSQL, myConn, myTrans);
			try
			{
				// A NULL cell becomes "" through DBNull.ToString. A result with no table or no row
				// throws, and the catch below turns that into "" as well, so callers cannot tell
				// these cases apart.
				return ds.Tables[0].Rows[0][0].ToString();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				if (fKillConn)
				{
					myConn.Close();
				}
			}
		}
		///<summary>
		/// Tạo một combobox để bind dữ liệu trên winform
		///</summary>
		///<param name="TSQL">câu lệnh SQL</param>
		public static BindingSource GetBindBox(string TSQL)
		{
			return GetBindBox(TSQL, null);
		}
		///<summary>
		/// Tạo một combobox để bind dữ liệu trên winform
		///</summary>
		///<param name="TSQL">câu lệnh SQL</param>
		///<param name="myConn">connection</param>
		public static BindingSource GetBindBox(string TSQL, IDbConnection myConn)
		{
			// Same ownership rule as the other methods: the connection is closed in finally only
			// if this call obtained it. The DataSet remains usable after that because it is
			// disconnected.
			bool fKillConn = false;
			if (myConn == null)
			{
				fKillConn = true;
				myConn = clsConn.getConnOLE();
			}
			DataSet ds;
			try
			{
				// This uses the two-argument overload, so the query runs without a transaction.
				ds = GetDataSet(TSQL, myConn as System.Data.OleDb.OleDbConnection);
			}
			finally
			{
				if (fKillConn)
				{
					myConn.Close();
				}
			}
			BindingSource bl = new BindingSource();
			// A new row with every column DBNull is inserted at index 0, so a bound list starts
			// with an empty choice. For example, a query returning 3 rows gives 4 rows. The
			// inserted row stays in the Added state and is not accepted.
			ds.Tables[0].Rows.InsertAt(ds.Tables[0].NewRow(), 0);
			bl.DataSource = ds;
			// DataMember picks the first table by name. BindingSource then exposes that table's
			// rows instead of the DataSet's table list.
			bl.DataMember = ds.Tables[0].TableName;
			return bl;
		}
		///<summary>
		/// Tạo một combobox để bind dữ liệu trên winform
		///</summary>
		///<param name="TSQL">câu lệnh SQL</param>
		public static BindingSource GetBindView(string TSQL)
		{
			return GetBindView(TSQL, null);
		}
		///<summary>
		/// Trả về datatable lấy từ câu lệnh sql
		///</summary>
		///<param name="TSQL">câu lệnh SQL</param>
		///<param name="myConn">connection</param>
		public static BindingSource GetBindView(string TSQL, IDbConnection myConn)
		{
			bool fKillConn = false;
			if (myConn == null)
			{
				fKillConn = true;
				myConn = clsConn.getConnOLE();
			}
			DataSet ds;
			try
			{
				// The same fetch as GetBindBox, but no blank first row is added afterwards.
				ds = GetDataSet(TSQL, myConn as System.Data.OleDb.OleDbConnection);
			}
			finally
			{
				if (fKillConn)
				{
					myConn.Close();
				}
			}
			// DataTable.ToString returns the table name when no DisplayExpression is set. For a
			// result from Fill, that binds the source to "Table".
			return new BindingSource {DataSource=ds, DataMember= ds.Tables[0].ToString()};
		}
		/// <summary>
		/// Copies caller-built parameters onto the command. Null entries in the array are skipped,
		/// and a null command is rejected before anything is added.
		/// </summary>
		private static void AttachParameters(IDbCommand command, IDbDataParameter[] commandParameters)
		{
			if (command == null)
				throw new ArgumentNullException("command");
			if (commandParameters != null)
			{
				// The foreach loop converts each element to OleDbParameter. An IDbDataParameter of
				// another provider type throws InvalidCastException here.
				foreach (System.Data.OleDb.OleDbParameter p in commandParameters)
				{
					if ((p != null))
					{
						// Check for derived output value with no value assigned
						if (((p.Direction == ParameterDirection.InputOutput) || (p.Direction == ParameterDirection.Input)) && (p.Value == null))
						{
							// An input parameter whose Value is null counts as not supplied when
							// the command runs. DBNull.Value sends a database NULL instead.
							p.Value = System.DBNull.Value;
						}
						command.Parameters.Add(p);
					}
				}
			}
		}
		/// <summary>
		/// Builds an input parameter of the given OLE DB type. The name is only a label, because
		/// binding follows position.
		/// </summary>
		public static System.Data.OleDb.OleDbParameter CreateParameter(string parameterName, System.Data.OleDb.OleDbType type, object value)
		{
			return new System.Data.OleDb.OleDbParameter(parameterName, type) {Value = value, Direction = ParameterDirection.Input};
		}
		public static System.Data.OleDb.OleDbParameter CreateParameter(string parameterName, System.Data.OleDb.OleDbType type, object value, ParameterDirection direction)
		{
			return new System.Data.OleDb.OleDbParameter(parameterName, type) {Value = value, Direction = direction};
		}
		/// <summary>
		/// The size overload is for variable-length types such as strings or binaries, where size
		/// sets the length the provider uses.
		/// </summary>
		public static System.Data.OleDb.OleDbParameter CreateParameter(string parameterName, System.Data.OleDb.OleDbType type, int size, object value, ParameterDirection direction)
		{
			return new System.Data.OleDb.OleDbParameter(parameterName, type, size) {Value = value, Direction = direction};
		}
/// <summary>
/// Loads the print offsets, then one login's name/value rows from SMACDINH into Settings, then
/// shows five of those values on the main form. Settings.myMDIMain must already be set when this
/// runs.
/// </summary>
public static void GetDefault(string LoginName)
		{
			try
			{
				// If reading either value throws, both offsets fall back to the strings "3.00" and
				// "12.75" in the catch.
				Settings.fLE_LEFT = clsAll.GetRegValue("LeftPrint", "3.00");
				Settings.fLE_TOP = clsAll.GetRegValue("TopPrint", "12.75");
			}
			catch
			{
				Settings.fLE_LEFT = "3.00";
				Settings.fLE_TOP = "12.75";
			}
			DataSet ds;
			int i;
			bool fBool;
			try
			{
				// Apostrophes in the login name are doubled so it stays inside the SQL string
				// literal, so a'b is sent as 'a''b'. Appending "" turns a null login name into an
				// empty one.
				ds = GetDataSet("SELECT MA_GT,GIA_TRI FROM SMACDINH WHERE LOGIN_NAME='" + (LoginName + "").Replace("'", "''") + "'");
				// Each row routes GIA_TRI into the Settings field chosen by MA_GT. Keys without a
				// case are ignored, and if a key repeats, the last row read wins.
				for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
				{
					switch (ds.Tables[0].Rows[i]["MA_GT"].ToString())
					{   
						case "MAHQ":
							
							Settings.fMAHQ = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							// Each MAHQ row also runs a second query, on its own connection, for
							// the name in TEN_CUC. A missing match leaves that name as "".
							Settings.fTENCUCHQ = GetFValue("SELECT TEN_CUC FROM V1_SHAIQUAN WHERE MA_HQ='" + (Settings.fMAHQ + "").Replace("'", "''") + "'");
							break;
						case "TENHQ":
							Settings.fTENHQ = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "MA_DV":
							Settings.fMADV = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							// MA_DV also looks up the unit's phone number through GetFValue. The
							// phone number depends on the MA_DV value, not on the row order of
							// other keys.
							Settings.fSODT = GetFValue("SELECT SO_DT FROM SDONVI WHERE MA_DV='" + (Settings.fMADV + "").Replace("'", "''") + "'");
							break;
						case "TEN_DV":
							Settings.fTENDV = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "DIACHI":
							Settings.fDIACHI = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "LE_DM":
							try
							{
								// Convert.ToInt32 accepts a numeric cell or a string like "4".
								// Text such as "abc" or a NULL cell throws, and the per-key
								// fallback is used instead: 6 here, then 2, 2, 2 and 10 for the
								// next keys.
								Settings.fLE_DM = Convert.ToInt32(ds.Tables[0].Rows[i]["GIA_TRI"]);
							}
							catch
							{
								Settings.fLE_DM = 6;
							}
							break;
						case "LE_LUONG":
							try
							{
								Settings.fLE_LUONG = Convert.ToInt32(ds.Tables[0].Rows[i]["GIA_TRI"]);
							}
							catch
							{
								Settings.fLE_LUONG = 2;
							}
							break;
						case "LE_GIA":
							try
							{
								Settings.fLE_GIA = Convert.ToInt32(ds.Tables[0].Rows[i]["GIA_TRI"]);
							}
							catch
							{
								Settings.fLE_GIA = 2;
							}
							break;
						case "LE_KHAC":
							try
							{
								Settings.fLE_KHAC = Convert.ToInt32(ds.Tables[0].Rows[i]["GIA_TRI"]);
							}
							catch
							{
								Settings.fLE_KHAC = 2;
							}
							break;
						case "LE_HS":
							try
							{
								Settings.fLE_HS = Convert.ToInt32(ds.Tables[0].Rows[i]["GIA_TRI"]);
							}
							catch
							{
								Settings.fLE_HS = 10;
							}
							break;
						case "TKN_MALH":
							
							Settings.fTKN_MALH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKN_NAMDK":
							
							Settings.fTKN_NAMDK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKN_PTTT":
							
							Settings.fTKN_PTTT = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKN_NGTE":
							
							Settings.fTKN_NGTE = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKN_DKGH":
							
							Settings.fTKN_DKGH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKN_CK":
							
							Settings.fTKN_CK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKN_DOITAC":
							
							Settings.fTKN_DOITAC = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKX_MALH":
							
							Settings.fTKX_MALH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKX_NAMDK":
							
							Settings.fTKX_NAMDK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKX_PTTT":
							
							Settings.fTKX_PTTT = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKX_NGTE":
							
							Settings.fTKX_NGTE = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKX_DKGH":
							
							Settings.fTKX_DKGH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKX_CK":
							
							Settings.fTKX_CK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TKX_DOITAC":
							
							Settings.fTKX_DOITAC = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKN_MALH":
							
							Settings.fSXTKN_MALH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKN_NAMDK":
							
							Settings.fSXTKN_NAMDK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKN_PTTT":
							
							Settings.fSXTKN_PTTT = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKN_NGTE":
							
							Settings.fSXTKN_NGTE = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKN_DKGH":
							
							Settings.fSXTKN_DKGH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKN_CK":
							
							Settings.fSXTKN_CK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKN_DOITAC":
							
							Settings.fSXTKN_DOITAC = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKX_MALH":
							
							Settings.fSXTKX_MALH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKX_NAMDK":
							
							Settings.fSXTKX_NAMDK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKX_PTTT":
							
							Settings.fSXTKX_PTTT = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKX_NGTE":
							
							Settings.fSXTKX_NGTE = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKX_DKGH":
							
							Settings.fSXTKX_DKGH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKX_CK":
							
							Settings.fSXTKX_CK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "SXTKX_DOITAC":
							
							Settings.fSXTKX_DOITAC = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "HD_ID":
							Settings.fHDID = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "TUYETDOI":
							
							Settings.fTUYETDOI = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKN_MALH":
							
							Settings.fGCTKN_MALH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKN_NAMDK":
							
							Settings.fGCTKN_NAMDK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKN_PTTT":
							
							Settings.fGCTKN_PTTT = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKN_NGTE":
							
							Settings.fGCTKN_NGTE = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKN_DKGH":
							
							Settings.fGCTKN_DKGH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKN_CK":
							
							Settings.fGCTKN_CK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKN_DOITAC":
							
							Settings.fGCTKN_DOITAC = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKX_MALH":
							
							Settings.fGCTKX_MALH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKX_NAMDK":
							
							Settings.fGCTKX_NAMDK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKX_PTTT":
							
							Settings.fGCTKX_PTTT = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKX_NGTE":
							
							Settings.fGCTKX_NGTE = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKX_DKGH":
							
							Settings.fGCTKX_DKGH = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKX_CK":
							
							Settings.fGCTKX_CK = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "GCTKX_DOITAC":
							
							Settings.fGCTKX_DOITAC = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "HQIP":
							
							Settings.ktxHQIP = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "HQLAN":
							
							Settings.ktxHQLAN = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "HQUSER":
							
							Settings.ktxHQUser = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "HQPASS":
							
							Settings.ktxHQPass = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "PROXYIP":
							
							Settings.ktxProxyIP = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "PROXYPORT":
							
							Settings.ktxProxyPort = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "PROXYUSER":
							
							Settings.ktxProxyUser = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "PROXYPASS":
							
							Settings.ktxProxyPass = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "INLYDOMIENTHUE":
							// bool.TryParse accepts "true" or "false" in any letter case. Any
							// other value leaves the existing setting unchanged instead of forcing
							// false.
							if (bool.TryParse(ds.Tables[0].Rows[i]["GIA_TRI"].ToString(), out fBool))
								Settings.fInLyDoMienThue = fBool;
							break;
						case "INTT15":
							if (bool.TryParse(ds.Tables[0].Rows[i]["GIA_TRI"].ToString(), out fBool))
								Settings.fInTheoTT15 = fBool;
							break;
						case "DL_MA":
							Settings.fDL_MA = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "DL_TEN":
							Settings.fDL_TEN = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "DL_EMAIL":
							Settings.fDL_EMAIL = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "DL_DIACHI":
							Settings.fDL_DIACHI = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "DL_DIENTHOAIBAN":
							Settings.fDL_DIENTHOAIBAN = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
						case "DL_DIENTHOAIDIDONG":
							Settings.fDL_DIENTHOAIDIDONG = ds.Tables[0].Rows[i]["GIA_TRI"].ToString();
							break;
					}
				}
			}
			catch
			{
				// If the main query fails, only these five numeric settings are reset. Text values
				// already copied from earlier rows keep their values, and later rows are not read.
				Settings.fLE_LUONG = 2;
				Settings.fLE_GIA = 2;
				Settings.fLE_DM = 6;
				Settings.fLE_KHAC = 2;
				Settings.fLE_HS = 10;
			}
			
			// These assignments run even when the query failed. In that case the boxes show
			// whatever Settings already held.
			frmMDIMain mainForm = Settings.myMDIMain;
			mainForm.txtCUCHQ.Text = Settings.fTENCUCHQ;
			mainForm.txtCHICUC.Text = Settings.fTENHQ;
			mainForm.txtMADV.Text = Settings.fMADV;
			mainForm.txtTENDV.Text = Settings.fTENDV;
			mainForm.txtDIACHI.Text = Settings.fDIACHI;
		}
	}
}
