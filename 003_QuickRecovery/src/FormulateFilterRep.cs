/*
 * Holds five in-memory tables: PageValidation, XMLFilePath, InstanceDetails, AppInstances and
 * StorageGroupDetails. Each is a DataTable subclass whose rows are a matching DataRow subclass
 * with one typed property per column. The DataSet constructor runs InitClass, which creates each
 * table; each table's own constructor names the table and runs its InitClass to add the columns.
 * Rows come from a table's NewRow, or NewPageValidationRow and NewXMLFilePathRow, which pass
 * through NewRowFromBuilder so every row has the typed class. A row enters its table only when
 * added. Reading a typed property whose column holds no value throws StrongTypingException.
 */
namespace QuickRecovery {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("FormulateFilterRep")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class FormulateFilterRep : global::System.Data.DataSet {

        /// <summary>
        /// Set once by InitClass. The PageValidation property returns this same instance, which is
        /// also Tables["PageValidation"] and, because it is added first, Tables[0].
        /// </summary>
        private PageValidationDataTable tablePageValidation;

        /// <summary>
        /// Added second, so it is Tables[1]; exposed by the XMLFilePath property.
        /// </summary>
        private XMLFilePathDataTable tableXMLFilePath;

        /// <summary>
        /// Added third, so it is Tables[2]; exposed by InstanceDetails.
        /// </summary>
        private InstanceDetailsDataTable tableInstanceDetails;

        /// <summary>
        /// Added fourth, so it is Tables[3]; exposed by AppInstances.
        /// </summary>
        private AppInstancesDataTable tableAppInstances;

        /// <summary>
        /// Added last, so it is Tables[4]; exposed by StorageGroupDetails.
        /// </summary>
        private StorageGroupDetailsDataTable tableStorageGroupDetails;

        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the dataset settings and all five
        /// tables are set up as one initialization. Once the constructor returns, every table field
        /// refers to a table that is already in Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public FormulateFilterRep() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the stored field instead of looking the table up by name, so it keeps giving the
        /// same object even if TableName is changed later. Browsable(false) hides it from designer
        /// property grids.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public PageValidationDataTable PageValidation {
            get {
                return this.tablePageValidation;
            }
        }

