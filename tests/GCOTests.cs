/*
 * Tests the global-cluster steps of the DR proxy against three clusters rediscovered from host
 * data. Each test rediscovers the clusters, binds the replication pages and a GCO input page into
 * the DR repository, and runs the GCO steps in order. It then asserts both the DR repository rows
 * and the changes staged in the cluster repository. Staged rows are those whose Mode column is
 * set, so filters containing Mode IS NOT NULL select them. Tests that change cluster data call
 * Discovered again in finally, so the shared cluster state is rebuilt for later tests.
 */
using System.Data;
using System.IO;
using System.Linq;
using DRPluginProxy;
using VCSPluginProxy;
using Xunit;

// Job 10: the global cluster option between PCLUS (ClusterService with wac over gcoip, already global
// with RCLUS) and DCLUS (ClusterService without wac), after the volume-replication pages. The third
// cluster's data is in tests/data/hosts/10.30.1.70, the address it is discovered under.
public class GCOTests
{
    /// <summary>
    /// DataTable.Select with an empty filter returns every row, so "" compares a whole table.
    /// </summary>
    static string Rows(DataTable table, string filter, params string[] columns)
    {
        return DRPage.Rows(table.Select(filter), true, columns);
    }

    // As the wizard binds a page: each table the file holds takes the file's rows.
    static void Page(DRRepository rep, string file)
    {
        // The file is read into a separate repository first, so only the tables the file actually
        // fills replace their rows in rep.
        var input = new DRRepository();
        input.ReadXml(Path.Combine(DRPage.Data, "dr", file));
        // Tables the file leaves empty keep the rows that earlier pages put there.
        foreach (DataTable table in input.Tables)
            if (table.Rows.Count > 0)
                rep.Tables[table.TableName].Clear();
        // Constraints are off during Merge so that related rows may arrive in any order; switching
        // them back on checks the merged data and throws if a constraint is broken.
        rep.EnforceConstraints = false;
        rep.Merge(input);
        rep.EnforceConstraints = true;
    }

    // The three clusters discovered afresh, as the cluster page does: the changes a test staged are gone.
    static VCSRep Discovered(CDRProxy proxy)
    {
        DRPage.Rediscover(new CVCSPluginProxy(), "PNODE1", "DNODE1", "10.30.1.70");
        return proxy.GetVCSRepository();
    }

