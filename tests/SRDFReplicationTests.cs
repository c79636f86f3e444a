using System;
using System.Data;
using System.IO;
using System.Linq;
using DRPluginProxy;
using VCSPluginProxy;
using VMPluginProxy;
using Xunit;

// Job 11: array replication (SRDF) between PCLUS and DCLUS, from the devices, device groups and tool
// folders the hosts report (tests/data/hosts/*/SRDFRepository.xml).
public class SRDFReplicationTests : IDisposable
{

    // Each test starts and ends with the clusters as their hosts report them, without staged changes.
    public SRDFReplicationTests() { Rediscover(); }

    public void Dispose() { Rediscover(); }

    static void Rediscover()
    {
        DRPage.Rediscover(new CVCSPluginProxy(), "PNODE1", "DNODE1");
    }

    static string Rows(DataRow[] rows, params string[] columns)
    {
        return DRPage.Rows(rows, false, columns);
    }

    // SQLSG on PCLUS, the DR node of DCLUS, array replication chosen and its setup discovered.
    internal static DRRepository Chosen(CDRProxy proxy, string drNode)
    {
        DRRepository rep = DRSiteReplicationTests.Primary(proxy, drNode);
        Assert.Equal(0, proxy.SetDRSite());
        Assert.Equal(0, proxy.DiscoverReplicationOptions());
        // SQLSG as it was before volume replication was configured for it (its VvrRvg resource is in the data).
        foreach (DRRepository.ReplicationOptionsRow option in rep.ReplicationOptions.Rows)
        {
            option.IsAlreadySelected = option.Type == 3;
            option.IsAlreadyConfigured = false;
        }
        Assert.Equal(0, proxy.ValidateChosenReplicationOptions());
        Assert.Equal(0, proxy.DiscoverReplicationSetup());
        return rep;
    }

    // The GUI container's questions and notices, with the reply it gives.
    static string Notices(Func<int> action, int expected, string reply)
    {
        var notices = new StringWriter();
        TextWriter stderr = Console.Error;
        Console.SetError(notices);
        Environment.SetEnvironmentVariable("DR_UMI_REPLY", reply);
        try { Assert.Equal(expected, action()); }
        finally
        {
            Console.SetError(stderr);
            Environment.SetEnvironmentVariable("DR_UMI_REPLY", null);
        }
        return notices.ToString();
    }

    [Fact]
    public void SRDF_ResourcesLinksAndHeartbeatOnBothClusters()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Chosen(proxy, "DNODE1");
        Assert.Equal(0, proxy.PopulateReplicationInfoPagePath());
        Assert.Equal("EMCSRDFWelcome.html", Path.GetFileName(rep.ReplicationInfo[0].SetupInfoFilePath));
        Assert.True(File.Exists(rep.ReplicationInfo[0].SetupInfoFilePath));
        Assert.Equal(0, proxy.ReplicationDiskDiscover((int)SiteType.kSecondarySite));
        Assert.Equal(0, proxy.ValidateReplicationSetup((int)DRWizardPhase.kPreStorageCloning));
        Assert.Equal(0, proxy.CreateReplicationResource());
        Assert.Equal(0, proxy.SetUserSelectedSRDFValues());
        Assert.Equal(0, proxy.CreateSRDFResource());
        Assert.Equal(0, proxy.CreateSRDFHeartBeat());
        Assert.Equal(0, proxy.ValidateReplicationSetup((int)DRWizardPhase.kPostReplicationConfiguration));

        // Harddisk2 is one of the paths of the device Harddisk3.
        Assert.Equal("Harddisk1/Harddisk1 Harddisk3/Harddisk2", Rows(rep.ReplicationSetupInfo.Select(), "DiskName", "RemoteDiskName"));
        Assert.Equal("SQLCG/SQLDG_R2/True/SQLSG-SRDF/SQLSG-SRDF/000190300123/000190300456",
            Rows(rep.SRDFInfo.Select(), "DeviceGroup", "DRDeviceGroup", "IsCompositeDG", "ResourceName", "DRResourceName", "SID", "DRSID"));
        Assert.Equal("SQLSG/SRDF_SQLCG/SQLSG-VMDg", Rows(rep.SRDF_VMDG_RELATION.Select(), "GroupName", "SRDFName", "VMDgName"));
        Assert.Equal("Harddisk1 Harddisk2", Rows(rep.DiskUnderReplication.Select(), "DiskName"));
        Assert.Equal("False/False/False/False", Rows(rep.ErrorTable.Select(), "IsDiscoverReplicationSetupFailed",
            "IsReplicationDiskDiscoverFailed", "IsValidateReplicationSetupFailed", "IsCreateReplicationResourceFailed"));

