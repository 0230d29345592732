/*
 * Holds one row of the ZLINK_SXXK_DHANGMDDK view as 27 properties and builds SELECT text against
 * that view. Each setter compares the new value with its backing field, and only when they differ
 * calls SendPropertyChanging, stores the value, then calls SendPropertyChanged; assigning an equal
 * value does nothing. The three SelectStatement overloads chain: the one-argument form passes an
 * empty order to the two-argument form, which supplies the fixed column list to the three-argument
 * form that assembles the text.
 */
using System;
namespace VELBEVIK
{	
	/// <summary>
	/// This is ViewModel Database for FESS Application
	/// </summary>
	
	[Serializable()]
	public class ZLINK_SXXK_DHANGMDDK : ViewBase
	{	
		/// <summary>
		/// Leaves every backing field null, so each getter returns null until its property is
		/// assigned.
		/// </summary>
		public ZLINK_SXXK_DHANGMDDK() {}
		
		/// <summary>
		/// Returns true for every instance and has no setter, so no object of this type can report
		/// otherwise.
		/// </summary>
		public override bool IsView
    {
        get
        {
            return true;
        }
    }
	#region Private members.
	
	private string m_MA_DV;
	private string m_SOTK;
	private string m_MA_LH;
	private string m_MA_HQ;
	private string m_NAMDK;
	/// <summary>
	/// Both date fields are strings because the default SELECT formats NGAY_DK and NGAY_TT as
	/// dd/MM/yyyy text before they reach these properties.
	/// </summary>
	private string m_NGAY_DK;
	private string m_LOAI_HANG;
	private string m_MA_NT;
	/// <summary>
	/// Nullable, so a missing amount (null) stays distinct from an amount of 0.
	/// </summary>
	private Nullable<decimal> m_TYGIA_VND;
	private Nullable<decimal> m_PHI_VC;
	private Nullable<decimal> m_PHI_BH;
	private string m_MA_GH;
	private string m_MA_PTTT;
	private string m_SO_HD;
	private string m_NGAY_TT;
	private string m_MA_HANG;
	private Nullable<decimal> m_LUONG;
	/// <summary>
	/// The four unit-price and value fields are double, while the rate, fee, quantity and TS_
	/// fields are decimal.
	/// </summary>
	private Nullable<double> m_DGIA_KB;
	private Nullable<double> m_DGIA_TT;
	private Nullable<double> m_TRIGIA_KB;
	private Nullable<double> m_TRIGIA_TT;
	private Nullable<decimal> m_TS_XNK;
	private Nullable<decimal> m_TS_TTDB;
	private Nullable<decimal> m_TS_VAT;
	private string m_HESO_CIF;
	private string m_NUOC_XK;
	private string m_NUOC_NK;
	
	#endregion
	#region Public members.

	public string MA_DV
	{
		set
		{
			// String != compares contents, not references, but null and "" count as different, so
			// setting "" on a null field raises both notifications.
			if (this.m_MA_DV != value)
			{
				// The changing call comes before the store, so a handler reading MA_DV during it
				// still sees the old value; the changed call comes after, when the new value is in
				// place.
				this.SendPropertyChanging("MA_DV");
				this.m_MA_DV = value;
				this.SendPropertyChanged("MA_DV");
			}
		}
		
		get { return this.m_MA_DV; }		
	}
	
	public string SOTK
	{
		set
		{
			if (this.m_SOTK != value)
			{
				this.SendPropertyChanging("SOTK");
				this.m_SOTK = value;
				this.SendPropertyChanged("SOTK");
			}
		}
		
		get { return this.m_SOTK; }		
	}
	
	public string MA_LH
	{
		set
		{
			if (this.m_MA_LH != value)
			{
				this.SendPropertyChanging("MA_LH");
				this.m_MA_LH = value;
				this.SendPropertyChanged("MA_LH");
			}
		}
		
		get { return this.m_MA_LH; }		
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
		
		get { return this.m_MA_HQ; }		
	}
	
	public string NAMDK
	{
		set
		{
			if (this.m_NAMDK != value)
			{
				this.SendPropertyChanging("NAMDK");
				this.m_NAMDK = value;
				this.SendPropertyChanged("NAMDK");
			}
		}
		
		get { return this.m_NAMDK; }		
	}
	
	public string NGAY_DK
	{
		set
		{
			if (this.m_NGAY_DK != value)
			{
				this.SendPropertyChanging("NGAY_DK");
				this.m_NGAY_DK = value;
				this.SendPropertyChanged("NGAY_DK");
			}
		}
		
		get { return this.m_NGAY_DK; }		
	}
	
