/*
 * Supplies the property change notifications and a generic SELECT builder that the mapping classes
 * share. The table or view name comes from the runtime class name. The shorter SelectStatement
 * overloads fill in * for the columns and empty clauses, so the parameterless form reads every
 * row.
 */
namespace VELBEVIK
{
    using System.ComponentModel;

    /// <summary>
    /// Lớp cơ sở của các lớp ánh xạ bảng/view: sinh câu lệnh SELECT và báo thay đổi thuộc tính
    /// </summary>
    public class ViewBase : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public ViewBase()
        {
        }

        public virtual bool IsView
        {
            // The table classes in this namespace override this to return false.
            get { return true; }
        }

        public virtual string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // For a subclass named V, SelectStatement("A = 1") gives SELECT * FROM V  WHERE A = 1,
            // so the class name must match the database object exactly.
            return "SELECT " + Fields + " FROM " + this.GetType().Name + " " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public virtual string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("*", WhereClause, OrderClause);
        }

        public virtual string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }

        public virtual string SelectStatement()
        {
            return SelectStatement(string.Empty);
        }

        // Báo trước và sau khi một thuộc tính đổi giá trị
        protected void SendPropertyChanging(string propertyName)
        {
            // Raising is skipped when nothing is subscribed, because invoking a null event would
            // throw.
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        protected void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
