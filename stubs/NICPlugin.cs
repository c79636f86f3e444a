// Stand-in for the NIC plug-in (NICPluginProxy): the network cards of each host, read from the host
// data folder (see HostData.cs). The IPv6Network column (one IPv6 network a row, e.g. "fd00:1::/64";
// a card on several networks has several rows) is this stand-in's own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using StubSupport;

namespace NICPluginProxy
{
    public class CNICProxyPlugin : HostDataProxy<NICTable>
    {
        /// <summary>The IPv6 networks that every one of the given nodes has a card on.</summary>
        public ICollection GetCommonIPv6Networks(ArrayList nodeNames)
        {
            IEnumerable<string> common = null;
            foreach (string node in nodeNames)
            {
                IEnumerable<string> networks = HostData.Shared<NICTable>().NIC.Select()
                    .Where(nic => string.Equals(nic["NodeName"] as string, node, StringComparison.OrdinalIgnoreCase))
                    .Select(nic => nic["IPv6Network"] as string).Where(network => network != null);
                common = common == null ? networks : common.Intersect(networks, StringComparer.OrdinalIgnoreCase);
            }
            return new ArrayList((common ?? new string[0]).Distinct(StringComparer.OrdinalIgnoreCase).ToArray());
        }
    }

    public class NICTable : DataSet
    {
        public NICTable()
        {
            DataSetName = "NICTable";
            Tables.Add(new NICDataTable());
            HostData.AddControlTables(this);
        }

        public NICDataTable NIC { get { return (NICDataTable)Tables["NIC"]; } }

        public class NICDataTable : TypedTable<NICRow>
        {
            public NICDataTable() : base("NIC", "NodeName", "MAC", "Name", "IPv6Network") { }
        }

        public class NICRow : TypedRow
        {
            internal NICRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
