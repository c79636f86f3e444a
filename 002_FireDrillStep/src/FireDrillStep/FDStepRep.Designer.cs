namespace FireDrillStep {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FDStepRep : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            global::System.Data.DataSet ds = null;
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
				if ((ds.Tables["LanmanIPTable"] != null)) {
					this.Tables.Add(new LanmanIPTableDataTable(ds.Tables["LanmanIPTable"]));
				}
                if ((ds.Tables["PrimarySystemTable"] != null)) {
                    this.Tables.Add(new PrimarySystemTableDataTable(ds.Tables["PrimarySystemTable"]));
                }
                if ((ds.Tables["ServiceGroupTable"] != null)) {
                    this.Tables.Add(new ServiceGroupTableDataTable(ds.Tables["ServiceGroupTable"]));
                }
                if ((ds.Tables["PrimaryClusterTable"] != null)) {
                    this.Tables.Add(new PrimaryClusterTableDataTable(ds.Tables["PrimaryClusterTable"]));
                }
                if ((ds.Tables["SecondaryClusterTable"] != null)) {
                    this.Tables.Add(new SecondaryClusterTableDataTable(ds.Tables["SecondaryClusterTable"]));
                }
                if ((ds.Tables["SecondarySystemTable"] != null)) {
                    this.Tables.Add(new SecondarySystemTableDataTable(ds.Tables["SecondarySystemTable"]));
                }
                if ((ds.Tables["SecondarySystemDiffers"] != null)) {
                    this.Tables.Add(new SecondarySystemDiffersDataTable(ds.Tables["SecondarySystemDiffers"]));
                }
                if ((ds.Tables["PrimarySelectErrorTable"] != null)) {
                    this.Tables.Add(new PrimarySelectErrorTableDataTable(ds.Tables["PrimarySelectErrorTable"]));
                }
                if ((ds.Tables["LocalClusterTable"] != null)) {
                    this.Tables.Add(new LocalClusterTableDataTable(ds.Tables["LocalClusterTable"]));
                }
                if ((ds.Tables["RegSG"] != null)) {
                    this.Tables.Add(new RegSGDataTable(ds.Tables["RegSG"]));
                }
                if ((ds.Tables["RegDG"] != null)) {
                    this.Tables.Add(new RegDGDataTable(ds.Tables["RegDG"]));
                }
                if ((ds.Tables["RegVol"] != null)) {
                    this.Tables.Add(new RegVolDataTable(ds.Tables["RegVol"]));
                }
                if ((ds.Tables["Config"] != null)) {
                    this.Tables.Add(new ConfigDataTable(ds.Tables["Config"]));
                }
                if ((ds.Tables["DGDetails"] != null)) {
                    this.Tables.Add(new DGDetailsDataTable(ds.Tables["DGDetails"]));
                }
                if ((ds.Tables["SGState"] != null)) {
                    this.Tables.Add(new SGStateDataTable(ds.Tables["SGState"]));
                }
                if ((ds.Tables["ServGrpMode"] != null)) {
                    this.Tables.Add(new ServGrpModeDataTable(ds.Tables["ServGrpMode"]));
                }
                if ((ds.Tables["StepStateTable"] != null)) {
                    this.Tables.Add(new StepStateTableDataTable(ds.Tables["StepStateTable"]));
                }
                if ((ds.Tables["FDCommitResult"] != null)) {
                    this.Tables.Add(new FDCommitResultDataTable(ds.Tables["FDCommitResult"]));
                }
                if ((ds.Tables["ActionPageVisit"] != null)) {
                    this.Tables.Add(new ActionPageVisitDataTable(ds.Tables["ActionPageVisit"]));
                }
                if ((ds.Tables["ActionCommitResults"] != null)) {
                    this.Tables.Add(new ActionCommitResultsDataTable(ds.Tables["ActionCommitResults"]));
                }
                if ((ds.Tables["ServGrpList"] != null)) {
                    this.Tables.Add(new ServGrpListDataTable(ds.Tables["ServGrpList"]));
                }
                if ((ds.Tables["FDMode"] != null)) {
                    this.Tables.Add(new FDModeDataTable(ds.Tables["FDMode"]));
                }
                if ((ds.Tables["FDServGrpState"] != null)) {
                    this.Tables.Add(new FDServGrpStateDataTable(ds.Tables["FDServGrpState"]));
                }
                if ((ds.Tables["ReplicationType"] != null)) {
                    this.Tables.Add(new ReplicationTypeDataTable(ds.Tables["ReplicationType"]));
                }
                if ((ds.Tables["ResourcesChanged"] != null)) {
                    this.Tables.Add(new ResourcesChangedDataTable(ds.Tables["ResourcesChanged"]));
                }
                if ((ds.Tables["RecreateSG"] != null)) {
                    this.Tables.Add(new RecreateSGDataTable(ds.Tables["RecreateSG"]));
                }
                if ((ds.Tables["SnapAbortVol"] != null)) {
                    this.Tables.Add(new SnapAbortVolDataTable(ds.Tables["SnapAbortVol"]));
                }
                if ((ds.Tables["StaleFDServGrp"] != null)) {
                    this.Tables.Add(new StaleFDServGrpDataTable(ds.Tables["StaleFDServGrp"]));
                }
                if ((ds.Tables["FatalError"] != null)) {
                    this.Tables.Add(new FatalErrorDataTable(ds.Tables["FatalError"]));
                }
                if ((ds.Tables["Summary"] != null)) {
                    this.Tables.Add(new SummaryDataTable(ds.Tables["Summary"]));
                }
                if ((ds.Tables["EseUtilParams"] != null)) {
                    this.Tables.Add(new EseUtilParamsDataTable(ds.Tables["EseUtilParams"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = null;
            stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0L;
            global::System.Xml.Schema.XmlSchema schema = global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
            return schema;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars(bool initTable) {
			this.tableLanmanIPTable = ((LanmanIPTableDataTable)(this.Tables["LanmanIPTable"]));
			if ((initTable == true)) {
				if ((this.tableLanmanIPTable != null)) {
					this.tableLanmanIPTable.InitVars();
				}
			}
            this.tablePrimarySystemTable = ((PrimarySystemTableDataTable)(this.Tables["PrimarySystemTable"]));
            if ((initTable == true)) {
                if ((this.tablePrimarySystemTable != null)) {
                    this.tablePrimarySystemTable.InitVars();
                }
            }
            this.tableServiceGroupTable = ((ServiceGroupTableDataTable)(this.Tables["ServiceGroupTable"]));
            if ((initTable == true)) {
                if ((this.tableServiceGroupTable != null)) {
                    this.tableServiceGroupTable.InitVars();
                }
            }
            this.tablePrimaryClusterTable = ((PrimaryClusterTableDataTable)(this.Tables["PrimaryClusterTable"]));
            if ((initTable == true)) {
                if ((this.tablePrimaryClusterTable != null)) {
                    this.tablePrimaryClusterTable.InitVars();
                }
            }
            this.tableSecondaryClusterTable = ((SecondaryClusterTableDataTable)(this.Tables["SecondaryClusterTable"]));
            if ((initTable == true)) {
                if ((this.tableSecondaryClusterTable != null)) {
                    this.tableSecondaryClusterTable.InitVars();
                }
            }
            this.tableSecondarySystemTable = ((SecondarySystemTableDataTable)(this.Tables["SecondarySystemTable"]));
            if ((initTable == true)) {
                if ((this.tableSecondarySystemTable != null)) {
                    this.tableSecondarySystemTable.InitVars();
                }
            }
            this.tableSecondarySystemDiffers = ((SecondarySystemDiffersDataTable)(this.Tables["SecondarySystemDiffers"]));
            if ((initTable == true)) {
                if ((this.tableSecondarySystemDiffers != null)) {
                    this.tableSecondarySystemDiffers.InitVars();
                }
            }
            this.tablePrimarySelectErrorTable = ((PrimarySelectErrorTableDataTable)(this.Tables["PrimarySelectErrorTable"]));
            if ((initTable == true)) {
                if ((this.tablePrimarySelectErrorTable != null)) {
                    this.tablePrimarySelectErrorTable.InitVars();
                }
            }
            this.tableLocalClusterTable = ((LocalClusterTableDataTable)(this.Tables["LocalClusterTable"]));
            if ((initTable == true)) {
                if ((this.tableLocalClusterTable != null)) {
                    this.tableLocalClusterTable.InitVars();
                }
            }
            this.tableRegSG = ((RegSGDataTable)(this.Tables["RegSG"]));
            if ((initTable == true)) {
                if ((this.tableRegSG != null)) {
                    this.tableRegSG.InitVars();
                }
            }
            this.tableRegDG = ((RegDGDataTable)(this.Tables["RegDG"]));
            if ((initTable == true)) {
                if ((this.tableRegDG != null)) {
                    this.tableRegDG.InitVars();
                }
            }
            this.tableRegVol = ((RegVolDataTable)(this.Tables["RegVol"]));
            if ((initTable == true)) {
                if ((this.tableRegVol != null)) {
                    this.tableRegVol.InitVars();
                }
            }
            this.tableConfig = ((ConfigDataTable)(this.Tables["Config"]));
            if ((initTable == true)) {
                if ((this.tableConfig != null)) {
                    this.tableConfig.InitVars();
                }
            }
            this.tableDGDetails = ((DGDetailsDataTable)(this.Tables["DGDetails"]));
            if ((initTable == true)) {
                if ((this.tableDGDetails != null)) {
                    this.tableDGDetails.InitVars();
                }
            }
            this.tableSGState = ((SGStateDataTable)(this.Tables["SGState"]));
            if ((initTable == true)) {
                if ((this.tableSGState != null)) {
                    this.tableSGState.InitVars();
                }
            }
            this.tableServGrpMode = ((ServGrpModeDataTable)(this.Tables["ServGrpMode"]));
            if ((initTable == true)) {
                if ((this.tableServGrpMode != null)) {
                    this.tableServGrpMode.InitVars();
                }
            }
            this.tableStepStateTable = ((StepStateTableDataTable)(this.Tables["StepStateTable"]));
            if ((initTable == true)) {
                if ((this.tableStepStateTable != null)) {
                    this.tableStepStateTable.InitVars();
                }
            }
            this.tableFDCommitResult = ((FDCommitResultDataTable)(this.Tables["FDCommitResult"]));
            if ((initTable == true)) {
                if ((this.tableFDCommitResult != null)) {
                    this.tableFDCommitResult.InitVars();
                }
            }
            this.tableActionPageVisit = ((ActionPageVisitDataTable)(this.Tables["ActionPageVisit"]));
            if ((initTable == true)) {
                if ((this.tableActionPageVisit != null)) {
                    this.tableActionPageVisit.InitVars();
                }
            }
            this.tableActionCommitResults = ((ActionCommitResultsDataTable)(this.Tables["ActionCommitResults"]));
            if ((initTable == true)) {
                if ((this.tableActionCommitResults != null)) {
                    this.tableActionCommitResults.InitVars();
                }
            }
            this.tableServGrpList = ((ServGrpListDataTable)(this.Tables["ServGrpList"]));
            if ((initTable == true)) {
                if ((this.tableServGrpList != null)) {
                    this.tableServGrpList.InitVars();
                }
            }
            this.tableFDMode = ((FDModeDataTable)(this.Tables["FDMode"]));
            if ((initTable == true)) {
                if ((this.tableFDMode != null)) {
                    this.tableFDMode.InitVars();
                }
            }
            this.tableFDServGrpState = ((FDServGrpStateDataTable)(this.Tables["FDServGrpState"]));
            if ((initTable == true)) {
                if ((this.tableFDServGrpState != null)) {
                    this.tableFDServGrpState.InitVars();
                }
            }
            this.tableReplicationType = ((ReplicationTypeDataTable)(this.Tables["ReplicationType"]));
            if ((initTable == true)) {
                if ((this.tableReplicationType != null)) {
                    this.tableReplicationType.InitVars();
                }
            }
            this.tableResourcesChanged = ((ResourcesChangedDataTable)(this.Tables["ResourcesChanged"]));
            if ((initTable == true)) {
                if ((this.tableResourcesChanged != null)) {
                    this.tableResourcesChanged.InitVars();
                }
            }
            this.tableRecreateSG = ((RecreateSGDataTable)(this.Tables["RecreateSG"]));
            if ((initTable == true)) {
                if ((this.tableRecreateSG != null)) {
                    this.tableRecreateSG.InitVars();
                }
            }
            this.tableSnapAbortVol = ((SnapAbortVolDataTable)(this.Tables["SnapAbortVol"]));
            if ((initTable == true)) {
                if ((this.tableSnapAbortVol != null)) {
                    this.tableSnapAbortVol.InitVars();
                }
            }
            this.tableStaleFDServGrp = ((StaleFDServGrpDataTable)(this.Tables["StaleFDServGrp"]));
            if ((initTable == true)) {
                if ((this.tableStaleFDServGrp != null)) {
                    this.tableStaleFDServGrp.InitVars();
                }
            }
            this.tableFatalError = ((FatalErrorDataTable)(this.Tables["FatalError"]));
            if ((initTable == true)) {
                if ((this.tableFatalError != null)) {
                    this.tableFatalError.InitVars();
                }
            }
            this.tableSummary = ((SummaryDataTable)(this.Tables["Summary"]));
            if ((initTable == true)) {
                if ((this.tableSummary != null)) {
                    this.tableSummary.InitVars();
                }
            }
            this.tableEseUtilParams = ((EseUtilParamsDataTable)(this.Tables["EseUtilParams"]));
            if ((initTable == true)) {
                if ((this.tableEseUtilParams != null)) {
                    this.tableEseUtilParams.InitVars();
                }
            }
			this.relationRegSG_RegDG = this.Relations["RegSG_RegDG"];
			this.relationRegDG_RegVol = this.Relations["RegDG_RegVol"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            this.DataSetName = "FDStepRep";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/FDStepRep.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableLanmanIPTable = new LanmanIPTableDataTable();
			base.Tables.Add(this.tableLanmanIPTable);
            this.tablePrimarySystemTable = new PrimarySystemTableDataTable();
            base.Tables.Add(this.tablePrimarySystemTable);
            this.tableServiceGroupTable = new ServiceGroupTableDataTable();
            base.Tables.Add(this.tableServiceGroupTable);
            this.tablePrimaryClusterTable = new PrimaryClusterTableDataTable();
            base.Tables.Add(this.tablePrimaryClusterTable);
            this.tableSecondaryClusterTable = new SecondaryClusterTableDataTable();
            base.Tables.Add(this.tableSecondaryClusterTable);
            this.tableSecondarySystemTable = new SecondarySystemTableDataTable();
            base.Tables.Add(this.tableSecondarySystemTable);
            this.tableSecondarySystemDiffers = new SecondarySystemDiffersDataTable();
            base.Tables.Add(this.tableSecondarySystemDiffers);
            this.tablePrimarySelectErrorTable = new PrimarySelectErrorTableDataTable();
            base.Tables.Add(this.tablePrimarySelectErrorTable);
            this.tableLocalClusterTable = new LocalClusterTableDataTable();
            base.Tables.Add(this.tableLocalClusterTable);
            this.tableRegSG = new RegSGDataTable();
            base.Tables.Add(this.tableRegSG);
            this.tableRegDG = new RegDGDataTable();
            base.Tables.Add(this.tableRegDG);
            this.tableRegVol = new RegVolDataTable();
            base.Tables.Add(this.tableRegVol);
            this.tableConfig = new ConfigDataTable();
            base.Tables.Add(this.tableConfig);
            this.tableDGDetails = new DGDetailsDataTable();
            base.Tables.Add(this.tableDGDetails);
            this.tableSGState = new SGStateDataTable();
            base.Tables.Add(this.tableSGState);
            this.tableServGrpMode = new ServGrpModeDataTable();
            base.Tables.Add(this.tableServGrpMode);
            this.tableStepStateTable = new StepStateTableDataTable();
            base.Tables.Add(this.tableStepStateTable);
            this.tableFDCommitResult = new FDCommitResultDataTable();
            base.Tables.Add(this.tableFDCommitResult);
            this.tableActionPageVisit = new ActionPageVisitDataTable();
            base.Tables.Add(this.tableActionPageVisit);
            this.tableActionCommitResults = new ActionCommitResultsDataTable();
            base.Tables.Add(this.tableActionCommitResults);
            this.tableServGrpList = new ServGrpListDataTable();
            base.Tables.Add(this.tableServGrpList);
            this.tableFDMode = new FDModeDataTable();
            base.Tables.Add(this.tableFDMode);
            this.tableFDServGrpState = new FDServGrpStateDataTable();
            base.Tables.Add(this.tableFDServGrpState);
            this.tableReplicationType = new ReplicationTypeDataTable();
            base.Tables.Add(this.tableReplicationType);
            this.tableResourcesChanged = new ResourcesChangedDataTable();
            base.Tables.Add(this.tableResourcesChanged);
            this.tableRecreateSG = new RecreateSGDataTable();
            base.Tables.Add(this.tableRecreateSG);
            this.tableSnapAbortVol = new SnapAbortVolDataTable();
            base.Tables.Add(this.tableSnapAbortVol);
            this.tableStaleFDServGrp = new StaleFDServGrpDataTable();
            base.Tables.Add(this.tableStaleFDServGrp);
            this.tableFatalError = new FatalErrorDataTable();
            base.Tables.Add(this.tableFatalError);
            this.tableSummary = new SummaryDataTable();
            base.Tables.Add(this.tableSummary);
            this.tableEseUtilParams = new EseUtilParamsDataTable();
            base.Tables.Add(this.tableEseUtilParams);
			global::System.Data.ForeignKeyConstraint fkc;
			fkc = new global::System.Data.ForeignKeyConstraint("RegSG_RegDG", new global::System.Data.DataColumn[] {
                        this.tableRegSG.RegSG_IdColumn}, new global::System.Data.DataColumn[] {
						this.tableRegDG.RegSG_IdColumn});
			this.tableRegDG.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("RegDG_RegVol", new global::System.Data.DataColumn[] {
						this.tableRegDG.RegDG_IdColumn}, new global::System.Data.DataColumn[] {
						this.tableRegVol.RegDG_IdColumn});
			this.tableRegVol.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			this.relationRegSG_RegDG = new global::System.Data.DataRelation("RegSG_RegDG", new global::System.Data.DataColumn[] {
						this.tableRegSG.RegSG_IdColumn}, new global::System.Data.DataColumn[] {
						this.tableRegDG.RegSG_IdColumn}, false);
			this.relationRegSG_RegDG.Nested = true;
			this.Relations.Add(this.relationRegSG_RegDG);
			this.relationRegDG_RegVol = new global::System.Data.DataRelation("RegDG_RegVol", new global::System.Data.DataColumn[] {
						this.tableRegDG.RegDG_IdColumn}, new global::System.Data.DataColumn[] {
						this.tableRegVol.RegDG_IdColumn}, false);
			this.relationRegDG_RegVol.Nested = true;
			this.Relations.Add(this.relationRegDG_RegVol);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeLanmanIPTable() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializePrimarySystemTable() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeServiceGroupTable() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializePrimaryClusterTable() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeSecondaryClusterTable() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeSecondarySystemTable() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeSecondarySystemDiffers() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializePrimarySelectErrorTable() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeLocalClusterTable() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeRegSG() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeRegDG() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeRegVol() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeConfig() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeDGDetails() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeSGState() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeServGrpMode() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeStepStateTable() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeFDCommitResult() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeActionPageVisit() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeActionCommitResults() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeServGrpList() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeFDMode() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeFDServGrpState() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeReplicationType() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeResourcesChanged() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeRecreateSG() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeSnapAbortVol() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeStaleFDServGrp() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeFatalError() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeSummary() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeEseUtilParams() {
            bool bitOK = false;
            return bitOK;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
    }
}
