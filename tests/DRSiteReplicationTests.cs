/*
 * Exercises the DR-site steps of the DR proxy in the order a wizard runs them. Each test builds a
 * proxy and loads the primary group with Primary. It then calls proxy methods that read and write
 * the shared DRRepository, and asserts their return codes and the rows they leave. Zero is the
 * success code in every assertion, and each refusal test expects a specific negative code and then
 * checks the matching ErrorTable flag. Tests that change the cluster repository (VCSRep) undo the
 * change in a finally block, so later tests see the discovered data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using DRPluginProxy;
using VCSPluginProxy;
using Xunit;

// Jobs 7, 8 and 2: the DR site DCLUS (tests/data/hosts/DNODE1, DNODE2), the replication options and
// the welcome and information pages.
public class DRSiteReplicationTests
{

    /// <summary>
    /// Projects the named columns of every row of one repository table into the single string the
    /// tests compare against; the expected strings join columns with '/' and rows with spaces, and
    /// an unknown table name makes rep.Tables return null so the Rows access throws.
    /// </summary>
    static string Rows(DRRepository rep, string table, params string[] columns)
    {
        return DRPage.Rows(rep.Tables[table].Rows.Cast<DataRow>(), false, columns);
    }

    // The primary group SQLSG chosen on PCLUS with its volumes, then the DR site page filled with a node.
    internal static DRRepository Primary(CDRProxy proxy, string drNode)
    {
        DRRepository rep = DRPage.Load(proxy, "primary-sql.xml");
        // Each setter returns 0 on success; asserting after every call stops a test built on
        // Primary at the first step that fails.
        Assert.Equal(0, proxy.SetPrimaryInstance());
        Assert.Equal(0, proxy.SetInstanceResourceInfo());
        Assert.Equal(0, proxy.SetPrimaryVolumeInfo());
        // ReadXml into an already filled DataSet adds the file's rows to those the primary steps
        // stored, so the DR-site input sits beside the primary selection.
        rep.ReadXml(Path.Combine(DRPage.Data, "dr", "drsite-dclus.xml"));
        // Only the first SetDRSiteInput row gets the node: callers pass a DR node for the success
        // path or a primary node to make the DR-site checks refuse.
        rep.SetDRSiteInput[0].strNodeName = drNode;
        return rep;
    }

    /// <summary>
    /// An option is selected when its Type, as text, occurs in types; this is a substring test, so
    /// "1 3" selects types 1 and 3.
    /// </summary>
    static void Choose(DRRepository rep, string types, bool configured = false)
    {
        foreach (DRRepository.ReplicationOptionsRow option in rep.ReplicationOptions.Rows)
            option.IsAlreadySelected = types.Contains(option.Type.ToString());
        // Select("Type = 1")[0] throws when discovery produced no type-1 option, so
        // DiscoverReplicationOptions must have run before Choose.
        rep.ReplicationOptions.Select("Type = 1")[0]["IsAlreadyConfigured"] = configured;
    }

    [Fact]
    public void DRSite_ChosenWithItsNodesVolumesAndNICs()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Primary(proxy, "DNODE1");
        // The four DR-site steps run after Primary in this order, and each must return 0 before
        // the stored rows are checked.
        Assert.Equal(0, proxy.SetDRSite());
        Assert.Equal(0, proxy.IsIdenticalSites());
        Assert.Equal(0, proxy.SetDRVolumeInfo());
        Assert.Equal(0, proxy.ShowAnyToAnyMessage());
        // The group also has an IPv6 address, as the cluster page's discovery would report it.
        VCSRep vcs = proxy.GetVCSRepository();
        // The IPv6 resource exists only while ValidateNICs runs and is removed in finally, so the
        // shared cluster data keeps its discovered rows.
        DataRow ipv6 = vcs.Resources.Rows.Add("PCLUS", "SQLSG", "SQLSG-IPv6", "IPv6");
        try { proxy.ValidateNICs(); }
        finally { vcs.Resources.Rows.Remove(ipv6); }

        // VMCommitFilter holds a filter expression naming the selected DR node, as the expected
        // string shows.
        Assert.Equal("DCLUS/DNODE1/compName= 'DNODE1'", Rows(rep, "DRSite", "ClusterName", "SelectedNode", "VMCommitFilter"));
        Assert.Equal("DNODE1 DNODE2", Rows(rep, "DRClusterNodes", "NodeName"));
        Assert.Equal("DNODE1 DNODE2", Rows(rep, "DRInstanceConfiguredNodes", "Node"));
        Assert.Equal("SQLDG/SQLData/DNODE1 SQLDG/SQLLog/DNODE1", Rows(rep, "DRVolumes", "DGName", "VolumeName", "Node"));
        Assert.True(rep.IPConfigurationMode[0].IsIPv6Configuration);
        // ErrorTable holds a single row of per-step failure flags, and none of the three steps run
        // here may have set its flag.
        DRRepository.ErrorTableRow flags = rep.ErrorTable[0];
        Assert.False(flags.IsSetDRSiteFailed || flags.IsSetDRVolumeInfoFailed || flags.IsNICValidationFailed);
    }

    [Fact]
    public void DRSite_SameNodeOrClusterAsThePrimaryIsRefused()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Primary(proxy, "PNODE1");
        // With the primary node PNODE1 named as the DR node, IsIdenticalSites refuses with this
        // code.
        Assert.Equal(-1052311290, proxy.IsIdenticalSites());
        // The DR-site input is read again and the node set to PNODE2, the other primary node,
        // before each further call.
        rep.ReadXml(Path.Combine(DRPage.Data, "dr", "drsite-dclus.xml"));
        rep.SetDRSiteInput[0].strNodeName = "PNODE2";
        Assert.Equal(-1052311451, proxy.SetDRSite());
        rep.ReadXml(Path.Combine(DRPage.Data, "dr", "drsite-dclus.xml"));
        rep.SetDRSiteInput[0].strNodeName = "PNODE2";
        // For PNODE2, IsIdenticalSites returns a code different from the one it gave for PNODE1.
        Assert.Equal(-1052311279, proxy.IsIdenticalSites());
        Assert.True(rep.ErrorTable[0].IsSetDRSiteFailed);
    }

    [Fact]
    public void DRSite_OtherClusterVersionIsRefused()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Primary(proxy, "DNODE1");
        DataRow dclus = proxy.GetVCSRepository().Clusters.Select("ClusterName = 'DCLUS'")[0];
        // Lowering DCLUS's MinorVersion to 0 makes SetDRSite refuse; the value is set back to 1 in
        // finally because the cluster repository is shared with later tests.
        dclus["MinorVersion"] = 0;
        try { Assert.Equal(-1052311287, proxy.SetDRSite()); }
        finally { dclus["MinorVersion"] = 1; }
        Assert.True(rep.ErrorTable[0].IsSetDRSiteFailed);
    }

    [Fact]
    public void ReplicationOptions_DiscoveredFromTheDisksAndArrayReplicationChosen()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Primary(proxy, "DNODE1");
        Assert.Equal(0, proxy.SetDRSite());
        // No MountV resource names the last disk's volume: that disk goes to the primary group.
        DataRow mountV = proxy.GetVCSRepository().ResourcesAttributeValues.Select("ClusterName = 'PCLUS' AND ResourceName = 'SQLSG-MountV-L' AND AttributeName = 'VolumeName'")[0];
        mountV["Value"] = "OtherVolume";
        // Discovery runs while the volume name is changed, and the name is restored before the
        // assertions, so the rows checked are the ones discovery stored.
        try { Assert.Equal(0, proxy.DiscoverReplicationOptions()); }
        finally { mountV["Value"] = "SQLLog"; }
        // Three options are discovered, types 0, 1 and 3, each for SQLSG and selectable; no type-2
        // row appears.
        Assert.Equal("0/SQLSG/True 1/SQLSG/True 3/SQLSG/True", Rows(rep, "ReplicationOptions", "Type", "GroupName", "IsSelectable"));
        Assert.Equal("Harddisk1/EMC/SYMMETRIX/SQLData/SQLSG Harddisk2/EMC/SYMMETRIX/SQLLog/SQLSG",
            Rows(rep, "ReplicationSetupInfo", "DiskName", "VendorID", "ProductID", "VolumeName", "GroupName"));

        // The array option loads its class, CSRDFReplication, by name from the DR part.
        Choose(rep, "3");
        // Choosing type 3 alone passes validation and is stored as the primary site's
        // SelectedReplicationOption.
        Assert.Equal(0, proxy.ValidateChosenReplicationOptions());
        Assert.Equal(3, rep.PrimarySite[0].SelectedReplicationOption);
        // IsHardwareBasedReplication reads that stored choice and marks ReplicationType as
        // hardware-based.
        Assert.Equal(0, proxy.IsHardwareBasedReplication());
        Assert.True(rep.ReplicationType[0].IsHardwareBased);
        Assert.Equal("False/False", Rows(rep, "ErrorTable", "IsDiscoverReplicationOptionsFailed", "IsValidateChosenReplicationOptionsFailed"));
    }

    [Fact]
    public void ReplicationOptions_TwoChosenOrAnotherConfiguredAreRefused()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Primary(proxy, "DNODE1");
        Assert.Equal(0, proxy.DiscoverReplicationOptions());
        // Two options chosen at once are refused with one code.
        Choose(rep, "1 3");
        Assert.Equal(-1052311225, proxy.ValidateChosenReplicationOptions());
        // A single option is refused with a different code when the type-1 row is marked already
        // configured.
        Choose(rep, "3", configured: true);
        Assert.Equal(-1052311226, proxy.ValidateChosenReplicationOptions());
        // The flag is read by column name through the untyped indexer, so it is compared with a
        // boxed true.
        Assert.Equal(true, rep.ErrorTable[0]["IsValidateChosenReplicationOptionsFailed"]);
    }

    [Fact]
    public void Pages_NameTheShippedWelcomeAndInformationPages()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Primary(proxy, "DNODE1");
        // AppType values 0, 1 and 2 are each paired with the welcome and storage-cloning page
        // names expected for them; types 0 and 2 share the same cloning page.
        foreach (var (type, welcome, cloning) in new[] { (0, "DRWelcomeExch.html", "StorageCloningWelcome.html"),
            (1, "DRWelcomeSQL.html", "StorageCloningWelcomeSQL.html"), (2, "DRWelcome.html", "StorageCloningWelcome.html") })
        {
            // AppType is cleared first so that its first row always holds the type under test.
            rep.AppType.Clear();
            rep.AppType.Rows.Add(type);
            Assert.Equal(0, proxy.GenerateWelcomePagePath());
            Assert.Equal(welcome, Path.GetFileName(rep.DRReportInfo[0].WelcomeFileName));
            Assert.True(File.Exists(rep.DRReportInfo[0].WelcomeFileName));
            // Both generators write the same WelcomeFileName field, so the second call overwrites
            // the first, and each result is checked right after its own call.
            Assert.Equal(0, proxy.GenerateStorageCloningWelcomePagePath());
            Assert.Equal(cloning, Path.GetFileName(rep.DRReportInfo[0].WelcomeFileName));
            Assert.True(File.Exists(rep.DRReportInfo[0].WelcomeFileName));
        }

        // Options must be discovered before Choose, which indexes the type-1 row.
        Assert.Equal(0, proxy.DiscoverReplicationOptions());
        // Type 1 leads to one information page and type 0 to another; each choice is validated
        // before PopulateReplicationInfoPagePath reads it.
        foreach (var (type, page) in new[] { ("1", "VVRWelcome.html"), ("0", "GcoOnlyWelcome.html") })
        {
            Choose(rep, type);
            Assert.Equal(0, proxy.ValidateChosenReplicationOptions());
            Assert.Equal(0, proxy.PopulateReplicationInfoPagePath());
            Assert.Equal(page, Path.GetFileName(rep.ReplicationInfo[0].SetupInfoFilePath));
            Assert.True(File.Exists(rep.ReplicationInfo[0].SetupInfoFilePath));
        }
    }
}
