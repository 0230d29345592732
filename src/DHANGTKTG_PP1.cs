/*
 * Holds one row of the DHANGTKTG_PP1 table as typed properties and turns that row into SQL text
 * for select, insert, update and delete. Each property setter compares the new value with its
 * backing field, and only on a change does it call the base class's changing and changed
 * notifications around the store. The statement builders read the current property values, pass
 * each through clsAll.IsDBNULL with the same second argument, and concatenate the results into the
 * SQL string, so the text reflects the object's state at the moment it is built. The parameterless
 * select, update and delete forms all locate the row through WhereById, which matches on TK_ID and
 * HANG_ID together.
 */
using System;

namespace VELBEVIK
{
    /// <summary>
    /// Derives from TableBase and overrides its IsView flag and statement builders; the fields,
    /// properties and column lists here each cover the same twenty-four columns.
    /// </summary>
    public class DHANGTKTG_PP1 : TableBase
    {
        #region Private Variables

        /// <summary>
        /// TK_ID and HANG_ID are strings that start as the text "0"; they form the pair WhereById
        /// matches on, so until both are set the key condition is built from these "0" values.
        /// </summary>
        private string m_TK_ID = "0";
        private string m_HANG_ID = "0";
        /// <summary>
        /// GIA_HOADON, TRIGIA_NGTE and TRIGIA_VND are plain doubles and can never hold null;
        /// double.Parse("0") yields 0 in any culture, so every numeric field starts at zero.
        /// </summary>
        private double m_GIA_HOADON = double.Parse("0");
        /// <summary>
        /// The nullable fields from here through GIAM_GIA also start at 0 rather than null, so a
        /// fresh object has no null amounts until one is assigned.
        /// </summary>
        private double? m_TT_GIANTIEP = double.Parse("0");
        private double? m_TRA_TRUOC = double.Parse("0");
        private double? m_PHI_HOAHONG = double.Parse("0");
        private double? m_PHI_BAOBI = double.Parse("0");
        private double? m_PHI_DONGGOI = double.Parse("0");
        private double? m_TRGIUP = double.Parse("0");
        private double? m_TRGIUP_NGUYENLIEU = double.Parse("0");
        private double? m_TRGIUP_NHIENLIEU = double.Parse("0");
        private double? m_TRGIUP_CONGCU = double.Parse("0");
        private double? m_TRGIUP_THIETKE = double.Parse("0");
        private double? m_BAN_QUYEN = double.Parse("0");
        private double? m_THU_DUOC = double.Parse("0");
        private double? m_PHI_VC = double.Parse("0");
        private double? m_PHI_BH = double.Parse("0");
        private double? m_PHI_BH_NDIA = double.Parse("0");
        private double? m_PHI_PSINH = double.Parse("0");
        private double? m_TIEN_LAI = double.Parse("0");
        private double? m_THUE_LPHI = double.Parse("0");
        private double? m_GIAM_GIA = double.Parse("0");
        private double m_TRIGIA_NGTE = double.Parse("0");
        private double m_TRIGIA_VND = double.Parse("0");

        #endregion

        /// <summary>
        /// Leaves every field at its initializer value, so a new instance carries "0" keys and zero
        /// amounts.
        /// </summary>
        public DHANGTKTG_PP1() { }

        /// <summary>
        /// Returns a fixed false for the base class's IsView check; nothing in this class varies it
        /// by state.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        public string TK_ID
        {
            get
            {
                return m_TK_ID;
            }
            set
            {
                // String != compares contents, so assigning an equal string, even a separate
                // instance, skips both notifications and leaves the field untouched.
                if (m_TK_ID != value)
                {
                    // Changing is sent before the field is written and Changed after, so a
                    // listener reading the property during the first call sees the old value and
                    // during the second sees the new one.
                    this.SendPropertyChanging("TK_ID");
                    m_TK_ID = value;
                    this.SendPropertyChanged("TK_ID");
                }
            }
        }

        public string HANG_ID
        {
            get
            {
                return m_HANG_ID;
            }
            set
            {
                if (m_HANG_ID != value)
                {
                    this.SendPropertyChanging("HANG_ID");
                    m_HANG_ID = value;
                    this.SendPropertyChanged("HANG_ID");
                }
            }
        }

