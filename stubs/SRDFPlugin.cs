// Stand-in for the array-replication plug-in (SRDFProxy): the replicated disks, device groups and
// tool installation folder of each host, read from the host data folder on Discover (see HostData.cs).
using System.Data;
using StubSupport;

namespace SRDFProxy
{
    public class CSRDFProxy : HostDataProxy<SRDFRepository> { }

    public class SRDFRepository : DataSet
    {
        public SRDFRepository()
        {
            DataSetName = "SRDFRepository";
            Tables.Add(new DiskDataTable());
            Tables.Add(new InfoDataTable());
            Tables.Add(new DeviceGroupsDataTable());
            HostData.AddControlTables(this);
        }

        public DiskDataTable Disk { get { return (DiskDataTable)Tables["Disk"]; } }
        public InfoDataTable Info { get { return (InfoDataTable)Tables["Info"]; } }
        public DeviceGroupsDataTable DeviceGroups { get { return (DeviceGroupsDataTable)Tables["DeviceGroups"]; } }

        public class DiskDataTable : TypedTable<DiskRow>
        {
            public DiskDataTable() : base("Disk", "HostName", "DiskName", "AdditionalPaths", "RemoteDisk", "DISKID", "Type", "Access", "GroupName", "ArrayID", "ReplicationStatus") { With("DynamicSwap", typeof(bool)).With("IsStar", typeof(bool)); }
        }

        public class DiskRow : TypedRow
        {
            internal DiskRow(DataRowBuilder rb) : base(rb) { }
            public string DiskName { get { return Text(); } set { Put(value); } }
            public string RemoteDisk { get { return Text(); } set { Put(value); } }
            public string DISKID { get { return Text(); } set { Put(value); } }
            public string Type { get { return Text(); } set { Put(value); } }
            public string Access { get { return Text(); } set { Put(value); } }
            public string GroupName { get { return Text(); } set { Put(value); } }
            public string ArrayID { get { return Text(); } set { Put(value); } }
            public string ReplicationStatus { get { return Text(); } set { Put(value); } }
            public bool DynamicSwap { get { return Get<bool>(); } set { Put(value); } }
            public bool IsStar { get { return Get<bool>(); } set { Put(value); } }
            public bool IsRemoteDiskNull() { return IsNull("RemoteDisk"); }
            public bool IsGroupNameNull() { return IsNull("GroupName"); }
            public bool IsReplicationStatusNull() { return IsNull("ReplicationStatus"); }
        }

        public class InfoDataTable : TypedTable<InfoRow>
        {
            public InfoDataTable() : base("Info", "HostName", "ToolInstallationDirectory") { }
        }

        public class InfoRow : TypedRow
        {
            internal InfoRow(DataRowBuilder rb) : base(rb) { }
            public string HostName { get { return Text(); } set { Put(value); } }
            public string ToolInstallationDirectory { get { return Text(); } set { Put(value); } }
        }

        public class DeviceGroupsDataTable : TypedTable<DeviceGroupsRow>
        {
            public DeviceGroupsDataTable() : base("DeviceGroups", "GroupName") { With("IsCompositeDG", typeof(bool)); }
        }

        public class DeviceGroupsRow : TypedRow
        {
            internal DeviceGroupsRow(DataRowBuilder rb) : base(rb) { }
            public bool IsCompositeDG { get { return Get<bool>(); } set { Put(value); } }
        }
    }
}
