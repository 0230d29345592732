/*
 * Maps one row of the ZGC_SNPL_COPY table onto change-notifying properties and builds the SQL text
 * to read, insert, update and delete that row. Every setter stores the new value only when it
 * differs, and raises SendPropertyChanging before the store and SendPropertyChanged after it. The
 * statement builders concatenate the current property values, each passed through clsAll.IsDBNULL,
 * directly into the SQL text. The parameterless overloads all scope themselves with WhereById, so
 * HD_ID and MA_NPL together pick the row. The methods only return strings; nothing here executes
 * them.
 */
using System;

namespace VELBEVIK
{
	public class ZGC_SNPL_COPY : TableBase
	{
		#region Private members.
		
		/// <summary>
		/// m_HD_ID and m_MA_NPL together form the row key built by WhereById, and UpdateStatement
		/// never writes them in its SET list.
		/// </summary>
		string m_HD_ID;
		string m_MA_NPL;
		string m_TEN_NPL;
		string m_MA_HS;
		string m_MA_DVT;
		/// <summary>
		/// decimal.Parse("0") yields 0m, so a fresh instance carries 0 rather than null for SL_DK,
		/// DON_GIA and DON_GIAVN, and InsertStatement writes those zeros unless a caller sets the
		/// properties first.
		/// </summary>
		decimal? m_SL_DK = decimal.Parse("0");
		decimal? m_DON_GIA = decimal.Parse("0");
		/// <summary>
		/// VAT_TU, PHU_LIEU and TU_CU are strings that start as "0", and the builders pass them to
		/// IsDBNULL with mode 3, as they do the numeric columns.
		/// </summary>
		string m_VAT_TU = "0";
		string m_PHU_LIEU = "0";
		string m_TU_CU = "0";
		decimal? m_DON_GIAVN = decimal.Parse("0");
		/// <summary>
		/// Fixed default text that InsertStatement writes into NGUON_CC unless the property is
		/// replaced.
		/// </summary>
		string m_NGUON_CC = "Bên thuê gia công cung cấp";
		string m_PK_IDBS;
		string m_MA_LPKBS;
		/// <summary>
		/// Unlike the decimal? amounts, TONBD is double? and starts null.
		/// </summary>
		double? m_TONBD;
		#endregion
	
		//---------------------------------------------------------------------------------------------
		
		#region Constructors

		public ZGC_SNPL_COPY()
		{
		}
		#endregion

        /// <summary>
        /// Returns false, while ZLINK_SXXK_DDINHMUC returns true.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }

		#region Public properties.
		