        public double GIA_HOADON
        {
            get
            {
                return m_GIA_HOADON;
            }
            set
            {
                // For a plain double, assigning NaN raises both notifications every time, even
                // when the field already holds NaN, because NaN != NaN is true.
                if (m_GIA_HOADON != value)
                {
                    this.SendPropertyChanging("GIA_HOADON");
                    m_GIA_HOADON = value;
                    this.SendPropertyChanged("GIA_HOADON");
                }
            }
        }

        public double? TT_GIANTIEP
        {
            get
            {
                return m_TT_GIANTIEP;
            }
            set
            {
                // This is a lifted comparison on double?: going from 0 to null counts as a change,
                // since null != 0 is true, and raises both notifications, while assigning null
                // over null does not.
                if (m_TT_GIANTIEP != value)
                {
                    this.SendPropertyChanging("TT_GIANTIEP");
                    m_TT_GIANTIEP = value;
                    this.SendPropertyChanged("TT_GIANTIEP");
                }
            }
        }

        public double? TRA_TRUOC
        {
            get
            {
                return m_TRA_TRUOC;
            }
            set
            {
                if (m_TRA_TRUOC != value)
                {
                    this.SendPropertyChanging("TRA_TRUOC");
                    m_TRA_TRUOC = value;
                    this.SendPropertyChanged("TRA_TRUOC");
                }
            }
        }

        public double? PHI_HOAHONG
        {
            get
            {
                return m_PHI_HOAHONG;
            }
            set
            {
                if (m_PHI_HOAHONG != value)
                {
                    this.SendPropertyChanging("PHI_HOAHONG");
                    m_PHI_HOAHONG = value;
                    this.SendPropertyChanged("PHI_HOAHONG");
                }
            }
        }

        public double? PHI_BAOBI
        {
            get
            {
                return m_PHI_BAOBI;
            }
            set
            {
                if (m_PHI_BAOBI != value)
                {
                    this.SendPropertyChanging("PHI_BAOBI");
                    m_PHI_BAOBI = value;
                    this.SendPropertyChanged("PHI_BAOBI");
                }
            }
        }

        public double? PHI_DONGGOI
        {
            get
            {
                return m_PHI_DONGGOI;
            }
            set
            {
                if (m_PHI_DONGGOI != value)
                {
                    this.SendPropertyChanging("PHI_DONGGOI");
                    m_PHI_DONGGOI = value;
                    this.SendPropertyChanged("PHI_DONGGOI");
                }
            }
        }

        public double? TRGIUP
        {
            get
            {
                return m_TRGIUP;
            }
            set
            {
                if (m_TRGIUP != value)
                {
                    this.SendPropertyChanging("TRGIUP");
                    m_TRGIUP = value;
                    this.SendPropertyChanged("TRGIUP");
                }
            }
        }

        public double? TRGIUP_NGUYENLIEU
        {
            get
            {
                return m_TRGIUP_NGUYENLIEU;
            }
            set
            {
                if (m_TRGIUP_NGUYENLIEU != value)
                {
                    this.SendPropertyChanging("TRGIUP_NGUYENLIEU");
                    m_TRGIUP_NGUYENLIEU = value;
                    this.SendPropertyChanged("TRGIUP_NGUYENLIEU");
                }
            }
        }

        public double? TRGIUP_NHIENLIEU
        {
            get
            {
                return m_TRGIUP_NHIENLIEU;
            }
            set
            {
                if (m_TRGIUP_NHIENLIEU != value)
                {
                    this.SendPropertyChanging("TRGIUP_NHIENLIEU");
                    m_TRGIUP_NHIENLIEU = value;
                    this.SendPropertyChanged("TRGIUP_NHIENLIEU");
                }
            }
        }

        public double? TRGIUP_CONGCU
        {
            get
            {
                return m_TRGIUP_CONGCU;
            }
            set
            {
                if (m_TRGIUP_CONGCU != value)
                {
                    this.SendPropertyChanging("TRGIUP_CONGCU");
                    m_TRGIUP_CONGCU = value;
                    this.SendPropertyChanged("TRGIUP_CONGCU");
                }
            }
        }

        public double? TRGIUP_THIETKE
        {
            get
            {
                return m_TRGIUP_THIETKE;
            }
            set
            {
                if (m_TRGIUP_THIETKE != value)
                {
                    this.SendPropertyChanging("TRGIUP_THIETKE");
                    m_TRGIUP_THIETKE = value;
                    this.SendPropertyChanged("TRGIUP_THIETKE");
                }
            }
        }