    [Fact]
    public unsafe void GCO_ConfiguredBetweenTheClustersAndStaged()
    {
        var proxy = DRPage.Proxy();
        VCSRep vcs = Discovered(proxy);
        try
        {
            // The GCO input is layered over the repository that the replication pages produced, so
            // the GCO steps see the replication choices.
            DRRepository rep = VVRReplicationTests.Pages(proxy);
            Page(rep, "gco-dclus.xml");
            Assert.Equal(0, proxy.DiscoverGCO());
            Assert.Equal(0, proxy.ValidateGCOAndReplicationIP());
            // Argument 1 stands for the primary site and 0 for the DR site, the same convention
            // OnlineClusterServiceGroup uses below; each site's process resource is created before
            // ConfigureGCO.
            Assert.Equal(0, proxy.CreateClusterServiceProcessResource(1));
            Assert.Equal(0, proxy.CreateClusterServiceProcessResource(0));
            Assert.Equal(0, proxy.ConfigureGCO());
            // Multi-way discovery finds RCLUS, which is already global with PCLUS, so
            // ConfigureMultiWayGCO also links RCLUS with DCLUS.
            Assert.Equal(0, proxy.DiscoverRequiredRemoteClustersForMultiWayGCOConfiguration());
            Assert.Equal(0, proxy.ConfigureMultiWayGCO());
            int primaryOnline, drOnline;
            // The method writes both states through pointers, which is why the test is unsafe; 1/0
            // means ClusterService runs only on PCLUS before the two Online calls.
            Assert.Equal(0, proxy.IsClusterServiceGroupOnlineOnBothClusteres(&primaryOnline, &drOnline));
            Assert.Equal("1/0", primaryOnline + "/" + drOnline);
            Assert.Equal(0, proxy.OnlineClusterServiceGroup(1));
            Assert.Equal(0, proxy.OnlineClusterServiceGroup(0));

            string[] site = { "ClusterName", "isConfigured", "useExisting", "GCOIPResource", "GCOIP", "GCOSubnetMask" };
            // PCLUS keeps its gcoip address, while DCLUS gets a ClusterService_IP resource;
            // neither site reuses an existing address resource.
            Assert.Equal("PCLUS/True/False/gcoip/10.10.1.70/255.255.255.0", Rows(rep.PrimarySite, "", site));
            Assert.Equal("DCLUS/False/False/ClusterService_IP/10.20.1.70/255.255.255.0", Rows(rep.DRSite, "", site));
            Assert.Equal("PNODE1/00-15-5D-0A-01-11 PNODE2/00-15-5D-0A-01-12", Rows(rep.PrimaryGCONics, "", "Node", "MAC"));
            // webip is the only candidate on PCLUS and DCLUS has none, so the joined string ends
            // with a bare slash.
            Assert.Equal("webip/", Rows(rep.PrimaryPossibleGCOResources, "", "ResourceName") + "/" + Rows(rep.DRPossibleGCOResources, "", "ResourceName"));
            Assert.Equal("False/False/False/False/False/False", Rows(rep.ErrorTable, "", "IsDiscoverGCOFailed", "IsValidateGCOAndReplicationIPFailed",
                "IsConfigureGCOFailed", "IsCreateGCOFailed", "IsDiscoverRequiredRemoteClustersFailed", "IsConfigureMultiWayGCOFailed"));

            // Staged in the cluster plug-in: nothing new on PCLUS's ClusterService, DCLUS made global.
            const string staged = "Mode IS NOT NULL";
            // DCLUS is linked to both other clusters in each direction, and RCLUS learns of DCLUS
            // through the multi-way step.
            Assert.Equal("DCLUS/PCLUS/10.10.1.70 DCLUS/RCLUS/10.30.1.70 PCLUS/DCLUS/10.20.1.70 RCLUS/DCLUS/10.20.1.70",
                Rows(vcs.RemoteClusters, staged, "ClusterName", "RemoteClusterName", "RemoteClusIPAdress"));
            // The heartbeat rows are queried per attribute and joined, so all ClusterList rows
            // come before all Arguments rows.
            Assert.Equal("DCLUS/ClusterList/PCLUS/Set DCLUS/ClusterList/RCLUS/Add PCLUS/ClusterList/DCLUS/Add RCLUS/ClusterList/DCLUS/Add "
                + "DCLUS/Arguments/10.10.1.70/Set DCLUS/Arguments/10.30.1.70/Add PCLUS/Arguments/10.20.1.70/Add RCLUS/Arguments/10.20.1.70/Add",
                Rows(vcs.HeartBeatAttributeValues, staged + " AND AttributeName = 'ClusterList'", "ClusterName", "AttributeName", "Value", "Mode") + " "
                + Rows(vcs.HeartBeatAttributeValues, staged + " AND AttributeName = 'Arguments'", "ClusterName", "AttributeName", "Value", "Mode"));
            // DCLUS is the only cluster given a staged cluster attribute value, its new GCO
            // address.
            Assert.Equal("DCLUS/10.20.1.70", Rows(vcs.ClustersAttributeValues, staged, "ClusterName", "Value"));
            Assert.Equal("DCLUS/ClusterService_IP/IP DCLUS/ClusterService_NIC/NIC DCLUS/wac/Process", Rows(vcs.Resources, staged + " AND GroupName = 'ClusterService'", "ClusterName", "ResourceName", "Type"));
            // wac depends on the IP resource and the IP on the NIC, so the new resources form the
            // chain NIC, IP, wac.
            Assert.Equal("ClusterService_IP/ClusterService_NIC wac/ClusterService_IP", Rows(vcs.ResourceDependency, staged, "ParentResourceName", "ChildResourceName"));
            // The IP's MAC address is set per DR node, while its address and mask are global;
            // Enabled is left out of the comparison.
            Assert.Equal("Address/global/10.20.1.70 MACAddress/DNODE1/00-15-5D-0A-02-11 MACAddress/DNODE2/00-15-5D-0A-02-12 SubNetMask/global/255.255.255.0",
                Rows(vcs.ResourcesAttributeValues, "ResourceName = 'ClusterService_IP' AND AttributeName <> 'Enabled'", "AttributeName", "SystemName", "Value"));
            Assert.Equal("Enabled/Add MonitorProgram/Add StartProgram/Add StopProgram/Add", Rows(vcs.ResourcesAttributes, "ResourceName = 'wac'", "AttributeName", "Mode"));
            // StartProgram differs per DR node because each host's data gives its own install
            // path.
            Assert.Equal("DNODE1/\"C:\\Program Files\\Gardetec\\Cluster Server\\bin\\wac.exe\" DNODE2/\"D:\\Gardetec\\Cluster Server\\bin\\wac.exe\"",
                Rows(vcs.ResourcesAttributeValues, "ResourceName = 'wac' AND AttributeName = 'StartProgram'", "SystemName", "Value"));
            // DTCSG, below SQLSG on DCLUS, is made global; SQLSG holds the RVG and stays local, but the
            // multi-way links give it RCLUS on DCLUS and DCLUS on RCLUS.
            Assert.Equal("DCLUS/DTCSG/DCLUS:1/Add DCLUS/DTCSG/PCLUS:0/Set DCLUS/SQLSG/RCLUS:2/Set PCLUS/DTCSG/DCLUS:1/Add PCLUS/DTCSG/PCLUS:0/Set RCLUS/SQLSG/DCLUS:2/Add",
                Rows(vcs.ServiceGroupsAttributeValues, staged + " AND AttributeName = 'ClusterList'", "ClusterName", "SGName", "Value", "Mode"));
            // ClusterService is brought online where it already runs on PCLUS, on the selected node on DCLUS.
            Assert.Equal("DCLUS/DNODE1/Online PCLUS/PNODE2/Online", Rows(vcs.ServiceGroups, staged + " AND GroupName = 'ClusterService'", "ClusterName", "SystemName", "Mode"));
        }
        finally { Discovered(proxy); }
    }

