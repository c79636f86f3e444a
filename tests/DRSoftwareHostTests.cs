/*
 * Tests the software and host checks of the DR proxy and of the host-validation step. Each test
 * loads an input file and calls one or more checks. It then asserts the return code, a message tag
 * in the text DRPage.Notices collects around a call, and the failure flag left in ErrorTable or
 * MetaData. A missing product still returns 0 but sets its failure flag, whereas a platform
 * mismatch returns a negative code.
 */
using System;
using System.Data;
using System.IO;
using DRPluginProxy;
using VCSPluginProxy;
using Xunit;

// Jobs 5 and 6: software requirements, and the hosts' operating systems.
public class DRSoftwareHostTests
{

    // The host-validation page: loaded, bound, its hosts filled from the input file.
    static HostRepository HostPage(CHostValidateStep step, string file)
    {
        // The step is loaded and pre-bound to HostValidation before its data set is fetched by
        // reference and cast to HostRepository.
        step.OnStepLoad();
        step.OnStepPreBind("HostValidation");
        DataSet ds = null;
        step.GetDataRW(ref ds);
        var hosts = (HostRepository)ds;
        // PrimaryHosts is cleared so that only the hosts from the file remain after ReadXml adds
        // its rows.
        hosts.PrimaryHosts.Clear();
        hosts.ReadXml(Path.Combine(DRPage.Data, "dr", file));
        return hosts;
    }

    [Fact]
    public void SoftwareRequirements_AreMetOnBothSites()
    {
        var proxy = DRPage.Proxy();
        var rep = DRPage.Load(proxy, "sw-good.xml");
        // What the cluster page's discovery leaves for the selected group: its database-server resource.
        DataSet vcs = null;
        new CVCSPluginProxy().GetDataRW(ref vcs);
        // The database-server resource exists only while the product list is built, and it is
        // removed in finally so that it does not reach other tests.
        DataRow sql = ((VCSRep)vcs).Resources.Rows.Add("PCLUS", "SQLSG", "SQLSG-SQL", "SQLServer2008");
        try { Assert.Equal(0, proxy.PopulateProductValidationList()); }
        finally { ((VCSRep)vcs).Resources.Rows.Remove(sql); }
        // The list for the group is one comma-separated string holding both the 32-bit and 64-bit
        // product names.
        Assert.Equal("Microsoft SQL Server 2008,Microsoft SQL Server 2008 (64-bit)", rep.ProductValidationList.Rows[0]["ProductList"]);

        Assert.Equal(0, proxy.ValidateSoftwareRequirements());
        Assert.False(rep.ErrorTable[0].IsValidateSoftwareRequirementsFailed);
        Assert.Equal(0, proxy.IsApplicationInstalledConfigured());
        Assert.Equal("DNODE1", rep.ApplicationInformation.Rows[0]["Node"]);
        Assert.Equal(true, rep.ApplicationInformation.Rows[0]["IsInstalled"]);
        Assert.Equal(false, rep.ErrorTable[0]["IsIsApplicationInstalledConfiguredFailed"]);
    }

    [Fact]
    public void MissingProduct_IsNotified()
    {
        var proxy = DRPage.Proxy();
        var rep = DRPage.Load(proxy, "sw-missing.xml");
        // result starts at 1, so the later check for 0 proves that the call inside the lambda ran
        // and returned 0.
        int result = 1;
        Assert.Contains("[UMI 0xC1470222", DRPage.Notices(() => result = proxy.ValidateSoftwareRequirements()));
        Assert.Equal(0, result);
        Assert.True(rep.ErrorTable[0].IsValidateSoftwareRequirementsFailed);
    }

    [Fact]
    public void DRNodeWithoutData_IsNotInstalled()
    {
        var proxy = DRPage.Proxy();
        var rep = DRPage.Load(proxy, "sw-good.xml");
        // With DNODE3, a node without application data, the install check still returns 0 but
        // records IsInstalled as false.
        rep.DRSite[0].SelectedNode = "DNODE3";
        Assert.Equal(0, proxy.IsApplicationInstalledConfigured());
        Assert.Equal(false, rep.ApplicationInformation.Rows[0]["IsInstalled"]);
    }

    [Fact]
    public void HostPage_MatchesOSAndPlatform()
    {
        var step = new CHostValidateStep();
        var hosts = HostPage(step, "hv-hosts.xml");
        // Discover must run before ValidateOS, which checks the discovered hosts; the first
        // MetaData row carries the page's error flag.
        step.Discover();
        step.ValidateOS();
        Assert.False(((HostRepository.MetaDataRow)hosts.MetaData.Rows[0]).Error);

        // The platform check runs separately on a fresh DR proxy loaded with the same good input.
        var proxy = DRPage.Proxy();
        var rep = DRPage.Load(proxy, "sw-good.xml");
        Assert.Equal(0, proxy.VerifyPlatform());
        Assert.False(rep.ErrorTable[0].IsVerifyPlatformFailed);
    }

    [Fact]
    public void SecondaryWithoutData_FailsOS()
    {
        var step = new CHostValidateStep();
        // The input names a secondary host without data, so ValidateOS emits the tagged notice and
        // sets the MetaData error flag.
        var hosts = HostPage(step, "hv-nodata.xml");
        step.Discover();
        Assert.Contains("[UMI 0xC1470118", DRPage.Notices(step.ValidateOS));
        Assert.True(((HostRepository.MetaDataRow)hosts.MetaData.Rows[0]).Error);
    }

    [Fact]
    public void Platform32And64_IsRefused()
    {
        var proxy = DRPage.Proxy();
        var rep = DRPage.Load(proxy, "sw-good.xml");
        // Selecting DNODE2 as the DR node pairs sites of 32-bit and 64-bit platforms.
        rep.DRSite[0].SelectedNode = "DNODE2";
        // result starts at 0, so the asserted negative code can only have come from
        // VerifyPlatform.
        int result = 0;
        Assert.Contains("[UMI 0xC1470105", DRPage.Notices(() => result = proxy.VerifyPlatform()));
        Assert.Equal(-1052311291, result);
        Assert.True(rep.ErrorTable[0].IsVerifyPlatformFailed);
    }
}
