// Stand-in for the mail-server plug-in (ExchPlugIn / ExchPlugInProxy): the Exchange organisation
// each host belongs to, read from the host data folder on Discover (see HostData.cs).
using System.Data;
using StubSupport;

namespace ExchPlugInProxy
{
    public class CExchPlugInProxy : HostDataProxy<ExchPlugIn.ExchPlugInRep> { }
}

namespace ExchPlugIn
{
    public class ExchPlugInRep : DataSet
    {
        public ExchPlugInRep()
        {
            DataSetName = "ExchPlugInRep";
            HostData.AddColumns(Tables.Add("ExchOrg"), "NodeName", "OrgName", "ServerName");
            HostData.AddControlTables(this);
        }
    }
}
