namespace FireDrillStep 
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    
    public partial class FDStepRep : DataSet {
        
        public delegate void RegSGRowChangeEventHandler(object sender, RegSGRowChangeEvent e);
        
        public delegate void RegVolRowChangeEventHandler(object sender, RegVolRowChangeEvent e);
        
        public delegate void RegDGRowChangeEventHandler(object sender, RegDGRowChangeEvent e);
        
        public delegate void FDModeRowChangeEventHandler(object sender, FDModeRowChangeEvent e);
        
        public delegate void SGStateRowChangeEventHandler(object sender, SGStateRowChangeEvent e);
        
        public delegate void ConfigRowChangeEventHandler(object sender, ConfigRowChangeEvent e);
        
        public delegate void ReplicationTypeRowChangeEventHandler(object sender, ReplicationTypeRowChangeEvent e);
        
        public delegate void PrimaryClusterTableRowChangeEventHandler(object sender, PrimaryClusterTableRowChangeEvent e);
        
        public delegate void SecondaryClusterTableRowChangeEventHandler(object sender, SecondaryClusterTableRowChangeEvent e);
        
        public delegate void PrimaryAdminTableRowChangeEventHandler(object sender, PrimaryAdminTableRowChangeEvent e);
        
        public delegate void SecondaryAdminTableRowChangeEventHandler(object sender, SecondaryAdminTableRowChangeEvent e);
        
        public delegate void PrimarySelectErrorTableRowChangeEventHandler(object sender, PrimarySelectErrorTableRowChangeEvent e);
        
        public delegate void PrimarySystemTableRowChangeEventHandler(object sender, PrimarySystemTableRowChangeEvent e);
        
        public delegate void SecondarySystemTableRowChangeEventHandler(object sender, SecondarySystemTableRowChangeEvent e);
        
        public delegate void LocalClusterTableRowChangeEventHandler(object sender, LocalClusterTableRowChangeEvent e);
        
        public delegate void ServiceGroupTableRowChangeEventHandler(object sender, ServiceGroupTableRowChangeEvent e);
        
        public delegate void LanmanIPTableRowChangeEventHandler(object sender, LanmanIPTableRowChangeEvent e);
        
        public delegate void StepStateTableRowChangeEventHandler(object sender, StepStateTableRowChangeEvent e);
        
        public delegate void ActionCommitResultsRowChangeEventHandler(object sender, ActionCommitResultsRowChangeEvent e);
        
        public delegate void ActionPageVisitRowChangeEventHandler(object sender, ActionPageVisitRowChangeEvent e);
        
        public delegate void FDCommitResultRowChangeEventHandler(object sender, FDCommitResultRowChangeEvent e);
        
        public delegate void SecondarySystemDiffersRowChangeEventHandler(object sender, SecondarySystemDiffersRowChangeEvent e);
        
        public delegate void FDServGrpStateRowChangeEventHandler(object sender, FDServGrpStateRowChangeEvent e);
        
        public delegate void StaleFDServGrpRowChangeEventHandler(object sender, StaleFDServGrpRowChangeEvent e);
        
        public delegate void ResourcesChangedRowChangeEventHandler(object sender, ResourcesChangedRowChangeEvent e);
        
        public delegate void RecreateSGRowChangeEventHandler(object sender, RecreateSGRowChangeEvent e);
        
        public delegate void SnapAbortVolRowChangeEventHandler(object sender, SnapAbortVolRowChangeEvent e);
        
        public delegate void FatalErrorRowChangeEventHandler(object sender, FatalErrorRowChangeEvent e);
        
        public delegate void SummaryRowChangeEventHandler(object sender, SummaryRowChangeEvent e);
        
        public delegate void DGDetailsRowChangeEventHandler(object sender, DGDetailsRowChangeEvent e);
        
        public delegate void EseUtilParamsRowChangeEventHandler(object sender, EseUtilParamsRowChangeEvent e);
        
        public delegate void ServGrpListRowChangeEventHandler(object sender, ServGrpListRowChangeEvent e);
        
        public delegate void ServGrpModeRowChangeEventHandler(object sender, ServGrpModeRowChangeEvent e);

        public partial class ResourcesChangedRowChangeEvent : EventArgs {
            
            [DebuggerNonUserCode()]
            public ResourcesChangedRow Row {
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
        public class RecreateSGRowChangeEvent : EventArgs {
            
            private RecreateSGRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public RecreateSGRowChangeEvent(RecreateSGRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public RecreateSGRow Row {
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
        public class SnapAbortVolRowChangeEvent : EventArgs {
            
            private SnapAbortVolRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SnapAbortVolRowChangeEvent(SnapAbortVolRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SnapAbortVolRow Row {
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
        public class StaleFDServGrpRowChangeEvent : EventArgs {
            
            private StaleFDServGrpRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public StaleFDServGrpRowChangeEvent(StaleFDServGrpRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public StaleFDServGrpRow Row {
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
        public class FatalErrorRowChangeEvent : EventArgs {
            
            private FatalErrorRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public FatalErrorRowChangeEvent(FatalErrorRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public FatalErrorRow Row {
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
        public class SummaryRowChangeEvent : EventArgs {
            
            private SummaryRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SummaryRowChangeEvent(SummaryRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SummaryRow Row {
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
        public class EseUtilParamsRowChangeEvent : EventArgs {
            
            private EseUtilParamsRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public EseUtilParamsRowChangeEvent(EseUtilParamsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public EseUtilParamsRow Row {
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
    }
}
