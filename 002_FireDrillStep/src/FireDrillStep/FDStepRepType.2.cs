namespace FireDrillStep 
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    
    public partial class FDStepRep : DataSet {

        public partial class ResourcesChangedRowChangeEvent : EventArgs {
            
            private ResourcesChangedRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public ResourcesChangedRowChangeEvent(ResourcesChangedRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RegSGRowChangeEvent : EventArgs {
            
            private RegSGRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public RegSGRowChangeEvent(RegSGRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public RegSGRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RegVolRowChangeEvent : EventArgs {
            
            private RegVolRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public RegVolRowChangeEvent(RegVolRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public RegVolRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RegDGRowChangeEvent : EventArgs {
            
            private RegDGRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public RegDGRowChangeEvent(RegDGRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public RegDGRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FDModeRowChangeEvent : EventArgs {
            
            private FDModeRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public FDModeRowChangeEvent(FDModeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public FDModeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SGStateRowChangeEvent : EventArgs {
            
            private SGStateRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SGStateRowChangeEvent(SGStateRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SGStateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConfigRowChangeEvent : EventArgs {
            
            private ConfigRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public ConfigRowChangeEvent(ConfigRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public ConfigRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReplicationTypeRowChangeEvent : EventArgs {
            
            private ReplicationTypeRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public ReplicationTypeRowChangeEvent(ReplicationTypeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public ReplicationTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrimaryClusterTableRowChangeEvent : EventArgs {
            
            private PrimaryClusterTableRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public PrimaryClusterTableRowChangeEvent(PrimaryClusterTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public PrimaryClusterTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SecondaryClusterTableRowChangeEvent : EventArgs {
            
            private SecondaryClusterTableRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SecondaryClusterTableRowChangeEvent(SecondaryClusterTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SecondaryClusterTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrimarySelectErrorTableRowChangeEvent : EventArgs {
            
            private PrimarySelectErrorTableRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public PrimarySelectErrorTableRowChangeEvent(PrimarySelectErrorTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public PrimarySelectErrorTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrimarySystemTableRowChangeEvent : EventArgs {
            
            private PrimarySystemTableRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public PrimarySystemTableRowChangeEvent(PrimarySystemTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public PrimarySystemTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SecondarySystemTableRowChangeEvent : EventArgs {
            
            private SecondarySystemTableRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SecondarySystemTableRowChangeEvent(SecondarySystemTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SecondarySystemTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalClusterTableRowChangeEvent : EventArgs {
            
            private LocalClusterTableRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public LocalClusterTableRowChangeEvent(LocalClusterTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public LocalClusterTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ServiceGroupTableRowChangeEvent : EventArgs {
            
            private ServiceGroupTableRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public ServiceGroupTableRowChangeEvent(ServiceGroupTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public ServiceGroupTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LanmanIPTableRowChangeEvent : EventArgs {
            
            private LanmanIPTableRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public LanmanIPTableRowChangeEvent(LanmanIPTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public LanmanIPTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StepStateTableRowChangeEvent : EventArgs {
            
            private StepStateTableRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public StepStateTableRowChangeEvent(StepStateTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public StepStateTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ActionCommitResultsRowChangeEvent : EventArgs {
            
            private ActionCommitResultsRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public ActionCommitResultsRowChangeEvent(ActionCommitResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public ActionCommitResultsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ActionPageVisitRowChangeEvent : EventArgs {
            
            private ActionPageVisitRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public ActionPageVisitRowChangeEvent(ActionPageVisitRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public ActionPageVisitRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FDCommitResultRowChangeEvent : EventArgs {
            
            private FDCommitResultRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public FDCommitResultRowChangeEvent(FDCommitResultRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public FDCommitResultRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SecondarySystemDiffersRowChangeEvent : EventArgs {
            
            private SecondarySystemDiffersRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SecondarySystemDiffersRowChangeEvent(SecondarySystemDiffersRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SecondarySystemDiffersRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FDServGrpStateRowChangeEvent : EventArgs {
            
            private FDServGrpStateRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public FDServGrpStateRowChangeEvent(FDServGrpStateRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public FDServGrpStateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DGDetailsRowChangeEvent : EventArgs {
            
            private DGDetailsRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public DGDetailsRowChangeEvent(DGDetailsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public DGDetailsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ServGrpListRowChangeEvent : EventArgs {
            
            private ServGrpListRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public ServGrpListRowChangeEvent(ServGrpListRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public ServGrpListRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ServGrpModeRowChangeEvent : EventArgs {
            
            private ServGrpModeRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public ServGrpModeRowChangeEvent(ServGrpModeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public ServGrpModeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        // PrimaryAdminTable and SecondaryAdminTable are no tables of this DataSet; their event
        // classes exist only because the stale delegates in FDStepRepType.cs name them.
        public class PrimaryAdminTableRowChangeEvent : EventArgs {
        }

        public class SecondaryAdminTableRowChangeEvent : EventArgs {
        }
    }
}
