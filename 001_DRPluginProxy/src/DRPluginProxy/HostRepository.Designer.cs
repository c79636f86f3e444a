#pragma warning disable 1591

namespace DRPluginProxy {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HostRepository : global::System.Data.DataSet {

        private MetaDataDataTable tableMetaData;
        private PrimaryHostsDataTable tablePrimaryHosts;
        private SecondaryHostsDataTable tableSecondaryHosts;

        public HostRepository() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public MetaDataDataTable MetaData { get { return this.tableMetaData; } }
        public PrimaryHostsDataTable PrimaryHosts { get { return this.tablePrimaryHosts; } }
        public SecondaryHostsDataTable SecondaryHosts { get { return this.tableSecondaryHosts; } }

        public override global::System.Data.DataSet Clone() {
            HostRepository cln = ((HostRepository)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        internal void InitVars() {
            this.InitVars(true);
        }

        internal void InitVars(bool initTable) {
            this.tableMetaData = ((MetaDataDataTable)(base.Tables["MetaData"]));
            if ((initTable == true)) {
                if ((this.tableMetaData != null)) {
                    this.tableMetaData.InitVars();
                }
            }
            this.tablePrimaryHosts = ((PrimaryHostsDataTable)(base.Tables["PrimaryHosts"]));
            if ((initTable == true)) {
                if ((this.tablePrimaryHosts != null)) {
                    this.tablePrimaryHosts.InitVars();
                }
            }
            this.tableSecondaryHosts = ((SecondaryHostsDataTable)(base.Tables["SecondaryHosts"]));
            if ((initTable == true)) {
                if ((this.tableSecondaryHosts != null)) {
                    this.tableSecondaryHosts.InitVars();
                }
            }
        }

        private void InitClass() {
            this.DataSetName = "HostRepository";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/HostRepository.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableMetaData = new MetaDataDataTable();
            base.Tables.Add(this.tableMetaData);
            this.tablePrimaryHosts = new PrimaryHostsDataTable();
            base.Tables.Add(this.tablePrimaryHosts);
            this.tableSecondaryHosts = new SecondaryHostsDataTable();
            base.Tables.Add(this.tableSecondaryHosts);
        }

        public partial class MetaDataDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnApptype;
            private global::System.Data.DataColumn columnRefresh;
            private global::System.Data.DataColumn columnError;
            private global::System.Data.DataColumn columnPrimarySRGName;
            private global::System.Data.DataColumn columnSecondarySRGName;

            public MetaDataDataTable() {
                this.TableName = "MetaData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ApptypeColumn { get { return this.columnApptype; } }
            public global::System.Data.DataColumn RefreshColumn { get { return this.columnRefresh; } }
            public global::System.Data.DataColumn ErrorColumn { get { return this.columnError; } }
            public void AddMetaDataRow(MetaDataRow row) { this.Rows.Add(row); }
            public MetaDataRow NewMetaDataRow() { return ((MetaDataRow)(this.NewRow())); }

            public MetaDataRow AddMetaDataRow(int Apptype, bool Refresh, bool Error, string PrimarySRGName, string SecondarySRGName) {
                MetaDataRow rowMetaDataRow = ((MetaDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { Apptype, Refresh, Error, PrimarySRGName, SecondarySRGName };
                rowMetaDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMetaDataRow);
                return rowMetaDataRow;
            }

            internal void InitVars() {
                this.columnApptype = base.Columns["Apptype"];
                this.columnRefresh = base.Columns["Refresh"];
                this.columnError = base.Columns["Error"];
                this.columnPrimarySRGName = base.Columns["PrimarySRGName"];
                this.columnSecondarySRGName = base.Columns["SecondarySRGName"];
            }

            private void InitClass() {
                this.columnApptype = new global::System.Data.DataColumn("Apptype", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApptype);
                this.columnRefresh = new global::System.Data.DataColumn("Refresh", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefresh);
                this.columnError = new global::System.Data.DataColumn("Error", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnError);
                this.columnPrimarySRGName = new global::System.Data.DataColumn("PrimarySRGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimarySRGName);
                this.columnSecondarySRGName = new global::System.Data.DataColumn("SecondarySRGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondarySRGName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MetaDataRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MetaDataRow);
            }
        }

        public partial class MetaDataRow : global::System.Data.DataRow {

            private MetaDataDataTable tableMetaData;

            internal MetaDataRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableMetaData = ((MetaDataDataTable)(this.Table));
            }

            public int Apptype {
                get {
                    try {
                        return ((int)(this[this.tableMetaData.ApptypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Apptype\' in table \'MetaData\' is DBNull.", e);
                    }
                }
                set { this[this.tableMetaData.ApptypeColumn] = value; }
            }

            public bool Refresh {
                get {
                    try {
                        return ((bool)(this[this.tableMetaData.RefreshColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Refresh\' in table \'MetaData\' is DBNull.", e);
                    }
                }
                set { this[this.tableMetaData.RefreshColumn] = value; }
            }

            public bool Error {
                get {
                    try {
                        return ((bool)(this[this.tableMetaData.ErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Error\' in table \'MetaData\' is DBNull.", e);
                    }
                }
                set { this[this.tableMetaData.ErrorColumn] = value; }
            }

            public bool IsErrorNull() { return this.IsNull(this.tableMetaData.ErrorColumn); }
        }

        public partial class PrimaryHostsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnHostName;

            public PrimaryHostsDataTable() {
                this.TableName = "PrimaryHosts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn HostNameColumn { get { return this.columnHostName; } }
            public void AddPrimaryHostsRow(PrimaryHostsRow row) { this.Rows.Add(row); }
            public PrimaryHostsRow NewPrimaryHostsRow() { return ((PrimaryHostsRow)(this.NewRow())); }

            public PrimaryHostsRow AddPrimaryHostsRow(string HostName) {
                PrimaryHostsRow rowPrimaryHostsRow = ((PrimaryHostsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { HostName };
                rowPrimaryHostsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPrimaryHostsRow);
                return rowPrimaryHostsRow;
            }

            internal void InitVars() {
                this.columnHostName = base.Columns["HostName"];
            }

            private void InitClass() {
                this.columnHostName = new global::System.Data.DataColumn("HostName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimaryHostsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimaryHostsRow);
            }
        }

        public partial class PrimaryHostsRow : global::System.Data.DataRow {

            private PrimaryHostsDataTable tablePrimaryHosts;

            internal PrimaryHostsRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimaryHosts = ((PrimaryHostsDataTable)(this.Table));
            }

            public string HostName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryHosts.HostNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HostName\' in table \'PrimaryHosts\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryHosts.HostNameColumn] = value; }
            }
        }

        public partial class SecondaryHostsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnHostName;

            public SecondaryHostsDataTable() {
                this.TableName = "SecondaryHosts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn HostNameColumn { get { return this.columnHostName; } }

            public SecondaryHostsRow AddSecondaryHostsRow(string HostName) {
                SecondaryHostsRow rowSecondaryHostsRow = ((SecondaryHostsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { HostName };
                rowSecondaryHostsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSecondaryHostsRow);
                return rowSecondaryHostsRow;
            }

            internal void InitVars() {
                this.columnHostName = base.Columns["HostName"];
            }

            private void InitClass() {
                this.columnHostName = new global::System.Data.DataColumn("HostName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SecondaryHostsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SecondaryHostsRow);
            }
        }

        public partial class SecondaryHostsRow : global::System.Data.DataRow {

            private SecondaryHostsDataTable tableSecondaryHosts;

            internal SecondaryHostsRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSecondaryHosts = ((SecondaryHostsDataTable)(this.Table));
            }

            public string HostName {
                get {
                    try {
                        return ((string)(this[this.tableSecondaryHosts.HostNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HostName\' in table \'SecondaryHosts\' is DBNull.", e);
                    }
                }
                set { this[this.tableSecondaryHosts.HostNameColumn] = value; }
            }
        }
    }
}

#pragma warning restore 1591
