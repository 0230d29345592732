/*
 * Maps one row of the SXXK_SNPL table to a change-notifying object and builds SQL text to read,
 * insert, update and delete it. The builders read the current property values, so fill the
 * properties first. The parameterless overloads locate the row through WhereById, which uses
 * MA_DV, MA_HQ and MA_NPL.
 */
using System.Windows.Forms;

namespace VELBEVIK
{
	public class SXXK_SNPL : TableBase
	{
		#region Constructors
		public SXXK_SNPL()
		{
		}
		#endregion

		#region Properties
        /// <summary>
        /// Returns false, unlike the view classes alongside, which return true.
        /// </summary>
        public override bool IsView { get { return false; } }

		private string m_MA_DV;
		private string m_MA_HQ;
		private string m_MA_NPL;
		private string m_TEN_NPL;
		private string m_MA_HS;
		private string m_MA_DVT;
		private string m_KB_ID;
		private double? m_TONBD;
		public string MA_DV
		{
			set{
				// The inequality check means assigning the value already held raises no change
				// notifications; every setter in these files follows this pattern.
				if(m_MA_DV != value)
				{
					SendPropertyChanging("MA_DV");
					m_MA_DV = value;
					SendPropertyChanged("MA_DV");
				}
			}
			get{return m_MA_DV;}
		}
		public string MA_HQ
		{
			set{
				if(m_MA_HQ != value)
				{
					SendPropertyChanging("MA_HQ");
					m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
			}
			get{return m_MA_HQ;}
		}
		public string MA_NPL
		{
			set{
				if(m_MA_NPL != value)
				{
					SendPropertyChanging("MA_NPL");
					m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
			get{return m_MA_NPL;}
		}
		public string TEN_NPL
		{
			set{
				if(m_TEN_NPL != value)
				{
					SendPropertyChanging("TEN_NPL");
					m_TEN_NPL = value;
					SendPropertyChanged("TEN_NPL");
				}
			}
			get{return m_TEN_NPL;}
		}
		public string MA_HS
		{
			set{
				if(m_MA_HS != value)
				{
					SendPropertyChanging("MA_HS");
					m_MA_HS = value;
					SendPropertyChanged("MA_HS");
				}
			}
			get{return m_MA_HS;}
		}
		public string MA_DVT
		{
			set{
				if(m_MA_DVT != value)
				{
					SendPropertyChanging("MA_DVT");
					m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
			}
			get{return m_MA_DVT;}
		}
		public string KB_ID
		{
			set{
				if(m_KB_ID != value)
				{
					SendPropertyChanging("KB_ID");
					m_KB_ID = value;
					SendPropertyChanged("KB_ID");
				}
			}
			get{return m_KB_ID;}
		}
		public double? TONBD
		{
			set{
				// For double? the != is lifted: null against null counts as equal and raises
				// nothing, while null against 0 counts as a change.
				if(m_TONBD != value)
				{
					SendPropertyChanging("TONBD");
					m_TONBD = value;
					SendPropertyChanged("TONBD");
				}
			}
			get{return m_TONBD;}
		}
		#endregion

		
		#region Methods
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// Fields and both clauses are inserted as given, and a null or empty clause drops its
			// keyword. Example: Fields "MA_NPL", WhereClause "MA_HQ = 'A'" and an empty order
			// clause give "SELECT MA_NPL FROM SXXK_SNPL  WHERE MA_HQ = 'A'".
			return "SELECT " + Fields + " FROM SXXK_SNPL " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return this.SelectStatement("MA_DV, MA_HQ, MA_NPL, TEN_NPL, MA_HS, MA_DVT, KB_ID, TONBD", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return this.SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement()
		{
			return SelectStatement(this.WhereById());
		}

		public override string InsertStatement()
		{
			// The six text columns pass 1 to clsAll.IsDBNULL and KB_ID and TONBD pass 3; the value
			// order must match the column list.
			return "INSERT INTO SXXK_SNPL(MA_DV, MA_HQ, MA_NPL, TEN_NPL, MA_HS, MA_DVT, KB_ID, TONBD) VALUES(" + clsAll.IsDBNULL(MA_DV, 1) + ", " + clsAll.IsDBNULL(MA_HQ, 1) + ", " + clsAll.IsDBNULL(MA_NPL, 1) + ", " + clsAll.IsDBNULL(TEN_NPL, 1) + ", " + clsAll.IsDBNULL(MA_HS, 1) + ", " + clsAll.IsDBNULL(MA_DVT, 1) + ", " + clsAll.IsDBNULL(KB_ID, 3) + ", " + clsAll.IsDBNULL(TONBD, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE SXXK_SNPL SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause)
		{
			// Only the five non-key columns are set, while MA_DV, MA_HQ and MA_NPL are left to
			// WhereById for locating the row.
			return UpdateStatement("TEN_NPL = " + clsAll.IsDBNULL(TEN_NPL, 1) + ", MA_HS = " + clsAll.IsDBNULL(MA_HS, 1) + ", MA_DVT = " + clsAll.IsDBNULL(MA_DVT, 1) + ", KB_ID = " + clsAll.IsDBNULL(KB_ID, 3) + ", TONBD = " + clsAll.IsDBNULL(TONBD, 3), WhereClause);
		}

		public override string UpdateStatement()
		{
			return this.UpdateStatement(this.WhereById());
		}

		public override string DeleteStatement(string WhereClause)
		{
			// A null or empty WhereClause yields a statement with no WHERE, which covers every row
			// of the table.
			return "DELETE * FROM SXXK_SNPL" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement()
		{
			return this.DeleteStatement(this.WhereById());
		}

		public override string WhereById() 
		{
			// The parameterless select, update and delete all depend on this condition.
			return "MA_DV = " + clsAll.IsDBNULL(MA_DV, 1) + " AND MA_HQ = " + clsAll.IsDBNULL(MA_HQ, 1) + " AND MA_NPL = " + clsAll.IsDBNULL(MA_NPL, 1);
		}

		#endregion
	}
}
