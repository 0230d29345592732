/*
 * Holds one row of the V1_DHANGTKTG_PP1 database view as a ViewBase entity and builds the SELECT
 * text that reads that view. Each of the 26 columns has a private backing field and a public
 * property. Every setter raises SendPropertyChanging before it stores a value and
 * SendPropertyChanged after, and only when the new value differs from the stored one. The three
 * SelectStatement overloads chain downward: the one-argument form adds an empty ORDER BY, the
 * two-argument form supplies the full column list, and the three-argument form assembles the final
 * string. IsView is fixed at true for this type.
 */
namespace VELBEVIK
{
    //--------------------------------------------------------------------------
    public class V1_DHANGTKTG_PP1 : ViewBase
    {
        //--------------------------------------------------------------------------
        private string m_TK_ID;
        /// <summary>
        /// Backing fields hold the raw column values. The four string fields start as null on a new
        /// instance and stay null until their setters assign something else.
        /// </summary>
        private string m_HANG_ID;
        private string m_STT;
        private string m_TEN_HANG;
        /// <summary>
        /// The 22 numeric columns are nullable doubles, so a database NULL can be kept as null
        /// instead of being turned into 0. In the setters, null and 0 compare as different, so
        /// switching between them raises both notifications.
        /// </summary>
        private double? m_GIA_HOADON;
        private double? m_TT_GIANTIEP;
        private double? m_TRA_TRUOC;
        private double? m_PHI_HOAHONG;
        private double? m_PHI_BAOBI;
        private double? m_PHI_DONGGOI;
        private double? m_TRGIUP;
        private double? m_TRGIUP_NGUYENLIEU;
        private double? m_TRGIUP_NHIENLIEU;
        private double? m_TRGIUP_CONGCU;
        private double? m_TRGIUP_THIETKE;
        private double? m_BAN_QUYEN;
        private double? m_THU_DUOC;
        private double? m_PHI_VC;
        private double? m_PHI_BH;
        private double? m_PHI_BH_NDIA;
        private double? m_PHI_PSINH;
        private double? m_TIEN_LAI;
        private double? m_THUE_LPHI;
        private double? m_GIAM_GIA;
        private double? m_TRIGIA_NGTE;
        private double? m_TRIGIA_VND;

        //--------------------------------------------------------------------------
        public V1_DHANGTKTG_PP1()
            : base()
        {
        }

        //--------------------------------------------------------------------------
        public override bool IsView
        {
            // The getter returns a constant and ignores instance state, so every V1_DHANGTKTG_PP1
            // object answers the same way.
            get
            {
                return true;
            }
        }

