// Stand-in for System.Data.OleDb.OleDbParameter and OleDbParameterCollection (Mono has no OleDb). As with Jet,
// parameters bind to the '?' markers by position; their names are not used.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter : DbParameter
    {
        OleDbType oleDbType = OleDbType.VarWChar;
        bool typeSet;

        public OleDbParameter() { }

        /// <summary>
        /// The value constructor infers no type from the value, unlike the real OleDbParameter,
        /// which sets OleDbType from the value's type when none is given; here OleDbType stays
        /// VarWChar and typeSet stays false.
        /// </summary>
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType)
        {
            Size = size;
        }

        public OleDbType OleDbType
        {
            get { return oleDbType; }
            set { oleDbType = value; typeSet = true; }
        }

        public override DbType DbType
        {
            get
            {
                // Unlike the real provider, TinyInt reads back as Byte rather than SByte, and
                // VarChar falls to String rather than AnsiString.
                switch (oleDbType)
                {
                    case OleDbType.Boolean: return DbType.Boolean;
                    case OleDbType.TinyInt: case OleDbType.UnsignedTinyInt: return DbType.Byte;
                    case OleDbType.SmallInt: return DbType.Int16;
                    case OleDbType.Integer: return DbType.Int32;
                    case OleDbType.BigInt: return DbType.Int64;
                    case OleDbType.Single: return DbType.Single;
                    case OleDbType.Double: return DbType.Double;
                    case OleDbType.Currency: return DbType.Currency;
                    case OleDbType.Decimal: case OleDbType.Numeric: case OleDbType.VarNumeric: return DbType.Decimal;
                    case OleDbType.Date: case OleDbType.DBDate: case OleDbType.DBTimeStamp: return DbType.DateTime;
                    case OleDbType.Guid: return DbType.Guid;
                    case OleDbType.Binary: case OleDbType.VarBinary: case OleDbType.LongVarBinary: return DbType.Binary;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Boolean: OleDbType = OleDbType.Boolean; break;
                    case DbType.Byte: OleDbType = OleDbType.UnsignedTinyInt; break;
                    case DbType.Int16: OleDbType = OleDbType.SmallInt; break;
                    case DbType.Int32: OleDbType = OleDbType.Integer; break;
                    case DbType.Int64: OleDbType = OleDbType.BigInt; break;
                    case DbType.Single: OleDbType = OleDbType.Single; break;
                    case DbType.Double: OleDbType = OleDbType.Double; break;
                    case DbType.Currency: OleDbType = OleDbType.Currency; break;
                    case DbType.Decimal: OleDbType = OleDbType.Decimal; break;
                    case DbType.Date: case DbType.DateTime: OleDbType = OleDbType.Date; break;
                    case DbType.Guid: OleDbType = OleDbType.Guid; break;
                    case DbType.Binary: OleDbType = OleDbType.VarBinary; break;
                    // AnsiString, UInt64 and every other unlisted DbType become VarWChar here; the
                    // real class maps AnsiString to VarChar, for one.
                    default: OleDbType = OleDbType.VarWChar; break;
                }
            }
        }

        public override void ResetDbType()
        {
            oleDbType = OleDbType.VarWChar;
            typeSet = false;
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = string.Empty;
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = string.Empty;
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        /// <summary>The value as the stand-in stores it: Jet's Yes/No True is -1, dates are text in the stand-in's form.</summary>
        internal object StoredValue()
        {
            object v = Value;
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is DateTime) return JetSql.DateText((DateTime)v);
            if (v is bool) return (bool)v ? -1L : 0L;
            if (v is decimal) return (double)(decimal)v;
            if (v is float) return (double)(float)v;
            if (v is Enum) return Convert.ToInt64(v);
            if (v is char || v is Guid) return v.ToString();
            if (v is string)
            {
                DateTime d;
                if (typeSet && DbType == DbType.DateTime && JetSql.TryParseDate((string)v, out d)) return JetSql.DateText(d);
                return JetSql.NormaliseDateText((string)v);
            }
            return v;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        internal OleDbParameterCollection() { }

        public new OleDbParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public new OleDbParameter this[string parameterName]
        {
            // A name that is not in the list makes IndexOf give -1, so the List throws
            // ArgumentOutOfRangeException; the real collection throws IndexOutOfRangeException.
            get { return items[IndexOf(parameterName)]; }
            set { items[IndexOf(parameterName)] = value; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            if (value == null) throw new ArgumentNullException("value");
            items.Add(value);
            return value;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return Add(new OleDbParameter(parameterName, oleDbType));
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size)
        {
            return Add(new OleDbParameter(parameterName, oleDbType, size));
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        public override int Add(object value)
        {
            // Unlike the real collection, this does not refuse a parameter that this or another
            // collection already holds.
            Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values) Add(v);
        }

        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }

        public override int IndexOf(string parameterName)
        {
            for (int i = 0; i < items.Count; i++)
                if (string.Equals(items[i].ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { items.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
    }
}
