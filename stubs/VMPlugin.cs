// Stand-in for the volume-manager plug-in (VMPluginProxy): disk groups and volumes of each host,
// read from the host data folder; Commit writes staged rows back (see HostData.cs).
using System.Data;
using StubSupport;

namespace VMPluginProxy
{
    public class CVMPluginProxy : HostDataProxy<VMRep> { }

    public class VMRep : DataSet
    {
        public VMRep()
        {
            DataSetName = "VMRep";
            HostData.AddControlTables(this);
        }
    }
}