	public string LOAI_HANG
	{
		set
		{
			if (this.m_LOAI_HANG != value)
			{
				this.SendPropertyChanging("LOAI_HANG");
				this.m_LOAI_HANG = value;
				this.SendPropertyChanged("LOAI_HANG");
			}
		}
		
		get { return this.m_LOAI_HANG; }		
	}
	
	public string MA_NT
	{
		set
		{
			if (this.m_MA_NT != value)
			{
				this.SendPropertyChanging("MA_NT");
				this.m_MA_NT = value;
				this.SendPropertyChanged("MA_NT");
			}
		}
		
		get { return this.m_MA_NT; }		
	}
	
	public Nullable<decimal> TYGIA_VND
	{
		set
		{
			// The lifted != on Nullable<decimal> treats null and 0 as different, so going from
			// null to 0 notifies, while assigning null over null does not.
			if (this.m_TYGIA_VND != value)
			{
				this.SendPropertyChanging("TYGIA_VND");
				this.m_TYGIA_VND = value;
				this.SendPropertyChanged("TYGIA_VND");
			}
		}
		
		get { return this.m_TYGIA_VND; }		
	}
	
	public Nullable<decimal> PHI_VC
	{
		set
		{
			if (this.m_PHI_VC != value)
			{
				this.SendPropertyChanging("PHI_VC");
				this.m_PHI_VC = value;
				this.SendPropertyChanged("PHI_VC");
			}
		}
		
		get { return this.m_PHI_VC; }		
	}
	
	public Nullable<decimal> PHI_BH
	{
		set
		{
			if (this.m_PHI_BH != value)
			{
				this.SendPropertyChanging("PHI_BH");
				this.m_PHI_BH = value;
				this.SendPropertyChanged("PHI_BH");
			}
		}
		
		get { return this.m_PHI_BH; }		
	}
	
	public string MA_GH
	{
		set
		{
			if (this.m_MA_GH != value)
			{
				this.SendPropertyChanging("MA_GH");
				this.m_MA_GH = value;
				this.SendPropertyChanged("MA_GH");
			}
		}
		
		get { return this.m_MA_GH; }		
	}
	
	public string MA_PTTT
	{
		set
		{
			if (this.m_MA_PTTT != value)
			{
				this.SendPropertyChanging("MA_PTTT");
				this.m_MA_PTTT = value;
				this.SendPropertyChanged("MA_PTTT");
			}
		}
		
		get { return this.m_MA_PTTT; }		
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
		
		get { return this.m_SO_HD; }		
	}
	
	public string NGAY_TT
	{
		set
		{
			if (this.m_NGAY_TT != value)
			{
				this.SendPropertyChanging("NGAY_TT");
				this.m_NGAY_TT = value;
				this.SendPropertyChanged("NGAY_TT");
			}
		}
		
		get { return this.m_NGAY_TT; }		
	}
	
	public string MA_HANG
	{
		set
		{
			if (this.m_MA_HANG != value)
			{
				this.SendPropertyChanging("MA_HANG");
				this.m_MA_HANG = value;
				this.SendPropertyChanged("MA_HANG");
			}
		}
		
		get { return this.m_MA_HANG; }		
	}
	
	public Nullable<decimal> LUONG
	{
		set
		{
			if (this.m_LUONG != value)
			{
				this.SendPropertyChanging("LUONG");
				this.m_LUONG = value;
				this.SendPropertyChanged("LUONG");
			}
		}
		
		get { return this.m_LUONG; }		
	}
	
	public Nullable<double> DGIA_KB
	{
		set
		{
			// For Nullable<double>, NaN != NaN is true, so assigning NaN over a stored NaN raises
			// both notifications each time.
			if (this.m_DGIA_KB != value)
			{
				this.SendPropertyChanging("DGIA_KB");
				this.m_DGIA_KB = value;
				this.SendPropertyChanged("DGIA_KB");
			}
		}
		
		get { return this.m_DGIA_KB; }		
	}
	
	public Nullable<double> DGIA_TT
	{
		set
		{
			if (this.m_DGIA_TT != value)
			{
				this.SendPropertyChanging("DGIA_TT");
				this.m_DGIA_TT = value;
				this.SendPropertyChanged("DGIA_TT");
			}
		}
		
		get { return this.m_DGIA_TT; }		
	}
	
