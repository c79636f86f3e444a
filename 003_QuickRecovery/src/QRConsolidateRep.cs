/*
 * Defines a strongly typed DataSet with eighteen tables covering application instances, storage
 * groups, objects, snapshot volumes and copies, schedules and file paths, joined by twelve
 * parent-child links. InitClass builds the whole schema. It creates each table and adds it to
 * Tables, then adds a cascading foreign-key constraint and a DataRelation of the same name for
 * each link. InitVars builds nothing; it looks the same tables and relations up by name in the
 * base collections and stores them in the typed fields, so those fields track whatever objects the
 * collections hold. Each ShouldSerialize method returns false, so none of those table properties
 * is persisted on its own.
 */
namespace QuickRecovery {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("QRConsolidateRep")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class QRConsolidateRep : global::System.Data.DataSet {
        /// <summary>
        /// Points each typed table field and relation field at the object with the matching name in
        /// base.Tables and base.Relations. The lookup is by string, so renaming a table or relation
        /// in InitClass without changing the string used here leaves the field out of step with the
        /// collection. When initTable is true, each table that is found also gets its own InitVars
        /// call; when false, only the references are rebound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool initTable) {
            // The DataTableCollection name indexer yields null when no table has this name, which
            // is why the InitVars call below is guarded. A table that does exist under this name
            // but is not an InstanceDetailsDataTable makes the explicit cast throw
            // InvalidCastException.
            this.tableInstanceDetails = ((InstanceDetailsDataTable)(base.Tables["InstanceDetails"]));
            // This step repeats for every table that follows. The field is assigned first, and the
            // table's InitVars is called only when initTable is true and the lookup found a table.
            if ((initTable == true)) {
                if ((this.tableInstanceDetails != null)) {
                    this.tableInstanceDetails.InitVars();
                }
            }
            this.tableStorageGroupDetails = ((StorageGroupDetailsDataTable)(base.Tables["StorageGroupDetails"]));
            if ((initTable == true)) {
                if ((this.tableStorageGroupDetails != null)) {
                    this.tableStorageGroupDetails.InitVars();
                }
            }
            // PageValidation is rebound like the linked tables even though no constraint or
            // relation refers to it.
            this.tablePageValidation = ((PageValidationDataTable)(base.Tables["PageValidation"]));
            if ((initTable == true)) {
                if ((this.tablePageValidation != null)) {
                    this.tablePageValidation.InitVars();
                }
            }
            this.tableVolumeDetails = ((VolumeDetailsDataTable)(base.Tables["VolumeDetails"]));
            if ((initTable == true)) {
                if ((this.tableVolumeDetails != null)) {
                    this.tableVolumeDetails.InitVars();
                }
            }
            this.tableInstanceInfo = ((InstanceInfoDataTable)(base.Tables["InstanceInfo"]));
            if ((initTable == true)) {
                if ((this.tableInstanceInfo != null)) {
                    this.tableInstanceInfo.InitVars();
                }
            }
            this.tableObjectDetails = ((ObjectDetailsDataTable)(base.Tables["ObjectDetails"]));
            if ((initTable == true)) {
                if ((this.tableObjectDetails != null)) {
                    this.tableObjectDetails.InitVars();
                }
            }
            this.tableSetInformation = ((SetInformationDataTable)(base.Tables["SetInformation"]));
            if ((initTable == true)) {
                if ((this.tableSetInformation != null)) {
                    this.tableSetInformation.InitVars();
                }
            }
            this.tableSnapVolumes = ((SnapVolumesDataTable)(base.Tables["SnapVolumes"]));
            if ((initTable == true)) {
                if ((this.tableSnapVolumes != null)) {
                    this.tableSnapVolumes.InitVars();
                }
            }
            this.tableVolumeGroup = ((VolumeGroupDataTable)(base.Tables["VolumeGroup"]));
            if ((initTable == true)) {
                if ((this.tableVolumeGroup != null)) {
                    this.tableVolumeGroup.InitVars();
                }
            }
            this.tableSnapVolumeDetails = ((SnapVolumeDetailsDataTable)(base.Tables["SnapVolumeDetails"]));
            if ((initTable == true)) {
                if ((this.tableSnapVolumeDetails != null)) {
                    this.tableSnapVolumeDetails.InitVars();
                }
            }
            this.tableSnapDisksDetails = ((SnapDisksDetailsDataTable)(base.Tables["SnapDisksDetails"]));
            if ((initTable == true)) {
                if ((this.tableSnapDisksDetails != null)) {
                    this.tableSnapDisksDetails.InitVars();
                }
            }
            this.tableSetScheduleDetails = ((SetScheduleDetailsDataTable)(base.Tables["SetScheduleDetails"]));
            if ((initTable == true)) {
                if ((this.tableSetScheduleDetails != null)) {
                    this.tableSetScheduleDetails.InitVars();
                }
            }
            this.tableDaysOfMonth = ((DaysOfMonthDataTable)(base.Tables["DaysOfMonth"]));
            if ((initTable == true)) {
                if ((this.tableDaysOfMonth != null)) {
                    this.tableDaysOfMonth.InitVars();
                }
            }
            this.tableWeekDays = ((WeekDaysDataTable)(base.Tables["WeekDays"]));
            if ((initTable == true)) {
                if ((this.tableWeekDays != null)) {
                    this.tableWeekDays.InitVars();
                }
            }
            this.tableExcludeDates = ((ExcludeDatesDataTable)(base.Tables["ExcludeDates"]));
            if ((initTable == true)) {
                if ((this.tableExcludeDates != null)) {
                    this.tableExcludeDates.InitVars();
                }
            }
            this.tableIncludeDates = ((IncludeDatesDataTable)(base.Tables["IncludeDates"]));
            if ((initTable == true)) {
                if ((this.tableIncludeDates != null)) {
                    this.tableIncludeDates.InitVars();
                }
            }
            this.tableXMLFilePath = ((XMLFilePathDataTable)(base.Tables["XMLFilePath"]));
            if ((initTable == true)) {
                if ((this.tableXMLFilePath != null)) {
                    this.tableXMLFilePath.InitVars();
                }
            }
            this.tableTemplateINfO = ((TemplateINfODataTable)(base.Tables["TemplateINfO"]));
            if ((initTable == true)) {
                if ((this.tableTemplateINfO != null)) {
                    this.tableTemplateINfO.InitVars();
                }
            }
            // The relation fields are assigned outside any initTable check, so they are rebound on
            // every call. Each string must match the name given to the relation in InitClass, for
            // example "InstanceDetailsStorageGroupDetails".
            this.relationInstanceDetailsStorageGroupDetails = base.Relations["InstanceDetailsStorageGroupDetails"];
            this.relationInstanceInfoObjectDetails = base.Relations["InstanceInfoObjectDetails"];
            this.relationObjectDetailsSetInformation = base.Relations["ObjectDetailsSetInformation"];
            this.relationObjectDetailsSnapVolumes = base.Relations["ObjectDetailsSnapVolumes"];
            this.relationSnapVolumesVolumeGroup = base.Relations["SnapVolumesVolumeGroup"];
            this.relationSetInformationSnapVolumeDetails = base.Relations["SetInformationSnapVolumeDetails"];
            this.relationSnapVolumeDetailsSnapDisksDetails = base.Relations["SnapVolumeDetailsSnapDisksDetails"];
            this.relationSetInformationSetScheduleDetails = base.Relations["SetInformationSetScheduleDetails"];
            this.relationSetScheduleDetailsDaysOfMonth = base.Relations["SetScheduleDetailsDaysOfMonth"];
            this.relationSetScheduleDetailsWeekDays = base.Relations["SetScheduleDetailsWeekDays"];
            this.relationSetScheduleDetailsExcludeDates = base.Relations["SetScheduleDetailsExcludeDates"];
            this.relationSetScheduleDetailsIncludeDates = base.Relations["SetScheduleDetailsIncludeDates"];
        }
        
