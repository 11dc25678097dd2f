// Stand-in for IBM's i Access .NET provider (IBM.Data.DB2.iSeries): the exceptions the program catches.
using System;
using System.Data.Common;

namespace IBM.Data.DB2.iSeries
{
    public sealed class iDB2SQLErrorException : DbException
    {
        internal iDB2SQLErrorException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public sealed class iDB2CommErrorException : DbException
    {
        internal iDB2CommErrorException(string message, string sqlState, string details, Exception inner) : base(message, inner)
        {
            this.SqlState = sqlState ?? "";
            this.MessageDetails = details ?? "";
        }

        public int MessageCode { get; }

        public string SqlState { get; }

        public string MessageDetails { get; }
    }

    public sealed class iDB2InvalidConnectionStringException : DbException
    {
        internal iDB2InvalidConnectionStringException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public sealed class iDB2ConnectionFailedException : DbException
    {
        internal iDB2ConnectionFailedException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
