namespace CaldaLio
{
    using System.Data;

    // The typed dataset over view CUSTVIEW that the main window's list shows.
    public class dsCustView : DataSet
    {
        public dsCustView()
        {
            this.DataSetName = "dsCustView";
            this.CUSTVIEW = new CUSTVIEWDataTable();
            this.Tables.Add(this.CUSTVIEW);
        }

        public CUSTVIEWDataTable CUSTVIEW { get; }

        public class CUSTVIEWDataTable : TypedTable<CUSTVIEWRow>
        {
            public CUSTVIEWDataTable()
                : base("CUSTVIEW", b => new CUSTVIEWRow(b),
                    "UNIQUEID:int FILENAM FILELIB FILEMBR JRNNAM JRNLIB JOBID:int DESC CASE")
            {
            }
        }

        public class CUSTVIEWRow : DataRow
        {
            internal CUSTVIEWRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }
    }
}

namespace CaldaLio.dsCustViewTableAdapters
{
    using System.Data;
    using IBM.Data.DB2.iSeries;

    public class CUSTVIEWTableAdapter : TableAdapterBase
    {
        public iDB2Connection Connection { get; set; }

        // Reads the view and copies each row into the typed columns by name; a delimited name
        // such as "DESC" comes back from the server with its quotes, which are dropped here.
        public virtual int Fill(dsCustView.CUSTVIEWDataTable dataTable)
        {
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            DataTable result = new DataTable();
            new iDB2DataAdapter("SELECT * FROM CUSTVIEW", this.Connection).Fill(result);
            foreach (DataRow source in result.Rows)
            {
                DataRow row = dataTable.NewRow();
                foreach (DataColumn column in result.Columns)
                {
                    string name = column.ColumnName.Trim('"');
                    if (dataTable.Columns.Contains(name))
                    {
                        row[name] = source[column];
                    }
                }
                dataTable.Rows.Add(row);
            }
            dataTable.AcceptChanges();
            return result.Rows.Count;
        }
    }
}