        //--------------------------------------------------------------------------
        public string TK_ID
        {
            get
            {
                return this.m_TK_ID;
            }
            // The != guard uses string value equality, so assigning an equal string, even a
            // different instance, raises no events. Null to empty string, or the other way, counts
            // as a change and does raise them.
            set
            {
                if (this.m_TK_ID != value)
                {
                    // Changing is sent while the field still holds the old value and Changed only
                    // after the write, so a listener sees the old state first and the new state
                    // second.
                    SendPropertyChanging("TK_ID");
                    this.m_TK_ID = value;
                    SendPropertyChanged("TK_ID");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string HANG_ID
        {
            get
            {
                return this.m_HANG_ID;
            }
            set
            {
                // Same guard as TK_ID: listeners are notified only on a real change. The literal
                // name passed to both calls is the only thing that ties the notification to this
                // property.
                if (this.m_HANG_ID != value)
                {
                    SendPropertyChanging("HANG_ID");
                    this.m_HANG_ID = value;
                    SendPropertyChanged("HANG_ID");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string STT
        {
            get
            {
                return this.m_STT;
            }
            set
            {
                // STT is kept as a string, so comparisons here are on text. For example, "01" and
                // "1" count as different values and trigger notifications.
                if (this.m_STT != value)
                {
                    SendPropertyChanging("STT");
                    this.m_STT = value;
                    SendPropertyChanged("STT");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string TEN_HANG
        {
            get
            {
                return this.m_TEN_HANG;
            }
            set
            {
                // Like the other string setters, assigning the same text twice in a row sends the
                // pair of notifications only the first time.
                if (this.m_TEN_HANG != value)
                {
                    SendPropertyChanging("TEN_HANG");
                    this.m_TEN_HANG = value;
                    SendPropertyChanged("TEN_HANG");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? GIA_HOADON
        {
            get
            {
                return this.m_GIA_HOADON;
            }
            // The != here is the lifted operator on double?: two nulls are equal and send nothing,
            // and null against any number is unequal. Example: 100.0 then 100.0 sends nothing,
            // while 100.0 then null sends both notifications.
            set
            {
                if (this.m_GIA_HOADON != value)
                {
                    // The name passed to both calls matches the property name exactly. If the
                    // property is renamed without changing these literals, notifications keep
                    // going out under the old name.
                    SendPropertyChanging("GIA_HOADON");
                    this.m_GIA_HOADON = value;
                    SendPropertyChanged("GIA_HOADON");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TT_GIANTIEP
        {
            get
            {
                return this.m_TT_GIANTIEP;
            }
            set
            {
                // Because NaN never equals itself under !=, assigning double.NaN when the field
                // already holds NaN still fires both notifications on every assignment.
                if (this.m_TT_GIANTIEP != value)
                {
                    SendPropertyChanging("TT_GIANTIEP");
                    this.m_TT_GIANTIEP = value;
                    SendPropertyChanged("TT_GIANTIEP");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TRA_TRUOC
        {
            get
            {
                return this.m_TRA_TRUOC;
            }
            set
            {
                // Exact floating-point comparison applies. A value that differs only in its last
                // bits, such as a recomputed 0.1 + 0.2 against 0.3, counts as a change.
                if (this.m_TRA_TRUOC != value)
                {
                    SendPropertyChanging("TRA_TRUOC");
                    this.m_TRA_TRUOC = value;
                    SendPropertyChanged("TRA_TRUOC");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? PHI_HOAHONG
        {
            get
            {
                return this.m_PHI_HOAHONG;
            }
            set
            {
                // No range check is made, so negative amounts, zero and null are all stored as
                // given.
                if (this.m_PHI_HOAHONG != value)
                {
                    SendPropertyChanging("PHI_HOAHONG");
                    this.m_PHI_HOAHONG = value;
                    SendPropertyChanged("PHI_HOAHONG");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? PHI_BAOBI
        {
            get
            {
                return this.m_PHI_BAOBI;
            }
            set
            {
                if (this.m_PHI_BAOBI != value)
                {
                    SendPropertyChanging("PHI_BAOBI");
                    this.m_PHI_BAOBI = value;
                    SendPropertyChanged("PHI_BAOBI");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? PHI_DONGGOI
        {
            get
            {
                return this.m_PHI_DONGGOI;
            }
            set
            {
                // The field is written only between the two notifications. Moving the assignment
                // outside the if block would store unchanged values without sending notifications,
                // and would also let the events disagree with the stored state.
                if (this.m_PHI_DONGGOI != value)
                {
                    SendPropertyChanging("PHI_DONGGOI");
                    this.m_PHI_DONGGOI = value;
                    SendPropertyChanged("PHI_DONGGOI");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TRGIUP
        {
            get
            {
                return this.m_TRGIUP;
            }
            set
            {
                // Same pattern as the other numeric setters: compare, send Changing, store, send
                // Changed.
                if (this.m_TRGIUP != value)
                {
                    SendPropertyChanging("TRGIUP");
                    this.m_TRGIUP = value;
                    SendPropertyChanged("TRGIUP");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TRGIUP_NGUYENLIEU
        {
            get
            {
                return this.m_TRGIUP_NGUYENLIEU;
            }
            set
            {
                if (this.m_TRGIUP_NGUYENLIEU != value)
                {
                    SendPropertyChanging("TRGIUP_NGUYENLIEU");
                    this.m_TRGIUP_NGUYENLIEU = value;
                    SendPropertyChanged("TRGIUP_NGUYENLIEU");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TRGIUP_NHIENLIEU
        {
            get
            {
                return this.m_TRGIUP_NHIENLIEU;
            }
            set
            {
                // When a Changing handler runs, the getter still returns the previous value,
                // because the assignment comes after that call.
                if (this.m_TRGIUP_NHIENLIEU != value)
                {
                    SendPropertyChanging("TRGIUP_NHIENLIEU");
                    this.m_TRGIUP_NHIENLIEU = value;
                    SendPropertyChanged("TRGIUP_NHIENLIEU");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TRGIUP_CONGCU
        {
            get
            {
                return this.m_TRGIUP_CONGCU;
            }
            set
            {
                if (this.m_TRGIUP_CONGCU != value)
                {
                    SendPropertyChanging("TRGIUP_CONGCU");
                    this.m_TRGIUP_CONGCU = value;
                    SendPropertyChanged("TRGIUP_CONGCU");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TRGIUP_THIETKE
        {
            get
            {
                return this.m_TRGIUP_THIETKE;
            }
            set
            {
                if (this.m_TRGIUP_THIETKE != value)
                {
                    SendPropertyChanging("TRGIUP_THIETKE");
                    this.m_TRGIUP_THIETKE = value;
                    SendPropertyChanged("TRGIUP_THIETKE");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? BAN_QUYEN
        {
            get
            {
                return this.m_BAN_QUYEN;
            }
            set
            {
                // The setter does not round or normalise the value. Whatever double the caller
                // passes is stored as it is.
                if (this.m_BAN_QUYEN != value)
                {
                    SendPropertyChanging("BAN_QUYEN");
                    this.m_BAN_QUYEN = value;
                    SendPropertyChanged("BAN_QUYEN");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? THU_DUOC
        {
            get
            {
                return this.m_THU_DUOC;
            }
            set
            {
                if (this.m_THU_DUOC != value)
                {
                    SendPropertyChanging("THU_DUOC");
                    this.m_THU_DUOC = value;
                    SendPropertyChanged("THU_DUOC");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? PHI_VC
        {
            get
            {
                return this.m_PHI_VC;
            }
            set
            {
                // Setting null over an existing amount counts as a change and is notified, which
                // lets a caller clear the value explicitly.
                if (this.m_PHI_VC != value)
                {
                    SendPropertyChanging("PHI_VC");
                    this.m_PHI_VC = value;
                    SendPropertyChanged("PHI_VC");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? PHI_BH
        {
            get
            {
                return this.m_PHI_BH;
            }
            set
            {
                if (this.m_PHI_BH != value)
                {
                    SendPropertyChanging("PHI_BH");
                    this.m_PHI_BH = value;
                    SendPropertyChanged("PHI_BH");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? PHI_BH_NDIA
        {
            get
            {
                return this.m_PHI_BH_NDIA;
            }
            set
            {
                if (this.m_PHI_BH_NDIA != value)
                {
                    SendPropertyChanging("PHI_BH_NDIA");
                    this.m_PHI_BH_NDIA = value;
                    SendPropertyChanged("PHI_BH_NDIA");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? PHI_PSINH
        {
            get
            {
                return this.m_PHI_PSINH;
            }
            set
            {
                // The setter keeps its guard-and-notify order even when the value arrives from a
                // query result, so filling this property raises the notifications once per
                // distinct value.
                if (this.m_PHI_PSINH != value)
                {
                    SendPropertyChanging("PHI_PSINH");
                    this.m_PHI_PSINH = value;
                    SendPropertyChanged("PHI_PSINH");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TIEN_LAI
        {
            get
            {
                return this.m_TIEN_LAI;
            }
            set
            {
                if (this.m_TIEN_LAI != value)
                {
                    SendPropertyChanging("TIEN_LAI");
                    this.m_TIEN_LAI = value;
                    SendPropertyChanged("TIEN_LAI");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? THUE_LPHI
        {
            get
            {
                return this.m_THUE_LPHI;
            }
            set
            {
                // No cross-field rule is enforced, so this value is not checked against the other
                // amounts on the row.
                if (this.m_THUE_LPHI != value)
                {
                    SendPropertyChanging("THUE_LPHI");
                    this.m_THUE_LPHI = value;
                    SendPropertyChanged("THUE_LPHI");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? GIAM_GIA
        {
            get
            {
                return this.m_GIAM_GIA;
            }
            set
            {
                if (this.m_GIAM_GIA != value)
                {
                    SendPropertyChanging("GIAM_GIA");
                    this.m_GIAM_GIA = value;
                    SendPropertyChanged("GIAM_GIA");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TRIGIA_NGTE
        {
            get
            {
                return this.m_TRIGIA_NGTE;
            }
            set
            {
                // Both value properties are stored on their own, and this class derives neither
                // from the other.
                if (this.m_TRIGIA_NGTE != value)
                {
                    SendPropertyChanging("TRIGIA_NGTE");
                    this.m_TRIGIA_NGTE = value;
                    SendPropertyChanged("TRIGIA_NGTE");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TRIGIA_VND
        {
            get
            {
                return this.m_TRIGIA_VND;
            }
            set
            {
                // This is the last of the 26 properties, and its column comes last in the default
                // field list as well.
                if (this.m_TRIGIA_VND != value)
                {
                    SendPropertyChanging("TRIGIA_VND");
                    this.m_TRIGIA_VND = value;
                    SendPropertyChanged("TRIGIA_VND");
                }
            }
        }
        //--------------------------------------------------------------------------
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // Builds the query by plain concatenation, so Fields and both clauses are inserted
            // verbatim and must already be valid SQL for this view. WHERE and ORDER BY are added
            // only when their argument is non-null and non-empty, so a whitespace-only argument
            // still emits the keyword. Example: Fields "TK_ID", WhereClause "STT = '1'" and
            // OrderClause "" give "SELECT TK_ID FROM V1_DHANGTKTG_PP1  WHERE STT = '1'". The
            // doubled space is harmless to SQL.
            return "SELECT " + Fields + " FROM V1_DHANGTKTG_PP1 " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }
        //--------------------------------------------------------------------------
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Lists every column in the same order as the properties above. If a property is
            // added, its column has to be added here too, or the default query will not return it.
            return SelectStatement("TK_ID, HANG_ID, STT, TEN_HANG, GIA_HOADON, TT_GIANTIEP, TRA_TRUOC, PHI_HOAHONG, PHI_BAOBI, PHI_DONGGOI, TRGIUP, TRGIUP_NGUYENLIEU, TRGIUP_NHIENLIEU, TRGIUP_CONGCU, TRGIUP_THIETKE, BAN_QUYEN, THU_DUOC, PHI_VC, PHI_BH, PHI_BH_NDIA, PHI_PSINH, TIEN_LAI, THUE_LPHI, GIAM_GIA, TRIGIA_NGTE, TRIGIA_VND", WhereClause, OrderClause);
        }
        //--------------------------------------------------------------------------
        public override string SelectStatement(string WhereClause)
        {
            // Passes an empty ORDER BY, so rows come back in whatever order the database chooses.
            // Example: SelectStatement("TK_ID = 'A'") expands to the 26-column list followed by
            // WHERE TK_ID = 'A' and no ORDER BY, while SelectStatement(null) yields a bare SELECT
            // over the whole view.
            return SelectStatement(WhereClause, string.Empty);
        }
        //--------------------------------------------------------------------------
    }
}
