/*
 * Tests the primary-site steps of the DR proxy and their effect on the other plug-in repositories.
 * Each test loads a DR input file and runs steps such as group selection, volume and discovery
 * checks, or the start-over clean. It then asserts return codes, the rows written and the
 * ErrorTable flags. Group selection (SetPrimaryInstance, SetInstanceResourceInfo) runs before the
 * volume and discovery steps. Where a test changes shared plug-in data inside a try, its finally
 * block removes the change or rediscovers.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using CCCommonInterfaces;
using DRPluginProxy;
using ExchPlugInProxy;
using SQLPluginProxy;
using VCSPluginProxy;
using VMPluginProxy;
using VVRPlugIn;
using Xunit;

// Jobs 1, 3 and 4 on the primary cluster PCLUS (tests/data/hosts/PNODE1, PNODE2).
public class PrimarySiteTests
{
    /// <summary>
    /// Projects the named columns of every row of a table looked up by name, as the DR-site tests
    /// do.
    /// </summary>
    static string Rows(DRRepository rep, string table, params string[] columns)
    {
        return DRPage.Rows(rep.Tables[table].Rows.Cast<DataRow>(), false, columns);
    }

    // The primary group chosen, then the discovery check of the volume manager on every configured node.
    static DRRepository AllNodes(CDRProxy proxy)
    {
        DRRepository rep = DRPage.Load(proxy, "primary-sql.xml");
        Assert.Equal(0, proxy.SetPrimaryInstance());
        Assert.Equal(0, proxy.SetInstanceResourceInfo());
        // The discovery input is read last, once the group and its configured nodes are set.
        rep.ReadXml(Path.Combine(DRPage.Data, "dr", "discovery-all.xml"));
        return rep;
    }

    [Fact]
    public void StartOver_EmptiesThePageInputAndEveryRepository()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = DRPage.Load(proxy, "primary-sql.xml");
        Assert.Equal(0, proxy.GetPrimarySiteInfo());
        // Pre-binding GetPrimarySiteInfo empties the selection and group tables but keeps the
        // single SetInstance row.
        proxy.OnStepPreBind("GetPrimarySiteInfo");
        Assert.Equal(0, rep.SelectedSite.Count + rep.ServiceGroups.Rows.Count + rep.ServiceGroupVolInfo.Rows.Count);
        Assert.Equal(1, rep.SetInstance.Count);

        // clean.xml supplies the start-over request; with clean set to false nothing is emptied
        // and SetInstance keeps its row.
        rep.ReadXml(Path.Combine(DRPage.Data, "dr", "clean.xml"));
        rep.CleanProductRepositories[0].clean = false;
        Assert.Equal(0, proxy.CleanProductRepositories());
        Assert.Equal(1, rep.SetInstance.Count);
        rep.CleanProductRepositories[0].clean = true;
        try
        {
            Assert.Equal(0, proxy.CleanProductRepositories());
            // After a real clean, only ErrorTable and SoftwareVersionFile still hold rows, and the
            // GetPrimarySiteInfo flag reads as failed.
            Assert.Equal("ErrorTable SoftwareVersionFile", string.Join(" ", rep.Tables.Cast<DataTable>().Where(t => t.Rows.Count > 0).Select(t => t.TableName)));
            Assert.True(rep.ErrorTable[0].IsGetPrimarySiteInfoFailed);
            // The clean also empties the cluster and SQL plug-in repositories, which are read here
            // through their proxies.
            Assert.Equal(0, proxy.GetVCSRepository().Resources.Count + proxy.GetVCSRepository().Systems.Count);
            DataSet sql = null;
            new CSQLPluginProxy().GetDataRW(ref sql);
            Assert.Equal(0, sql.Tables["SQLInstance"].Rows.Count);
        }
        finally
        {
            // Each plug-in is rediscovered so that later tests start again from discovered data.
            DRPage.Rediscover(new CVCSPluginProxy());
            DRPage.Rediscover(new CVVRPlugInProxy());
            DRPage.Rediscover(new CSQLPluginProxy());
            DRPage.Rediscover(new CExchPlugInProxy());
        }
    }

    [Fact]
    public void PrimaryGroup_ChosenWithItsNodesAndVolumes()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = DRPage.Load(proxy, "primary-sql.xml");
        Assert.Equal(0, proxy.GetPrimarySiteInfo());
        // Two groups are listed, each with its instance and server type, and SQLSG has two
        // volumes.
        Assert.Equal("SQL05SG/INST05/SQLServer2005 SQLSG/INST1/SQLServer2008", Rows(rep, "ServiceGroups", "ServiceGroupName", "InstanceName", "Type"));
        Assert.Equal("SQL05SG/SQL05DG/SQL05Data SQLSG/SQLDG/SQLData SQLSG/SQLDG/SQLLog", Rows(rep, "ServiceGroupVolInfo", "ServiceGroupName", "DiskGroupName", "VolumeName"));

        // All seven steps after the listing must return 0, in this order, before their stored
        // results are checked.
        Assert.Equal(0, proxy.SetPrimaryInstance());
        Assert.Equal(0, proxy.SetInstanceResourceInfo());
        Assert.Equal(0, proxy.PostServiceGroupSelectionActions());
        Assert.Equal(0, proxy.PerformApplicationValidations());
        Assert.Equal(0, proxy.UpdateAppUsageInfo());
        Assert.Equal(0, proxy.SetPrimaryVolumeInfo());
        Assert.Equal(0, proxy.UpdateApplicationSpecificVolumeInformation());

        // PNODE1 is the selected node, and PrimaryInstanceConfiguredNodes shows it as the node
        // where the instance is online.
        Assert.Equal("PCLUS/SQLSG/INST1/PNODE1/compName= 'PNODE1'", Rows(rep, "PrimarySite", "ClusterName", "GroupName", "SelectedInstanceName", "SelectedNode", "VMCommitFilter"));
        Assert.Equal("PNODE1/True PNODE2/False", Rows(rep, "PrimaryInstanceConfiguredNodes", "Node", "IsOnline"));
        Assert.Equal("PNODE1 PNODE2", Rows(rep, "PrimaryClusterNodes", "NodeName"));
        Assert.Equal("SQLDG/SQLData SQLDG/SQLLog", Rows(rep, "AppVolUsage", "DGName", "VolumeName"));
        // Only SQLLog carries an application identifier; SQLData shows the placeholder "--".
        Assert.Equal("SQLDG/SQLData/PNODE1/-- SQLDG/SQLLog/PNODE1/SalesDB", Rows(rep, "PrimaryVolumes", "DGName", "VolumeName", "Node", "AppIdentifier"));
        DRRepository.ErrorTableRow flags = rep.ErrorTable[0];
        Assert.False(flags.IsGetPrimarySiteInfoFailed || flags.IsSetPrimaryInstanceFailed || flags.IsSetInstanceResourceInfoFailed
            || flags.IsGetInstanceConfiguredPrimaryNodesFailed || flags.IsUpdateAppUsageInfoFailed || flags.IsSetPrimaryVolumeInfoFailed
            || flags.IsValidateVMSettingsFailed);
    }

    [Fact]
    public void PrimaryGroup_FoundBesideAnInstanceValueNotSet()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = DRPage.Load(proxy, "primary-sql.xml");
        // The group's Instance attribute has no value on PNODE2.
        DataTable values = proxy.GetVCSRepository().ResourcesAttributeValues;
        // Selection must tolerate this row and still choose SQLSG; the row is removed in finally
        // because the cluster data is shared.
        DataRow unset = values.Rows.Add("SQLSG-SQLServer", "SQLSG", "PCLUS", "Instance", "PNODE2");
        try
        {
            Assert.Equal(0, proxy.SetPrimaryInstance());
            Assert.Equal(0, proxy.SetInstanceResourceInfo());
        }
        finally { values.Rows.Remove(unset); }
        Assert.Equal("SQLSG", rep.PrimarySite[0].GroupName);
    }

    [Fact]
    public void PrimaryGroup_UnknownNodeAndMissingInstanceRowAreRefused()
    {
        var proxy = DRPage.Proxy();
        // This input names a node the cluster data lacks and has no instance row, so each of the
        // two steps fails with its own code.
        DRRepository rep = DRPage.Load(proxy, "selected-site.xml");
        Assert.Equal(-1052311551, proxy.GetPrimarySiteInfo());
        Assert.True(rep.ErrorTable[0].IsGetPrimarySiteInfoFailed);
        Assert.Equal(-1052311550, proxy.SetPrimaryInstance());
        Assert.True(rep.ErrorTable[0].IsSetPrimaryInstanceFailed);
    }

    [Fact]
    public void PrimaryGroup_Sql2005InstanceIsRefused()
    {
        var proxy = DRPage.Proxy();
        DRPage.Load(proxy, "primary-sql2005.xml");
        // Selection succeeds for the 2005 instance, and only the application validation refuses
        // it.
        Assert.Equal(0, proxy.SetPrimaryInstance());
        Assert.Equal(-2126053113, proxy.PerformApplicationValidations());
    }

    [Fact]
    public void Discovery_VerifiedOnTheSelectedNodeAndOnAllNodes()
    {
        // The volume-manager plug-in is rediscovered first so that VerifyDiscovery reads freshly
        // discovered rows.
        DRPage.Rediscover(new CVMPluginProxy());
        var proxy = DRPage.Proxy();
        DRRepository rep = DRPage.Load(proxy, "discovery-node.xml");
        Assert.Equal(0, proxy.VerifyDiscovery());
        Assert.False(rep.ErrorTable[0].IsDiscoveryFailed);

        rep = AllNodes(proxy);
        Assert.Equal(0, proxy.VerifyDiscovery());
        Assert.False(rep.ErrorTable[0].IsDiscoveryFailed);

        // A node unknown to discovery is refused with Invalid_Resultrow, and the failure flag is
        // set.
        rep.CheckDiscoveryResult[0].NodeName = "PNODE9";
        Assert.Equal((int)MessageCatalog.MessageID.Invalid_Resultrow, proxy.VerifyDiscovery());
        Assert.True(rep.ErrorTable[0].IsDiscoveryFailed);
    }

    [Fact]
    public void Discovery_PartialOnANodeGoesOnWhenAllowedOrAnsweredOK()
    {
        DataSet vm = DRPage.Rediscover(new CVMPluginProxy());
        var proxy = DRPage.Proxy();
        DRRepository rep = AllNodes(proxy);
        // Setting PNODE2's ErrorCode to 2 makes its discovery partial, and the calls below handle
        // that in three ways.
        vm.Tables["Discover"].Select("IP = 'PNODE2'")[0]["ErrorCode"] = 2;
        try
        {
            // With partial success allowed, the check passes without asking for a reply.
            rep.CheckDiscoveryResult[0].IsPartialSuccessAllowed = true;
            Assert.Equal(0, proxy.VerifyDiscovery());
            rep.CheckDiscoveryResult[0].IsPartialSuccessAllowed = false;
            // Otherwise the answer comes from DR_UMI_REPLY: reply 1 goes on with 0, while reply 2
            // becomes the result and sets the failure flag.
            Environment.SetEnvironmentVariable("DR_UMI_REPLY", "1");
            Assert.Equal(0, proxy.VerifyDiscovery());
            Environment.SetEnvironmentVariable("DR_UMI_REPLY", "2");
            Assert.Equal(2, proxy.VerifyDiscovery());
            Assert.True(rep.ErrorTable[0].IsDiscoveryFailed);
        }
        finally
        {
            // The variable is cleared and the plug-in rediscovered so that neither the reply nor
            // the changed ErrorCode reaches other tests.
            Environment.SetEnvironmentVariable("DR_UMI_REPLY", null);
            DRPage.Rediscover(new CVMPluginProxy());
        }
    }

    [Fact]
    public void REDiscoverVCS_ReadsBackAResourceReportedOffline()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = DRPage.Load(proxy, "primary-sql.xml");
        Assert.Equal(0, proxy.SetPrimaryInstance());
        VCSRep vcs = proxy.GetVCSRepository();
        string state = "ResourceName = 'SQLSG-VMDg' AND AttributeName = 'State' AND SystemName = 'PNODE1'";
        // PNODE1's State is set to 1, so the test can see REDiscoverVCS replace it with the value
        // read back, 2.
        vcs.ResourcesAttributeValues.Select(state)[0]["Value"] = "1";

        // TARGET_ONLY rediscovery also records a discovery request for PNODE1 that names the
        // cluster proxy class.
        Assert.Equal(0, proxy.REDiscoverVCS((int)eStepType.TARGET_ONLY));
        Assert.Equal("2", string.Join(" ", vcs.ResourcesAttributeValues.Select(state).Select(r => r["Value"])));
        Assert.Equal("PNODE1/VCSPluginProxy.CVCSPluginProxy", Rows(rep, "CheckDiscoveryResult", "NodeName", "ClassName"));
        Assert.False(rep.ErrorTable[0].IsDiscoveryFailed);
    }
}
