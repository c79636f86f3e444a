namespace DRPluginProxy {
    public partial class DRRepository : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);

                if ((ds.Tables["RVGInfo"] != null)) {
                    base.Tables.Add(new RVGInfoDataTable(ds.Tables["RVGInfo"]));
                }
                if ((ds.Tables["PrimaryMACSetting"] != null)) {
                    base.Tables.Add(new PrimaryMACSettingDataTable(ds.Tables["PrimaryMACSetting"]));
                }
                if ((ds.Tables["SecondaryMACSetting"] != null)) {
                    base.Tables.Add(new SecondaryMACSettingDataTable(ds.Tables["SecondaryMACSetting"]));
                }
                if ((ds.Tables["ErrorTable"] != null)) {
                    base.Tables.Add(new ErrorTableDataTable(ds.Tables["ErrorTable"]));
                }
                if ((ds.Tables["PrimaryInstanceConfiguredNodes"] != null)) {
                    base.Tables.Add(new PrimaryInstanceConfiguredNodesDataTable(ds.Tables["PrimaryInstanceConfiguredNodes"]));
                }
                if ((ds.Tables["DRInstanceConfiguredNodes"] != null)) {
                    base.Tables.Add(new DRInstanceConfiguredNodesDataTable(ds.Tables["DRInstanceConfiguredNodes"]));
                }
                if ((ds.Tables["DRVVRRVGInfo"] != null)) {
                    base.Tables.Add(new DRVVRRVGInfoDataTable(ds.Tables["DRVVRRVGInfo"]));
                }
                if ((ds.Tables["DRSite"] != null)) {
                    base.Tables.Add(new DRSiteDataTable(ds.Tables["DRSite"]));
                }
                if ((ds.Tables["PrimarySiteNICForReplication"] != null)) {
                    base.Tables.Add(new PrimarySiteNICForReplicationDataTable(ds.Tables["PrimarySiteNICForReplication"]));
                }
                if ((ds.Tables["DRSiteNICForReplication"] != null)) {
                    base.Tables.Add(new DRSiteNICForReplicationDataTable(ds.Tables["DRSiteNICForReplication"]));
                }
                if ((ds.Tables["SetInstance"] != null)) {
                    base.Tables.Add(new SetInstanceDataTable(ds.Tables["SetInstance"]));
                }
                if ((ds.Tables["SetResourceInfo"] != null)) {
                    base.Tables.Add(new SetResourceInfoDataTable(ds.Tables["SetResourceInfo"]));
                }
                if ((ds.Tables["SetDRSiteInput"] != null)) {
                    base.Tables.Add(new SetDRSiteInputDataTable(ds.Tables["SetDRSiteInput"]));
                }
                if ((ds.Tables["DRVolumes"] != null)) {
                    base.Tables.Add(new DRVolumesDataTable(ds.Tables["DRVolumes"]));
                }
                if ((ds.Tables["PrimaryVVRRVGInfo"] != null)) {
                    base.Tables.Add(new PrimaryVVRRVGInfoDataTable(ds.Tables["PrimaryVVRRVGInfo"]));
                }
                if ((ds.Tables["DRSiteIPForReplication"] != null)) {
                    base.Tables.Add(new DRSiteIPForReplicationDataTable(ds.Tables["DRSiteIPForReplication"]));
                }
                if ((ds.Tables["PrimarySiteIPForReplication"] != null)) {
                    base.Tables.Add(new PrimarySiteIPForReplicationDataTable(ds.Tables["PrimarySiteIPForReplication"]));
                }
                if ((ds.Tables["PrimaryGCONics"] != null)) {
                    base.Tables.Add(new PrimaryGCONicsDataTable(ds.Tables["PrimaryGCONics"]));
                }
                if ((ds.Tables["DRGCONICs"] != null)) {
                    base.Tables.Add(new DRGCONICsDataTable(ds.Tables["DRGCONICs"]));
                }
                if ((ds.Tables["GCOParametersInput"] != null)) {
                    base.Tables.Add(new GCOParametersInputDataTable(ds.Tables["GCOParametersInput"]));
                }
                if ((ds.Tables["SoftwareRequirement"] != null)) {
                    base.Tables.Add(new SoftwareRequirementDataTable(ds.Tables["SoftwareRequirement"]));
                }
                if ((ds.Tables["ValidateSoftwareRequirements"] != null)) {
                    base.Tables.Add(new ValidateSoftwareRequirementsDataTable(ds.Tables["ValidateSoftwareRequirements"]));
                }
                if ((ds.Tables["SelectedSite"] != null)) {
                    base.Tables.Add(new SelectedSiteDataTable(ds.Tables["SelectedSite"]));
                }
                if ((ds.Tables["ServiceGroups"] != null)) {
                    base.Tables.Add(new ServiceGroupsDataTable(ds.Tables["ServiceGroups"]));
                }
                if ((ds.Tables["ServiceGroupVolInfo"] != null)) {
                    base.Tables.Add(new ServiceGroupVolInfoDataTable(ds.Tables["ServiceGroupVolInfo"]));
                }
                if ((ds.Tables["PrimaryVolumes"] != null)) {
                    base.Tables.Add(new PrimaryVolumesDataTable(ds.Tables["PrimaryVolumes"]));
                }
                if ((ds.Tables["PrimarySite"] != null)) {
                    base.Tables.Add(new PrimarySiteDataTable(ds.Tables["PrimarySite"]));
                }
                if ((ds.Tables["AppVolUsage"] != null)) {
                    base.Tables.Add(new AppVolUsageDataTable(ds.Tables["AppVolUsage"]));
                }
                if ((ds.Tables["CleanProductRepositories"] != null)) {
                    base.Tables.Add(new CleanProductRepositoriesDataTable(ds.Tables["CleanProductRepositories"]));
                }
                if ((ds.Tables["DRReportInfo"] != null)) {
                    base.Tables.Add(new DRReportInfoDataTable(ds.Tables["DRReportInfo"]));
                }
                if ((ds.Tables["CheckDiscoveryResult"] != null)) {
                    base.Tables.Add(new CheckDiscoveryResultDataTable(ds.Tables["CheckDiscoveryResult"]));
                }
                if ((ds.Tables["PrimaryClusterNodes"] != null)) {
                    base.Tables.Add(new PrimaryClusterNodesDataTable(ds.Tables["PrimaryClusterNodes"]));
                }
                if ((ds.Tables["DRClusterNodes"] != null)) {
                    base.Tables.Add(new DRClusterNodesDataTable(ds.Tables["DRClusterNodes"]));
                }
                if ((ds.Tables["PrimaryPossibleGCOResources"] != null)) {
                    base.Tables.Add(new PrimaryPossibleGCOResourcesDataTable(ds.Tables["PrimaryPossibleGCOResources"]));
                }
                if ((ds.Tables["DRPossibleGCOResources"] != null)) {
                    base.Tables.Add(new DRPossibleGCOResourcesDataTable(ds.Tables["DRPossibleGCOResources"]));
                }
                if ((ds.Tables["ChangeRVGANDRDSName"] != null)) {
                    base.Tables.Add(new ChangeRVGANDRDSNameDataTable(ds.Tables["ChangeRVGANDRDSName"]));
                }
                if ((ds.Tables["CommitController"] != null)) {
                    base.Tables.Add(new CommitControllerDataTable(ds.Tables["CommitController"]));
                }
                if ((ds.Tables["ResultTableTitle"] != null)) {
                    base.Tables.Add(new ResultTableTitleDataTable(ds.Tables["ResultTableTitle"]));
                }
                if ((ds.Tables["ResultTableTask"] != null)) {
                    base.Tables.Add(new ResultTableTaskDataTable(ds.Tables["ResultTableTask"]));
                }
                if ((ds.Tables["AppType"] != null)) {
                    base.Tables.Add(new AppTypeDataTable(ds.Tables["AppType"]));
                }
                if ((ds.Tables["ReportTitles"] != null)) {
                    base.Tables.Add(new ReportTitlesDataTable(ds.Tables["ReportTitles"]));
                }
                if ((ds.Tables["IPValidation"] != null)) {
                    base.Tables.Add(new IPValidationDataTable(ds.Tables["IPValidation"]));
                }
                if ((ds.Tables["IPVldnResult"] != null)) {
                    base.Tables.Add(new IPVldnResultDataTable(ds.Tables["IPVldnResult"]));
                }
                if ((ds.Tables["SoftwareVersionFile"] != null)) {
                    base.Tables.Add(new SoftwareVersionFileDataTable(ds.Tables["SoftwareVersionFile"]));
                }
                if ((ds.Tables["ApplicationInformation"] != null)) {
                    base.Tables.Add(new ApplicationInformationDataTable(ds.Tables["ApplicationInformation"]));
                }
                if ((ds.Tables["SRDFInfo"] != null)) {
                    base.Tables.Add(new SRDFInfoDataTable(ds.Tables["SRDFInfo"]));
                }
                if ((ds.Tables["ReplicationSoftwareInstallationLocation"] != null)) {
                    base.Tables.Add(new ReplicationSoftwareInstallationLocationDataTable(ds.Tables["ReplicationSoftwareInstallationLocation"]));
                }
                if ((ds.Tables["ReplicationConfigurationInfo"] != null)) {
                    base.Tables.Add(new ReplicationConfigurationInfoDataTable(ds.Tables["ReplicationConfigurationInfo"]));
                }
                if ((ds.Tables["ValidateReplication"] != null)) {
                    base.Tables.Add(new ValidateReplicationDataTable(ds.Tables["ValidateReplication"]));
                }
                if ((ds.Tables["ReplicationSetupInfo"] != null)) {
                    base.Tables.Add(new ReplicationSetupInfoDataTable(ds.Tables["ReplicationSetupInfo"]));
                }
                if ((ds.Tables["ReplicationOptions"] != null)) {
                    base.Tables.Add(new ReplicationOptionsDataTable(ds.Tables["ReplicationOptions"]));
                }
                if ((ds.Tables["DiscoverReplication"] != null)) {
                    base.Tables.Add(new DiscoverReplicationDataTable(ds.Tables["DiscoverReplication"]));
                }
                if ((ds.Tables["ReplicationInfo"] != null)) {
                    base.Tables.Add(new ReplicationInfoDataTable(ds.Tables["ReplicationInfo"]));
                }
                if ((ds.Tables["ReplicationType"] != null)) {
                    base.Tables.Add(new ReplicationTypeDataTable(ds.Tables["ReplicationType"]));
                }
                if ((ds.Tables["SupportedArrays"] != null)) {
                    base.Tables.Add(new SupportedArraysDataTable(ds.Tables["SupportedArrays"]));
                }
                if ((ds.Tables["SRDF_VMDG_RELATION"] != null)) {
                    base.Tables.Add(new SRDF_VMDG_RELATIONDataTable(ds.Tables["SRDF_VMDG_RELATION"]));
                }
                if ((ds.Tables["DiskUnderReplication"] != null)) {
                    base.Tables.Add(new DiskUnderReplicationDataTable(ds.Tables["DiskUnderReplication"]));
                }
                if ((ds.Tables["SelectedServiceGroups"] != null)) {
                    base.Tables.Add(new SelectedServiceGroupsDataTable(ds.Tables["SelectedServiceGroups"]));
                }
                if ((ds.Tables["PrinterInfo"] != null))
                {
                    base.Tables.Add(new PrinterInfoDataTable(ds.Tables["PrinterInfo"]));
                }
                if ((ds.Tables["ProductValidationList"] != null)) {
                    base.Tables.Add(new ProductValidationListDataTable(ds.Tables["ProductValidationList"]));
                }
                if ((ds.Tables["IsIPConfigured"] != null)) {
                    base.Tables.Add(new IsIPConfiguredDataTable(ds.Tables["IsIPConfigured"]));
                }
                if ((ds.Tables["IPConfigurationMode"] != null))
                {
                    base.Tables.Add(new IPConfigurationModeDataTable(ds.Tables["IPConfigurationMode"]));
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
    }
}
