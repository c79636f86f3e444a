/*
 * Holds three in-memory tables in one DataSet: ApplicationDetails (two string and two bool
 * columns), QRValidations (a bool and a string column) and ClusterInfo (one int column). The set's
 * constructor builds and registers each table in InitClass, and each table builds its own columns
 * in its own InitClass. Each table overrides NewRowFromBuilder and GetRowType so that the rows it
 * creates are its typed row class. Each row keeps a reference to its table and reads and writes
 * its cells through that table's column objects. Getters cast the stored object to the column's
 * type and rethrow a failed cast, such as on DBNull, as StrongTypingException.
 */
namespace QuickRecovery {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("ValidateApplInstalledRep")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ValidateApplInstalledRep : global::System.Data.DataSet {

        /// <summary>
        /// Set once in InitClass and returned by the ApplicationDetails property, so it stays null
        /// until the constructor has run InitClass; the two fields below follow the same rule for
        /// their tables.
        /// </summary>
        private ApplicationDetailsDataTable tableApplicationDetails;

        private QRValidationsDataTable tableQRValidations;

        private ClusterInfoDataTable tableClusterInfo;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ValidateApplInstalledRep() {
            // BeginInit and EndInit bracket InitClass, so the DataSet finishes its setup in one
            // step after all three tables have been added.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public ApplicationDetailsDataTable ApplicationDetails {
            get {
                return this.tableApplicationDetails;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public QRValidationsDataTable QRValidations {
            get {
                return this.tableQRValidations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public ClusterInfoDataTable ClusterInfo {
            get {
                return this.tableClusterInfo;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            // DataSetName becomes the root element name when the set is written to or read from
            // XML, and Prefix and Namespace qualify that root.
            this.DataSetName = "ValidateApplInstalledRep";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ValidateApplInstalledRep.xsd";
            // With EnforceConstraints on, the set checks any unique or foreign-key constraints on
            // its tables whenever data is loaded or changed; InitClass adds no such constraints
            // itself.
            this.EnforceConstraints = true;
            // The tables are added in turn, so base.Tables holds ApplicationDetails at index 0,
            // QRValidations at 1 and ClusterInfo at 2; code that reads Tables by position depends
            // on this order.
            this.tableApplicationDetails = new ApplicationDetailsDataTable();
            base.Tables.Add(this.tableApplicationDetails);
            this.tableQRValidations = new QRValidationsDataTable();
            base.Tables.Add(this.tableQRValidations);
            this.tableClusterInfo = new ClusterInfoDataTable();
            base.Tables.Add(this.tableClusterInfo);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class ApplicationDetailsDataTable : global::System.Data.DataTable {

            /// <summary>
            /// The four column fields are created in InitClass and exposed through the Column
            /// properties, and ApplicationDetailsRow uses them as keys into its cells.
            /// </summary>
            private global::System.Data.DataColumn columnApplicationName;

            private global::System.Data.DataColumn columnSystemName;

            private global::System.Data.DataColumn columnShouldDiscover;

            private global::System.Data.DataColumn columnDataChanged;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ApplicationDetailsDataTable() {
                // TableName is set before the columns exist; the set's Tables collection finds the
                // table by this name, and XML output uses it as the element name for each row.
                this.TableName = "ApplicationDetails";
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
            public global::System.Data.DataColumn SystemNameColumn {
                get {
                    return this.columnSystemName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShouldDiscoverColumn {
                get {
                    return this.columnShouldDiscover;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataChangedColumn {
                get {
                    return this.columnDataChanged;
                }
            }

            /// <summary>
            /// Count returns Rows.Count, so it counts only rows already added to the table. For
            /// example, after three Rows.Add calls it returns 3, and a row made by NewRow but not
            /// yet added is not counted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // A null expression makes each column hold stored rather than computed values, and
                // MappingType.Element writes each value as a child element in XML. The order of
                // the Add calls sets the ordinals: ApplicationName 0, SystemName 1, ShouldDiscover
                // 2, DataChanged 3.
                this.columnApplicationName = new global::System.Data.DataColumn("ApplicationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationName);
                this.columnSystemName = new global::System.Data.DataColumn("SystemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemName);
                // Neither bool column is given a default value, so a new row holds DBNull in both
                // until they are set, and reading ShouldDiscover or DataChanged before that
                // throws.
                this.columnShouldDiscover = new global::System.Data.DataColumn("ShouldDiscover", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShouldDiscover);
                this.columnDataChanged = new global::System.Data.DataColumn("DataChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataChanged);
            }

            /// <summary>
            /// DataTable.NewRow calls NewRowFromBuilder to build a row, so returning
            /// ApplicationDetailsRow here lets callers cast the result of NewRow to the typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ApplicationDetailsRow(builder);
            }

            /// <summary>
            /// GetRowType tells DataTable which row class to use when it creates arrays of rows, so
            /// those arrays are typed as ApplicationDetailsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ApplicationDetailsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class QRValidationsDataTable : global::System.Data.DataTable {

            /// <summary>
            /// IsInstancesValid is created as a bool column and IsApplicationValid as a string
            /// column, so the row reads them with different casts despite their similar names.
            /// </summary>
            private global::System.Data.DataColumn columnIsInstancesValid;

            private global::System.Data.DataColumn columnIsApplicationValid;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QRValidationsDataTable() {
                this.TableName = "QRValidations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsInstancesValidColumn {
                get {
                    return this.columnIsInstancesValid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsApplicationValidColumn {
                get {
                    return this.columnIsApplicationValid;
                }
            }

            /// <summary>
            /// The indexer casts Rows[index] to QRValidationsRow. With two rows, this[1] is the
            /// second row, and this[2] fails in the Rows lookup before the cast runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QRValidationsRow this[int index] {
                get {
                    return ((QRValidationsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIsInstancesValid = new global::System.Data.DataColumn("IsInstancesValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsInstancesValid);
                // IsApplicationValid stores text rather than a bool, so
                // QRValidationsRow.IsApplicationValid reads and writes a string.
                this.columnIsApplicationValid = new global::System.Data.DataColumn("IsApplicationValid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsApplicationValid);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QRValidationsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(QRValidationsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        public partial class ClusterInfoDataTable : global::System.Data.DataTable {

            /// <summary>
            /// ClusterType is the only column in this table; it is created as an int in InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnClusterType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClusterInfoDataTable() {
                // TableName is assigned before BeginInit, as in the other two tables, so the name
                // is in place when the columns are added.
                this.TableName = "ClusterInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClusterTypeColumn {
                get {
                    return this.columnClusterType;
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
            private void InitClass() {
                // No default value is given, so ClusterType holds DBNull in a new row until it is
                // assigned.
                this.columnClusterType = new global::System.Data.DataColumn("ClusterType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterType);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Because of this override, NewRow on this table returns a ClusterInfoRow.
                return new ClusterInfoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ClusterInfoRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ApplicationDetailsRow : global::System.Data.DataRow {

            /// <summary>
            /// The row's table, cast once in the constructor so that property accessors do not cast
            /// on each access.
            /// </summary>
            private ApplicationDetailsDataTable tableApplicationDetails;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ApplicationDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is the table whose NewRowFromBuilder made the row, so the cast holds
                // for rows built through that path.
                this.tableApplicationDetails = ((ApplicationDetailsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationName {
                get {
                    try {
                        // The indexer returns object. Casting DBNull.Value to string throws
                        // InvalidCastException, which is rethrown as StrongTypingException with
                        // the original exception as its inner exception. For example, a row fresh
                        // from NewRow throws here until ApplicationName is assigned.
                        return ((string)(this[this.tableApplicationDetails.ApplicationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationName\' in table \'ApplicationDetails\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the DataRow indexer converts the value to the column type
                    // and raises the table's column-changing and column-changed events.
                    this[this.tableApplicationDetails.ApplicationNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SystemName {
                get {
                    try {
                        // Same pattern as ApplicationName: an unset SystemName cell is DBNull, so
                        // the cast fails and surfaces as StrongTypingException.
                        return ((string)(this[this.tableApplicationDetails.SystemNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SystemName\' in table \'ApplicationDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationDetails.SystemNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ShouldDiscover {
                get {
                    try {
                        // Unboxing to bool fails on DBNull, so this getter throws until
                        // ShouldDiscover has been assigned true or false.
                        return ((bool)(this[this.tableApplicationDetails.ShouldDiscoverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShouldDiscover\' in table \'ApplicationDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationDetails.ShouldDiscoverColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DataChanged {
                get {
                    try {
                        // DataChanged follows the same rule: it has no default value, so reading
                        // it on a new row throws StrongTypingException.
                        return ((bool)(this[this.tableApplicationDetails.DataChangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataChanged\' in table \'ApplicationDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationDetails.DataChangedColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class QRValidationsRow : global::System.Data.DataRow {

            private QRValidationsDataTable tableQRValidations;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QRValidationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This caches the owning QRValidationsDataTable for the same reason as in
                // ApplicationDetailsRow.
                this.tableQRValidations = ((QRValidationsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstancesValid {
                get {
                    try {
                        // After IsInstancesValid = true this returns true; on a row where the cell
                        // is still DBNull it throws, so check IsIsInstancesValidNull first.
                        return ((bool)(this[this.tableQRValidations.IsInstancesValidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsInstancesValid\' in table \'QRValidations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQRValidations.IsInstancesValidColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsApplicationValid {
                get {
                    try {
                        // The column is a string column, so the stored text is returned as is; a
                        // DBNull cell throws StrongTypingException.
                        return ((string)(this[this.tableQRValidations.IsApplicationValidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsApplicationValid\' in table \'QRValidations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQRValidations.IsApplicationValidColumn] = value;
                }
            }

            /// <summary>
            /// IsNull reports whether the cell holds DBNull, which lets callers test the cell
            /// before the getter would throw. The MarshalAs U1 attribute makes the bool cross
            /// interop as a single byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIsInstancesValidNull() {
                return this.IsNull(this.tableQRValidations.IsInstancesValidColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIsApplicationValidNull() {
                // A true result here means reading IsApplicationValid would throw
                // StrongTypingException.
                return this.IsNull(this.tableQRValidations.IsApplicationValidColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ClusterInfoRow : global::System.Data.DataRow {

            private ClusterInfoDataTable tableClusterInfo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClusterInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This caches the owning ClusterInfoDataTable for use by the ClusterType property.
                this.tableClusterInfo = ((ClusterInfoDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ClusterType {
                get {
                    try {
                        // The stored value is unboxed to int. After ClusterType = 2 this returns
                        // 2; an unset cell is DBNull, so the cast fails and StrongTypingException
                        // is thrown.
                        return ((int)(this[this.tableClusterInfo.ClusterTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterType\' in table \'ClusterInfo\' is DBNull.", e);
                    }
                }
                set {
                    // The DataRow indexer converts the value to the int column type and raises the
                    // table's column-change events, as with the other setters.
                    this[this.tableClusterInfo.ClusterTypeColumn] = value;
                }
            }
        }
    }
}
