/*
 * Represents one row of the V1_GC_BKETCU_TIEUCHUAN view as an object whose properties raise change
 * notifications, and builds SELECT text for that view. Every setter does the same steps: it
 * compares the old and new values and, only if they differ, calls SendPropertyChanging, stores the
 * value and then calls SendPropertyChanged. The SelectStatement overloads chain downward: the
 * one-argument form adds an empty order, the two-argument form adds the column list, and the
 * three-argument form builds the string.
 */
namespace VELBEVIK
{
using System;



public class V1_GC_BKETCU_TIEUCHUAN : ViewBase
{

private string m_HD_ID;
private Nullable<decimal> m_TK_ID;
private string m_MA_HANG;
private Nullable<decimal> m_MA_PHU;
private string m_TEN_SP;
private Nullable<decimal> m_LUONG;
private string m_MA_NPL;
private string m_TEN_NPL;
private Nullable<double> m_DM_CHUNG;
private Nullable<double> m_DON_GIAVN;
private string m_TU_CU;

public V1_GC_BKETCU_TIEUCHUAN()
{
}



#region Properties

/// <summary>
/// Returns true, marking the object as a view mapping; the class builds only SELECT text.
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
// String inequality compares by value and handles null on either side, so assigning an equal
// string raises no events.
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
// GetValueOrDefault maps null to 0, so null and 0 would otherwise look equal; the XOR catches the
// case where exactly one side is null. Example: old null and new 0 give 0 != 0 false but true ^
// false true, so the events fire; old null and new null make both parts false, so nothing fires.
if (m_TK_ID.GetValueOrDefault() != NewTK_ID.GetValueOrDefault() || m_TK_ID is null ^ NewTK_ID is null)
{
SendPropertyChanging("TK_ID");
m_TK_ID = value;
SendPropertyChanged("TK_ID");
}
}
}



public string MA_HANG
{
get
{
return m_MA_HANG;
}
set
{
if (m_MA_HANG != value)
{
SendPropertyChanging("MA_HANG");
m_MA_HANG = value;
SendPropertyChanged("MA_HANG");
}
}
}



public Nullable<decimal> MA_PHU
{
get
{
return m_MA_PHU;
}
set
{
Nullable<decimal> NewMA_PHU = value;
if (m_MA_PHU.GetValueOrDefault() != NewMA_PHU.GetValueOrDefault() || m_MA_PHU is null ^ NewMA_PHU is null)
{
SendPropertyChanging("MA_PHU");
m_MA_PHU = value;
SendPropertyChanged("MA_PHU");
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



public Nullable<decimal> LUONG
{
get
{
return m_LUONG;
}
set
{
Nullable<decimal> NewLUONG = value;
if (m_LUONG.GetValueOrDefault() != NewLUONG.GetValueOrDefault() || m_LUONG is null ^ NewLUONG is null)
{
SendPropertyChanging("LUONG");
m_LUONG = value;
SendPropertyChanged("LUONG");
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



public Nullable<double> DM_CHUNG
{
get
{
return m_DM_CHUNG;
}
set
{
Nullable<double> NewDM_CHUNG = value;
if (m_DM_CHUNG.GetValueOrDefault() != NewDM_CHUNG.GetValueOrDefault() || m_DM_CHUNG is null ^ NewDM_CHUNG is null)
{
SendPropertyChanging("DM_CHUNG");
m_DM_CHUNG = value;
SendPropertyChanged("DM_CHUNG");
}
}
}



public Nullable<double> DON_GIAVN
{
get
{
return m_DON_GIAVN;
}
set
{
Nullable<double> NewDON_GIAVN = value;
if (m_DON_GIAVN.GetValueOrDefault() != NewDON_GIAVN.GetValueOrDefault() || m_DON_GIAVN is null ^ NewDON_GIAVN is null)
{
SendPropertyChanging("DON_GIAVN");
m_DON_GIAVN = value;
SendPropertyChanged("DON_GIAVN");
}
}
}



public string TU_CU
{
get
{
return m_TU_CU;
}
set
{
if (m_TU_CU != value)
{
SendPropertyChanging("TU_CU");
m_TU_CU = value;
SendPropertyChanged("TU_CU");
}
}
}
#endregion


#region Methods

public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
{
// Null or empty clauses drop their keyword entirely, and any other clause is pasted in verbatim,
// so callers pass fragments without WHERE or ORDER BY. Example: Fields "HD_ID", WhereClause "" and
// OrderClause "TK_ID" yield "SELECT HD_ID FROM V1_GC_BKETCU_TIEUCHUAN  ORDER BY TK_ID".
return "SELECT " + Fields + " FROM V1_GC_BKETCU_TIEUCHUAN " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause); 
}



public override string SelectStatement(string WhereClause, string OrderClause)
{
// Lists the same eleven names the properties use; a new property needs its column added here too.
return SelectStatement("HD_ID, TK_ID, MA_HANG, MA_PHU, TEN_SP, LUONG, MA_NPL, TEN_NPL, DM_CHUNG, DON_GIAVN, TU_CU", WhereClause, OrderClause); 
}



public override string SelectStatement(string WhereClause)
{
return SelectStatement(WhereClause, string.Empty); 
}
#endregion


}
}
