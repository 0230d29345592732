/*
 * Maps one row of the SXXK_SSP table to an object and builds SQL text to read, insert, update and
 * delete it. Each setter calls SendPropertyChanging, assigns, then calls SendPropertyChanged, and
 * does nothing when the new value equals the stored one. The parameterless SelectStatement,
 * UpdateStatement and DeleteStatement all use WhereById, which matches on MA_DV, MA_HQ and MA_SP,
 * so those three must hold the row's key first. Every value goes into the SQL text through
 * clsAll.IsDBNULL.
 */
using System;

namespace VELBEVIK
{
	public class SXXK_SSP : TableBase
	{
		#region - Fields -

		private string m_MA_DV;
		private string m_MA_HQ;
		private string m_MA_SP;
		private string m_TEN_SP;
		private string m_MA_HS;
		private string m_MA_DVT;
		private string m_KB_ID_SP;
		private string m_KB_ID_DM;
		#endregion
	
		#region - Constructors -

		public SXXK_SSP()
		{
		}

		
		/// <summary>
		/// Returns false, where the view class V1_SXXK_SNPL_TONGXUAT returns true.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		#endregion
	
		#region - Properties - 

		public string MA_DV
		{
			// Strings compare by value, and null against null counts as equal, so assigning the
			// same value twice raises the notifications only once.
			set { if (m_MA_DV != value) { SendPropertyChanging("MA_DV"); m_MA_DV = value; SendPropertyChanged("MA_DV"); } }
			get { return m_MA_DV; }
		}

		public string MA_HQ
		{
			set { if (m_MA_HQ != value) { SendPropertyChanging("MA_HQ"); m_MA_HQ = value; SendPropertyChanged("MA_HQ"); } }
			get { return m_MA_HQ; }
		}

		public string MA_SP
		{
			set { if (m_MA_SP != value) { SendPropertyChanging("MA_SP"); m_MA_SP = value; SendPropertyChanged("MA_SP"); } }
			get { return m_MA_SP; }
		}

		public string TEN_SP
		{
			set { if (m_TEN_SP != value) { SendPropertyChanging("TEN_SP"); m_TEN_SP = value; SendPropertyChanged("TEN_SP"); } }
			get { return m_TEN_SP; }
		}

		public string MA_HS
		{
			set { if (m_MA_HS != value) { SendPropertyChanging("MA_HS"); m_MA_HS = value; SendPropertyChanged("MA_HS"); } }
			get { return m_MA_HS; }
		}

		public string MA_DVT
		{
			set { if (m_MA_DVT != value) { SendPropertyChanging("MA_DVT"); m_MA_DVT = value; SendPropertyChanged("MA_DVT"); } }
			get { return m_MA_DVT; }
		}

		public string KB_ID_SP
		{
			set { if (m_KB_ID_SP != value) { SendPropertyChanging("KB_ID_SP"); m_KB_ID_SP = value; SendPropertyChanged("KB_ID_SP"); } }
			get { return m_KB_ID_SP; }
		}

		public string KB_ID_DM
		{
			set { if (m_KB_ID_DM != value) { SendPropertyChanging("KB_ID_DM"); m_KB_ID_DM = value; SendPropertyChanged("KB_ID_DM"); } }
			get { return m_KB_ID_DM; }
		}

		#endregion


        #region - Hiển thị danh sách bản ghi - SelectStatement -
        /// <summary>
        /// Each optional part is dropped when its argument is null or empty. With Fields "MA_SP",
        /// WhereClause "MA_DV = 'X'" and OrderClause "", the result is "SELECT MA_SP FROM SXXK_SSP
        /// WHERE MA_DV = 'X'". The doubled space comes from the trailing space after the table
        /// name.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + @Fields + " FROM SXXK_SSP " + (string.IsNullOrEmpty(WhereClause) ? String.Empty : (" WHERE " + @WhereClause)) + (string.IsNullOrEmpty(OrderClause) ? String.Empty : (" ORDER BY " + OrderClause));
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Lists all eight mapped columns in property order.
            return this.SelectStatement(@"MA_DV, MA_HQ, MA_SP, TEN_SP, MA_HS, MA_DVT, KB_ID_SP, KB_ID_DM", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return this.SelectStatement(WhereClause, String.Empty);
        }