        public double? BAN_QUYEN
        {
            get
            {
                return m_BAN_QUYEN;
            }
            set
            {
                if (m_BAN_QUYEN != value)
                {
                    this.SendPropertyChanging("BAN_QUYEN");
                    m_BAN_QUYEN = value;
                    this.SendPropertyChanged("BAN_QUYEN");
                }
            }
        }

        public double? THU_DUOC
        {
            get
            {
                return m_THU_DUOC;
            }
            set
            {
                if (m_THU_DUOC != value)
                {
                    this.SendPropertyChanging("THU_DUOC");
                    m_THU_DUOC = value;
                    this.SendPropertyChanged("THU_DUOC");
                }
            }
        }

        public double? PHI_VC
        {
            get
            {
                return m_PHI_VC;
            }
            set
            {
                if (m_PHI_VC != value)
                {
                    this.SendPropertyChanging("PHI_VC");
                    m_PHI_VC = value;
                    this.SendPropertyChanged("PHI_VC");
                }
            }
        }

        public double? PHI_BH
        {
            get
            {
                return m_PHI_BH;
            }
            set
            {
                if (m_PHI_BH != value)
                {
                    this.SendPropertyChanging("PHI_BH");
                    m_PHI_BH = value;
                    this.SendPropertyChanged("PHI_BH");
                }
            }
        }

        public double? PHI_BH_NDIA
        {
            get
            {
                return m_PHI_BH_NDIA;
            }
            set
            {
                if (m_PHI_BH_NDIA != value)
                {
                    this.SendPropertyChanging("PHI_BH_NDIA");
                    m_PHI_BH_NDIA = value;
                    this.SendPropertyChanged("PHI_BH_NDIA");
                }
            }
        }

        public double? PHI_PSINH
        {
            get
            {
                return m_PHI_PSINH;
            }
            set
            {
                if (m_PHI_PSINH != value)
                {
                    this.SendPropertyChanging("PHI_PSINH");
                    m_PHI_PSINH = value;
                    this.SendPropertyChanged("PHI_PSINH");
                }
            }
        }

        public double? TIEN_LAI
        {
            get
            {
                return m_TIEN_LAI;
            }
            set
            {
                if (m_TIEN_LAI != value)
                {
                    this.SendPropertyChanging("TIEN_LAI");
                    m_TIEN_LAI = value;
                    this.SendPropertyChanged("TIEN_LAI");
                }
            }
        }

        public double? THUE_LPHI
        {
            get
            {
                return m_THUE_LPHI;
            }
            set
            {
                if (m_THUE_LPHI != value)
                {
                    this.SendPropertyChanging("THUE_LPHI");
                    m_THUE_LPHI = value;
                    this.SendPropertyChanged("THUE_LPHI");
                }
            }
        }

        public double? GIAM_GIA
        {
            get
            {
                return m_GIAM_GIA;
            }
            set
            {
                if (m_GIAM_GIA != value)
                {
                    this.SendPropertyChanging("GIAM_GIA");
                    m_GIAM_GIA = value;
                    this.SendPropertyChanged("GIAM_GIA");
                }
            }
        }

        public double TRIGIA_NGTE
        {
            get
            {
                return m_TRIGIA_NGTE;
            }
            set
            {
                if (m_TRIGIA_NGTE != value)
                {
                    this.SendPropertyChanging("TRIGIA_NGTE");
                    m_TRIGIA_NGTE = value;
                    this.SendPropertyChanged("TRIGIA_NGTE");
                }
            }
        }

        public double TRIGIA_VND
        {
            get
            {
                return m_TRIGIA_VND;
            }
            set
            {
                if (m_TRIGIA_VND != value)
                {
                    this.SendPropertyChanging("TRIGIA_VND");
                    m_TRIGIA_VND = value;
                    this.SendPropertyChanged("TRIGIA_VND");
                }
            }
        }

        /// <summary>
        /// Builds the text purely from its arguments without reading any property. Example: Fields
        /// "TK_ID", WhereClause "HANG_ID = 1" and OrderClause null give "SELECT TK_ID FROM
        /// DHANGTKTG_PP1  WHERE HANG_ID = 1", with two spaces before WHERE because the table name
        /// is already followed by one; a null or empty clause drops its keyword entirely.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM DHANGTKTG_PP1 " + (System.String.IsNullOrEmpty(WhereClause) ? System.String.Empty : " WHERE " + WhereClause) + (System.String.IsNullOrEmpty(OrderClause) ? System.String.Empty : " ORDER BY " + OrderClause);
        }

