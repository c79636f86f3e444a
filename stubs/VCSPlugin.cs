// Stand-in for the cluster plug-in (VCSPluginProxy): the clusters, their systems, service groups,
// resources, attributes and heartbeats, read from the host data folder on Discover; Commit writes the
// staged rows back (see HostData.cs). Relations carry no constraints, as the wizard stages rows
// without their definition rows; Discover therefore drops a re-read cluster's rows itself, as the
// plug-in's cascade from the deleted Clusters row would.
using System.Data;
using System.Linq;
using StubSupport;

namespace VCSPluginProxy
{
    public class CVCSPluginProxy : HostDataProxy<VCSRep>
    {
        /// <summary>A cluster is discovered whole: the rows of each cluster a host's file holds are replaced.</summary>
        public override int Discover()
        {
            VCSRep rep = HostData.Shared<VCSRep>();
            foreach (DataRow request in rep.Tables["Discover"].Rows.Cast<DataRow>().Where(HostData.Requested).ToList())
            {
                VCSRep read = new VCSRep();
                HostData.ReadHost(read, request["IP"] as string);
                foreach (string cluster in read.Systems.Select().Select(r => (string)r["ClusterName"]).Distinct())
                    foreach (DataTable table in rep.Tables.Cast<DataTable>().Where(t => t.Columns.Contains("ClusterName")))
                        foreach (DataRow row in table.Select(string.Format("ClusterName = '{0}'", cluster.Replace("'", "''"))))
                            table.Rows.Remove(row);
            }
            return base.Discover();
        }
    }

    public class VCSRep : DataSet
    {
        public VCSRep()
        {
            DataSetName = "VCSRep";
            Tables.Add(new ClustersDataTable());
            Tables.Add(new ClustersAttributeValuesDataTable());
            Tables.Add(new RemoteClustersDataTable());
            Tables.Add(new SystemsDataTable());
            Tables.Add(new ServiceGroupsDataTable());
            Tables.Add(new ServiceGroupsAttributesDataTable());
            Tables.Add(new ServiceGroupsAttributeValuesDataTable());
            Tables.Add(new ResourcesDataTable());
            Tables.Add(new ResourcesAttributesDataTable());
            Tables.Add(new ResourcesAttributeValuesDataTable());
            Tables.Add(new ResourceDependencyDataTable());
            Tables.Add(new SGDependencyDataTable());
            Tables.Add(new HeartBeatDataTable());
            Tables.Add(new HeartBeatAttributesDataTable());
            Tables.Add(new HeartBeatAttributeValuesDataTable());
            HostData.AddControlTables(this);
            HostData.Relate(this, "ResourcesResourcesAttributes", "Resources", "ResourcesAttributes", "ClusterName", "GroupName", "ResourceName");
            HostData.Relate(this, "ResourcesAttributesResourcesAttributeValues", "ResourcesAttributes", "ResourcesAttributeValues", "ClusterName", "GroupName", "ResourceName", "AttributeName");
        }

        public ClustersDataTable Clusters { get { return (ClustersDataTable)Tables["Clusters"]; } }
        public ClustersAttributeValuesDataTable ClustersAttributeValues { get { return (ClustersAttributeValuesDataTable)Tables["ClustersAttributeValues"]; } }
        public RemoteClustersDataTable RemoteClusters { get { return (RemoteClustersDataTable)Tables["RemoteClusters"]; } }
        public SystemsDataTable Systems { get { return (SystemsDataTable)Tables["Systems"]; } }
        public ServiceGroupsDataTable ServiceGroups { get { return (ServiceGroupsDataTable)Tables["ServiceGroups"]; } }
        public ServiceGroupsAttributesDataTable ServiceGroupsAttributes { get { return (ServiceGroupsAttributesDataTable)Tables["ServiceGroupsAttributes"]; } }
        public ServiceGroupsAttributeValuesDataTable ServiceGroupsAttributeValues { get { return (ServiceGroupsAttributeValuesDataTable)Tables["ServiceGroupsAttributeValues"]; } }
        public ResourcesDataTable Resources { get { return (ResourcesDataTable)Tables["Resources"]; } }
        public ResourcesAttributesDataTable ResourcesAttributes { get { return (ResourcesAttributesDataTable)Tables["ResourcesAttributes"]; } }
        public ResourcesAttributeValuesDataTable ResourcesAttributeValues { get { return (ResourcesAttributeValuesDataTable)Tables["ResourcesAttributeValues"]; } }
        public ResourceDependencyDataTable ResourceDependency { get { return (ResourceDependencyDataTable)Tables["ResourceDependency"]; } }
        public SGDependencyDataTable SGDependency { get { return (SGDependencyDataTable)Tables["SGDependency"]; } }
        public HeartBeatDataTable HeartBeat { get { return (HeartBeatDataTable)Tables["HeartBeat"]; } }
        public HeartBeatAttributesDataTable HeartBeatAttributes { get { return (HeartBeatAttributesDataTable)Tables["HeartBeatAttributes"]; } }
        public HeartBeatAttributeValuesDataTable HeartBeatAttributeValues { get { return (HeartBeatAttributeValuesDataTable)Tables["HeartBeatAttributeValues"]; } }

