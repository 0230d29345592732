// Stand-in for System.Data.OleDb.OleDbTransaction (Jet 4.0 provider; Mono has no OleDb): a transaction of the
// SQLite connection behind the stand-in OleDbConnection.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        readonly OleDbConnection connection;
        readonly IsolationLevel isolationLevel;
        SqliteTransaction inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.inner = inner;
            this.isolationLevel = isolationLevel;
        }

        public new OleDbConnection Connection { get { return inner == null ? null : connection; } }

        protected override DbConnection DbConnection { get { return Connection; } }

        public override IsolationLevel IsolationLevel { get { return isolationLevel; } }

        internal SqliteTransaction Inner { get { return inner; } }

        SqliteTransaction Live()
        {
            if (inner == null)
                throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            return inner;
        }

        public override void Commit()
        {
            var t = Live();
            try
            {
                t.Commit();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(JetSql.JetMessage(e, string.Empty), e);
            }
            Done();
        }

        public override void Rollback()
        {
            var t = Live();
            Done();
            try
            {
                t.Rollback();
            }
            catch (SqliteException)
            {
                // SQLite already ended the transaction itself (an error that rolls back): nothing is left to undo.
            }
        }

        void Done()
        {
            inner = null;
            if (connection.current == this) connection.current = null;
        }

        // The connection closes under an open transaction: SQLite rolls it back.
        internal void Abandon()
        {
            var t = inner;
            Done();
            try { t.Rollback(); } catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && inner != null) Abandon();
            base.Dispose(disposing);
        }
    }
}
