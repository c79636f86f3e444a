namespace DRPluginProxy {
    
    
    public partial class DRRepository : global::System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableRVGInfo = ((RVGInfoDataTable)(base.Tables["RVGInfo"]));
            if ((initTable == true)) {
                if ((this.tableRVGInfo != null)) {
                    this.tableRVGInfo.InitVars();
                }
            }
            this.tablePrimaryMACSetting = ((PrimaryMACSettingDataTable)(base.Tables["PrimaryMACSetting"]));
            if ((initTable == true)) {
                if ((this.tablePrimaryMACSetting != null)) {
                    this.tablePrimaryMACSetting.InitVars();
                }
            }
            this.tableSecondaryMACSetting = ((SecondaryMACSettingDataTable)(base.Tables["SecondaryMACSetting"]));
            if ((initTable == true)) {
                if ((this.tableSecondaryMACSetting != null)) {
                    this.tableSecondaryMACSetting.InitVars();
                }
            }
            this.tableErrorTable = ((ErrorTableDataTable)(base.Tables["ErrorTable"]));
            if ((initTable == true)) {
                if ((this.tableErrorTable != null)) {
                    this.tableErrorTable.InitVars();
                }
            }
            this.tablePrimaryInstanceConfiguredNodes = ((PrimaryInstanceConfiguredNodesDataTable)(base.Tables["PrimaryInstanceConfiguredNodes"]));
            if ((initTable == true)) {
                if ((this.tablePrimaryInstanceConfiguredNodes != null)) {
                    this.tablePrimaryInstanceConfiguredNodes.InitVars();
                }
            }
            this.tableDRInstanceConfiguredNodes = ((DRInstanceConfiguredNodesDataTable)(base.Tables["DRInstanceConfiguredNodes"]));
            if ((initTable == true)) {
                if ((this.tableDRInstanceConfiguredNodes != null)) {
                    this.tableDRInstanceConfiguredNodes.InitVars();
                }
            }
            this.tableDRVVRRVGInfo = ((DRVVRRVGInfoDataTable)(base.Tables["DRVVRRVGInfo"]));
            if ((initTable == true)) {
                if ((this.tableDRVVRRVGInfo != null)) {
                    this.tableDRVVRRVGInfo.InitVars();
                }
            }
            this.tableDRSite = ((DRSiteDataTable)(base.Tables["DRSite"]));
            if ((initTable == true)) {
                if ((this.tableDRSite != null)) {
                    this.tableDRSite.InitVars();
                }
            }
            this.tablePrimarySiteNICForReplication = ((PrimarySiteNICForReplicationDataTable)(base.Tables["PrimarySiteNICForReplication"]));
            if ((initTable == true)) {
                if ((this.tablePrimarySiteNICForReplication != null)) {
                    this.tablePrimarySiteNICForReplication.InitVars();
                }
            }
            this.tableDRSiteNICForReplication = ((DRSiteNICForReplicationDataTable)(base.Tables["DRSiteNICForReplication"]));
            if ((initTable == true)) {
                if ((this.tableDRSiteNICForReplication != null)) {
                    this.tableDRSiteNICForReplication.InitVars();
                }
            }
            this.tableSetInstance = ((SetInstanceDataTable)(base.Tables["SetInstance"]));
            if ((initTable == true)) {
                if ((this.tableSetInstance != null)) {
                    this.tableSetInstance.InitVars();
                }
            }
            this.tableSetResourceInfo = ((SetResourceInfoDataTable)(base.Tables["SetResourceInfo"]));
            if ((initTable == true)) {
                if ((this.tableSetResourceInfo != null)) {
                    this.tableSetResourceInfo.InitVars();
                }
            }
            this.tableSetDRSiteInput = ((SetDRSiteInputDataTable)(base.Tables["SetDRSiteInput"]));
            if ((initTable == true)) {
                if ((this.tableSetDRSiteInput != null)) {
                    this.tableSetDRSiteInput.InitVars();
                }
            }
            this.tableDRVolumes = ((DRVolumesDataTable)(base.Tables["DRVolumes"]));
            if ((initTable == true)) {
                if ((this.tableDRVolumes != null)) {
                    this.tableDRVolumes.InitVars();
                }
            }
            this.tablePrimaryVVRRVGInfo = ((PrimaryVVRRVGInfoDataTable)(base.Tables["PrimaryVVRRVGInfo"]));
            if ((initTable == true)) {
                if ((this.tablePrimaryVVRRVGInfo != null)) {
                    this.tablePrimaryVVRRVGInfo.InitVars();
                }
            }
            this.tableDRSiteIPForReplication = ((DRSiteIPForReplicationDataTable)(base.Tables["DRSiteIPForReplication"]));
            if ((initTable == true)) {
                if ((this.tableDRSiteIPForReplication != null)) {
                    this.tableDRSiteIPForReplication.InitVars();
                }
            }
            this.tablePrimarySiteIPForReplication = ((PrimarySiteIPForReplicationDataTable)(base.Tables["PrimarySiteIPForReplication"]));
            if ((initTable == true)) {
                if ((this.tablePrimarySiteIPForReplication != null)) {
                    this.tablePrimarySiteIPForReplication.InitVars();
                }
            }
            this.tablePrimaryGCONics = ((PrimaryGCONicsDataTable)(base.Tables["PrimaryGCONics"]));
            if ((initTable == true)) {
                if ((this.tablePrimaryGCONics != null)) {
                    this.tablePrimaryGCONics.InitVars();
                }
            }
            this.tableDRGCONICs = ((DRGCONICsDataTable)(base.Tables["DRGCONICs"]));
            if ((initTable == true)) {
                if ((this.tableDRGCONICs != null)) {
                    this.tableDRGCONICs.InitVars();
                }
            }
            this.tableGCOParametersInput = ((GCOParametersInputDataTable)(base.Tables["GCOParametersInput"]));
            if ((initTable == true)) {
                if ((this.tableGCOParametersInput != null)) {
                    this.tableGCOParametersInput.InitVars();
                }
            }
            this.tableSoftwareRequirement = ((SoftwareRequirementDataTable)(base.Tables["SoftwareRequirement"]));
            if ((initTable == true)) {
                if ((this.tableSoftwareRequirement != null)) {
                    this.tableSoftwareRequirement.InitVars();
                }
            }
            this.tableValidateSoftwareRequirements = ((ValidateSoftwareRequirementsDataTable)(base.Tables["ValidateSoftwareRequirements"]));
            if ((initTable == true)) {
                if ((this.tableValidateSoftwareRequirements != null)) {
                    this.tableValidateSoftwareRequirements.InitVars();
                }
            }
            this.tableSelectedSite = ((SelectedSiteDataTable)(base.Tables["SelectedSite"]));
            if ((initTable == true)) {
                if ((this.tableSelectedSite != null)) {
                    this.tableSelectedSite.InitVars();
                }
            }
            this.tableServiceGroups = ((ServiceGroupsDataTable)(base.Tables["ServiceGroups"]));
            if ((initTable == true)) {
                if ((this.tableServiceGroups != null)) {
                    this.tableServiceGroups.InitVars();
                }
            }
            this.tableServiceGroupVolInfo = ((ServiceGroupVolInfoDataTable)(base.Tables["ServiceGroupVolInfo"]));
            if ((initTable == true)) {
                if ((this.tableServiceGroupVolInfo != null)) {
                    this.tableServiceGroupVolInfo.InitVars();
                }
            }
            this.tablePrimaryVolumes = ((PrimaryVolumesDataTable)(base.Tables["PrimaryVolumes"]));
            if ((initTable == true)) {
                if ((this.tablePrimaryVolumes != null)) {
                    this.tablePrimaryVolumes.InitVars();
                }
            }
            this.tablePrimarySite = ((PrimarySiteDataTable)(base.Tables["PrimarySite"]));
            if ((initTable == true)) {
                if ((this.tablePrimarySite != null)) {
                    this.tablePrimarySite.InitVars();
                }
            }
            this.tableAppVolUsage = ((AppVolUsageDataTable)(base.Tables["AppVolUsage"]));
            if ((initTable == true)) {
                if ((this.tableAppVolUsage != null)) {
                    this.tableAppVolUsage.InitVars();
                }
            }
            this.tableCleanProductRepositories = ((CleanProductRepositoriesDataTable)(base.Tables["CleanProductRepositories"]));
            if ((initTable == true)) {
                if ((this.tableCleanProductRepositories != null)) {
                    this.tableCleanProductRepositories.InitVars();
                }
            }
            this.tableDRReportInfo = ((DRReportInfoDataTable)(base.Tables["DRReportInfo"]));
            if ((initTable == true)) {
                if ((this.tableDRReportInfo != null)) {
                    this.tableDRReportInfo.InitVars();
                }
            }
            this.tableCheckDiscoveryResult = ((CheckDiscoveryResultDataTable)(base.Tables["CheckDiscoveryResult"]));
            if ((initTable == true)) {
                if ((this.tableCheckDiscoveryResult != null)) {
                    this.tableCheckDiscoveryResult.InitVars();
                }
            }
            this.tablePrimaryClusterNodes = ((PrimaryClusterNodesDataTable)(base.Tables["PrimaryClusterNodes"]));
            if ((initTable == true)) {
                if ((this.tablePrimaryClusterNodes != null)) {
                    this.tablePrimaryClusterNodes.InitVars();
                }
            }
            this.tableDRClusterNodes = ((DRClusterNodesDataTable)(base.Tables["DRClusterNodes"]));
            if ((initTable == true)) {
                if ((this.tableDRClusterNodes != null)) {
                    this.tableDRClusterNodes.InitVars();
                }
            }
            this.tablePrimaryPossibleGCOResources = ((PrimaryPossibleGCOResourcesDataTable)(base.Tables["PrimaryPossibleGCOResources"]));
            if ((initTable == true)) {
                if ((this.tablePrimaryPossibleGCOResources != null)) {
                    this.tablePrimaryPossibleGCOResources.InitVars();
                }
            }
            this.tableDRPossibleGCOResources = ((DRPossibleGCOResourcesDataTable)(base.Tables["DRPossibleGCOResources"]));
            if ((initTable == true)) {
                if ((this.tableDRPossibleGCOResources != null)) {
                    this.tableDRPossibleGCOResources.InitVars();
                }
            }
            this.tableChangeRVGANDRDSName = ((ChangeRVGANDRDSNameDataTable)(base.Tables["ChangeRVGANDRDSName"]));
            if ((initTable == true)) {
                if ((this.tableChangeRVGANDRDSName != null)) {
                    this.tableChangeRVGANDRDSName.InitVars();
                }
            }
            this.tableCommitController = ((CommitControllerDataTable)(base.Tables["CommitController"]));
            if ((initTable == true)) {
                if ((this.tableCommitController != null)) {
                    this.tableCommitController.InitVars();
                }
            }
            this.tableResultTableTitle = ((ResultTableTitleDataTable)(base.Tables["ResultTableTitle"]));
            if ((initTable == true)) {
                if ((this.tableResultTableTitle != null)) {
                    this.tableResultTableTitle.InitVars();
                }
            }
            this.tableResultTableTask = ((ResultTableTaskDataTable)(base.Tables["ResultTableTask"]));
            if ((initTable == true)) {
                if ((this.tableResultTableTask != null)) {
                    this.tableResultTableTask.InitVars();
                }
            }
            this.tableAppType = ((AppTypeDataTable)(base.Tables["AppType"]));
            if ((initTable == true)) {
                if ((this.tableAppType != null)) {
                    this.tableAppType.InitVars();
                }
            }
            this.tableReportTitles = ((ReportTitlesDataTable)(base.Tables["ReportTitles"]));
            if ((initTable == true)) {
                if ((this.tableReportTitles != null)) {
                    this.tableReportTitles.InitVars();
                }
            }
            this.tableIPValidation = ((IPValidationDataTable)(base.Tables["IPValidation"]));
            if ((initTable == true)) {
                if ((this.tableIPValidation != null)) {
                    this.tableIPValidation.InitVars();
                }
            }
            this.tableIPVldnResult = ((IPVldnResultDataTable)(base.Tables["IPVldnResult"]));
            if ((initTable == true)) {
                if ((this.tableIPVldnResult != null)) {
                    this.tableIPVldnResult.InitVars();
                }
            }
            this.tableSoftwareVersionFile = ((SoftwareVersionFileDataTable)(base.Tables["SoftwareVersionFile"]));
            if ((initTable == true)) {
                if ((this.tableSoftwareVersionFile != null)) {
                    this.tableSoftwareVersionFile.InitVars();
                }
            }
            this.tableApplicationInformation = ((ApplicationInformationDataTable)(base.Tables["ApplicationInformation"]));
            if ((initTable == true)) {
                if ((this.tableApplicationInformation != null)) {
                    this.tableApplicationInformation.InitVars();
                }
            }
            this.tableSRDFInfo = ((SRDFInfoDataTable)(base.Tables["SRDFInfo"]));
            if ((initTable == true)) {
                if ((this.tableSRDFInfo != null)) {
                    this.tableSRDFInfo.InitVars();
                }
            }
            this.tableReplicationSoftwareInstallationLocation = ((ReplicationSoftwareInstallationLocationDataTable)(base.Tables["ReplicationSoftwareInstallationLocation"]));
            if ((initTable == true)) {
                if ((this.tableReplicationSoftwareInstallationLocation != null)) {
                    this.tableReplicationSoftwareInstallationLocation.InitVars();
                }
            }
            this.tableReplicationConfigurationInfo = ((ReplicationConfigurationInfoDataTable)(base.Tables["ReplicationConfigurationInfo"]));
            if ((initTable == true)) {
                if ((this.tableReplicationConfigurationInfo != null)) {
                    this.tableReplicationConfigurationInfo.InitVars();
                }
            }
            this.tableValidateReplication = ((ValidateReplicationDataTable)(base.Tables["ValidateReplication"]));
            if ((initTable == true)) {
                if ((this.tableValidateReplication != null)) {
                    this.tableValidateReplication.InitVars();
                }
            }
            this.tableReplicationSetupInfo = ((ReplicationSetupInfoDataTable)(base.Tables["ReplicationSetupInfo"]));
            if ((initTable == true)) {
                if ((this.tableReplicationSetupInfo != null)) {
                    this.tableReplicationSetupInfo.InitVars();
                }
            }
            this.tableReplicationOptions = ((ReplicationOptionsDataTable)(base.Tables["ReplicationOptions"]));
            if ((initTable == true)) {
                if ((this.tableReplicationOptions != null)) {
                    this.tableReplicationOptions.InitVars();
                }
            }
            this.tableDiscoverReplication = ((DiscoverReplicationDataTable)(base.Tables["DiscoverReplication"]));
            if ((initTable == true)) {
                if ((this.tableDiscoverReplication != null)) {
                    this.tableDiscoverReplication.InitVars();
                }
            }
            this.tableReplicationInfo = ((ReplicationInfoDataTable)(base.Tables["ReplicationInfo"]));
            if ((initTable == true)) {
                if ((this.tableReplicationInfo != null)) {
                    this.tableReplicationInfo.InitVars();
                }
            }
            this.tableReplicationType = ((ReplicationTypeDataTable)(base.Tables["ReplicationType"]));
            if ((initTable == true)) {
                if ((this.tableReplicationType != null)) {
                    this.tableReplicationType.InitVars();
                }
            }
            this.tableSupportedArrays = ((SupportedArraysDataTable)(base.Tables["SupportedArrays"]));
            if ((initTable == true)) {
                if ((this.tableSupportedArrays != null)) {
                    this.tableSupportedArrays.InitVars();
                }
            }
            this.tableSRDF_VMDG_RELATION = ((SRDF_VMDG_RELATIONDataTable)(base.Tables["SRDF_VMDG_RELATION"]));
            if ((initTable == true)) {
                if ((this.tableSRDF_VMDG_RELATION != null)) {
                    this.tableSRDF_VMDG_RELATION.InitVars();
                }
            }
            this.tableDiskUnderReplication = ((DiskUnderReplicationDataTable)(base.Tables["DiskUnderReplication"]));
            if ((initTable == true)) {
                if ((this.tableDiskUnderReplication != null)) {
                    this.tableDiskUnderReplication.InitVars();
                }
            }
            this.tableSelectedServiceGroups = ((SelectedServiceGroupsDataTable)(base.Tables["SelectedServiceGroups"]));
            if ((initTable == true)) {
                if ((this.tableSelectedServiceGroups != null)) {
                    this.tableSelectedServiceGroups.InitVars();
                }
            }
            this.tablePrinterInfo = ((PrinterInfoDataTable)(base.Tables["PrinterInfo"]));
            if ((initTable == true)) {
                if ((this.tablePrinterInfo != null)) {
                    this.tablePrinterInfo.InitVars();
                }
            }
            this.tableProductValidationList = ((ProductValidationListDataTable)(base.Tables["ProductValidationList"]));
            if ((initTable == true)) {
                if ((this.tableProductValidationList != null)) {
                    this.tableProductValidationList.InitVars();
                }
            }
            this.tableIsIPConfigured = ((IsIPConfiguredDataTable)(base.Tables["IsIPConfigured"]));
            if ((initTable == true)) {
                if ((this.tableIsIPConfigured != null)) {
                    this.tableIsIPConfigured.InitVars();
                }
            }
            this.tableIPConfigurationMode = ((IPConfigurationModeDataTable)(base.Tables["IPConfigurationMode"]));
            if ((initTable == true)) {
                if ((this.tableIPConfigurationMode != null)) {
                    this.tableIPConfigurationMode.InitVars();
                }
            }
            this.relationRVGInfo_PrimaryMACSetting = this.Relations["RVGInfo_PrimaryMACSetting"];
            this.relationRVGInfo_SecondaryMACSetting = this.Relations["RVGInfo_SecondaryMACSetting"];
            this.relationPrimarySitePrimaryInstanceConfiguredNodes1 = this.Relations["PrimarySitePrimaryInstanceConfiguredNodes1"];
            this.relationDRSiteDRInstanceConfiguredNodes = this.Relations["DRSiteDRInstanceConfiguredNodes"];
            this.relationPrimaryVVRRVGInfoPrimarySiteNICForReplication = this.Relations["PrimaryVVRRVGInfoPrimarySiteNICForReplication"];
            this.relationDRInstanceConfiguredNodesDRVolumes = this.Relations["DRInstanceConfiguredNodesDRVolumes"];
            this.relationPrimarySitePrimaryVVRRVGInfo = this.Relations["PrimarySitePrimaryVVRRVGInfo"];
            this.relationPrimaryVVRRVGInfoPrimarySiteIPForReplication = this.Relations["PrimaryVVRRVGInfoPrimarySiteIPForReplication"];
            this.relationPrimaryInstanceConfiguredNodesPrimaryVolumes = this.Relations["PrimaryInstanceConfiguredNodesPrimaryVolumes"];
        }
    }
}