    [Fact]
    public void GCO_AddressThatIsAReplicationAddressIsRefused()
    {
        var proxy = DRPage.Proxy();
        Discovered(proxy);
        DRRepository rep = VVRReplicationTests.Pages(proxy);
        // This input gives a GCO address that is also a replication address, and
        // ValidateGCOAndReplicationIP refuses it with the asserted code.
        Page(rep, "gco-repip.xml");
        Assert.Equal(0, proxy.DiscoverGCO());
        Assert.Equal(-1052311400, proxy.ValidateGCOAndReplicationIP());
        Assert.True(rep.ErrorTable[0].IsValidateGCOAndReplicationIPFailed);
    }

    [Fact]
    public void GCO_DRSiteReusingAnExistingAddressLinksWacToIt()
    {
        var proxy = DRPage.Proxy();
        VCSRep vcs = Discovered(proxy);
        try
        {
            // DCLUS's ClusterService also holds an address that could serve.
            vcs.Resources.Rows.Add("DCLUS", "ClusterService", "webip", "IP");
            // With an address of its own, webip becomes a candidate GCO resource on DCLUS.
            vcs.ResourcesAttributeValues.AddResourcesAttributeValuesRow("webip", "ClusterService", "DCLUS", "Address", "global", "10.20.1.71", null);
            DRRepository rep = VVRReplicationTests.Pages(proxy);
            Page(rep, "gco-dclus.xml");
            Assert.Equal(0, proxy.DiscoverGCO());
            // Discovery lists webip and sets useExisting; choosing webip as GCOIPResource leaves
            // wac as the only new ClusterService resource.
            Assert.Equal("webip/True", Rows(rep.DRPossibleGCOResources, "", "ResourceName") + "/" + rep.DRSite[0].useExisting);
            rep.DRSite[0].GCOIPResource = "webip";
            Assert.Equal(0, proxy.CreateClusterServiceProcessResource(0));
            Assert.Equal(0, proxy.ConfigureGCO());

            // The only staged dependency ties wac to webip, and PCLUS's remote entry for DCLUS
            // takes webip's address.
            Assert.Equal("wac/webip", Rows(vcs.ResourceDependency, "Mode IS NOT NULL", "ParentResourceName", "ChildResourceName"));
            Assert.Equal("10.20.1.71", Rows(vcs.RemoteClusters, "ClusterName = 'PCLUS' AND RemoteClusterName = 'DCLUS'", "RemoteClusIPAdress"));
            Assert.Equal("wac", Rows(vcs.Resources, "Mode IS NOT NULL AND GroupName = 'ClusterService'", "ResourceName"));
        }
        finally { Discovered(proxy); }
    }

    [Fact]
    public void GCO_ClusterWithoutClusterServiceGroupIsNotOnlined()
    {
        // The DR site named is the third cluster, which has no ClusterService group.
        var proxy = DRPage.Proxy();
        // gco-rclus.xml names RCLUS as the DR site; since RCLUS has no ClusterService group,
        // onlining it at argument 0 fails with the asserted code.
        Discovered(proxy);
        DRPage.Load(proxy, "gco-rclus.xml");
        Assert.Equal(-2147467259, proxy.OnlineClusterServiceGroup(0));
    }
}
