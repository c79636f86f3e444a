using System;
using System.Data;
using System.IO;
using System.Linq;
using DRPluginProxy;
using VCSPluginProxy;
using VMPluginProxy;
using Xunit;

// Jobs 12 and 13: the DR copies of the selected groups SQLSG and SQL05SG on DCLUS (SQL05SG's copy as the
// cloning page staged it, in tests/data/hosts/DNODE1/VCSRep.xml; the SQL instance ids in each node's
// RegistryRep.xml), the replication IPs brought online, the DR mounts offline, and the commit results.
public class CloneCommitTests : IDisposable
{
    // Each test ends with the clusters as their hosts report them and no commit rows staged.
    public void Dispose()
    {
        Rediscover();
        DataSet vm = null;
        new CVMPluginProxy().GetDataRW(ref vm);
        vm.Tables["Commit"].Clear();
    }

    // As the clusters' discovery page does: PCLUS and DCLUS read afresh, their staged rows dropped.
    static void Rediscover()
    {
        DRPage.Rediscover(new CVCSPluginProxy(), "PNODE1", "DNODE1").Tables["Commit"].Clear();
    }

    static string Rows(DataTable table, string filter, params string[] columns)
    {
        return DRPage.Rows(table.Select(filter), true, columns).Replace(@"HKLM\SOFTWARE\Microsoft\", "");
    }

    // Both clusters read afresh; then the primary group and the DR site chosen.
    static DRRepository Pages(CDRProxy proxy)
    {
        Rediscover();
        DRRepository rep = DRPage.Load(proxy, "clone-sql.xml");
        Assert.Equal(0, proxy.SetPrimaryInstance());
        Assert.Equal(0, proxy.SetDRSite());
        return rep;
    }

    // The hosts answer from a scratch copy of their data while act runs, so that what a commit writes is dropped.
    static void OnScratchHosts(Action<string> act)
    {
        string hosts = Path.Combine(DRPage.Data, "hosts");
        string scratch = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        foreach (string file in Directory.GetFiles(hosts, "*.xml", SearchOption.AllDirectories))
        {
            Directory.CreateDirectory(Path.GetDirectoryName(scratch + file.Substring(hosts.Length)));
            File.Copy(file, scratch + file.Substring(hosts.Length));
        }
        Environment.SetEnvironmentVariable("DR_HOST_DATA", scratch);
        try { act(scratch); }
        finally
        {
            Environment.SetEnvironmentVariable("DR_HOST_DATA", hosts);
            Directory.Delete(scratch, true);
        }
    }

    [Fact]
    public void Clone_DRCopiesTakeTheDRInstanceKeysDiskGroupIdAndDNSOptions()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Pages(proxy);
        Assert.Equal(0, proxy.NotifySystemSpecificAppChanges());
        proxy.ChangeDGGuidAttrib();
        Assert.Equal(0, proxy.UpdateLanmanResource());

        DataTable values = proxy.GetVCSRepository().ResourcesAttributeValues;
        // INST05 is MSSQL.1 on PNODE1, MSSQL.3 on DNODE1 and MSSQL.2 on DNODE2; every DR node gets its
        // own key, the first SystemList entry (marked Set) included, and the key the cloning copied for
        // DNODE1 is replaced.
        Assert.Equal(@"DNODE1/Microsoft SQL Server\MSSQL.3\MSSQLServer/ADD DNODE1/MSSQLServer\Client/ADD "
            + @"DNODE2/Microsoft SQL Server\MSSQL.2\MSSQLServer/ADD DNODE2/MSSQLServer\Client/ADD",
            Rows(values, "ClusterName = 'DCLUS' AND AttributeName = 'Keys'", "SystemName", "Value", "Mode"));
        Assert.Equal("SQL05SG/{6f1d2c40-8a51-4c3e-9b21-5e0a7c9d1b02} SQLSG/{6f1d2c40-8a51-4c3e-9b21-5e0a7c9d1b01}",
            Rows(values, "ClusterName = 'DCLUS' AND AttributeName = 'DGGuid'", "GroupName", "Value"));
        // The purge option is added where DNS options exist (PCLUS has one) and set where none do (DCLUS).
        Assert.Equal("DCLUS/DNSCriticalForOnline/1/Set DCLUS/DNSOption/PurgeDuplicate/Set DCLUS/DNSUpdateRequired/1/Set "
            + "PCLUS/DNSCriticalForOnline/1/Set PCLUS/DNSOption/PurgeDuplicate/Add PCLUS/DNSOption/UpdateAll/ PCLUS/DNSUpdateRequired/1/Set",
            Rows(values, "ResourceName = 'SQLSG-Lanman' AND AttributeName LIKE 'DNS*'", "ClusterName", "AttributeName", "Value", "Mode"));
        Assert.False((bool)rep.ErrorTable[0]["IsNotifySystemSpecificAppChangesFailed"]);
    }

