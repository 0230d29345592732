// Stand-in for System.Data.OleDb.OleDbException (Mono has no OleDb): the error the Jet provider throws, carrying
// Jet's wording of what went wrong in the database.
using System;
using System.Data.Common;

namespace System.Data.OleDb
{
    [Serializable]
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }
    }
}
