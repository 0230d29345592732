/*
 * Describes one row of the SDONVI table and builds the Access-style SQL text that reads, inserts,
 * updates and deletes it, on top of TableBase. Each property setter raises change notifications
 * only when the new value differs. The statement builders splice current property values into SQL
 * through clsAll helpers, and the parameterless overloads all target the row chosen by WhereById.
 * Dates are read back as dd/MM/yyyy text and written through DateVN2SQL, so the date properties
 * carry that text form in both directions.
 */
namespace VELBEVIK
{
	/// <summary>
	/// IsView returns false, marking this as a writable table rather than a read-only view.
	/// </summary>
	public class SDONVI : TableBase
	{
	    public SDONVI() {
	    }

	    public override bool IsView {
	        get { return false; }
	    }

	    /// <summary>
	    /// Key column, used alone by WhereById to pick the row for the parameterless select, update
	    /// and delete.
	    /// </summary>
	    private string m_MA_DV;

	    public string MA_DV {
	        get { return m_MA_DV; }
	        set {
	            // String comparison by value: assigning an equal string raises neither
	            // SendPropertyChanging nor SendPropertyChanged, so listeners see only real
	            // changes.
	            if (this.m_MA_DV != value) {
	                this.SendPropertyChanging("MA_DV");
	                m_MA_DV = value;
	                this.SendPropertyChanged("MA_DV");
	            }
	        }
	    }
	    private string m_TEN_DV;

	    public string TEN_DV {
	        get { return m_TEN_DV; }
	        set {
	            if (this.m_TEN_DV != value) {
	                this.SendPropertyChanging("TEN_DV");
	                m_TEN_DV = value;
	                this.SendPropertyChanged("TEN_DV");
	            }
	        }
	    }
	    private string m_DIA_CHI;

	    public string DIA_CHI {
	        get { return m_DIA_CHI; }
	        set {
	            if (this.m_DIA_CHI != value) {
	                this.SendPropertyChanging("DIA_CHI");
	                m_DIA_CHI = value;
	                this.SendPropertyChanged("DIA_CHI");
	            }
	        }
	    }
	    private string m_SO_DT;

	    public string SO_DT {
	        get { return m_SO_DT; }
	        set {
	            if (this.m_SO_DT != value) {
	                this.SendPropertyChanging("SO_DT");
	                m_SO_DT = value;
	                this.SendPropertyChanged("SO_DT");
	            }
	        }
	    }
	    /// <summary>
	    /// Starts at "0" rather than null, so a new row inserts "0" for this flag unless it is set;
	    /// the SX and GC flags and both LUONG fields follow the same default.
	    /// </summary>
	    private string m_KD_ACTIVE = "0";

	    public string KD_ACTIVE {
	        get { return m_KD_ACTIVE; }
	        set {
	            if (this.m_KD_ACTIVE != value) {
	                this.SendPropertyChanging("KD_ACTIVE");
	                m_KD_ACTIVE = value;
	                this.SendPropertyChanged("KD_ACTIVE");
	            }
	        }
	    }
	    /// <summary>
	    /// Holds dd/MM/yyyy text, matching the Format$ projection in SelectStatement and the input
	    /// DateVN2SQL receives on insert and update.
	    /// </summary>
	    private string m_KD_ACTIVE_DATE;

	    public string KD_ACTIVE_DATE {
	        get { return m_KD_ACTIVE_DATE; }
	        set {
	            if (this.m_KD_ACTIVE_DATE != value) {
	                this.SendPropertyChanging("KD_ACTIVE_DATE");
	                m_KD_ACTIVE_DATE = value;
	                this.SendPropertyChanged("KD_ACTIVE_DATE");
	            }
	        }
	    }
	    private string m_KD_ACTIVE_DATE_CHECKSUM;