		public string HD_ID
		{
			set
			{
				// String != compares contents, so assigning an equal string raises no events. The
				// same guard-then-notify pattern repeats in every setter below.
				if (this.m_HD_ID != value)
				{
					this.SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					this.SendPropertyChanged("HD_ID");
				}
			}
			get {return this.m_HD_ID;}
		}
		public string MA_NPL
		{
			set
			{
				if (this.m_MA_NPL != value)
				{
					this.SendPropertyChanging("MA_NPL");
					this.m_MA_NPL = value;
					this.SendPropertyChanged("MA_NPL");
				}
			}
			get {return this.m_MA_NPL;}
		}
		public string TEN_NPL
		{
			set
			{
				if (this.m_TEN_NPL != value)
				{
					this.SendPropertyChanging("TEN_NPL");
					this.m_TEN_NPL = value;
					this.SendPropertyChanged("TEN_NPL");
				}
			}
			get {return this.m_TEN_NPL;}
		}
		public string MA_HS
		{
			set
			{
				if (this.m_MA_HS != value)
				{
					this.SendPropertyChanging("MA_HS");
					this.m_MA_HS = value;
					this.SendPropertyChanged("MA_HS");
				}
			}
			get {return this.m_MA_HS;}
		}
		public string MA_DVT
		{
			set
			{
				if (this.m_MA_DVT != value)
				{
					this.SendPropertyChanging("MA_DVT");
					this.m_MA_DVT = value;
					this.SendPropertyChanged("MA_DVT");
				}
			}
			get {return this.m_MA_DVT;}
		}
		public decimal? SL_DK
		{
			set
			{
				// The lifted != on decimal? treats null and 0 as different. Setting null over the
				// default 0 therefore raises both events, while setting 0 over 0 raises none.
				if (this.m_SL_DK != value)
				{
					this.SendPropertyChanging("SL_DK");
					this.m_SL_DK = value;
					this.SendPropertyChanged("SL_DK");
				}
			}
			get {return this.m_SL_DK;}
		}
		public decimal? DON_GIA
		{
			set
			{
				if (this.m_DON_GIA != value)
				{
					this.SendPropertyChanging("DON_GIA");
					this.m_DON_GIA = value;
					this.SendPropertyChanged("DON_GIA");
				}
			}
			get {return this.m_DON_GIA;}
		}
		public string VAT_TU
		{
			set
			{
				if (this.m_VAT_TU != value)
				{
					this.SendPropertyChanging("VAT_TU");
					this.m_VAT_TU = value;
					this.SendPropertyChanged("VAT_TU");
				}
			}
			get {return this.m_VAT_TU;}
		}
		public string PHU_LIEU
		{
			set
			{
				if (this.m_PHU_LIEU != value)
				{
					this.SendPropertyChanging("PHU_LIEU");
					this.m_PHU_LIEU = value;
					this.SendPropertyChanged("PHU_LIEU");
				}
			}
			get {return this.m_PHU_LIEU;}
		}
		public string TU_CU
		{
			set
			{
				if (this.m_TU_CU != value)
				{
					this.SendPropertyChanging("TU_CU");
					this.m_TU_CU = value;
					this.SendPropertyChanged("TU_CU");
				}
			}
			get {return this.m_TU_CU;}
		}
		public decimal? DON_GIAVN
		{
			set
			{
				if (this.m_DON_GIAVN != value)
				{
					this.SendPropertyChanging("DON_GIAVN");
					this.m_DON_GIAVN = value;
					this.SendPropertyChanged("DON_GIAVN");
				}
			}
			get {return this.m_DON_GIAVN;}
		}
		public string NGUON_CC
		{
			set
			{
				if (this.m_NGUON_CC != value)
				{
					this.SendPropertyChanging("NGUON_CC");
					this.m_NGUON_CC = value;
					this.SendPropertyChanged("NGUON_CC");
				}
			}
			get {return this.m_NGUON_CC;}
		}
		public string PK_IDBS
		{
			set
			{
				if (this.m_PK_IDBS != value)
				{
					this.SendPropertyChanging("PK_IDBS");
					this.m_PK_IDBS = value;
					this.SendPropertyChanged("PK_IDBS");
				}
			}
			get {return this.m_PK_IDBS;}
		}
		public string MA_LPKBS
		{
			set
			{
				if (this.m_MA_LPKBS != value)
				{
					this.SendPropertyChanging("MA_LPKBS");
					this.m_MA_LPKBS = value;
					this.SendPropertyChanged("MA_LPKBS");
				}
			}
			get {return this.m_MA_LPKBS;}
		}
		public double? TONBD
		{
			set
			{
				if (this.m_TONBD != value)
				{
					this.SendPropertyChanging("TONBD");
					this.m_TONBD = value;
					this.SendPropertyChanged("TONBD");
				}
			}
			get {return this.m_TONBD;}
		}
		#endregion
        
		#region Methods.

        /// <summary>
        /// A null or empty clause drops its keyword entirely. For example, Fields "HD_ID", an empty
        /// WhereClause and OrderClause "MA_NPL" give "SELECT HD_ID FROM ZGC_SNPL_COPY  ORDER BY
        /// MA_NPL".
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM ZGC_SNPL_COPY " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        /// <summary>
        /// Supplies all fifteen columns in the same order that InsertStatement uses.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return this.SelectStatement("HD_ID, MA_NPL, TEN_NPL, MA_HS, MA_DVT, SL_DK, DON_GIA, VAT_TU, PHU_LIEU, TU_CU, DON_GIAVN, NGUON_CC, PK_IDBS, MA_LPKBS, TONBD", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
		{
			// Passes an empty order clause, so the result has no ORDER BY.
			return this.SelectStatement(WhereClause, String.Empty) ;
		}

        public override string SelectStatement()
        {
            // Reads the single row whose key matches the current HD_ID and MA_NPL.
            return this.SelectStatement(this.WhereById());
        }

