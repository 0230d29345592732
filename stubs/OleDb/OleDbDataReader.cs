// Stand-in for System.Data.OleDb.OleDbDataReader with the Jet 4.0 provider (Mono has no OleDb): the rows of an
// SQLite result, read at once and typed as Jet types them: Long Integer and COUNT/MAX/… as Int32, Double,
// Yes/No (and a bare True/False column) as Boolean, Date/Time as DateTime, Text as String.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        readonly string[] names;
        readonly Type[] types;
        readonly List<object[]> rows = new List<object[]>();
        int position = -1;
        bool closed;
        OleDbConnection closeWith;

        internal OleDbDataReader(SqliteDataReader r, ICollection<string> booleanColumns)
        {
            int n = r.FieldCount;
            names = new string[n];
            types = new Type[n];
            var declared = new Type[n];
            for (int i = 0; i < n; i++)
            {
                names[i] = r.GetName(i);
                declared[i] = booleanColumns.Contains(names[i]) ? typeof(bool) : JetType(r.GetDataTypeName(i));
            }
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = Raw(r, i);
                rows.Add(row);
            }
            RecordsAffected = r.RecordsAffected;
            for (int i = 0; i < n; i++)
            {
                // For an expression column, and for an integer column holding a value beyond
                // Int32, the field type depends on the rows returned, so one query can report
                // different types for different data; the real reader takes each type from the
                // provider's column metadata, not from the values.
                types[i] = declared[i] ?? Infer(i);
                if (types[i] == typeof(int) && !FitsInt32(i)) types[i] = typeof(double);
                foreach (var row in rows) row[i] = Coerce(row[i], types[i]);
            }
        }

        internal void CloseWith(OleDbConnection connection) { closeWith = connection; }

        static object Raw(SqliteDataReader r, int i)
        {
            try
            {
                return r.GetValue(i);
            }
            catch (FormatException)
            {
                // A DATETIME column holding text Mono.Data.Sqlite cannot read as a date.
                DateTime d;
                return JetSql.TryParseDate(r.GetString(i), out d) ? (object)d : DBNull.Value;
            }
        }

        /// <summary>The Jet type of a declared column type; null for an expression (no declared type).</summary>
        static Type JetType(string declared)
        {
            string t = (declared ?? string.Empty).ToUpperInvariant();
            int paren = t.IndexOf('(');
            if (paren >= 0) t = t.Substring(0, paren);
            switch (t.Trim())
            {
                case "": return null;
                case "INT": case "INTEGER": case "LONG": case "SMALLINT": case "TINYINT": case "BYTE": case "COUNTER": case "AUTOINCREMENT":
                    return typeof(int);
                case "BIT": case "BOOLEAN": case "YESNO": case "LOGICAL":
                    return typeof(bool);
                case "DOUBLE": case "FLOAT": case "REAL": case "SINGLE": case "NUMERIC": case "DECIMAL": case "CURRENCY": case "MONEY":
                    return typeof(double);
                case "DATETIME": case "DATE": case "TIME": case "TIMESTAMP":
                    return typeof(DateTime);
                case "BLOB": case "BINARY": case "VARBINARY": case "IMAGE": case "LONGBINARY":
                    return typeof(byte[]);
                default:
                    return typeof(string);
            }
        }

        Type Infer(int i)
        {
            bool str = false, dbl = false, lng = false, bln = false, bin = false, date = false;
            foreach (var row in rows)
            {
                object v = row[i];
                if (v is string) str = true;
                else if (v is double || v is float || v is decimal) dbl = true;
                else if (v is long || v is int || v is short || v is byte) lng = true;
                else if (v is bool) bln = true;
                else if (v is byte[]) bin = true;
                else if (v is DateTime) date = true;
            }
            if (bin) return typeof(byte[]);
            if (str) return typeof(string);
            if (dbl) return typeof(double);
            if (lng) return typeof(int);
            if (bln) return typeof(bool);
            if (date) return typeof(DateTime);
            return typeof(string);
        }

        bool FitsInt32(int i)
        {
            foreach (var row in rows)
            {
                object v = row[i];
                if (v is long && ((long)v < int.MinValue || (long)v > int.MaxValue)) return false;
                if (v is double && (Math.Round((double)v) < int.MinValue || Math.Round((double)v) > int.MaxValue)) return false;
            }
            return true;
        }

        static object Coerce(object v, Type t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v.GetType() == t) return v;
            var inv = CultureInfo.InvariantCulture;
            if (t == typeof(string))
            {
                if (v is byte[]) return Convert.ToBase64String((byte[])v);
                if (v is DateTime) return JetSql.DateText((DateTime)v);
                return Convert.ToString(v, inv);
            }
            if (t == typeof(DateTime))
            {
                DateTime d;
                return v is string && JetSql.TryParseDate((string)v, out d) ? (object)d : DBNull.Value;
            }
            if (t == typeof(byte[])) return v is string ? (object)System.Text.Encoding.UTF8.GetBytes((string)v) : DBNull.Value;
            if (v is string)
            {
                double x;
                if (!double.TryParse((string)v, NumberStyles.Float, inv, out x))
                    return t == typeof(bool) && bool.TryParse((string)v, out bool b) ? (object)b : DBNull.Value;
                v = x;
            }
            if (t == typeof(int)) return Convert.ToInt32(v, inv);
            if (t == typeof(double)) return Convert.ToDouble(v, inv);
            if (t == typeof(bool)) return Convert.ToDouble(v, inv) != 0;
            return v;
        }

        public override int FieldCount { get { return names.Length; } }
        public override int VisibleFieldCount { get { return names.Length; } }
        public override bool HasRows { get { return rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get; }
        public override int Depth { get { return 0; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            // After Close this returns false, where the real OleDbDataReader throws
            // InvalidOperationException.
            if (closed || position >= rows.Count) return false;
            position++;
            return position < rows.Count;
        }

        public override bool NextResult()
        {
            position = rows.Count;
            return false;
        }

        public override void Close()
        {
            if (closed) return;
            closed = true;
            if (closeWith != null) closeWith.Close();
        }

        public override string GetName(int ordinal) { return names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return types[ordinal]; }

        public override string GetDataTypeName(int ordinal)
        {
            Type t = types[ordinal];
            if (t == typeof(int)) return "DBTYPE_I4";
            if (t == typeof(double)) return "DBTYPE_R8";
            if (t == typeof(bool)) return "DBTYPE_BOOL";
            if (t == typeof(DateTime)) return "DBTYPE_DATE";
            if (t == typeof(byte[])) return "DBTYPE_BINARY";
            return "DBTYPE_WVARCHAR";
        }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < names.Length; i++) if (names[i] == name) return i;
            for (int i = 0; i < names.Length; i++) if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        object[] Current()
        {
            // Closing is not checked here, so the buffered row stays readable after Close; the
            // real reader throws InvalidOperationException when a value is read from a closed
            // reader.
            if (position < 0 || position >= rows.Count) throw new InvalidOperationException("No data exists for the row/column.");
            return rows[position];
        }

        public override object GetValue(int ordinal) { return Current()[ordinal]; }

        public override int GetValues(object[] values)
        {
            var row = Current();
            int n = Math.Min(values.Length, row.Length);
            Array.Copy(row, values, n);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return Current()[ordinal] is DBNull; }
        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return GetString(ordinal)[0]; }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return new Guid(GetString(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var data = (byte[])GetValue(ordinal);
            if (buffer == null) return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string s = GetString(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override DataTable GetSchemaTable()
        {
            var t = new DataTable("SchemaTable");
            t.Columns.Add("ColumnName", typeof(string));
            t.Columns.Add("ColumnOrdinal", typeof(int));
            t.Columns.Add("ColumnSize", typeof(int));
            t.Columns.Add("NumericPrecision", typeof(short));
            t.Columns.Add("NumericScale", typeof(short));
            t.Columns.Add("DataType", typeof(Type));
            t.Columns.Add("ProviderType", typeof(int));
            t.Columns.Add("IsLong", typeof(bool));
            t.Columns.Add("AllowDBNull", typeof(bool));
            t.Columns.Add("IsReadOnly", typeof(bool));
            t.Columns.Add("IsRowVersion", typeof(bool));
            t.Columns.Add("IsUnique", typeof(bool));
            t.Columns.Add("IsKey", typeof(bool));
            t.Columns.Add("IsAutoIncrement", typeof(bool));
            t.Columns.Add("BaseSchemaName", typeof(string));
            t.Columns.Add("BaseCatalogName", typeof(string));
            t.Columns.Add("BaseTableName", typeof(string));
            t.Columns.Add("BaseColumnName", typeof(string));
            // Every column is reported with unknown size, as nullable, not a key, not read-only
            // and with no base table, whatever the database declares; the real reader fills these
            // from the provider's column metadata.
            for (int i = 0; i < names.Length; i++)
                t.Rows.Add(names[i], i, -1, (short)0, (short)0, types[i], 0, false, true, false, false, false, false, false,
                    DBNull.Value, DBNull.Value, DBNull.Value, names[i]);
            return t;
        }
    }
}
