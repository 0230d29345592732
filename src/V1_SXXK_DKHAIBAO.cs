/*
 * Holds one row of the V1_SXXK_DKHAIBAO view and builds SELECT text for it. Its properties cover
 * KB_ID and the date, status and reference columns of SXXK_DKHAIBAO, but not MA_DV, MA_HQ or
 * LOAI_HANG, and none has a default. Setters notify through SendPropertyChanging and
 * SendPropertyChanged only when the value changes. The shorter SelectStatement overloads chain
 * into the three-argument one, which adds the view name and any non-empty clause.
 */
using System;
using System.Data.SqlClient;

namespace VELBEVIK
{
	public class V1_SXXK_DKHAIBAO : ViewBase
	{
		public V1_SXXK_DKHAIBAO()
		{
		}
    	public override bool IsView 
    	{ 
    		get { return true;} 
    	}
        #region Properties
        /// <summary>
        /// Starts as null, unlike the "0" default in SXXK_DKHAIBAO, and this class has no WhereById
        /// that would read it.
        /// </summary>
        private string m_KB_ID;
        public string KB_ID
        {
            set { if(m_KB_ID != value){SendPropertyChanging("KB_ID"); m_KB_ID = value; SendPropertyChanged("KB_ID");} }
            get { return m_KB_ID; }
        }
        
        private string m_NGAY_KB;
        public string NGAY_KB
        {
            set { if(m_NGAY_KB != value){SendPropertyChanging("NGAY_KB"); m_NGAY_KB = value; SendPropertyChanged("NGAY_KB");} }
            get { return m_NGAY_KB; }
        }
        
        private string m_TRANG_THAI;
        public string TRANG_THAI
        {
            set { if(m_TRANG_THAI != value){SendPropertyChanging("TRANG_THAI"); m_TRANG_THAI = value; SendPropertyChanged("TRANG_THAI");} }
            get { return m_TRANG_THAI; }
        }
        
        private string m_HQ_REFERENCE;
        public string HQ_REFERENCE
        {
            set { if(m_HQ_REFERENCE != value){SendPropertyChanging("HQ_REFERENCE"); m_HQ_REFERENCE = value; SendPropertyChanged("HQ_REFERENCE");} }
            get { return m_HQ_REFERENCE; }
        }
        
        private string m_SO_TNDT;
        public string SO_TNDT
        {
            set { if(m_SO_TNDT != value){SendPropertyChanging("SO_TNDT"); m_SO_TNDT = value; SendPropertyChanged("SO_TNDT");} }
            get { return m_SO_TNDT; }
        }
        
        private string m_NAM_TNDT;
        public string NAM_TNDT
        {
            set { if(m_NAM_TNDT != value){SendPropertyChanging("NAM_TNDT"); m_NAM_TNDT = value; SendPropertyChanged("NAM_TNDT");} }
            get { return m_NAM_TNDT; }
        }
        
        private string m_NGAY_TNDT;
        public string NGAY_TNDT
        {
            set { if(m_NGAY_TNDT != value){SendPropertyChanging("NGAY_TNDT"); m_NGAY_TNDT = value; SendPropertyChanged("NGAY_TNDT");} }
            get { return m_NGAY_TNDT; }
        }
        
        private string m_NGAY_NHAP;
        public string NGAY_NHAP
        {
            set { if(m_NGAY_NHAP != value){SendPropertyChanging("NGAY_NHAP"); m_NGAY_NHAP = value; SendPropertyChanged("NGAY_NHAP");} }
            get { return m_NGAY_NHAP; }
        }
        #endregion	
		#region Select Statments
        /// <summary>
        /// All three arguments are inserted as given, and a null or empty WhereClause or
        /// OrderClause drops its keyword.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
			return "SELECT " + Fields + " FROM V1_SXXK_DKHAIBAO " +
			 (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause)
			+ (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
			// Formats NGAY_KB, NGAY_TNDT and NGAY_NHAP to dd/MM/yyyy text under their own names,
			// as SXXK_DKHAIBAO does, so dates read from the view and from the table have the same
			// shape.
			return SelectStatement("KB_ID, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP", WhereClause, OrderClause);
        }
        public override string SelectStatement(string WhereClause)
        {
            // Passes an empty OrderClause, so no ORDER BY is added.
            return SelectStatement(WhereClause, string.Empty);
        }
        #endregion
	}
}