        /// <summary>
        /// Same pattern as PageValidation: a direct field read with no lookup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public XMLFilePathDataTable XMLFilePath {
            get {
                return this.tableXMLFilePath;
            }
        }

        /// <summary>
        /// Returns the table whose rows pair an integer ApplicationType with an InstanceName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public InstanceDetailsDataTable InstanceDetails {
            get {
                return this.tableInstanceDetails;
            }
        }

        /// <summary>
        /// Returns the single-column table of Version strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public AppInstancesDataTable AppInstances {
            get {
                return this.tableAppInstances;
            }
        }

        /// <summary>
        /// Returns the table of GroupName and GroupID string pairs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public StorageGroupDetailsDataTable StorageGroupDetails {
            get {
                return this.tableStorageGroupDetails;
            }
        }

        /// <summary>
        /// The order of the Tables.Add calls fixes each table's index in Tables. With
        /// EnforceConstraints true, any constraint defined on these tables is checked as rows
        /// change, and a violation throws ConstraintException. An empty Prefix means no namespace
        /// prefix is written on the dataset's XML elements.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "FormulateFilterRep";
            this.Prefix = "";
            // The namespace given to the dataset's elements when it is written as XML.
            this.Namespace = "http://tempuri.org/FormulateFilterRep.xsd";
            this.EnforceConstraints = true;
            // Each table constructor has already named the table and added its columns, so the
            // table is complete before it joins the dataset.
            this.tablePageValidation = new PageValidationDataTable();
            base.Tables.Add(this.tablePageValidation);
            this.tableXMLFilePath = new XMLFilePathDataTable();
            base.Tables.Add(this.tableXMLFilePath);
            this.tableInstanceDetails = new InstanceDetailsDataTable();
            base.Tables.Add(this.tableInstanceDetails);
            this.tableAppInstances = new AppInstancesDataTable();
            base.Tables.Add(this.tableAppInstances);
            this.tableStorageGroupDetails = new StorageGroupDetailsDataTable();
            base.Tables.Add(this.tableStorageGroupDetails);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class PageValidationDataTable : global::System.Data.DataTable {

            /// <summary>
            /// The five columns all allow DBNull, the DataColumn default. Three hold bool flags and
            /// two hold strings.
            /// </summary>
            private global::System.Data.DataColumn columnRePopulateData;

            private global::System.Data.DataColumn columnPageDataChanged;

            private global::System.Data.DataColumn columnGroupDataChanged;

            private global::System.Data.DataColumn columnFilter;

            private global::System.Data.DataColumn columnFilterClusterType;

            /// <summary>
            /// TableName is set before InitClass, so the name is in place before any column is
            /// added. The dataset's Tables collection finds the table by this name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PageValidationDataTable() {
                this.TableName = "PageValidation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// These column objects can be used with DataRow.IsNull, Select filters or DataViews.
            /// The typed row properties read and write through the same objects.
            /// </summary>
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
            public global::System.Data.DataColumn FilterColumn {
                get {
                    return this.columnFilter;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FilterClusterTypeColumn {
                get {
                    return this.columnFilterClusterType;
                }
            }

            /// <summary>
            /// Rows.Add throws if the row already belongs to this or another table, so pass a row
            /// that came from NewPageValidationRow and has not been added yet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPageValidationRow(PageValidationRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Returns a detached row in which all five columns hold DBNull, because none sets a
            /// DefaultValue. Set the properties you need, then pass the row to
            /// AddPageValidationRow. For example, reading RePopulateData on the fresh row throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PageValidationRow NewPageValidationRow() {
                return ((PageValidationRow)(this.NewRow()));
            }

            /// <summary>
            /// Column order fixes ItemArray order: RePopulateData is index 0, PageDataChanged 1,
            /// GroupDataChanged 2, Filter 3 and FilterClusterType 4. A null expression makes each
            /// one a stored column, and MappingType.Element writes each as a child element in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRePopulateData = new global::System.Data.DataColumn("RePopulateData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRePopulateData);
                this.columnPageDataChanged = new global::System.Data.DataColumn("PageDataChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageDataChanged);
                this.columnGroupDataChanged = new global::System.Data.DataColumn("GroupDataChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupDataChanged);
                this.columnFilter = new global::System.Data.DataColumn("Filter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilter);
                this.columnFilterClusterType = new global::System.Data.DataColumn("FilterClusterType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilterClusterType);
            }

            /// <summary>
            /// NewRow calls this override, which is why the cast in NewPageValidationRow succeeds.
            /// Without the override, NewRow would return a plain DataRow and that cast would throw
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PageValidationRow(builder);
            }

            /// <summary>
            /// Tells the DataTable which DataRow subclass its rows have; it must agree with the
            /// class NewRowFromBuilder creates.
            /// </summary>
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
        public partial class XMLFilePathDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Integer column, stored at ItemArray index 0 of each XMLFilePath row.
            /// </summary>
            private global::System.Data.DataColumn columnApplicationType;

            /// <summary>
            /// String column, stored at index 1. It is unrelated to the DataTable's own TableName
            /// property.
            /// </summary>
            private global::System.Data.DataColumn columnTableName;

            /// <summary>
            /// The name is set before the columns are built, just as in PageValidationDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public XMLFilePathDataTable() {
                this.TableName = "XMLFilePath";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The column object behind XMLFilePathRow.ApplicationType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationTypeColumn {
                get {
                    return this.columnApplicationType;
                }
            }

            /// <summary>
            /// The column object behind XMLFilePathRow.TableName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TableNameColumn {
                get {
                    return this.columnTableName;
                }
            }

            /// <summary>
            /// Casts Rows[index] to the typed row. An index outside 0 to Rows.Count minus 1 throws
            /// IndexOutOfRangeException from the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public XMLFilePathRow this[int index] {
                get {
                    return ((XMLFilePathRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Same rules as AddPageValidationRow: the row must be new and come from this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddXMLFilePathRow(XMLFilePathRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The new row starts with DBNull in both columns until they are set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public XMLFilePathRow NewXMLFilePathRow() {
                return ((XMLFilePathRow)(this.NewRow()));
            }

            /// <summary>
            /// The column order gives ApplicationType index 0 and TableName index 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnApplicationType = new global::System.Data.DataColumn("ApplicationType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationType);
                this.columnTableName = new global::System.Data.DataColumn("TableName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableName);
            }

            /// <summary>
            /// Makes NewRow, and so NewXMLFilePathRow, produce XMLFilePathRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new XMLFilePathRow(builder);
            }

            /// <summary>
            /// Must name the same class that NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(XMLFilePathRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class InstanceDetailsDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Integer column; InstanceDetailsRow.ApplicationType unboxes it to int.
            /// </summary>
            private global::System.Data.DataColumn columnApplicationType;

            /// <summary>
            /// String column, read through InstanceDetailsRow.InstanceName.
            /// </summary>
            private global::System.Data.DataColumn columnInstanceName;

            /// <summary>
            /// Names the table InstanceDetails, then adds its two columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InstanceDetailsDataTable() {
                this.TableName = "InstanceDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The column object behind InstanceDetailsRow.ApplicationType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationTypeColumn {
                get {
                    return this.columnApplicationType;
                }
            }

            /// <summary>
            /// The column object behind InstanceDetailsRow.InstanceName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InstanceNameColumn {
                get {
                    return this.columnInstanceName;
                }
            }

            /// <summary>
            /// Equals Rows.Count and is 0 for an empty table. A row deleted after AcceptChanges
            /// stays counted, in the Deleted state, until the next AcceptChanges removes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// ApplicationType is index 0 and InstanceName index 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnApplicationType = new global::System.Data.DataColumn("ApplicationType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationType);
                this.columnInstanceName = new global::System.Data.DataColumn("InstanceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceName);
            }

            /// <summary>
            /// Gives NewRow its typed InstanceDetailsRow result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InstanceDetailsRow(builder);
            }

            /// <summary>
            /// Agrees with the class created in NewRowFromBuilder.
            /// </summary>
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
        public partial class AppInstancesDataTable : global::System.Data.DataTable {

            /// <summary>
            /// The only column of AppInstances, so each row holds one Version string.
            /// </summary>
            private global::System.Data.DataColumn columnVersion;

            /// <summary>
            /// Names the table AppInstances, then adds its one column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AppInstancesDataTable() {
                this.TableName = "AppInstances";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The column object behind AppInstancesRow.Version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            /// <summary>
            /// Rows.Count, with the same handling of deleted rows as
            /// InstanceDetailsDataTable.Count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed access by position. An out-of-range index throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AppInstancesRow this[int index] {
                get {
                    return ((AppInstancesRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Version is at ItemArray index 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
            }

            /// <summary>
            /// Makes NewRow on this table return AppInstancesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AppInstancesRow(builder);
            }

            /// <summary>
            /// Matches the class built in NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AppInstancesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class StorageGroupDetailsDataTable : global::System.Data.DataTable {

            /// <summary>
            /// String column read through StorageGroupDetailsRow.GroupName.
            /// </summary>
            private global::System.Data.DataColumn columnGroupName;

            /// <summary>
            /// GroupID is a string column, not a number, so ids compare and sort as text: "10"
            /// sorts before "9".
            /// </summary>
            private global::System.Data.DataColumn columnGroupID;

            /// <summary>
            /// Names the table StorageGroupDetails before building its columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StorageGroupDetailsDataTable() {
                this.TableName = "StorageGroupDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The column object behind StorageGroupDetailsRow.GroupName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupNameColumn {
                get {
                    return this.columnGroupName;
                }
            }

            /// <summary>
            /// The column object behind StorageGroupDetailsRow.GroupID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }

            /// <summary>
            /// Equals Rows.Count and is 0 when no group rows exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts Rows[index]. An index of Count or more throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StorageGroupDetailsRow this[int index] {
                get {
                    return ((StorageGroupDetailsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// GroupName is index 0 and GroupID index 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
            }

            /// <summary>
            /// Gives NewRow its typed StorageGroupDetailsRow result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StorageGroupDetailsRow(builder);
            }

            /// <summary>
            /// Agrees with NewRowFromBuilder's row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StorageGroupDetailsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class PageValidationRow : global::System.Data.DataRow {

            /// <summary>
            /// The typed table is captured once, so each property reaches its column object without
            /// a lookup by name.
            /// </summary>
            private PageValidationDataTable tablePageValidation;

            /// <summary>
            /// Internal, so rows are made only through the table's NewRowFromBuilder. By then
            /// this.Table is already the creating PageValidationDataTable, so the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PageValidationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePageValidation = ((PageValidationDataTable)(this.Table));
            }

            /// <summary>
            /// The column accepts only bool, so the cast can fail only on DBNull. That failure is
            /// rethrown as StrongTypingException, with the InvalidCastException kept as its inner
            /// exception.
            /// </summary>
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
                // Writes through the DataRow indexer. On a row already in the table, an Unchanged
                // row becomes Modified and the table raises its column and row change events.
                set {
                    this[this.tablePageValidation.RePopulateDataColumn] = value;
                }
            }

            /// <summary>
            /// Same read rule: an unset value throws StrongTypingException instead of returning
            /// false.
            /// </summary>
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

            /// <summary>
            /// A fresh row holds DBNull here too, so set this flag before reading it.
            /// </summary>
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

            /// <summary>
            /// An empty string is a value and reads back as empty; only DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Filter {
                get {
                    try {
                        return ((string)(this[this.tablePageValidation.FilterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Filter\' in table \'PageValidation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePageValidation.FilterColumn] = value;
                }
            }

            /// <summary>
            /// String column with the same DBNull rule as Filter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FilterClusterType {
                get {
                    try {
                        return ((string)(this[this.tablePageValidation.FilterClusterTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FilterClusterType\' in table \'PageValidation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePageValidation.FilterClusterTypeColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class XMLFilePathRow : global::System.Data.DataRow {

            /// <summary>
            /// Captured in the constructor for the typed column lookups below.
            /// </summary>
            private XMLFilePathDataTable tableXMLFilePath;

            /// <summary>
            /// Only XMLFilePathDataTable.NewRowFromBuilder calls this, so the cast of this.Table
            /// succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal XMLFilePathRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableXMLFilePath = ((XMLFilePathDataTable)(this.Table));
            }

            /// <summary>
            /// The column's DataType is int, so any stored value other than DBNull unboxes without
            /// error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ApplicationType {
                get {
                    try {
                        return ((int)(this[this.tableXMLFilePath.ApplicationTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationType\' in table \'XMLFilePath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXMLFilePath.ApplicationTypeColumn] = value;
                }
            }

            /// <summary>
            /// Reads this row's TableName column, not the name of the table; that name is
            /// Table.TableName, here "XMLFilePath".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TableName {
                get {
                    try {
                        return ((string)(this[this.tableXMLFilePath.TableNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TableName\' in table \'XMLFilePath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXMLFilePath.TableNameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class InstanceDetailsRow : global::System.Data.DataRow {

            /// <summary>
            /// Captured once so ApplicationType and InstanceName can reach their columns directly.
            /// </summary>
            private InstanceDetailsDataTable tableInstanceDetails;

            /// <summary>
            /// Created only by InstanceDetailsDataTable.NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InstanceDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInstanceDetails = ((InstanceDetailsDataTable)(this.Table));
            }

            /// <summary>
            /// Unboxes to int. DBNull, the value of a fresh row, is the only case that throws.
            /// </summary>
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

            /// <summary>
            /// Returns the stored string. An unset value throws StrongTypingException rather than
            /// returning null.
            /// </summary>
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
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class AppInstancesRow : global::System.Data.DataRow {

            /// <summary>
            /// Held so Version can reach its column directly.
            /// </summary>
            private AppInstancesDataTable tableAppInstances;

            /// <summary>
            /// Created only by AppInstancesDataTable.NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AppInstancesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAppInstances = ((AppInstancesDataTable)(this.Table));
            }

            /// <summary>
            /// Throws StrongTypingException when Version was never set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableAppInstances.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'AppInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppInstances.VersionColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class StorageGroupDetailsRow : global::System.Data.DataRow {

            /// <summary>
            /// Captured once for the GroupName and GroupID lookups.
            /// </summary>
            private StorageGroupDetailsDataTable tableStorageGroupDetails;

            /// <summary>
            /// Created only by StorageGroupDetailsDataTable.NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StorageGroupDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStorageGroupDetails = ((StorageGroupDetailsDataTable)(this.Table));
            }

            /// <summary>
            /// Returns the group name string. DBNull throws StrongTypingException.
            /// </summary>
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

            /// <summary>
            /// Returns the id as stored text, with no numeric parsing; DBNull throws as for
            /// GroupName.
            /// </summary>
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
        }
    }
}