    [Fact]
    public void Clone_InstanceMissingOnADRNodeIsRefused()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Pages(proxy);
        OnScratchHosts(hosts =>
        {
            File.Delete(Path.Combine(hosts, "DNODE2", "RegistryRep.xml"));
            Assert.Equal(unchecked((int)0xC1470178), proxy.NotifySystemSpecificAppChanges());
        });
        Assert.True((bool)rep.ErrorTable[0]["IsNotifySystemSpecificAppChangesFailed"]);
    }

    [Fact]
    public void Commit_ReplicationIPsOnlineDRMountOfflineAndTheResultOnThePrimaryNode()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = Pages(proxy);
        VCSRep vcs = proxy.GetVCSRepository();
        DataSet vm = null;
        new CVMPluginProxy().GetDataRW(ref vm);
        vm.Tables["Commit"].Clear();
        proxy.GetVVRRepository().Tables["Commit"].Clear();
        // The GCO page's ICMP heartbeat, as its commit left it: a negative code on the arguments.
        new CVCSHelper(new CVCSPluginProxy()).CreateIcmpHeartBeatRecord("PCLUS", "DCLUS", "10.20.1.70");
        DataRow arguments = vcs.HeartBeatAttributeValues.Select("AttributeName = 'Arguments'")[0];
        arguments["ErrorCode"] = -1;

        Assert.Equal(0, proxy.OnlineReplicationIP());
        Assert.Equal(0, proxy.OffLineMountV());
        Assert.Equal(0, proxy.ResetHeartbeatStatus());
        Assert.Equal("DCLUS/SQLSG-MountV-L/DNODE1/OfflineIgnoreParentSynch DCLUS/SQLSG-RepIP/DNODE1/Online PCLUS/SQLSG-RepIP/PNODE1/Online",
            Rows(vcs.Resources, "SystemName IS NOT NULL", "ClusterName", "ResourceName", "SystemName", "Mode"));
        Assert.True(arguments.IsNull("ErrorCode"));

        // The commit page: the cluster commits its online rows on the primary node; the volume
        // manager's row names a table it has not.
        DataRow vcsRow = proxy.FillCommitRow(vcs, "Resources", "PNODE1", false, 0, rep.PrimarySite[0].VCSCommitString, "");
        DataRow vmRow = proxy.FillCommitRow(vm, "Volumes", "PNODE1", false, 0, rep.PrimarySite[0].VMCommitFilter, "");
        proxy.EnableCommitRow(ref vcsRow);
        proxy.EnableCommitRow(ref vmRow);
        OnScratchHosts(hosts =>
        {
            Assert.Equal(0, new CVCSPluginProxy().Commit());
            Assert.Equal(0, new CVMPluginProxy().Commit());
        });
        Assert.Equal("0/1", vcsRow["ErrorCode"] + "/" + vmRow["ErrorCode"]);

        string notices = DRPage.Notices(() => Assert.Equal(0, proxy.CheckCommitResultOnPrimaryNode()));
        Assert.Contains("GARDETEC Volume Manager: cannot commit 'Volumes' to host 'PNODE1'", notices);
        Assert.DoesNotContain("GARDETEC Cluster Server", notices);
    }

    [Fact]
    public void Commit_AClusterCommitFailedOnTheNodeIsItsResult()
    {
        var proxy = DRPage.Proxy();
        Rediscover();
        proxy.GetVVRRepository().Tables["Commit"].Clear();
        // The cluster's row names a table it has not; the volume manager has no failed row.
        DataRow vcsRow = proxy.FillCommitRow(proxy.GetVCSRepository(), "Volumes", "PNODE1", false, 0, "ClusterName= 'PCLUS'", "");
        proxy.EnableCommitRow(ref vcsRow);
        OnScratchHosts(hosts => Assert.Equal(0, new CVCSPluginProxy().Commit()));

        string notices = DRPage.Notices(() => Assert.Equal(1, proxy.CheckCommitResultOnNode("PNODE1")));
        Assert.Contains("[UMI 0x00000001, flags 0] GARDETEC Cluster Server: cannot commit 'Volumes' to host 'PNODE1'", notices);
    }
}
