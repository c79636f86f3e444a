// Stand-in for the registry plug-in (RegistryPlugin; the DR files also name it RegistryPluginProxy and
// RegPlugInProxy): DiscoverValue reads a value from the host's file in the host data folder (see
// HostData.cs), which lists KeyPath, ValueName and Value rows as the host reports them, so the two
// flags (clear the created rows, look outside the 32-bit view) change nothing here.
using System;
using System.Data;
using System.Linq;
using StubSupport;

namespace RegistryPlugin
{
    public class CRegistryPluginProxy : HostDataProxy<RegistryRep>
    {
        /// <summary>0 and the value; non-zero and an error string (value untouched) where the host or the value is missing.</summary>
        public int DiscoverValue(string machine, string keyPath, string valueName, bool bClearCreatedRows, bool bOn64DontFindInsideWow, ref string value, ref string errorString)
        {
            RegistryRep host = new RegistryRep();
            if (!HostData.ReadHost(host, machine))
            {
                errorString = string.Format("no data for host '{0}'", machine);
                return 1;
            }
            DataRow row = host.Tables["RegistryValue"].Select().FirstOrDefault(r =>
                string.Equals(r["KeyPath"] as string, keyPath, StringComparison.OrdinalIgnoreCase)
                && string.Equals(r["ValueName"] as string, valueName, StringComparison.OrdinalIgnoreCase));
            if (row == null)
            {
                errorString = string.Format("no value '{0}' under '{1}' on host '{2}'", valueName, keyPath, machine);
                return 1;
            }
            value = row["Value"] as string ?? "";
            return 0;
        }
    }

    public class RegistryRep : DataSet
    {
        public RegistryRep()
        {
            DataSetName = "RegistryRep";
            HostData.AddColumns(Tables.Add("RegistryValue"), "KeyPath", "ValueName", "Value");
            HostData.AddControlTables(this);
        }
    }
}
