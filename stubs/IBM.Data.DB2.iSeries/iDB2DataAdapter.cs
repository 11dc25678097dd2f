// Stand-in for IBM's i Access .NET provider (IBM.Data.DB2.iSeries): the data adapter (filling tables only).
using System.Data.Common;

namespace IBM.Data.DB2.iSeries
{
    public sealed class iDB2DataAdapter : DbDataAdapter
    {
        public iDB2DataAdapter()
        {
        }

        public iDB2DataAdapter(iDB2Command selectCommand)
        {
            this.SelectCommand = selectCommand;
        }

        public iDB2DataAdapter(string selectCommandText, iDB2Connection connection) : this(new iDB2Command(selectCommandText, connection))
        {
        }

        public new iDB2Command SelectCommand
        {
            get { return (iDB2Command)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
