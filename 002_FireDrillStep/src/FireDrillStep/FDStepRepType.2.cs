/*
 * Declares the EventArgs classes nested in the FDStepRep DataSet. ResourcesChangedRowChangeEvent
 * records a ResourcesChangedRow together with the DataRowAction applied to it. Every other class
 * here has an empty body, so its instances carry only what EventArgs itself provides.
 */
namespace FireDrillStep 
{
    using System;
    using System.Data;
    using System.Diagnostics;

    
    public partial class FDStepRep : DataSet {

        public partial class ResourcesChangedRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Stored exactly as passed; the constructor does not reject a null row.
            /// </summary>
            private ResourcesChangedRow eventRow;

            /// <summary>
            /// The kind of change made to the row, as a System.Data.DataRowAction value such as
            /// Add, Change or Delete.
            /// </summary>
            private DataRowAction eventAction;

            /// <summary>
            /// Both values are fixed here at construction. DebuggerNonUserCode lets the debugger
            /// step over this constructor when only user code is debugged.
            /// </summary>
            [DebuggerNonUserCode()]
            public ResourcesChangedRowChangeEvent(ResourcesChangedRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        // The delegates in FDStepRepType.cs name these classes; no event of them is declared or raised.
        public class RegSGRowChangeEvent : EventArgs {
        }

        /// <summary>
        /// This class, like those after it, holds no fields or members of its own, so a handler can
        /// learn only that it was called.
        /// </summary>
        public class RegVolRowChangeEvent : EventArgs {
        }

        public class RegDGRowChangeEvent : EventArgs {
        }

        public class FDModeRowChangeEvent : EventArgs {
        }

        public class SGStateRowChangeEvent : EventArgs {
        }

        public class ConfigRowChangeEvent : EventArgs {
        }

        public class ReplicationTypeRowChangeEvent : EventArgs {
        }

        public class PrimaryClusterTableRowChangeEvent : EventArgs {
        }

        public class SecondaryClusterTableRowChangeEvent : EventArgs {
        }

        public class PrimarySelectErrorTableRowChangeEvent : EventArgs {
        }

        public class PrimarySystemTableRowChangeEvent : EventArgs {
        }

        public class SecondarySystemTableRowChangeEvent : EventArgs {
        }

        public class LocalClusterTableRowChangeEvent : EventArgs {
        }

        public class ServiceGroupTableRowChangeEvent : EventArgs {
        }

        public class LanmanIPTableRowChangeEvent : EventArgs {
        }

        public class StepStateTableRowChangeEvent : EventArgs {
        }

        public class ActionCommitResultsRowChangeEvent : EventArgs {
        }

        public class ActionPageVisitRowChangeEvent : EventArgs {
        }

        public class FDCommitResultRowChangeEvent : EventArgs {
        }

        public class SecondarySystemDiffersRowChangeEvent : EventArgs {
        }

        public class FDServGrpStateRowChangeEvent : EventArgs {
        }

        public class DGDetailsRowChangeEvent : EventArgs {
        }

        public class ServGrpListRowChangeEvent : EventArgs {
        }

        public class ServGrpModeRowChangeEvent : EventArgs {
        }

        // PrimaryAdminTable and SecondaryAdminTable are no tables of this DataSet; their event
        // classes exist only because the stale delegates in FDStepRepType.cs name them.
        public class PrimaryAdminTableRowChangeEvent : EventArgs {
        }

        public class SecondaryAdminTableRowChangeEvent : EventArgs {
        }
    }
}
