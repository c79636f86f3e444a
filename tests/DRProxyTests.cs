using System.Data;
using System.IO;
using DRPluginProxy;
using Xunit;

// The DR plug-in keeps one repository for the process, so its tests run one after another.
[Collection("DR")]
public class DRProxyTests
{
    static readonly string Data = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data", "dr");

    // As the wizard does for a page: the plug-in's repository, emptied, then filled from the page's input.
    static DRRepository Page(CDRProxy proxy, string file)
    {
        DataSet ds = null;
        proxy.GetDataRW(ref ds);
        var rep = (DRRepository)ds;
        foreach (DataTable table in rep.Tables)
            if (table.TableName != "ErrorTable")
                table.Clear();
        if (file != null)
            rep.ReadXml(Path.Combine(Data, file));
        return rep;
    }

    [Fact]
    public void PostServiceGroupSelectionActions_NeedsASelectedSite()
    {
        var proxy = new CDRProxy();
        Page(proxy, null);
        Assert.Equal(-1052311550, proxy.PostServiceGroupSelectionActions());
        Page(proxy, "selected-site.xml");
        Assert.Equal(0, proxy.PostServiceGroupSelectionActions());
    }
}