        public override string InsertStatement()
        {
            // Values follow the column list in order. IsDBNULL gets mode 1 for MA_NPL, TEN_NPL,
            // MA_HS, MA_DVT, NGUON_CC and MA_LPKBS, and mode 3 for the other nine columns,
            // including the strings HD_ID, VAT_TU, PHU_LIEU, TU_CU and PK_IDBS.
            return @"INSERT INTO ZGC_SNPL_COPY(HD_ID, MA_NPL, TEN_NPL, MA_HS, MA_DVT, SL_DK, DON_GIA, VAT_TU, PHU_LIEU, TU_CU, DON_GIAVN, NGUON_CC, PK_IDBS, MA_LPKBS, TONBD) VALUES(" + clsAll.IsDBNULL(this.HD_ID, 3) + @", " + clsAll.IsDBNULL(this.MA_NPL, 1) + @", " + clsAll.IsDBNULL(this.TEN_NPL, 1) + @", " + clsAll.IsDBNULL(this.MA_HS, 1) + @", " + clsAll.IsDBNULL(this.MA_DVT, 1) + @", " + clsAll.IsDBNULL(this.SL_DK, 3) + @", " + clsAll.IsDBNULL(this.DON_GIA, 3) + @", " + clsAll.IsDBNULL(this.VAT_TU, 3) + @", " + clsAll.IsDBNULL(this.PHU_LIEU, 3) + @", " + clsAll.IsDBNULL(this.TU_CU, 3) + @", " + clsAll.IsDBNULL(this.DON_GIAVN, 3) + @", " + clsAll.IsDBNULL(this.NGUON_CC, 1) + @", " + clsAll.IsDBNULL(this.PK_IDBS, 3) + @", " + clsAll.IsDBNULL(this.MA_LPKBS, 1) + @", " + clsAll.IsDBNULL(this.TONBD, 3) + ")";
        }

        public override string UpdateStatement(string Fields, string WhereClause)
        {
            // With a null or empty WhereClause, the UPDATE has no WHERE and so applies to every
            // row of the table.
            return "UPDATE ZGC_SNPL_COPY SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string UpdateStatement(string WhereClause)
        {
            // SET covers the thirteen non-key columns, using the same IsDBNULL modes as the
            // insert. HD_ID and MA_NPL appear only in the WHERE, so changing either property
            // before calling UpdateStatement() targets the row that holds the new key values.
            return this.UpdateStatement(@"TEN_NPL = " + clsAll.IsDBNULL(this.TEN_NPL, 1) + @", MA_HS = " + clsAll.IsDBNULL(this.MA_HS, 1) + @", MA_DVT = " + clsAll.IsDBNULL(this.MA_DVT, 1) + @", SL_DK = " + clsAll.IsDBNULL(this.SL_DK, 3) + @", DON_GIA = " + clsAll.IsDBNULL(this.DON_GIA, 3) + @", VAT_TU = " + clsAll.IsDBNULL(this.VAT_TU, 3) + @", PHU_LIEU = " + clsAll.IsDBNULL(this.PHU_LIEU, 3) + @", TU_CU = " + clsAll.IsDBNULL(this.TU_CU, 3) + @", DON_GIAVN = " + clsAll.IsDBNULL(this.DON_GIAVN, 3) + @", NGUON_CC = " + clsAll.IsDBNULL(this.NGUON_CC, 1) + @", PK_IDBS = " + clsAll.IsDBNULL(this.PK_IDBS, 3) + @", MA_LPKBS = " + clsAll.IsDBNULL(this.MA_LPKBS, 1) + @", TONBD = " + clsAll.IsDBNULL(this.TONBD, 3), WhereClause);
        }

        public override string UpdateStatement()
        {
            return this.UpdateStatement(this.WhereById());
        }
        
		public override string DeleteStatement(string WhereClause)
		{
            // An empty WhereClause leaves the statement without a WHERE.
            return "DELETE * FROM ZGC_SNPL_COPY" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) ;
		}

        public override string DeleteStatement()
        {
            return this.DeleteStatement(this.WhereById());
        }
        #endregion

        public override string WhereById()
        {
            // Uses mode 3 for HD_ID and mode 1 for MA_NPL, the same as the insert, so every
            // statement renders the key in one way.
            return @"HD_ID = " + clsAll.IsDBNULL(this.HD_ID, 3) + @" AND MA_NPL = " + clsAll.IsDBNULL(this.MA_NPL, 1);
        }
	}
}