	    public string KD_ACTIVE_DATE_CHECKSUM {
	        get { return m_KD_ACTIVE_DATE_CHECKSUM; }
	        set {
	            if (this.m_KD_ACTIVE_DATE_CHECKSUM != value) {
	                this.SendPropertyChanging("KD_ACTIVE_DATE_CHECKSUM");
	                m_KD_ACTIVE_DATE_CHECKSUM = value;
	                this.SendPropertyChanged("KD_ACTIVE_DATE_CHECKSUM");
	            }
	        }
	    }
	    private string m_SX_ACTIVE = "0";

	    public string SX_ACTIVE {
	        get { return m_SX_ACTIVE; }
	        set {
	            if (this.m_SX_ACTIVE != value) {
	                this.SendPropertyChanging("SX_ACTIVE");
	                m_SX_ACTIVE = value;
	                this.SendPropertyChanged("SX_ACTIVE");
	            }
	        }
	    }
	    private string m_SX_ACTIVE_DATE;

	    public string SX_ACTIVE_DATE {
	        get { return m_SX_ACTIVE_DATE; }
	        set {
	            if (this.m_SX_ACTIVE_DATE != value) {
	                this.SendPropertyChanging("SX_ACTIVE_DATE");
	                m_SX_ACTIVE_DATE = value;
	                this.SendPropertyChanged("SX_ACTIVE_DATE");
	            }
	        }
	    }
	    private string m_SX_ACTIVE_CHECKSUM;

	    public string SX_ACTIVE_CHECKSUM {
	        get { return m_SX_ACTIVE_CHECKSUM; }
	        set {
	            if (this.m_SX_ACTIVE_CHECKSUM != value) {
	                this.SendPropertyChanging("SX_ACTIVE_CHECKSUM");
	                m_SX_ACTIVE_CHECKSUM = value;
	                this.SendPropertyChanged("SX_ACTIVE_CHECKSUM");
	            }
	        }
	    }
	    private string m_GC_ACTIVE = "0";

	    public string GC_ACTIVE {
	        get { return m_GC_ACTIVE; }
	        set {
	            if (this.m_GC_ACTIVE != value) {
	                this.SendPropertyChanging("GC_ACTIVE");
	                m_GC_ACTIVE = value;
	                this.SendPropertyChanged("GC_ACTIVE");
	            }
	        }
	    }
	    private string m_GC_ACTIVE_DATE;

	    public string GC_ACTIVE_DATE {
	        get { return m_GC_ACTIVE_DATE; }
	        set {
	            if (this.m_GC_ACTIVE_DATE != value) {
	                this.SendPropertyChanging("GC_ACTIVE_DATE");
	                m_GC_ACTIVE_DATE = value;
	                this.SendPropertyChanged("GC_ACTIVE_DATE");
	            }
	        }
	    }
	    private string m_GC_ACTIVE_CHECKSUM;

	    public string GC_ACTIVE_CHECKSUM {
	        get { return m_GC_ACTIVE_CHECKSUM; }
	        set {
	            if (this.m_GC_ACTIVE_CHECKSUM != value) {
	                this.SendPropertyChanging("GC_ACTIVE_CHECKSUM");
	                m_GC_ACTIVE_CHECKSUM = value;
	                this.SendPropertyChanged("GC_ACTIVE_CHECKSUM");
	            }
	        }
	    }
	    /// <summary>
	    /// Written with IsDBNULL mode 3, unlike the text columns, which use mode 1.
	    /// </summary>
	    private string m_LUONG_TK = "0";

	    public string LUONG_TK {
	        get { return m_LUONG_TK; }
	        set {
	            if (this.m_LUONG_TK != value) {
	                this.SendPropertyChanging("LUONG_TK");
	                m_LUONG_TK = value;
	                this.SendPropertyChanged("LUONG_TK");
	            }
	        }
	    }
	    private string m_LUONG_TKMOI = "0";

