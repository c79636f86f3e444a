// Stand-in for the software-inventory plug-in (SoftwarePluginProxy): what each host has installed,
// read from the host data folder (see HostData.cs).
using System.Data;
using StubSupport;

namespace SoftwarePluginProxy
{
    public class CSoftwarePluginProxy : HostDataProxy<SoftwareTable> { }

    public class SoftwareTable : DataSet
    {
        public SoftwareTable()
        {
            DataSetName = "SoftwareTable";
            Tables.Add(new SoftwareDataTable());
            HostData.AddControlTables(this);
        }

        public SoftwareDataTable Software { get { return (SoftwareDataTable)Tables["Software"]; } }

        public class SoftwareDataTable : TypedTable<SoftwareRow>
        {
            public SoftwareDataTable() : base("Software", "NodeName", "Name") { }
        }

        public class SoftwareRow : TypedRow
        {
            internal SoftwareRow(DataRowBuilder rb) : base(rb) { }
            public string NodeName { get { return Get<string>("NodeName"); } set { Set("NodeName", value); } }
            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
        }
    }
}
