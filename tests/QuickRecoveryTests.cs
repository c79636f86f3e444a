/*
 * Drives the quick recovery wizard's steps (filter formulation, policy check, repository
 * consolidation and application validation) against recorded page inputs and checks the values
 * they write back. Each test gets a step's repository through Page, which loads the step, takes
 * its data set by reference and optionally reads an XML input from the Data folder before casting
 * to the typed repository. The tests then call the step's methods in page order and compare the
 * resulting rows as tuples.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using CCCommonInterfaces;
using QuickRecovery;
using VMPluginProxy;
using Xunit;

public class QuickRecoveryTests
{
    /// <summary>
    /// Each input file named by a test is resolved against this folder.
    /// </summary>
    static readonly string Data = DRPage.Data;   // and DR_HOST_DATA set to its hosts folder

    // As the wizard does for a page: load the step, then fill its repository from the page's input.
    static T Page<T>(CStep step, string file) where T : DataSet
    {
        // GetDataRW fills this by reference; it starts null so the step's own repository is what
        // comes back.
        DataSet ds = null;
        step.OnStepLoad();
        step.GetDataRW(ref ds);
        // A null file leaves the repository as loaded, which tests use to check the no-input
        // result.
        if (file != null)
            ds.ReadXml(Path.Combine(Data, file));
        // The cast throws if the step's repository is not of type T.
        return (T)ds;
    }

    [Fact]
    public void FormulateFilter_BuildsRequestForExchange2010AndOtherApplications()
    {
        var step = new CFormulateFilterStep();
        var rep = Page<FormulateFilterRep>(step, null);
        var pv = (FormulateFilterRep.PageValidationRow)rep.PageValidation.Rows[0];
        step.FormulateFilter();
        // With no input rows the filter stays empty and a repopulate is requested.
        Assert.Equal(("", true), (pv.Filter, pv.RePopulateData));

        rep.ReadXml(Path.Combine(Data, "ff-exch2010.xml"));
        // Setting type 2 before FormulateTableNameForXMLDiscover gives the table name
        // "2,XMLFilePath", and each expected filter string below starts with that same 2.
        rep.XMLFilePath[0].ApplicationType = 2;
        step.FormulateTableNameForXMLDiscover();
        step.FormulateFilter();
        Assert.Equal(("2,XMLFilePath", "2,DB1,10,11,12", "2,DB1,DB2,DB3"), (rep.XMLFilePath[0].TableName, pv.Filter, pv.FilterClusterType));

        // A fresh step keeps the SQL input apart from the Exchange rows; its filters start with 3.
        var sql = new CFormulateFilterStep();
        var sqlRep = Page<FormulateFilterRep>(sql, "ff-sql.xml");
        sql.FormulateFilter();
        var sqlPv = (FormulateFilterRep.PageValidationRow)sqlRep.PageValidation.Rows[0];
        Assert.Equal(("3,SQLINST,20,21", "3,SQLINST"), (sqlPv.Filter, sqlPv.FilterClusterType));
    }

    [Fact]
    public void PolicyExists_TellsPolicyAndGroupChangeAndStagesVMCommitRow()
    {
        var step = new CPolicyExistsStep();
        var pv = (PolicyExistsRep.PageValidationRow)Page<PolicyExistsRep>(step, "pe-groups.xml").PageValidation.Rows[0];
        step.CheckIfPolicyExists();
        // Both flags being false shows that finding the policy and its group does not by itself
        // ask for a refill.
        Assert.Equal((true, true, false), (pv.IsPolicyExists, pv.IsGroupAdded, pv.RePopulateData || pv.GroupDataChanged));

        var none = new CPolicyExistsStep();
        var nonePv = (PolicyExistsRep.PageValidationRow)Page<PolicyExistsRep>(none, null).PageValidation.Rows[0];
        none.CheckIfPolicyExists();
        Assert.Equal((false, false), (nonePv.IsPolicyExists, nonePv.IsGroupAdded));

        DataSet ds = null;
        new CVMPluginProxy().GetDataRW(ref ds);
        var vm = (VMRep)ds;
        // The node name lands in the IP column of the new Commit row, and the row is enabled.
        DataRow row = step.AddVMCommitRow(ref vm, "Volumes", "NODE1", 1, 0, "DGName = 'DG1'", "Started", "Stage");
        Assert.Contains(row, vm.Tables["Commit"].Rows.Cast<DataRow>());
        Assert.Equal(("NODE1", true), (row["IP"], row["Enabled"]));
    }

    [Fact]
    public void Consolidation_FillsObjectsAndVolumesAndRefillsOnlyWhenFlagged()
    {
        var step = new CQRConsolidation();
        var rep = Page<QRConsolidateRep>(step, "qr-select.xml");
        step.ConsolidateRepository();
        Assert.Equal((2, 3), (rep.InstanceInfo.Rows.Count, rep.ObjectDetails.Rows.Count));
        Assert.Equal(4, rep.SnapVolumes.Rows.Count); // SG1 E: listed twice, SG9 not selected

        var pv = (QRConsolidateRep.PageValidationRow)rep.PageValidation.Rows[0];
        // Cleared so the added storage group row alone does not cause a refill.
        pv.GroupDataChanged = false;
        rep.StorageGroupDetails.Rows.Add("EXCH2", "21", "SG4");
        step.ConsolidatePolicyRepository();
        // Still 3 objects: without the flag the new SG4 row is not consolidated.
        Assert.Equal(3, rep.ObjectDetails.Rows.Count);

        pv.bConsolidateRep = true;
        step.ConsolidatePolicyRepository();
        // With bConsolidateRep set, SG4 adds one object and one snap volume, 3 to 4 and 4 to 4.
        Assert.Equal((4, 4), (rep.ObjectDetails.Rows.Count, rep.SnapVolumes.Rows.Count));
    }

    [Fact]
    public void Validation_RediscoversSelectedApplicationAndMarksFailureInvalid()
    {
        foreach (var (file, valid) in new[] { ("qv-exch.xml", true), ("qv-sql.xml", true), ("qv-nohost.xml", false) })
        {
            var step = new CQRValidationStep();
            var rep = Page<ValidateApplInstalledRep>(step, file);
            var app = (ValidateApplInstalledRep.ApplicationDetailsRow)rep.ApplicationDetails.Rows[0];
            step.OnNextApplicationSelectionPage();
            // A valid case leaves IsApplicationValid unset; qv-nohost sets it, so its null check
            // is false.
            Assert.Equal((false, true, valid), (app.ShouldDiscover, app.DataChanged, rep.QRValidations[0].IsIsApplicationValidNull()));
        }

        var again = new CQRValidationStep();
        var againApp = (ValidateApplInstalledRep.ApplicationDetailsRow)Page<ValidateApplInstalledRep>(again, "qv-exch.xml").ApplicationDetails.Rows[0];
        // With discovery not requested, the page leaves DataChanged false.
        againApp.ShouldDiscover = false;
        var log = new StringWriter();
        TextWriter stderr = Console.Error;
        // Console.Error is captured to read the cluster check's log and restored in finally even
        // if a call throws.
        Console.SetError(log);
        try
        {
            again.OnNextApplicationSelectionPage();
            again.CheckSupportedCluster();
        }
        finally
        {
            Console.SetError(stderr);
        }
        Assert.False(againApp.DataChanged);
        Assert.Contains("Application Type = Exchange , Cluster Type = 2", log.ToString());
    }

    [Fact]
    public void Validation_MarksSqlInvalidWhereSoftwareInventoryLacksIt()
    {
        var step = new CQRValidationStep();
        var rep = Page<ValidateApplInstalledRep>(step, "qv-sql.xml");
        ((ValidateApplInstalledRep.ApplicationDetailsRow)rep.ApplicationDetails.Rows[0]).SystemName = "EXCHNODE";
        step.OnNextApplicationSelectionPage();
        Assert.Equal("No", rep.QRValidations[0].IsApplicationValid);
    }
}
