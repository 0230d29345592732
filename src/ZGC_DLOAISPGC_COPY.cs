/*
 * Maps one row of ZGC_DLOAISPGC_COPY onto seven properties and builds SQL text to select, insert,
 * update and delete that row. Setters raise change notifications only when the value really
 * changes, and the statement builders read the properties when they are called. The row is
 * identified by HD_ID and MA_LOAISP alone through WhereById, which the parameterless select,
 * update and delete forms reuse. HD_ID and PK_IDBS are held as text, but they are checked by
 * NumericText and formatted with the same IsDBNULL code as the decimal columns.
 */
using System;
using System.Globalization;


namespace VELBEVIK
{
	public class ZGC_DLOAISPGC_COPY : TableBase
	{
		#region Properties.
		
		private string m_HD_ID;
		private string m_MA_HQ;
		private string m_MA_LOAISP;
		private string m_PK_IDBS;
		private string m_MA_LPKBS;
		/// <summary>
		/// Both amounts start at zero rather than null, so a new object inserts 0 for them unless a
		/// caller sets null explicitly.
		/// </summary>
		private Nullable<decimal> m_SL_DK = new Nullable<decimal>(System.Decimal.Parse("0"));
		private Nullable<decimal> m_GIA_GC = new Nullable<decimal>(System.Decimal.Parse("0"));

        public override bool IsView { get { return false;}}
        
        public string HD_ID
        {
            set
            {
                if (this.m_HD_ID != value)
                {
                    this.SendPropertyChanging("HD_ID");
                    this.m_HD_ID = value;
                    this.SendPropertyChanged("HD_ID");
                }
            }
		    get { return m_HD_ID; }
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
        
        public string MA_LOAISP
        {
            set
            {
                if (this.m_MA_LOAISP != value)
                {
                    this.SendPropertyChanging("MA_LOAISP");
                    this.m_MA_LOAISP = value;
                    this.SendPropertyChanged("MA_LOAISP");
                }
            }
		    get { return m_MA_LOAISP; }
        }
        
        public decimal? SL_DK
        {
            set
            {
                // The nullable comparison treats null versus 0 as a change, so clearing a zero
                // amount to null still raises notifications.
                if (this.m_SL_DK != value)
                {
                    this.SendPropertyChanging("SL_DK");
                    this.m_SL_DK = value;
                    this.SendPropertyChanged("SL_DK");
                }
            }
		    get { return m_SL_DK; }
        }
        
        public decimal? GIA_GC
        {
            set
            {
                if (this.m_GIA_GC != value)
                {
                    this.SendPropertyChanging("GIA_GC");
                    this.m_GIA_GC = value;
                    this.SendPropertyChanged("GIA_GC");
                }
            }
		    get { return m_GIA_GC; }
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
		    get { return m_PK_IDBS; }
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
		    get { return m_MA_LPKBS; }
        }
		#endregion
		
		#region Select Methods.

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM ZGC_DLOAISPGC_COPY " + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Default column list, in the same order as the INSERT column list; it must stay in
            // step with the properties when columns are added.
            return this.SelectStatement("HD_ID, MA_HQ, MA_LOAISP, SL_DK, GIA_GC, PK_IDBS, MA_LPKBS", WhereClause, OrderClause);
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

        #region Insert Methods.
        
        public override string InsertStatement()
        {
            // Value order follows the column list. HD_ID and PK_IDBS are validated while the
            // string is built, so bad numeric text throws FormatException and no statement is
            // returned.
            return "INSERT INTO ZGC_DLOAISPGC_COPY(HD_ID, MA_HQ, MA_LOAISP, SL_DK, GIA_GC, PK_IDBS, MA_LPKBS) VALUES(" + clsAll.IsDBNULL(NumericText(this.HD_ID), (byte)3) + ", " + clsAll.IsDBNULL(this.MA_HQ, (byte)1) + ", " + clsAll.IsDBNULL(this.MA_LOAISP, (byte)1) + ", " + clsAll.IsDBNULL(this.SL_DK, (byte)3) + ", " + clsAll.IsDBNULL(this.GIA_GC, (byte)3) + ", " + clsAll.IsDBNULL(NumericText(this.PK_IDBS), (byte)3) + ", " + clsAll.IsDBNULL(this.MA_LPKBS, (byte)1) + ")";
        }
       
        #endregion  
        
        #region Update Methods.
        
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE ZGC_DLOAISPGC_COPY SET " + Fields + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string UpdateStatement(string WhereClause)
        {
            // HD_ID and MA_LOAISP are left out of SET because they are the match columns in
            // WhereById. They can only be changed through the Fields overload with an explicit SET
            // list.
            return this.UpdateStatement("MA_HQ = " + clsAll.IsDBNULL(this.MA_HQ, (byte)1) + ", SL_DK = " + clsAll.IsDBNULL(this.SL_DK, (byte)3) + ", GIA_GC = " + clsAll.IsDBNULL(this.GIA_GC, (byte)3) + ", PK_IDBS = " + clsAll.IsDBNULL(NumericText(this.PK_IDBS), (byte)3) + ", MA_LPKBS = " + clsAll.IsDBNULL(this.MA_LPKBS, (byte)1), WhereClause);
        }

        public override string UpdateStatement()
        {
            // Updates the rows whose HD_ID and MA_LOAISP equal the current property values.
            return this.UpdateStatement(this.WhereById());
        }

       #endregion
        
        #region Delete Methods.

        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM ZGC_DLOAISPGC_COPY" + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string DeleteStatement()
        {
            // Deletes by the two-column key, so every row sharing that pair matches.
            return this.DeleteStatement(this.WhereById());
        }

        #endregion
        
        
        #region Custom Methods.

        public override string WhereById() 
        {
            // Only two of the seven columns form the match. Changing either of them after loading
            // retargets the parameterless select, update and delete, while edits to the other five
            // do not.
            return "HD_ID = " + clsAll.IsDBNULL(NumericText(this.HD_ID), (byte)3) + " AND MA_LOAISP = " + clsAll.IsDBNULL(this.MA_LOAISP, (byte)1);
        }

        private static string NumericText(string value)
        {
            decimal parsed;
            // Non-empty text must parse as a decimal with optional surrounding whitespace, a
            // leading sign and a decimal point, under the invariant culture. "7" and "-0.5" pass,
            // while "7 500" throws. The parsed value itself is discarded.
            if (!String.IsNullOrEmpty(value) && !Decimal.TryParse(value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out parsed))
                throw new FormatException("Giá trị số không hợp lệ: " + value);
            // The caller gets the unchanged input, so null and empty reach IsDBNULL as they were.
            return value;
        }

		#endregion
    }
}