        public override string SelectStatement()
        {
            return this.SelectStatement(this.WhereById());
        }
        #endregion

        #region - Thêm mới bản ghi - InsertStatement -
        public override string InsertStatement()
        {
            // The column list and the VALUES list pair up by position, so both must change
            // together. The six text columns pass 1 to clsAll.IsDBNULL, and the two KB_ID columns
            // pass 3.
            return "INSERT INTO SXXK_SSP(MA_DV, MA_HQ, MA_SP, TEN_SP, MA_HS, MA_DVT, KB_ID_SP, KB_ID_DM) VALUES(" + clsAll.IsDBNULL(this.@MA_DV, 1) + ", " + clsAll.IsDBNULL(this.@MA_HQ, 1) + ", " + clsAll.IsDBNULL(this.@MA_SP, 1) + ", " + clsAll.IsDBNULL(this.@TEN_SP, 1) + ", " + clsAll.IsDBNULL(this.@MA_HS, 1) + ", " + clsAll.IsDBNULL(this.@MA_DVT, 1) + ", " + clsAll.IsDBNULL(this.@KB_ID_SP, 3) + ", " + clsAll.IsDBNULL(this.@KB_ID_DM, 3) + ")";
        }
        #endregion

        #region - Sửa thông tin bản ghi - UpdateStatement -
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            // When WhereClause is null or empty, the text has no WHERE, so the UPDATE applies to
            // every row.
            return "UPDATE SXXK_SSP SET " + @Fields + (string.IsNullOrEmpty(WhereClause) ? String.Empty : (" WHERE " + @WhereClause));
        }

        public override string UpdateStatement(string WhereClause)
        {
            // Sets only the five non-key columns. MA_DV, MA_HQ and MA_SP form the WHERE from
            // WhereById, so this overload cannot change them.
            return this.UpdateStatement("TEN_SP = " + clsAll.IsDBNULL(this.@TEN_SP, 1) + ", MA_HS = " + clsAll.IsDBNULL(this.@MA_HS, 1) + ", MA_DVT = " + clsAll.IsDBNULL(this.@MA_DVT, 1) + ", KB_ID_SP = " + clsAll.IsDBNULL(this.@KB_ID_SP, 3) + ", KB_ID_DM = " + clsAll.IsDBNULL(this.@KB_ID_DM, 3), WhereClause);
        }

        public override string UpdateStatement()
        {
            return this.UpdateStatement(this.WhereById());
        }
        #endregion

        #region - Xóa bỏ thông tin bản ghi - DeleteStatement -
        public override string DeleteStatement(string WhereClause)
        {
            // As with UpdateStatement, an empty WhereClause leaves out the WHERE and targets the
            // whole table.
            return "DELETE * FROM SXXK_SSP" + (string.IsNullOrEmpty(WhereClause) ? String.Empty : (" WHERE " + @WhereClause));
        }

        public override string DeleteStatement()
        {
            return this.DeleteStatement(this.WhereById());
        }
        #endregion

        #region - Upadate SXXK_SSP by dynamic condition-
        public override string WhereById()
        {
            // Joins all three key comparisons with AND, so a row is selected only when MA_DV,
            // MA_HQ and MA_SP all match.
            return "MA_DV = " + clsAll.IsDBNULL(this.@MA_DV, 1) + " AND MA_HQ = " + clsAll.IsDBNULL(this.@MA_HQ, 1) + " AND MA_SP = " + clsAll.IsDBNULL(this.@MA_SP, 1);
        }
        #endregion
	}
}
