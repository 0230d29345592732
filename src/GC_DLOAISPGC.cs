/*
 * Maps one row of table GC_DLOAISPGC to an object with change-notifying properties, and builds the
 * SQL text that reads, inserts, updates and deletes that row. Each setter raises
 * SendPropertyChanging and SendPropertyChanged only when the value really changes. The statement
 * methods chain down to the most general overload of each kind. The parameterless ones take their
 * WHERE clause from WhereById, so HD_ID and MA_LOAISP must be set before they are called.
 */
namespace VELBEVIK
{
	public class GC_DLOAISPGC : TableBase
	{
		private string m_HD_ID;
		private string m_MA_HQ;
		private string m_MA_LOAISP;
		/// <summary>
		/// A new object starts with 0 here and in GIA_GC rather than null, so these two columns are
		/// not null unless the caller clears them.
		/// </summary>
		private double? m_SL_DK = double.Parse("0");
		private double? m_GIA_GC = double.Parse("0");
		private string m_PK_IDBS;
		private string m_MA_LPKBS;
		public GC_DLOAISPGC()
		{
		}
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		public string HD_ID
		{
			get
			{
				return this.m_HD_ID;
			}
			set
			{
				if (this.m_HD_ID != value)
				{
					// Changing is raised before the field is written, so its listeners still read
					// the old value; Changed follows the write.
					this.SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					this.SendPropertyChanged("HD_ID");
				}
			}
		}
		public string MA_HQ
		{
			get
			{
				return this.m_MA_HQ;
			}
			set
			{
				if (this.m_MA_HQ != value)
				{
					this.SendPropertyChanging("MA_HQ");
					this.m_MA_HQ = value;
					this.SendPropertyChanged("MA_HQ");
				}
			}
		}
		public string MA_LOAISP
		{
			get
			{
				return this.m_MA_LOAISP;
			}
			set
			{
				if (this.m_MA_LOAISP != value)
				{
					this.SendPropertyChanging("MA_LOAISP");
					this.m_MA_LOAISP = value;
					this.SendPropertyChanged("MA_LOAISP");
				}
			}
		}
		public double? SL_DK
		{
			get
			{
				return this.m_SL_DK;
			}
			set
			{
				// Comparing values alone would treat null and 0 as equal, since GetValueOrDefault
				// gives 0 for both. The HasValue test makes a move from 0 to null count as a
				// change, while null to null raises nothing.
				if (this.m_SL_DK.GetValueOrDefault() != value.GetValueOrDefault() || this.m_SL_DK.HasValue != value.HasValue)
				{
					this.SendPropertyChanging("SL_DK");
					this.m_SL_DK = value;
					this.SendPropertyChanged("SL_DK");
				}
			}
		}
		public double? GIA_GC
		{
			get
			{
				return this.m_GIA_GC;
			}
			set
			{
				if (this.m_GIA_GC.GetValueOrDefault() != value.GetValueOrDefault() || this.m_GIA_GC.HasValue != value.HasValue)
				{
					this.SendPropertyChanging("GIA_GC");
					this.m_GIA_GC = value;
					this.SendPropertyChanged("GIA_GC");
				}
			}
		}
		public string PK_IDBS
		{
			get
			{
				return this.m_PK_IDBS;
			}
			set
			{
				if (this.m_PK_IDBS != value)
				{
					this.SendPropertyChanging("PK_IDBS");
					this.m_PK_IDBS = value;
					this.SendPropertyChanged("PK_IDBS");
				}
			}
		}
		public string MA_LPKBS
		{
			get
			{
				return this.m_MA_LPKBS;
			}
			set
			{
				if (this.m_MA_LPKBS != value)
				{
					this.SendPropertyChanging("MA_LPKBS");
					this.m_MA_LPKBS = value;
					this.SendPropertyChanged("MA_LPKBS");
				}
			}
		}
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// An empty or null clause adds no WHERE or ORDER BY, so the statement covers every
			// row. Example: Fields "*" and WhereClause "HD_ID = 5" give "SELECT * FROM
			// GC_DLOAISPGC  WHERE HD_ID = 5", with the doubled space coming from the two joined
			// pieces.
			return "SELECT " + Fields + " FROM GC_DLOAISPGC " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return this.SelectStatement("HD_ID, MA_HQ, MA_LOAISP, SL_DK, GIA_GC, PK_IDBS, MA_LPKBS", WhereClause, OrderClause);
		}
		public override string SelectStatement(string WhereClause)
		{
			return this.SelectStatement(WhereClause, string.Empty);
		}
		public override string SelectStatement()
		{
			return this.SelectStatement(this.WhereById());
		}
		public override string InsertStatement()
		{
			// The flag passed to IsDBNULL is chosen per column and does not follow the C# type:
			// the strings HD_ID and PK_IDBS use 3, as the numeric columns do, while the other
			// strings use 1. A new column must pick its flag the same way.
			return "INSERT INTO GC_DLOAISPGC(HD_ID, MA_HQ, MA_LOAISP, SL_DK, GIA_GC, PK_IDBS, MA_LPKBS) VALUES(" + clsAll.IsDBNULL(this.HD_ID, 3) + ", " + clsAll.IsDBNULL(this.MA_HQ, 1) + ", " + clsAll.IsDBNULL(this.MA_LOAISP, 1) + ", " + clsAll.IsDBNULL(this.SL_DK, 3) + ", " + clsAll.IsDBNULL(this.GIA_GC, 3) + ", " + clsAll.IsDBNULL(this.PK_IDBS, 3) + ", " + clsAll.IsDBNULL(this.MA_LPKBS, 1) + ")";
		}
		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE GC_DLOAISPGC SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		public override string UpdateStatement(string WhereClause)
		{
			// The SET list leaves out HD_ID and MA_LOAISP, the columns WhereById matches on, so
			// this overload never changes a row's key.
			return this.UpdateStatement("MA_HQ = " + clsAll.IsDBNULL(this.MA_HQ, 1) + ", SL_DK = " + clsAll.IsDBNULL(this.SL_DK, 3) + ", GIA_GC = " + clsAll.IsDBNULL(this.GIA_GC, 3) + ", PK_IDBS = " + clsAll.IsDBNULL(this.PK_IDBS, 3) + ", MA_LPKBS = " + clsAll.IsDBNULL(this.MA_LPKBS, 1), WhereClause);
		}
		public override string UpdateStatement()
		{
			return this.UpdateStatement(this.WhereById());
		}
		public override string DeleteStatement(string WhereClause)
		{
			return "DELETE * FROM GC_DLOAISPGC" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		public override string DeleteStatement()
		{
			return this.DeleteStatement(this.WhereById());
		}
		public override string WhereById()
		{
			// Matches on HD_ID and MA_LOAISP together, using the same flags as InsertStatement, so
			// the values that were inserted are the ones that match here.
			return "HD_ID = " + clsAll.IsDBNULL(this.HD_ID, 3) + " AND MA_LOAISP = " + clsAll.IsDBNULL(this.MA_LOAISP, 1);
		}
	}
}
