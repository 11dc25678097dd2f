// Stand-in for IBM's i Access .NET provider (IBM.Data.DB2.iSeries): commands and parameters, rewriting DB2 for i SQL for PostgreSQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace IBM.Data.DB2.iSeries
{
    public enum iDB2DbType
    {
        iDB2Char,
        iDB2NChar,
        iDB2Integer,
        iDB2SmallInt,
        iDB2TimeStamp
    }

    public sealed class iDB2Command : DbCommand
    {
        // A single- or double-quoted token, or a parameter marker outside them.
        private static readonly Regex Tokens = new Regex("'(?:[^']|'')*'|\"(?:[^\"]|\"\")*\"|\\?");
        private static readonly Regex AliasBefore = new Regex(@"\bAS\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex Timestamp = new Regex(@"^'(\d{4}-\d{1,2}-\d{1,2})-(\d{1,2})\.(\d{1,2})\.(\d{1,2})(\.\d{1,6})?'$");
        private readonly iDB2ParameterCollection parameters = new iDB2ParameterCollection();

        public iDB2Command()
        {
        }

        public iDB2Command(string commandText, iDB2Connection connection)
        {
            this.CommandText = commandText;
            this.Connection = connection;
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public new iDB2Connection Connection { get; set; }

        public new iDB2ParameterCollection Parameters => this.parameters;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return this.Connection; }
            set { this.Connection = (iDB2Connection)value; }
        }

        protected override DbParameterCollection DbParameterCollection => this.parameters;

        /// <summary>
        /// The transaction is stored but never handed to the Npgsql command, so a statement does
        /// not run inside it. The IBM provider runs the command within its assigned transaction.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Cancel does nothing here, because a statement runs to the end under the connection lock.
        /// The IBM provider instead tries to stop a statement that is still running.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter() => new iDB2Parameter();

        public new iDB2DataReader ExecuteReader() => this.Run();

        /// <summary>
        /// The CommandBehavior argument is ignored, so flags such as CloseConnection or SingleRow
        /// have no effect. The ADO.NET contract, which the IBM provider follows, honours them, for
        /// example by closing the connection when the reader closes.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => this.Run();

        public override int ExecuteNonQuery() => this.Run().RecordsAffected;

        // DB2 for i gives COUNT(*) as INTEGER, so a BIGINT that fits comes back as Int32.
        public override object ExecuteScalar()
        {
            iDB2DataReader reader = this.Run();
            if (!reader.Read() || reader.FieldCount == 0)
            {
                return null;
            }
            object value = reader.GetValue(0);
            return value is long l && l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : value;
        }

        // Runs the statement and buffers its whole result, so the connection is free again at once.
        private iDB2DataReader Run()
        {
            iDB2Connection connection = this.Connection ?? throw new InvalidOperationException("The command has no connection.");
            HashSet<string> delimited = new HashSet<string>();
            int marker = 0;
            string text = this.CommandText ?? "";
            // The text is rewritten for PostgreSQL before it runs, where the IBM provider sends it
            // to DB2 for i unchanged. Each ? outside quotes becomes $1, $2 and so on in order. A
            // quoted timestamp in the DB2 form with dashes and dots (date-hh.mm.ss.ffffff) gets a
            // space and colons instead.
            string sql = Tokens.Replace(text, m =>
            {
                if (m.Value == "?")
                {
                    return "$" + ++marker;
                }
                if (m.Value[0] == '"')
                {
                    // Only a delimited alias (AS "Job Name") is reported back with its quotes.
                    if (AliasBefore.IsMatch(text.Substring(0, m.Index)))
                    {
                        delimited.Add(m.Value.Substring(1, m.Value.Length - 2).Replace("\"\"", "\""));
                    }
                    return m.Value;
                }
                return Timestamp.Replace(m.Value, "'$1 $2:$3:$4$5'");
            });
            iDB2DataReader result;
            lock (connection)
            {
                try
                {
                    using (NpgsqlCommand command = new NpgsqlCommand(sql, connection.Inner))
                    {
                        command.CommandTimeout = this.CommandTimeout;
                        foreach (iDB2Parameter p in this.parameters)
                        {
                            // Untyped values let the server pick the type the statement or procedure needs.
                            object value = p.Direction == ParameterDirection.Output || p.Value == null ? DBNull.Value : p.Value;
                            // iDB2DbType, DbType and Size are ignored: every value goes as untyped
                            // text, and the server infers its type. The IBM provider sends each
                            // value typed as its parameter declares.
                            command.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Unknown, Value = AsText(value) });
                        }
                        using (NpgsqlDataReader reader = command.ExecuteReader())
                        {
                            result = new iDB2DataReader(reader, delimited);
                        }
                    }
                }
                catch (PostgresException e)
                {
                    throw new iDB2SQLErrorException(e.MessageText, e);
                }
            }
            // A CALL returns one row holding its OUT and INOUT values, in order.
            List<iDB2Parameter> outputs = this.parameters.Cast<iDB2Parameter>().Where(p => p.Direction != ParameterDirection.Input).ToList();
            if (outputs.Count > 0 && result.FirstRow != null)
            {
                for (int i = 0; i < outputs.Count && i < result.FieldCount; i++)
                {
                    outputs[i].Value = result.FirstRow[i];
                }
            }
            return result;
        }

        private static object AsText(object value)
        {
            if (value is DBNull)
            {
                return value;
            }
            if (value is DateTime time)
            {
                return time.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
            }
            return value is bool flag ? (flag ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public sealed class iDB2Parameter : DbParameter
    {
        public iDB2DbType iDB2DbType { get; set; }

        public override DbType DbType { get; set; } = DbType.String;

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; } = "";

        public override int Size { get; set; }

        public override string SourceColumn { get; set; } = "";

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        public override void ResetDbType() => this.DbType = DbType.String;
    }

    public sealed class iDB2ParameterCollection : DbParameterCollection
    {
        private readonly List<iDB2Parameter> items = new List<iDB2Parameter>();

        public new iDB2Parameter this[string parameterName] => (iDB2Parameter)this.GetParameter(parameterName);

        public override int Count => this.items.Count;

        public override object SyncRoot => this.items;

        public iDB2Parameter Add(string parameterName, iDB2DbType type) => this.Add(parameterName, type, 0);

        public iDB2Parameter Add(string parameterName, iDB2DbType type, int size)
        {
            iDB2Parameter parameter = new iDB2Parameter { ParameterName = parameterName, iDB2DbType = type, Size = size };
            this.items.Add(parameter);
            return parameter;
        }

        public override int Add(object value)
        {
            this.items.Add((iDB2Parameter)value);
            return this.items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                this.Add(value);
            }
        }

        public override void Clear() => this.items.Clear();

        public override bool Contains(object value) => this.IndexOf(value) >= 0;

        public override bool Contains(string value) => this.IndexOf(value) >= 0;

        public override void CopyTo(Array array, int index) => ((ICollection)this.items).CopyTo(array, index);

        public override IEnumerator GetEnumerator() => this.items.GetEnumerator();

        public override int IndexOf(object value) => this.items.IndexOf(value as iDB2Parameter);

        public override int IndexOf(string parameterName) => this.items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));

        public override void Insert(int index, object value) => this.items.Insert(index, (iDB2Parameter)value);

        public override void Remove(object value) => this.items.Remove((iDB2Parameter)value);

        public override void RemoveAt(int index) => this.items.RemoveAt(index);

        public override void RemoveAt(string parameterName) => this.items.RemoveAt(this.Find(parameterName));

        protected override DbParameter GetParameter(int index) => this.items[index];

        protected override DbParameter GetParameter(string parameterName) => this.items[this.Find(parameterName)];

        protected override void SetParameter(int index, DbParameter value) => this.items[index] = (iDB2Parameter)value;

        protected override void SetParameter(string parameterName, DbParameter value) => this.items[this.Find(parameterName)] = (iDB2Parameter)value;

        private int Find(string parameterName)
        {
            int index = this.IndexOf(parameterName);
            if (index < 0)
            {
                throw new IndexOutOfRangeException("No parameter named '" + parameterName + "'.");
            }
            return index;
        }
    }
}
