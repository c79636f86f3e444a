// Example: fire-drill copy names for service groups, from a filled FDStepRep.
// Build and run it from the repository root after building 002_FireDrillStep (see README).
using System;
using System.Collections;
using FireDrillStep;

static class UniqueNames
{
    static void Main()
    {
        var rep = new FDStepRep();
        foreach (var name in new[] { "FD00_AppSG", "FD01_AppSG" })
        {
            var row = (FDStepRep.ServiceGroupTableRow)rep.ServiceGroupTable.NewRow();
            row.ServiceGroup = "AppSG";
            row.FireDrillServGrp = name;
            rep.ServiceGroupTable.Rows.Add(row);
        }
        var chosen = new ArrayList { "FD02_AppSG" };   // picked earlier on this page, not yet in the table

        var names = new CUniqueName("FD", rep, "ServiceGroupTable", null, "FireDrillServGrp", 20, chosen);
        foreach (var group in new[] { "AppSG", "DBSG", "VeryLongServiceGroupName" })
            Console.WriteLine("{0} -> {1}", group, names.findUniqueName(group) ?? "(none free)");
    }
}
