/*
 * Represents one row of the V1_GC_DKHAIBAO_PHULUC_N01 view as a ViewBase-derived object with
 * seventeen change-notifying properties, matching the seventeen columns of its default select
 * list. Every setter skips equal values. When the value does change, it brackets the assignment
 * with SendPropertyChanging and SendPropertyChanged, which both receive the property name. Query
 * text comes from three SelectStatement overloads: each shorter one fills in a default and
 * delegates to the next longer one, and the longest joins the pieces into a SELECT against the
 * view.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace VELBEVIK
{
	public class V1_GC_DKHAIBAO_PHULUC_N01 : ViewBase
	{
		private string m_HD_ID;
		private string m_SO_PK;
		private string m_PK_ID;
		private string m_MA_PK;
		private string m_P_CODE;
		private string m_HS_CODE;
		private string m_TEN_SP;
		private System.Nullable<double> m_SO_LUONG;
		private string m_MA_DVT;
		private string m_MA_SP;
		private string m_XUAT_XU;
		private System.Nullable<double> m_DON_GIA;
		private string m_OLDINFO;
		private string m_TINHTRANG;
		private string m_TRIGIA;
		private string m_MA_LOAISP;
		private string m_MA_NT;
		
		public V1_GC_DKHAIBAO_PHULUC_N01()
		{
		}
		
		/// <summary>
		/// Returns true unconditionally for this view mapping.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}
		
		public string HD_ID
		{
			set
			{
				// Ordinal string equality decides whether anything happens: re-setting "A1" to
				// "A1" raises no events, but "A1" to "a1" or null to "" raises both.
				if ((m_HD_ID != value))
				{
					SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
			get
			{
				return this.m_HD_ID;
			}
		}
		
		public string SO_PK
		{
			set
			{
				if ((m_SO_PK != value))
				{
					SendPropertyChanging("SO_PK");
					this.m_SO_PK = value;
					SendPropertyChanged("SO_PK");
				}
			}
			get
			{
				return this.m_SO_PK;
			}
		}
		
		public string PK_ID
		{
			set
			{
				if ((m_PK_ID != value))
				{
					SendPropertyChanging("PK_ID");
					this.m_PK_ID = value;
					SendPropertyChanged("PK_ID");
				}
			}
			get
			{
				return this.m_PK_ID;
			}
		}
		
		public string MA_PK
		{
			set
			{
				if ((m_MA_PK != value))
				{
					SendPropertyChanging("MA_PK");
					this.m_MA_PK = value;
					SendPropertyChanged("MA_PK");
				}
			}
			get
			{
				return this.m_MA_PK;
			}
		}
		
		public string P_CODE
		{
			set
			{
				if ((m_P_CODE != value))
				{
					SendPropertyChanging("P_CODE");
					this.m_P_CODE = value;
					SendPropertyChanged("P_CODE");
				}
			}
			get
			{
				return this.m_P_CODE;
			}
		}
		
		public string HS_CODE
		{
			set
			{
				if ((m_HS_CODE != value))
				{
					SendPropertyChanging("HS_CODE");
					this.m_HS_CODE = value;
					SendPropertyChanged("HS_CODE");
				}
			}
			get
			{
				return this.m_HS_CODE;
			}
		}
		
		public string TEN_SP
		{
			set
			{
				if ((m_TEN_SP != value))
				{
					SendPropertyChanging("TEN_SP");
					this.m_TEN_SP = value;
					SendPropertyChanged("TEN_SP");
				}
			}
			get
			{
				return this.m_TEN_SP;
			}
		}
		
		public System.Nullable<double> SO_LUONG
		{
			set
			{
				// Null and 0 are told apart through HasValue, even though GetValueOrDefault
				// returns 0 for both. Values only become equal through floating-point equality, so
				// 0.1 + 0.2 stored earlier differs from a new 0.3 and notifies.
				if ((m_SO_LUONG.GetValueOrDefault() != value.GetValueOrDefault() || (m_SO_LUONG.HasValue == false && value.HasValue == true || m_SO_LUONG.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("SO_LUONG");
					this.m_SO_LUONG = value;
					this.SendPropertyChanged("SO_LUONG");
				}
			}
			get
			{
				return this.m_SO_LUONG;
			}
		}
		
		public string MA_DVT
		{
			set
			{
				if ((m_MA_DVT != value))
				{
					SendPropertyChanging("MA_DVT");
					this.m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
			}
			get
			{
				return this.m_MA_DVT;
			}
		}
		
		public string MA_SP
		{
			set
			{
				if ((m_MA_SP != value))
				{
					SendPropertyChanging("MA_SP");
					this.m_MA_SP = value;
					SendPropertyChanged("MA_SP");
				}
			}
			get
			{
				return this.m_MA_SP;
			}
		}
		
		public string XUAT_XU
		{
			set
			{
				if ((m_XUAT_XU != value))
				{
					SendPropertyChanging("XUAT_XU");
					this.m_XUAT_XU = value;
					SendPropertyChanged("XUAT_XU");
				}
			}
			get
			{
				return this.m_XUAT_XU;
			}
		}
		
		public System.Nullable<double> DON_GIA
		{
			set
			{
				if ((m_DON_GIA.GetValueOrDefault() != value.GetValueOrDefault() || (m_DON_GIA.HasValue == false && value.HasValue == true || m_DON_GIA.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("DON_GIA");
					this.m_DON_GIA = value;
					this.SendPropertyChanged("DON_GIA");
				}
			}
			get
			{
				return this.m_DON_GIA;
			}
		}
		
		public string OLDINFO
		{
			set
			{
				if ((m_OLDINFO != value))
				{
					SendPropertyChanging("OLDINFO");
					this.m_OLDINFO = value;
					SendPropertyChanged("OLDINFO");
				}
			}
			get
			{
				return this.m_OLDINFO;
			}
		}
		
		public string TINHTRANG
		{
			set
			{
				if ((m_TINHTRANG != value))
				{
					SendPropertyChanging("TINHTRANG");
					this.m_TINHTRANG = value;
					SendPropertyChanged("TINHTRANG");
				}
			}
			get
			{
				return this.m_TINHTRANG;
			}
		}
		
		public string TRIGIA
		{
			set
			{
				// TRIGIA is held as text, unlike the double DON_GIA, so its change test is
				// textual: "10" and "10.0" are different values and trigger notifications.
				if ((m_TRIGIA != value))
				{
					SendPropertyChanging("TRIGIA");
					this.m_TRIGIA = value;
					SendPropertyChanged("TRIGIA");
				}
			}
			get
			{
				return this.m_TRIGIA;
			}
		}
		
		public string MA_LOAISP
		{
			set
			{
				if ((m_MA_LOAISP != value))
				{
					SendPropertyChanging("MA_LOAISP");
					this.m_MA_LOAISP = value;
					SendPropertyChanged("MA_LOAISP");
				}
			}
			get
			{
				return this.m_MA_LOAISP;
			}
		}
		
		public string MA_NT
		{
			set
			{
				if ((m_MA_NT != value))
				{
					SendPropertyChanging("MA_NT");
					this.m_MA_NT = value;
					SendPropertyChanged("MA_NT");
				}
			}
			get
			{
				return this.m_MA_NT;
			}
		}

		/// <summary>
		/// WhereClause and OrderClause are used verbatim after their keywords, so they must already
		/// be valid SQL fragments. An empty or null clause leaves its keyword out entirely.
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V1_GC_DKHAIBAO_PHULUC_N01 " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Default projection of all seventeen columns in declaration order.
			return this.SelectStatement("HD_ID, SO_PK, PK_ID, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DON_GIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			// Delegates with an empty ORDER BY. A null or empty WhereClause therefore gives a bare
			// SELECT of every column from the view.
			return this.SelectStatement(WhereClause, string.Empty);
		}		
	}
}