        VCSRep vcs = proxy.GetVCSRepository();
        Assert.Equal("DCLUS/ PCLUS/Add", Rows(vcs.Resources.Select("ResourceName = 'SQLSG-SRDF'", "ClusterName"), "ClusterName", "Mode"));
        Assert.Equal(@"Enabled/1 GrpName/SQLCG IsCompositeGroup/1 SymHome/C:\Program Files\EMC\SYMCLI",
            Rows(vcs.ResourcesAttributeValues.Select("ClusterName = 'PCLUS' AND ResourceName = 'SQLSG-SRDF'", "AttributeName"), "AttributeName", "Value"));
        Assert.Equal("DCLUS/Link PCLUS/Link", Rows(vcs.ResourceDependency.Select("ParentResourceName = 'SQLSG-VMDg' AND ChildResourceName = 'SQLSG-SRDF'", "ClusterName"), "ClusterName", "Mode"));
        // Each cluster's Symm heartbeat toward the other: the remote array's ID, then the local tool folder.
        Assert.Equal(@"PCLUS/DCLUS/000190300456/Set PCLUS/DCLUS/""C:\Program Files\EMC\SYMCLI""/Add DCLUS/PCLUS/000190300123/Set DCLUS/PCLUS/""D:\EMC\SYMCLI""/Add",
            Rows(vcs.HeartBeatAttributeValues.Select("HeartBeatName = 'Symm' AND AttributeName = 'Arguments'", "ClusterName DESC, Mode DESC"), "ClusterName", "SetOnCluster", "Value", "Mode"));
    }

    [Fact]
    public void SRDF_DiskWithoutPartnerIsReportedAndDecliningStopsThePage()
    {
        // The log volume also holds Harddisk9, which the array does not replicate.
        DataSet vm = null;
        new CVMPluginProxy().GetDataRW(ref vm);
        DataRow subDisk = vm.Tables["SubDisk"].Rows.Add("PNODE1", "SQLDG", "SQLLog-01", "Harddisk9");
        DataRow disk = vm.Tables["Disk"].Rows.Add("PNODE1", "SQLDG", "Harddisk9", "EMC", "SYMMETRIX", "EMC0");
        try
        {
            var proxy = DRPage.Proxy();
            DRRepository rep = Chosen(proxy, "DNODE1");
            string notices = Notices(() => proxy.ValidateReplicationSetup((int)DRWizardPhase.kPostReplicationConfiguration), -2147467259, "7");
            Assert.Contains("[UMI 0x01470253", notices);
            Assert.Contains("Harddisk9", notices);
            Assert.Equal(true, rep.ErrorTable[0]["IsValidateReplicationSetupFailed"]);
        }
        finally
        {
            vm.Tables["SubDisk"].Rows.Remove(subDisk);
            vm.Tables["Disk"].Rows.Remove(disk);
        }
    }

    [Fact]
    public void SRDF_DeviceGroupMissingOnTheDRNodeGetsNewNamesAndANotice()
    {
        // DNODE2 sees the replicated devices but has no device group for them.
        var proxy = DRPage.Proxy();
        DRRepository rep = Chosen(proxy, "DNODE2");
        Assert.Equal(0, proxy.SetUserSelectedSRDFValues());
        Assert.Equal("SQLCG//SQLSG_SRDF-SQLCG/SQLSG_SRDF-", Rows(rep.SRDFInfo.Select(), "DeviceGroup", "DRDeviceGroup", "ResourceName", "DRResourceName"));
        string notices = Notices(() => proxy.ValidateReplicationSetup((int)DRWizardPhase.kPostReplicationConfiguration), 0, null);
        Assert.Contains("[UMI 0x01470244", notices);
        Assert.Equal(false, rep.ErrorTable[0]["IsValidateReplicationSetupFailed"]);
    }
}
