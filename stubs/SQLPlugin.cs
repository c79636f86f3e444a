// Stand-in for the database-server plug-in (SQLPluginProxy): the SQL instances each host runs,
// read from the host data folder on Discover (see HostData.cs).
using System.Data;
using StubSupport;

namespace SQLPluginProxy
{
    public class CSQLPluginProxy : HostDataProxy<SQLRepository> { }

    public class SQLRepository : DataSet
    {
        public SQLRepository()
        {
            DataSetName = "SQLRepository";
            HostData.AddColumns(Tables.Add("SQLInstance"), "NodeName", "InstanceName", "Version");
            HostData.AddControlTables(this);
        }
    }
}
