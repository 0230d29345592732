/*
 * Maps the LOGIN_NAME and MID columns of the V1_LOGIN view to properties that raise change
 * notifications only when a new value differs, and builds SELECT text for the view through three
 * chained overloads.
 */
namespace VELBEVIK
{
public class V1_LOGIN : ViewBase
{

private string m_LOGIN_NAME;
private string m_MID;

public V1_LOGIN()
{
}



#region Properties

public override bool IsView
{
get
{
return true;
}
}



public string LOGIN_NAME
{
get
{
return m_LOGIN_NAME;
}
set
{
if (m_LOGIN_NAME != value)
{
SendPropertyChanging("LOGIN_NAME");
m_LOGIN_NAME = value;
SendPropertyChanged("LOGIN_NAME");
}
}
}



public string MID
{
get
{
return m_MID;
}
set
{
if (m_MID != value)
{
SendPropertyChanging("MID");
m_MID = value;
SendPropertyChanged("MID");
}
}
}
#endregion


#region Methods

public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
{
// A null or empty WHERE or ORDER BY clause is omitted along with its keyword; any other clause is
// appended as given.
return "SELECT " + Fields + " FROM V1_LOGIN " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause); 
}



public override string SelectStatement(string WhereClause, string OrderClause)
{
return SelectStatement("LOGIN_NAME, MID", WhereClause, OrderClause); 
}



public override string SelectStatement(string WhereClause)
{
return SelectStatement(WhereClause, string.Empty); 
}
#endregion


}
}