	public Nullable<double> TRIGIA_KB
	{
		set
		{
			if (this.m_TRIGIA_KB != value)
			{
				this.SendPropertyChanging("TRIGIA_KB");
				this.m_TRIGIA_KB = value;
				this.SendPropertyChanged("TRIGIA_KB");
			}
		}
		
		get { return this.m_TRIGIA_KB; }		
	}
	
	public Nullable<double> TRIGIA_TT
	{
		set
		{
			if (this.m_TRIGIA_TT != value)
			{
				this.SendPropertyChanging("TRIGIA_TT");
				this.m_TRIGIA_TT = value;
				this.SendPropertyChanged("TRIGIA_TT");
			}
		}
		
		get { return this.m_TRIGIA_TT; }		
	}
	
	public Nullable<decimal> TS_XNK
	{
		set
		{
			if (this.m_TS_XNK != value)
			{
				this.SendPropertyChanging("TS_XNK");
				this.m_TS_XNK = value;
				this.SendPropertyChanged("TS_XNK");
			}
		}
		
		get { return this.m_TS_XNK; }		
	}
	
	public Nullable<decimal> TS_TTDB
	{
		set
		{
			if (this.m_TS_TTDB != value)
			{
				this.SendPropertyChanging("TS_TTDB");
				this.m_TS_TTDB = value;
				this.SendPropertyChanged("TS_TTDB");
			}
		}
		
		get { return this.m_TS_TTDB; }		
	}
	
	public Nullable<decimal> TS_VAT
	{
		set
		{
			if (this.m_TS_VAT != value)
			{
				this.SendPropertyChanging("TS_VAT");
				this.m_TS_VAT = value;
				this.SendPropertyChanged("TS_VAT");
			}
		}
		
		get { return this.m_TS_VAT; }		
	}
	
	public string HESO_CIF
	{
		set
		{
			if (this.m_HESO_CIF != value)
			{
				this.SendPropertyChanging("HESO_CIF");
				this.m_HESO_CIF = value;
				this.SendPropertyChanged("HESO_CIF");
			}
		}
		
		get { return this.m_HESO_CIF; }		
	}
	
	public string NUOC_XK
	{
		set
		{
			if (this.m_NUOC_XK != value)
			{
				this.SendPropertyChanging("NUOC_XK");
				this.m_NUOC_XK = value;
				this.SendPropertyChanged("NUOC_XK");
			}
		}
		
		get { return this.m_NUOC_XK; }		
	}
	
	public string NUOC_NK
	{
		set
		{
			if (this.m_NUOC_NK != value)
			{
				this.SendPropertyChanging("NUOC_NK");
				this.m_NUOC_NK = value;
				this.SendPropertyChanged("NUOC_NK");
			}
		}
		
		get { return this.m_NUOC_NK; }		
	}
	#endregion

	#region Methods

    	/// <summary>
    	/// Joins the parts verbatim, so Fields, WhereClause and OrderClause must already be valid
    	/// SQL; a null or empty clause drops its keyword. Example: Fields "MA_DV", WhereClause
    	/// "SOTK='1'", OrderClause "" yields "SELECT MA_DV FROM ZLINK_SXXK_DHANGMDDK  WHERE
    	/// SOTK='1'", with two spaces before WHERE.
    	/// </summary>
    	public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
    {
        return "SELECT " + Fields + " FROM ZLINK_SXXK_DHANGMDDK " + (string.IsNullOrEmpty(WhereClause) ? "" : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? "" : " ORDER BY " + OrderClause);
	}
	/// <summary>
	/// Lists every column in property order; the two date columns are wrapped in Format$ with
	/// 'dd/MM/yyyy' and aliased back to their own names, so result columns keep the property names
	/// and arrive as text for the string properties.
	/// </summary>
	public override string SelectStatement(string WhereClause, string OrderClause)
    {
		return SelectStatement("MA_DV, SOTK, MA_LH, MA_HQ, NAMDK, Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK, LOAI_HANG, MA_NT, TYGIA_VND, PHI_VC, PHI_BH, MA_GH, MA_PTTT, SO_HD, Format$(NGAY_TT,'dd/MM/yyyy') AS NGAY_TT, MA_HANG, LUONG, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, HESO_CIF, NUOC_XK, NUOC_NK", WhereClause, OrderClause);
    }
    /// <summary>
    /// Passing string.Empty means the result never has an ORDER BY.
    /// </summary>
    public override string SelectStatement(string WhereClause)
    {
        return SelectStatement(WhereClause, string.Empty);
	}
	#endregion	
}
}