	    public string LUONG_TKMOI {
	        get { return m_LUONG_TKMOI; }
	        set {
	            if (this.m_LUONG_TKMOI != value) {
	                this.SendPropertyChanging("LUONG_TKMOI");
	                m_LUONG_TKMOI = value;
	                this.SendPropertyChanged("LUONG_TKMOI");
	            }
	        }
	    }

	    /// <summary>
	    /// Each clause is added only when non-empty; for example, Fields "MA_DV", an empty
	    /// WhereClause and OrderClause "TEN_DV" give "SELECT MA_DV FROM SDONVI  ORDER BY TEN_DV",
	    /// with no WHERE.
	    /// </summary>
	    public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
	        return "SELECT " + Fields + " FROM SDONVI " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
	    }

	    /// <summary>
	    /// Lists every mapped column, and each date column is formatted and aliased back to its own
	    /// name, so a reader can map result columns onto the properties by name.
	    /// </summary>
	    public override string SelectStatement(string WhereClause, string OrderClause) {
	        return SelectStatement("MA_DV, TEN_DV, DIA_CHI, SO_DT, KD_ACTIVE, Format$(KD_ACTIVE_DATE,'dd/MM/yyyy') AS KD_ACTIVE_DATE, KD_ACTIVE_DATE_CHECKSUM, SX_ACTIVE, Format$(SX_ACTIVE_DATE,'dd/MM/yyyy') AS SX_ACTIVE_DATE, SX_ACTIVE_CHECKSUM, GC_ACTIVE, Format$(GC_ACTIVE_DATE,'dd/MM/yyyy') AS GC_ACTIVE_DATE, GC_ACTIVE_CHECKSUM, LUONG_TK, LUONG_TKMOI", WhereClause, OrderClause);
	    }

	    public override string SelectStatement(string WhereClause) {
	        return SelectStatement(WhereClause, string.Empty);
	    }

	    /// <summary>
	    /// Chain: WhereById, then the one-argument overload with an empty order, then the full
	    /// column list.
	    /// </summary>
	    public override string SelectStatement() {
	        return SelectStatement(WhereById());
	    }

	    /// <summary>
	    /// Columns and values are in the same order, so adding a column means editing both lists
	    /// together; the three date columns go through DateVN2SQL and the rest go through IsDBNULL.
	    /// </summary>
	    public override string InsertStatement() {
	        return (
	            "INSERT INTO SDONVI(MA_DV, TEN_DV, DIA_CHI, SO_DT, KD_ACTIVE, KD_ACTIVE_DATE, KD_ACTIVE_DATE_CHECKSUM, SX_ACTIVE, SX_ACTIVE_DATE, SX_ACTIVE_CHECKSUM, GC_ACTIVE, GC_ACTIVE_DATE, GC_ACTIVE_CHECKSUM, LUONG_TK, LUONG_TKMOI)" +
	            " " +
	            "VALUES(" + VELBEVIK.clsAll.IsDBNULL(MA_DV, 1) + ", " + VELBEVIK.clsAll.IsDBNULL(TEN_DV, 1) + ", " + VELBEVIK.clsAll.IsDBNULL(DIA_CHI, 1) + ", " + VELBEVIK.clsAll.IsDBNULL(SO_DT, 1) + ", " + VELBEVIK.clsAll.IsDBNULL(KD_ACTIVE, 1) + ", " + VELBEVIK.clsAll.DateVN2SQL(KD_ACTIVE_DATE) + ", " + VELBEVIK.clsAll.IsDBNULL(KD_ACTIVE_DATE_CHECKSUM, 1) + ", " + VELBEVIK.clsAll.IsDBNULL(SX_ACTIVE, 1) + ", " + VELBEVIK.clsAll.DateVN2SQL(SX_ACTIVE_DATE) + ", " + VELBEVIK.clsAll.IsDBNULL(SX_ACTIVE_CHECKSUM, 1) + ", " + VELBEVIK.clsAll.IsDBNULL(GC_ACTIVE, 1) + ", " + VELBEVIK.clsAll.DateVN2SQL(GC_ACTIVE_DATE) + ", " + VELBEVIK.clsAll.IsDBNULL(GC_ACTIVE_CHECKSUM, 1) + ", " + VELBEVIK.clsAll.IsDBNULL(LUONG_TK, 3) + ", " + VELBEVIK.clsAll.IsDBNULL(LUONG_TKMOI, 3) + ")");
	    }

