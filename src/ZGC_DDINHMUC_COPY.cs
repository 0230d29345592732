/*
 * Maps rows of the ZGC_DDINHMUC_COPY table and builds SELECT, INSERT, UPDATE and DELETE text for
 * it. HD_ID, MA_SP and MA_NPL together form the row key. WhereById builds the matching condition
 * from their current values, and the parameterless Select, Update and Delete overloads use it to
 * target the current row. Updates write only DM_SD and TL_HH.
 */
namespace VELBEVIK
{
public class ZGC_DDINHMUC_COPY : TableBase
{

private string m_HD_ID;
private string m_MA_SP;
private string m_MA_NPL;
/// <summary>
/// Both numeric fields start at 0, so a new row inserts 0 for them unless they are set.
/// </summary>
private decimal m_DM_SD = decimal.Parse("0");
private decimal m_TL_HH = decimal.Parse("0");

public ZGC_DDINHMUC_COPY()
{
}



#region Properties

public override bool IsView
{
get
{
return false;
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
if (m_HD_ID != value)
{
SendPropertyChanging("HD_ID");
m_HD_ID = value;
SendPropertyChanged("HD_ID");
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



public decimal DM_SD
{
get
{
return m_DM_SD;
}
set
{
if (m_DM_SD != value)
{
SendPropertyChanging("DM_SD");
m_DM_SD = value;
SendPropertyChanged("DM_SD");
}
}
}



public decimal TL_HH
{
get
{
return m_TL_HH;
}
set
{
if (m_TL_HH != value)
{
SendPropertyChanging("TL_HH");
m_TL_HH = value;
SendPropertyChanged("TL_HH");
}
}
}
#endregion


#region Methods

public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
{
return "SELECT " + Fields + " FROM ZGC_DDINHMUC_COPY " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause); 
}



public override string SelectStatement(string WhereClause, string OrderClause)
{
return SelectStatement("HD_ID, MA_SP, MA_NPL, DM_SD, TL_HH", WhereClause, OrderClause); 
}



public override string SelectStatement(string WhereClause)
{
return SelectStatement(WhereClause, string.Empty); 
}



public override string SelectStatement()
{
return SelectStatement(WhereById()); 
}



public override string InsertStatement()
{
return "INSERT INTO ZGC_DDINHMUC_COPY(HD_ID, MA_SP, MA_NPL, DM_SD, TL_HH) VALUES(" +  clsAll.IsDBNULL(HD_ID, 3)  + ", " + clsAll.IsDBNULL(MA_SP, 1)  + ", " + clsAll.IsDBNULL(MA_NPL, 1)  + ", " + clsAll.IsDBNULL(DM_SD, 3)  + ", " + clsAll.IsDBNULL(TL_HH, 3)  + ")"; 
}



public override string UpdateStatement(string Fields, string WhereClause)
{
return "UPDATE ZGC_DDINHMUC_COPY SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause); 
}



public override string UpdateStatement(string WhereClause)
{
// Sets only DM_SD and TL_HH and leaves the key columns out, so this overload never changes them
// and the row named by WhereById stays the same.
return UpdateStatement("DM_SD = " + clsAll.IsDBNULL(DM_SD, 3)  + ", TL_HH = " + clsAll.IsDBNULL(TL_HH, 3) , WhereClause); 
}



public override string UpdateStatement()
{
return UpdateStatement(WhereById()); 
}



public override string DeleteStatement(string WhereClause)
{
return "DELETE * FROM ZGC_DDINHMUC_COPY" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause); 
}



public override string DeleteStatement()
{
// Removes only the row whose three key columns equal the current property values.
return DeleteStatement(WhereById()); 
}



public override string WhereById()
{
// Each key part uses the same IsDBNULL argument as in InsertStatement, 3 for HD_ID and 1 for the
// two codes, and the parts are joined with AND; the trailing empty string adds nothing.
return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3)  + " AND MA_SP = " + clsAll.IsDBNULL(MA_SP, 1)  + " AND MA_NPL = " + clsAll.IsDBNULL(MA_NPL, 1)  + ""; 
}
#endregion


}
}
