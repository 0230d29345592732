/*
 * Maps a row of GC_DPHULUC_NOIDUNG_SPDC_MA to seven string properties with change notifications,
 * and builds select, insert, update and delete SQL from their current values. HD_ID, PK_ID, MA_LPK
 * and MA_SP form the row match in WhereById, which the parameterless select, update and delete
 * use. The generated update sets only the three MASP_ columns, so it leaves the four match columns
 * as they are.
 */
namespace VELBEVIK
{
	///<summary>
	/// Class GC_DPHULUC_NOIDUNG_SPDC_MA.
	///</summary>
	public class GC_DPHULUC_NOIDUNG_SPDC_MA : TableBase
	{
		#region Members.
		
		private string m_HD_ID;
		private string m_PK_ID;
		private string m_MA_LPK;
		private string m_MA_SP;
		private string m_MASP_TRUOCDC;
		private string m_MASP_SAUDC;
		private string m_MASP_HIENTAI;
		#endregion
		#region Constructors.

		public GC_DPHULUC_NOIDUNG_SPDC_MA()
		{

		}
		#endregion
		#region Properties.

        public override bool IsView
        {
            get {return false;}
        }

		public string HD_ID
		{
			// Notifies only on a real change; strings compare by value, so null over null or an
			// equal string raises nothing.
			set { if(m_HD_ID != value) { SendPropertyChanging("HD_ID"); m_HD_ID = value;SendPropertyChanged("HD_ID");} }
			get { return m_HD_ID; }
		}

		public string PK_ID
		{
			set { if(m_PK_ID != value) { SendPropertyChanging("PK_ID"); m_PK_ID = value;SendPropertyChanged("PK_ID");} }
			get { return m_PK_ID; }
		}

		public string MA_LPK
		{
			set { if(m_MA_LPK != value) { SendPropertyChanging("MA_LPK"); m_MA_LPK = value;SendPropertyChanged("MA_LPK");} }
			get { return m_MA_LPK; }
		}

		public string MA_SP
		{
			set { if(m_MA_SP != value) { SendPropertyChanging("MA_SP"); m_MA_SP = value;SendPropertyChanged("MA_SP");} }
			get { return m_MA_SP; }
		}

		public string MASP_TRUOCDC
		{
			set { if(m_MASP_TRUOCDC != value) { SendPropertyChanging("MASP_TRUOCDC"); m_MASP_TRUOCDC = value;SendPropertyChanged("MASP_TRUOCDC");} }
			get { return m_MASP_TRUOCDC; }
		}

		public string MASP_SAUDC
		{
			set { if(m_MASP_SAUDC != value) { SendPropertyChanging("MASP_SAUDC"); m_MASP_SAUDC = value;SendPropertyChanged("MASP_SAUDC");} }
			get { return m_MASP_SAUDC; }
		}

		public string MASP_HIENTAI
		{
			set { if(m_MASP_HIENTAI != value) { SendPropertyChanging("MASP_HIENTAI"); m_MASP_HIENTAI = value;SendPropertyChanged("MASP_HIENTAI");} }
			get { return m_MASP_HIENTAI; }
		}
		#endregion
		#region Methods.

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM GC_DPHULUC_NOIDUNG_SPDC_MA " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Lists the columns in declaration order; a caller wanting fewer columns passes them
            // to the three-argument overload.
            return SelectStatement("HD_ID, PK_ID, MA_LPK, MA_SP, MASP_TRUOCDC, MASP_SAUDC, MASP_HIENTAI",WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }

        public override string SelectStatement()
        {
            return SelectStatement(WhereById());
        }

        public override string InsertStatement()
        {
            // Values follow the column list order; HD_ID and PK_ID get the same IsDBNULL argument
            // as in WhereById, and the other five get the argument used for MA_LPK.
            return "INSERT INTO GC_DPHULUC_NOIDUNG_SPDC_MA(" + "HD_ID" + ", " + "PK_ID" + ", " + "MA_LPK" + ", " + "MA_SP" + ", " + "MASP_TRUOCDC" + ", " + "MASP_SAUDC" + ", " + "MASP_HIENTAI" + ") VALUES(" + clsAll.IsDBNULL(this.HD_ID, 3) + ", " + clsAll.IsDBNULL(this.PK_ID, 3) + ", " + clsAll.IsDBNULL(this.MA_LPK, 1) + ", " + clsAll.IsDBNULL(this.MA_SP, 1) + ", " + clsAll.IsDBNULL(this.MASP_TRUOCDC, 1) + ", " + clsAll.IsDBNULL(this.MASP_SAUDC, 1) + ", " + clsAll.IsDBNULL(this.MASP_HIENTAI, 1) + ")";
        }

        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE GC_DPHULUC_NOIDUNG_SPDC_MA SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string UpdateStatement(string WhereClause)
        {
            // Only the three MASP_ columns are set, giving "MASP_TRUOCDC = ..., MASP_SAUDC = ...,
            // MASP_HIENTAI = ..." followed by the WHERE text passed in.
            return UpdateStatement("MASP_TRUOCDC = " + clsAll.IsDBNULL(this.MASP_TRUOCDC, 1) + ", " + "MASP_SAUDC = " + clsAll.IsDBNULL(this.MASP_SAUDC, 1) + ", " + "MASP_HIENTAI = " + clsAll.IsDBNULL(this.MASP_HIENTAI, 1), WhereClause);
        }

        public override string UpdateStatement()
        {
            return UpdateStatement(WhereById());
        }

        public override string DeleteStatement(string WhereClause)
        {
            // A null or empty WhereClause leaves no condition, so the statement covers the whole
            // table.
            return "DELETE * FROM " + "GC_DPHULUC_NOIDUNG_SPDC_MA" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string DeleteStatement()
        {
            return DeleteStatement(WhereById());
        }

        public override string WhereById()
        {
            // Matches on four columns only; the MASP_ values play no part, so two objects that
            // differ only in those columns address the same row.
            return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + " AND " + "PK_ID = " + clsAll.IsDBNULL(PK_ID, 3) + " AND " + "MA_LPK = " + clsAll.IsDBNULL(MA_LPK, 1) + " AND " + "MA_SP = " + clsAll.IsDBNULL(MA_SP, 1);
        }
		#endregion
	}

}
