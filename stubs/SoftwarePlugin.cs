// Stand-in for the software-inventory plug-in (SoftwarePluginProxy): what each host has installed and
// its operating system, read from the host data folder (see HostData.cs).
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
            Tables.Add(new OSDataTable());
            HostData.AddControlTables(this);
        }

        public SoftwareDataTable Software { get { return (SoftwareDataTable)Tables["Software"]; } }

        public OSDataTable OS { get { return (OSDataTable)Tables["OS"]; } }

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

        public class OSDataTable : TypedTable<OSRow>
        {
            public OSDataTable() : base("OS", "NodeName") { With("MajorVersion", typeof(int)).With("MinorVersion", typeof(int)).With("Is64", typeof(bool)); }
        }

        public class OSRow : TypedRow
        {
            internal OSRow(DataRowBuilder rb) : base(rb) { }
            public int MajorVersion { get { return Get<int>(); } set { Put(value); } }
            public int MinorVersion { get { return Get<int>(); } set { Put(value); } }
            public bool Is64 { get { return Get<bool>(); } set { Put(value); } }
        }
    }
}
