namespace QuickRecovery {

    public partial class QRConsolidateRep {

        private InstanceDetailsDataTable tableInstanceDetails;

        private StorageGroupDetailsDataTable tableStorageGroupDetails;

        private PageValidationDataTable tablePageValidation;

        private VolumeDetailsDataTable tableVolumeDetails;

        private InstanceInfoDataTable tableInstanceInfo;

        private ObjectDetailsDataTable tableObjectDetails;

        private SetInformationDataTable tableSetInformation;

        private SnapVolumesDataTable tableSnapVolumes;

        private VolumeGroupDataTable tableVolumeGroup;

        private SnapVolumeDetailsDataTable tableSnapVolumeDetails;

        private SnapDisksDetailsDataTable tableSnapDisksDetails;

        private SetScheduleDetailsDataTable tableSetScheduleDetails;

        private DaysOfMonthDataTable tableDaysOfMonth;

        private WeekDaysDataTable tableWeekDays;

        private ExcludeDatesDataTable tableExcludeDates;

        private IncludeDatesDataTable tableIncludeDates;

        private XMLFilePathDataTable tableXMLFilePath;

        private TemplateINfODataTable tableTemplateINfO;

        private global::System.Data.DataRelation relationInstanceDetailsStorageGroupDetails;

        private global::System.Data.DataRelation relationInstanceInfoObjectDetails;

        private global::System.Data.DataRelation relationObjectDetailsSetInformation;

        private global::System.Data.DataRelation relationObjectDetailsSnapVolumes;

        private global::System.Data.DataRelation relationSnapVolumesVolumeGroup;

        private global::System.Data.DataRelation relationSetInformationSnapVolumeDetails;

        private global::System.Data.DataRelation relationSnapVolumeDetailsSnapDisksDetails;

        private global::System.Data.DataRelation relationSetInformationSetScheduleDetails;

        private global::System.Data.DataRelation relationSetScheduleDetailsDaysOfMonth;

        private global::System.Data.DataRelation relationSetScheduleDetailsWeekDays;

        private global::System.Data.DataRelation relationSetScheduleDetailsExcludeDates;

