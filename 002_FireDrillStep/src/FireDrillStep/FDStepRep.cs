/*
 * Defines the typed row classes nested in the FDStepRep data set. Each one wraps a DataRow of one
 * matching typed table and exposes its columns as typed properties. Each row's constructor casts
 * its owning Table to the typed table once and keeps it in a field, so every accessor works
 * through that table's column objects instead of looking columns up by name. Getters unbox the
 * stored value and turn the InvalidCastException from a DBNull value into a StrongTypingException.
 * The exceptions are three boolean getters that report true for a null column and one string
 * getter with no wrapping. Paired IsXNull and SetXNull methods let callers test or clear a column
 * before reading it.
 */
#pragma warning disable 1591

namespace FireDrillStep {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("FDStepRep")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class FDStepRep : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FDCommitResultRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of the owning table, set once in the constructor. Every accessor below
            /// goes through its ResultStringColumn, so the row is only usable as a member of an
            /// FDCommitResultDataTable.
            /// </summary>
            private FDCommitResultDataTable tableFDCommitResult;
            
            /// <summary>
            /// Only code in this assembly can build the row. base(rb) attaches the row to its table
            /// first, which is why this.Table is already set when the cast runs. A builder from a
            /// table of another type would make the cast throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FDCommitResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFDCommitResult = ((FDCommitResultDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull value cannot be cast to string, so reading an unset column throws
            /// StrongTypingException with the cast failure as its inner exception. Call
            /// IsResultStringNull first when the column may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResultString {
                get {
                    try {
                        return ((string)(this[this.tableFDCommitResult.ResultStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResultString\' in table \'FDCommitResult\' is DBNull.", e);
                    }
                }
                // Writes through the DataRow indexer, so the table's column checks and change
                // events apply. On an attached row in the Unchanged state the write moves it to
                // Modified.
                set {
                    this[this.tableFDCommitResult.ResultStringColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull on the cached column object, true only when the stored value is
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultStringNull() {
                return this.IsNull(this.tableFDCommitResult.ResultStringColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same value as DBNull.Value. After this call, ResultString
            /// throws until a string is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultStringNull() {
                this[this.tableFDCommitResult.ResultStringColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FDModeRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table, cached so ModeChosenColumn and bErrorStateColumn can be reached
            /// without a cast on every access.
            /// </summary>
            private FDModeDataTable tableFDMode;
            
            /// <summary>
            /// Casts this.Table after base(rb) has attached the row, so the row only works inside
            /// an FDModeDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FDModeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFDMode = ((FDModeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes to int, which needs the stored object to be a boxed int. For example, a
            /// stored 2 returns 2, while DBNull fails the cast and surfaces as
            /// StrongTypingException naming ModeChosen.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeChosen {
                get {
                    try {
                        return ((int)(this[this.tableFDMode.ModeChosenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeChosen\' in table \'FDMode\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFDMode.ModeChosenColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike Repopulate and DataChanged further down, a null here gets no default value.
            /// DBNull throws StrongTypingException, so test IsbErrorStateNull before reading when
            /// the flag may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bErrorState {
                get {
                    try {
                        return ((bool)(this[this.tableFDMode.bErrorStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bErrorState\' in table \'FDMode\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFDMode.bErrorStateColumn] = value;
                }
            }
            
            /// <summary>
            /// True when ModeChosen holds DBNull, the one case in which the ModeChosen getter
            /// throws for a cast failure caused by a missing value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModeChosenNull() {
                return this.IsNull(this.tableFDMode.ModeChosenColumn);
            }
            
            /// <summary>
            /// Clears ModeChosen back to DBNull, after which IsModeChosenNull returns true and the
            /// getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeChosenNull() {
                this[this.tableFDMode.ModeChosenColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether bErrorState is DBNull. The two columns of this row are tracked
            /// independently, so one can be null while the other is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbErrorStateNull() {
                return this.IsNull(this.tableFDMode.bErrorStateColumn);
            }
            
            /// <summary>
            /// Stores DBNull in bErrorState only. ModeChosen keeps whatever value it had.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbErrorStateNull() {
                this[this.tableFDMode.bErrorStateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FDServGrpStateRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table whose StateColumn every accessor of this row reads or writes.
            /// </summary>
            private FDServGrpStateDataTable tableFDServGrpState;
            
            /// <summary>
            /// The cast requires the builder to come from an FDServGrpStateDataTable. base(rb) runs
            /// first so that this.Table is available.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FDServGrpStateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFDServGrpState = ((FDServGrpStateDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes the column to int. A stored 0 returns 0, while DBNull becomes
            /// StrongTypingException, so 0 and unset stay distinguishable only by calling
            /// IsStateNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int State {
                get {
                    try {
                        return ((int)(this[this.tableFDServGrpState.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'FDServGrpState\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFDServGrpState.StateColumn] = value;
                }
            }
            
            /// <summary>
            /// True only for DBNull in the State column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.tableFDServGrpState.StateColumn);
            }
            
            /// <summary>
            /// Resets State to DBNull. Reading State afterwards throws until an int is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.tableFDServGrpState.StateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StepStateTableRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached StepStateTableDataTable. It supplies the StepName, Repopulate and DataChanged
            /// column objects used below.
            /// </summary>
            private StepStateTableDataTable tableStepStateTable;
            
            /// <summary>
            /// Binds the row to its typed table once. The cast fails if the row belongs to any
            /// other table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StepStateTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStepStateTable = ((StepStateTableDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull step name fails the string cast and is rethrown as StrongTypingException.
            /// Use IsStepNameNull to check first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StepName {
                get {
                    try {
                        return ((string)(this[this.tableStepStateTable.StepNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StepName\' in table \'StepStateTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStepStateTable.StepNameColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull value reads as true, because the null test runs before the cast. An unset
            /// column and an explicit true therefore look the same here, and only IsRepopulateNull
            /// tells them apart. A stored false returns false. The catch is reached only when the
            /// column holds a non-null object that is not a bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Repopulate {
                get {
                    try {
                        if (this.IsRepopulateNull()) {
                            return true;
                        }
                        else {
                            return ((bool)(this[this.tableStepStateTable.RepopulateColumn]));
                        }
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Repopulate\' in table \'StepStateTable\' is DBNull.", e);
                    }
                }
                // Assigning false stores a real value, after which IsRepopulateNull is false and
                // the getter stops defaulting to true.
                set {
                    this[this.tableStepStateTable.RepopulateColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the same rule as Repopulate: DBNull gives true and a stored bool is returned
            /// as is. A stored false returns false, and clearing the column with SetDataChangedNull
            /// makes it read true again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DataChanged {
                get {
                    try {
                        if (this.IsDataChangedNull()) {
                            return true;
                        }
                        else {
                            return ((bool)(this[this.tableStepStateTable.DataChangedColumn]));
                        }
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataChanged\' in table \'StepStateTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStepStateTable.DataChangedColumn] = value;
                }
            }
            
            /// <summary>
            /// True when StepName holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStepNameNull() {
                return this.IsNull(this.tableStepStateTable.StepNameColumn);
            }
            
            /// <summary>
            /// Clears StepName to DBNull. The StepName getter throws after this, unlike the
            /// Repopulate and DataChanged getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStepNameNull() {
                this[this.tableStepStateTable.StepNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to tell an unset Repopulate from a stored true, since the getter
            /// returns true for both.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRepopulateNull() {
                return this.IsNull(this.tableStepStateTable.RepopulateColumn);
            }
            
            /// <summary>
            /// Puts Repopulate back into its null state, which the getter reads as true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRepopulateNull() {
                this[this.tableStepStateTable.RepopulateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes an unset DataChanged from a stored true, which the getter reports
            /// identically.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataChangedNull() {
                return this.IsNull(this.tableStepStateTable.DataChangedColumn);
            }
            
            /// <summary>
            /// Returns DataChanged to DBNull, so subsequent reads report true until a bool is
            /// stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataChangedNull() {
                this[this.tableStepStateTable.DataChangedColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DGDetailsRow : global::System.Data.DataRow {

            /// <summary>
            /// True when FireDrillDGName holds DBNull, read through the row's tableDGDetails
            /// reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFireDrillDGNameNull() {
                return this.IsNull(this.tableDGDetails.FireDrillDGNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull in FireDrillDGName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFireDrillDGNameNull() {
                this[this.tableDGDetails.FireDrillDGNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ServGrpListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table; ServGrpNameColumn and ServGrpTypeColumn are taken from it on
            /// every access.
            /// </summary>
            private ServGrpListDataTable tableServGrpList;

            /// <summary>
            /// base(rb) attaches the row before this.Table is cast, and the cast throws if the
            /// table is not a ServGrpListDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ServGrpListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableServGrpList = ((ServGrpListDataTable)(this.Table));
            }
            
            /// <summary>
            /// Casts the stored object to string. DBNull fails that cast and is reported as
            /// StrongTypingException naming ServGrpName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ServGrpName {
                get {
                    try {
                        return ((string)(this[this.tableServGrpList.ServGrpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServGrpName\' in table \'ServGrpList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableServGrpList.ServGrpNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Read independently of ServGrpName, so a row can carry a type with a null name or the
            /// reverse. Each getter throws only for its own null column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ServGrpType {
                get {
                    try {
                        return ((string)(this[this.tableServGrpList.ServGrpTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServGrpType\' in table \'ServGrpList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableServGrpList.ServGrpTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// True only when ServGrpName is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServGrpNameNull() {
                return this.IsNull(this.tableServGrpList.ServGrpNameColumn);
            }
            
            /// <summary>
            /// Clears ServGrpName to DBNull without touching ServGrpType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServGrpNameNull() {
                this[this.tableServGrpList.ServGrpNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only when ServGrpType is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServGrpTypeNull() {
                return this.IsNull(this.tableServGrpList.ServGrpTypeColumn);
            }
            
            /// <summary>
            /// Clears ServGrpType to DBNull without touching ServGrpName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServGrpTypeNull() {
                this[this.tableServGrpList.ServGrpTypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ServGrpModeRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table, cached so that Mode can be read through ModeColumn.
            /// </summary>
            private ServGrpModeDataTable tableServGrpMode;
            
            /// <summary>
            /// Only works for rows built by a ServGrpModeDataTable, because of the cast on
            /// this.Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ServGrpModeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableServGrpMode = ((ServGrpModeDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull mode fails the string cast and becomes StrongTypingException. Check
            /// IsModeNull when the value may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mode {
                get {
                    try {
                        return ((string)(this[this.tableServGrpMode.ModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mode\' in table \'ServGrpMode\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableServGrpMode.ModeColumn] = value;
                }
            }
            
            /// <summary>
            /// True when Mode holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModeNull() {
                return this.IsNull(this.tableServGrpMode.ModeColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Mode, making the getter throw until a string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeNull() {
                this[this.tableServGrpMode.ModeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReplicationTypeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached ReplicationTypeDataTable through which the single Type column is reached.
            /// </summary>
            private ReplicationTypeDataTable tableReplicationType;
            
            /// <summary>
            /// Attaches through base(rb), then casts the owning table. A table of another type
            /// throws InvalidCastException here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReplicationTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReplicationType = ((ReplicationTypeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes Type to int. For example, a stored 1 returns 1 and DBNull raises
            /// StrongTypingException, so IsTypeNull is the guard when no type has been recorded.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableReplicationType.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ReplicationType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReplicationType.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// True when Type is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableReplicationType.TypeColumn);
            }
            
            /// <summary>
            /// Clears Type back to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableReplicationType.TypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RecreateSGRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached RecreateSGDataTable supplying bRecreateColumn.
            /// </summary>
            private RecreateSGDataTable tableRecreateSG;
            
            /// <summary>
            /// The cast binds the row to its typed table once, after base(rb) has attached it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RecreateSGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRecreateSG = ((RecreateSGDataTable)(this.Table));
            }
            
            /// <summary>
            /// No null default here: a DBNull flag throws StrongTypingException rather than reading
            /// as false or true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bRecreate {
                get {
                    try {
                        return ((bool)(this[this.tableRecreateSG.bRecreateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bRecreate\' in table \'RecreateSG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRecreateSG.bRecreateColumn] = value;
                }
            }
            
            /// <summary>
            /// True when bRecreate is DBNull, the case in which the getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbRecreateNull() {
                return this.IsNull(this.tableRecreateSG.bRecreateColumn);
            }
            
            /// <summary>
            /// Stores DBNull in bRecreate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbRecreateNull() {
                this[this.tableRecreateSG.bRecreateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ResourcesChangedRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table; ResName, ResType and bResAdded are all reached through it.
            /// </summary>
            private ResourcesChangedDataTable tableResourcesChanged;
            
            /// <summary>
            /// Requires the owning table to be a ResourcesChangedDataTable, or the cast throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResourcesChangedRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResourcesChanged = ((ResourcesChangedDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull name fails the string cast and is rethrown as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResName {
                get {
                    try {
                        return ((string)(this[this.tableResourcesChanged.ResNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResName\' in table \'ResourcesChanged\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourcesChanged.ResNameColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull type fails the string cast and is rethrown as StrongTypingException,
            /// independently of ResName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResType {
                get {
                    try {
                        return ((string)(this[this.tableResourcesChanged.ResTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResType\' in table \'ResourcesChanged\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourcesChanged.ResTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true when the column is DBNull, checked before the cast. A stored false is
            /// the only way to read false, and IsbResAddedNull separates an unset flag from a
            /// stored true. The catch runs only for a non-null value that is not a bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bResAdded {
                get {
                    try {
                        if (this.IsbResAddedNull()) {
                            return true;
                        }
                        else {
                            return ((bool)(this[this.tableResourcesChanged.bResAddedColumn]));
                        }
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bResAdded\' in table \'ResourcesChanged\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourcesChanged.bResAddedColumn] = value;
                }
            }
            
            /// <summary>
            /// True when ResName is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResNameNull() {
                return this.IsNull(this.tableResourcesChanged.ResNameColumn);
            }
            
            /// <summary>
            /// Clears ResName to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResNameNull() {
                this[this.tableResourcesChanged.ResNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ResType is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResTypeNull() {
                return this.IsNull(this.tableResourcesChanged.ResTypeColumn);
            }
            
            /// <summary>
            /// Clears ResType to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResTypeNull() {
                this[this.tableResourcesChanged.ResTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Needed to tell an unset bResAdded from a stored true, because the getter maps both
            /// to true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbResAddedNull() {
                return this.IsNull(this.tableResourcesChanged.bResAddedColumn);
            }
            
            /// <summary>
            /// Returns bResAdded to DBNull, which the getter then reports as true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbResAddedNull() {
                this[this.tableResourcesChanged.bResAddedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SnapAbortVolRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached SnapAbortVolDataTable whose bSnapAbortColumn the accessors use.
            /// </summary>
            private SnapAbortVolDataTable tableSnapAbortVol;
            
            /// <summary>
            /// base(rb) runs first, so this.Table is set when it is cast to the typed table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SnapAbortVolRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSnapAbortVol = ((SnapAbortVolDataTable)(this.Table));
            }
            
            /// <summary>
            /// DBNull raises StrongTypingException, so callers that may see an unset flag check
            /// IsbSnapAbortNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bSnapAbort {
                get {
                    try {
                        return ((bool)(this[this.tableSnapAbortVol.bSnapAbortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bSnapAbort\' in table \'SnapAbortVol\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSnapAbortVol.bSnapAbortColumn] = value;
                }
            }
            
            /// <summary>
            /// True when bSnapAbort is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbSnapAbortNull() {
                return this.IsNull(this.tableSnapAbortVol.bSnapAbortColumn);
            }
            
            /// <summary>
            /// Stores DBNull in bSnapAbort.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbSnapAbortNull() {
                this[this.tableSnapAbortVol.bSnapAbortColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StaleFDServGrpRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning StaleFDServGrpDataTable, assigned in the constructor.
            /// </summary>
            private StaleFDServGrpDataTable tableStaleFDServGrp;
            
            /// <summary>
            /// Casts this.Table once the base constructor has attached the row. A table of any
            /// other type throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StaleFDServGrpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaleFDServGrp = ((StaleFDServGrpDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SGStateRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached SGStateDataTable providing RequiredStateColumn.
            /// </summary>
            private SGStateDataTable tableSGState;
            
            /// <summary>
            /// Binds the row to its typed table after base(rb) attaches it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SGStateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSGState = ((SGStateDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull required state fails the string cast and surfaces as StrongTypingException
            /// naming RequiredState.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequiredState {
                get {
                    try {
                        return ((string)(this[this.tableSGState.RequiredStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RequiredState\' in table \'SGState\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSGState.RequiredStateColumn] = value;
                }
            }
            
            /// <summary>
            /// True when RequiredState is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequiredStateNull() {
                return this.IsNull(this.tableSGState.RequiredStateColumn);
            }
            
            /// <summary>
            /// Clears RequiredState to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequiredStateNull() {
                this[this.tableSGState.RequiredStateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ActionPageVisitRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached ActionPageVisitDataTable whose IsVisitedColumn the accessors use.
            /// </summary>
            private ActionPageVisitDataTable tableActionPageVisit;
            
            /// <summary>
            /// Requires the row to come from an ActionPageVisitDataTable, enforced by the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ActionPageVisitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableActionPageVisit = ((ActionPageVisitDataTable)(this.Table));
            }
            
            /// <summary>
            /// No null default: an unset IsVisited throws StrongTypingException instead of reading
            /// as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisited {
                get {
                    try {
                        return ((bool)(this[this.tableActionPageVisit.IsVisitedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsVisited\' in table \'ActionPageVisit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActionPageVisit.IsVisitedColumn] = value;
                }
            }
            
            /// <summary>
            /// The Is prefix on the column name IsVisited gives the doubled name. True when that
            /// column is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsVisitedNull() {
                return this.IsNull(this.tableActionPageVisit.IsVisitedColumn);
            }
            
            /// <summary>
            /// Stores DBNull in IsVisited, after which the getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsVisitedNull() {
                this[this.tableActionPageVisit.IsVisitedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ActionCommitResultsRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table supplying the DataSetName, Description and Mode columns.
            /// </summary>
            private ActionCommitResultsDataTable tableActionCommitResults;
            
            /// <summary>
            /// Casts this.Table after base(rb) has attached the row, so only an
            /// ActionCommitResultsDataTable can own it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ActionCommitResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableActionCommitResults = ((ActionCommitResultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull name fails the string cast and is rethrown as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataSetName {
                get {
                    try {
                        return ((string)(this[this.tableActionCommitResults.DataSetNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataSetName\' in table \'ActionCommitResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActionCommitResults.DataSetNameColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull description fails the string cast and is rethrown as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableActionCommitResults.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'ActionCommitResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActionCommitResults.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Casts directly with no try block, so a DBNull value escapes as the raw
            /// InvalidCastException, not a StrongTypingException. Callers that may meet an unset
            /// Mode can test IsNull on ModeColumn before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mode {
                get {
                    return ((string)(this[this.tableActionCommitResults.ModeColumn]));
                }
                set {
                    this[this.tableActionCommitResults.ModeColumn] = value;
                }
            }
            
            /// <summary>
            /// True when DataSetName is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataSetNameNull() {
                return this.IsNull(this.tableActionCommitResults.DataSetNameColumn);
            }
            
            /// <summary>
            /// Clears DataSetName to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataSetNameNull() {
                this[this.tableActionCommitResults.DataSetNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Description is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableActionCommitResults.DescriptionColumn);
            }
            
            /// <summary>
            /// Clears Description to DBNull, leaving DataSetName and Mode unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableActionCommitResults.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
