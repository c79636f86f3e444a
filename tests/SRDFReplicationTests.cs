using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DRPluginProxy;
using SRDFProxy;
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
        return Chosen(proxy, DRSiteReplicationTests.Primary(proxy, drNode));
    }

    // The DR site page of the primary group set, array replication chosen and its setup discovered.
    static DRRepository Chosen(CDRProxy proxy, DRRepository rep)
    {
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
        Environment.SetEnvironmentVariable("DR_UMI_REPLY", reply);
        try { return DRPage.Notices(() => Assert.Equal(expected, action())); }
        finally { Environment.SetEnvironmentVariable("DR_UMI_REPLY", null); }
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

    // SQLSG also uses the volume SQLArch of the disk group ARCHDG on Harddisk4 (DISKID 00A4, partner
    // 00B4), a device of deviceGroup: the volume on the primary's page and the rows its host reports.
    static List<DataRow> ArchiveVolume(DRRepository rep, string deviceGroup)
    {
        DataRow volume = rep.PrimaryVolumes.NewRow();
        volume["DGName"] = "ARCHDG";
        volume["VolumeName"] = "SQLArch";
        rep.PrimaryVolumes.Rows.Add(volume);
        DataSet vm = null, srdf = null;
        new CVMPluginProxy().GetDataRW(ref vm);
        new CSRDFProxy().GetDataRW(ref srdf);
        string device = @"\Device\HarddiskDmVolumes\ARCHDG\SQLArch";
        return new List<DataRow> {
            vm.Tables["Volume"].Rows.Add("PNODE1", "ARCHDG", "SQLArch", device),
            vm.Tables["PlexInfo"].Rows.Add("PNODE1", "ARCHDG", device, "SQLArch-01"),
            vm.Tables["SubDisk"].Rows.Add("PNODE1", "ARCHDG", "SQLArch-01", "Harddisk4"),
            vm.Tables["Disk"].Rows.Add("PNODE1", "ARCHDG", "Harddisk4", "EMC", "SYMMETRIX", "EMC0"),
            srdf.Tables["Disk"].Rows.Add("PNODE1", "Harddisk4", null, "00B4", "00A4", "RDF1", "RW", deviceGroup, "000190300123", "Synchronized", true, false) };
    }

    static void Remove(List<DataRow> added)
    {
        foreach (DataRow row in added)
            row.Table.Rows.Remove(row);
    }

    [Fact]
    public void SRDF_SecondDiskGroupWithoutPartnerOrVMDgTakesNothingFromTheFirst()
    {
        // No VMDg resource holds ARCHDG, and DNODE1 does not see the partner of Harddisk4.
        var proxy = DRPage.Proxy();
        DRRepository rep = DRSiteReplicationTests.Primary(proxy, "DNODE1");
        List<DataRow> added = ArchiveVolume(rep, "ARCHCG");
        try
        {
            Chosen(proxy, rep);
            Assert.Equal("SQLCG/SQLDG_R2/000190300456/True ARCHCG///False",
                Rows(rep.SRDFInfo.Select(), "DeviceGroup", "DRDeviceGroup", "DRSID", "IsCompositeDG"));
            Assert.Equal("SRDF_SQLCG/SQLSG-VMDg SRDF_ARCHCG/", Rows(rep.SRDF_VMDG_RELATION.Select(), "SRDFName", "VMDgName"));
        }
        finally { Remove(added); }
    }

    [Fact]
    public void SRDF_SecondVMDgIsLinkedWhereTheFirstAlreadyIs()
    {
        // Harddisk4 is in SQLCG too, its partner Harddisk4 of DNODE1 in SQLDG_R2; the VMDg resource
        // SQLSG-ArchVMDg holds ARCHDG, and on DCLUS SQLSG-VMDg is already linked to SQLSG-SRDF.
        var proxy = DRPage.Proxy();
        DRRepository rep = DRSiteReplicationTests.Primary(proxy, "DNODE1");
        List<DataRow> added = ArchiveVolume(rep, "SQLCG");
        DataSet srdf = null;
        new CSRDFProxy().GetDataRW(ref srdf);
        VCSRep vcs = proxy.GetVCSRepository();
        added.Add(srdf.Tables["Disk"].Rows.Add("DNODE1", "Harddisk4", null, "00A4", "00B4", "RDF2", "WD", "SQLDG_R2", "000190300456", "Synchronized", true, false));
        added.Add(vcs.Resources.Rows.Add("PCLUS", "SQLSG", "SQLSG-ArchVMDg", "VMDg"));
        added.Add(vcs.ResourcesAttributes.Rows.Add("PCLUS", "SQLSG", "SQLSG-ArchVMDg", "DiskGroupName", "String_Scalar"));
        added.Add(vcs.ResourcesAttributeValues.Rows.Add("SQLSG-ArchVMDg", "SQLSG", "PCLUS", "DiskGroupName", "global", "ARCHDG"));
        added.Add(vcs.ResourceDependency.Rows.Add("DCLUS", "SQLSG", "SQLSG-VMDg", "SQLSG-SRDF"));
        try
        {
            Chosen(proxy, rep);
            Assert.Equal(0, proxy.CreateReplicationResource());
            Assert.Equal(0, proxy.SetUserSelectedSRDFValues());
            Assert.Equal(0, proxy.CreateSRDFResource());
            Assert.Equal("DCLUS/SQLSG-ArchVMDg DCLUS/SQLSG-VMDg PCLUS/SQLSG-ArchVMDg PCLUS/SQLSG-VMDg",
                DRPage.Rows(vcs.ResourceDependency.Select("ChildResourceName = 'SQLSG-SRDF'"), true, "ClusterName", "ParentResourceName"));
        }
        finally { Remove(added); }
    }

    [Fact]
    public void SRDF_RequestedDiskOfAnotherTypeIsReportedBesideValidDisks()
    {
        var proxy = DRPage.Proxy();
        Chosen(proxy, "DNODE1");
        // Harddisk3 has become an RDF2 device, Harddisk1 is still RDF1; the wizard asks about Harddisk3.
        DataSet srdf = null;
        new CSRDFProxy().GetDataRW(ref srdf);
        DataRow disk = srdf.Tables["Disk"].Select("HostName = 'PNODE1' AND DiskName = 'Harddisk3'")[0];
        disk["Type"] = "RDF2";
        try
        {
            string errMsg = "";
            var option = (CSRDFReplication)CDRProxy.m_pSelectedReplicatoinTypeObj;
            Assert.Equal((int)CSRDFReplication.eREPLICATION_SETUP_ERRORS.SRDF_VALIDATE_DEVTYPE_ERROR,
                option.ValidateDeviceTypes("PNODE1", new ArrayList { "Harddisk3" }, "RDF1", 0, ref errMsg));
            Assert.Contains("Harddisk3", errMsg);
        }
        finally { disk["Type"] = "RDF1"; }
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
