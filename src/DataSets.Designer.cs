namespace CaldaLio
{
    using System;
    using System.ComponentModel;
    using System.Data;

    // Shared parts of the typed datasets and table adapters the designers create.
    internal static class TypedColumns
    {
        // Adds the columns of a list such as "NAME ADVID:int ACTTIME:DateTime" (no type means string).
        public static void Add(DataTable table, string columns)
        {
            foreach (string column in columns.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = column.Split(':');
                Type type = typeof(string);
                if (parts.Length > 1)
                {
                    switch (parts[1])
                    {
                        case "int": type = typeof(int); break;
                        case "long": type = typeof(long); break;
                        case "decimal": type = typeof(decimal); break;
                        default: type = typeof(DateTime); break;
                    }
                }
                table.Columns.Add(parts[0], type);
            }
        }
    }

    public abstract class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        private readonly Func<DataRowBuilder, TRow> newRow;

        protected TypedTable(string name, Func<DataRowBuilder, TRow> newRow, string columns)
        {
            this.TableName = name;
            this.newRow = newRow;
            TypedColumns.Add(this, columns);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return this.newRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }
    }

    public class TypedRowChangeEvent<TRow> : EventArgs where TRow : DataRow
    {
        public TypedRowChangeEvent(TRow row, DataRowAction action)
        {
            this.Row = row;
            this.Action = action;
        }

        public TRow Row { get; }

        public DataRowAction Action { get; }
    }

    // A dataset whose tables take their columns from what fills them.
    public class NamedTablesDataSet : DataSet
    {
        protected NamedTablesDataSet(string name, params string[] tables)
        {
            this.DataSetName = name;
            foreach (string table in tables)
            {
                this.Tables.Add(table);
            }
        }
    }

    public class TableAdapterBase : Component
    {
        public bool ClearBeforeFill { get; set; } = true;
    }

    public class dssavedrpts : NamedTablesDataSet
    {
        public dssavedrpts() : base("dssavedrpts", "savedrpts") { }
    }

    public class DataSet2 : NamedTablesDataSet
    {
        public DataSet2() : base("DataSet2", "JOJOB", "JOUSER", "JOPGM") { }
    }

    public class dsAUDJOBNAMV : NamedTablesDataSet
    {
        public dsAUDJOBNAMV() : base("dsAUDJOBNAMV", "AUDJOBNAMV") { }
    }

    public class dsAUDJOBUSRV : NamedTablesDataSet
    {
        public dsAUDJOBUSRV() : base("dsAUDJOBUSRV", "AUDJOBUSRV") { }
    }

    public class dsAUDJOBNUMV : NamedTablesDataSet
    {
        public dsAUDJOBNUMV() : base("dsAUDJOBNUMV", "AUDJOBNUMV") { }
    }

    public class dsAUDPGMNAMV : NamedTablesDataSet
    {
        public dsAUDPGMNAMV() : base("dsAUDPGMNAMV", "AUDPGMNAMV") { }
    }

    public class dsAUDUSRPRFV : NamedTablesDataSet
    {
        public dsAUDUSRPRFV() : base("dsAUDUSRPRFV", "AUDUSRPRFV") { }
    }

    public class dsAUDOBJECTV : NamedTablesDataSet
    {
        public dsAUDOBJECTV() : base("dsAUDOBJECTV", "AUDOBJECTV") { }
    }

    public class dsAUDENTTYPV : NamedTablesDataSet
    {
        public dsAUDENTTYPV() : base("dsAUDENTTYPV", "AUDENTTYPV") { }
    }

    public class dsdjcapfmt : NamedTablesDataSet
    {
        public dsdjcapfmt() : base("dsdjcapfmt", "djcapfmt") { }
    }

    public class dsdjcapfmtv : NamedTablesDataSet
    {
        public dsdjcapfmtv() : base("dsdjcapfmtv", "djcapfmtv") { }
    }
}

namespace CaldaLio.dssavedrptsTableAdapters
{
    public class savedrptsTableAdapter : TableAdapterBase { }
}

namespace CaldaLio.DataSet2TableAdapters
{
    public class JOJOBTableAdapter : TableAdapterBase { }

    public class JOUSERTableAdapter : TableAdapterBase { }

    public class JOPGMTableAdapter : TableAdapterBase { }
}

namespace CaldaLio.dsAUDJOBNAMVTableAdapters
{
    public class AUDJOBNAMVTableAdapter : TableAdapterBase { }
}

namespace CaldaLio.dsAUDJOBUSRVTableAdapters
{
    public class AUDJOBUSRVTableAdapter : TableAdapterBase { }
}

namespace CaldaLio.dsAUDJOBNUMVTableAdapters
{
    public class AUDJOBNUMVTableAdapter : TableAdapterBase { }
}

namespace CaldaLio.dsAUDPGMNAMVTableAdapters
{
    public class AUDPGMNAMVTableAdapter : TableAdapterBase { }
}

namespace CaldaLio.dsAUDUSRPRFVTableAdapters
{
    public class AUDUSRPRFVTableAdapter : TableAdapterBase { }
}

namespace CaldaLio.dsAUDOBJECTVTableAdapters
{
    public class AUDOBJECTVTableAdapter : TableAdapterBase { }
}

namespace CaldaLio.dsAUDENTTYPVTableAdapters
{
    public class AUDENTTYPVTableAdapter : TableAdapterBase { }
}

namespace CaldaLio.dsdjcapfmtTableAdapters
{
    public class djcapfmtTableAdapter : TableAdapterBase { }
}

namespace CaldaLio.dsdjcapfmtvTableAdapters
{
    public class djcapfmtvTableAdapter : TableAdapterBase { }
}
