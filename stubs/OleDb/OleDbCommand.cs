// Stand-in for System.Data.OleDb.OleDbCommand with the Jet 4.0 provider (Mono has no OleDb): the Jet SQL is
// rewritten for SQLite (JetSql), run on the connection's SQLite database, and errors come back in Jet's words.
using System;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        // Longest wait for another connection's write lock, in seconds.
        internal const int MaxWaitSeconds = 10;

        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
        OleDbConnection connection;
        OleDbTransaction transaction;

        public OleDbCommand() { }

        public OleDbCommand(string cmdText) { CommandText = cmdText; }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection)
        {
            this.transaction = transaction;
        }

        public override string CommandText { get; set; } = string.Empty;
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        public new OleDbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (OleDbTransaction)value; }
        }

        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        /// <summary>
        /// Does nothing, unlike the real Cancel, which asks the provider to stop a running command.
        /// </summary>
        public override void Cancel() { }

        public override void Prepare() { }

        SqliteCommand Build(string what, ICollection<string> booleanColumns)
        {
            if (connection == null)
                throw new InvalidOperationException(what + ": Connection property has not been initialized.");
            if (connection.State != ConnectionState.Open)
                throw new InvalidOperationException(what + " requires an open and available Connection. The connection's current state is closed.");
            var cmd = connection.Inner.CreateCommand();
            cmd.CommandText = JetSql.Translate(CommandText, booleanColumns);
            // A CommandTimeout of 0, which the real OleDbCommand takes as no limit, becomes 1
            // second here, and any value above 10 is cut to 10.
            cmd.CommandTimeout = Math.Min(Math.Max(CommandTimeout, 1), MaxWaitSeconds);
            // The command's own Transaction property is ignored and the connection's open
            // transaction is used; the real OleDbCommand throws InvalidOperationException when its
            // Transaction is unset or differs from the connection's pending transaction.
            if (connection.current != null) cmd.Transaction = connection.current.Inner;
            foreach (OleDbParameter p in parameters)
                cmd.Parameters.Add(new SqliteParameter { Value = p.StoredValue() });
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (var cmd = Build("ExecuteNonQuery", null))
            {
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw new OleDbException(JetSql.JetMessage(e, CommandText), e);
                }
            }
        }

        public new OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            var booleanColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = Build("ExecuteReader", booleanColumns))
            {
                try
                {
                    using (var r = cmd.ExecuteReader())
                    {
                        var result = new OleDbDataReader(r, booleanColumns);
                        if ((behavior & CommandBehavior.CloseConnection) != 0) result.CloseWith(connection);
                        return result;
                    }
                }
                catch (SqliteException e)
                {
                    throw new OleDbException(JetSql.JetMessage(e, CommandText), e);
                }
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        public override object ExecuteScalar()
        {
            using (var r = ExecuteReader())
            {
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
            }
        }
    }
}
