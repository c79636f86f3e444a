/*
 * Holds page-validation state in memory as a DataSet of three tables, of which only PageValidation
 * gets columns: five bool flags read and written through typed rows. The DataSet constructor
 * builds each table, each table's constructor builds its own columns, and PageValidationDataTable
 * creates PageValidationRow objects through NewRowFromBuilder, so rows taken from that table
 * expose the flags as bool properties. Callers create a row with NewPageValidationRow, set its
 * flags, then attach it with AddPageValidationRow. ObjectDetails and StorageGroupDetails start
 * with no columns and only report their row counts.
 */
namespace QuickRecovery {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("PolicyExistsRep")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PolicyExistsRep : global::System.Data.DataSet {

        /// <summary>
        /// Assigned once in InitClass and also registered in Tables, so this field and
        /// Tables["PageValidation"] refer to the same table object.
        /// </summary>
        private PageValidationDataTable tablePageValidation;

        /// <summary>
        /// Created in InitClass; the table defines no columns of its own, so rows added to it hold
        /// no values unless columns are added first.
        /// </summary>
        private ObjectDetailsDataTable tableObjectDetails;

        /// <summary>
        /// Like ObjectDetails, this table has no columns and is registered in Tables under the name
        /// StorageGroupDetails.
        /// </summary>
        private StorageGroupDetailsDataTable tableStorageGroupDetails;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public PolicyExistsRep() {
            // BeginInit and EndInit bracket InitClass so the DataSet treats the table setup as one
            // initialization step; the table fields are non-null only after InitClass has run.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the field set in InitClass; no new table is made per call, so rows added through
        /// one call are seen through the next.
        /// </summary>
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
        public ObjectDetailsDataTable ObjectDetails {
            get {
                return this.tableObjectDetails;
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
        private void InitClass() {
            // DataSetName is the root element name when the set is written to or read from XML,
            // and Namespace is the XML namespace used there; changing either changes the XML shape
            // that readers of it see.
            this.DataSetName = "PolicyExistsRep";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PolicyExistsRep.xsd";
            // Set to true so constraint checks run as rows change; the tables here declare no keys
            // or unique constraints, so nothing is rejected until constraints are added.
            this.EnforceConstraints = true;
            // Each table is created before it is added, and the add order fixes the Tables
            // indexes: PageValidation 0, ObjectDetails 1, StorageGroupDetails 2.
            this.tablePageValidation = new PageValidationDataTable();
            base.Tables.Add(this.tablePageValidation);
            this.tableObjectDetails = new ObjectDetailsDataTable();
            base.Tables.Add(this.tableObjectDetails);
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
            /// The column fields are filled in InitClass and exposed by the Column properties, so
            /// row properties index by DataColumn instead of looking columns up by name.
            /// </summary>
            private global::System.Data.DataColumn columnRePopulateData;

            private global::System.Data.DataColumn columnGroupDataChanged;

            private global::System.Data.DataColumn columnPageDataChanged;

            private global::System.Data.DataColumn columnIsPolicyExists;

            private global::System.Data.DataColumn columnIsGroupAdded;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PageValidationDataTable() {
                // TableName is set before InitClass so the table carries the name PageValidation
                // when the DataSet adds it; in XML the name is also the element name of each row.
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
            public global::System.Data.DataColumn GroupDataChangedColumn {
                get {
                    return this.columnGroupDataChanged;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PageDataChangedColumn {
                get {
                    return this.columnPageDataChanged;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsPolicyExistsColumn {
                get {
                    return this.columnIsPolicyExists;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsGroupAddedColumn {
                get {
                    return this.columnIsGroupAdded;
                }
            }

            /// <summary>
            /// Attaches a row made by NewPageValidationRow; a row that already belongs to a table
            /// makes Rows.Add throw an ArgumentException, and once added the row counts toward
            /// Rows.Count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPageValidationRow(PageValidationRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PageValidationRow NewPageValidationRow() {
                // NewRow builds the row through NewRowFromBuilder, so the cast to
                // PageValidationRow holds; the row is detached until passed to
                // AddPageValidationRow, and its five flags start as DBNull.
                return ((PageValidationRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is bool, allows DBNull with DBNull as its default, and gets an
                // ordinal in the order added: RePopulateData 0, GroupDataChanged 1,
                // PageDataChanged 2, IsPolicyExists 3, IsGroupAdded 4. MappingType.Element writes
                // each value as a child element in XML.
                this.columnRePopulateData = new global::System.Data.DataColumn("RePopulateData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRePopulateData);
                this.columnGroupDataChanged = new global::System.Data.DataColumn("GroupDataChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupDataChanged);
                this.columnPageDataChanged = new global::System.Data.DataColumn("PageDataChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageDataChanged);
                this.columnIsPolicyExists = new global::System.Data.DataColumn("IsPolicyExists", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPolicyExists);
                this.columnIsGroupAdded = new global::System.Data.DataColumn("IsGroupAdded", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGroupAdded);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // DataTable calls this for each new row, both from NewRow and from rows loaded
                // from data, which is what makes rows in this table PageValidationRow objects.
                return new PageValidationRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Reports PageValidationRow to DataTable as the row type of this table.
                return typeof(PageValidationRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class ObjectDetailsDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjectDetailsDataTable() {
                // Sets the name, then runs an InitClass that adds nothing, so the table starts
                // with no columns.
                this.TableName = "ObjectDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts every entry in Rows whatever its state, including rows marked Deleted
                    // whose changes are not yet accepted; detached rows are not counted, and an
                    // empty table gives 0.
                    return this.Rows.Count;
                }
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
        public partial class StorageGroupDetailsDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Same steps as ObjectDetailsDataTable: the name StorageGroupDetails, then an
            /// InitClass that adds no columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StorageGroupDetailsDataTable() {
                this.TableName = "StorageGroupDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts Rows the same way as ObjectDetails.Count, so Deleted rows stay in the
                    // count until AcceptChanges removes them.
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class PageValidationRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached in the constructor so each property reaches its column through the typed
            /// table rather than a name lookup.
            /// </summary>
            private PageValidationDataTable tablePageValidation;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PageValidationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is set by the base constructor before this line, and the cast holds for
                // rows created by PageValidationDataTable, whose NewRowFromBuilder builds this
                // type.
                this.tablePageValidation = ((PageValidationDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RePopulateData {
                get {
                    // A fresh row holds DBNull here; casting DBNull to bool throws
                    // InvalidCastException, which the catch turns into a StrongTypingException.
                    // Example: after NewPageValidationRow(), reading RePopulateData throws until
                    // it is set to true or false.
                    try {
                        return ((bool)(this[this.tablePageValidation.RePopulateDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names DBNull because the column is bool-typed, so the only
                        // value that fails this cast is DBNull.
                        throw new global::System.Data.StrongTypingException("The value for column \'RePopulateData\' in table \'PageValidation\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the bool as is, since the column type is bool; on a row already in
                    // the table this is a change that RowState and GetChanges reflect, and later
                    // reads no longer throw.
                    this[this.tablePageValidation.RePopulateDataColumn] = value;
                }
            }

            /// <summary>
            /// Uses the same get and set pattern as RePopulateData, against the column at ordinal
            /// 1.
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
            /// Same pattern again, against the column at ordinal 2; a row where only other flags
            /// were set still throws on this read.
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
            /// For a row whose flag may be unset, comparing this[IsPolicyExistsColumn] with
            /// DBNull.Value first avoids the StrongTypingException thrown by this getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPolicyExists {
                get {
                    try {
                        return ((bool)(this[this.tablePageValidation.IsPolicyExistsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPolicyExists\' in table \'PageValidation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePageValidation.IsPolicyExistsColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern for the last column, ordinal 4; each of the five flags has to be set
            /// separately before it can be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupAdded {
                get {
                    try {
                        return ((bool)(this[this.tablePageValidation.IsGroupAddedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGroupAdded\' in table \'PageValidation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePageValidation.IsGroupAddedColumn] = value;
                }
            }
        }
    }
}
