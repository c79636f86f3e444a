using DRPluginProxy;
using Xunit;

public class DRProxyTests
{
    [Fact]
    public void PostServiceGroupSelectionActions_NeedsASelectedSite()
    {
        var proxy = DRPage.Proxy();
        DRPage.Load(proxy, null);
        Assert.Equal(-1052311550, proxy.PostServiceGroupSelectionActions());
    }
}
