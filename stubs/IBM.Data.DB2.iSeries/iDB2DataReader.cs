// Stand-in for IBM's i Access .NET provider (IBM.Data.DB2.iSeries): a data reader over a result buffered in full.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;

namespace IBM.Data.DB2.iSeries
{
    public sealed class iDB2DataReader : DbDataReader
    {
        private readonly string[] names;
        private readonly Type[] types;
        private readonly string[] typeNames;
        private readonly List<object[]> rows = new List<object[]>();
        private readonly int recordsAffected;
        private int position = -1;
        private bool closed;

        // Names as DB2 for i reports them: folded names in upper case, delimited aliases with their quotes.
        internal iDB2DataReader(NpgsqlDataReader reader, ISet<string> delimited)
        {
            int count = reader.FieldCount;
            this.names = new string[count];
            this.types = new Type[count];
            this.typeNames = new string[count];
            for (int i = 0; i < count; i++)
            {
                string name = reader.GetName(i);
                this.names[i] = delimited.Contains(name) ? "\"" + name + "\"" : name == name.ToLowerInvariant() ? name.ToUpperInvariant() : name;
                this.types[i] = reader.GetFieldType(i);
                this.typeNames[i] = reader.GetDataTypeName(i);
            }
            while (reader.Read())
            {
                object[] row = new object[count];
                reader.GetValues(row);
                this.rows.Add(row);
            }
            reader.Close();
            this.recordsAffected = reader.RecordsAffected;
        }

        internal object[] FirstRow => this.rows.Count > 0 ? this.rows[0] : null;

        public override int Depth => 0;

        public override int FieldCount => this.names.Length;

        public override bool HasRows => this.rows.Count > 0;

        public override bool IsClosed => this.closed;

        public override int RecordsAffected => this.recordsAffected;

        public override object this[int ordinal] => this.GetValue(ordinal);

        public override object this[string name] => this.GetValue(this.GetOrdinal(name));

        public override void Close() => this.closed = true;

        /// <summary>
        /// Only the first result set is ever read. The IBM provider can return further result sets,
        /// for example from a procedure that opens several cursors, and moves to the next one here.
        /// </summary>
        public override bool NextResult() => false;

        public override bool Read()
        {
            if (this.position < this.rows.Count)
            {
                this.position++;
            }
            return this.position < this.rows.Count;
        }

        public override string GetName(int ordinal) => this.names[ordinal];

        public override int GetOrdinal(string name)
        {
            int index = Array.IndexOf(this.names, name);
            index = index >= 0 ? index : Array.FindIndex(this.names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            return index >= 0 ? index : throw new IndexOutOfRangeException("No column named '" + name + "'.");
        }

        public override Type GetFieldType(int ordinal) => this.types[ordinal];

        public override string GetDataTypeName(int ordinal) => this.typeNames[ordinal];

        public override object GetValue(int ordinal)
        {
            if (this.closed || this.position < 0 || this.position >= this.rows.Count)
            {
                throw new InvalidOperationException("No current row.");
            }
            return this.rows[this.position][ordinal];
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, this.FieldCount);
            for (int i = 0; i < count; i++)
            {
                values[i] = this.GetValue(i);
            }
            return count;
        }

        public override bool IsDBNull(int ordinal) => this.GetValue(ordinal) is DBNull;

        public override string GetString(int ordinal)
        {
            object value = this.NotNull(ordinal);
            return value as string ?? Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public override short GetInt16(int ordinal) => Convert.ToInt16(this.NotNull(ordinal), CultureInfo.InvariantCulture);

        public override int GetInt32(int ordinal) => Convert.ToInt32(this.NotNull(ordinal), CultureInfo.InvariantCulture);

        public override long GetInt64(int ordinal) => Convert.ToInt64(this.NotNull(ordinal), CultureInfo.InvariantCulture);

        // A TIME column reads as today's date at that time of day.
        public override DateTime GetDateTime(int ordinal)
        {
            object value = this.NotNull(ordinal);
            return value is TimeSpan time ? DateTime.Today.Add(time) : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(this.NotNull(ordinal), CultureInfo.InvariantCulture);

        public override byte GetByte(int ordinal) => Convert.ToByte(this.NotNull(ordinal), CultureInfo.InvariantCulture);

        public override char GetChar(int ordinal) => this.GetString(ordinal)[0];

        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(this.NotNull(ordinal), CultureInfo.InvariantCulture);

        public override double GetDouble(int ordinal) => Convert.ToDouble(this.NotNull(ordinal), CultureInfo.InvariantCulture);

        public override float GetFloat(int ordinal) => Convert.ToSingle(this.NotNull(ordinal), CultureInfo.InvariantCulture);

        public override Guid GetGuid(int ordinal) => (Guid)this.NotNull(ordinal);

        /// <summary>
        /// Reading chunks of binary or character data is not supported here, unlike the IBM
        /// provider, where GetBytes and GetChars copy part of a column into the buffer.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => throw new NotSupportedException();

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => throw new NotSupportedException();

        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        /// <summary>
        /// The schema table has only six columns here. ColumnSize is always -1, and AllowDBNull is
        /// always true whatever the column allows, unlike the provider's full schema table.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = new DataTable("SchemaTable");
            schema.Columns.Add("ColumnName", typeof(string));
            schema.Columns.Add("ColumnOrdinal", typeof(int));
            schema.Columns.Add("ColumnSize", typeof(int));
            schema.Columns.Add("DataType", typeof(Type));
            schema.Columns.Add("DataTypeName", typeof(string));
            schema.Columns.Add("AllowDBNull", typeof(bool));
            for (int i = 0; i < this.FieldCount; i++)
            {
                schema.Rows.Add(this.names[i], i, -1, this.types[i], this.typeNames[i], true);
            }
            return schema;
        }

        private object NotNull(int ordinal)
        {
            object value = this.GetValue(ordinal);
            return value is DBNull ? throw new InvalidCastException("Column " + ordinal + " is null.") : value;
        }
    }
}
