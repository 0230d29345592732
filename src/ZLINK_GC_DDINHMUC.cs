/*
 * Maps a row of the ZLINK_GC_DDINHMUC source onto eight properties and builds only SELECT text for
 * it. IsView reports true, and no insert, update, delete or WhereById builders are defined here.
 * Reading is therefore done by passing an explicit WHERE clause, or none. Setters follow the same
 * pattern as the table mappings and raise change notifications only when the assigned value
 * differs from the stored one.
 */
using System;


namespace VELBEVIK
{
	public class ZLINK_GC_DDINHMUC : ViewBase
    {
		#region Properties.
		
		private string m_MA_DV;
		private string m_MA_HQ;
		private string m_SO_HD;
		private string m_MA_SP;
		private string m_TEN_SP;
		private string m_MA_NPL;
		/// <summary>
		/// Unlike the decimal amounts in the table mappings, these are double? and start as null
		/// rather than zero, so a row never assigned a value stays missing.
		/// </summary>
		private Nullable<double> m_DM_SD;
		private Nullable<double> m_TL_HH;

        /// <summary>
        /// Reports this mapping as a view; the class derives from ViewBase.
        /// </summary>
        public override bool IsView 
        {
            get { return true; }
        }
        
        public string MA_DV
        {
            set
            {
                if (this.m_MA_DV != value)
                {
                    this.SendPropertyChanging("MA_DV");
                    this.m_MA_DV = value;
                    this.SendPropertyChanged("MA_DV");
                }
            }
		    get { return m_MA_DV; }
        }
        
        public string MA_HQ
        {
            set
            {
                if (this.m_MA_HQ != value)
                {
                    this.SendPropertyChanging("MA_HQ");
                    this.m_MA_HQ = value;
                    this.SendPropertyChanged("MA_HQ");
                }
            }
		    get { return m_MA_HQ; }
        }
        
        public string SO_HD
        {
            set
            {
                if (this.m_SO_HD != value)
                {
                    this.SendPropertyChanging("SO_HD");
                    this.m_SO_HD = value;
                    this.SendPropertyChanged("SO_HD");
                }
            }
		    get { return m_SO_HD; }
        }
        
        public string MA_SP
        {
            set
            {
                if (this.m_MA_SP != value)
                {
                    this.SendPropertyChanging("MA_SP");
                    this.m_MA_SP = value;
                    this.SendPropertyChanged("MA_SP");
                }
            }
		    get { return m_MA_SP; }
        }
        
        public string TEN_SP
        {
            set
            {
                if (this.m_TEN_SP != value)
                {
                    this.SendPropertyChanging("TEN_SP");
                    this.m_TEN_SP = value;
                    this.SendPropertyChanged("TEN_SP");
                }
            }
		    get { return m_TEN_SP; }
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
		    get { return m_MA_NPL; }
        }
        
        public System.Nullable<double> DM_SD
        {
            set
            {
                // The comparison is lifted over double?, so null versus any number counts as a
                // change. Two NaN values compare unequal, so assigning NaN repeatedly raises
                // notifications each time.
                if (this.m_DM_SD != value)
                {
                    this.SendPropertyChanging("DM_SD");
                    this.m_DM_SD = value;
                    this.SendPropertyChanged("DM_SD");
                }
            }
		    get { return m_DM_SD; }
        }
        
        public System.Nullable<double> TL_HH
        {
            set
            {
                if (this.m_TL_HH != value)
                {
                    this.SendPropertyChanging("TL_HH");
                    this.m_TL_HH = value;
                    this.SendPropertyChanged("TL_HH");
                }
            }
		    get { return m_TL_HH; }
        }
		#endregion

        #region Select Methods.

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // Empty WHERE or ORDER BY text omits the keyword: ("MA_SP", "MA_HQ = 'X'", "") gives
            // SELECT MA_SP FROM ZLINK_GC_DDINHMUC  WHERE MA_HQ = 'X'.
            return "SELECT " + Fields + " FROM ZLINK_GC_DDINHMUC " + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // The default list covers all eight properties in declaration order.
            return this.SelectStatement("MA_DV, MA_HQ, SO_HD, MA_SP, TEN_SP, MA_NPL, DM_SD, TL_HH", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // With no ORDER BY, the database returns rows in no guaranteed order.
            return this.SelectStatement(WhereClause, String.Empty);
        }

        #endregion
	}	
}
