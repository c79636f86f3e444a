/*
 * Checks three DR proxy calls against the shared test data: a post-selection step refused with an
 * error code when the repository holds no chosen site, group lookup by resource type, and the
 * plug-in discovery check for a host that has no data.
 */
using System.Collections;
using System.Data;
using System.Linq;
using DRPluginProxy;
using VCSPluginProxy;
using Xunit;

public class DRProxyTests
{
    [Fact]
    public void PostServiceGroupSelectionActions_NeedsASelectedSite()
    {
        var proxy = DRPage.Proxy();
        // A null file only empties the repository, so no site row is loaded before the call.
        DRPage.Load(proxy, null);
        Assert.Equal(-1052311550, proxy.PostServiceGroupSelectionActions());
    }

    [Fact]
    public void GetGroupWithResourceType_EmptyTypeGivesEveryGroupOfTheCluster()
    {
        var groups = new ArrayList();
        Assert.Equal(0, DRPage.Proxy().GetGroupWithResourceType("PCLUS", "", ref groups));
        Assert.Equal("ClusterService EXCHSG SQL05SG SQLSG", string.Join(" ", groups.Cast<string>().OrderBy(g => g)));
    }

    [Fact]
    public void VerifyPluginDiscovery_GivesTheNodesErrorText()
    {
        DataTable discover = DRPage.Rediscover(new CVCSPluginProxy(), "PNODE9").Tables["Discover"];
        string message = null;
        // The Discover row added for PNODE9 is removed even when an assertion fails, because the
        // plug-in keeps one repository for the whole process and later tests would otherwise see
        // it.
        try
        {
            Assert.Equal(1, new CPluginHelper().VerifyPluginDiscovery(CPluginHelper.CON_VCS_PLUGIN, CPluginHelper.CON_VCS_PROXY, "PNODE9", ref message));
            Assert.Equal("no data for host 'PNODE9'", message);
        }
        finally { discover.Rows.Remove(discover.Select("IP = 'PNODE9'")[0]); }
    }
}