        /// <summary>
        /// Shorthand for InitVars(true): rebinds every table and relation field and calls InitVars
        /// on each table that is found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Builds the schema in a fixed order: all tables, then the constraints, then the
        /// relations. The order matters because a foreign key joins columns of two tables, and both
        /// tables must already belong to this DataSet when the key is added. The relations reuse
        /// the same column pairs and must come after the tables they join.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            // DataSetName, Prefix and Namespace set the root element name and XML namespace used
            // when this DataSet writes or reads XML. The name matches the XmlRoot attribute on the
            // class.
            this.DataSetName = "QRConsolidateRep";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/QRConsolidateRep.xsd";
            // With EnforceConstraints on, each foreign key below is checked as rows are added or
            // changed. A child row whose key values are all non-null but match no parent row is
            // rejected with an exception.
            this.EnforceConstraints = true;
            // IncludeSchema makes the table, column, constraint and relation schema travel
            // together with the data when the DataSet is serialized.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each new table is stored in its typed field and then added to base.Tables, so the
            // field and the collection entry are the same object. InitVars depends on that when it
            // finds the table again by name.
            this.tableInstanceDetails = new InstanceDetailsDataTable();
            base.Tables.Add(this.tableInstanceDetails);
            this.tableStorageGroupDetails = new StorageGroupDetailsDataTable();
            base.Tables.Add(this.tableStorageGroupDetails);
            // PageValidation, VolumeDetails, XMLFilePath and TemplateINfO take part in none of the
            // constraints or relations set up below, so their rows are not tied to rows in any
            // other table.
            this.tablePageValidation = new PageValidationDataTable();
            base.Tables.Add(this.tablePageValidation);
            this.tableVolumeDetails = new VolumeDetailsDataTable();
            base.Tables.Add(this.tableVolumeDetails);
            this.tableInstanceInfo = new InstanceInfoDataTable();
            base.Tables.Add(this.tableInstanceInfo);
            this.tableObjectDetails = new ObjectDetailsDataTable();
            base.Tables.Add(this.tableObjectDetails);
            this.tableSetInformation = new SetInformationDataTable();
            base.Tables.Add(this.tableSetInformation);
            this.tableSnapVolumes = new SnapVolumesDataTable();
            base.Tables.Add(this.tableSnapVolumes);
            this.tableVolumeGroup = new VolumeGroupDataTable();
            base.Tables.Add(this.tableVolumeGroup);
            this.tableSnapVolumeDetails = new SnapVolumeDetailsDataTable();
            base.Tables.Add(this.tableSnapVolumeDetails);
            this.tableSnapDisksDetails = new SnapDisksDetailsDataTable();
            base.Tables.Add(this.tableSnapDisksDetails);
            this.tableSetScheduleDetails = new SetScheduleDetailsDataTable();
            base.Tables.Add(this.tableSetScheduleDetails);
            this.tableDaysOfMonth = new DaysOfMonthDataTable();
            base.Tables.Add(this.tableDaysOfMonth);
            this.tableWeekDays = new WeekDaysDataTable();
            base.Tables.Add(this.tableWeekDays);
            this.tableExcludeDates = new ExcludeDatesDataTable();
            base.Tables.Add(this.tableExcludeDates);
            this.tableIncludeDates = new IncludeDatesDataTable();
            base.Tables.Add(this.tableIncludeDates);
            this.tableXMLFilePath = new XMLFilePathDataTable();
            base.Tables.Add(this.tableXMLFilePath);
            this.tableTemplateINfO = new TemplateINfODataTable();
            base.Tables.Add(this.tableTemplateINfO);
            // One local variable is reused for all twelve constraints. Each constraint is added to
            // the child table, the one holding the referencing columns, not to the parent.
            global::System.Data.ForeignKeyConstraint fkc;
            // Parent InstanceDetails.InstanceName, child StorageGroupDetails.InstanceName: a
            // storage group row belongs to the instance row whose name it carries.
            fkc = new global::System.Data.ForeignKeyConstraint("InstanceDetailsStorageGroupDetails", new global::System.Data.DataColumn[] {
                        this.tableInstanceDetails.InstanceNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableStorageGroupDetails.InstanceNameColumn});
            // The rules below are set after the constraint is already in the collection. They are
            // properties of that same object, so they still govern it.
            this.tableStorageGroupDetails.Constraints.Add(fkc);
            // AcceptRejectRule.None means AcceptChanges or RejectChanges on a parent row is not
            // carried to its child rows. Each row's pending changes are accepted or rejected on
            // their own.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // Cascade delete: removing an InstanceDetails row also deletes every
            // StorageGroupDetails row with the same InstanceName.
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            // Cascade update: renaming an instance from "A" to "B" rewrites the matching child
            // rows to "B" instead of leaving them pointing at a missing parent.
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // ApplicationName ties ObjectDetails rows to their InstanceInfo row, forming the top
            // of the object, set and volume chain below.
            fkc = new global::System.Data.ForeignKeyConstraint("InstanceInfoObjectDetails", new global::System.Data.DataColumn[] {
                        this.tableInstanceInfo.ApplicationNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableObjectDetails.ApplicationNameColumn});
            this.tableObjectDetails.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // ObjectDetails.SubObjName is the parent key for two children, SetInformation here and
            // SnapVolumes next. One change to an ObjectDetails row therefore reaches both
            // branches.
            fkc = new global::System.Data.ForeignKeyConstraint("ObjectDetailsSetInformation", new global::System.Data.DataColumn[] {
                        this.tableObjectDetails.SubObjNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableSetInformation.SubObjNameColumn});
            this.tableSetInformation.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Cascades chain. Changing an ObjectDetails SubObjName from "A" to "B" rewrites
            // SnapVolumes rows to "B". Because SnapVolumes.SubObjName is also part of the next
            // key, that change cascades again into VolumeGroup.
            fkc = new global::System.Data.ForeignKeyConstraint("ObjectDetailsSnapVolumes", new global::System.Data.DataColumn[] {
                        this.tableObjectDetails.SubObjNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableSnapVolumes.SubObjNameColumn});
            this.tableSnapVolumes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // In a composite key the two column arrays are matched by position: VolumeName pairs
            // with VolumeName and SubObjName with SubObjName. A VolumeGroup row holding ("V1",
            // "A") belongs to the SnapVolumes row holding ("V1", "A"). Reordering only one array
            // would pair unlike columns.
            fkc = new global::System.Data.ForeignKeyConstraint("SnapVolumesVolumeGroup", new global::System.Data.DataColumn[] {
                        this.tableSnapVolumes.VolumeNameColumn,
                        this.tableSnapVolumes.SubObjNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableVolumeGroup.VolumeNameColumn,
                        this.tableVolumeGroup.SubObjNameColumn});
            this.tableVolumeGroup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The parent and child column names differ here: SetInformation.SubObjName pairs with
            // SnapVolumeDetails.SubObjectName, and CopyName with CopyName. Pairing is by position
            // in the arrays, not by column name.
            fkc = new global::System.Data.ForeignKeyConstraint("SetInformationSnapVolumeDetails", new global::System.Data.DataColumn[] {
                        this.tableSetInformation.SubObjNameColumn,
                        this.tableSetInformation.CopyNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableSnapVolumeDetails.SubObjectNameColumn,
                        this.tableSnapVolumeDetails.CopyNameColumn});
            this.tableSnapVolumeDetails.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // A three-column key whose first child column is GroupName. A SnapVolumeDetails row
            // with SubObjectName "A", CopyName "C1" and VolumeName "V1" owns the SnapDisksDetails
            // rows whose GroupName, CopyName and VolumeName are "A", "C1" and "V1". Deleting the
            // SetInformation row ("A", "C1") cascades to every SnapVolumeDetails row starting
            // ("A", "C1") and then to their disk rows.
            fkc = new global::System.Data.ForeignKeyConstraint("SnapVolumeDetailsSnapDisksDetails", new global::System.Data.DataColumn[] {
                        this.tableSnapVolumeDetails.SubObjectNameColumn,
                        this.tableSnapVolumeDetails.CopyNameColumn,
                        this.tableSnapVolumeDetails.VolumeNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableSnapDisksDetails.GroupNameColumn,
                        this.tableSnapDisksDetails.CopyNameColumn,
                        this.tableSnapDisksDetails.VolumeNameColumn});
            this.tableSnapDisksDetails.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // SetInformation is also the parent of SetScheduleDetails, using the same (SubObjName,
            // CopyName) pairing. Deleting a set therefore removes its schedules, and through
            // ScheduleID the day and date rows linked below.
            fkc = new global::System.Data.ForeignKeyConstraint("SetInformationSetScheduleDetails", new global::System.Data.DataColumn[] {
                        this.tableSetInformation.SubObjNameColumn,
                        this.tableSetInformation.CopyNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableSetScheduleDetails.SubObjNameColumn,
                        this.tableSetScheduleDetails.CopyNameColumn});
            this.tableSetScheduleDetails.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Each of the four schedule detail tables hangs off SetScheduleDetails.ScheduleID by a
            // single column. A schedule with ScheduleID 7 owns every DaysOfMonth, WeekDays,
            // ExcludeDates and IncludeDates row whose ScheduleID is 7, and deleting it removes all
            // of them.
            fkc = new global::System.Data.ForeignKeyConstraint("SetScheduleDetailsDaysOfMonth", new global::System.Data.DataColumn[] {
                        this.tableSetScheduleDetails.ScheduleIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDaysOfMonth.ScheduleIDColumn});
            this.tableDaysOfMonth.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SetScheduleDetailsWeekDays", new global::System.Data.DataColumn[] {
                        this.tableSetScheduleDetails.ScheduleIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeekDays.ScheduleIDColumn});
            this.tableWeekDays.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SetScheduleDetailsExcludeDates", new global::System.Data.DataColumn[] {
                        this.tableSetScheduleDetails.ScheduleIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExcludeDates.ScheduleIDColumn});
            this.tableExcludeDates.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SetScheduleDetailsIncludeDates", new global::System.Data.DataColumn[] {
                        this.tableSetScheduleDetails.ScheduleIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableIncludeDates.ScheduleIDColumn});
            this.tableIncludeDates.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The relations allow navigation between parent and child rows. Each one is built over
            // exactly the same columns, in the same order, as the constraint of the same name
            // above.
            global::System.Data.DataRelation relation;
            // createConstraints is false, so the relation creates no constraints of its own. The
            // cascade and accept/reject rules for these columns are the ones already set on the
            // matching ForeignKeyConstraint.
            relation = new global::System.Data.DataRelation("InstanceDetailsStorageGroupDetails", new global::System.Data.DataColumn[] {
                        this.tableInstanceDetails.InstanceNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableStorageGroupDetails.InstanceNameColumn}, false);
            // The typed field is set to the same object that goes into Relations. InitVars later
            // fetches it again by the name given here, so the name string and the one in InitVars
            // must stay identical.
            this.relationInstanceDetailsStorageGroupDetails = relation;
            this.Relations.Add(relation);
            relation = new global::System.Data.DataRelation("InstanceInfoObjectDetails", new global::System.Data.DataColumn[] {
                        this.tableInstanceInfo.ApplicationNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableObjectDetails.ApplicationNameColumn}, false);
            this.relationInstanceInfoObjectDetails = relation;
            this.Relations.Add(relation);
            relation = new global::System.Data.DataRelation("ObjectDetailsSetInformation", new global::System.Data.DataColumn[] {
                        this.tableObjectDetails.SubObjNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableSetInformation.SubObjNameColumn}, false);
            this.relationObjectDetailsSetInformation = relation;
            this.Relations.Add(relation);
            relation = new global::System.Data.DataRelation("ObjectDetailsSnapVolumes", new global::System.Data.DataColumn[] {
                        this.tableObjectDetails.SubObjNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableSnapVolumes.SubObjNameColumn}, false);
            this.relationObjectDetailsSnapVolumes = relation;
            this.Relations.Add(relation);
            // This relation pairs (VolumeName, SubObjName) by position, just as its constraint
            // does. Changing the column order here but not in the constraint would make navigation
            // and enforcement use different pairings.
            relation = new global::System.Data.DataRelation("SnapVolumesVolumeGroup", new global::System.Data.DataColumn[] {
                        this.tableSnapVolumes.VolumeNameColumn,
                        this.tableSnapVolumes.SubObjNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableVolumeGroup.VolumeNameColumn,
                        this.tableVolumeGroup.SubObjNameColumn}, false);
            this.relationSnapVolumesVolumeGroup = relation;
            this.Relations.Add(relation);
            relation = new global::System.Data.DataRelation("SetInformationSnapVolumeDetails", new global::System.Data.DataColumn[] {
                        this.tableSetInformation.SubObjNameColumn,
                        this.tableSetInformation.CopyNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableSnapVolumeDetails.SubObjectNameColumn,
                        this.tableSnapVolumeDetails.CopyNameColumn}, false);
            this.relationSetInformationSnapVolumeDetails = relation;
            this.Relations.Add(relation);
            // The column triple and its order must match the SnapVolumeDetailsSnapDisksDetails
            // constraint, including the SubObjectName-to-GroupName pairing.
            relation = new global::System.Data.DataRelation("SnapVolumeDetailsSnapDisksDetails", new global::System.Data.DataColumn[] {
                        this.tableSnapVolumeDetails.SubObjectNameColumn,
                        this.tableSnapVolumeDetails.CopyNameColumn,
                        this.tableSnapVolumeDetails.VolumeNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableSnapDisksDetails.GroupNameColumn,
                        this.tableSnapDisksDetails.CopyNameColumn,
                        this.tableSnapDisksDetails.VolumeNameColumn}, false);
            this.relationSnapVolumeDetailsSnapDisksDetails = relation;
            this.Relations.Add(relation);
            relation = new global::System.Data.DataRelation("SetInformationSetScheduleDetails", new global::System.Data.DataColumn[] {
                        this.tableSetInformation.SubObjNameColumn,
                        this.tableSetInformation.CopyNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableSetScheduleDetails.SubObjNameColumn,
                        this.tableSetScheduleDetails.CopyNameColumn}, false);
            this.relationSetInformationSetScheduleDetails = relation;
            this.Relations.Add(relation);
            relation = new global::System.Data.DataRelation("SetScheduleDetailsDaysOfMonth", new global::System.Data.DataColumn[] {
                        this.tableSetScheduleDetails.ScheduleIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDaysOfMonth.ScheduleIDColumn}, false);
            this.relationSetScheduleDetailsDaysOfMonth = relation;
            this.Relations.Add(relation);
            relation = new global::System.Data.DataRelation("SetScheduleDetailsWeekDays", new global::System.Data.DataColumn[] {
                        this.tableSetScheduleDetails.ScheduleIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeekDays.ScheduleIDColumn}, false);
            this.relationSetScheduleDetailsWeekDays = relation;
            this.Relations.Add(relation);
            relation = new global::System.Data.DataRelation("SetScheduleDetailsExcludeDates", new global::System.Data.DataColumn[] {
                        this.tableSetScheduleDetails.ScheduleIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExcludeDates.ScheduleIDColumn}, false);
            this.relationSetScheduleDetailsExcludeDates = relation;
            this.Relations.Add(relation);
            relation = new global::System.Data.DataRelation("SetScheduleDetailsIncludeDates", new global::System.Data.DataColumn[] {
                        this.tableSetScheduleDetails.ScheduleIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableIncludeDates.ScheduleIDColumn}, false);
            this.relationSetScheduleDetailsIncludeDates = relation;
            this.Relations.Add(relation);
        }
        
        /// <summary>
        /// Follows the ShouldSerialize-plus-property-name pattern that the component model consults
        /// before persisting a property. The constant false keeps the InstanceDetails property from
        /// being written out separately. MarshalAs U1 only sets how the bool is marshaled across
        /// interop as one byte and does not change managed calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeInstanceDetails() {
            return false;
        }

        /// <summary>
        /// Constant false for StorageGroupDetails, whatever rows the table holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeStorageGroupDetails() {
            return false;
        }

        /// <summary>
        /// Constant false for PageValidation, whatever rows the table holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializePageValidation() {
            return false;
        }
        
        /// <summary>
        /// Constant false for VolumeDetails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeVolumeDetails() {
            return false;
        }
        
        /// <summary>
        /// Constant false for InstanceInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeInstanceInfo() {
            return false;
        }

        /// <summary>
        /// Constant false for ObjectDetails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeObjectDetails() {
            return false;
        }
        
        /// <summary>
        /// Constant false for SetInformation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeSetInformation() {
            return false;
        }

        /// <summary>
        /// Constant false for SnapVolumes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeSnapVolumes() {
            return false;
        }
        
        /// <summary>
        /// Constant false for VolumeGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeVolumeGroup() {
            return false;
        }
        
        /// <summary>
        /// Constant false for SnapVolumeDetails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeSnapVolumeDetails() {
            return false;
        }

        /// <summary>
        /// Constant false for SnapDisksDetails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeSnapDisksDetails() {
            return false;
        }
        
        /// <summary>
        /// Constant false for SetScheduleDetails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeSetScheduleDetails() {
            return false;
        }

        /// <summary>
        /// Constant false for DaysOfMonth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeDaysOfMonth() {
            return false;
        }
        
        /// <summary>
        /// Constant false for WeekDays, whatever rows the table holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool ShouldSerializeWeekDays() {
            return false;
        }
    }
}
