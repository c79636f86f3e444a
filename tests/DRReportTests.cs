using System.IO;
using DRPluginProxy;
using VVRPlugIn;
using Xunit;

// Job 14: the summary before commit and the finish report, made through the XSLTs that ship in
// 001_DRPluginProxy/Resources/1033 into the temp files that DRReportInfo records.
public class DRReportTests
{
    [Fact]
    public void Summary_ShowsGCOThenVolumeReplicationThenPrinter()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = VVRReplicationTests.Pages(proxy);
        // Volume replication chosen on the options page; the commit option that asks for its section.
        rep.ReadXml(Path.Combine(DRPage.Data, "dr", "report-vvr.xml"));
        Assert.Equal(0, proxy.ValidateChosenReplicationOptions());
        Assert.Equal(0, proxy.DiscoverGCO());
        Assert.Equal(0, proxy.GenerateDRSummary());

        string page = File.ReadAllText(rep.DRReportInfo[0].ReportSummaryFileName);
        Assert.StartsWith("<html><body><h2>Global cluster option</h2>", page);
        Assert.Contains("<tr><td>PrimarySite</td><td>PCLUS</td><td>true</td><td>false</td><td>gcoip</td><td>10.10.1.70</td>", page);
        // Each section whole where the bodies are joined.
        Assert.Contains("</table><h2>Volume replication</h2>", page);
        Assert.Contains("<tr><td>SQLRDS</td><td>SQLRVG</td><td>2</td>", page);
        Assert.Contains("<td>PNODE1</td><td>00-15-5D-0A-01-11</td><td>Public</td>", page);
        Assert.Contains("</table><p><img", page);
        Assert.EndsWith("</p></body></html>", page);
    }

    [Fact]
    public void Finish_ShowsTasksThenGCOThenArrayReplication()
    {
        var proxy = DRPage.Proxy();
        DRRepository rep = SRDFReplicationTests.Chosen(proxy, "DNODE1");
        Assert.Equal(0, proxy.SetUserSelectedSRDFValues());
        Assert.Equal(0, proxy.DiscoverGCO());
        Assert.Equal(0, proxy.GenerateDRFinishSummary());

        string page = File.ReadAllText(rep.DRReportInfo[0].FinalSummaryFilePath);
        // The array option's task: the notice that its configuration is incomplete.
        Assert.StartsWith("<html><body><h2>Tasks</h2><table border=\"1\"><tr><th>Task</th></tr><tr><td>21430881</td></tr></table><h2>Global cluster option</h2>", page);
        Assert.Contains("</table><h2>Array replication (SRDF)</h2>", page);
        Assert.Contains("<tr><td>SQLSG</td><td>SQLCG</td><td>SQLDG_R2</td><td>true</td><td>000190300123</td><td>000190300456</td>", page);
        Assert.EndsWith("</p></body></html>", page);
    }

    // The sections go into the outer page's body when that body is empty.
    [Fact]
    public void Report_SectionsAppendedToAnEmptyBody()
    {
        Assert.Equal("<html><body><h2>Tasks</h2></body></html>", DRPage.Proxy().AppendBodyText("<html><body></body></html>", "<h2>Tasks</h2>"));
    }

    // A repository without a namespace (the replication plug-in's) is written whole by the plug-in's
    // writers and by a replication option's.
    [Fact]
    public void Report_RepositoryWithoutNamespaceWrittenWhole()
    {
        var proxy = DRPage.Proxy();
        VVRPlugInRep vvr = proxy.GetVVRRepository();
        string file = Path.GetTempFileName();
        Assert.Equal(0, proxy.WriteXmlWithoutXslt(vvr, file));
        Assert.Equal(vvr.GetXml(), File.ReadAllText(file));
        Assert.Equal(0, proxy.WriteXmlWithXslt(vvr, "VVRReplicationReport.xsl", file));
        Assert.EndsWith("?>" + vvr.GetXml(), File.ReadAllText(file));
        Assert.Equal(0, new CVVRReplication().WriteXmlWithoutXslt(vvr, file));
        Assert.Equal(vvr.GetXml(), File.ReadAllText(file));
        File.Delete(file);
    }
}
