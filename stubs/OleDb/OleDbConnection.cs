// Stand-in for System.Data.OleDb.OleDbConnection with the Jet 4.0 provider (Mono has no OleDb): opens the file
// named by "Data Source" (|DataDirectory| = the program folder) as an SQLite database through Mono.Data.Sqlite.
// The Jet database password is not needed and is ignored.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        string connectionString = string.Empty;
        SqliteConnection inner;
        internal OleDbTransaction current;

        // Jet's functions, bound to every SQLite connection opened from here on.
        static OleDbConnection()
        {
            JetSql.RegisterFunctions();
        }

        public OleDbConnection() { }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? string.Empty; }
        }

        public override string Database { get { return string.Empty; } }

        public override string DataSource { get { return FilePath(); } }

        public override string ServerVersion { get { return "04.00.0000"; } }

        public override ConnectionState State
        {
            get { return inner != null && inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        internal SqliteConnection Inner { get { return inner; } }

        string Value(string key)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim().Trim('"', '\'');
            }
            return string.Empty;
        }

        /// <summary>The database file: Data Source with |DataDirectory| resolved and Windows separators made local.</summary>
        internal string FilePath()
        {
            string path = Value("Data Source");
            if (path.IndexOf("|DataDirectory|", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
                path = dir.TrimEnd('/', '\\') + "/" + path.Substring(path.IndexOf("|DataDirectory|", StringComparison.OrdinalIgnoreCase) + 15).TrimStart('/', '\\');
            }
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            if (Value("Extended Properties").IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0)
                throw new OleDbException("The Jet stand-in reads Jet databases only; it cannot open the Excel workbook '" + FilePath() + "'.", null);
            string path = FilePath();
            if (!File.Exists(path))
                throw new OleDbException("Could not find file '" + path + "'.", null);
            var builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.Version = 3;
            // Mono.Data.Sqlite sets the journal mode on every Open (Delete unless told): keep WAL.
            var conn = new SqliteConnection(builder.ConnectionString + ";Journal Mode=WAL");
            try
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // Readers on other connections keep reading while one connection holds a write transaction;
                    // a writer waits for another writer instead of failing at once.
                    cmd.CommandText = "PRAGMA busy_timeout=" + (OleDbCommand.MaxWaitSeconds * 1000) + ";";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqliteException e)
            {
                conn.Dispose();
                throw new OleDbException(JetSql.JetMessage(e, string.Empty), e);
            }
            inner = conn;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (inner == null) return;
            if (current != null) current.Abandon();
            current = null;
            inner.Dispose();
            inner = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public new OleDbTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.ReadCommitted);
        }

        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open)
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is closed.");
            if (current != null)
                throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
            // Deferred: the write lock is taken by the first write, so a transaction that only reads blocks nobody.
            current = new OleDbTransaction(this, inner.BeginTransaction(IsolationLevel.ReadCommitted), isolationLevel);
            return current;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        public override void ChangeDatabase(string value)
        {
            throw new NotSupportedException("Jet databases have no catalogue to change to.");
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand(string.Empty, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
