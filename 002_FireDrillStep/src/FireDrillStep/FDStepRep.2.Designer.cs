namespace FireDrillStep {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FDStepRep : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ServiceGroupTableRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsServiceGroupNull() {
                return this.IsNull(this.tableServiceGroupTable.ServiceGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServiceGroupNull() {
                this[this.tableServiceGroupTable.ServiceGroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFireDrillServGrpNull() {
                return this.IsNull(this.tableServiceGroupTable.FireDrillServGrpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFireDrillServGrpNull() {
                this[this.tableServiceGroupTable.FireDrillServGrpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsServGrpTypeNull() {
                return this.IsNull(this.tableServiceGroupTable.ServGrpTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServGrpTypeNull() {
                this[this.tableServiceGroupTable.ServGrpTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSelectedAppTypeNull() {
                return this.IsNull(this.tableServiceGroupTable.SelectedAppTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSelectedAppTypeNull() {
                this[this.tableServiceGroupTable.SelectedAppTypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrimaryClusterTableRow : global::System.Data.DataRow {
            
            private PrimaryClusterTableDataTable tablePrimaryClusterTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrimaryClusterTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrimaryClusterTable = ((PrimaryClusterTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimaryCluster {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryClusterTable.PrimaryClusterColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryCluster\' in table \'PrimaryClusterTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePrimaryClusterTable.PrimaryClusterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPrimaryClusterNull() {
                return this.IsNull(this.tablePrimaryClusterTable.PrimaryClusterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimaryClusterNull() {
                this[this.tablePrimaryClusterTable.PrimaryClusterColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SecondaryClusterTableRow : global::System.Data.DataRow {
            
            private SecondaryClusterTableDataTable tableSecondaryClusterTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SecondaryClusterTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSecondaryClusterTable = ((SecondaryClusterTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecondaryCluster {
                get {
                    try {
                        return ((string)(this[this.tableSecondaryClusterTable.SecondaryClusterColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryCluster\' in table \'SecondaryClusterTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableSecondaryClusterTable.SecondaryClusterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FilterSecondClus {
                get {
                    try {
                        return ((string)(this[this.tableSecondaryClusterTable.FilterSecondClusColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'FilterSecondClus\' in table \'SecondaryClusterTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableSecondaryClusterTable.FilterSecondClusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSecondaryClusterNull() {
                return this.IsNull(this.tableSecondaryClusterTable.SecondaryClusterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondaryClusterNull() {
                this[this.tableSecondaryClusterTable.SecondaryClusterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFilterSecondClusNull() {
                return this.IsNull(this.tableSecondaryClusterTable.FilterSecondClusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFilterSecondClusNull() {
                this[this.tableSecondaryClusterTable.FilterSecondClusColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SecondarySystemTableRow : global::System.Data.DataRow {
            
            private SecondarySystemTableDataTable tableSecondarySystemTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SecondarySystemTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSecondarySystemTable = ((SecondarySystemTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecondarySystem {
                get {
                    try {
                        return ((string)(this[this.tableSecondarySystemTable.SecondarySystemColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondarySystem\' in table \'SecondarySystemTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableSecondarySystemTable.SecondarySystemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSecondarySystemNull() {
                return this.IsNull(this.tableSecondarySystemTable.SecondarySystemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondarySystemNull() {
                this[this.tableSecondarySystemTable.SecondarySystemColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SecondarySystemDiffersRow : global::System.Data.DataRow {
            
            private SecondarySystemDiffersDataTable tableSecondarySystemDiffers;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SecondarySystemDiffersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSecondarySystemDiffers = ((SecondarySystemDiffersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDifferent {
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tableSecondarySystemDiffers.IsDifferentColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDifferent\' in table \'SecondarySystemDiffers\' is DBNull" +
                                ".", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tableSecondarySystemDiffers.IsDifferentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIsDifferentNull() {
                return this.IsNull(this.tableSecondarySystemDiffers.IsDifferentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsDifferentNull() {
                this[this.tableSecondarySystemDiffers.IsDifferentColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrimarySelectErrorTableRow : global::System.Data.DataRow {
            
            private PrimarySelectErrorTableDataTable tablePrimarySelectErrorTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrimarySelectErrorTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrimarySelectErrorTable = ((PrimarySelectErrorTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Error {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySelectErrorTable.ErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'Error\' in table \'PrimarySelectErrorTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrimarySelectErrorTable.ErrorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsErrorNull() {
                return this.IsNull(this.tablePrimarySelectErrorTable.ErrorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErrorNull() {
                this[this.tablePrimarySelectErrorTable.ErrorColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalClusterTableRow : global::System.Data.DataRow {
            
            private LocalClusterTableDataTable tableLocalClusterTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalClusterTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocalClusterTable = ((LocalClusterTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalCluster {
                get {
                    try {
                        return ((string)(this[this.tableLocalClusterTable.LocalClusterColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalCluster\' in table \'LocalClusterTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalClusterTable.LocalClusterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsLocalClusterNull() {
                return this.IsNull(this.tableLocalClusterTable.LocalClusterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocalClusterNull() {
                this[this.tableLocalClusterTable.LocalClusterColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RegSGRow : global::System.Data.DataRow {
            
            private RegSGDataTable tableRegSG;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RegSGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRegSG = ((RegSGDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RegSG_Id {
                get {
                    return ((int)(this[this.tableRegSG.RegSG_IdColumn]));
                }
                set {
                    this[this.tableRegSG.RegSG_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SGName {
                get {
                    try {
                        return ((string)(this[this.tableRegSG.SGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'SGName\' in table \'RegSG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegSG.SGNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FDSGName {
                get {
                    try {
                        return ((string)(this[this.tableRegSG.FDSGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'FDSGName\' in table \'RegSG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegSG.FDSGNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Time {
                get {
                    try {
                        return ((long)(this[this.tableRegSG.TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'Time\' in table \'RegSG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegSG.TimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSGNameNull() {
                return this.IsNull(this.tableRegSG.SGNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSGNameNull() {
                this[this.tableRegSG.SGNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFDSGNameNull() {
                return this.IsNull(this.tableRegSG.FDSGNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFDSGNameNull() {
                this[this.tableRegSG.FDSGNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTimeNull() {
                return this.IsNull(this.tableRegSG.TimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeNull() {
                this[this.tableRegSG.TimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RegDGRow[] GetRegDGRows() {
                if ((this.Table.ChildRelations["RegSG_RegDG"] == null)) {
                    return new RegDGRow[0];
                }
                else {
                    return ((RegDGRow[])(base.GetChildRows(this.Table.ChildRelations["RegSG_RegDG"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RegDGRow : global::System.Data.DataRow {
            
            private RegDGDataTable tableRegDG;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RegDGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRegDG = ((RegDGDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RegDG_Id {
                get {
                    return ((int)(this[this.tableRegDG.RegDG_IdColumn]));
                }
                set {
                    this[this.tableRegDG.RegDG_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RegSG_Id {
                get {
                    try {
                        return ((int)(this[this.tableRegDG.RegSG_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'RegSG_Id\' in table \'RegDG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegDG.RegSG_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DGName {
                get {
                    try {
                        return ((string)(this[this.tableRegDG.DGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'DGName\' in table \'RegDG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegDG.DGNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FDDGName {
                get {
                    try {
                        return ((string)(this[this.tableRegDG.FDDGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'FDDGName\' in table \'RegDG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegDG.FDDGNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RegSGRow RegSGRow {
                get {
                    return ((RegSGRow)(this.GetParentRow(this.Table.ParentRelations["RegSG_RegDG"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RegSG_RegDG"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRegSG_IdNull() {
                return this.IsNull(this.tableRegDG.RegSG_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegSG_IdNull() {
                this[this.tableRegDG.RegSG_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDGNameNull() {
                return this.IsNull(this.tableRegDG.DGNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDGNameNull() {
                this[this.tableRegDG.DGNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFDDGNameNull() {
                return this.IsNull(this.tableRegDG.FDDGNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFDDGNameNull() {
                this[this.tableRegDG.FDDGNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RegVolRow[] GetRegVolRows() {
                if ((this.Table.ChildRelations["RegDG_RegVol"] == null)) {
                    return new RegVolRow[0];
                }
                else {
                    return ((RegVolRow[])(base.GetChildRows(this.Table.ChildRelations["RegDG_RegVol"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RegVolRow : global::System.Data.DataRow {
            
            private RegVolDataTable tableRegVol;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RegVolRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRegVol = ((RegVolDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RegDG_Id {
                get {
                    try {
                        return ((int)(this[this.tableRegVol.RegDG_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'RegDG_Id\' in table \'RegVol\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegVol.RegDG_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VolName {
                get {
                    try {
                        return ((string)(this[this.tableRegVol.VolNameColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'VolName\' in table \'RegVol\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegVol.VolNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FDVolName {
                get {
                    try {
                        return ((string)(this[this.tableRegVol.FDVolNameColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'FDVolName\' in table \'RegVol\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegVol.FDVolNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlexName {
                get {
                    try {
                        return ((string)(this[this.tableRegVol.PlexNameColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'PlexName\' in table \'RegVol\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegVol.PlexNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RegDGRow RegDGRow {
                get {
                    return ((RegDGRow)(this.GetParentRow(this.Table.ParentRelations["RegDG_RegVol"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RegDG_RegVol"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRegDG_IdNull() {
                return this.IsNull(this.tableRegVol.RegDG_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegDG_IdNull() {
                this[this.tableRegVol.RegDG_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVolNameNull() {
                return this.IsNull(this.tableRegVol.VolNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolNameNull() {
                this[this.tableRegVol.VolNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFDVolNameNull() {
                return this.IsNull(this.tableRegVol.FDVolNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFDVolNameNull() {
                this[this.tableRegVol.FDVolNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPlexNameNull() {
                return this.IsNull(this.tableRegVol.PlexNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlexNameNull() {
                this[this.tableRegVol.PlexNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConfigRow : global::System.Data.DataRow {
            
            private ConfigDataTable tableConfig;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfig = ((ConfigDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConfigXML {
                get {
                    try {
                        return ((string)(this[this.tableConfig.ConfigXMLColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfigXML\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.ConfigXMLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsConfigXMLNull() {
                return this.IsNull(this.tableConfig.ConfigXMLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfigXMLNull() {
                this[this.tableConfig.ConfigXMLColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DGDetailsRow : global::System.Data.DataRow {
            
            private DGDetailsDataTable tableDGDetails;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DGDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDGDetails = ((DGDetailsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DGName {
                get {
                    return ((string)(this[this.tableDGDetails.DGNameColumn]));
                }
                set {
                    this[this.tableDGDetails.DGNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FireDrillDGName {
                get {
                    try {
                        return ((string)(this[this.tableDGDetails.FireDrillDGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e){
                        throw new global::System.Data.StrongTypingException("The value for column \'FireDrillDGName\' in table \'DGDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDGDetails.FireDrillDGNameColumn] = value;
                }
            }
        }
    }
}