        /// <summary>
        /// Lists all twenty-four columns in the same order as InsertStatement's column list, so a
        /// change to the column set has to be made here, in the insert, in the update assignments
        /// and in the fields above.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("TK_ID, HANG_ID, GIA_HOADON, TT_GIANTIEP, TRA_TRUOC, PHI_HOAHONG, PHI_BAOBI, PHI_DONGGOI, TRGIUP, TRGIUP_NGUYENLIEU, TRGIUP_NHIENLIEU, TRGIUP_CONGCU, TRGIUP_THIETKE, BAN_QUYEN, THU_DUOC, PHI_VC, PHI_BH, PHI_BH_NDIA, PHI_PSINH, TIEN_LAI, THUE_LPHI, GIAM_GIA, TRIGIA_NGTE, TRIGIA_VND", WhereClause, OrderClause);
        }

        /// <summary>
        /// Passes an empty order clause, which the three-argument form turns into no ORDER BY at
        /// all.
        /// </summary>
        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }

        /// <summary>
        /// Selects by the current TK_ID and HANG_ID values, read when this is called rather than
        /// when the object was filled.
        /// </summary>
        public override string SelectStatement()
        {
            return SelectStatement(WhereById());
        }

        /// <summary>
        /// Each value goes through clsAll.IsDBNULL with the same second argument 3 before
        /// concatenation. The value list must stay aligned with the column list position by
        /// position, because a swapped pair would put a value into the wrong column with no error
        /// raised here.
        /// </summary>
        public override string InsertStatement()
        {
            return "INSERT INTO DHANGTKTG_PP1(TK_ID, HANG_ID, GIA_HOADON, TT_GIANTIEP, TRA_TRUOC, PHI_HOAHONG, PHI_BAOBI, PHI_DONGGOI, TRGIUP, TRGIUP_NGUYENLIEU, TRGIUP_NHIENLIEU, TRGIUP_CONGCU, TRGIUP_THIETKE, BAN_QUYEN, THU_DUOC, PHI_VC, PHI_BH, PHI_BH_NDIA, PHI_PSINH, TIEN_LAI, THUE_LPHI, GIAM_GIA, TRIGIA_NGTE, TRIGIA_VND) VALUES(" + clsAll.IsDBNULL(TK_ID, 3) + ", " + clsAll.IsDBNULL(HANG_ID, 3) + ", " + clsAll.IsDBNULL(GIA_HOADON, 3) + ", " + clsAll.IsDBNULL(TT_GIANTIEP, 3) + ", " + clsAll.IsDBNULL(TRA_TRUOC, 3) + ", " + clsAll.IsDBNULL(PHI_HOAHONG, 3) + ", " + clsAll.IsDBNULL(PHI_BAOBI, 3) + ", " + clsAll.IsDBNULL(PHI_DONGGOI, 3) + ", " + clsAll.IsDBNULL(TRGIUP, 3) + ", " + clsAll.IsDBNULL(TRGIUP_NGUYENLIEU, 3) + ", " + clsAll.IsDBNULL(TRGIUP_NHIENLIEU, 3) + ", " + clsAll.IsDBNULL(TRGIUP_CONGCU, 3) + ", " + clsAll.IsDBNULL(TRGIUP_THIETKE, 3) + ", " + clsAll.IsDBNULL(BAN_QUYEN, 3) + ", " + clsAll.IsDBNULL(THU_DUOC, 3) + ", " + clsAll.IsDBNULL(PHI_VC, 3) + ", " + clsAll.IsDBNULL(PHI_BH, 3) + ", " + clsAll.IsDBNULL(PHI_BH_NDIA, 3) + ", " + clsAll.IsDBNULL(PHI_PSINH, 3) + ", " + clsAll.IsDBNULL(TIEN_LAI, 3) + ", " + clsAll.IsDBNULL(THUE_LPHI, 3) + ", " + clsAll.IsDBNULL(GIAM_GIA, 3) + ", " + clsAll.IsDBNULL(TRIGIA_NGTE, 3) + ", " + clsAll.IsDBNULL(TRIGIA_VND, 3) + ")";
        }

        /// <summary>
        /// Fields must already be a comma-separated list of column assignments. With a null or
        /// empty WhereClause no WHERE is appended, and the statement covers every row of the table.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE DHANGTKTG_PP1 SET " + Fields + (System.String.IsNullOrEmpty(WhereClause) ? System.String.Empty : " WHERE " + WhereClause);
        }

        /// <summary>
        /// Writes the twenty-two non-key columns from the current properties. TK_ID and HANG_ID are
        /// left out of the SET list, so this form cannot change a row's key; those two appear only
        /// in the WhereClause the caller passes.
        /// </summary>
        public override string UpdateStatement(string WhereClause)
        {
            return UpdateStatement("GIA_HOADON = " + clsAll.IsDBNULL(GIA_HOADON, 3) + ", TT_GIANTIEP = " + clsAll.IsDBNULL(TT_GIANTIEP, 3) + ", TRA_TRUOC = " + clsAll.IsDBNULL(TRA_TRUOC, 3) + ", PHI_HOAHONG = " + clsAll.IsDBNULL(PHI_HOAHONG, 3) + ", PHI_BAOBI = " + clsAll.IsDBNULL(PHI_BAOBI, 3) + ", PHI_DONGGOI = " + clsAll.IsDBNULL(PHI_DONGGOI, 3) + ", TRGIUP = " + clsAll.IsDBNULL(TRGIUP, 3) + ", TRGIUP_NGUYENLIEU = " + clsAll.IsDBNULL(TRGIUP_NGUYENLIEU, 3) + ", TRGIUP_NHIENLIEU = " + clsAll.IsDBNULL(TRGIUP_NHIENLIEU, 3) + ", TRGIUP_CONGCU = " + clsAll.IsDBNULL(TRGIUP_CONGCU, 3) + ", TRGIUP_THIETKE = " + clsAll.IsDBNULL(TRGIUP_THIETKE, 3) + ", BAN_QUYEN = " + clsAll.IsDBNULL(BAN_QUYEN, 3) + ", THU_DUOC = " + clsAll.IsDBNULL(THU_DUOC, 3) + ", PHI_VC = " + clsAll.IsDBNULL(PHI_VC, 3) + ", PHI_BH = " + clsAll.IsDBNULL(PHI_BH, 3) + ", PHI_BH_NDIA = " + clsAll.IsDBNULL(PHI_BH_NDIA, 3) + ", PHI_PSINH = " + clsAll.IsDBNULL(PHI_PSINH, 3) + ", TIEN_LAI = " + clsAll.IsDBNULL(TIEN_LAI, 3) + ", THUE_LPHI = " + clsAll.IsDBNULL(THUE_LPHI, 3) + ", GIAM_GIA = " + clsAll.IsDBNULL(GIAM_GIA, 3) + ", TRIGIA_NGTE = " + clsAll.IsDBNULL(TRIGIA_NGTE, 3) + ", TRIGIA_VND = " + clsAll.IsDBNULL(TRIGIA_VND, 3), WhereClause);
        }

        /// <summary>
        /// Updates the row whose key equals the current TK_ID and HANG_ID, so changing either key
        /// property before calling this points the update at a different row instead of renaming
        /// the key.
        /// </summary>
        public override string UpdateStatement()
        {
            return UpdateStatement(WhereById());
        }

        /// <summary>
        /// As in the other builders, a null or empty WhereClause leaves out WHERE, giving a
        /// statement over the whole table.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM DHANGTKTG_PP1" + (System.String.IsNullOrEmpty(WhereClause) ? System.String.Empty : " WHERE " + WhereClause);
        }

        /// <summary>
        /// Targets the row identified by the current key properties via WhereById, so both keys
        /// must be set first.
        /// </summary>
        public override string DeleteStatement()
        {
            return DeleteStatement(WhereById());
        }

        /// <summary>
        /// Shared by the parameterless select, update and delete builders. Both key values pass
        /// through clsAll.IsDBNULL like every other value, and the two conditions are joined with
        /// AND, so a row must match both. On a fresh instance, both sides are built from "0".
        /// </summary>
        public override string WhereById()
        {
            return "TK_ID = " + clsAll.IsDBNULL(TK_ID, 3) + " AND HANG_ID = " + clsAll.IsDBNULL(HANG_ID, 3);
        }
    }
}