        public class ClustersDataTable : TypedTable<ClustersRow>
        {
            public ClustersDataTable() : base("Clusters", "ClusterName") { With("MajorVersion", typeof(int)).With("MinorVersion", typeof(int)); }
        }

        public class ClustersRow : TypedRow
        {
            internal ClustersRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public int MajorVersion { get { return Get<int>(); } set { Put(value); } }
            public int MinorVersion { get { return Get<int>(); } set { Put(value); } }
        }

        public class ClustersAttributeValuesDataTable : TypedTable<ClustersAttributeValuesRow>
        {
            public ClustersAttributeValuesDataTable() : base("ClustersAttributeValues", "ClusterName", "AttributeName", "Value", "Mode") { }
            public ClustersAttributeValuesRow NewClustersAttributeValuesRow() { return (ClustersAttributeValuesRow)NewRow(); }
            public void AddClustersAttributeValuesRow(ClustersAttributeValuesRow row) { Rows.Add(row); }
        }

        public class ClustersAttributeValuesRow : TypedRow
        {
            internal ClustersAttributeValuesRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string AttributeName { get { return Text(); } set { Put(value); } }
            public string Value { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class RemoteClustersDataTable : TypedTable<RemoteClustersRow>
        {
            public RemoteClustersDataTable() : base("RemoteClusters", "ClusterName", "RemoteClusterName", "RemoteClusIPAdress", "Mode") { }
            public RemoteClustersRow NewRemoteClustersRow() { return (RemoteClustersRow)NewRow(); }
            public void AddRemoteClustersRow(RemoteClustersRow row) { Rows.Add(row); }
        }

        public class RemoteClustersRow : TypedRow
        {
            internal RemoteClustersRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string RemoteClusterName { get { return Text(); } set { Put(value); } }
            public string RemoteClusIPAdress { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class SystemsDataTable : TypedTable<SystemsRow>
        {
            public SystemsDataTable() : base("Systems", "SystemName", "ClusterName") { }
        }

        public class SystemsRow : TypedRow
        {
            internal SystemsRow(DataRowBuilder rb) : base(rb) { }
            public string SystemName { get { return Text(); } set { Put(value); } }
            public string ClusterName { get { return Text(); } set { Put(value); } }
        }

        public class ServiceGroupsDataTable : TypedTable<ServiceGroupsRow>
        {
            public ServiceGroupsDataTable() : base("ServiceGroups", "ClusterName", "GroupName", "SystemName", "Mode") { With("ErrorCode", typeof(int)); }
            public ServiceGroupsRow NewServiceGroupsRow() { return (ServiceGroupsRow)NewRow(); }
            public void AddServiceGroupsRow(ServiceGroupsRow row) { Rows.Add(row); }
        }

        public class ServiceGroupsRow : TypedRow
        {
            internal ServiceGroupsRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string GroupName { get { return Text(); } set { Put(value); } }
            public string SystemName { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class ServiceGroupsAttributesDataTable : TypedTable<ServiceGroupsAttributesRow>
        {
            public ServiceGroupsAttributesDataTable() : base("ServiceGroupsAttributes", "ClusterName", "GroupName", "AttributeName", "Dimension", "Mode") { }
            public ServiceGroupsAttributesRow NewServiceGroupsAttributesRow() { return (ServiceGroupsAttributesRow)NewRow(); }
            public void AddServiceGroupsAttributesRow(ServiceGroupsAttributesRow row) { Rows.Add(row); }
        }

        public class ServiceGroupsAttributesRow : TypedRow
        {
            internal ServiceGroupsAttributesRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string GroupName { get { return Text(); } set { Put(value); } }
            public string AttributeName { get { return Text(); } set { Put(value); } }
            public string Dimension { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class ServiceGroupsAttributeValuesDataTable : TypedTable<ServiceGroupsAttributeValuesRow>
        {
            public ServiceGroupsAttributeValuesDataTable() : base("ServiceGroupsAttributeValues", "ClusterName", "SGName", "AttributeName", "SystemName", "Value", "Mode") { }
            public ServiceGroupsAttributeValuesRow NewServiceGroupsAttributeValuesRow() { return (ServiceGroupsAttributeValuesRow)NewRow(); }
            public void AddServiceGroupsAttributeValuesRow(ServiceGroupsAttributeValuesRow row) { Rows.Add(row); }
        }

        public class ServiceGroupsAttributeValuesRow : TypedRow
        {
            internal ServiceGroupsAttributeValuesRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string SGName { get { return Text(); } set { Put(value); } }
            public string AttributeName { get { return Text(); } set { Put(value); } }
            public string SystemName { get { return Text(); } set { Put(value); } }
            public string Value { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class ResourcesDataTable : TypedTable<ResourcesRow>
        {
            public ResourcesDataTable() : base("Resources", "ClusterName", "GroupName", "ResourceName", "Type", "SystemName", "Mode") { With("ErrorCode", typeof(int)); }
            public ResourcesRow NewResourcesRow() { return (ResourcesRow)NewRow(); }
            public void AddResourcesRow(ResourcesRow row) { Rows.Add(row); }
        }

        public class ResourcesRow : TypedRow
        {
            internal ResourcesRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string GroupName { get { return Text(); } set { Put(value); } }
            public string ResourceName { get { return Text(); } set { Put(value); } }
            public string Type { get { return Text(); } set { Put(value); } }
            public string SystemName { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class ResourcesAttributesDataTable : TypedTable<ResourcesAttributesRow>
        {
            public ResourcesAttributesDataTable() : base("ResourcesAttributes", "ClusterName", "GroupName", "ResourceName", "AttributeName", "Dimension", "Mode") { }
            public ResourcesAttributesRow NewResourcesAttributesRow() { return (ResourcesAttributesRow)NewRow(); }
            public void AddResourcesAttributesRow(ResourcesAttributesRow row) { Rows.Add(row); }
        }

        public class ResourcesAttributesRow : TypedRow
        {
            internal ResourcesAttributesRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string GroupName { get { return Text(); } set { Put(value); } }
            public string ResourceName { get { return Text(); } set { Put(value); } }
            public string AttributeName { get { return Text(); } set { Put(value); } }
            public string Dimension { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
            public ResourcesRow ResourcesRowParent { get { return (ResourcesRow)GetParentRow("ResourcesResourcesAttributes"); } }
        }

        public class ResourcesAttributeValuesDataTable : TypedTable<ResourcesAttributeValuesRow>
        {
            public ResourcesAttributeValuesDataTable() : base("ResourcesAttributeValues", "ResourceName", "GroupName", "ClusterName", "AttributeName", "SystemName", "Value", "Mode") { }
            public ResourcesAttributeValuesRow NewResourcesAttributeValuesRow() { return (ResourcesAttributeValuesRow)NewRow(); }
            public void AddResourcesAttributeValuesRow(ResourcesAttributeValuesRow row) { Rows.Add(row); }
            public ResourcesAttributeValuesRow AddResourcesAttributeValuesRow(string ResourceName, string GroupName, string ClusterName, string AttributeName, string SystemName, string Value, string Mode)
            {
                return (ResourcesAttributeValuesRow)Rows.Add(ResourceName, GroupName, ClusterName, AttributeName, SystemName, Value, Mode);
            }
        }

        public class ResourcesAttributeValuesRow : TypedRow
        {
            internal ResourcesAttributeValuesRow(DataRowBuilder rb) : base(rb) { }
            public string ResourceName { get { return Text(); } set { Put(value); } }
            public string GroupName { get { return Text(); } set { Put(value); } }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string AttributeName { get { return Text(); } set { Put(value); } }
            public string SystemName { get { return Text(); } set { Put(value); } }
            public string Value { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
            public ResourcesAttributesRow ResourcesAttributesRowParent { get { return (ResourcesAttributesRow)GetParentRow("ResourcesAttributesResourcesAttributeValues"); } }
        }

        public class ResourceDependencyDataTable : TypedTable<ResourceDependencyRow>
        {
            public ResourceDependencyDataTable() : base("ResourceDependency", "ClusterName", "GroupName", "ParentResourceName", "ChildResourceName", "Mode") { }
            public ResourceDependencyRow NewResourceDependencyRow() { return (ResourceDependencyRow)NewRow(); }
            public void AddResourceDependencyRow(ResourceDependencyRow row) { Rows.Add(row); }
        }

        public class ResourceDependencyRow : TypedRow
        {
            internal ResourceDependencyRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string GroupName { get { return Text(); } set { Put(value); } }
            public string ParentResourceName { get { return Text(); } set { Put(value); } }
            public string ChildResourceName { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class SGDependencyDataTable : TypedTable<SGDependencyRow>
        {
            public SGDependencyDataTable() : base("SGDependency", "ClusterName", "ParentGroup", "ChildGroup") { With("TypeOfDependency", typeof(int)).With("Mode", typeof(string)); }
            public SGDependencyRow NewSGDependencyRow() { return (SGDependencyRow)NewRow(); }
            public void AddSGDependencyRow(SGDependencyRow row) { Rows.Add(row); }
        }

        public class SGDependencyRow : TypedRow
        {
            internal SGDependencyRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string ParentGroup { get { return Text(); } set { Put(value); } }
            public string ChildGroup { get { return Text(); } set { Put(value); } }
            public int TypeOfDependency { get { return Get<int>(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class HeartBeatDataTable : TypedTable<HeartBeatRow>
        {
            public HeartBeatDataTable() : base("HeartBeat", "ClusterName", "HeartBeatName", "Mode") { }
            public HeartBeatRow NewHeartBeatRow() { return (HeartBeatRow)NewRow(); }
            public void AddHeartBeatRow(HeartBeatRow row) { Rows.Add(row); }
        }

        public class HeartBeatRow : TypedRow
        {
            internal HeartBeatRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string HeartBeatName { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class HeartBeatAttributesDataTable : TypedTable<HeartBeatAttributesRow>
        {
            public HeartBeatAttributesDataTable() : base("HeartBeatAttributes", "ClusterName", "HeartBeatName", "AttributeName", "Dimension") { With("Scope", typeof(int)).With("Mode", typeof(string)); }
            public HeartBeatAttributesRow NewHeartBeatAttributesRow() { return (HeartBeatAttributesRow)NewRow(); }
            public void AddHeartBeatAttributesRow(HeartBeatAttributesRow row) { Rows.Add(row); }
        }

        public class HeartBeatAttributesRow : TypedRow
        {
            internal HeartBeatAttributesRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string HeartBeatName { get { return Text(); } set { Put(value); } }
            public string AttributeName { get { return Text(); } set { Put(value); } }
            public string Dimension { get { return Text(); } set { Put(value); } }
            public int Scope { get { return Get<int>(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
        }

        public class HeartBeatAttributeValuesDataTable : TypedTable<HeartBeatAttributeValuesRow>
        {
            public HeartBeatAttributeValuesDataTable() : base("HeartBeatAttributeValues", "ClusterName", "HeartBeatName", "AttributeName", "Value", "SetOnCluster", "Mode") { With("ErrorCode", typeof(int)); }
            public HeartBeatAttributeValuesRow NewHeartBeatAttributeValuesRow() { return (HeartBeatAttributeValuesRow)NewRow(); }
            public void AddHeartBeatAttributeValuesRow(HeartBeatAttributeValuesRow row) { Rows.Add(row); }
            public HeartBeatAttributeValuesRow AddHeartBeatAttributeValuesRow(string ClusterName, string HeartBeatName, string AttributeName, string Value, string SetOnCluster, string Mode, object ErrorCode)
            {
                return (HeartBeatAttributeValuesRow)Rows.Add(ClusterName, HeartBeatName, AttributeName, Value, SetOnCluster, Mode, ErrorCode);
            }
        }

        public class HeartBeatAttributeValuesRow : TypedRow
        {
            internal HeartBeatAttributeValuesRow(DataRowBuilder rb) : base(rb) { }
            public string ClusterName { get { return Text(); } set { Put(value); } }
            public string HeartBeatName { get { return Text(); } set { Put(value); } }
            public string AttributeName { get { return Text(); } set { Put(value); } }
            public string Value { get { return Text(); } set { Put(value); } }
            public string SetOnCluster { get { return Text(); } set { Put(value); } }
            public string Mode { get { return Text(); } set { Put(value); } }
            public bool IsValueNull() { return IsNull("Value"); }
        }
    }
}
