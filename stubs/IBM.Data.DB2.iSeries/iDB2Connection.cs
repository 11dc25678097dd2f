// Stand-in for IBM's i Access .NET provider (IBM.Data.DB2.iSeries): the connection, handing on to PostgreSQL via Npgsql.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Net.Sockets;
using Npgsql;

namespace IBM.Data.DB2.iSeries
{
    public sealed class iDB2Connection : DbConnection
    {
        private string connectionString;
        private NpgsqlConnection inner;

        public iDB2Connection()
        {
        }

        public iDB2Connection(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        // Checked when set; Open translates it again.
        public override string ConnectionString
        {
            get { return this.connectionString; }
            set { Translate(value); this.connectionString = value; }
        }

        public override string Database => this.inner?.Database ?? "";

        public override string DataSource => this.inner?.Host ?? "";

        public override string ServerVersion => this.Inner.ServerVersion;

        public override ConnectionState State => this.inner == null ? ConnectionState.Closed : this.inner.State;

        internal NpgsqlConnection Inner => this.inner ?? throw new InvalidOperationException("The connection is not open.");

        public new iDB2Command CreateCommand() => new iDB2Command(null, this);

        protected override DbCommand CreateDbCommand() => this.CreateCommand();

        public override void Open()
        {
            if (this.inner != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            NpgsqlConnection connection = new NpgsqlConnection(Translate(this.connectionString).ConnectionString);
            try
            {
                connection.Open();
            }
            catch (Exception e)
            {
                connection.Dispose();
                PostgresException server = e as PostgresException;
                if (server != null && !server.SqlState.StartsWith("28", StringComparison.Ordinal))
                {
                    throw new iDB2ConnectionFailedException(server.MessageText, e);
                }
                if (server != null)
                {
                    throw new iDB2CommErrorException(server.MessageText, server.SqlState, server.Detail, e);
                }
                if (e is NpgsqlException || e is SocketException || e is TimeoutException)
                {
                    string detail = e.InnerException?.Message;
                    throw new iDB2CommErrorException(detail == null ? e.Message : e.Message + ": " + detail, null, detail, e);
                }
                throw;
            }
            this.inner = connection;
        }

        public override void Close()
        {
            this.inner?.Dispose();
            this.inner = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Close();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Transactions and database changes always throw here, unlike the IBM provider, which
        /// supports both on an open connection.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        // DataSource, UserID, Password become Host, Username, Password; DefaultCollection then LibraryList the search path.
        private static NpgsqlConnectionStringBuilder Translate(string text)
        {
            NpgsqlConnectionStringBuilder result = new NpgsqlConnectionStringBuilder();
            List<string> libraries = new List<string>();
            string collection = null;
            try
            {
                DbConnectionStringBuilder source = new DbConnectionStringBuilder { ConnectionString = text ?? "" };
                foreach (string key in source.Keys)
                {
                    string value = Convert.ToString(source[key]).Trim();
                    switch (key.Replace(" ", "").ToLowerInvariant())
                    {
                        case "datasource": result.Host = value; break;
                        case "userid": result.Username = value; break;
                        case "password": result.Password = value; break;
                        case "defaultcollection": collection = value; break;
                        case "librarylist": libraries.AddRange(value.Split(',')); break;
                        // Only these five keywords are accepted, and any other keyword throws. The
                        // IBM provider accepts many more connection string keywords, such as
                        // pooling and connection timeout settings.
                        default: throw new ArgumentException("The connection string keyword '" + key + "' is not supported.");
                    }
                }
            }
            catch (ArgumentException e)
            {
                throw new iDB2InvalidConnectionStringException(e.Message, e);
            }
            if (string.IsNullOrWhiteSpace(result.Host))
            {
                throw new iDB2InvalidConnectionStringException("The connection string has no DataSource.", null);
            }
            libraries.Insert(0, collection ?? "");
            result.SearchPath = string.Join(",", libraries.Select(l => l.Trim().ToLowerInvariant()).Where(l => l.Length > 0).Distinct());
            return result;
        }
    }
}
