using System.Collections;
using System.IO;
using FireDrillStep;
using Xunit;

public class FireDrillTests
{
    static FDStepRep.ServiceGroupTableRow AddGroup(FDStepRep rep, string group, string fireDrillGroup, string type)
    {
        var row = (FDStepRep.ServiceGroupTableRow)rep.ServiceGroupTable.NewRow();
        row.ServiceGroup = group;
        row.FireDrillServGrp = fireDrillGroup;
        row.ServGrpType = type;
        rep.ServiceGroupTable.Rows.Add(row);
        return row;
    }

    [Fact]
    public void UniqueFireDrillNameSkipsTakenNamesAndFitsMaxLength()
    {
        var rep = new FDStepRep();
        AddGroup(rep, "AppSG", "FD00_AppSG", "VVR");
        AddGroup(rep, "AppSG2", "fd02_appsg", "VVR");   // the table test ignores case
        AddGroup(rep, "AppSG3", "FD03_AppSG", "HTC");   // outside the filter: does not block
        var taken = new ArrayList { "FD01_AppSG" };

        var names = new CUniqueName("FD", rep, "ServiceGroupTable", "ServGrpType='VVR'", "FireDrillServGrp", 40, taken);
        Assert.Equal("FD03_AppSG", names.findUniqueName("AppSG"));

        var shortNames = new CUniqueName("FD", rep, "ServiceGroupTable", null, "FireDrillServGrp", 20, null);
        Assert.Equal("FD00_abcdefghijklmno", shortNames.findUniqueName("abcdefghijklmnopqrstuvwxyz0123"));

        var all = new ArrayList();
        for (int i = 0; i < 100; i++)
            all.Add(string.Format("FD{0:00}_Busy", i));
        Assert.Null(new CUniqueName("FD", rep, "ServiceGroupTable", null, "FireDrillServGrp", 40, all).findUniqueName("Busy"));
    }

    [Fact]
    public void RepositoryReadsBackWhatItWrites()
    {
        var rep = new FDStepRep();
        AddGroup(rep, "AppSG", "FD00_AppSG", "VVR");
        var sg = (FDStepRep.RegSGRow)rep.RegSG.NewRow();
        sg.SGName = "AppSG";
        sg.FDSGName = "FD00_AppSG";
        sg.Time = 1234567890123L;
        rep.RegSG.Rows.Add(sg);
        var dg = (FDStepRep.RegDGRow)rep.RegDG.NewRow();
        dg.DGName = "DataDG";
        dg.FDDGName = "FD00_DataDG";
        dg.RegSGRow = sg;
        rep.RegDG.Rows.Add(dg);
        var vol = (FDStepRep.RegVolRow)rep.RegVol.NewRow();
        vol.VolName = "DataVol";
        vol.FDVolName = "FD00_DataVol";
        vol.RegDGRow = dg;
        rep.RegVol.Rows.Add(vol);
        var step = (FDStepRep.StepStateTableRow)rep.StepStateTable.NewRow();
        step.StepName = "FireDrillPrepare";
        step.DataChanged = false;
        rep.StepStateTable.Rows.Add(step);

        var xml = new StringWriter();
        rep.WriteXml(xml);
        var back = new FDStepRep();
        back.ReadXml(new StringReader(xml.ToString()));

        var group = (FDStepRep.ServiceGroupTableRow)back.ServiceGroupTable.Rows[0];
        Assert.Equal("FD00_AppSG", group.FireDrillServGrp);
        Assert.True(group.IsSelectedAppTypeNull());
        var readSg = (FDStepRep.RegSGRow)back.RegSG.Rows[0];
        Assert.Equal(1234567890123L, readSg.Time);
        var readVol = readSg.GetRegDGRows()[0].GetRegVolRows()[0];
        Assert.Equal("FD00_DataVol", readVol.FDVolName);
        Assert.Equal("FD00_DataDG", readVol.RegDGRow.FDDGName);
        Assert.True(readVol.IsPlexNameNull());
        var readStep = (FDStepRep.StepStateTableRow)back.StepStateTable.Rows[0];
        Assert.Equal("FireDrillPrepare", readStep.StepName);
        Assert.False(readStep.DataChanged);
        Assert.True(readStep.Repopulate);
    }
}