        private global::System.Data.DataRelation relationSetScheduleDetailsIncludeDates;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public QRConsolidateRep() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public InstanceDetailsDataTable InstanceDetails {
            get {
                return this.tableInstanceDetails;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public StorageGroupDetailsDataTable StorageGroupDetails {
            get {
                return this.tableStorageGroupDetails;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public PageValidationDataTable PageValidation {
            get {
                return this.tablePageValidation;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public VolumeDetailsDataTable VolumeDetails {
            get {
                return this.tableVolumeDetails;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public InstanceInfoDataTable InstanceInfo {
            get {
                return this.tableInstanceInfo;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public ObjectDetailsDataTable ObjectDetails {
            get {
                return this.tableObjectDetails;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public SetInformationDataTable SetInformation {
            get {
                return this.tableSetInformation;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public SnapVolumesDataTable SnapVolumes {
            get {
                return this.tableSnapVolumes;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public VolumeGroupDataTable VolumeGroup {
            get {
                return this.tableVolumeGroup;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public SnapVolumeDetailsDataTable SnapVolumeDetails {
            get {
                return this.tableSnapVolumeDetails;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public SnapDisksDetailsDataTable SnapDisksDetails {
            get {
                return this.tableSnapDisksDetails;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public SetScheduleDetailsDataTable SetScheduleDetails {
            get {
                return this.tableSetScheduleDetails;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public DaysOfMonthDataTable DaysOfMonth {
            get {
                return this.tableDaysOfMonth;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public WeekDaysDataTable WeekDays {
            get {
                return this.tableWeekDays;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public ExcludeDatesDataTable ExcludeDates {
            get {
                return this.tableExcludeDates;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public IncludeDatesDataTable IncludeDates {
            get {
                return this.tableIncludeDates;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class InstanceDetailsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnInstanceName;

            private global::System.Data.DataColumn columnIPAddress;

            private global::System.Data.DataColumn columnApplicationType;

            private global::System.Data.DataColumn columnServerName;

            private global::System.Data.DataColumn columnVersion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InstanceDetailsDataTable() {
                this.TableName = "InstanceDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InstanceNameColumn {
                get {
                    return this.columnInstanceName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IPAddressColumn {
                get {
                    return this.columnIPAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationTypeColumn {
                get {
                    return this.columnApplicationType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServerNameColumn {
                get {
                    return this.columnServerName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnInstanceName = base.Columns["InstanceName"];
                this.columnIPAddress = base.Columns["IPAddress"];
                this.columnApplicationType = base.Columns["ApplicationType"];
                this.columnServerName = base.Columns["ServerName"];
                this.columnVersion = base.Columns["Version"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnInstanceName = new global::System.Data.DataColumn("InstanceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceName);
                this.columnIPAddress = new global::System.Data.DataColumn("IPAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPAddress);
                this.columnApplicationType = new global::System.Data.DataColumn("ApplicationType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationType);
                this.columnServerName = new global::System.Data.DataColumn("ServerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServerName);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InstanceDetailsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InstanceDetailsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class StorageGroupDetailsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnInstanceName;

            private global::System.Data.DataColumn columnGroupID;

            private global::System.Data.DataColumn columnGroupName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StorageGroupDetailsDataTable() {
                this.TableName = "StorageGroupDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InstanceNameColumn {
                get {
                    return this.columnInstanceName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupNameColumn {
                get {
                    return this.columnGroupName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnInstanceName = base.Columns["InstanceName"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnGroupName = base.Columns["GroupName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnInstanceName = new global::System.Data.DataColumn("InstanceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceName);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StorageGroupDetailsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StorageGroupDetailsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class PageValidationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnRePopulateData;

            private global::System.Data.DataColumn columnPageDataChanged;

            private global::System.Data.DataColumn columnGroupDataChanged;

            private global::System.Data.DataColumn columnbConsolidateRep;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PageValidationDataTable() {
                this.TableName = "PageValidation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RePopulateDataColumn {
                get {
                    return this.columnRePopulateData;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PageDataChangedColumn {
                get {
                    return this.columnPageDataChanged;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupDataChangedColumn {
                get {
                    return this.columnGroupDataChanged;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bConsolidateRepColumn {
                get {
                    return this.columnbConsolidateRep;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPageValidationRow(PageValidationRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PageValidationRow NewPageValidationRow() {
                return ((PageValidationRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRePopulateData = base.Columns["RePopulateData"];
                this.columnPageDataChanged = base.Columns["PageDataChanged"];
                this.columnGroupDataChanged = base.Columns["GroupDataChanged"];
                this.columnbConsolidateRep = base.Columns["bConsolidateRep"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRePopulateData = new global::System.Data.DataColumn("RePopulateData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRePopulateData);
                this.columnPageDataChanged = new global::System.Data.DataColumn("PageDataChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageDataChanged);
                this.columnGroupDataChanged = new global::System.Data.DataColumn("GroupDataChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupDataChanged);
                this.columnbConsolidateRep = new global::System.Data.DataColumn("bConsolidateRep", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbConsolidateRep);
                this.columnbConsolidateRep.DefaultValue = ((bool)(false));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PageValidationRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PageValidationRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class VolumeDetailsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnGroupName;

            private global::System.Data.DataColumn columnVolumeName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VolumeDetailsDataTable() {
                this.TableName = "VolumeDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupNameColumn {
                get {
                    return this.columnGroupName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeNameColumn {
                get {
                    return this.columnVolumeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGroupName = base.Columns["GroupName"];
                this.columnVolumeName = base.Columns["VolumeName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnVolumeName = new global::System.Data.DataColumn("VolumeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeName);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VolumeDetailsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VolumeDetailsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class InstanceInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnApplicationName;

            private global::System.Data.DataColumn columnIPAddress;

            private global::System.Data.DataColumn columnApplicationType;

            private global::System.Data.DataColumn columnServerName;

            private global::System.Data.DataColumn columnVersion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InstanceInfoDataTable() {
                this.TableName = "InstanceInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationNameColumn {
                get {
                    return this.columnApplicationName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IPAddressColumn {
                get {
                    return this.columnIPAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationTypeColumn {
                get {
                    return this.columnApplicationType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServerNameColumn {
                get {
                    return this.columnServerName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddInstanceInfoRow(InstanceInfoRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InstanceInfoRow NewInstanceInfoRow() {
                return ((InstanceInfoRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnApplicationName = base.Columns["ApplicationName"];
                this.columnIPAddress = base.Columns["IPAddress"];
                this.columnApplicationType = base.Columns["ApplicationType"];
                this.columnServerName = base.Columns["ServerName"];
                this.columnVersion = base.Columns["Version"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnApplicationName = new global::System.Data.DataColumn("ApplicationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationName);
                this.columnIPAddress = new global::System.Data.DataColumn("IPAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPAddress);
                this.columnApplicationType = new global::System.Data.DataColumn("ApplicationType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationType);
                this.columnServerName = new global::System.Data.DataColumn("ServerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServerName);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InstanceInfoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InstanceInfoRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class ObjectDetailsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnApplicationName;

            private global::System.Data.DataColumn columnSubObjID;

            private global::System.Data.DataColumn columnSubObjName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjectDetailsDataTable() {
                this.TableName = "ObjectDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationNameColumn {
                get {
                    return this.columnApplicationName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubObjIDColumn {
                get {
                    return this.columnSubObjID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubObjNameColumn {
                get {
                    return this.columnSubObjName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddObjectDetailsRow(ObjectDetailsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjectDetailsRow NewObjectDetailsRow() {
                return ((ObjectDetailsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnApplicationName = base.Columns["ApplicationName"];
                this.columnSubObjID = base.Columns["SubObjID"];
                this.columnSubObjName = base.Columns["SubObjName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnApplicationName = new global::System.Data.DataColumn("ApplicationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationName);
                this.columnSubObjID = new global::System.Data.DataColumn("SubObjID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubObjID);
                this.columnSubObjName = new global::System.Data.DataColumn("SubObjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubObjName);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ObjectDetailsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ObjectDetailsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class SetInformationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnSubObjName;

            private global::System.Data.DataColumn columnCopyName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetInformationDataTable() {
                this.TableName = "SetInformation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubObjNameColumn {
                get {
                    return this.columnSubObjName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CopyNameColumn {
                get {
                    return this.columnCopyName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSubObjName = base.Columns["SubObjName"];
                this.columnCopyName = base.Columns["CopyName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSubObjName = new global::System.Data.DataColumn("SubObjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubObjName);
                this.columnCopyName = new global::System.Data.DataColumn("CopyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCopyName);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class SnapVolumesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnVolumeName;

            private global::System.Data.DataColumn columnSubObjName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SnapVolumesDataTable() {
                this.TableName = "SnapVolumes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeNameColumn {
                get {
                    return this.columnVolumeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubObjNameColumn {
                get {
                    return this.columnSubObjName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSnapVolumesRow(SnapVolumesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SnapVolumesRow NewSnapVolumesRow() {
                return ((SnapVolumesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVolumeName = base.Columns["VolumeName"];
                this.columnSubObjName = base.Columns["SubObjName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVolumeName = new global::System.Data.DataColumn("VolumeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeName);
                this.columnSubObjName = new global::System.Data.DataColumn("SubObjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubObjName);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SnapVolumesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SnapVolumesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class VolumeGroupDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnVolumeName;

            private global::System.Data.DataColumn columnSubObjName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VolumeGroupDataTable() {
                this.TableName = "VolumeGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeNameColumn {
                get {
                    return this.columnVolumeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubObjNameColumn {
                get {
                    return this.columnSubObjName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVolumeName = base.Columns["VolumeName"];
                this.columnSubObjName = base.Columns["SubObjName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVolumeName = new global::System.Data.DataColumn("VolumeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeName);
                this.columnSubObjName = new global::System.Data.DataColumn("SubObjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubObjName);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class SnapVolumeDetailsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnSubObjectName;

            private global::System.Data.DataColumn columnCopyName;

            private global::System.Data.DataColumn columnVolumeName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SnapVolumeDetailsDataTable() {
                this.TableName = "SnapVolumeDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubObjectNameColumn {
                get {
                    return this.columnSubObjectName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CopyNameColumn {
                get {
                    return this.columnCopyName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeNameColumn {
                get {
                    return this.columnVolumeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSubObjectName = base.Columns["SubObjectName"];
                this.columnCopyName = base.Columns["CopyName"];
                this.columnVolumeName = base.Columns["VolumeName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSubObjectName = new global::System.Data.DataColumn("SubObjectName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubObjectName);
                this.columnCopyName = new global::System.Data.DataColumn("CopyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCopyName);
                this.columnVolumeName = new global::System.Data.DataColumn("VolumeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeName);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class SnapDisksDetailsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnGroupName;

            private global::System.Data.DataColumn columnCopyName;

            private global::System.Data.DataColumn columnVolumeName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SnapDisksDetailsDataTable() {
                this.TableName = "SnapDisksDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupNameColumn {
                get {
                    return this.columnGroupName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CopyNameColumn {
                get {
                    return this.columnCopyName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeNameColumn {
                get {
                    return this.columnVolumeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGroupName = base.Columns["GroupName"];
                this.columnCopyName = base.Columns["CopyName"];
                this.columnVolumeName = base.Columns["VolumeName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnCopyName = new global::System.Data.DataColumn("CopyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCopyName);
                this.columnVolumeName = new global::System.Data.DataColumn("VolumeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeName);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class SetScheduleDetailsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnSubObjName;

            private global::System.Data.DataColumn columnCopyName;

            private global::System.Data.DataColumn columnScheduleID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetScheduleDetailsDataTable() {
                this.TableName = "SetScheduleDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubObjNameColumn {
                get {
                    return this.columnSubObjName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CopyNameColumn {
                get {
                    return this.columnCopyName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleIDColumn {
                get {
                    return this.columnScheduleID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSubObjName = base.Columns["SubObjName"];
                this.columnCopyName = base.Columns["CopyName"];
                this.columnScheduleID = base.Columns["ScheduleID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSubObjName = new global::System.Data.DataColumn("SubObjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubObjName);
                this.columnCopyName = new global::System.Data.DataColumn("CopyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCopyName);
                this.columnScheduleID = new global::System.Data.DataColumn("ScheduleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleID);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class DaysOfMonthDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnScheduleID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DaysOfMonthDataTable() {
                this.TableName = "DaysOfMonth";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleIDColumn {
                get {
                    return this.columnScheduleID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnScheduleID = base.Columns["ScheduleID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnScheduleID = new global::System.Data.DataColumn("ScheduleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleID);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class WeekDaysDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnScheduleID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WeekDaysDataTable() {
                this.TableName = "WeekDays";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleIDColumn {
                get {
                    return this.columnScheduleID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnScheduleID = base.Columns["ScheduleID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnScheduleID = new global::System.Data.DataColumn("ScheduleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleID);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class ExcludeDatesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnScheduleID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExcludeDatesDataTable() {
                this.TableName = "ExcludeDates";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleIDColumn {
                get {
                    return this.columnScheduleID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnScheduleID = base.Columns["ScheduleID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnScheduleID = new global::System.Data.DataColumn("ScheduleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleID);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class IncludeDatesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnScheduleID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IncludeDatesDataTable() {
                this.TableName = "IncludeDates";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleIDColumn {
                get {
                    return this.columnScheduleID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnScheduleID = base.Columns["ScheduleID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnScheduleID = new global::System.Data.DataColumn("ScheduleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleID);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class XMLFilePathDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public XMLFilePathDataTable() {
                this.TableName = "XMLFilePath";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class TemplateINfODataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateINfODataTable() {
                this.TableName = "TemplateINfO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class InstanceDetailsRow : global::System.Data.DataRow {

            private InstanceDetailsDataTable tableInstanceDetails;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InstanceDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInstanceDetails = ((InstanceDetailsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstanceName {
                get {
                    try {
                        return ((string)(this[this.tableInstanceDetails.InstanceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstanceName\' in table \'InstanceDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstanceDetails.InstanceNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IPAddress {
                get {
                    try {
                        return ((string)(this[this.tableInstanceDetails.IPAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPAddress\' in table \'InstanceDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstanceDetails.IPAddressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ApplicationType {
                get {
                    try {
                        return ((int)(this[this.tableInstanceDetails.ApplicationTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationType\' in table \'InstanceDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstanceDetails.ApplicationTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ServerName {
                get {
                    try {
                        return ((string)(this[this.tableInstanceDetails.ServerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServerName\' in table \'InstanceDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstanceDetails.ServerNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableInstanceDetails.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'InstanceDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstanceDetails.VersionColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class StorageGroupDetailsRow : global::System.Data.DataRow {

            private StorageGroupDetailsDataTable tableStorageGroupDetails;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StorageGroupDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStorageGroupDetails = ((StorageGroupDetailsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstanceName {
                get {
                    try {
                        return ((string)(this[this.tableStorageGroupDetails.InstanceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstanceName\' in table \'StorageGroupDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStorageGroupDetails.InstanceNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupID {
                get {
                    try {
                        return ((string)(this[this.tableStorageGroupDetails.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'StorageGroupDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStorageGroupDetails.GroupIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableStorageGroupDetails.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'StorageGroupDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStorageGroupDetails.GroupNameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class PageValidationRow : global::System.Data.DataRow {

            private PageValidationDataTable tablePageValidation;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PageValidationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePageValidation = ((PageValidationDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RePopulateData {
                get {
                    try {
                        return ((bool)(this[this.tablePageValidation.RePopulateDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RePopulateData\' in table \'PageValidation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePageValidation.RePopulateDataColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PageDataChanged {
                get {
                    try {
                        return ((bool)(this[this.tablePageValidation.PageDataChangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PageDataChanged\' in table \'PageValidation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePageValidation.PageDataChangedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool GroupDataChanged {
                get {
                    try {
                        return ((bool)(this[this.tablePageValidation.GroupDataChangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupDataChanged\' in table \'PageValidation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePageValidation.GroupDataChangedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bConsolidateRep {
                get {
                    try {
                        return ((bool)(this[this.tablePageValidation.bConsolidateRepColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bConsolidateRep\' in table \'PageValidation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePageValidation.bConsolidateRepColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class VolumeDetailsRow : global::System.Data.DataRow {

            private VolumeDetailsDataTable tableVolumeDetails;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VolumeDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVolumeDetails = ((VolumeDetailsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableVolumeDetails.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'VolumeDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumeDetails.GroupNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VolumeName {
                get {
                    try {
                        return ((string)(this[this.tableVolumeDetails.VolumeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolumeName\' in table \'VolumeDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumeDetails.VolumeNameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class InstanceInfoRow : global::System.Data.DataRow {

            private InstanceInfoDataTable tableInstanceInfo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InstanceInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInstanceInfo = ((InstanceInfoDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationName {
                get {
                    try {
                        return ((string)(this[this.tableInstanceInfo.ApplicationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationName\' in table \'InstanceInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstanceInfo.ApplicationNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IPAddress {
                get {
                    try {
                        return ((string)(this[this.tableInstanceInfo.IPAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPAddress\' in table \'InstanceInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstanceInfo.IPAddressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ApplicationType {
                get {
                    try {
                        return ((int)(this[this.tableInstanceInfo.ApplicationTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationType\' in table \'InstanceInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstanceInfo.ApplicationTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ServerName {
                get {
                    try {
                        return ((string)(this[this.tableInstanceInfo.ServerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServerName\' in table \'InstanceInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstanceInfo.ServerNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableInstanceInfo.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'InstanceInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstanceInfo.VersionColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ObjectDetailsRow : global::System.Data.DataRow {

            private ObjectDetailsDataTable tableObjectDetails;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ObjectDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableObjectDetails = ((ObjectDetailsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationName {
                get {
                    try {
                        return ((string)(this[this.tableObjectDetails.ApplicationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationName\' in table \'ObjectDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjectDetails.ApplicationNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubObjID {
                get {
                    try {
                        return ((string)(this[this.tableObjectDetails.SubObjIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubObjID\' in table \'ObjectDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjectDetails.SubObjIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubObjName {
                get {
                    try {
                        return ((string)(this[this.tableObjectDetails.SubObjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubObjName\' in table \'ObjectDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjectDetails.SubObjNameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class SnapVolumesRow : global::System.Data.DataRow {

            private SnapVolumesDataTable tableSnapVolumes;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SnapVolumesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSnapVolumes = ((SnapVolumesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VolumeName {
                get {
                    try {
                        return ((string)(this[this.tableSnapVolumes.VolumeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolumeName\' in table \'SnapVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSnapVolumes.VolumeNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubObjName {
                get {
                    try {
                        return ((string)(this[this.tableSnapVolumes.SubObjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubObjName\' in table \'SnapVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSnapVolumes.SubObjNameColumn] = value;
                }
            }
        }
    }
}
