/*
 * Runs the DR wizard's volume replication pages for SQLDG against the recorded host and cluster
 * data and checks what they stage. Pages brings each test to the same starting point: it empties
 * the replication plug-in's repository, rediscovers the plug-in and volumes, runs the page's
 * pre-bind, picks the primary group and DR site and runs the discovery steps in page order. Tests
 * then call the page's proxy methods, sometimes after editing rows of the shared cluster or
 * replication repositories, and compare joined column values or the returned codes. Rows a test
 * edits are put back in finally blocks so later tests see the recorded data.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using CCCommonInterfaces;
using DRPluginProxy;
using VCSPluginProxy;
using VMPluginProxy;
using VVRPlugIn;
using Xunit;

// Job 9: volume replication of SQLDG from PCLUS to DCLUS. The replication plug-in's data is in
// tests/data/hosts/PNODE1/VVRPlugInRep.xml, the RVG and replication IP resources in the clusters' data.
public class VVRReplicationTests
{
    /// <summary>
    /// Takes every row of the table, with no filter; in the expected strings each row's columns are
    /// joined by "/" and rows by spaces.
    /// </summary>
    static string Rows(DataTable table, params string[] columns)
    {
        return DRPage.Rows(table.Rows.Cast<DataRow>(), true, columns);
    }

    // The replication plug-in's data read afresh and the volumes read again, the primary group and the
    // DR site chosen as DRSiteReplicationTests does, then the replication page's discovery.
    internal static DRRepository Pages(CDRProxy proxy)
    {
        // Emptied first so renames, removed RDS rows and Commit rows staged by an earlier test do
        // not survive into this rediscovery.
        proxy.GetVVRRepository().Clear();
        DRPage.Rediscover(new CVVRPlugInProxy(), "PNODE1");
        DRPage.Rediscover(new CVMPluginProxy(), "PNODE1", "DNODE1");
        // The replication page's pre-bind raises its run-once flag; the tables it empties are filled below.
        proxy.OnStepPreBind("SetReplicationInfo");
        DRRepository rep = DRSiteReplicationTests.Primary(proxy, "DNODE1");
        // Each discovery step is asserted to return 0, so a failing one stops the test here and
        // not at a later comparison.
        Assert.Equal(0, proxy.SetDRSite());
        Assert.Equal(0, proxy.SetDRVolumeInfo());
        Assert.Equal(0, proxy.GatherVVRInformation());
        Assert.Equal(0, proxy.DiscoverVVRRVGResourceInfo());
        Assert.Equal(0, proxy.GetConfiguredIPANDNICForReplication());
        return rep;
    }

    [Fact]
    public void VVR_ReplicationSetUpAndStagedForCommit()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Pages(proxy);
        // The user renames the RDS and its RVG: a name in use is refused, a new one taken.
        Assert.Equal(0, proxy.isRVGRDSNamesUnique("SQLRDS", "SalesRVG"));
        // Here 1 means the pair is unique; SQLRDS is in use and gets 0.
        Assert.Equal(1, proxy.isRVGRDSNamesUnique("SalesRDS", "SalesRVG"));
        // The file supplies the new names, which ChangeRDSANDRVGName applies; they show as
        // SalesRDS and SalesRVG in the checks below.
        rep.ReadXml(Path.Combine(DRPage.Data, "dr", "vvr-rename.xml"));
        Assert.Equal(0, proxy.ChangeRDSANDRVGName());
        // The user keeps the DR address the page shows.
        string ip = null, mask = null;
        var nodes = new ArrayList();
        var macs = new ArrayList();
        // Index 0 is the DR site: the address read here is written back unchanged.
        Assert.Equal(0, proxy.GetConfiguredIP(0, "rds1", ref ip, ref mask));
        Assert.Equal(0, proxy.SetConfiguredIP(0, "rds1", ip, mask));
        Assert.Equal(0, proxy.GetConfiguredNIC(0, "rds1", ref nodes, ref macs));
        // Sorted because the order the nodes come back in is not part of the check.
        Assert.Equal("DNODE1 DNODE2", string.Join(" ", nodes.Cast<string>().OrderBy(n => n)));
        Assert.Equal(0, proxy.SetUserSelectedIPANDNICForReplication());
        Assert.Equal(0, proxy.VVRFillNecessaryInfo());
        Assert.Equal(0, proxy.DeleteUnnecessaryRDS());
        // Unlike the other steps this returns a bool, not a code.
        Assert.True(proxy.AttachDCMLog("PNODE1", true, true));
        Assert.Equal(0, proxy.VerifyReplicationIPResourcesAreOnline());
        Assert.Equal(0, proxy.VerifyVMDgResourcesAreOnline());
        Assert.Equal(0, proxy.ModifyVVRRepToStartReplication());
        Assert.Equal(0, proxy.CreateCommitRlinkRowsForReplicationSetting());
        Assert.Equal(0, proxy.CreateCommitRlinkRowsForStartReplication());

        Assert.Equal("SQLData/rds1/SalesRDS/SalesRVG/rvg1p SQLLog/rds1/SalesRDS/SalesRVG/rvg1p",
            Rows(rep.PrimaryVolumes, "VolumeName", "RDSID", "RDSName", "PrimaryRVGName1", "PrimaryRVGID"));
        Assert.Equal("SQLData/rds1/rvg1s SQLLog/rds1/rvg1s", Rows(rep.DRVolumes, "VolumeName", "RDSID", "SecondaryRVGID"));
        string[] info = { "ClusterName", "RDSID", "GroupName", "RVGResourceName", "IPResourceName", "NICResourceName", "VMDGResourceName" };
        Assert.Equal("PCLUS/rds1/SQLSG/SQLSG-RVG/SQLSG-RepIP/SQLSG-NIC/SQLSG-VMDg", Rows(rep.PrimaryVVRRVGInfo, info));
        Assert.Equal("DCLUS/rds1/SQLSG/SQLSG-RVG/SQLSG-RepIP/SQLSG-NIC/SQLSG-VMDg", Rows(rep.DRVVRRVGInfo, info));
        Assert.Equal("10.10.1.60/255.255.255.0/SalesRVG/True", Rows(rep.PrimarySiteIPForReplication, "IPAddress", "SubnetMask", "PrimaryRVGName", "isDiscovered"));
        Assert.Equal("10.20.1.60/255.255.255.0/True", Rows(rep.DRSiteIPForReplication, "IPAddress", "SubnetMask", "isDiscovered"));
        Assert.Equal("PNODE1/00-15-5D-0A-01-11 PNODE2/00-15-5D-0A-01-12", Rows(rep.PrimarySiteNICForReplication, "Node", "MAC"));
        Assert.Equal("DNODE1/00-15-5D-0A-02-11 DNODE2/00-15-5D-0A-02-12", Rows(rep.DRSiteNICForReplication, "Node", "MAC"));

        // Staged in the replication plug-in: the stale RDS rds2 is gone, nothing is committed yet.
        VVRPlugInRep vvr = proxy.GetVVRRepository();
        Assert.Equal("rds1/SalesRDS/SalesRVG", Rows(vvr.RDS, "RDSID", "RDSName", "RVGName"));
        Assert.Equal("rvg1p/10.10.1.60 rvg1s/10.20.1.60", Rows(vvr.PrimaryRVG, "PrimaryID", "IPAddress") + " " + Rows(vvr.SecondaryRVG, "SecondaryID", "IPAddress"));
        Assert.Equal("SQLData/ SQLLog/ADDDCMLOG", Rows(vvr.Volume, "VolumeName", "Mode"));
        Assert.Equal("rvg1p/10.10.1.60/10.20.1.60/SETRLINK rvg1s/10.10.1.60/10.20.1.60/CHNGREPSTAT", Rows(vvr.RLink, "LocalRVGID", "PrimaryHost", "SecondaryHost", "Mode"));
        Assert.Equal("DEFAULTDSQLDG_SRL", vvr.ReplicatorLog[0].SRLName);
        // Both Commit rows select RLink rows of rvg1s by their Mode and stay disabled, so staging
        // commits nothing.
        Assert.Equal("DNODE1/LocalRVGID= 'rvg1s' AND Mode= 'SETRLINK'/False PNODE1/LocalRVGID= 'rvg1s' AND Mode= 'CHNGREPSTAT'/False",
            Rows(vvr.Tables["Commit"], "IP", "Filter", "Enabled"));
        // None of the page's failure flags is raised along the way.
        Assert.Equal("False/False/False/False/False/False", Rows(rep.ErrorTable, "IsGatherVVRInformationFailed", "IsDiscoverVVRRVGResourceInfoFailed",
            "IsFillConfiguredIPANDNICForReplicationFailed", "IsFillUserSelectedIPANDNICForReplicationFailed",
            "IsVerifyReplicationIPResourcesAreOnlineFailed", "IsVerifyVMDgResourcesAreOnlineFailed"));
    }

    [Fact]
    public void VVR_UserSelectionFailsWithoutTheLinkBack()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Pages(proxy);
        VVRPlugInRep vvr = proxy.GetVVRRepository();
        // Without the DR side's RLink, the selection step returns this code and raises its failure
        // flag.
        vvr.RLink.Rows.Remove(vvr.RLink.Select("LocalRVGID = 'rvg1s'")[0]);
        Assert.Equal(-1052311407, proxy.SetUserSelectedIPANDNICForReplication());
        Assert.True(rep.ErrorTable[0].IsFillUserSelectedIPANDNICForReplicationFailed);
    }

    [Fact]
    public void VVR_AddressLeftEmptyIsRefused()
    {
        var proxy = DRPage.Proxy();
        Pages(proxy);
        string ip = null, mask = null;
        // A null address is refused with this code by the setter; reading back the same site, and
        // setting an IPv6 address with no value, return it too.
        Assert.Equal(-1052311499, proxy.SetConfiguredIP(0, "rds1", null, "255.255.255.0"));
        Assert.Equal(-1052311499, proxy.GetConfiguredIP(0, "rds1", ref ip, ref mask));
        Assert.Equal(-1052311499, proxy.SetConfiguredIPv6(0, "rds1", null, "64"));
    }

    [Fact]
    public void VVR_IPv6AddressesSetOnThePageReachTheLinks()
    {
        var proxy = DRPage.Proxy();
        // The group also has an IPv6 address, as the cluster page's discovery would report it.
        VCSRep vcs = proxy.GetVCSRepository();
        // Added before Pages so discovery sees the IPv6 resource, and removed right after it even
        // if Pages fails, since the cluster repository is shared.
        DataRow ipv6 = vcs.Resources.Rows.Add("PCLUS", "SQLSG", "SQLSG-IPv6", "IPv6");
        DRRepository rep;
        try { rep = Pages(proxy); }
        finally { vcs.Resources.Rows.Remove(ipv6); }
        // Index 1 takes the primary address and index 0 the DR one, as the PrimaryHost and
        // SecondaryHost checks below show.
        Assert.Equal(0, proxy.SetConfiguredIPv6(1, "rds1", "fd00:10::60", "64"));
        Assert.Equal(0, proxy.SetConfiguredIPv6(0, "rds1", "fd00:20::60", "64"));
        Assert.Equal(0, proxy.SetUserSelectedIPANDNICForReplication());

        string ip = null, prefix = null;
        Assert.Equal(0, proxy.GetConfiguredIPv6(0, "rds1", ref ip, ref prefix));
        Assert.Equal("fd00:20::60/64", ip + "/" + prefix);
        Assert.Equal("fd00:10::60/fd00:20::60 fd00:10::60/fd00:20::60", Rows(proxy.GetVVRRepository().RLink, "PrimaryHost", "SecondaryHost"));
        Assert.Equal("True/True", Rows(rep.PrimarySiteIPForReplication, "IsIPv6Configuration") + "/" + Rows(rep.DRSiteIPForReplication, "IsIPv6Configuration"));
    }

    [Fact]
    public void VVR_OfflineReplicationAddressIsReported()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Pages(proxy);
        DataRow state = proxy.GetVCSRepository().ResourcesAttributeValues
            .Select("ClusterName = 'DCLUS' AND ResourceName = 'SQLSG-RepIP' AND AttributeName = 'State' AND SystemName = 'DNODE1'")[0];
        // The DR RepIP's State on DNODE1 is changed from 2 to 1, so the online check finds it
        // offline.
        state["Value"] = "1";
        // The user cancels the offer to discover the cluster again.
        Environment.SetEnvironmentVariable("DR_UMI_REPLY", "2");
        // The step still returns 0; the offline address shows only in the failure flag checked
        // below.
        try { Assert.Equal(0, proxy.VerifyReplicationIPResourcesAreOnline()); }
        finally
        {
            state["Value"] = "2";
            Environment.SetEnvironmentVariable("DR_UMI_REPLY", null);
        }
        Assert.True(rep.ErrorTable[0].IsVerifyReplicationIPResourcesAreOnlineFailed);
    }

    [Fact]
    public void VVR_MountVOfTheRDSFoundByItsPerSystemVolumeName()
    {
        var proxy = DRPage.Proxy();
        Pages(proxy);
        // SQLSG-MountV-L mounts the log volume by its value on PNODE1; its global value, first, names none.
        DataTable values = proxy.GetVCSRepository().ResourcesAttributeValues;
        DataRow global = values.Select("ClusterName = 'PCLUS' AND ResourceName = 'SQLSG-MountV-L' AND AttributeName = 'VolumeName'")[0];
        // With the global value blank, the MountV is found only through the PNODE1 value added
        // next; both are undone in finally.
        global["Value"] = "";
        DataRow local = values.Rows.Add("SQLSG-MountV-L", "SQLSG", "PCLUS", "VolumeName", "PNODE1", "SQLLog");
        var mounts = new ArrayList();
        try { Assert.Equal(0, proxy.GetMountVAssociatedWithRDS("rds1", "SQLSG", ref mounts)); }
        finally
        {
            global["Value"] = "SQLLog";
            values.Rows.Remove(local);
        }
        // SQLSG-MountV-S needs no edit and is found either way.
        Assert.Equal("SQLSG-MountV-L SQLSG-MountV-S", string.Join(" ", mounts.Cast<string>().OrderBy(m => m)));
    }

    [Fact]
    public void VVR_MountVWithoutVolumeNameIsNotOneOfTheRDS()
    {
        var proxy = DRPage.Proxy();
        Pages(proxy);
        // SQLSG-MountV-T, after the MountV of the log volume, has no VolumeName.
        DataRow unset = proxy.GetVCSRepository().Resources.Rows.Add("PCLUS", "SQLSG", "SQLSG-MountV-T", "MountV");
        var mounts = new ArrayList();
        try { Assert.Equal(0, proxy.GetMountVAssociatedWithRDS("rds1", "SQLSG", ref mounts)); }
        finally { unset.Table.Rows.Remove(unset); }
        Assert.Equal("SQLSG-MountV-L SQLSG-MountV-S", string.Join(" ", mounts.Cast<string>().OrderBy(m => m)));
    }
}