	    /// <summary>
	    /// A null or empty WhereClause leaves out WHERE, so the statement applies to every row in
	    /// SDONVI.
	    /// </summary>
	    public override string UpdateStatement(string Fields, string WhereClause) {
	        return "UPDATE SDONVI SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
	    }

	    /// <summary>
	    /// SET covers every column except MA_DV, so the key is never rewritten here; MA_DV must
	    /// still hold the key of the row the WhereClause is meant to match.
	    /// </summary>
	    public override string UpdateStatement(string WhereClause) {
	        return UpdateStatement("TEN_DV = " + VELBEVIK.clsAll.IsDBNULL(TEN_DV, 1) + ", DIA_CHI = " + VELBEVIK.clsAll.IsDBNULL(DIA_CHI, 1) + ", SO_DT = " + VELBEVIK.clsAll.IsDBNULL(SO_DT, 1) + ", KD_ACTIVE = " + VELBEVIK.clsAll.IsDBNULL(KD_ACTIVE, 1) + ", KD_ACTIVE_DATE = " + VELBEVIK.clsAll.DateVN2SQL(KD_ACTIVE_DATE) + ", KD_ACTIVE_DATE_CHECKSUM = " + VELBEVIK.clsAll.IsDBNULL(KD_ACTIVE_DATE_CHECKSUM, 1) + ", SX_ACTIVE = " + VELBEVIK.clsAll.IsDBNULL(SX_ACTIVE, 1) + ", SX_ACTIVE_DATE = " + VELBEVIK.clsAll.DateVN2SQL(SX_ACTIVE_DATE) + ", SX_ACTIVE_CHECKSUM = " + VELBEVIK.clsAll.IsDBNULL(SX_ACTIVE_CHECKSUM, 1) + ", GC_ACTIVE = " + VELBEVIK.clsAll.IsDBNULL(GC_ACTIVE, 1) + ", GC_ACTIVE_DATE = " + VELBEVIK.clsAll.DateVN2SQL(GC_ACTIVE_DATE) + ", GC_ACTIVE_CHECKSUM = " + VELBEVIK.clsAll.IsDBNULL(GC_ACTIVE_CHECKSUM, 1) + ", LUONG_TK = " + VELBEVIK.clsAll.IsDBNULL(LUONG_TK, 3) + ", LUONG_TKMOI = " + VELBEVIK.clsAll.IsDBNULL(LUONG_TKMOI, 3), WhereClause);
	    }

	    /// <summary>
	    /// Because WhereById reads the current MA_DV, changing MA_DV before this call points the
	    /// update at the row with the new key.
	    /// </summary>
	    public override string UpdateStatement() {
	        return UpdateStatement(WhereById());
	    }

	    /// <summary>
	    /// Uses the DELETE * form; as with UpdateStatement, an empty WhereClause drops the WHERE
	    /// and covers the whole table.
	    /// </summary>
	    public override string DeleteStatement(string WhereClause) {
	        return "DELETE * FROM SDONVI" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
	    }

	    public override string DeleteStatement() {
	        return DeleteStatement(WhereById());
	    }

	    /// <summary>
	    /// Built from the same IsDBNULL mode 1 used to write MA_DV in InsertStatement, so the
	    /// condition compares against the value in the stored form.
	    /// </summary>
	    public override string WhereById() {
	        return "MA_DV = " + VELBEVIK.clsAll.IsDBNULL(MA_DV, 1);
	    }
	}
}
