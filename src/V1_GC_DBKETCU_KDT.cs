/*
 * Represents one row of the V1_GC_DBKETCU_KDT view as an object with fifteen data properties that
 * raise change notifications, and composes SELECT text against that view. Each setter stores a
 * value only when it differs from the current one, and wraps the store between
 * SendPropertyChanging and SendPropertyChanged. Reads go through three chained SelectStatement
 * overloads: the one-argument form passes an empty order, the two-argument form adds the fixed
 * column list, and the three-argument form builds the string.
 */
namespace VELBEVIK
{
using System;



public class V1_GC_DBKETCU_KDT : ViewBase
{

private string m_HD_ID;
private Nullable<decimal> m_TK_ID;
private string m_MA_SP;
private string m_TEN_SP;
private string m_DVT_SP;
private string m_MA_NPL;
private string m_TEN_NPL;
private string m_DVT_NPL;
private Nullable<double> m_LUONG_SP;
private Nullable<double> m_DM_SD;
private Nullable<double> m_TL_HH;
private Nullable<double> m_LUONG_NPL;
private Nullable<double> m_DGIA_CU;
private Nullable<double> m_TRIGIA_CU;
private string m_NGUON_CC;

public V1_GC_DBKETCU_KDT()
{
}



#region Properties

/// <summary>
/// Returns true, marking the object as a view mapping for which only SELECT text is built.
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
get
{
return m_HD_ID;
}
set
{
// Value comparison of strings, null-safe; reassigning the same text raises no events.
if (m_HD_ID != value)
{
SendPropertyChanging("HD_ID");
m_HD_ID = value;
SendPropertyChanged("HD_ID");
}
}
}



public Nullable<decimal> TK_ID
{
get
{
return m_TK_ID;
}
set
{
Nullable<decimal> NewTK_ID = value;
// GetValueOrDefault treats null as 0, so the XOR is what detects a change between null and 0. Two
// nulls or two equal values raise nothing.
if (m_TK_ID.GetValueOrDefault() != NewTK_ID.GetValueOrDefault() || m_TK_ID is null ^ NewTK_ID is null)
{
SendPropertyChanging("TK_ID");
m_TK_ID = value;
SendPropertyChanged("TK_ID");
}
}
}



public string MA_SP
{
get
{
return m_MA_SP;
}
set
{
if (m_MA_SP != value)
{
SendPropertyChanging("MA_SP");
m_MA_SP = value;
SendPropertyChanged("MA_SP");
}
}
}



public string TEN_SP
{
get
{
return m_TEN_SP;
}
set
{
if (m_TEN_SP != value)
{
SendPropertyChanging("TEN_SP");
m_TEN_SP = value;
SendPropertyChanged("TEN_SP");
}
}
}



public string DVT_SP
{
get
{
return m_DVT_SP;
}
set
{
if (m_DVT_SP != value)
{
SendPropertyChanging("DVT_SP");
m_DVT_SP = value;
SendPropertyChanged("DVT_SP");
}
}
}



public string MA_NPL
{
get
{
return m_MA_NPL;
}
set
{
if (m_MA_NPL != value)
{
SendPropertyChanging("MA_NPL");
m_MA_NPL = value;
SendPropertyChanged("MA_NPL");
}
}
}



public string TEN_NPL
{
get
{
return m_TEN_NPL;
}
set
{
if (m_TEN_NPL != value)
{
SendPropertyChanging("TEN_NPL");
m_TEN_NPL = value;
SendPropertyChanged("TEN_NPL");
}
}
}



public string DVT_NPL
{
get
{
return m_DVT_NPL;
}
set
{
if (m_DVT_NPL != value)
{
SendPropertyChanging("DVT_NPL");
m_DVT_NPL = value;
SendPropertyChanged("DVT_NPL");
}
}
}



public Nullable<double> LUONG_SP
{
get
{
return m_LUONG_SP;
}
set
{
Nullable<double> NewLUONG_SP = value;
// This is the same null-versus-zero check, for double. Because NaN never equals itself, assigning
// NaN over NaN passes the test and raises both events again, while 1.0 over 1.0 raises none.
if (m_LUONG_SP.GetValueOrDefault() != NewLUONG_SP.GetValueOrDefault() || m_LUONG_SP is null ^ NewLUONG_SP is null)
{
SendPropertyChanging("LUONG_SP");
m_LUONG_SP = value;
SendPropertyChanged("LUONG_SP");
}
}
}



public Nullable<double> DM_SD
{
get
{
return m_DM_SD;
}
set
{
Nullable<double> NewDM_SD = value;
if (m_DM_SD.GetValueOrDefault() != NewDM_SD.GetValueOrDefault() || m_DM_SD is null ^ NewDM_SD is null)
{
SendPropertyChanging("DM_SD");
m_DM_SD = value;
SendPropertyChanged("DM_SD");
}
}
}



public Nullable<double> TL_HH
{
get
{
return m_TL_HH;
}
set
{
Nullable<double> NewTL_HH = value;
if (m_TL_HH.GetValueOrDefault() != NewTL_HH.GetValueOrDefault() || m_TL_HH is null ^ NewTL_HH is null)
{
SendPropertyChanging("TL_HH");
m_TL_HH = value;
SendPropertyChanged("TL_HH");
}
}
}



public Nullable<double> LUONG_NPL
{
get
{
return m_LUONG_NPL;
}
set
{
Nullable<double> NewLUONG_NPL = value;
if (m_LUONG_NPL.GetValueOrDefault() != NewLUONG_NPL.GetValueOrDefault() || m_LUONG_NPL is null ^ NewLUONG_NPL is null)
{
SendPropertyChanging("LUONG_NPL");
m_LUONG_NPL = value;
SendPropertyChanged("LUONG_NPL");
}
}
}



public Nullable<double> DGIA_CU
{
get
{
return m_DGIA_CU;
}
set
{
Nullable<double> NewDGIA_CU = value;
if (m_DGIA_CU.GetValueOrDefault() != NewDGIA_CU.GetValueOrDefault() || m_DGIA_CU is null ^ NewDGIA_CU is null)
{
SendPropertyChanging("DGIA_CU");
m_DGIA_CU = value;
SendPropertyChanged("DGIA_CU");
}
}
}



public Nullable<double> TRIGIA_CU
{
get
{
return m_TRIGIA_CU;
}
set
{
Nullable<double> NewTRIGIA_CU = value;
if (m_TRIGIA_CU.GetValueOrDefault() != NewTRIGIA_CU.GetValueOrDefault() || m_TRIGIA_CU is null ^ NewTRIGIA_CU is null)
{
SendPropertyChanging("TRIGIA_CU");
m_TRIGIA_CU = value;
SendPropertyChanged("TRIGIA_CU");
}
}
}



public string NGUON_CC
{
get
{
return m_NGUON_CC;
}
set
{
if (m_NGUON_CC != value)
{
SendPropertyChanging("NGUON_CC");
m_NGUON_CC = value;
SendPropertyChanged("NGUON_CC");
}
}
}
#endregion


#region Methods

public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
{
// Null or empty clauses add nothing; otherwise they follow WHERE or ORDER BY unchanged, so they
// must be valid SQL fragments for this view. With WhereClause "TK_ID = 5" and an empty order, the
// result ends in "FROM V1_GC_DBKETCU_KDT  WHERE TK_ID = 5".
return "SELECT " + Fields + " FROM V1_GC_DBKETCU_KDT " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause); 
}



public override string SelectStatement(string WhereClause, string OrderClause)
{
// Fifteen columns that match the data properties by name; keep both in step when the view changes.
return SelectStatement("HD_ID, TK_ID, MA_SP, TEN_SP, DVT_SP, MA_NPL, TEN_NPL, DVT_NPL, LUONG_SP, DM_SD, TL_HH, LUONG_NPL, DGIA_CU, TRIGIA_CU, NGUON_CC", WhereClause, OrderClause); 
}



public override string SelectStatement(string WhereClause)
{
// An empty order makes the three-argument form leave out ORDER BY.
return SelectStatement(WhereClause, string.Empty); 
}
#endregion


}
}
