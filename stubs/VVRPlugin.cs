// Stand-in for the volume-replication plug-in (VVRPlugIn; the DR files also name it VVRPlgInProxy):
// the replicated data sets, their primary and secondary volume groups, volumes, links and logs of each
// host, read from the host data folder on Discover; Commit writes the staged rows back (see HostData.cs).
using System.Data;
using StubSupport;

namespace VVRPlugIn
{
    public class CVVRPlugInProxy : HostDataProxy<VVRPlugInRep> { }

    /// <summary>The action an RLink row asks of the replicator.</summary>
    public static class VVRConstant { public enum actionMode { start } }

    public class VVRPlugInRep : DataSet
    {
        public VVRPlugInRep()
        {
            DataSetName = "VVRPlugInRep";
            Tables.Add(new RDSDataTable());
            Tables.Add(new PrimaryRVGDataTable());
            Tables.Add(new SecondaryRVGDataTable());
            Tables.Add(new VolumeDataTable());
            Tables.Add(new RLinkDataTable());
            Tables.Add(new ReplicatorLogDataTable());
            HostData.AddControlTables(this);
        }

        public RDSDataTable RDS { get { return (RDSDataTable)Tables["RDS"]; } }
        public PrimaryRVGDataTable PrimaryRVG { get { return (PrimaryRVGDataTable)Tables["PrimaryRVG"]; } }
        public SecondaryRVGDataTable SecondaryRVG { get { return (SecondaryRVGDataTable)Tables["SecondaryRVG"]; } }
        public VolumeDataTable Volume { get { return (VolumeDataTable)Tables["Volume"]; } }
        public RLinkDataTable RLink { get { return (RLinkDataTable)Tables["RLink"]; } }
        public ReplicatorLogDataTable ReplicatorLog { get { return (ReplicatorLogDataTable)Tables["ReplicatorLog"]; } }

        public class RDSDataTable : TypedTable<RDSRow>
        {
            public RDSDataTable() : base("RDS", "RDSID", "RDSName", "RVGName", "Mode") { }
            public void RemoveRDSRow(RDSRow row) { Rows.Remove(row); }
        }

        public class RDSRow : TypedRow
        {
            internal RDSRow(DataRowBuilder rb) : base(rb) { }
            public string RDSID { get { return Text(); } set { Put(value); } }
            public string RDSName { get { return Text(); } set { Put(value); } }
            public string RVGName { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class PrimaryRVGDataTable : TypedTable<PrimaryRVGRow>
        {
            public PrimaryRVGDataTable() : base("PrimaryRVG", "RDSID", "PrimaryID", "DskGrpName", "IPAddress") { }
            public void RemovePrimaryRVGRow(PrimaryRVGRow row) { Rows.Remove(row); }
        }

        public class PrimaryRVGRow : TypedRow
        {
            internal PrimaryRVGRow(DataRowBuilder rb) : base(rb) { }
            public string RDSID { get { return Text(); } set { Put(value); } }
            public string PrimaryID { get { return Text(); } set { Put(value); } }
            public string DskGrpName { get { return Text(); } set { Put(value); } }
            public string IPAddress { get { return Text(); } set { Put(value); } }
        }

        public class SecondaryRVGDataTable : TypedTable<SecondaryRVGRow>
        {
            public SecondaryRVGDataTable() : base("SecondaryRVG", "RDSID", "PhysicalHostName", "SecondaryID", "DskGrpName", "IPAddress") { }
            public void RemoveSecondaryRVGRow(SecondaryRVGRow row) { Rows.Remove(row); }
        }

        public class SecondaryRVGRow : TypedRow
        {
            internal SecondaryRVGRow(DataRowBuilder rb) : base(rb) { }
            public string RDSID { get { return Text(); } set { Put(value); } }
            public string PhysicalHostName { get { return Text(); } set { Put(value); } }
            public string SecondaryID { get { return Text(); } set { Put(value); } }
            public string DskGrpName { get { return Text(); } set { Put(value); } }
            public string IPAddress { get { return Text(); } set { Put(value); } }
        }

        public class VolumeDataTable : TypedTable<VolumeRow>
        {
            public VolumeDataTable() : base("Volume", "VolumeName", "RDSID", "Mode") { }
            public void RemoveVolumeRow(VolumeRow row) { Rows.Remove(row); }
        }

        public class VolumeRow : TypedRow
        {
            internal VolumeRow(DataRowBuilder rb) : base(rb) { }
            public string VolumeName { get { return Text(); } set { Put(value); } }
            public string RDSID { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class RLinkDataTable : TypedTable<RLinkRow>
        {
            public RLinkDataTable() : base("RLink", "LocalRVGID", "RemoteRVGID", "RlinkID", "Name", "Bandwidth_Limit", "Latencyprot", "Packet_Size", "Protocol", "Srlprot") { With("StartOpt", typeof(int)).With("Synchronous", typeof(string)).With("PrimaryHost", typeof(string)).With("SecondaryHost", typeof(string)).With("Action", typeof(int)).With("Mode", typeof(string)).With("ErrorCode", typeof(int)); }
            public RLinkRow NewRLinkRow() { return (RLinkRow)NewRow(); }
            public void AddRLinkRow(RLinkRow row) { Rows.Add(row); }
        }

        public class RLinkRow : TypedRow
        {
            internal RLinkRow(DataRowBuilder rb) : base(rb) { }
            public string LocalRVGID { get { return Text(); } set { Put(value); } }
            public string RemoteRVGID { get { return Text(); } set { Put(value); } }
            public string RlinkID { get { return Text(); } set { Put(value); } }
            public string Name { get { return Text(); } set { Put(value); } }
            public string Bandwidth_Limit { get { return Text(); } set { Put(value); } }
            public string Latencyprot { get { return Text(); } set { Put(value); } }
            public string Packet_Size { get { return Text(); } set { Put(value); } }
            public string Protocol { get { return Text(); } set { Put(value); } }
            public string Srlprot { get { return Text(); } set { Put(value); } }
            public int StartOpt { get { return Get<int>(); } set { Put(value); } }
            public string Synchronous { get { return Text(); } set { Put(value); } }
            public string PrimaryHost { get { return Text(); } set { Put(value); } }
            public string SecondaryHost { get { return Text(); } set { Put(value); } }
            public int Action { get { return Get<int>(); } set { Put(value); } }
        }

        public class ReplicatorLogDataTable : TypedTable<ReplicatorLogRow>
        {
            public ReplicatorLogDataTable() : base("ReplicatorLog", "RDSID", "PrimaryID", "SecondaryID", "SRLName") { }
        }

        public class ReplicatorLogRow : TypedRow
        {
            internal ReplicatorLogRow(DataRowBuilder rb) : base(rb) { }
            public string RDSID { get { return Text(); } set { Put(value); } }
            public string PrimaryID { get { return Text(); } set { Put(value); } }
            public string SecondaryID { get { return Text(); } set { Put(value); } }
            public string SRLName { get { return Text(); } set { Put(value); } }
        }
    }
}
