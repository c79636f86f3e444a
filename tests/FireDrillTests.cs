/*
 * Checks that CUniqueName builds fire-drill names from a prefix, a two-digit counter and the
 * source name. It skips names already present in a filtered table column or in the caller's list,
 * and it truncates the result to the maximum length.
 */
using System.Collections;
using FireDrillStep;
using Xunit;

public class FireDrillTests
{
    /// <summary>
    /// Fills only the group, fire-drill name and type columns of a new row before adding it to the
    /// table.
    /// </summary>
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
        // FD01_AppSG is taken through the caller's list rather than through the table.
        var taken = new ArrayList { "FD01_AppSG" };

        var names = new CUniqueName("FD", rep, "ServiceGroupTable", "ServGrpType='VVR'", "FireDrillServGrp", 40, taken);
        // Under the VVR filter, FD00 is taken in the table, FD01 in the list and FD02 in the table
        // despite its lower case, so 03 is the first free counter; the HTC row holding FD03 is
        // outside the filter.
        Assert.Equal("FD03_AppSG", names.findUniqueName("AppSG"));
        // An OR in the filter stays within it: FD00_AppSG (VVR) is taken, FD01_AppSG is free.
        var either = new CUniqueName("FD", rep, "ServiceGroupTable", "ServGrpType='VVR' OR ServGrpType='GCO'", "FireDrillServGrp", 40, null);
        Assert.Equal("FD01_AppSG", either.findUniqueName("AppSG"));

        // With a maximum of 20, "FD00_" uses five characters and leaves fifteen for the source
        // name, giving abcdefghijklmno.
        var shortNames = new CUniqueName("FD", rep, "ServiceGroupTable", null, "FireDrillServGrp", 20, null);
        Assert.Equal("FD00_abcdefghijklmno", shortNames.findUniqueName("abcdefghijklmnopqrstuvwxyz0123"));

        // Every counter from 00 to 99 is taken for Busy, so no name remains and findUniqueName
        // returns null.
        var all = new ArrayList();
        for (int i = 0; i < 100; i++)
            all.Add(string.Format("FD{0:00}_Busy", i));
        Assert.Null(new CUniqueName("FD", rep, "ServiceGroupTable", null, "FireDrillServGrp", 40, all).findUniqueName("Busy"));
    }
}
