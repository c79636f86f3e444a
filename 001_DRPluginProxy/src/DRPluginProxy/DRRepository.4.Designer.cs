#pragma warning disable 1591

namespace DRPluginProxy {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DRRepository : global::System.Data.DataSet {

        private RVGInfoDataTable tableRVGInfo;
        private PrimaryMACSettingDataTable tablePrimaryMACSetting;
        private SecondaryMACSettingDataTable tableSecondaryMACSetting;
        private ErrorTableDataTable tableErrorTable;
        private PrimaryInstanceConfiguredNodesDataTable tablePrimaryInstanceConfiguredNodes;
        private DRInstanceConfiguredNodesDataTable tableDRInstanceConfiguredNodes;
        private DRVVRRVGInfoDataTable tableDRVVRRVGInfo;
        private DRSiteDataTable tableDRSite;
        private PrimarySiteNICForReplicationDataTable tablePrimarySiteNICForReplication;
        private DRSiteNICForReplicationDataTable tableDRSiteNICForReplication;
        private SetInstanceDataTable tableSetInstance;
        private SetResourceInfoDataTable tableSetResourceInfo;
        private SetDRSiteInputDataTable tableSetDRSiteInput;
        private DRVolumesDataTable tableDRVolumes;
        private PrimaryVVRRVGInfoDataTable tablePrimaryVVRRVGInfo;
        private DRSiteIPForReplicationDataTable tableDRSiteIPForReplication;
        private PrimarySiteIPForReplicationDataTable tablePrimarySiteIPForReplication;
        private PrimaryGCONicsDataTable tablePrimaryGCONics;
        private DRGCONICsDataTable tableDRGCONICs;
        private GCOParametersInputDataTable tableGCOParametersInput;
        private SoftwareRequirementDataTable tableSoftwareRequirement;
        private ValidateSoftwareRequirementsDataTable tableValidateSoftwareRequirements;
        private SelectedSiteDataTable tableSelectedSite;
        private ServiceGroupsDataTable tableServiceGroups;
        private ServiceGroupVolInfoDataTable tableServiceGroupVolInfo;
        private PrimaryVolumesDataTable tablePrimaryVolumes;
        private PrimarySiteDataTable tablePrimarySite;
        private AppVolUsageDataTable tableAppVolUsage;
        private CleanProductRepositoriesDataTable tableCleanProductRepositories;
        private DRReportInfoDataTable tableDRReportInfo;
        private CheckDiscoveryResultDataTable tableCheckDiscoveryResult;
        private PrimaryClusterNodesDataTable tablePrimaryClusterNodes;
        private DRClusterNodesDataTable tableDRClusterNodes;
        private PrimaryPossibleGCOResourcesDataTable tablePrimaryPossibleGCOResources;
        private DRPossibleGCOResourcesDataTable tableDRPossibleGCOResources;
        private ChangeRVGANDRDSNameDataTable tableChangeRVGANDRDSName;
        private CommitControllerDataTable tableCommitController;
        private ResultTableTitleDataTable tableResultTableTitle;
        private ResultTableTaskDataTable tableResultTableTask;
        private AppTypeDataTable tableAppType;
        private ReportTitlesDataTable tableReportTitles;
        private IPValidationDataTable tableIPValidation;
        private IPVldnResultDataTable tableIPVldnResult;
        private SoftwareVersionFileDataTable tableSoftwareVersionFile;
        private ApplicationInformationDataTable tableApplicationInformation;
        private SRDFInfoDataTable tableSRDFInfo;
        private ReplicationSoftwareInstallationLocationDataTable tableReplicationSoftwareInstallationLocation;
        private ReplicationConfigurationInfoDataTable tableReplicationConfigurationInfo;
        private ValidateReplicationDataTable tableValidateReplication;
        private ReplicationSetupInfoDataTable tableReplicationSetupInfo;
        private ReplicationOptionsDataTable tableReplicationOptions;
        private DiscoverReplicationDataTable tableDiscoverReplication;
        private ReplicationInfoDataTable tableReplicationInfo;
        private ReplicationTypeDataTable tableReplicationType;
        private SupportedArraysDataTable tableSupportedArrays;
        private SRDF_VMDG_RELATIONDataTable tableSRDF_VMDG_RELATION;
        private DiskUnderReplicationDataTable tableDiskUnderReplication;
        private SelectedServiceGroupsDataTable tableSelectedServiceGroups;
        private PrinterInfoDataTable tablePrinterInfo;
        private ProductValidationListDataTable tableProductValidationList;
        private IsIPConfiguredDataTable tableIsIPConfigured;
        private IPConfigurationModeDataTable tableIPConfigurationMode;
        private global::System.Data.DataRelation relationRVGInfo_PrimaryMACSetting;
        private global::System.Data.DataRelation relationRVGInfo_SecondaryMACSetting;
        private global::System.Data.DataRelation relationPrimarySitePrimaryInstanceConfiguredNodes1;
        private global::System.Data.DataRelation relationDRSiteDRInstanceConfiguredNodes;
        private global::System.Data.DataRelation relationPrimaryVVRRVGInfoPrimarySiteNICForReplication;
        private global::System.Data.DataRelation relationDRInstanceConfiguredNodesDRVolumes;
        private global::System.Data.DataRelation relationPrimarySitePrimaryVVRRVGInfo;
        private global::System.Data.DataRelation relationPrimaryVVRRVGInfoPrimarySiteIPForReplication;
        private global::System.Data.DataRelation relationPrimaryInstanceConfiguredNodesPrimaryVolumes;

        public DRRepository() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public RVGInfoDataTable RVGInfo { get { return this.tableRVGInfo; } }
        public PrimaryMACSettingDataTable PrimaryMACSetting { get { return this.tablePrimaryMACSetting; } }
        public SecondaryMACSettingDataTable SecondaryMACSetting { get { return this.tableSecondaryMACSetting; } }
        public ErrorTableDataTable ErrorTable { get { return this.tableErrorTable; } }
        public PrimaryInstanceConfiguredNodesDataTable PrimaryInstanceConfiguredNodes { get { return this.tablePrimaryInstanceConfiguredNodes; } }
        public DRInstanceConfiguredNodesDataTable DRInstanceConfiguredNodes { get { return this.tableDRInstanceConfiguredNodes; } }
        public DRVVRRVGInfoDataTable DRVVRRVGInfo { get { return this.tableDRVVRRVGInfo; } }
        public DRSiteDataTable DRSite { get { return this.tableDRSite; } }
        public PrimarySiteNICForReplicationDataTable PrimarySiteNICForReplication { get { return this.tablePrimarySiteNICForReplication; } }
        public DRSiteNICForReplicationDataTable DRSiteNICForReplication { get { return this.tableDRSiteNICForReplication; } }
        public SetInstanceDataTable SetInstance { get { return this.tableSetInstance; } }
        public SetResourceInfoDataTable SetResourceInfo { get { return this.tableSetResourceInfo; } }
        public SetDRSiteInputDataTable SetDRSiteInput { get { return this.tableSetDRSiteInput; } }
        public DRVolumesDataTable DRVolumes { get { return this.tableDRVolumes; } }
        public PrimaryVVRRVGInfoDataTable PrimaryVVRRVGInfo { get { return this.tablePrimaryVVRRVGInfo; } }
        public DRSiteIPForReplicationDataTable DRSiteIPForReplication { get { return this.tableDRSiteIPForReplication; } }
        public PrimarySiteIPForReplicationDataTable PrimarySiteIPForReplication { get { return this.tablePrimarySiteIPForReplication; } }
        public PrimaryGCONicsDataTable PrimaryGCONics { get { return this.tablePrimaryGCONics; } }
        public DRGCONICsDataTable DRGCONICs { get { return this.tableDRGCONICs; } }
        public SoftwareRequirementDataTable SoftwareRequirement { get { return this.tableSoftwareRequirement; } }
        public ValidateSoftwareRequirementsDataTable ValidateSoftwareRequirements { get { return this.tableValidateSoftwareRequirements; } }
        public SelectedSiteDataTable SelectedSite { get { return this.tableSelectedSite; } }
        public ServiceGroupsDataTable ServiceGroups { get { return this.tableServiceGroups; } }
        public ServiceGroupVolInfoDataTable ServiceGroupVolInfo { get { return this.tableServiceGroupVolInfo; } }
        public PrimaryVolumesDataTable PrimaryVolumes { get { return this.tablePrimaryVolumes; } }
        public PrimarySiteDataTable PrimarySite { get { return this.tablePrimarySite; } }
        public AppVolUsageDataTable AppVolUsage { get { return this.tableAppVolUsage; } }
        public CleanProductRepositoriesDataTable CleanProductRepositories { get { return this.tableCleanProductRepositories; } }
        public DRReportInfoDataTable DRReportInfo { get { return this.tableDRReportInfo; } }
        public CheckDiscoveryResultDataTable CheckDiscoveryResult { get { return this.tableCheckDiscoveryResult; } }
        public PrimaryClusterNodesDataTable PrimaryClusterNodes { get { return this.tablePrimaryClusterNodes; } }
        public DRClusterNodesDataTable DRClusterNodes { get { return this.tableDRClusterNodes; } }
        public PrimaryPossibleGCOResourcesDataTable PrimaryPossibleGCOResources { get { return this.tablePrimaryPossibleGCOResources; } }
        public DRPossibleGCOResourcesDataTable DRPossibleGCOResources { get { return this.tableDRPossibleGCOResources; } }
        public ChangeRVGANDRDSNameDataTable ChangeRVGANDRDSName { get { return this.tableChangeRVGANDRDSName; } }
        public CommitControllerDataTable CommitController { get { return this.tableCommitController; } }
        public ResultTableTitleDataTable ResultTableTitle { get { return this.tableResultTableTitle; } }
        public ResultTableTaskDataTable ResultTableTask { get { return this.tableResultTableTask; } }
        public AppTypeDataTable AppType { get { return this.tableAppType; } }
        public ReportTitlesDataTable ReportTitles { get { return this.tableReportTitles; } }
        public SoftwareVersionFileDataTable SoftwareVersionFile { get { return this.tableSoftwareVersionFile; } }
        public ApplicationInformationDataTable ApplicationInformation { get { return this.tableApplicationInformation; } }
        public SRDFInfoDataTable SRDFInfo { get { return this.tableSRDFInfo; } }
        public ReplicationSoftwareInstallationLocationDataTable ReplicationSoftwareInstallationLocation { get { return this.tableReplicationSoftwareInstallationLocation; } }
        public ReplicationConfigurationInfoDataTable ReplicationConfigurationInfo { get { return this.tableReplicationConfigurationInfo; } }
        public ValidateReplicationDataTable ValidateReplication { get { return this.tableValidateReplication; } }
        public ReplicationSetupInfoDataTable ReplicationSetupInfo { get { return this.tableReplicationSetupInfo; } }
        public ReplicationOptionsDataTable ReplicationOptions { get { return this.tableReplicationOptions; } }
        public DiscoverReplicationDataTable DiscoverReplication { get { return this.tableDiscoverReplication; } }
        public ReplicationInfoDataTable ReplicationInfo { get { return this.tableReplicationInfo; } }
        public ReplicationTypeDataTable ReplicationType { get { return this.tableReplicationType; } }
        public SupportedArraysDataTable SupportedArrays { get { return this.tableSupportedArrays; } }
        public SRDF_VMDG_RELATIONDataTable SRDF_VMDG_RELATION { get { return this.tableSRDF_VMDG_RELATION; } }
        public DiskUnderReplicationDataTable DiskUnderReplication { get { return this.tableDiskUnderReplication; } }
        public SelectedServiceGroupsDataTable SelectedServiceGroups { get { return this.tableSelectedServiceGroups; } }
        public PrinterInfoDataTable PrinterInfo { get { return this.tablePrinterInfo; } }
        public ProductValidationListDataTable ProductValidationList { get { return this.tableProductValidationList; } }
        public IsIPConfiguredDataTable IsIPConfigured { get { return this.tableIsIPConfigured; } }
        public IPConfigurationModeDataTable IPConfigurationMode { get { return this.tableIPConfigurationMode; } }

        public override global::System.Data.DataSet Clone() {
            DRRepository cln = ((DRRepository)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        private void InitClass() {
            this.DataSetName = "DRRepository";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DRRepository.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableRVGInfo = new RVGInfoDataTable();
            base.Tables.Add(this.tableRVGInfo);
            this.tablePrimaryMACSetting = new PrimaryMACSettingDataTable();
            base.Tables.Add(this.tablePrimaryMACSetting);
            this.tableSecondaryMACSetting = new SecondaryMACSettingDataTable();
            base.Tables.Add(this.tableSecondaryMACSetting);
            this.tableErrorTable = new ErrorTableDataTable();
            base.Tables.Add(this.tableErrorTable);
            this.tablePrimaryInstanceConfiguredNodes = new PrimaryInstanceConfiguredNodesDataTable();
            base.Tables.Add(this.tablePrimaryInstanceConfiguredNodes);
            this.tableDRInstanceConfiguredNodes = new DRInstanceConfiguredNodesDataTable();
            base.Tables.Add(this.tableDRInstanceConfiguredNodes);
            this.tableDRVVRRVGInfo = new DRVVRRVGInfoDataTable();
            base.Tables.Add(this.tableDRVVRRVGInfo);
            this.tableDRSite = new DRSiteDataTable();
            base.Tables.Add(this.tableDRSite);
            this.tablePrimarySiteNICForReplication = new PrimarySiteNICForReplicationDataTable();
            base.Tables.Add(this.tablePrimarySiteNICForReplication);
            this.tableDRSiteNICForReplication = new DRSiteNICForReplicationDataTable();
            base.Tables.Add(this.tableDRSiteNICForReplication);
            this.tableSetInstance = new SetInstanceDataTable();
            base.Tables.Add(this.tableSetInstance);
            this.tableSetResourceInfo = new SetResourceInfoDataTable();
            base.Tables.Add(this.tableSetResourceInfo);
            this.tableSetDRSiteInput = new SetDRSiteInputDataTable();
            base.Tables.Add(this.tableSetDRSiteInput);
            this.tableDRVolumes = new DRVolumesDataTable();
            base.Tables.Add(this.tableDRVolumes);
            this.tablePrimaryVVRRVGInfo = new PrimaryVVRRVGInfoDataTable();
            base.Tables.Add(this.tablePrimaryVVRRVGInfo);
            this.tableDRSiteIPForReplication = new DRSiteIPForReplicationDataTable();
            base.Tables.Add(this.tableDRSiteIPForReplication);
            this.tablePrimarySiteIPForReplication = new PrimarySiteIPForReplicationDataTable();
            base.Tables.Add(this.tablePrimarySiteIPForReplication);
            this.tablePrimaryGCONics = new PrimaryGCONicsDataTable();
            base.Tables.Add(this.tablePrimaryGCONics);
            this.tableDRGCONICs = new DRGCONICsDataTable();
            base.Tables.Add(this.tableDRGCONICs);
            this.tableGCOParametersInput = new GCOParametersInputDataTable();
            base.Tables.Add(this.tableGCOParametersInput);
            this.tableSoftwareRequirement = new SoftwareRequirementDataTable();
            base.Tables.Add(this.tableSoftwareRequirement);
            this.tableValidateSoftwareRequirements = new ValidateSoftwareRequirementsDataTable();
            base.Tables.Add(this.tableValidateSoftwareRequirements);
            this.tableSelectedSite = new SelectedSiteDataTable();
            base.Tables.Add(this.tableSelectedSite);
            this.tableServiceGroups = new ServiceGroupsDataTable();
            base.Tables.Add(this.tableServiceGroups);
            this.tableServiceGroupVolInfo = new ServiceGroupVolInfoDataTable();
            base.Tables.Add(this.tableServiceGroupVolInfo);
            this.tablePrimaryVolumes = new PrimaryVolumesDataTable();
            base.Tables.Add(this.tablePrimaryVolumes);
            this.tablePrimarySite = new PrimarySiteDataTable();
            base.Tables.Add(this.tablePrimarySite);
            this.tableAppVolUsage = new AppVolUsageDataTable();
            base.Tables.Add(this.tableAppVolUsage);
            this.tableCleanProductRepositories = new CleanProductRepositoriesDataTable();
            base.Tables.Add(this.tableCleanProductRepositories);
            this.tableDRReportInfo = new DRReportInfoDataTable();
            base.Tables.Add(this.tableDRReportInfo);
            this.tableCheckDiscoveryResult = new CheckDiscoveryResultDataTable();
            base.Tables.Add(this.tableCheckDiscoveryResult);
            this.tablePrimaryClusterNodes = new PrimaryClusterNodesDataTable();
            base.Tables.Add(this.tablePrimaryClusterNodes);
            this.tableDRClusterNodes = new DRClusterNodesDataTable();
            base.Tables.Add(this.tableDRClusterNodes);
            this.tablePrimaryPossibleGCOResources = new PrimaryPossibleGCOResourcesDataTable();
            base.Tables.Add(this.tablePrimaryPossibleGCOResources);
            this.tableDRPossibleGCOResources = new DRPossibleGCOResourcesDataTable();
            base.Tables.Add(this.tableDRPossibleGCOResources);
            this.tableChangeRVGANDRDSName = new ChangeRVGANDRDSNameDataTable();
            base.Tables.Add(this.tableChangeRVGANDRDSName);
            this.tableCommitController = new CommitControllerDataTable();
            base.Tables.Add(this.tableCommitController);
            this.tableResultTableTitle = new ResultTableTitleDataTable();
            base.Tables.Add(this.tableResultTableTitle);
            this.tableResultTableTask = new ResultTableTaskDataTable();
            base.Tables.Add(this.tableResultTableTask);
            this.tableAppType = new AppTypeDataTable();
            base.Tables.Add(this.tableAppType);
            this.tableReportTitles = new ReportTitlesDataTable();
            base.Tables.Add(this.tableReportTitles);
            this.tableIPValidation = new IPValidationDataTable();
            base.Tables.Add(this.tableIPValidation);
            this.tableIPVldnResult = new IPVldnResultDataTable();
            base.Tables.Add(this.tableIPVldnResult);
            this.tableSoftwareVersionFile = new SoftwareVersionFileDataTable();
            base.Tables.Add(this.tableSoftwareVersionFile);
            this.tableApplicationInformation = new ApplicationInformationDataTable();
            base.Tables.Add(this.tableApplicationInformation);
            this.tableSRDFInfo = new SRDFInfoDataTable();
            base.Tables.Add(this.tableSRDFInfo);
            this.tableReplicationSoftwareInstallationLocation = new ReplicationSoftwareInstallationLocationDataTable();
            base.Tables.Add(this.tableReplicationSoftwareInstallationLocation);
            this.tableReplicationConfigurationInfo = new ReplicationConfigurationInfoDataTable();
            base.Tables.Add(this.tableReplicationConfigurationInfo);
            this.tableValidateReplication = new ValidateReplicationDataTable();
            base.Tables.Add(this.tableValidateReplication);
            this.tableReplicationSetupInfo = new ReplicationSetupInfoDataTable();
            base.Tables.Add(this.tableReplicationSetupInfo);
            this.tableReplicationOptions = new ReplicationOptionsDataTable();
            base.Tables.Add(this.tableReplicationOptions);
            this.tableDiscoverReplication = new DiscoverReplicationDataTable();
            base.Tables.Add(this.tableDiscoverReplication);
            this.tableReplicationInfo = new ReplicationInfoDataTable();
            base.Tables.Add(this.tableReplicationInfo);
            this.tableReplicationType = new ReplicationTypeDataTable();
            base.Tables.Add(this.tableReplicationType);
            this.tableSupportedArrays = new SupportedArraysDataTable();
            base.Tables.Add(this.tableSupportedArrays);
            this.tableSRDF_VMDG_RELATION = new SRDF_VMDG_RELATIONDataTable();
            base.Tables.Add(this.tableSRDF_VMDG_RELATION);
            this.tableDiskUnderReplication = new DiskUnderReplicationDataTable();
            base.Tables.Add(this.tableDiskUnderReplication);
            this.tableSelectedServiceGroups = new SelectedServiceGroupsDataTable();
            base.Tables.Add(this.tableSelectedServiceGroups);
            this.tablePrinterInfo = new PrinterInfoDataTable();
            base.Tables.Add(this.tablePrinterInfo);
            this.tableProductValidationList = new ProductValidationListDataTable();
            base.Tables.Add(this.tableProductValidationList);
            this.tableIsIPConfigured = new IsIPConfiguredDataTable();
            base.Tables.Add(this.tableIsIPConfigured);
            this.tableIPConfigurationMode = new IPConfigurationModeDataTable();
            base.Tables.Add(this.tableIPConfigurationMode);
            this.relationRVGInfo_PrimaryMACSetting = new global::System.Data.DataRelation("RVGInfo_PrimaryMACSetting", new global::System.Data.DataColumn[] {
                        this.tableRVGInfo.RVGInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePrimaryMACSetting.RVGInfo_IdColumn});
            this.relationRVGInfo_PrimaryMACSetting.Nested = true;
            this.Relations.Add(this.relationRVGInfo_PrimaryMACSetting);
            this.relationRVGInfo_SecondaryMACSetting = new global::System.Data.DataRelation("RVGInfo_SecondaryMACSetting", new global::System.Data.DataColumn[] {
                        this.tableRVGInfo.RVGInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSecondaryMACSetting.RVGInfo_IdColumn});
            this.relationRVGInfo_SecondaryMACSetting.Nested = true;
            this.Relations.Add(this.relationRVGInfo_SecondaryMACSetting);
        }

        public partial class RVGInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnRVGInfo_Id;
            private global::System.Data.DataColumn columnNumberOfVolumes;
            private global::System.Data.DataColumn columnPriamryLogVolume;
            private global::System.Data.DataColumn columnPrimaryIP;
            private global::System.Data.DataColumn columnPrimaryPrefix;
            private global::System.Data.DataColumn columnPrimaryRVG;
            private global::System.Data.DataColumn columnPrimarySubnetMask;
            private global::System.Data.DataColumn columnRDSName;
            private global::System.Data.DataColumn columnSecondaryIP;
            private global::System.Data.DataColumn columnSecondaryLogVolume;
            private global::System.Data.DataColumn columnSecondaryPrefix;
            private global::System.Data.DataColumn columnSecondarySubnetMask;

            public RVGInfoDataTable() {
                this.TableName = "RVGInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal RVGInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn RVGInfo_IdColumn { get { return this.columnRVGInfo_Id; } }
            public global::System.Data.DataColumn NumberOfVolumesColumn { get { return this.columnNumberOfVolumes; } }
            public global::System.Data.DataColumn PriamryLogVolumeColumn { get { return this.columnPriamryLogVolume; } }
            public global::System.Data.DataColumn PrimaryIPColumn { get { return this.columnPrimaryIP; } }
            public global::System.Data.DataColumn PrimaryPrefixColumn { get { return this.columnPrimaryPrefix; } }
            public global::System.Data.DataColumn PrimaryRVGColumn { get { return this.columnPrimaryRVG; } }
            public global::System.Data.DataColumn PrimarySubnetMaskColumn { get { return this.columnPrimarySubnetMask; } }
            public global::System.Data.DataColumn RDSNameColumn { get { return this.columnRDSName; } }
            public global::System.Data.DataColumn SecondaryIPColumn { get { return this.columnSecondaryIP; } }
            public global::System.Data.DataColumn SecondaryLogVolumeColumn { get { return this.columnSecondaryLogVolume; } }
            public global::System.Data.DataColumn SecondaryPrefixColumn { get { return this.columnSecondaryPrefix; } }
            public global::System.Data.DataColumn SecondarySubnetMaskColumn { get { return this.columnSecondarySubnetMask; } }
            public void AddRVGInfoRow(RVGInfoRow row) { this.Rows.Add(row); }
            public RVGInfoRow NewRVGInfoRow() { return ((RVGInfoRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnRVGInfo_Id = base.Columns["RVGInfo_Id"];
                this.columnNumberOfVolumes = base.Columns["NumberOfVolumes"];
                this.columnPriamryLogVolume = base.Columns["PriamryLogVolume"];
                this.columnPrimaryIP = base.Columns["PrimaryIP"];
                this.columnPrimaryPrefix = base.Columns["PrimaryPrefix"];
                this.columnPrimaryRVG = base.Columns["PrimaryRVG"];
                this.columnPrimarySubnetMask = base.Columns["PrimarySubnetMask"];
                this.columnRDSName = base.Columns["RDSName"];
                this.columnSecondaryIP = base.Columns["SecondaryIP"];
                this.columnSecondaryLogVolume = base.Columns["SecondaryLogVolume"];
                this.columnSecondaryPrefix = base.Columns["SecondaryPrefix"];
                this.columnSecondarySubnetMask = base.Columns["SecondarySubnetMask"];
            }

            private void InitClass() {
                this.columnRVGInfo_Id = new global::System.Data.DataColumn("RVGInfo_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRVGInfo_Id);
                this.columnNumberOfVolumes = new global::System.Data.DataColumn("NumberOfVolumes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfVolumes);
                this.columnPriamryLogVolume = new global::System.Data.DataColumn("PriamryLogVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriamryLogVolume);
                this.columnPrimaryIP = new global::System.Data.DataColumn("PrimaryIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryIP);
                this.columnPrimaryPrefix = new global::System.Data.DataColumn("PrimaryPrefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryPrefix);
                this.columnPrimaryRVG = new global::System.Data.DataColumn("PrimaryRVG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryRVG);
                this.columnPrimarySubnetMask = new global::System.Data.DataColumn("PrimarySubnetMask", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimarySubnetMask);
                this.columnRDSName = new global::System.Data.DataColumn("RDSName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSName);
                this.columnSecondaryIP = new global::System.Data.DataColumn("SecondaryIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondaryIP);
                this.columnSecondaryLogVolume = new global::System.Data.DataColumn("SecondaryLogVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondaryLogVolume);
                this.columnSecondaryPrefix = new global::System.Data.DataColumn("SecondaryPrefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondaryPrefix);
                this.columnSecondarySubnetMask = new global::System.Data.DataColumn("SecondarySubnetMask", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondarySubnetMask);
                this.columnRVGInfo_Id.AutoIncrement = true;
                this.columnRVGInfo_Id.AllowDBNull = false;
                this.columnRVGInfo_Id.Unique = true;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RVGInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(RVGInfoRow);
            }
        }

        public partial class RVGInfoRow : global::System.Data.DataRow {

            private RVGInfoDataTable tableRVGInfo;

            internal RVGInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableRVGInfo = ((RVGInfoDataTable)(this.Table));
            }

            public int NumberOfVolumes {
                get {
                    try {
                        return ((int)(this[this.tableRVGInfo.NumberOfVolumesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfVolumes\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.NumberOfVolumesColumn] = value; }
            }

            public string PriamryLogVolume {
                get {
                    try {
                        return ((string)(this[this.tableRVGInfo.PriamryLogVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriamryLogVolume\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.PriamryLogVolumeColumn] = value; }
            }

            public string PrimaryIP {
                get {
                    try {
                        return ((string)(this[this.tableRVGInfo.PrimaryIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryIP\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.PrimaryIPColumn] = value; }
            }

            public string PrimaryPrefix {
                get {
                    try {
                        return ((string)(this[this.tableRVGInfo.PrimaryPrefixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryPrefix\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.PrimaryPrefixColumn] = value; }
            }

            public string PrimaryRVG {
                get {
                    try {
                        return ((string)(this[this.tableRVGInfo.PrimaryRVGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryRVG\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.PrimaryRVGColumn] = value; }
            }

            public string PrimarySubnetMask {
                get {
                    try {
                        return ((string)(this[this.tableRVGInfo.PrimarySubnetMaskColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimarySubnetMask\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.PrimarySubnetMaskColumn] = value; }
            }

            public string RDSName {
                get {
                    try {
                        return ((string)(this[this.tableRVGInfo.RDSNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSName\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.RDSNameColumn] = value; }
            }

            public string SecondaryIP {
                get {
                    try {
                        return ((string)(this[this.tableRVGInfo.SecondaryIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryIP\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.SecondaryIPColumn] = value; }
            }

            public string SecondaryLogVolume {
                get {
                    try {
                        return ((string)(this[this.tableRVGInfo.SecondaryLogVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryLogVolume\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.SecondaryLogVolumeColumn] = value; }
            }

            public string SecondaryPrefix {
                get {
                    try {
                        return ((string)(this[this.tableRVGInfo.SecondaryPrefixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryPrefix\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.SecondaryPrefixColumn] = value; }
            }

            public string SecondarySubnetMask {
                get {
                    try {
                        return ((string)(this[this.tableRVGInfo.SecondarySubnetMaskColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondarySubnetMask\' in table \'RVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableRVGInfo.SecondarySubnetMaskColumn] = value; }
            }
        }

        public partial class PrimaryMACSettingDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnPrimaryMAC;
            private global::System.Data.DataColumn columnPrimaryNicName;
            private global::System.Data.DataColumn columnPrimaryNode;
            private global::System.Data.DataColumn columnRVGInfo_Id;

            public PrimaryMACSettingDataTable() {
                this.TableName = "PrimaryMACSetting";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrimaryMACSettingDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn PrimaryMACColumn { get { return this.columnPrimaryMAC; } }
            public global::System.Data.DataColumn PrimaryNicNameColumn { get { return this.columnPrimaryNicName; } }
            public global::System.Data.DataColumn PrimaryNodeColumn { get { return this.columnPrimaryNode; } }
            public global::System.Data.DataColumn RVGInfo_IdColumn { get { return this.columnRVGInfo_Id; } }
            public void AddPrimaryMACSettingRow(PrimaryMACSettingRow row) { this.Rows.Add(row); }
            public PrimaryMACSettingRow NewPrimaryMACSettingRow() { return ((PrimaryMACSettingRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnPrimaryMAC = base.Columns["PrimaryMAC"];
                this.columnPrimaryNicName = base.Columns["PrimaryNicName"];
                this.columnPrimaryNode = base.Columns["PrimaryNode"];
                this.columnRVGInfo_Id = base.Columns["RVGInfo_Id"];
            }

            private void InitClass() {
                this.columnPrimaryMAC = new global::System.Data.DataColumn("PrimaryMAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryMAC);
                this.columnPrimaryNicName = new global::System.Data.DataColumn("PrimaryNicName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryNicName);
                this.columnPrimaryNode = new global::System.Data.DataColumn("PrimaryNode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryNode);
                this.columnRVGInfo_Id = new global::System.Data.DataColumn("RVGInfo_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRVGInfo_Id);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimaryMACSettingRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimaryMACSettingRow);
            }
        }

        public partial class PrimaryMACSettingRow : global::System.Data.DataRow {

            private PrimaryMACSettingDataTable tablePrimaryMACSetting;

            internal PrimaryMACSettingRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimaryMACSetting = ((PrimaryMACSettingDataTable)(this.Table));
            }

            public string PrimaryMAC {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryMACSetting.PrimaryMACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryMAC\' in table \'PrimaryMACSetting\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryMACSetting.PrimaryMACColumn] = value; }
            }

            public string PrimaryNicName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryMACSetting.PrimaryNicNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryNicName\' in table \'PrimaryMACSetting\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryMACSetting.PrimaryNicNameColumn] = value; }
            }

            public string PrimaryNode {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryMACSetting.PrimaryNodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryNode\' in table \'PrimaryMACSetting\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryMACSetting.PrimaryNodeColumn] = value; }
            }
        }

        public partial class SecondaryMACSettingDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnSecondaryMAC;
            private global::System.Data.DataColumn columnSecondaryNicName;
            private global::System.Data.DataColumn columnSecondaryNode;
            private global::System.Data.DataColumn columnRVGInfo_Id;

            public SecondaryMACSettingDataTable() {
                this.TableName = "SecondaryMACSetting";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SecondaryMACSettingDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn SecondaryMACColumn { get { return this.columnSecondaryMAC; } }
            public global::System.Data.DataColumn SecondaryNicNameColumn { get { return this.columnSecondaryNicName; } }
            public global::System.Data.DataColumn SecondaryNodeColumn { get { return this.columnSecondaryNode; } }
            public global::System.Data.DataColumn RVGInfo_IdColumn { get { return this.columnRVGInfo_Id; } }
            public void AddSecondaryMACSettingRow(SecondaryMACSettingRow row) { this.Rows.Add(row); }
            public SecondaryMACSettingRow NewSecondaryMACSettingRow() { return ((SecondaryMACSettingRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnSecondaryMAC = base.Columns["SecondaryMAC"];
                this.columnSecondaryNicName = base.Columns["SecondaryNicName"];
                this.columnSecondaryNode = base.Columns["SecondaryNode"];
                this.columnRVGInfo_Id = base.Columns["RVGInfo_Id"];
            }

            private void InitClass() {
                this.columnSecondaryMAC = new global::System.Data.DataColumn("SecondaryMAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondaryMAC);
                this.columnSecondaryNicName = new global::System.Data.DataColumn("SecondaryNicName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondaryNicName);
                this.columnSecondaryNode = new global::System.Data.DataColumn("SecondaryNode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondaryNode);
                this.columnRVGInfo_Id = new global::System.Data.DataColumn("RVGInfo_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRVGInfo_Id);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SecondaryMACSettingRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SecondaryMACSettingRow);
            }
        }

        public partial class SecondaryMACSettingRow : global::System.Data.DataRow {

            private SecondaryMACSettingDataTable tableSecondaryMACSetting;

            internal SecondaryMACSettingRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSecondaryMACSetting = ((SecondaryMACSettingDataTable)(this.Table));
            }

            public string SecondaryMAC {
                get {
                    try {
                        return ((string)(this[this.tableSecondaryMACSetting.SecondaryMACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryMAC\' in table \'SecondaryMACSetting\' is DBNull.", e);
                    }
                }
                set { this[this.tableSecondaryMACSetting.SecondaryMACColumn] = value; }
            }

            public string SecondaryNicName {
                get {
                    try {
                        return ((string)(this[this.tableSecondaryMACSetting.SecondaryNicNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryNicName\' in table \'SecondaryMACSetting\' is DBNull.", e);
                    }
                }
                set { this[this.tableSecondaryMACSetting.SecondaryNicNameColumn] = value; }
            }

            public string SecondaryNode {
                get {
                    try {
                        return ((string)(this[this.tableSecondaryMACSetting.SecondaryNodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryNode\' in table \'SecondaryMACSetting\' is DBNull.", e);
                    }
                }
                set { this[this.tableSecondaryMACSetting.SecondaryNodeColumn] = value; }
            }
        }

        public partial class ErrorTableDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnIsValidationFailed;
            private global::System.Data.DataColumn columnIsSetInstanceResourceInfoFailed;
            private global::System.Data.DataColumn columnIsSetDRSiteFailed;
            private global::System.Data.DataColumn columnIsSetDRVolumeInfoFailed;
            private global::System.Data.DataColumn columnIsGatherVVRInformationFailed;
            private global::System.Data.DataColumn columnIsSetPrimaryInstanceFailed;
            private global::System.Data.DataColumn columnIsSetPrimaryVolumeInfoFailed;
            private global::System.Data.DataColumn columnIsValidateVMSettingsFailed;
            private global::System.Data.DataColumn columnIsValidateVCSSettingsFailed;
            private global::System.Data.DataColumn columnIsCreateNecessaryRVGsFailed;
            private global::System.Data.DataColumn columnIsCreateVVRRVGResourceFailed;
            private global::System.Data.DataColumn columnIsFillConfiguredIPANDNICForReplicationFailed;
            private global::System.Data.DataColumn columnIsFillUserSelectedIPANDNICForReplicationFailed;
            private global::System.Data.DataColumn columnIsDiscoverGCOFailed;
            private global::System.Data.DataColumn columnIsCreateGCOFailed;
            private global::System.Data.DataColumn columnIsConfigureGCOFailed;
            private global::System.Data.DataColumn columnIsValidateSoftwareRequirementsFailed;
            private global::System.Data.DataColumn columnIsDiscoverPrimarySiteFailed;
            private global::System.Data.DataColumn columnIsCheckDiscoveryOnPrimaryNodeFailed;
            private global::System.Data.DataColumn columnIsCheckDiscoveryOnDRNodeFailed;
            private global::System.Data.DataColumn columnIsGetPrimarySiteInfoFailed;
            private global::System.Data.DataColumn columnIsUpdateAppUsageInfoFailed;
            private global::System.Data.DataColumn columnIsGetInstanceConfiguredPrimaryNodesFailed;
            private global::System.Data.DataColumn columnIsGetExchagneUsageFailed;
            private global::System.Data.DataColumn columnIsVVRCommitOnPrimaryFailed;
            private global::System.Data.DataColumn columnIsVCSCommitFailedOnPrimaryFailed;
            private global::System.Data.DataColumn columnIsVCSCommitFailedOnDRFailed;
            private global::System.Data.DataColumn columnIsVVRCommitOnDRFailed;
            private global::System.Data.DataColumn columnIsDiscoveryFailed;
            private global::System.Data.DataColumn columnIsVMCommitFailed;
            private global::System.Data.DataColumn columnIsDiscoverVVRRVGResourceInfoFailed;
            private global::System.Data.DataColumn columnIsValidateGCOAndReplicationIPFailed;
            private global::System.Data.DataColumn columnIsVerifyVMDgResourcesAreOnlineFailed;
            private global::System.Data.DataColumn columnIsCopyCryptoKeyFailed;
            private global::System.Data.DataColumn columnIsVerifyPlatformFailed;
            private global::System.Data.DataColumn columnIsVerifyReplicationIPResourcesAreOnlineFailed;
            private global::System.Data.DataColumn columnIsDiscoverReplicationSetupFailed;
            private global::System.Data.DataColumn columnIsValidateReplicationSetupFailed;
            private global::System.Data.DataColumn columnIsCreateReplicationResourceFailed;
            private global::System.Data.DataColumn columnIsValidateChosenReplicationOptionsFailed;
            private global::System.Data.DataColumn columnIsDiscoverReplicationOptionsFailed;
            private global::System.Data.DataColumn columnIsIsApplicationInstalledConfiguredFailed;
            private global::System.Data.DataColumn columnIsDiscoverRequiredRemoteClustersFailed;
            private global::System.Data.DataColumn columnIsConfigureMultiWayGCOFailed;
            private global::System.Data.DataColumn columnIsReplicationDiskDiscoverFailed;
            private global::System.Data.DataColumn columnIsClonedServiceGroupConfigNotificationFailed;
            private global::System.Data.DataColumn columnIsNotifySystemSpecificAppChangesFailed;
            private global::System.Data.DataColumn columnIsNICValidationFailed;

            public ErrorTableDataTable() {
                this.TableName = "ErrorTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ErrorTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IsSetInstanceResourceInfoFailedColumn { get { return this.columnIsSetInstanceResourceInfoFailed; } }
            public global::System.Data.DataColumn IsSetDRSiteFailedColumn { get { return this.columnIsSetDRSiteFailed; } }
            public global::System.Data.DataColumn IsSetDRVolumeInfoFailedColumn { get { return this.columnIsSetDRVolumeInfoFailed; } }
            public global::System.Data.DataColumn IsGatherVVRInformationFailedColumn { get { return this.columnIsGatherVVRInformationFailed; } }
            public global::System.Data.DataColumn IsSetPrimaryInstanceFailedColumn { get { return this.columnIsSetPrimaryInstanceFailed; } }
            public global::System.Data.DataColumn IsSetPrimaryVolumeInfoFailedColumn { get { return this.columnIsSetPrimaryVolumeInfoFailed; } }
            public global::System.Data.DataColumn IsValidateVMSettingsFailedColumn { get { return this.columnIsValidateVMSettingsFailed; } }
            public global::System.Data.DataColumn IsFillConfiguredIPANDNICForReplicationFailedColumn { get { return this.columnIsFillConfiguredIPANDNICForReplicationFailed; } }
            public global::System.Data.DataColumn IsFillUserSelectedIPANDNICForReplicationFailedColumn { get { return this.columnIsFillUserSelectedIPANDNICForReplicationFailed; } }
            public global::System.Data.DataColumn IsDiscoverGCOFailedColumn { get { return this.columnIsDiscoverGCOFailed; } }
            public global::System.Data.DataColumn IsConfigureGCOFailedColumn { get { return this.columnIsConfigureGCOFailed; } }
            public global::System.Data.DataColumn IsValidateSoftwareRequirementsFailedColumn { get { return this.columnIsValidateSoftwareRequirementsFailed; } }
            public global::System.Data.DataColumn IsGetPrimarySiteInfoFailedColumn { get { return this.columnIsGetPrimarySiteInfoFailed; } }
            public global::System.Data.DataColumn IsUpdateAppUsageInfoFailedColumn { get { return this.columnIsUpdateAppUsageInfoFailed; } }
            public global::System.Data.DataColumn IsGetInstanceConfiguredPrimaryNodesFailedColumn { get { return this.columnIsGetInstanceConfiguredPrimaryNodesFailed; } }
            public global::System.Data.DataColumn IsDiscoveryFailedColumn { get { return this.columnIsDiscoveryFailed; } }
            public global::System.Data.DataColumn IsDiscoverVVRRVGResourceInfoFailedColumn { get { return this.columnIsDiscoverVVRRVGResourceInfoFailed; } }
            public global::System.Data.DataColumn IsValidateGCOAndReplicationIPFailedColumn { get { return this.columnIsValidateGCOAndReplicationIPFailed; } }
            public global::System.Data.DataColumn IsVerifyVMDgResourcesAreOnlineFailedColumn { get { return this.columnIsVerifyVMDgResourcesAreOnlineFailed; } }
            public global::System.Data.DataColumn IsVerifyPlatformFailedColumn { get { return this.columnIsVerifyPlatformFailed; } }
            public global::System.Data.DataColumn IsVerifyReplicationIPResourcesAreOnlineFailedColumn { get { return this.columnIsVerifyReplicationIPResourcesAreOnlineFailed; } }
            public global::System.Data.DataColumn IsDiscoverRequiredRemoteClustersFailedColumn { get { return this.columnIsDiscoverRequiredRemoteClustersFailed; } }
            public global::System.Data.DataColumn IsConfigureMultiWayGCOFailedColumn { get { return this.columnIsConfigureMultiWayGCOFailed; } }
            public global::System.Data.DataColumn IsNICValidationFailedColumn { get { return this.columnIsNICValidationFailed; } }
            public int Count { get { return this.Rows.Count; } }
            public ErrorTableRow this[int index] { get { return ((ErrorTableRow)(this.Rows[index])); } }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ErrorTableRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ErrorTableRow);
            }
        }

        public partial class ErrorTableRow : global::System.Data.DataRow {

            private ErrorTableDataTable tableErrorTable;

            internal ErrorTableRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableErrorTable = ((ErrorTableDataTable)(this.Table));
            }

            public bool IsSetInstanceResourceInfoFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsSetInstanceResourceInfoFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSetInstanceResourceInfoFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsSetInstanceResourceInfoFailedColumn] = value; }
            }

            public bool IsSetDRSiteFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsSetDRSiteFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSetDRSiteFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsSetDRSiteFailedColumn] = value; }
            }

            public bool IsSetDRVolumeInfoFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsSetDRVolumeInfoFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSetDRVolumeInfoFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsSetDRVolumeInfoFailedColumn] = value; }
            }

            public bool IsGatherVVRInformationFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsGatherVVRInformationFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGatherVVRInformationFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsGatherVVRInformationFailedColumn] = value; }
            }

            public bool IsSetPrimaryInstanceFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsSetPrimaryInstanceFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSetPrimaryInstanceFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsSetPrimaryInstanceFailedColumn] = value; }
            }

            public bool IsSetPrimaryVolumeInfoFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsSetPrimaryVolumeInfoFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSetPrimaryVolumeInfoFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsSetPrimaryVolumeInfoFailedColumn] = value; }
            }

            public bool IsValidateVMSettingsFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsValidateVMSettingsFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsValidateVMSettingsFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsValidateVMSettingsFailedColumn] = value; }
            }

            public bool IsFillConfiguredIPANDNICForReplicationFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsFillConfiguredIPANDNICForReplicationFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFillConfiguredIPANDNICForReplicationFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsFillConfiguredIPANDNICForReplicationFailedColumn] = value; }
            }

            public bool IsFillUserSelectedIPANDNICForReplicationFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsFillUserSelectedIPANDNICForReplicationFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFillUserSelectedIPANDNICForReplicationFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsFillUserSelectedIPANDNICForReplicationFailedColumn] = value; }
            }

            public bool IsDiscoverGCOFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsDiscoverGCOFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDiscoverGCOFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsDiscoverGCOFailedColumn] = value; }
            }

            public bool IsConfigureGCOFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsConfigureGCOFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsConfigureGCOFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsConfigureGCOFailedColumn] = value; }
            }

            public bool IsValidateSoftwareRequirementsFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsValidateSoftwareRequirementsFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsValidateSoftwareRequirementsFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsValidateSoftwareRequirementsFailedColumn] = value; }
            }

            public bool IsGetPrimarySiteInfoFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsGetPrimarySiteInfoFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGetPrimarySiteInfoFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsGetPrimarySiteInfoFailedColumn] = value; }
            }

            public bool IsUpdateAppUsageInfoFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsUpdateAppUsageInfoFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsUpdateAppUsageInfoFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsUpdateAppUsageInfoFailedColumn] = value; }
            }

            public bool IsGetInstanceConfiguredPrimaryNodesFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsGetInstanceConfiguredPrimaryNodesFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGetInstanceConfiguredPrimaryNodesFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsGetInstanceConfiguredPrimaryNodesFailedColumn] = value; }
            }

            public bool IsDiscoveryFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsDiscoveryFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDiscoveryFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsDiscoveryFailedColumn] = value; }
            }

            public bool IsDiscoverVVRRVGResourceInfoFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsDiscoverVVRRVGResourceInfoFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDiscoverVVRRVGResourceInfoFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsDiscoverVVRRVGResourceInfoFailedColumn] = value; }
            }

            public bool IsValidateGCOAndReplicationIPFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsValidateGCOAndReplicationIPFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsValidateGCOAndReplicationIPFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsValidateGCOAndReplicationIPFailedColumn] = value; }
            }

            public bool IsVerifyVMDgResourcesAreOnlineFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsVerifyVMDgResourcesAreOnlineFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsVerifyVMDgResourcesAreOnlineFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsVerifyVMDgResourcesAreOnlineFailedColumn] = value; }
            }

            public bool IsVerifyPlatformFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsVerifyPlatformFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsVerifyPlatformFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsVerifyPlatformFailedColumn] = value; }
            }

            public bool IsVerifyReplicationIPResourcesAreOnlineFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsVerifyReplicationIPResourcesAreOnlineFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsVerifyReplicationIPResourcesAreOnlineFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsVerifyReplicationIPResourcesAreOnlineFailedColumn] = value; }
            }

            public bool IsDiscoverRequiredRemoteClustersFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsDiscoverRequiredRemoteClustersFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDiscoverRequiredRemoteClustersFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsDiscoverRequiredRemoteClustersFailedColumn] = value; }
            }

            public bool IsConfigureMultiWayGCOFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsConfigureMultiWayGCOFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsConfigureMultiWayGCOFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsConfigureMultiWayGCOFailedColumn] = value; }
            }

            public bool IsNICValidationFailed {
                get {
                    try {
                        return ((bool)(this[this.tableErrorTable.IsNICValidationFailedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsNICValidationFailed\' in table \'ErrorTable\' is DBNull.", e);
                    }
                }
                set { this[this.tableErrorTable.IsNICValidationFailedColumn] = value; }
            }
        }

        public partial class PrimaryInstanceConfiguredNodesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnClusterName;
            private global::System.Data.DataColumn columnIsOnline;
            private global::System.Data.DataColumn columnNode;

            public PrimaryInstanceConfiguredNodesDataTable() {
                this.TableName = "PrimaryInstanceConfiguredNodes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrimaryInstanceConfiguredNodesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn ClusterNameColumn { get { return this.columnClusterName; } }
            public global::System.Data.DataColumn IsOnlineColumn { get { return this.columnIsOnline; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public int Count { get { return this.Rows.Count; } }
            public PrimaryInstanceConfiguredNodesRow this[int index] { get { return ((PrimaryInstanceConfiguredNodesRow)(this.Rows[index])); } }
            public void AddPrimaryInstanceConfiguredNodesRow(PrimaryInstanceConfiguredNodesRow row) { this.Rows.Add(row); }
            public PrimaryInstanceConfiguredNodesRow NewPrimaryInstanceConfiguredNodesRow() { return ((PrimaryInstanceConfiguredNodesRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnClusterName = base.Columns["ClusterName"];
                this.columnIsOnline = base.Columns["IsOnline"];
                this.columnNode = base.Columns["Node"];
            }

            private void InitClass() {
                this.columnClusterName = new global::System.Data.DataColumn("ClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterName);
                this.columnIsOnline = new global::System.Data.DataColumn("IsOnline", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsOnline);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimaryInstanceConfiguredNodesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimaryInstanceConfiguredNodesRow);
            }
        }

        public partial class PrimaryInstanceConfiguredNodesRow : global::System.Data.DataRow {

            private PrimaryInstanceConfiguredNodesDataTable tablePrimaryInstanceConfiguredNodes;

            internal PrimaryInstanceConfiguredNodesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimaryInstanceConfiguredNodes = ((PrimaryInstanceConfiguredNodesDataTable)(this.Table));
            }

            public string ClusterName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryInstanceConfiguredNodes.ClusterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterName\' in table \'PrimaryInstanceConfiguredNodes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryInstanceConfiguredNodes.ClusterNameColumn] = value; }
            }

            public bool IsOnline {
                get {
                    try {
                        return ((bool)(this[this.tablePrimaryInstanceConfiguredNodes.IsOnlineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsOnline\' in table \'PrimaryInstanceConfiguredNodes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryInstanceConfiguredNodes.IsOnlineColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryInstanceConfiguredNodes.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'PrimaryInstanceConfiguredNodes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryInstanceConfiguredNodes.NodeColumn] = value; }
            }
        }

        public partial class DRInstanceConfiguredNodesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnNode;

            public DRInstanceConfiguredNodesDataTable() {
                this.TableName = "DRInstanceConfiguredNodes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DRInstanceConfiguredNodesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public int Count { get { return this.Rows.Count; } }
            public DRInstanceConfiguredNodesRow this[int index] { get { return ((DRInstanceConfiguredNodesRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnNode = base.Columns["Node"];
            }

            private void InitClass() {
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DRInstanceConfiguredNodesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DRInstanceConfiguredNodesRow);
            }
        }

        public partial class DRInstanceConfiguredNodesRow : global::System.Data.DataRow {

            private DRInstanceConfiguredNodesDataTable tableDRInstanceConfiguredNodes;

            internal DRInstanceConfiguredNodesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDRInstanceConfiguredNodes = ((DRInstanceConfiguredNodesDataTable)(this.Table));
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tableDRInstanceConfiguredNodes.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'DRInstanceConfiguredNodes\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRInstanceConfiguredNodes.NodeColumn] = value; }
            }
        }

        public partial class DRVVRRVGInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnAppIdentifier;
            private global::System.Data.DataColumn columnClusterName;
            private global::System.Data.DataColumn columnDGName;
            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnIPResourceName;
            private global::System.Data.DataColumn columnNICResourceName;
            private global::System.Data.DataColumn columnRDSID;
            private global::System.Data.DataColumn columnRDSName;
            private global::System.Data.DataColumn columnRVGResourceName;
            private global::System.Data.DataColumn columnVMDGResourceName;

            public DRVVRRVGInfoDataTable() {
                this.TableName = "DRVVRRVGInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DRVVRRVGInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn AppIdentifierColumn { get { return this.columnAppIdentifier; } }
            public global::System.Data.DataColumn ClusterNameColumn { get { return this.columnClusterName; } }
            public global::System.Data.DataColumn DGNameColumn { get { return this.columnDGName; } }
            public global::System.Data.DataColumn GroupNameColumn { get { return this.columnGroupName; } }
            public global::System.Data.DataColumn IPResourceNameColumn { get { return this.columnIPResourceName; } }
            public global::System.Data.DataColumn NICResourceNameColumn { get { return this.columnNICResourceName; } }
            public global::System.Data.DataColumn RDSIDColumn { get { return this.columnRDSID; } }
            public global::System.Data.DataColumn RDSNameColumn { get { return this.columnRDSName; } }
            public global::System.Data.DataColumn RVGResourceNameColumn { get { return this.columnRVGResourceName; } }
            public global::System.Data.DataColumn VMDGResourceNameColumn { get { return this.columnVMDGResourceName; } }
            public int Count { get { return this.Rows.Count; } }
            public DRVVRRVGInfoRow this[int index] { get { return ((DRVVRRVGInfoRow)(this.Rows[index])); } }
            public void AddDRVVRRVGInfoRow(DRVVRRVGInfoRow row) { this.Rows.Add(row); }
            public DRVVRRVGInfoRow NewDRVVRRVGInfoRow() { return ((DRVVRRVGInfoRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnAppIdentifier = base.Columns["AppIdentifier"];
                this.columnClusterName = base.Columns["ClusterName"];
                this.columnDGName = base.Columns["DGName"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnIPResourceName = base.Columns["IPResourceName"];
                this.columnNICResourceName = base.Columns["NICResourceName"];
                this.columnRDSID = base.Columns["RDSID"];
                this.columnRDSName = base.Columns["RDSName"];
                this.columnRVGResourceName = base.Columns["RVGResourceName"];
                this.columnVMDGResourceName = base.Columns["VMDGResourceName"];
            }

            private void InitClass() {
                this.columnAppIdentifier = new global::System.Data.DataColumn("AppIdentifier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppIdentifier);
                this.columnClusterName = new global::System.Data.DataColumn("ClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterName);
                this.columnDGName = new global::System.Data.DataColumn("DGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGName);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnIPResourceName = new global::System.Data.DataColumn("IPResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPResourceName);
                this.columnNICResourceName = new global::System.Data.DataColumn("NICResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNICResourceName);
                this.columnRDSID = new global::System.Data.DataColumn("RDSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSID);
                this.columnRDSName = new global::System.Data.DataColumn("RDSName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSName);
                this.columnRVGResourceName = new global::System.Data.DataColumn("RVGResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRVGResourceName);
                this.columnVMDGResourceName = new global::System.Data.DataColumn("VMDGResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVMDGResourceName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DRVVRRVGInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DRVVRRVGInfoRow);
            }
        }

        public partial class DRVVRRVGInfoRow : global::System.Data.DataRow {

            private DRVVRRVGInfoDataTable tableDRVVRRVGInfo;

            internal DRVVRRVGInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDRVVRRVGInfo = ((DRVVRRVGInfoDataTable)(this.Table));
            }

            public string AppIdentifier {
                get {
                    try {
                        return ((string)(this[this.tableDRVVRRVGInfo.AppIdentifierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AppIdentifier\' in table \'DRVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVVRRVGInfo.AppIdentifierColumn] = value; }
            }

            public string ClusterName {
                get {
                    try {
                        return ((string)(this[this.tableDRVVRRVGInfo.ClusterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterName\' in table \'DRVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVVRRVGInfo.ClusterNameColumn] = value; }
            }

            public string DGName {
                get {
                    try {
                        return ((string)(this[this.tableDRVVRRVGInfo.DGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGName\' in table \'DRVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVVRRVGInfo.DGNameColumn] = value; }
            }

            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableDRVVRRVGInfo.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'DRVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVVRRVGInfo.GroupNameColumn] = value; }
            }

            public string IPResourceName {
                get {
                    try {
                        return ((string)(this[this.tableDRVVRRVGInfo.IPResourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPResourceName\' in table \'DRVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVVRRVGInfo.IPResourceNameColumn] = value; }
            }

            public string NICResourceName {
                get {
                    try {
                        return ((string)(this[this.tableDRVVRRVGInfo.NICResourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NICResourceName\' in table \'DRVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVVRRVGInfo.NICResourceNameColumn] = value; }
            }

            public string RDSID {
                get {
                    try {
                        return ((string)(this[this.tableDRVVRRVGInfo.RDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSID\' in table \'DRVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVVRRVGInfo.RDSIDColumn] = value; }
            }

            public string RDSName {
                get {
                    try {
                        return ((string)(this[this.tableDRVVRRVGInfo.RDSNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSName\' in table \'DRVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVVRRVGInfo.RDSNameColumn] = value; }
            }

            public string RVGResourceName {
                get {
                    try {
                        return ((string)(this[this.tableDRVVRRVGInfo.RVGResourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RVGResourceName\' in table \'DRVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVVRRVGInfo.RVGResourceNameColumn] = value; }
            }

            public string VMDGResourceName {
                get {
                    try {
                        return ((string)(this[this.tableDRVVRRVGInfo.VMDGResourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VMDGResourceName\' in table \'DRVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVVRRVGInfo.VMDGResourceNameColumn] = value; }
            }
        }

        public partial class DRSiteDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnClusterName;
            private global::System.Data.DataColumn columnExistingResIP;
            private global::System.Data.DataColumn columnExistingResPrefix;
            private global::System.Data.DataColumn columnExistingResSubnet;
            private global::System.Data.DataColumn columnGCOIP;
            private global::System.Data.DataColumn columnGCOIPResource;
            private global::System.Data.DataColumn columnGCOSubnetMask;
            private global::System.Data.DataColumn columnIsIPv6RequiredForGCO;
            private global::System.Data.DataColumn columnSelectedNode;
            private global::System.Data.DataColumn columnVCSCommitString;
            private global::System.Data.DataColumn columnVMCommitFilter;
            private global::System.Data.DataColumn columnisConfigured;
            private global::System.Data.DataColumn columnuseExisting;

            public DRSiteDataTable() {
                this.TableName = "DRSite";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DRSiteDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn ClusterNameColumn { get { return this.columnClusterName; } }
            public global::System.Data.DataColumn ExistingResIPColumn { get { return this.columnExistingResIP; } }
            public global::System.Data.DataColumn ExistingResPrefixColumn { get { return this.columnExistingResPrefix; } }
            public global::System.Data.DataColumn ExistingResSubnetColumn { get { return this.columnExistingResSubnet; } }
            public global::System.Data.DataColumn GCOIPColumn { get { return this.columnGCOIP; } }
            public global::System.Data.DataColumn GCOIPResourceColumn { get { return this.columnGCOIPResource; } }
            public global::System.Data.DataColumn GCOSubnetMaskColumn { get { return this.columnGCOSubnetMask; } }
            public global::System.Data.DataColumn IsIPv6RequiredForGCOColumn { get { return this.columnIsIPv6RequiredForGCO; } }
            public global::System.Data.DataColumn SelectedNodeColumn { get { return this.columnSelectedNode; } }
            public global::System.Data.DataColumn VCSCommitStringColumn { get { return this.columnVCSCommitString; } }
            public global::System.Data.DataColumn VMCommitFilterColumn { get { return this.columnVMCommitFilter; } }
            public global::System.Data.DataColumn isConfiguredColumn { get { return this.columnisConfigured; } }
            public global::System.Data.DataColumn useExistingColumn { get { return this.columnuseExisting; } }
            public int Count { get { return this.Rows.Count; } }
            public DRSiteRow this[int index] { get { return ((DRSiteRow)(this.Rows[index])); } }
            public void AddDRSiteRow(DRSiteRow row) { this.Rows.Add(row); }
            public DRSiteRow NewDRSiteRow() { return ((DRSiteRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnClusterName = base.Columns["ClusterName"];
                this.columnExistingResIP = base.Columns["ExistingResIP"];
                this.columnExistingResPrefix = base.Columns["ExistingResPrefix"];
                this.columnExistingResSubnet = base.Columns["ExistingResSubnet"];
                this.columnGCOIP = base.Columns["GCOIP"];
                this.columnGCOIPResource = base.Columns["GCOIPResource"];
                this.columnGCOSubnetMask = base.Columns["GCOSubnetMask"];
                this.columnIsIPv6RequiredForGCO = base.Columns["IsIPv6RequiredForGCO"];
                this.columnSelectedNode = base.Columns["SelectedNode"];
                this.columnVCSCommitString = base.Columns["VCSCommitString"];
                this.columnVMCommitFilter = base.Columns["VMCommitFilter"];
                this.columnisConfigured = base.Columns["isConfigured"];
                this.columnuseExisting = base.Columns["useExisting"];
            }

            private void InitClass() {
                this.columnClusterName = new global::System.Data.DataColumn("ClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterName);
                this.columnExistingResIP = new global::System.Data.DataColumn("ExistingResIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExistingResIP);
                this.columnExistingResPrefix = new global::System.Data.DataColumn("ExistingResPrefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExistingResPrefix);
                this.columnExistingResSubnet = new global::System.Data.DataColumn("ExistingResSubnet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExistingResSubnet);
                this.columnGCOIP = new global::System.Data.DataColumn("GCOIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCOIP);
                this.columnGCOIPResource = new global::System.Data.DataColumn("GCOIPResource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCOIPResource);
                this.columnGCOSubnetMask = new global::System.Data.DataColumn("GCOSubnetMask", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCOSubnetMask);
                this.columnIsIPv6RequiredForGCO = new global::System.Data.DataColumn("IsIPv6RequiredForGCO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsIPv6RequiredForGCO);
                this.columnSelectedNode = new global::System.Data.DataColumn("SelectedNode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedNode);
                this.columnVCSCommitString = new global::System.Data.DataColumn("VCSCommitString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVCSCommitString);
                this.columnVMCommitFilter = new global::System.Data.DataColumn("VMCommitFilter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVMCommitFilter);
                this.columnisConfigured = new global::System.Data.DataColumn("isConfigured", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisConfigured);
                this.columnuseExisting = new global::System.Data.DataColumn("useExisting", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuseExisting);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DRSiteRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DRSiteRow);
            }
        }

        public partial class DRSiteRow : global::System.Data.DataRow {

            private DRSiteDataTable tableDRSite;

            internal DRSiteRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDRSite = ((DRSiteDataTable)(this.Table));
            }

            public string ClusterName {
                get {
                    try {
                        return ((string)(this[this.tableDRSite.ClusterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterName\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.ClusterNameColumn] = value; }
            }

            public string ExistingResIP {
                get {
                    try {
                        return ((string)(this[this.tableDRSite.ExistingResIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExistingResIP\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.ExistingResIPColumn] = value; }
            }

            public string ExistingResPrefix {
                get {
                    try {
                        return ((string)(this[this.tableDRSite.ExistingResPrefixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExistingResPrefix\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.ExistingResPrefixColumn] = value; }
            }

            public string ExistingResSubnet {
                get {
                    try {
                        return ((string)(this[this.tableDRSite.ExistingResSubnetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExistingResSubnet\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.ExistingResSubnetColumn] = value; }
            }

            public string GCOIP {
                get {
                    try {
                        return ((string)(this[this.tableDRSite.GCOIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GCOIP\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.GCOIPColumn] = value; }
            }

            public string GCOIPResource {
                get {
                    try {
                        return ((string)(this[this.tableDRSite.GCOIPResourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GCOIPResource\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.GCOIPResourceColumn] = value; }
            }

            public string GCOSubnetMask {
                get {
                    try {
                        return ((string)(this[this.tableDRSite.GCOSubnetMaskColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GCOSubnetMask\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.GCOSubnetMaskColumn] = value; }
            }

            public bool IsIPv6RequiredForGCO {
                get {
                    try {
                        return ((bool)(this[this.tableDRSite.IsIPv6RequiredForGCOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsIPv6RequiredForGCO\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.IsIPv6RequiredForGCOColumn] = value; }
            }

            public string SelectedNode {
                get {
                    try {
                        return ((string)(this[this.tableDRSite.SelectedNodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SelectedNode\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.SelectedNodeColumn] = value; }
            }

            public string VCSCommitString {
                get {
                    try {
                        return ((string)(this[this.tableDRSite.VCSCommitStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VCSCommitString\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.VCSCommitStringColumn] = value; }
            }

            public string VMCommitFilter {
                get {
                    try {
                        return ((string)(this[this.tableDRSite.VMCommitFilterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VMCommitFilter\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.VMCommitFilterColumn] = value; }
            }

            public bool isConfigured {
                get {
                    try {
                        return ((bool)(this[this.tableDRSite.isConfiguredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isConfigured\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.isConfiguredColumn] = value; }
            }

            public bool useExisting {
                get {
                    try {
                        return ((bool)(this[this.tableDRSite.useExistingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'useExisting\' in table \'DRSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSite.useExistingColumn] = value; }
            }

            public bool IsuseExistingNull() { return this.IsNull(this.tableDRSite.useExistingColumn); }
        }

        public partial class PrimarySiteNICForReplicationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnMAC;
            private global::System.Data.DataColumn columnNode;
            private global::System.Data.DataColumn columnRDSID;

            public PrimarySiteNICForReplicationDataTable() {
                this.TableName = "PrimarySiteNICForReplication";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrimarySiteNICForReplicationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn MACColumn { get { return this.columnMAC; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public global::System.Data.DataColumn RDSIDColumn { get { return this.columnRDSID; } }
            public void AddPrimarySiteNICForReplicationRow(PrimarySiteNICForReplicationRow row) { this.Rows.Add(row); }
            public PrimarySiteNICForReplicationRow NewPrimarySiteNICForReplicationRow() { return ((PrimarySiteNICForReplicationRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnMAC = base.Columns["MAC"];
                this.columnNode = base.Columns["Node"];
                this.columnRDSID = base.Columns["RDSID"];
            }

            private void InitClass() {
                this.columnMAC = new global::System.Data.DataColumn("MAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAC);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
                this.columnRDSID = new global::System.Data.DataColumn("RDSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimarySiteNICForReplicationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimarySiteNICForReplicationRow);
            }
        }

        public partial class PrimarySiteNICForReplicationRow : global::System.Data.DataRow {

            private PrimarySiteNICForReplicationDataTable tablePrimarySiteNICForReplication;

            internal PrimarySiteNICForReplicationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimarySiteNICForReplication = ((PrimarySiteNICForReplicationDataTable)(this.Table));
            }

            public string MAC {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySiteNICForReplication.MACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAC\' in table \'PrimarySiteNICForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteNICForReplication.MACColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySiteNICForReplication.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'PrimarySiteNICForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteNICForReplication.NodeColumn] = value; }
            }

            public string RDSID {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySiteNICForReplication.RDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSID\' in table \'PrimarySiteNICForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteNICForReplication.RDSIDColumn] = value; }
            }
        }

        public partial class DRSiteNICForReplicationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnMAC;
            private global::System.Data.DataColumn columnNode;
            private global::System.Data.DataColumn columnRDSID;

            public DRSiteNICForReplicationDataTable() {
                this.TableName = "DRSiteNICForReplication";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DRSiteNICForReplicationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn MACColumn { get { return this.columnMAC; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public global::System.Data.DataColumn RDSIDColumn { get { return this.columnRDSID; } }
            public void AddDRSiteNICForReplicationRow(DRSiteNICForReplicationRow row) { this.Rows.Add(row); }
            public DRSiteNICForReplicationRow NewDRSiteNICForReplicationRow() { return ((DRSiteNICForReplicationRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnMAC = base.Columns["MAC"];
                this.columnNode = base.Columns["Node"];
                this.columnRDSID = base.Columns["RDSID"];
            }

            private void InitClass() {
                this.columnMAC = new global::System.Data.DataColumn("MAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAC);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
                this.columnRDSID = new global::System.Data.DataColumn("RDSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DRSiteNICForReplicationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DRSiteNICForReplicationRow);
            }
        }

        public partial class DRSiteNICForReplicationRow : global::System.Data.DataRow {

            private DRSiteNICForReplicationDataTable tableDRSiteNICForReplication;

            internal DRSiteNICForReplicationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDRSiteNICForReplication = ((DRSiteNICForReplicationDataTable)(this.Table));
            }

            public string MAC {
                get {
                    try {
                        return ((string)(this[this.tableDRSiteNICForReplication.MACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAC\' in table \'DRSiteNICForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSiteNICForReplication.MACColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tableDRSiteNICForReplication.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'DRSiteNICForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSiteNICForReplication.NodeColumn] = value; }
            }

            public string RDSID {
                get {
                    try {
                        return ((string)(this[this.tableDRSiteNICForReplication.RDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSID\' in table \'DRSiteNICForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSiteNICForReplication.RDSIDColumn] = value; }
            }
        }

        public partial class SetInstanceDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnClusterName;
            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnInstanceName;
            private global::System.Data.DataColumn columnNode;

            public SetInstanceDataTable() {
                this.TableName = "SetInstance";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SetInstanceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn ClusterNameColumn { get { return this.columnClusterName; } }
            public global::System.Data.DataColumn GroupNameColumn { get { return this.columnGroupName; } }
            public global::System.Data.DataColumn InstanceNameColumn { get { return this.columnInstanceName; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public int Count { get { return this.Rows.Count; } }
            public SetInstanceRow this[int index] { get { return ((SetInstanceRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnClusterName = base.Columns["ClusterName"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnInstanceName = base.Columns["InstanceName"];
                this.columnNode = base.Columns["Node"];
            }

            private void InitClass() {
                this.columnClusterName = new global::System.Data.DataColumn("ClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterName);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnInstanceName = new global::System.Data.DataColumn("InstanceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceName);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SetInstanceRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SetInstanceRow);
            }
        }

        public partial class SetInstanceRow : global::System.Data.DataRow {

            private SetInstanceDataTable tableSetInstance;

            internal SetInstanceRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSetInstance = ((SetInstanceDataTable)(this.Table));
            }

            public string ClusterName {
                get {
                    try {
                        return ((string)(this[this.tableSetInstance.ClusterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterName\' in table \'SetInstance\' is DBNull.", e);
                    }
                }
                set { this[this.tableSetInstance.ClusterNameColumn] = value; }
            }

            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableSetInstance.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'SetInstance\' is DBNull.", e);
                    }
                }
                set { this[this.tableSetInstance.GroupNameColumn] = value; }
            }

            public string InstanceName {
                get {
                    try {
                        return ((string)(this[this.tableSetInstance.InstanceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstanceName\' in table \'SetInstance\' is DBNull.", e);
                    }
                }
                set { this[this.tableSetInstance.InstanceNameColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tableSetInstance.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'SetInstance\' is DBNull.", e);
                    }
                }
                set { this[this.tableSetInstance.NodeColumn] = value; }
            }
        }

        public partial class SetResourceInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnInstanceIdentifierAttribute;
            private global::System.Data.DataColumn columnInstanceResourceIdentifire;
            private global::System.Data.DataColumn columnInstanceResourceType;

            public SetResourceInfoDataTable() {
                this.TableName = "SetResourceInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SetResourceInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn InstanceIdentifierAttributeColumn { get { return this.columnInstanceIdentifierAttribute; } }
            public global::System.Data.DataColumn InstanceResourceIdentifireColumn { get { return this.columnInstanceResourceIdentifire; } }
            public global::System.Data.DataColumn InstanceResourceTypeColumn { get { return this.columnInstanceResourceType; } }
            public int Count { get { return this.Rows.Count; } }
            public SetResourceInfoRow this[int index] { get { return ((SetResourceInfoRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnInstanceIdentifierAttribute = base.Columns["InstanceIdentifierAttribute"];
                this.columnInstanceResourceIdentifire = base.Columns["InstanceResourceIdentifire"];
                this.columnInstanceResourceType = base.Columns["InstanceResourceType"];
            }

            private void InitClass() {
                this.columnInstanceIdentifierAttribute = new global::System.Data.DataColumn("InstanceIdentifierAttribute", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceIdentifierAttribute);
                this.columnInstanceResourceIdentifire = new global::System.Data.DataColumn("InstanceResourceIdentifire", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceResourceIdentifire);
                this.columnInstanceResourceType = new global::System.Data.DataColumn("InstanceResourceType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceResourceType);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SetResourceInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SetResourceInfoRow);
            }
        }

        public partial class SetResourceInfoRow : global::System.Data.DataRow {

            private SetResourceInfoDataTable tableSetResourceInfo;

            internal SetResourceInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSetResourceInfo = ((SetResourceInfoDataTable)(this.Table));
            }

            public string InstanceIdentifierAttribute {
                get {
                    try {
                        return ((string)(this[this.tableSetResourceInfo.InstanceIdentifierAttributeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstanceIdentifierAttribute\' in table \'SetResourceInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSetResourceInfo.InstanceIdentifierAttributeColumn] = value; }
            }

            public string InstanceResourceIdentifire {
                get {
                    try {
                        return ((string)(this[this.tableSetResourceInfo.InstanceResourceIdentifireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstanceResourceIdentifire\' in table \'SetResourceInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSetResourceInfo.InstanceResourceIdentifireColumn] = value; }
            }

            public string InstanceResourceType {
                get {
                    try {
                        return ((string)(this[this.tableSetResourceInfo.InstanceResourceTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstanceResourceType\' in table \'SetResourceInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSetResourceInfo.InstanceResourceTypeColumn] = value; }
            }
        }

        public partial class SetDRSiteInputDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnstrClusterName;
            private global::System.Data.DataColumn columnstrNodeName;

            public SetDRSiteInputDataTable() {
                this.TableName = "SetDRSiteInput";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SetDRSiteInputDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn strClusterNameColumn { get { return this.columnstrClusterName; } }
            public global::System.Data.DataColumn strNodeNameColumn { get { return this.columnstrNodeName; } }
            public int Count { get { return this.Rows.Count; } }
            public SetDRSiteInputRow this[int index] { get { return ((SetDRSiteInputRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnstrClusterName = base.Columns["strClusterName"];
                this.columnstrNodeName = base.Columns["strNodeName"];
            }

            private void InitClass() {
                this.columnstrClusterName = new global::System.Data.DataColumn("strClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrClusterName);
                this.columnstrNodeName = new global::System.Data.DataColumn("strNodeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrNodeName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SetDRSiteInputRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SetDRSiteInputRow);
            }
        }

        public partial class SetDRSiteInputRow : global::System.Data.DataRow {

            private SetDRSiteInputDataTable tableSetDRSiteInput;

            internal SetDRSiteInputRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSetDRSiteInput = ((SetDRSiteInputDataTable)(this.Table));
            }

            public string strClusterName {
                get {
                    try {
                        return ((string)(this[this.tableSetDRSiteInput.strClusterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strClusterName\' in table \'SetDRSiteInput\' is DBNull.", e);
                    }
                }
                set { this[this.tableSetDRSiteInput.strClusterNameColumn] = value; }
            }

            public string strNodeName {
                get {
                    try {
                        return ((string)(this[this.tableSetDRSiteInput.strNodeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strNodeName\' in table \'SetDRSiteInput\' is DBNull.", e);
                    }
                }
                set { this[this.tableSetDRSiteInput.strNodeNameColumn] = value; }
            }
        }

        public partial class DRVolumesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnDGName;
            private global::System.Data.DataColumn columnNode;
            private global::System.Data.DataColumn columnRDSID;
            private global::System.Data.DataColumn columnRDSName;
            private global::System.Data.DataColumn columnSecondaryRVGID;
            private global::System.Data.DataColumn columnVolumeName;
            private global::System.Data.DataColumn columnisDiscovered;

            public DRVolumesDataTable() {
                this.TableName = "DRVolumes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DRVolumesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn DGNameColumn { get { return this.columnDGName; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public global::System.Data.DataColumn RDSIDColumn { get { return this.columnRDSID; } }
            public global::System.Data.DataColumn RDSNameColumn { get { return this.columnRDSName; } }
            public global::System.Data.DataColumn SecondaryRVGIDColumn { get { return this.columnSecondaryRVGID; } }
            public global::System.Data.DataColumn VolumeNameColumn { get { return this.columnVolumeName; } }
            public global::System.Data.DataColumn isDiscoveredColumn { get { return this.columnisDiscovered; } }
            public int Count { get { return this.Rows.Count; } }
            public DRVolumesRow this[int index] { get { return ((DRVolumesRow)(this.Rows[index])); } }
            public void AddDRVolumesRow(DRVolumesRow row) { this.Rows.Add(row); }
            public DRVolumesRow NewDRVolumesRow() { return ((DRVolumesRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnDGName = base.Columns["DGName"];
                this.columnNode = base.Columns["Node"];
                this.columnRDSID = base.Columns["RDSID"];
                this.columnRDSName = base.Columns["RDSName"];
                this.columnSecondaryRVGID = base.Columns["SecondaryRVGID"];
                this.columnVolumeName = base.Columns["VolumeName"];
                this.columnisDiscovered = base.Columns["isDiscovered"];
            }

            private void InitClass() {
                this.columnDGName = new global::System.Data.DataColumn("DGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGName);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
                this.columnRDSID = new global::System.Data.DataColumn("RDSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSID);
                this.columnRDSName = new global::System.Data.DataColumn("RDSName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSName);
                this.columnSecondaryRVGID = new global::System.Data.DataColumn("SecondaryRVGID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondaryRVGID);
                this.columnVolumeName = new global::System.Data.DataColumn("VolumeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeName);
                this.columnisDiscovered = new global::System.Data.DataColumn("isDiscovered", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDiscovered);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DRVolumesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DRVolumesRow);
            }
        }

        public partial class DRVolumesRow : global::System.Data.DataRow {

            private DRVolumesDataTable tableDRVolumes;

            internal DRVolumesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDRVolumes = ((DRVolumesDataTable)(this.Table));
            }

            public string DGName {
                get {
                    try {
                        return ((string)(this[this.tableDRVolumes.DGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGName\' in table \'DRVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVolumes.DGNameColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tableDRVolumes.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'DRVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVolumes.NodeColumn] = value; }
            }

            public string RDSID {
                get {
                    try {
                        return ((string)(this[this.tableDRVolumes.RDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSID\' in table \'DRVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVolumes.RDSIDColumn] = value; }
            }

            public string RDSName {
                get {
                    try {
                        return ((string)(this[this.tableDRVolumes.RDSNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSName\' in table \'DRVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVolumes.RDSNameColumn] = value; }
            }

            public string SecondaryRVGID {
                get {
                    try {
                        return ((string)(this[this.tableDRVolumes.SecondaryRVGIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryRVGID\' in table \'DRVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVolumes.SecondaryRVGIDColumn] = value; }
            }

            public string VolumeName {
                get {
                    try {
                        return ((string)(this[this.tableDRVolumes.VolumeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolumeName\' in table \'DRVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVolumes.VolumeNameColumn] = value; }
            }

            public bool isDiscovered {
                get {
                    try {
                        return ((bool)(this[this.tableDRVolumes.isDiscoveredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isDiscovered\' in table \'DRVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRVolumes.isDiscoveredColumn] = value; }
            }

            public bool IsRDSIDNull() { return this.IsNull(this.tableDRVolumes.RDSIDColumn); }
        }

        public partial class PrimaryVVRRVGInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnAppIdentifier;
            private global::System.Data.DataColumn columnClusterName;
            private global::System.Data.DataColumn columnDGName;
            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnIPResourceName;
            private global::System.Data.DataColumn columnNICResourceName;
            private global::System.Data.DataColumn columnRDSID;
            private global::System.Data.DataColumn columnRDSName;
            private global::System.Data.DataColumn columnRVGResourceName;
            private global::System.Data.DataColumn columnVMDGResourceName;

            public PrimaryVVRRVGInfoDataTable() {
                this.TableName = "PrimaryVVRRVGInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrimaryVVRRVGInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn AppIdentifierColumn { get { return this.columnAppIdentifier; } }
            public global::System.Data.DataColumn ClusterNameColumn { get { return this.columnClusterName; } }
            public global::System.Data.DataColumn DGNameColumn { get { return this.columnDGName; } }
            public global::System.Data.DataColumn GroupNameColumn { get { return this.columnGroupName; } }
            public global::System.Data.DataColumn IPResourceNameColumn { get { return this.columnIPResourceName; } }
            public global::System.Data.DataColumn NICResourceNameColumn { get { return this.columnNICResourceName; } }
            public global::System.Data.DataColumn RDSIDColumn { get { return this.columnRDSID; } }
            public global::System.Data.DataColumn RDSNameColumn { get { return this.columnRDSName; } }
            public global::System.Data.DataColumn RVGResourceNameColumn { get { return this.columnRVGResourceName; } }
            public global::System.Data.DataColumn VMDGResourceNameColumn { get { return this.columnVMDGResourceName; } }
            public int Count { get { return this.Rows.Count; } }
            public PrimaryVVRRVGInfoRow this[int index] { get { return ((PrimaryVVRRVGInfoRow)(this.Rows[index])); } }
            public void AddPrimaryVVRRVGInfoRow(PrimaryVVRRVGInfoRow row) { this.Rows.Add(row); }
            public PrimaryVVRRVGInfoRow NewPrimaryVVRRVGInfoRow() { return ((PrimaryVVRRVGInfoRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnAppIdentifier = base.Columns["AppIdentifier"];
                this.columnClusterName = base.Columns["ClusterName"];
                this.columnDGName = base.Columns["DGName"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnIPResourceName = base.Columns["IPResourceName"];
                this.columnNICResourceName = base.Columns["NICResourceName"];
                this.columnRDSID = base.Columns["RDSID"];
                this.columnRDSName = base.Columns["RDSName"];
                this.columnRVGResourceName = base.Columns["RVGResourceName"];
                this.columnVMDGResourceName = base.Columns["VMDGResourceName"];
            }

            private void InitClass() {
                this.columnAppIdentifier = new global::System.Data.DataColumn("AppIdentifier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppIdentifier);
                this.columnClusterName = new global::System.Data.DataColumn("ClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterName);
                this.columnDGName = new global::System.Data.DataColumn("DGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGName);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnIPResourceName = new global::System.Data.DataColumn("IPResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPResourceName);
                this.columnNICResourceName = new global::System.Data.DataColumn("NICResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNICResourceName);
                this.columnRDSID = new global::System.Data.DataColumn("RDSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSID);
                this.columnRDSName = new global::System.Data.DataColumn("RDSName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSName);
                this.columnRVGResourceName = new global::System.Data.DataColumn("RVGResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRVGResourceName);
                this.columnVMDGResourceName = new global::System.Data.DataColumn("VMDGResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVMDGResourceName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimaryVVRRVGInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimaryVVRRVGInfoRow);
            }
        }

        public partial class PrimaryVVRRVGInfoRow : global::System.Data.DataRow {

            private PrimaryVVRRVGInfoDataTable tablePrimaryVVRRVGInfo;

            internal PrimaryVVRRVGInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimaryVVRRVGInfo = ((PrimaryVVRRVGInfoDataTable)(this.Table));
            }

            public string AppIdentifier {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVVRRVGInfo.AppIdentifierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AppIdentifier\' in table \'PrimaryVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVVRRVGInfo.AppIdentifierColumn] = value; }
            }

            public string ClusterName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVVRRVGInfo.ClusterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterName\' in table \'PrimaryVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVVRRVGInfo.ClusterNameColumn] = value; }
            }

            public string DGName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVVRRVGInfo.DGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGName\' in table \'PrimaryVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVVRRVGInfo.DGNameColumn] = value; }
            }

            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVVRRVGInfo.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'PrimaryVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVVRRVGInfo.GroupNameColumn] = value; }
            }

            public string IPResourceName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVVRRVGInfo.IPResourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPResourceName\' in table \'PrimaryVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVVRRVGInfo.IPResourceNameColumn] = value; }
            }

            public string NICResourceName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVVRRVGInfo.NICResourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NICResourceName\' in table \'PrimaryVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVVRRVGInfo.NICResourceNameColumn] = value; }
            }

            public string RDSID {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVVRRVGInfo.RDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSID\' in table \'PrimaryVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVVRRVGInfo.RDSIDColumn] = value; }
            }

            public string RDSName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVVRRVGInfo.RDSNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSName\' in table \'PrimaryVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVVRRVGInfo.RDSNameColumn] = value; }
            }

            public string RVGResourceName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVVRRVGInfo.RVGResourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RVGResourceName\' in table \'PrimaryVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVVRRVGInfo.RVGResourceNameColumn] = value; }
            }

            public string VMDGResourceName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVVRRVGInfo.VMDGResourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VMDGResourceName\' in table \'PrimaryVVRRVGInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVVRRVGInfo.VMDGResourceNameColumn] = value; }
            }
        }

        public partial class DRSiteIPForReplicationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnDGName;
            private global::System.Data.DataColumn columnIPAddress;
            private global::System.Data.DataColumn columnIsIPv6Configuration;
            private global::System.Data.DataColumn columnPrefix;
            private global::System.Data.DataColumn columnRDSID;
            private global::System.Data.DataColumn columnSubnetMask;
            private global::System.Data.DataColumn columnisDiscovered;

            public DRSiteIPForReplicationDataTable() {
                this.TableName = "DRSiteIPForReplication";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DRSiteIPForReplicationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn DGNameColumn { get { return this.columnDGName; } }
            public global::System.Data.DataColumn IPAddressColumn { get { return this.columnIPAddress; } }
            public global::System.Data.DataColumn IsIPv6ConfigurationColumn { get { return this.columnIsIPv6Configuration; } }
            public global::System.Data.DataColumn PrefixColumn { get { return this.columnPrefix; } }
            public global::System.Data.DataColumn RDSIDColumn { get { return this.columnRDSID; } }
            public global::System.Data.DataColumn SubnetMaskColumn { get { return this.columnSubnetMask; } }
            public global::System.Data.DataColumn isDiscoveredColumn { get { return this.columnisDiscovered; } }
            public void AddDRSiteIPForReplicationRow(DRSiteIPForReplicationRow row) { this.Rows.Add(row); }
            public DRSiteIPForReplicationRow NewDRSiteIPForReplicationRow() { return ((DRSiteIPForReplicationRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnDGName = base.Columns["DGName"];
                this.columnIPAddress = base.Columns["IPAddress"];
                this.columnIsIPv6Configuration = base.Columns["IsIPv6Configuration"];
                this.columnPrefix = base.Columns["Prefix"];
                this.columnRDSID = base.Columns["RDSID"];
                this.columnSubnetMask = base.Columns["SubnetMask"];
                this.columnisDiscovered = base.Columns["isDiscovered"];
            }

            private void InitClass() {
                this.columnDGName = new global::System.Data.DataColumn("DGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGName);
                this.columnIPAddress = new global::System.Data.DataColumn("IPAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPAddress);
                this.columnIsIPv6Configuration = new global::System.Data.DataColumn("IsIPv6Configuration", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsIPv6Configuration);
                this.columnPrefix = new global::System.Data.DataColumn("Prefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefix);
                this.columnRDSID = new global::System.Data.DataColumn("RDSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSID);
                this.columnSubnetMask = new global::System.Data.DataColumn("SubnetMask", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubnetMask);
                this.columnisDiscovered = new global::System.Data.DataColumn("isDiscovered", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDiscovered);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DRSiteIPForReplicationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DRSiteIPForReplicationRow);
            }
        }

        public partial class DRSiteIPForReplicationRow : global::System.Data.DataRow {

            private DRSiteIPForReplicationDataTable tableDRSiteIPForReplication;

            internal DRSiteIPForReplicationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDRSiteIPForReplication = ((DRSiteIPForReplicationDataTable)(this.Table));
            }

            public string DGName {
                get {
                    try {
                        return ((string)(this[this.tableDRSiteIPForReplication.DGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGName\' in table \'DRSiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSiteIPForReplication.DGNameColumn] = value; }
            }

            public string IPAddress {
                get {
                    try {
                        return ((string)(this[this.tableDRSiteIPForReplication.IPAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPAddress\' in table \'DRSiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSiteIPForReplication.IPAddressColumn] = value; }
            }

            public bool IsIPv6Configuration {
                get {
                    try {
                        return ((bool)(this[this.tableDRSiteIPForReplication.IsIPv6ConfigurationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsIPv6Configuration\' in table \'DRSiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSiteIPForReplication.IsIPv6ConfigurationColumn] = value; }
            }

            public string Prefix {
                get {
                    try {
                        return ((string)(this[this.tableDRSiteIPForReplication.PrefixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Prefix\' in table \'DRSiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSiteIPForReplication.PrefixColumn] = value; }
            }

            public string RDSID {
                get {
                    try {
                        return ((string)(this[this.tableDRSiteIPForReplication.RDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSID\' in table \'DRSiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSiteIPForReplication.RDSIDColumn] = value; }
            }

            public string SubnetMask {
                get {
                    try {
                        return ((string)(this[this.tableDRSiteIPForReplication.SubnetMaskColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubnetMask\' in table \'DRSiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSiteIPForReplication.SubnetMaskColumn] = value; }
            }

            public bool isDiscovered {
                get {
                    try {
                        return ((bool)(this[this.tableDRSiteIPForReplication.isDiscoveredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isDiscovered\' in table \'DRSiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRSiteIPForReplication.isDiscoveredColumn] = value; }
            }
        }

        public partial class PrimarySiteIPForReplicationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnDGName;
            private global::System.Data.DataColumn columnIPAddress;
            private global::System.Data.DataColumn columnIsIPv6Configuration;
            private global::System.Data.DataColumn columnPrefix;
            private global::System.Data.DataColumn columnPrimaryRVGName;
            private global::System.Data.DataColumn columnRDSID;
            private global::System.Data.DataColumn columnSubnetMask;
            private global::System.Data.DataColumn columnisDiscovered;

            public PrimarySiteIPForReplicationDataTable() {
                this.TableName = "PrimarySiteIPForReplication";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrimarySiteIPForReplicationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn DGNameColumn { get { return this.columnDGName; } }
            public global::System.Data.DataColumn IPAddressColumn { get { return this.columnIPAddress; } }
            public global::System.Data.DataColumn IsIPv6ConfigurationColumn { get { return this.columnIsIPv6Configuration; } }
            public global::System.Data.DataColumn PrefixColumn { get { return this.columnPrefix; } }
            public global::System.Data.DataColumn PrimaryRVGNameColumn { get { return this.columnPrimaryRVGName; } }
            public global::System.Data.DataColumn RDSIDColumn { get { return this.columnRDSID; } }
            public global::System.Data.DataColumn SubnetMaskColumn { get { return this.columnSubnetMask; } }
            public global::System.Data.DataColumn isDiscoveredColumn { get { return this.columnisDiscovered; } }
            public void AddPrimarySiteIPForReplicationRow(PrimarySiteIPForReplicationRow row) { this.Rows.Add(row); }
            public PrimarySiteIPForReplicationRow NewPrimarySiteIPForReplicationRow() { return ((PrimarySiteIPForReplicationRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnDGName = base.Columns["DGName"];
                this.columnIPAddress = base.Columns["IPAddress"];
                this.columnIsIPv6Configuration = base.Columns["IsIPv6Configuration"];
                this.columnPrefix = base.Columns["Prefix"];
                this.columnPrimaryRVGName = base.Columns["PrimaryRVGName"];
                this.columnRDSID = base.Columns["RDSID"];
                this.columnSubnetMask = base.Columns["SubnetMask"];
                this.columnisDiscovered = base.Columns["isDiscovered"];
            }

            private void InitClass() {
                this.columnDGName = new global::System.Data.DataColumn("DGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGName);
                this.columnIPAddress = new global::System.Data.DataColumn("IPAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPAddress);
                this.columnIsIPv6Configuration = new global::System.Data.DataColumn("IsIPv6Configuration", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsIPv6Configuration);
                this.columnPrefix = new global::System.Data.DataColumn("Prefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefix);
                this.columnPrimaryRVGName = new global::System.Data.DataColumn("PrimaryRVGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryRVGName);
                this.columnRDSID = new global::System.Data.DataColumn("RDSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSID);
                this.columnSubnetMask = new global::System.Data.DataColumn("SubnetMask", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubnetMask);
                this.columnisDiscovered = new global::System.Data.DataColumn("isDiscovered", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDiscovered);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimarySiteIPForReplicationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimarySiteIPForReplicationRow);
            }
        }

        public partial class PrimarySiteIPForReplicationRow : global::System.Data.DataRow {

            private PrimarySiteIPForReplicationDataTable tablePrimarySiteIPForReplication;

            internal PrimarySiteIPForReplicationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimarySiteIPForReplication = ((PrimarySiteIPForReplicationDataTable)(this.Table));
            }

            public string DGName {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySiteIPForReplication.DGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGName\' in table \'PrimarySiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteIPForReplication.DGNameColumn] = value; }
            }

            public string IPAddress {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySiteIPForReplication.IPAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPAddress\' in table \'PrimarySiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteIPForReplication.IPAddressColumn] = value; }
            }

            public bool IsIPv6Configuration {
                get {
                    try {
                        return ((bool)(this[this.tablePrimarySiteIPForReplication.IsIPv6ConfigurationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsIPv6Configuration\' in table \'PrimarySiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteIPForReplication.IsIPv6ConfigurationColumn] = value; }
            }

            public string Prefix {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySiteIPForReplication.PrefixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Prefix\' in table \'PrimarySiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteIPForReplication.PrefixColumn] = value; }
            }

            public string PrimaryRVGName {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySiteIPForReplication.PrimaryRVGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryRVGName\' in table \'PrimarySiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteIPForReplication.PrimaryRVGNameColumn] = value; }
            }

            public string RDSID {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySiteIPForReplication.RDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSID\' in table \'PrimarySiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteIPForReplication.RDSIDColumn] = value; }
            }

            public string SubnetMask {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySiteIPForReplication.SubnetMaskColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubnetMask\' in table \'PrimarySiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteIPForReplication.SubnetMaskColumn] = value; }
            }

            public bool isDiscovered {
                get {
                    try {
                        return ((bool)(this[this.tablePrimarySiteIPForReplication.isDiscoveredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isDiscovered\' in table \'PrimarySiteIPForReplication\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySiteIPForReplication.isDiscoveredColumn] = value; }
            }
        }

        public partial class PrimaryGCONicsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnMAC;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnNode;

            public PrimaryGCONicsDataTable() {
                this.TableName = "PrimaryGCONics";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrimaryGCONicsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn MACColumn { get { return this.columnMAC; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public PrimaryGCONicsRow this[int index] { get { return ((PrimaryGCONicsRow)(this.Rows[index])); } }
            public void AddPrimaryGCONicsRow(PrimaryGCONicsRow row) { this.Rows.Add(row); }
            public PrimaryGCONicsRow NewPrimaryGCONicsRow() { return ((PrimaryGCONicsRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnMAC = base.Columns["MAC"];
                this.columnName = base.Columns["Name"];
                this.columnNode = base.Columns["Node"];
            }

            private void InitClass() {
                this.columnMAC = new global::System.Data.DataColumn("MAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAC);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimaryGCONicsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimaryGCONicsRow);
            }
        }

        public partial class PrimaryGCONicsRow : global::System.Data.DataRow {

            private PrimaryGCONicsDataTable tablePrimaryGCONics;

            internal PrimaryGCONicsRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimaryGCONics = ((PrimaryGCONicsDataTable)(this.Table));
            }

            public string MAC {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryGCONics.MACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAC\' in table \'PrimaryGCONics\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryGCONics.MACColumn] = value; }
            }

            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryGCONics.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'PrimaryGCONics\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryGCONics.NameColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryGCONics.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'PrimaryGCONics\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryGCONics.NodeColumn] = value; }
            }
        }

        public partial class DRGCONICsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnMAC;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnNode;

            public DRGCONICsDataTable() {
                this.TableName = "DRGCONICs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DRGCONICsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn MACColumn { get { return this.columnMAC; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public DRGCONICsRow this[int index] { get { return ((DRGCONICsRow)(this.Rows[index])); } }
            public void AddDRGCONICsRow(DRGCONICsRow row) { this.Rows.Add(row); }
            public DRGCONICsRow NewDRGCONICsRow() { return ((DRGCONICsRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnMAC = base.Columns["MAC"];
                this.columnName = base.Columns["Name"];
                this.columnNode = base.Columns["Node"];
            }

            private void InitClass() {
                this.columnMAC = new global::System.Data.DataColumn("MAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAC);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DRGCONICsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DRGCONICsRow);
            }
        }

        public partial class DRGCONICsRow : global::System.Data.DataRow {

            private DRGCONICsDataTable tableDRGCONICs;

            internal DRGCONICsRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDRGCONICs = ((DRGCONICsDataTable)(this.Table));
            }

            public string MAC {
                get {
                    try {
                        return ((string)(this[this.tableDRGCONICs.MACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAC\' in table \'DRGCONICs\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRGCONICs.MACColumn] = value; }
            }

            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDRGCONICs.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DRGCONICs\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRGCONICs.NameColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tableDRGCONICs.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'DRGCONICs\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRGCONICs.NodeColumn] = value; }
            }
        }

        public partial class GCOParametersInputDataTable : global::System.Data.DataTable {

            public GCOParametersInputDataTable() {
                this.TableName = "GCOParametersInput";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GCOParametersInputDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GCOParametersInputRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GCOParametersInputRow);
            }
        }

        public partial class GCOParametersInputRow : global::System.Data.DataRow {

            private GCOParametersInputDataTable tableGCOParametersInput;

            internal GCOParametersInputRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableGCOParametersInput = ((GCOParametersInputDataTable)(this.Table));
            }
        }

        public partial class SoftwareRequirementDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnSoftwareID;
            private global::System.Data.DataColumn columnSoftwareName;

            public SoftwareRequirementDataTable() {
                this.TableName = "SoftwareRequirement";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SoftwareRequirementDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn SoftwareIDColumn { get { return this.columnSoftwareID; } }
            public global::System.Data.DataColumn SoftwareNameColumn { get { return this.columnSoftwareName; } }
            public int Count { get { return this.Rows.Count; } }
            public SoftwareRequirementRow this[int index] { get { return ((SoftwareRequirementRow)(this.Rows[index])); } }
            public void RemoveSoftwareRequirementRow(SoftwareRequirementRow row) { this.Rows.Remove(row); }

            internal void InitVars() {
                this.columnSoftwareID = base.Columns["SoftwareID"];
                this.columnSoftwareName = base.Columns["SoftwareName"];
            }

            private void InitClass() {
                this.columnSoftwareID = new global::System.Data.DataColumn("SoftwareID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSoftwareID);
                this.columnSoftwareName = new global::System.Data.DataColumn("SoftwareName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSoftwareName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SoftwareRequirementRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SoftwareRequirementRow);
            }
        }

        public partial class SoftwareRequirementRow : global::System.Data.DataRow {

            private SoftwareRequirementDataTable tableSoftwareRequirement;

            internal SoftwareRequirementRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSoftwareRequirement = ((SoftwareRequirementDataTable)(this.Table));
            }

            public string SoftwareID {
                get {
                    try {
                        return ((string)(this[this.tableSoftwareRequirement.SoftwareIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoftwareID\' in table \'SoftwareRequirement\' is DBNull.", e);
                    }
                }
                set { this[this.tableSoftwareRequirement.SoftwareIDColumn] = value; }
            }

            public string SoftwareName {
                get {
                    try {
                        return ((string)(this[this.tableSoftwareRequirement.SoftwareNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoftwareName\' in table \'SoftwareRequirement\' is DBNull.", e);
                    }
                }
                set { this[this.tableSoftwareRequirement.SoftwareNameColumn] = value; }
            }
        }

        public partial class ValidateSoftwareRequirementsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnNode;

            public ValidateSoftwareRequirementsDataTable() {
                this.TableName = "ValidateSoftwareRequirements";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ValidateSoftwareRequirementsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public int Count { get { return this.Rows.Count; } }
            public ValidateSoftwareRequirementsRow this[int index] { get { return ((ValidateSoftwareRequirementsRow)(this.Rows[index])); } }
            public void RemoveValidateSoftwareRequirementsRow(ValidateSoftwareRequirementsRow row) { this.Rows.Remove(row); }

            internal void InitVars() {
                this.columnNode = base.Columns["Node"];
            }

            private void InitClass() {
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ValidateSoftwareRequirementsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ValidateSoftwareRequirementsRow);
            }
        }

        public partial class ValidateSoftwareRequirementsRow : global::System.Data.DataRow {

            private ValidateSoftwareRequirementsDataTable tableValidateSoftwareRequirements;

            internal ValidateSoftwareRequirementsRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableValidateSoftwareRequirements = ((ValidateSoftwareRequirementsDataTable)(this.Table));
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tableValidateSoftwareRequirements.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'ValidateSoftwareRequirements\' is DBNull.", e);
                    }
                }
                set { this[this.tableValidateSoftwareRequirements.NodeColumn] = value; }
            }
        }

        public partial class SelectedSiteDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnPrimaryNode;
            private global::System.Data.DataColumn columnType;

            public SelectedSiteDataTable() {
                this.TableName = "SelectedSite";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SelectedSiteDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn PrimaryNodeColumn { get { return this.columnPrimaryNode; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public int Count { get { return this.Rows.Count; } }
            public SelectedSiteRow this[int index] { get { return ((SelectedSiteRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnPrimaryNode = base.Columns["PrimaryNode"];
                this.columnType = base.Columns["Type"];
            }

            private void InitClass() {
                this.columnPrimaryNode = new global::System.Data.DataColumn("PrimaryNode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryNode);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SelectedSiteRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SelectedSiteRow);
            }
        }

        public partial class SelectedSiteRow : global::System.Data.DataRow {

            private SelectedSiteDataTable tableSelectedSite;

            internal SelectedSiteRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSelectedSite = ((SelectedSiteDataTable)(this.Table));
            }

            public string PrimaryNode {
                get {
                    try {
                        return ((string)(this[this.tableSelectedSite.PrimaryNodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryNode\' in table \'SelectedSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableSelectedSite.PrimaryNodeColumn] = value; }
            }

            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableSelectedSite.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'SelectedSite\' is DBNull.", e);
                    }
                }
                set { this[this.tableSelectedSite.TypeColumn] = value; }
            }
        }

        public partial class ServiceGroupsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnClusterName;
            private global::System.Data.DataColumn columnDependentServiceGroups;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnInstanceName;
            private global::System.Data.DataColumn columnServiceGroupName;
            private global::System.Data.DataColumn columnType;

            public ServiceGroupsDataTable() {
                this.TableName = "ServiceGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ServiceGroupsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn ClusterNameColumn { get { return this.columnClusterName; } }
            public global::System.Data.DataColumn DependentServiceGroupsColumn { get { return this.columnDependentServiceGroups; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn InstanceNameColumn { get { return this.columnInstanceName; } }
            public global::System.Data.DataColumn ServiceGroupNameColumn { get { return this.columnServiceGroupName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public void AddServiceGroupsRow(ServiceGroupsRow row) { this.Rows.Add(row); }
            public ServiceGroupsRow NewServiceGroupsRow() { return ((ServiceGroupsRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnClusterName = base.Columns["ClusterName"];
                this.columnDependentServiceGroups = base.Columns["DependentServiceGroups"];
                this.columnDescription = base.Columns["Description"];
                this.columnInstanceName = base.Columns["InstanceName"];
                this.columnServiceGroupName = base.Columns["ServiceGroupName"];
                this.columnType = base.Columns["Type"];
            }

            private void InitClass() {
                this.columnClusterName = new global::System.Data.DataColumn("ClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterName);
                this.columnDependentServiceGroups = new global::System.Data.DataColumn("DependentServiceGroups", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDependentServiceGroups);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnInstanceName = new global::System.Data.DataColumn("InstanceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceName);
                this.columnServiceGroupName = new global::System.Data.DataColumn("ServiceGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceGroupName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ServiceGroupsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ServiceGroupsRow);
            }
        }

        public partial class ServiceGroupsRow : global::System.Data.DataRow {

            private ServiceGroupsDataTable tableServiceGroups;

            internal ServiceGroupsRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableServiceGroups = ((ServiceGroupsDataTable)(this.Table));
            }

            public string ClusterName {
                get {
                    try {
                        return ((string)(this[this.tableServiceGroups.ClusterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterName\' in table \'ServiceGroups\' is DBNull.", e);
                    }
                }
                set { this[this.tableServiceGroups.ClusterNameColumn] = value; }
            }

            public string DependentServiceGroups {
                get {
                    try {
                        return ((string)(this[this.tableServiceGroups.DependentServiceGroupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DependentServiceGroups\' in table \'ServiceGroups\' is DBNull.", e);
                    }
                }
                set { this[this.tableServiceGroups.DependentServiceGroupsColumn] = value; }
            }

            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableServiceGroups.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'ServiceGroups\' is DBNull.", e);
                    }
                }
                set { this[this.tableServiceGroups.DescriptionColumn] = value; }
            }

            public string InstanceName {
                get {
                    try {
                        return ((string)(this[this.tableServiceGroups.InstanceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstanceName\' in table \'ServiceGroups\' is DBNull.", e);
                    }
                }
                set { this[this.tableServiceGroups.InstanceNameColumn] = value; }
            }

            public string ServiceGroupName {
                get {
                    try {
                        return ((string)(this[this.tableServiceGroups.ServiceGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServiceGroupName\' in table \'ServiceGroups\' is DBNull.", e);
                    }
                }
                set { this[this.tableServiceGroups.ServiceGroupNameColumn] = value; }
            }

            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableServiceGroups.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ServiceGroups\' is DBNull.", e);
                    }
                }
                set { this[this.tableServiceGroups.TypeColumn] = value; }
            }
        }

        public partial class ServiceGroupVolInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnDiskGroupName;
            private global::System.Data.DataColumn columnServiceGroupName;
            private global::System.Data.DataColumn columnVolumeName;

            public ServiceGroupVolInfoDataTable() {
                this.TableName = "ServiceGroupVolInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ServiceGroupVolInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn DiskGroupNameColumn { get { return this.columnDiskGroupName; } }
            public global::System.Data.DataColumn ServiceGroupNameColumn { get { return this.columnServiceGroupName; } }
            public global::System.Data.DataColumn VolumeNameColumn { get { return this.columnVolumeName; } }
            public void AddServiceGroupVolInfoRow(ServiceGroupVolInfoRow row) { this.Rows.Add(row); }
            public ServiceGroupVolInfoRow NewServiceGroupVolInfoRow() { return ((ServiceGroupVolInfoRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnDiskGroupName = base.Columns["DiskGroupName"];
                this.columnServiceGroupName = base.Columns["ServiceGroupName"];
                this.columnVolumeName = base.Columns["VolumeName"];
            }

            private void InitClass() {
                this.columnDiskGroupName = new global::System.Data.DataColumn("DiskGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiskGroupName);
                this.columnServiceGroupName = new global::System.Data.DataColumn("ServiceGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceGroupName);
                this.columnVolumeName = new global::System.Data.DataColumn("VolumeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ServiceGroupVolInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ServiceGroupVolInfoRow);
            }
        }

        public partial class ServiceGroupVolInfoRow : global::System.Data.DataRow {

            private ServiceGroupVolInfoDataTable tableServiceGroupVolInfo;

            internal ServiceGroupVolInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableServiceGroupVolInfo = ((ServiceGroupVolInfoDataTable)(this.Table));
            }

            public string DiskGroupName {
                get {
                    try {
                        return ((string)(this[this.tableServiceGroupVolInfo.DiskGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiskGroupName\' in table \'ServiceGroupVolInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableServiceGroupVolInfo.DiskGroupNameColumn] = value; }
            }

            public string ServiceGroupName {
                get {
                    try {
                        return ((string)(this[this.tableServiceGroupVolInfo.ServiceGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServiceGroupName\' in table \'ServiceGroupVolInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableServiceGroupVolInfo.ServiceGroupNameColumn] = value; }
            }

            public string VolumeName {
                get {
                    try {
                        return ((string)(this[this.tableServiceGroupVolInfo.VolumeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolumeName\' in table \'ServiceGroupVolInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableServiceGroupVolInfo.VolumeNameColumn] = value; }
            }
        }

        public partial class PrimaryVolumesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnAppIdentifier;
            private global::System.Data.DataColumn columnDGName;
            private global::System.Data.DataColumn columnNode;
            private global::System.Data.DataColumn columnPrimaryRVGID;
            private global::System.Data.DataColumn columnPrimaryRVGName1;
            private global::System.Data.DataColumn columnRDSID;
            private global::System.Data.DataColumn columnRDSName;
            private global::System.Data.DataColumn columnVolumeName;
            private global::System.Data.DataColumn columnisDiscovered;

            public PrimaryVolumesDataTable() {
                this.TableName = "PrimaryVolumes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrimaryVolumesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn AppIdentifierColumn { get { return this.columnAppIdentifier; } }
            public global::System.Data.DataColumn DGNameColumn { get { return this.columnDGName; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public global::System.Data.DataColumn PrimaryRVGIDColumn { get { return this.columnPrimaryRVGID; } }
            public global::System.Data.DataColumn PrimaryRVGName1Column { get { return this.columnPrimaryRVGName1; } }
            public global::System.Data.DataColumn RDSIDColumn { get { return this.columnRDSID; } }
            public global::System.Data.DataColumn RDSNameColumn { get { return this.columnRDSName; } }
            public global::System.Data.DataColumn VolumeNameColumn { get { return this.columnVolumeName; } }
            public global::System.Data.DataColumn isDiscoveredColumn { get { return this.columnisDiscovered; } }
            public int Count { get { return this.Rows.Count; } }
            public PrimaryVolumesRow this[int index] { get { return ((PrimaryVolumesRow)(this.Rows[index])); } }
            public void RemovePrimaryVolumesRow(PrimaryVolumesRow row) { this.Rows.Remove(row); }

            internal void InitVars() {
                this.columnAppIdentifier = base.Columns["AppIdentifier"];
                this.columnDGName = base.Columns["DGName"];
                this.columnNode = base.Columns["Node"];
                this.columnPrimaryRVGID = base.Columns["PrimaryRVGID"];
                this.columnPrimaryRVGName1 = base.Columns["PrimaryRVGName1"];
                this.columnRDSID = base.Columns["RDSID"];
                this.columnRDSName = base.Columns["RDSName"];
                this.columnVolumeName = base.Columns["VolumeName"];
                this.columnisDiscovered = base.Columns["isDiscovered"];
            }

            private void InitClass() {
                this.columnAppIdentifier = new global::System.Data.DataColumn("AppIdentifier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppIdentifier);
                this.columnDGName = new global::System.Data.DataColumn("DGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGName);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
                this.columnPrimaryRVGID = new global::System.Data.DataColumn("PrimaryRVGID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryRVGID);
                this.columnPrimaryRVGName1 = new global::System.Data.DataColumn("PrimaryRVGName1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryRVGName1);
                this.columnRDSID = new global::System.Data.DataColumn("RDSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSID);
                this.columnRDSName = new global::System.Data.DataColumn("RDSName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSName);
                this.columnVolumeName = new global::System.Data.DataColumn("VolumeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeName);
                this.columnisDiscovered = new global::System.Data.DataColumn("isDiscovered", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDiscovered);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimaryVolumesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimaryVolumesRow);
            }
        }

        public partial class PrimaryVolumesRow : global::System.Data.DataRow {

            private PrimaryVolumesDataTable tablePrimaryVolumes;

            internal PrimaryVolumesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimaryVolumes = ((PrimaryVolumesDataTable)(this.Table));
            }

            public string AppIdentifier {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVolumes.AppIdentifierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AppIdentifier\' in table \'PrimaryVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVolumes.AppIdentifierColumn] = value; }
            }

            public string DGName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVolumes.DGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGName\' in table \'PrimaryVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVolumes.DGNameColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVolumes.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'PrimaryVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVolumes.NodeColumn] = value; }
            }

            public string PrimaryRVGID {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVolumes.PrimaryRVGIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryRVGID\' in table \'PrimaryVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVolumes.PrimaryRVGIDColumn] = value; }
            }

            public string PrimaryRVGName1 {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVolumes.PrimaryRVGName1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryRVGName1\' in table \'PrimaryVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVolumes.PrimaryRVGName1Column] = value; }
            }

            public string RDSID {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVolumes.RDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSID\' in table \'PrimaryVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVolumes.RDSIDColumn] = value; }
            }

            public string RDSName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVolumes.RDSNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSName\' in table \'PrimaryVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVolumes.RDSNameColumn] = value; }
            }

            public string VolumeName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryVolumes.VolumeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolumeName\' in table \'PrimaryVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVolumes.VolumeNameColumn] = value; }
            }

            public bool isDiscovered {
                get {
                    try {
                        return ((bool)(this[this.tablePrimaryVolumes.isDiscoveredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isDiscovered\' in table \'PrimaryVolumes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryVolumes.isDiscoveredColumn] = value; }
            }

            public bool IsRDSIDNull() { return this.IsNull(this.tablePrimaryVolumes.RDSIDColumn); }
        }

        public partial class PrimarySiteDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnClusterName;
            private global::System.Data.DataColumn columnExistingResIP;
            private global::System.Data.DataColumn columnExistingResPrefix;
            private global::System.Data.DataColumn columnExistingResSubnet;
            private global::System.Data.DataColumn columnGCOAutofailover;
            private global::System.Data.DataColumn columnGCOIP;
            private global::System.Data.DataColumn columnGCOIPResource;
            private global::System.Data.DataColumn columnGCOSubnetMask;
            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnInstanceIdentifierAttribute;
            private global::System.Data.DataColumn columnInstanceResourceIdentifire;
            private global::System.Data.DataColumn columnInstanceResourceType;
            private global::System.Data.DataColumn columnIsIPv6RequiredForGCO;
            private global::System.Data.DataColumn columnSelectedInstanceName;
            private global::System.Data.DataColumn columnSelectedNode;
            private global::System.Data.DataColumn columnSelectedReplicationOption;
            private global::System.Data.DataColumn columnVCSCommitString;
            private global::System.Data.DataColumn columnVMCommitFilter;
            private global::System.Data.DataColumn columnisConfigured;
            private global::System.Data.DataColumn columnuseExisting;

            public PrimarySiteDataTable() {
                this.TableName = "PrimarySite";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrimarySiteDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn ClusterNameColumn { get { return this.columnClusterName; } }
            public global::System.Data.DataColumn ExistingResIPColumn { get { return this.columnExistingResIP; } }
            public global::System.Data.DataColumn ExistingResPrefixColumn { get { return this.columnExistingResPrefix; } }
            public global::System.Data.DataColumn ExistingResSubnetColumn { get { return this.columnExistingResSubnet; } }
            public global::System.Data.DataColumn GCOAutofailoverColumn { get { return this.columnGCOAutofailover; } }
            public global::System.Data.DataColumn GCOIPColumn { get { return this.columnGCOIP; } }
            public global::System.Data.DataColumn GCOIPResourceColumn { get { return this.columnGCOIPResource; } }
            public global::System.Data.DataColumn GCOSubnetMaskColumn { get { return this.columnGCOSubnetMask; } }
            public global::System.Data.DataColumn GroupNameColumn { get { return this.columnGroupName; } }
            public global::System.Data.DataColumn InstanceIdentifierAttributeColumn { get { return this.columnInstanceIdentifierAttribute; } }
            public global::System.Data.DataColumn InstanceResourceIdentifireColumn { get { return this.columnInstanceResourceIdentifire; } }
            public global::System.Data.DataColumn InstanceResourceTypeColumn { get { return this.columnInstanceResourceType; } }
            public global::System.Data.DataColumn IsIPv6RequiredForGCOColumn { get { return this.columnIsIPv6RequiredForGCO; } }
            public global::System.Data.DataColumn SelectedInstanceNameColumn { get { return this.columnSelectedInstanceName; } }
            public global::System.Data.DataColumn SelectedNodeColumn { get { return this.columnSelectedNode; } }
            public global::System.Data.DataColumn SelectedReplicationOptionColumn { get { return this.columnSelectedReplicationOption; } }
            public global::System.Data.DataColumn VCSCommitStringColumn { get { return this.columnVCSCommitString; } }
            public global::System.Data.DataColumn VMCommitFilterColumn { get { return this.columnVMCommitFilter; } }
            public global::System.Data.DataColumn isConfiguredColumn { get { return this.columnisConfigured; } }
            public global::System.Data.DataColumn useExistingColumn { get { return this.columnuseExisting; } }
            public int Count { get { return this.Rows.Count; } }
            public PrimarySiteRow this[int index] { get { return ((PrimarySiteRow)(this.Rows[index])); } }
            public void AddPrimarySiteRow(PrimarySiteRow row) { this.Rows.Add(row); }
            public PrimarySiteRow NewPrimarySiteRow() { return ((PrimarySiteRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnClusterName = base.Columns["ClusterName"];
                this.columnExistingResIP = base.Columns["ExistingResIP"];
                this.columnExistingResPrefix = base.Columns["ExistingResPrefix"];
                this.columnExistingResSubnet = base.Columns["ExistingResSubnet"];
                this.columnGCOAutofailover = base.Columns["GCOAutofailover"];
                this.columnGCOIP = base.Columns["GCOIP"];
                this.columnGCOIPResource = base.Columns["GCOIPResource"];
                this.columnGCOSubnetMask = base.Columns["GCOSubnetMask"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnInstanceIdentifierAttribute = base.Columns["InstanceIdentifierAttribute"];
                this.columnInstanceResourceIdentifire = base.Columns["InstanceResourceIdentifire"];
                this.columnInstanceResourceType = base.Columns["InstanceResourceType"];
                this.columnIsIPv6RequiredForGCO = base.Columns["IsIPv6RequiredForGCO"];
                this.columnSelectedInstanceName = base.Columns["SelectedInstanceName"];
                this.columnSelectedNode = base.Columns["SelectedNode"];
                this.columnSelectedReplicationOption = base.Columns["SelectedReplicationOption"];
                this.columnVCSCommitString = base.Columns["VCSCommitString"];
                this.columnVMCommitFilter = base.Columns["VMCommitFilter"];
                this.columnisConfigured = base.Columns["isConfigured"];
                this.columnuseExisting = base.Columns["useExisting"];
            }

            private void InitClass() {
                this.columnClusterName = new global::System.Data.DataColumn("ClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterName);
                this.columnExistingResIP = new global::System.Data.DataColumn("ExistingResIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExistingResIP);
                this.columnExistingResPrefix = new global::System.Data.DataColumn("ExistingResPrefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExistingResPrefix);
                this.columnExistingResSubnet = new global::System.Data.DataColumn("ExistingResSubnet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExistingResSubnet);
                this.columnGCOAutofailover = new global::System.Data.DataColumn("GCOAutofailover", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCOAutofailover);
                this.columnGCOIP = new global::System.Data.DataColumn("GCOIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCOIP);
                this.columnGCOIPResource = new global::System.Data.DataColumn("GCOIPResource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCOIPResource);
                this.columnGCOSubnetMask = new global::System.Data.DataColumn("GCOSubnetMask", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCOSubnetMask);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnInstanceIdentifierAttribute = new global::System.Data.DataColumn("InstanceIdentifierAttribute", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceIdentifierAttribute);
                this.columnInstanceResourceIdentifire = new global::System.Data.DataColumn("InstanceResourceIdentifire", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceResourceIdentifire);
                this.columnInstanceResourceType = new global::System.Data.DataColumn("InstanceResourceType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceResourceType);
                this.columnIsIPv6RequiredForGCO = new global::System.Data.DataColumn("IsIPv6RequiredForGCO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsIPv6RequiredForGCO);
                this.columnSelectedInstanceName = new global::System.Data.DataColumn("SelectedInstanceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedInstanceName);
                this.columnSelectedNode = new global::System.Data.DataColumn("SelectedNode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedNode);
                this.columnSelectedReplicationOption = new global::System.Data.DataColumn("SelectedReplicationOption", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedReplicationOption);
                this.columnVCSCommitString = new global::System.Data.DataColumn("VCSCommitString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVCSCommitString);
                this.columnVMCommitFilter = new global::System.Data.DataColumn("VMCommitFilter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVMCommitFilter);
                this.columnisConfigured = new global::System.Data.DataColumn("isConfigured", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisConfigured);
                this.columnuseExisting = new global::System.Data.DataColumn("useExisting", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuseExisting);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimarySiteRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimarySiteRow);
            }
        }

        public partial class PrimarySiteRow : global::System.Data.DataRow {

            private PrimarySiteDataTable tablePrimarySite;

            internal PrimarySiteRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimarySite = ((PrimarySiteDataTable)(this.Table));
            }

            public string ClusterName {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.ClusterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterName\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.ClusterNameColumn] = value; }
            }

            public string ExistingResIP {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.ExistingResIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExistingResIP\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.ExistingResIPColumn] = value; }
            }

            public string ExistingResPrefix {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.ExistingResPrefixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExistingResPrefix\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.ExistingResPrefixColumn] = value; }
            }

            public string ExistingResSubnet {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.ExistingResSubnetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExistingResSubnet\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.ExistingResSubnetColumn] = value; }
            }

            public bool GCOAutofailover {
                get {
                    try {
                        return ((bool)(this[this.tablePrimarySite.GCOAutofailoverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GCOAutofailover\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.GCOAutofailoverColumn] = value; }
            }

            public string GCOIP {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.GCOIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GCOIP\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.GCOIPColumn] = value; }
            }

            public string GCOIPResource {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.GCOIPResourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GCOIPResource\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.GCOIPResourceColumn] = value; }
            }

            public string GCOSubnetMask {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.GCOSubnetMaskColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GCOSubnetMask\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.GCOSubnetMaskColumn] = value; }
            }

            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.GroupNameColumn] = value; }
            }

            public string InstanceIdentifierAttribute {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.InstanceIdentifierAttributeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstanceIdentifierAttribute\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.InstanceIdentifierAttributeColumn] = value; }
            }

            public string InstanceResourceIdentifire {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.InstanceResourceIdentifireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstanceResourceIdentifire\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.InstanceResourceIdentifireColumn] = value; }
            }

            public string InstanceResourceType {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.InstanceResourceTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstanceResourceType\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.InstanceResourceTypeColumn] = value; }
            }

            public bool IsIPv6RequiredForGCO {
                get {
                    try {
                        return ((bool)(this[this.tablePrimarySite.IsIPv6RequiredForGCOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsIPv6RequiredForGCO\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.IsIPv6RequiredForGCOColumn] = value; }
            }

            public string SelectedInstanceName {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.SelectedInstanceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SelectedInstanceName\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.SelectedInstanceNameColumn] = value; }
            }

            public string SelectedNode {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.SelectedNodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SelectedNode\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.SelectedNodeColumn] = value; }
            }

            public short SelectedReplicationOption {
                get {
                    try {
                        return ((short)(this[this.tablePrimarySite.SelectedReplicationOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SelectedReplicationOption\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.SelectedReplicationOptionColumn] = value; }
            }

            public string VCSCommitString {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.VCSCommitStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VCSCommitString\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.VCSCommitStringColumn] = value; }
            }

            public string VMCommitFilter {
                get {
                    try {
                        return ((string)(this[this.tablePrimarySite.VMCommitFilterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VMCommitFilter\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.VMCommitFilterColumn] = value; }
            }

            public bool isConfigured {
                get {
                    try {
                        return ((bool)(this[this.tablePrimarySite.isConfiguredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isConfigured\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.isConfiguredColumn] = value; }
            }

            public bool useExisting {
                get {
                    try {
                        return ((bool)(this[this.tablePrimarySite.useExistingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'useExisting\' in table \'PrimarySite\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimarySite.useExistingColumn] = value; }
            }

            public bool IsuseExistingNull() { return this.IsNull(this.tablePrimarySite.useExistingColumn); }
        }

        public partial class AppVolUsageDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnDGName;
            private global::System.Data.DataColumn columnFilePath;
            private global::System.Data.DataColumn columnVolumeName;

            public AppVolUsageDataTable() {
                this.TableName = "AppVolUsage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AppVolUsageDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn DGNameColumn { get { return this.columnDGName; } }
            public global::System.Data.DataColumn FilePathColumn { get { return this.columnFilePath; } }
            public global::System.Data.DataColumn VolumeNameColumn { get { return this.columnVolumeName; } }
            public int Count { get { return this.Rows.Count; } }
            public AppVolUsageRow this[int index] { get { return ((AppVolUsageRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnDGName = base.Columns["DGName"];
                this.columnFilePath = base.Columns["FilePath"];
                this.columnVolumeName = base.Columns["VolumeName"];
            }

            private void InitClass() {
                this.columnDGName = new global::System.Data.DataColumn("DGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGName);
                this.columnFilePath = new global::System.Data.DataColumn("FilePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilePath);
                this.columnVolumeName = new global::System.Data.DataColumn("VolumeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AppVolUsageRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(AppVolUsageRow);
            }
        }

        public partial class AppVolUsageRow : global::System.Data.DataRow {

            private AppVolUsageDataTable tableAppVolUsage;

            internal AppVolUsageRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableAppVolUsage = ((AppVolUsageDataTable)(this.Table));
            }

            public string DGName {
                get {
                    try {
                        return ((string)(this[this.tableAppVolUsage.DGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGName\' in table \'AppVolUsage\' is DBNull.", e);
                    }
                }
                set { this[this.tableAppVolUsage.DGNameColumn] = value; }
            }

            public string FilePath {
                get {
                    try {
                        return ((string)(this[this.tableAppVolUsage.FilePathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FilePath\' in table \'AppVolUsage\' is DBNull.", e);
                    }
                }
                set { this[this.tableAppVolUsage.FilePathColumn] = value; }
            }

            public string VolumeName {
                get {
                    try {
                        return ((string)(this[this.tableAppVolUsage.VolumeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolumeName\' in table \'AppVolUsage\' is DBNull.", e);
                    }
                }
                set { this[this.tableAppVolUsage.VolumeNameColumn] = value; }
            }
        }

        public partial class CleanProductRepositoriesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnclean;

            public CleanProductRepositoriesDataTable() {
                this.TableName = "CleanProductRepositories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CleanProductRepositoriesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn cleanColumn { get { return this.columnclean; } }
            public CleanProductRepositoriesRow this[int index] { get { return ((CleanProductRepositoriesRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnclean = base.Columns["clean"];
            }

            private void InitClass() {
                this.columnclean = new global::System.Data.DataColumn("clean", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclean);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CleanProductRepositoriesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CleanProductRepositoriesRow);
            }
        }

        public partial class CleanProductRepositoriesRow : global::System.Data.DataRow {

            private CleanProductRepositoriesDataTable tableCleanProductRepositories;

            internal CleanProductRepositoriesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableCleanProductRepositories = ((CleanProductRepositoriesDataTable)(this.Table));
            }

            public bool clean {
                get {
                    try {
                        return ((bool)(this[this.tableCleanProductRepositories.cleanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'clean\' in table \'CleanProductRepositories\' is DBNull.", e);
                    }
                }
                set { this[this.tableCleanProductRepositories.cleanColumn] = value; }
            }
        }

        public partial class DRReportInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnFinalSummaryFilePath;
            private global::System.Data.DataColumn columnReportSummaryFileName;
            private global::System.Data.DataColumn columnWelcomeFileName;

            public DRReportInfoDataTable() {
                this.TableName = "DRReportInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DRReportInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn FinalSummaryFilePathColumn { get { return this.columnFinalSummaryFilePath; } }
            public global::System.Data.DataColumn ReportSummaryFileNameColumn { get { return this.columnReportSummaryFileName; } }
            public global::System.Data.DataColumn WelcomeFileNameColumn { get { return this.columnWelcomeFileName; } }
            public int Count { get { return this.Rows.Count; } }
            public DRReportInfoRow this[int index] { get { return ((DRReportInfoRow)(this.Rows[index])); } }
            public void AddDRReportInfoRow(DRReportInfoRow row) { this.Rows.Add(row); }
            public DRReportInfoRow NewDRReportInfoRow() { return ((DRReportInfoRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnFinalSummaryFilePath = base.Columns["FinalSummaryFilePath"];
                this.columnReportSummaryFileName = base.Columns["ReportSummaryFileName"];
                this.columnWelcomeFileName = base.Columns["WelcomeFileName"];
            }

            private void InitClass() {
                this.columnFinalSummaryFilePath = new global::System.Data.DataColumn("FinalSummaryFilePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinalSummaryFilePath);
                this.columnReportSummaryFileName = new global::System.Data.DataColumn("ReportSummaryFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportSummaryFileName);
                this.columnWelcomeFileName = new global::System.Data.DataColumn("WelcomeFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWelcomeFileName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DRReportInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DRReportInfoRow);
            }
        }

        public partial class DRReportInfoRow : global::System.Data.DataRow {

            private DRReportInfoDataTable tableDRReportInfo;

            internal DRReportInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDRReportInfo = ((DRReportInfoDataTable)(this.Table));
            }

            public string FinalSummaryFilePath {
                get {
                    try {
                        return ((string)(this[this.tableDRReportInfo.FinalSummaryFilePathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinalSummaryFilePath\' in table \'DRReportInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRReportInfo.FinalSummaryFilePathColumn] = value; }
            }

            public string ReportSummaryFileName {
                get {
                    try {
                        return ((string)(this[this.tableDRReportInfo.ReportSummaryFileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportSummaryFileName\' in table \'DRReportInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRReportInfo.ReportSummaryFileNameColumn] = value; }
            }

            public string WelcomeFileName {
                get {
                    try {
                        return ((string)(this[this.tableDRReportInfo.WelcomeFileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WelcomeFileName\' in table \'DRReportInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRReportInfo.WelcomeFileNameColumn] = value; }
            }
        }

        public partial class CheckDiscoveryResultDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnApplyToAll;
            private global::System.Data.DataColumn columnAssemblyName;
            private global::System.Data.DataColumn columnClassName;
            private global::System.Data.DataColumn columnIsPartialSuccessAllowed;
            private global::System.Data.DataColumn columnNodeName;
            private global::System.Data.DataColumn columnProductID;
            private global::System.Data.DataColumn columnonPrimaryNode;

            public CheckDiscoveryResultDataTable() {
                this.TableName = "CheckDiscoveryResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CheckDiscoveryResultDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn ApplyToAllColumn { get { return this.columnApplyToAll; } }
            public global::System.Data.DataColumn AssemblyNameColumn { get { return this.columnAssemblyName; } }
            public global::System.Data.DataColumn ClassNameColumn { get { return this.columnClassName; } }
            public global::System.Data.DataColumn IsPartialSuccessAllowedColumn { get { return this.columnIsPartialSuccessAllowed; } }
            public global::System.Data.DataColumn NodeNameColumn { get { return this.columnNodeName; } }
            public global::System.Data.DataColumn ProductIDColumn { get { return this.columnProductID; } }
            public global::System.Data.DataColumn onPrimaryNodeColumn { get { return this.columnonPrimaryNode; } }
            public CheckDiscoveryResultRow this[int index] { get { return ((CheckDiscoveryResultRow)(this.Rows[index])); } }
            public void AddCheckDiscoveryResultRow(CheckDiscoveryResultRow row) { this.Rows.Add(row); }
            public CheckDiscoveryResultRow NewCheckDiscoveryResultRow() { return ((CheckDiscoveryResultRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnApplyToAll = base.Columns["ApplyToAll"];
                this.columnAssemblyName = base.Columns["AssemblyName"];
                this.columnClassName = base.Columns["ClassName"];
                this.columnIsPartialSuccessAllowed = base.Columns["IsPartialSuccessAllowed"];
                this.columnNodeName = base.Columns["NodeName"];
                this.columnProductID = base.Columns["ProductID"];
                this.columnonPrimaryNode = base.Columns["onPrimaryNode"];
            }

            private void InitClass() {
                this.columnApplyToAll = new global::System.Data.DataColumn("ApplyToAll", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplyToAll);
                this.columnAssemblyName = new global::System.Data.DataColumn("AssemblyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssemblyName);
                this.columnClassName = new global::System.Data.DataColumn("ClassName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassName);
                this.columnIsPartialSuccessAllowed = new global::System.Data.DataColumn("IsPartialSuccessAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPartialSuccessAllowed);
                this.columnNodeName = new global::System.Data.DataColumn("NodeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeName);
                this.columnProductID = new global::System.Data.DataColumn("ProductID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnonPrimaryNode = new global::System.Data.DataColumn("onPrimaryNode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonPrimaryNode);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CheckDiscoveryResultRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CheckDiscoveryResultRow);
            }
        }

        public partial class CheckDiscoveryResultRow : global::System.Data.DataRow {

            private CheckDiscoveryResultDataTable tableCheckDiscoveryResult;

            internal CheckDiscoveryResultRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableCheckDiscoveryResult = ((CheckDiscoveryResultDataTable)(this.Table));
            }

            public bool ApplyToAll {
                get {
                    try {
                        return ((bool)(this[this.tableCheckDiscoveryResult.ApplyToAllColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplyToAll\' in table \'CheckDiscoveryResult\' is DBNull.", e);
                    }
                }
                set { this[this.tableCheckDiscoveryResult.ApplyToAllColumn] = value; }
            }

            public string AssemblyName {
                get {
                    try {
                        return ((string)(this[this.tableCheckDiscoveryResult.AssemblyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AssemblyName\' in table \'CheckDiscoveryResult\' is DBNull.", e);
                    }
                }
                set { this[this.tableCheckDiscoveryResult.AssemblyNameColumn] = value; }
            }

            public string ClassName {
                get {
                    try {
                        return ((string)(this[this.tableCheckDiscoveryResult.ClassNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClassName\' in table \'CheckDiscoveryResult\' is DBNull.", e);
                    }
                }
                set { this[this.tableCheckDiscoveryResult.ClassNameColumn] = value; }
            }

            public bool IsPartialSuccessAllowed {
                get {
                    try {
                        return ((bool)(this[this.tableCheckDiscoveryResult.IsPartialSuccessAllowedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPartialSuccessAllowed\' in table \'CheckDiscoveryResult\' is DBNull.", e);
                    }
                }
                set { this[this.tableCheckDiscoveryResult.IsPartialSuccessAllowedColumn] = value; }
            }

            public string NodeName {
                get {
                    try {
                        return ((string)(this[this.tableCheckDiscoveryResult.NodeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeName\' in table \'CheckDiscoveryResult\' is DBNull.", e);
                    }
                }
                set { this[this.tableCheckDiscoveryResult.NodeNameColumn] = value; }
            }

            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.tableCheckDiscoveryResult.ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductID\' in table \'CheckDiscoveryResult\' is DBNull.", e);
                    }
                }
                set { this[this.tableCheckDiscoveryResult.ProductIDColumn] = value; }
            }

            public bool onPrimaryNode {
                get {
                    try {
                        return ((bool)(this[this.tableCheckDiscoveryResult.onPrimaryNodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'onPrimaryNode\' in table \'CheckDiscoveryResult\' is DBNull.", e);
                    }
                }
                set { this[this.tableCheckDiscoveryResult.onPrimaryNodeColumn] = value; }
            }

            public bool IsApplyToAllNull() { return this.IsNull(this.tableCheckDiscoveryResult.ApplyToAllColumn); }
            public bool IsAssemblyNameNull() { return this.IsNull(this.tableCheckDiscoveryResult.AssemblyNameColumn); }
            public bool IsClassNameNull() { return this.IsNull(this.tableCheckDiscoveryResult.ClassNameColumn); }
            public bool IsIsPartialSuccessAllowedNull() { return this.IsNull(this.tableCheckDiscoveryResult.IsPartialSuccessAllowedColumn); }
            public bool IsNodeNameNull() { return this.IsNull(this.tableCheckDiscoveryResult.NodeNameColumn); }
            public bool IsonPrimaryNodeNull() { return this.IsNull(this.tableCheckDiscoveryResult.onPrimaryNodeColumn); }
        }

        public partial class PrimaryClusterNodesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnClusterName;
            private global::System.Data.DataColumn columnNodeName;

            public PrimaryClusterNodesDataTable() {
                this.TableName = "PrimaryClusterNodes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrimaryClusterNodesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn NodeNameColumn { get { return this.columnNodeName; } }
            public int Count { get { return this.Rows.Count; } }
            public PrimaryClusterNodesRow this[int index] { get { return ((PrimaryClusterNodesRow)(this.Rows[index])); } }

            public PrimaryClusterNodesRow AddPrimaryClusterNodesRow(string ClusterName, string NodeName) {
                PrimaryClusterNodesRow rowPrimaryClusterNodesRow = ((PrimaryClusterNodesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { ClusterName, NodeName };
                rowPrimaryClusterNodesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPrimaryClusterNodesRow);
                return rowPrimaryClusterNodesRow;
            }

            internal void InitVars() {
                this.columnClusterName = base.Columns["ClusterName"];
                this.columnNodeName = base.Columns["NodeName"];
            }

            private void InitClass() {
                this.columnClusterName = new global::System.Data.DataColumn("ClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterName);
                this.columnNodeName = new global::System.Data.DataColumn("NodeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimaryClusterNodesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimaryClusterNodesRow);
            }
        }

        public partial class PrimaryClusterNodesRow : global::System.Data.DataRow {

            private PrimaryClusterNodesDataTable tablePrimaryClusterNodes;

            internal PrimaryClusterNodesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimaryClusterNodes = ((PrimaryClusterNodesDataTable)(this.Table));
            }

            public string NodeName {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryClusterNodes.NodeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeName\' in table \'PrimaryClusterNodes\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrimaryClusterNodes.NodeNameColumn] = value; }
            }
        }

        public partial class DRClusterNodesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnNodeName;

            public DRClusterNodesDataTable() {
                this.TableName = "DRClusterNodes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DRClusterNodesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn NodeNameColumn { get { return this.columnNodeName; } }
            public int Count { get { return this.Rows.Count; } }
            public DRClusterNodesRow this[int index] { get { return ((DRClusterNodesRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnNodeName = base.Columns["NodeName"];
            }

            private void InitClass() {
                this.columnNodeName = new global::System.Data.DataColumn("NodeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DRClusterNodesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DRClusterNodesRow);
            }
        }

        public partial class DRClusterNodesRow : global::System.Data.DataRow {

            private DRClusterNodesDataTable tableDRClusterNodes;

            internal DRClusterNodesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDRClusterNodes = ((DRClusterNodesDataTable)(this.Table));
            }

            public string NodeName {
                get {
                    try {
                        return ((string)(this[this.tableDRClusterNodes.NodeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeName\' in table \'DRClusterNodes\' is DBNull.", e);
                    }
                }
                set { this[this.tableDRClusterNodes.NodeNameColumn] = value; }
            }
        }

        public partial class PrimaryPossibleGCOResourcesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnResourceName;

            public PrimaryPossibleGCOResourcesDataTable() {
                this.TableName = "PrimaryPossibleGCOResources";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrimaryPossibleGCOResourcesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public PrimaryPossibleGCOResourcesRow AddPrimaryPossibleGCOResourcesRow(string ResourceName) {
                PrimaryPossibleGCOResourcesRow rowPrimaryPossibleGCOResourcesRow = ((PrimaryPossibleGCOResourcesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { ResourceName };
                rowPrimaryPossibleGCOResourcesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPrimaryPossibleGCOResourcesRow);
                return rowPrimaryPossibleGCOResourcesRow;
            }

            internal void InitVars() {
                this.columnResourceName = base.Columns["ResourceName"];
            }

            private void InitClass() {
                this.columnResourceName = new global::System.Data.DataColumn("ResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResourceName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimaryPossibleGCOResourcesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrimaryPossibleGCOResourcesRow);
            }
        }

        public partial class PrimaryPossibleGCOResourcesRow : global::System.Data.DataRow {

            private PrimaryPossibleGCOResourcesDataTable tablePrimaryPossibleGCOResources;

            internal PrimaryPossibleGCOResourcesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrimaryPossibleGCOResources = ((PrimaryPossibleGCOResourcesDataTable)(this.Table));
            }
        }

        public partial class DRPossibleGCOResourcesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnResourceName;

            public DRPossibleGCOResourcesDataTable() {
                this.TableName = "DRPossibleGCOResources";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DRPossibleGCOResourcesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DRPossibleGCOResourcesRow AddDRPossibleGCOResourcesRow(string ResourceName) {
                DRPossibleGCOResourcesRow rowDRPossibleGCOResourcesRow = ((DRPossibleGCOResourcesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { ResourceName };
                rowDRPossibleGCOResourcesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDRPossibleGCOResourcesRow);
                return rowDRPossibleGCOResourcesRow;
            }

            internal void InitVars() {
                this.columnResourceName = base.Columns["ResourceName"];
            }

            private void InitClass() {
                this.columnResourceName = new global::System.Data.DataColumn("ResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResourceName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DRPossibleGCOResourcesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DRPossibleGCOResourcesRow);
            }
        }

        public partial class DRPossibleGCOResourcesRow : global::System.Data.DataRow {

            private DRPossibleGCOResourcesDataTable tableDRPossibleGCOResources;

            internal DRPossibleGCOResourcesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDRPossibleGCOResources = ((DRPossibleGCOResourcesDataTable)(this.Table));
            }
        }

        public partial class ChangeRVGANDRDSNameDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnRDSID;
            private global::System.Data.DataColumn columnRDSName;
            private global::System.Data.DataColumn columnRVGName;

            public ChangeRVGANDRDSNameDataTable() {
                this.TableName = "ChangeRVGANDRDSName";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ChangeRVGANDRDSNameDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn RDSIDColumn { get { return this.columnRDSID; } }
            public global::System.Data.DataColumn RDSNameColumn { get { return this.columnRDSName; } }
            public global::System.Data.DataColumn RVGNameColumn { get { return this.columnRVGName; } }
            public int Count { get { return this.Rows.Count; } }
            public ChangeRVGANDRDSNameRow this[int index] { get { return ((ChangeRVGANDRDSNameRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnRDSID = base.Columns["RDSID"];
                this.columnRDSName = base.Columns["RDSName"];
                this.columnRVGName = base.Columns["RVGName"];
            }

            private void InitClass() {
                this.columnRDSID = new global::System.Data.DataColumn("RDSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSID);
                this.columnRDSName = new global::System.Data.DataColumn("RDSName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRDSName);
                this.columnRVGName = new global::System.Data.DataColumn("RVGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRVGName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ChangeRVGANDRDSNameRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ChangeRVGANDRDSNameRow);
            }
        }

        public partial class ChangeRVGANDRDSNameRow : global::System.Data.DataRow {

            private ChangeRVGANDRDSNameDataTable tableChangeRVGANDRDSName;

            internal ChangeRVGANDRDSNameRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableChangeRVGANDRDSName = ((ChangeRVGANDRDSNameDataTable)(this.Table));
            }

            public string RDSID {
                get {
                    try {
                        return ((string)(this[this.tableChangeRVGANDRDSName.RDSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSID\' in table \'ChangeRVGANDRDSName\' is DBNull.", e);
                    }
                }
                set { this[this.tableChangeRVGANDRDSName.RDSIDColumn] = value; }
            }

            public string RDSName {
                get {
                    try {
                        return ((string)(this[this.tableChangeRVGANDRDSName.RDSNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RDSName\' in table \'ChangeRVGANDRDSName\' is DBNull.", e);
                    }
                }
                set { this[this.tableChangeRVGANDRDSName.RDSNameColumn] = value; }
            }

            public string RVGName {
                get {
                    try {
                        return ((string)(this[this.tableChangeRVGANDRDSName.RVGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RVGName\' in table \'ChangeRVGANDRDSName\' is DBNull.", e);
                    }
                }
                set { this[this.tableChangeRVGANDRDSName.RVGNameColumn] = value; }
            }
        }

        public partial class CommitControllerDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnIsCommitted;
            private global::System.Data.DataColumn columnDROptionSelected;

            public CommitControllerDataTable() {
                this.TableName = "CommitController";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CommitControllerDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn DROptionSelectedColumn { get { return this.columnDROptionSelected; } }
            public CommitControllerRow this[int index] { get { return ((CommitControllerRow)(this.Rows[index])); } }

            public CommitControllerRow AddCommitControllerRow(bool IsCommitted, int DROptionSelected) {
                CommitControllerRow rowCommitControllerRow = ((CommitControllerRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { IsCommitted, DROptionSelected };
                rowCommitControllerRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCommitControllerRow);
                return rowCommitControllerRow;
            }

            internal void InitVars() {
                this.columnIsCommitted = base.Columns["IsCommitted"];
                this.columnDROptionSelected = base.Columns["DROptionSelected"];
            }

            private void InitClass() {
                this.columnIsCommitted = new global::System.Data.DataColumn("IsCommitted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCommitted);
                this.columnDROptionSelected = new global::System.Data.DataColumn("DROptionSelected", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDROptionSelected);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CommitControllerRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CommitControllerRow);
            }
        }

        public partial class CommitControllerRow : global::System.Data.DataRow {

            private CommitControllerDataTable tableCommitController;

            internal CommitControllerRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableCommitController = ((CommitControllerDataTable)(this.Table));
            }

            public int DROptionSelected {
                get {
                    try {
                        return ((int)(this[this.tableCommitController.DROptionSelectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DROptionSelected\' in table \'CommitController\' is DBNull.", e);
                    }
                }
                set { this[this.tableCommitController.DROptionSelectedColumn] = value; }
            }
        }

        public partial class ResultTableTitleDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnTitle;

            public ResultTableTitleDataTable() {
                this.TableName = "ResultTableTitle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ResultTableTitleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn TitleColumn { get { return this.columnTitle; } }
            public ResultTableTitleRow this[int index] { get { return ((ResultTableTitleRow)(this.Rows[index])); } }

            public ResultTableTitleRow AddResultTableTitleRow(string Title) {
                ResultTableTitleRow rowResultTableTitleRow = ((ResultTableTitleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { Title };
                rowResultTableTitleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowResultTableTitleRow);
                return rowResultTableTitleRow;
            }

            internal void InitVars() {
                this.columnTitle = base.Columns["Title"];
            }

            private void InitClass() {
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResultTableTitleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ResultTableTitleRow);
            }
        }

        public partial class ResultTableTitleRow : global::System.Data.DataRow {

            private ResultTableTitleDataTable tableResultTableTitle;

            internal ResultTableTitleRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableResultTableTitle = ((ResultTableTitleDataTable)(this.Table));
            }

            public string Title {
                get {
                    try {
                        return ((string)(this[this.tableResultTableTitle.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'ResultTableTitle\' is DBNull.", e);
                    }
                }
                set { this[this.tableResultTableTitle.TitleColumn] = value; }
            }
        }

        public partial class ResultTableTaskDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnTask;

            public ResultTableTaskDataTable() {
                this.TableName = "ResultTableTask";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ResultTableTaskDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public ResultTableTaskRow AddResultTableTaskRow(string Task) {
                ResultTableTaskRow rowResultTableTaskRow = ((ResultTableTaskRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { Task };
                rowResultTableTaskRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowResultTableTaskRow);
                return rowResultTableTaskRow;
            }

            internal void InitVars() {
                this.columnTask = base.Columns["Task"];
            }

            private void InitClass() {
                this.columnTask = new global::System.Data.DataColumn("Task", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTask);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResultTableTaskRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ResultTableTaskRow);
            }
        }

        public partial class ResultTableTaskRow : global::System.Data.DataRow {

            private ResultTableTaskDataTable tableResultTableTask;

            internal ResultTableTaskRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableResultTableTask = ((ResultTableTaskDataTable)(this.Table));
            }
        }

        public partial class AppTypeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnType;

            public AppTypeDataTable() {
                this.TableName = "AppType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AppTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public AppTypeRow this[int index] { get { return ((AppTypeRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnType = base.Columns["Type"];
            }

            private void InitClass() {
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AppTypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(AppTypeRow);
            }
        }

        public partial class AppTypeRow : global::System.Data.DataRow {

            private AppTypeDataTable tableAppType;

            internal AppTypeRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableAppType = ((AppTypeDataTable)(this.Table));
            }

            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableAppType.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'AppType\' is DBNull.", e);
                    }
                }
                set { this[this.tableAppType.TypeColumn] = value; }
            }
        }

        public partial class ReportTitlesDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnGCO_REPORT_FIRST_TEXT;
            private global::System.Data.DataColumn columnREPORT_PRIMARY_TEXT;
            private global::System.Data.DataColumn columnREPORT_DR_TEXT;
            private global::System.Data.DataColumn columnREPORT_DRGENERIC;
            private global::System.Data.DataColumn columnREPORT_PRIMARYGENERIC;
            private global::System.Data.DataColumn columnREPORT_SECONDIPWITH32BITMASK;
            private global::System.Data.DataColumn columnREPORT_NETWORKIDLABEL;
            private global::System.Data.DataColumn columnREPORT_IFANYCHANGES;
            private global::System.Data.DataColumn columnREPORT_WARNING;
            private global::System.Data.DataColumn columnREPORT_PRIMARYCLUSTER;
            private global::System.Data.DataColumn columnREPORT_DRCLUSTER;
            private global::System.Data.DataColumn columnREPORT_AUTHENTICATION;
            private global::System.Data.DataColumn columnREPORT_PASSWORD;
            private global::System.Data.DataColumn columnREPORT_CLUSTERPREFIXLBL;
            private global::System.Data.DataColumn columnREPORT_CLUSTERSUBNETLBL;
            private global::System.Data.DataColumn columnGCO_DRGENERIC_SECONDVIRTUALIPNAMELBL;
            private global::System.Data.DataColumn columnGCO_PRIMARYGENERIC_SECONDVIRTUALIPNAMELBL;
            private global::System.Data.DataColumn columnNETWORK_EXISTING_RES_IP_TEXT;
            private global::System.Data.DataColumn columnNETWORK_EXISTING_RES_PREFIX_TEXT;
            private global::System.Data.DataColumn columnNETWORK_EXISTING_RES_SUBNET_TEXT;
            private global::System.Data.DataColumn columnPRIMARY_GENERAL_GCO_NICS;
            private global::System.Data.DataColumn columnSTRING_186;
            private global::System.Data.DataColumn columnREPORT_THIRDCELLTEXT;

            public ReportTitlesDataTable() {
                this.TableName = "ReportTitles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ReportTitlesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public ReportTitlesRow AddReportTitlesRow(string GCO_REPORT_FIRST_TEXT, string REPORT_PRIMARY_TEXT, string REPORT_DR_TEXT, string REPORT_DRGENERIC, string REPORT_PRIMARYGENERIC, string REPORT_SECONDIPWITH32BITMASK, string REPORT_NETWORKIDLABEL, string REPORT_IFANYCHANGES, string REPORT_WARNING, string REPORT_PRIMARYCLUSTER, string REPORT_DRCLUSTER, string REPORT_AUTHENTICATION, string REPORT_PASSWORD, string REPORT_CLUSTERPREFIXLBL, string REPORT_CLUSTERSUBNETLBL, string GCO_DRGENERIC_SECONDVIRTUALIPNAMELBL, string GCO_PRIMARYGENERIC_SECONDVIRTUALIPNAMELBL, string NETWORK_EXISTING_RES_IP_TEXT, string NETWORK_EXISTING_RES_PREFIX_TEXT, string NETWORK_EXISTING_RES_SUBNET_TEXT, string PRIMARY_GENERAL_GCO_NICS, string STRING_186, string REPORT_THIRDCELLTEXT) {
                ReportTitlesRow rowReportTitlesRow = ((ReportTitlesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { GCO_REPORT_FIRST_TEXT, REPORT_PRIMARY_TEXT, REPORT_DR_TEXT, REPORT_DRGENERIC, REPORT_PRIMARYGENERIC, REPORT_SECONDIPWITH32BITMASK, REPORT_NETWORKIDLABEL, REPORT_IFANYCHANGES, REPORT_WARNING, REPORT_PRIMARYCLUSTER, REPORT_DRCLUSTER, REPORT_AUTHENTICATION, REPORT_PASSWORD, REPORT_CLUSTERPREFIXLBL, REPORT_CLUSTERSUBNETLBL, GCO_DRGENERIC_SECONDVIRTUALIPNAMELBL, GCO_PRIMARYGENERIC_SECONDVIRTUALIPNAMELBL, NETWORK_EXISTING_RES_IP_TEXT, NETWORK_EXISTING_RES_PREFIX_TEXT, NETWORK_EXISTING_RES_SUBNET_TEXT, PRIMARY_GENERAL_GCO_NICS, STRING_186, REPORT_THIRDCELLTEXT };
                rowReportTitlesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReportTitlesRow);
                return rowReportTitlesRow;
            }

            internal void InitVars() {
                this.columnGCO_REPORT_FIRST_TEXT = base.Columns["GCO_REPORT_FIRST_TEXT"];
                this.columnREPORT_PRIMARY_TEXT = base.Columns["REPORT_PRIMARY_TEXT"];
                this.columnREPORT_DR_TEXT = base.Columns["REPORT_DR_TEXT"];
                this.columnREPORT_DRGENERIC = base.Columns["REPORT_DRGENERIC"];
                this.columnREPORT_PRIMARYGENERIC = base.Columns["REPORT_PRIMARYGENERIC"];
                this.columnREPORT_SECONDIPWITH32BITMASK = base.Columns["REPORT_SECONDIPWITH32BITMASK"];
                this.columnREPORT_NETWORKIDLABEL = base.Columns["REPORT_NETWORKIDLABEL"];
                this.columnREPORT_IFANYCHANGES = base.Columns["REPORT_IFANYCHANGES"];
                this.columnREPORT_WARNING = base.Columns["REPORT_WARNING"];
                this.columnREPORT_PRIMARYCLUSTER = base.Columns["REPORT_PRIMARYCLUSTER"];
                this.columnREPORT_DRCLUSTER = base.Columns["REPORT_DRCLUSTER"];
                this.columnREPORT_AUTHENTICATION = base.Columns["REPORT_AUTHENTICATION"];
                this.columnREPORT_PASSWORD = base.Columns["REPORT_PASSWORD"];
                this.columnREPORT_CLUSTERPREFIXLBL = base.Columns["REPORT_CLUSTERPREFIXLBL"];
                this.columnREPORT_CLUSTERSUBNETLBL = base.Columns["REPORT_CLUSTERSUBNETLBL"];
                this.columnGCO_DRGENERIC_SECONDVIRTUALIPNAMELBL = base.Columns["GCO_DRGENERIC_SECONDVIRTUALIPNAMELBL"];
                this.columnGCO_PRIMARYGENERIC_SECONDVIRTUALIPNAMELBL = base.Columns["GCO_PRIMARYGENERIC_SECONDVIRTUALIPNAMELBL"];
                this.columnNETWORK_EXISTING_RES_IP_TEXT = base.Columns["NETWORK_EXISTING_RES_IP_TEXT"];
                this.columnNETWORK_EXISTING_RES_PREFIX_TEXT = base.Columns["NETWORK_EXISTING_RES_PREFIX_TEXT"];
                this.columnNETWORK_EXISTING_RES_SUBNET_TEXT = base.Columns["NETWORK_EXISTING_RES_SUBNET_TEXT"];
                this.columnPRIMARY_GENERAL_GCO_NICS = base.Columns["PRIMARY_GENERAL_GCO_NICS"];
                this.columnSTRING_186 = base.Columns["STRING_186"];
                this.columnREPORT_THIRDCELLTEXT = base.Columns["REPORT_THIRDCELLTEXT"];
            }

            private void InitClass() {
                this.columnGCO_REPORT_FIRST_TEXT = new global::System.Data.DataColumn("GCO_REPORT_FIRST_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCO_REPORT_FIRST_TEXT);
                this.columnREPORT_PRIMARY_TEXT = new global::System.Data.DataColumn("REPORT_PRIMARY_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_PRIMARY_TEXT);
                this.columnREPORT_DR_TEXT = new global::System.Data.DataColumn("REPORT_DR_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_DR_TEXT);
                this.columnREPORT_DRGENERIC = new global::System.Data.DataColumn("REPORT_DRGENERIC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_DRGENERIC);
                this.columnREPORT_PRIMARYGENERIC = new global::System.Data.DataColumn("REPORT_PRIMARYGENERIC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_PRIMARYGENERIC);
                this.columnREPORT_SECONDIPWITH32BITMASK = new global::System.Data.DataColumn("REPORT_SECONDIPWITH32BITMASK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_SECONDIPWITH32BITMASK);
                this.columnREPORT_NETWORKIDLABEL = new global::System.Data.DataColumn("REPORT_NETWORKIDLABEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_NETWORKIDLABEL);
                this.columnREPORT_IFANYCHANGES = new global::System.Data.DataColumn("REPORT_IFANYCHANGES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_IFANYCHANGES);
                this.columnREPORT_WARNING = new global::System.Data.DataColumn("REPORT_WARNING", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_WARNING);
                this.columnREPORT_PRIMARYCLUSTER = new global::System.Data.DataColumn("REPORT_PRIMARYCLUSTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_PRIMARYCLUSTER);
                this.columnREPORT_DRCLUSTER = new global::System.Data.DataColumn("REPORT_DRCLUSTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_DRCLUSTER);
                this.columnREPORT_AUTHENTICATION = new global::System.Data.DataColumn("REPORT_AUTHENTICATION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_AUTHENTICATION);
                this.columnREPORT_PASSWORD = new global::System.Data.DataColumn("REPORT_PASSWORD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_PASSWORD);
                this.columnREPORT_CLUSTERPREFIXLBL = new global::System.Data.DataColumn("REPORT_CLUSTERPREFIXLBL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_CLUSTERPREFIXLBL);
                this.columnREPORT_CLUSTERSUBNETLBL = new global::System.Data.DataColumn("REPORT_CLUSTERSUBNETLBL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_CLUSTERSUBNETLBL);
                this.columnGCO_DRGENERIC_SECONDVIRTUALIPNAMELBL = new global::System.Data.DataColumn("GCO_DRGENERIC_SECONDVIRTUALIPNAMELBL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCO_DRGENERIC_SECONDVIRTUALIPNAMELBL);
                this.columnGCO_PRIMARYGENERIC_SECONDVIRTUALIPNAMELBL = new global::System.Data.DataColumn("GCO_PRIMARYGENERIC_SECONDVIRTUALIPNAMELBL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCO_PRIMARYGENERIC_SECONDVIRTUALIPNAMELBL);
                this.columnNETWORK_EXISTING_RES_IP_TEXT = new global::System.Data.DataColumn("NETWORK_EXISTING_RES_IP_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNETWORK_EXISTING_RES_IP_TEXT);
                this.columnNETWORK_EXISTING_RES_PREFIX_TEXT = new global::System.Data.DataColumn("NETWORK_EXISTING_RES_PREFIX_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNETWORK_EXISTING_RES_PREFIX_TEXT);
                this.columnNETWORK_EXISTING_RES_SUBNET_TEXT = new global::System.Data.DataColumn("NETWORK_EXISTING_RES_SUBNET_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNETWORK_EXISTING_RES_SUBNET_TEXT);
                this.columnPRIMARY_GENERAL_GCO_NICS = new global::System.Data.DataColumn("PRIMARY_GENERAL_GCO_NICS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRIMARY_GENERAL_GCO_NICS);
                this.columnSTRING_186 = new global::System.Data.DataColumn("STRING_186", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTRING_186);
                this.columnREPORT_THIRDCELLTEXT = new global::System.Data.DataColumn("REPORT_THIRDCELLTEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_THIRDCELLTEXT);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportTitlesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReportTitlesRow);
            }
        }

        public partial class ReportTitlesRow : global::System.Data.DataRow {

            private ReportTitlesDataTable tableReportTitles;

            internal ReportTitlesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableReportTitles = ((ReportTitlesDataTable)(this.Table));
            }
        }

        public partial class IPValidationDataTable : global::System.Data.DataTable {

            public IPValidationDataTable() {
                this.TableName = "IPValidation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IPValidationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IPValidationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IPValidationRow);
            }
        }

        public partial class IPValidationRow : global::System.Data.DataRow {

            private IPValidationDataTable tableIPValidation;

            internal IPValidationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableIPValidation = ((IPValidationDataTable)(this.Table));
            }
        }

        public partial class IPVldnResultDataTable : global::System.Data.DataTable {

            public IPVldnResultDataTable() {
                this.TableName = "IPVldnResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IPVldnResultDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IPVldnResultRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IPVldnResultRow);
            }
        }

        public partial class IPVldnResultRow : global::System.Data.DataRow {

            private IPVldnResultDataTable tableIPVldnResult;

            internal IPVldnResultRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableIPVldnResult = ((IPVldnResultDataTable)(this.Table));
            }
        }

        public partial class SoftwareVersionFileDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnFileName;

            public SoftwareVersionFileDataTable() {
                this.TableName = "SoftwareVersionFile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SoftwareVersionFileDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn FileNameColumn { get { return this.columnFileName; } }
            public int Count { get { return this.Rows.Count; } }
            public SoftwareVersionFileRow this[int index] { get { return ((SoftwareVersionFileRow)(this.Rows[index])); } }

            public SoftwareVersionFileRow AddSoftwareVersionFileRow(string FileName) {
                SoftwareVersionFileRow rowSoftwareVersionFileRow = ((SoftwareVersionFileRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { FileName };
                rowSoftwareVersionFileRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSoftwareVersionFileRow);
                return rowSoftwareVersionFileRow;
            }

            internal void InitVars() {
                this.columnFileName = base.Columns["FileName"];
            }

            private void InitClass() {
                this.columnFileName = new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SoftwareVersionFileRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SoftwareVersionFileRow);
            }
        }

        public partial class SoftwareVersionFileRow : global::System.Data.DataRow {

            private SoftwareVersionFileDataTable tableSoftwareVersionFile;

            internal SoftwareVersionFileRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSoftwareVersionFile = ((SoftwareVersionFileDataTable)(this.Table));
            }

            public string FileName {
                get {
                    try {
                        return ((string)(this[this.tableSoftwareVersionFile.FileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FileName\' in table \'SoftwareVersionFile\' is DBNull.", e);
                    }
                }
                set { this[this.tableSoftwareVersionFile.FileNameColumn] = value; }
            }

            public bool IsFileNameNull() { return this.IsNull(this.tableSoftwareVersionFile.FileNameColumn); }
        }

        public partial class ApplicationInformationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnIsInstalled;
            private global::System.Data.DataColumn columnNode;

            public ApplicationInformationDataTable() {
                this.TableName = "ApplicationInformation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ApplicationInformationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IsInstalledColumn { get { return this.columnIsInstalled; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public void AddApplicationInformationRow(ApplicationInformationRow row) { this.Rows.Add(row); }
            public ApplicationInformationRow NewApplicationInformationRow() { return ((ApplicationInformationRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnIsInstalled = base.Columns["IsInstalled"];
                this.columnNode = base.Columns["Node"];
            }

            private void InitClass() {
                this.columnIsInstalled = new global::System.Data.DataColumn("IsInstalled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsInstalled);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ApplicationInformationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ApplicationInformationRow);
            }
        }

        public partial class ApplicationInformationRow : global::System.Data.DataRow {

            private ApplicationInformationDataTable tableApplicationInformation;

            internal ApplicationInformationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableApplicationInformation = ((ApplicationInformationDataTable)(this.Table));
            }

            public bool IsInstalled {
                get {
                    try {
                        return ((bool)(this[this.tableApplicationInformation.IsInstalledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsInstalled\' in table \'ApplicationInformation\' is DBNull.", e);
                    }
                }
                set { this[this.tableApplicationInformation.IsInstalledColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tableApplicationInformation.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'ApplicationInformation\' is DBNull.", e);
                    }
                }
                set { this[this.tableApplicationInformation.NodeColumn] = value; }
            }
        }

        public partial class SRDFInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnDRDeviceGroup;
            private global::System.Data.DataColumn columnDRResourceName;
            private global::System.Data.DataColumn columnDRSID;
            private global::System.Data.DataColumn columnDeviceGroup;
            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnIsCompositeDG;
            private global::System.Data.DataColumn columnResourceName;
            private global::System.Data.DataColumn columnSID;
            private global::System.Data.DataColumn columnSRDFName;

            public SRDFInfoDataTable() {
                this.TableName = "SRDFInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SRDFInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn DRDeviceGroupColumn { get { return this.columnDRDeviceGroup; } }
            public global::System.Data.DataColumn DRResourceNameColumn { get { return this.columnDRResourceName; } }
            public global::System.Data.DataColumn DRSIDColumn { get { return this.columnDRSID; } }
            public global::System.Data.DataColumn DeviceGroupColumn { get { return this.columnDeviceGroup; } }
            public global::System.Data.DataColumn GroupNameColumn { get { return this.columnGroupName; } }
            public global::System.Data.DataColumn IsCompositeDGColumn { get { return this.columnIsCompositeDG; } }
            public global::System.Data.DataColumn ResourceNameColumn { get { return this.columnResourceName; } }
            public global::System.Data.DataColumn SIDColumn { get { return this.columnSID; } }
            public global::System.Data.DataColumn SRDFNameColumn { get { return this.columnSRDFName; } }
            public int Count { get { return this.Rows.Count; } }
            public SRDFInfoRow this[int index] { get { return ((SRDFInfoRow)(this.Rows[index])); } }
            public void AddSRDFInfoRow(SRDFInfoRow row) { this.Rows.Add(row); }
            public SRDFInfoRow NewSRDFInfoRow() { return ((SRDFInfoRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnDRDeviceGroup = base.Columns["DRDeviceGroup"];
                this.columnDRResourceName = base.Columns["DRResourceName"];
                this.columnDRSID = base.Columns["DRSID"];
                this.columnDeviceGroup = base.Columns["DeviceGroup"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnIsCompositeDG = base.Columns["IsCompositeDG"];
                this.columnResourceName = base.Columns["ResourceName"];
                this.columnSID = base.Columns["SID"];
                this.columnSRDFName = base.Columns["SRDFName"];
            }

            private void InitClass() {
                this.columnDRDeviceGroup = new global::System.Data.DataColumn("DRDeviceGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRDeviceGroup);
                this.columnDRResourceName = new global::System.Data.DataColumn("DRResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRResourceName);
                this.columnDRSID = new global::System.Data.DataColumn("DRSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRSID);
                this.columnDeviceGroup = new global::System.Data.DataColumn("DeviceGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceGroup);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnIsCompositeDG = new global::System.Data.DataColumn("IsCompositeDG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCompositeDG);
                this.columnResourceName = new global::System.Data.DataColumn("ResourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResourceName);
                this.columnSID = new global::System.Data.DataColumn("SID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSID);
                this.columnSRDFName = new global::System.Data.DataColumn("SRDFName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSRDFName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SRDFInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SRDFInfoRow);
            }
        }

        public partial class SRDFInfoRow : global::System.Data.DataRow {

            private SRDFInfoDataTable tableSRDFInfo;

            internal SRDFInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSRDFInfo = ((SRDFInfoDataTable)(this.Table));
            }

            public string DRDeviceGroup {
                get {
                    try {
                        return ((string)(this[this.tableSRDFInfo.DRDeviceGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRDeviceGroup\' in table \'SRDFInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSRDFInfo.DRDeviceGroupColumn] = value; }
            }

            public string DRResourceName {
                get {
                    try {
                        return ((string)(this[this.tableSRDFInfo.DRResourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRResourceName\' in table \'SRDFInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSRDFInfo.DRResourceNameColumn] = value; }
            }

            public string DRSID {
                get {
                    try {
                        return ((string)(this[this.tableSRDFInfo.DRSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRSID\' in table \'SRDFInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSRDFInfo.DRSIDColumn] = value; }
            }

            public string DeviceGroup {
                get {
                    try {
                        return ((string)(this[this.tableSRDFInfo.DeviceGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceGroup\' in table \'SRDFInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSRDFInfo.DeviceGroupColumn] = value; }
            }

            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableSRDFInfo.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'SRDFInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSRDFInfo.GroupNameColumn] = value; }
            }

            public bool IsCompositeDG {
                get {
                    try {
                        return ((bool)(this[this.tableSRDFInfo.IsCompositeDGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCompositeDG\' in table \'SRDFInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSRDFInfo.IsCompositeDGColumn] = value; }
            }

            public string ResourceName {
                get {
                    try {
                        return ((string)(this[this.tableSRDFInfo.ResourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResourceName\' in table \'SRDFInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSRDFInfo.ResourceNameColumn] = value; }
            }

            public string SID {
                get {
                    try {
                        return ((string)(this[this.tableSRDFInfo.SIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SID\' in table \'SRDFInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSRDFInfo.SIDColumn] = value; }
            }

            public string SRDFName {
                get {
                    try {
                        return ((string)(this[this.tableSRDFInfo.SRDFNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SRDFName\' in table \'SRDFInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableSRDFInfo.SRDFNameColumn] = value; }
            }

            public bool IsDRResourceNameNull() { return this.IsNull(this.tableSRDFInfo.DRResourceNameColumn); }
            public bool IsResourceNameNull() { return this.IsNull(this.tableSRDFInfo.ResourceNameColumn); }
        }

        public partial class ReplicationSoftwareInstallationLocationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnNode;
            private global::System.Data.DataColumn columnLocation;

            public ReplicationSoftwareInstallationLocationDataTable() {
                this.TableName = "ReplicationSoftwareInstallationLocation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ReplicationSoftwareInstallationLocationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public global::System.Data.DataColumn LocationColumn { get { return this.columnLocation; } }
            public int Count { get { return this.Rows.Count; } }
            public ReplicationSoftwareInstallationLocationRow this[int index] { get { return ((ReplicationSoftwareInstallationLocationRow)(this.Rows[index])); } }

            public ReplicationSoftwareInstallationLocationRow AddReplicationSoftwareInstallationLocationRow(string Node, string Location) {
                ReplicationSoftwareInstallationLocationRow rowReplicationSoftwareInstallationLocationRow = ((ReplicationSoftwareInstallationLocationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { Node, Location };
                rowReplicationSoftwareInstallationLocationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReplicationSoftwareInstallationLocationRow);
                return rowReplicationSoftwareInstallationLocationRow;
            }

            internal void InitVars() {
                this.columnNode = base.Columns["Node"];
                this.columnLocation = base.Columns["Location"];
            }

            private void InitClass() {
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReplicationSoftwareInstallationLocationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReplicationSoftwareInstallationLocationRow);
            }
        }

        public partial class ReplicationSoftwareInstallationLocationRow : global::System.Data.DataRow {

            private ReplicationSoftwareInstallationLocationDataTable tableReplicationSoftwareInstallationLocation;

            internal ReplicationSoftwareInstallationLocationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableReplicationSoftwareInstallationLocation = ((ReplicationSoftwareInstallationLocationDataTable)(this.Table));
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSoftwareInstallationLocation.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'ReplicationSoftwareInstallationLocation\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSoftwareInstallationLocation.NodeColumn] = value; }
            }

            public string Location {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSoftwareInstallationLocation.LocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Location\' in table \'ReplicationSoftwareInstallationLocation\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSoftwareInstallationLocation.LocationColumn] = value; }
            }
        }

        public partial class ReplicationConfigurationInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnCanInstallApplication;
            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnIsReplicationConfigured;
            private global::System.Data.DataColumn columnNode;

            public ReplicationConfigurationInfoDataTable() {
                this.TableName = "ReplicationConfigurationInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ReplicationConfigurationInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn CanInstallApplicationColumn { get { return this.columnCanInstallApplication; } }
            public global::System.Data.DataColumn GroupNameColumn { get { return this.columnGroupName; } }
            public global::System.Data.DataColumn IsReplicationConfiguredColumn { get { return this.columnIsReplicationConfigured; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public int Count { get { return this.Rows.Count; } }
            public ReplicationConfigurationInfoRow this[int index] { get { return ((ReplicationConfigurationInfoRow)(this.Rows[index])); } }
            public void AddReplicationConfigurationInfoRow(ReplicationConfigurationInfoRow row) { this.Rows.Add(row); }
            public ReplicationConfigurationInfoRow NewReplicationConfigurationInfoRow() { return ((ReplicationConfigurationInfoRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnCanInstallApplication = base.Columns["CanInstallApplication"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnIsReplicationConfigured = base.Columns["IsReplicationConfigured"];
                this.columnNode = base.Columns["Node"];
            }

            private void InitClass() {
                this.columnCanInstallApplication = new global::System.Data.DataColumn("CanInstallApplication", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanInstallApplication);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnIsReplicationConfigured = new global::System.Data.DataColumn("IsReplicationConfigured", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsReplicationConfigured);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReplicationConfigurationInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReplicationConfigurationInfoRow);
            }
        }

        public partial class ReplicationConfigurationInfoRow : global::System.Data.DataRow {

            private ReplicationConfigurationInfoDataTable tableReplicationConfigurationInfo;

            internal ReplicationConfigurationInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableReplicationConfigurationInfo = ((ReplicationConfigurationInfoDataTable)(this.Table));
            }

            public bool CanInstallApplication {
                get {
                    try {
                        return ((bool)(this[this.tableReplicationConfigurationInfo.CanInstallApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanInstallApplication\' in table \'ReplicationConfigurationInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationConfigurationInfo.CanInstallApplicationColumn] = value; }
            }

            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableReplicationConfigurationInfo.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'ReplicationConfigurationInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationConfigurationInfo.GroupNameColumn] = value; }
            }

            public bool IsReplicationConfigured {
                get {
                    try {
                        return ((bool)(this[this.tableReplicationConfigurationInfo.IsReplicationConfiguredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsReplicationConfigured\' in table \'ReplicationConfigurationInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationConfigurationInfo.IsReplicationConfiguredColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tableReplicationConfigurationInfo.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'ReplicationConfigurationInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationConfigurationInfo.NodeColumn] = value; }
            }
        }

        public partial class ValidateReplicationDataTable : global::System.Data.DataTable {

            public ValidateReplicationDataTable() {
                this.TableName = "ValidateReplication";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ValidateReplicationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ValidateReplicationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ValidateReplicationRow);
            }
        }

        public partial class ValidateReplicationRow : global::System.Data.DataRow {

            private ValidateReplicationDataTable tableValidateReplication;

            internal ValidateReplicationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableValidateReplication = ((ValidateReplicationDataTable)(this.Table));
            }
        }

        public partial class ReplicationSetupInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnDGName;
            private global::System.Data.DataColumn columnDiskName;
            private global::System.Data.DataColumn columnEnclosure;
            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnNode;
            private global::System.Data.DataColumn columnProductID;
            private global::System.Data.DataColumn columnRemoteDiskName;
            private global::System.Data.DataColumn columnRemoteNode;
            private global::System.Data.DataColumn columnVendorID;
            private global::System.Data.DataColumn columnVolumeName;

            public ReplicationSetupInfoDataTable() {
                this.TableName = "ReplicationSetupInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ReplicationSetupInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn DGNameColumn { get { return this.columnDGName; } }
            public global::System.Data.DataColumn DiskNameColumn { get { return this.columnDiskName; } }
            public global::System.Data.DataColumn EnclosureColumn { get { return this.columnEnclosure; } }
            public global::System.Data.DataColumn GroupNameColumn { get { return this.columnGroupName; } }
            public global::System.Data.DataColumn NodeColumn { get { return this.columnNode; } }
            public global::System.Data.DataColumn ProductIDColumn { get { return this.columnProductID; } }
            public global::System.Data.DataColumn RemoteDiskNameColumn { get { return this.columnRemoteDiskName; } }
            public global::System.Data.DataColumn RemoteNodeColumn { get { return this.columnRemoteNode; } }
            public global::System.Data.DataColumn VendorIDColumn { get { return this.columnVendorID; } }
            public global::System.Data.DataColumn VolumeNameColumn { get { return this.columnVolumeName; } }
            public int Count { get { return this.Rows.Count; } }
            public ReplicationSetupInfoRow this[int index] { get { return ((ReplicationSetupInfoRow)(this.Rows[index])); } }
            public void AddReplicationSetupInfoRow(ReplicationSetupInfoRow row) { this.Rows.Add(row); }
            public ReplicationSetupInfoRow NewReplicationSetupInfoRow() { return ((ReplicationSetupInfoRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnDGName = base.Columns["DGName"];
                this.columnDiskName = base.Columns["DiskName"];
                this.columnEnclosure = base.Columns["Enclosure"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnNode = base.Columns["Node"];
                this.columnProductID = base.Columns["ProductID"];
                this.columnRemoteDiskName = base.Columns["RemoteDiskName"];
                this.columnRemoteNode = base.Columns["RemoteNode"];
                this.columnVendorID = base.Columns["VendorID"];
                this.columnVolumeName = base.Columns["VolumeName"];
            }

            private void InitClass() {
                this.columnDGName = new global::System.Data.DataColumn("DGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGName);
                this.columnDiskName = new global::System.Data.DataColumn("DiskName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiskName);
                this.columnEnclosure = new global::System.Data.DataColumn("Enclosure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnclosure);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnNode = new global::System.Data.DataColumn("Node", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNode);
                this.columnProductID = new global::System.Data.DataColumn("ProductID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnRemoteDiskName = new global::System.Data.DataColumn("RemoteDiskName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteDiskName);
                this.columnRemoteNode = new global::System.Data.DataColumn("RemoteNode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteNode);
                this.columnVendorID = new global::System.Data.DataColumn("VendorID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorID);
                this.columnVolumeName = new global::System.Data.DataColumn("VolumeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReplicationSetupInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReplicationSetupInfoRow);
            }
        }

        public partial class ReplicationSetupInfoRow : global::System.Data.DataRow {

            private ReplicationSetupInfoDataTable tableReplicationSetupInfo;

            internal ReplicationSetupInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableReplicationSetupInfo = ((ReplicationSetupInfoDataTable)(this.Table));
            }

            public string DGName {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSetupInfo.DGNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGName\' in table \'ReplicationSetupInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSetupInfo.DGNameColumn] = value; }
            }

            public string DiskName {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSetupInfo.DiskNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiskName\' in table \'ReplicationSetupInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSetupInfo.DiskNameColumn] = value; }
            }

            public string Enclosure {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSetupInfo.EnclosureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enclosure\' in table \'ReplicationSetupInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSetupInfo.EnclosureColumn] = value; }
            }

            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSetupInfo.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'ReplicationSetupInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSetupInfo.GroupNameColumn] = value; }
            }

            public string Node {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSetupInfo.NodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Node\' in table \'ReplicationSetupInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSetupInfo.NodeColumn] = value; }
            }

            public string ProductID {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSetupInfo.ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductID\' in table \'ReplicationSetupInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSetupInfo.ProductIDColumn] = value; }
            }

            public string RemoteDiskName {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSetupInfo.RemoteDiskNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteDiskName\' in table \'ReplicationSetupInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSetupInfo.RemoteDiskNameColumn] = value; }
            }

            public string RemoteNode {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSetupInfo.RemoteNodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteNode\' in table \'ReplicationSetupInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSetupInfo.RemoteNodeColumn] = value; }
            }

            public string VendorID {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSetupInfo.VendorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorID\' in table \'ReplicationSetupInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSetupInfo.VendorIDColumn] = value; }
            }

            public string VolumeName {
                get {
                    try {
                        return ((string)(this[this.tableReplicationSetupInfo.VolumeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolumeName\' in table \'ReplicationSetupInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationSetupInfo.VolumeNameColumn] = value; }
            }

            public bool IsGroupNameNull() { return this.IsNull(this.tableReplicationSetupInfo.GroupNameColumn); }
            public bool IsRemoteDiskNameNull() { return this.IsNull(this.tableReplicationSetupInfo.RemoteDiskNameColumn); }
        }

        public partial class ReplicationOptionsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnIsAlreadyConfigured;
            private global::System.Data.DataColumn columnIsAlreadySelected;
            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnClusterName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIsSelectable;

            public ReplicationOptionsDataTable() {
                this.TableName = "ReplicationOptions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ReplicationOptionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn IsAlreadyConfiguredColumn { get { return this.columnIsAlreadyConfigured; } }
            public global::System.Data.DataColumn IsAlreadySelectedColumn { get { return this.columnIsAlreadySelected; } }
            public global::System.Data.DataColumn IsSelectableColumn { get { return this.columnIsSelectable; } }

            public ReplicationOptionsRow AddReplicationOptionsRow(ushort Type, bool IsAlreadyConfigured, bool IsAlreadySelected, string GroupName, string ClusterName, string Description, string Name, bool IsSelectable) {
                ReplicationOptionsRow rowReplicationOptionsRow = ((ReplicationOptionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { Type, IsAlreadyConfigured, IsAlreadySelected, GroupName, ClusterName, Description, Name, IsSelectable };
                rowReplicationOptionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReplicationOptionsRow);
                return rowReplicationOptionsRow;
            }

            internal void InitVars() {
                this.columnType = base.Columns["Type"];
                this.columnIsAlreadyConfigured = base.Columns["IsAlreadyConfigured"];
                this.columnIsAlreadySelected = base.Columns["IsAlreadySelected"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnClusterName = base.Columns["ClusterName"];
                this.columnDescription = base.Columns["Description"];
                this.columnName = base.Columns["Name"];
                this.columnIsSelectable = base.Columns["IsSelectable"];
            }

            private void InitClass() {
                this.columnType = new global::System.Data.DataColumn("Type", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnIsAlreadyConfigured = new global::System.Data.DataColumn("IsAlreadyConfigured", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsAlreadyConfigured);
                this.columnIsAlreadySelected = new global::System.Data.DataColumn("IsAlreadySelected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsAlreadySelected);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnClusterName = new global::System.Data.DataColumn("ClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIsSelectable = new global::System.Data.DataColumn("IsSelectable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSelectable);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReplicationOptionsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReplicationOptionsRow);
            }
        }

        public partial class ReplicationOptionsRow : global::System.Data.DataRow {

            private ReplicationOptionsDataTable tableReplicationOptions;

            internal ReplicationOptionsRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableReplicationOptions = ((ReplicationOptionsDataTable)(this.Table));
            }

            public ushort Type {
                get {
                    try {
                        return ((ushort)(this[this.tableReplicationOptions.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ReplicationOptions\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationOptions.TypeColumn] = value; }
            }

            public bool IsAlreadyConfigured {
                get {
                    try {
                        return ((bool)(this[this.tableReplicationOptions.IsAlreadyConfiguredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsAlreadyConfigured\' in table \'ReplicationOptions\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationOptions.IsAlreadyConfiguredColumn] = value; }
            }

            public bool IsAlreadySelected {
                get {
                    try {
                        return ((bool)(this[this.tableReplicationOptions.IsAlreadySelectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsAlreadySelected\' in table \'ReplicationOptions\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationOptions.IsAlreadySelectedColumn] = value; }
            }

            public bool IsSelectable {
                get {
                    try {
                        return ((bool)(this[this.tableReplicationOptions.IsSelectableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSelectable\' in table \'ReplicationOptions\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationOptions.IsSelectableColumn] = value; }
            }

            public bool IsIsSelectableNull() { return this.IsNull(this.tableReplicationOptions.IsSelectableColumn); }
        }

        public partial class DiscoverReplicationDataTable : global::System.Data.DataTable {

            public DiscoverReplicationDataTable() {
                this.TableName = "DiscoverReplication";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DiscoverReplicationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DiscoverReplicationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DiscoverReplicationRow);
            }
        }

        public partial class DiscoverReplicationRow : global::System.Data.DataRow {

            private DiscoverReplicationDataTable tableDiscoverReplication;

            internal DiscoverReplicationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDiscoverReplication = ((DiscoverReplicationDataTable)(this.Table));
            }
        }

        public partial class ReplicationInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnSetupInfoFilePath;

            public ReplicationInfoDataTable() {
                this.TableName = "ReplicationInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ReplicationInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn SetupInfoFilePathColumn { get { return this.columnSetupInfoFilePath; } }
            public ReplicationInfoRow this[int index] { get { return ((ReplicationInfoRow)(this.Rows[index])); } }
            public void AddReplicationInfoRow(ReplicationInfoRow row) { this.Rows.Add(row); }
            public ReplicationInfoRow NewReplicationInfoRow() { return ((ReplicationInfoRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnSetupInfoFilePath = base.Columns["SetupInfoFilePath"];
            }

            private void InitClass() {
                this.columnSetupInfoFilePath = new global::System.Data.DataColumn("SetupInfoFilePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetupInfoFilePath);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReplicationInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReplicationInfoRow);
            }
        }

        public partial class ReplicationInfoRow : global::System.Data.DataRow {

            private ReplicationInfoDataTable tableReplicationInfo;

            internal ReplicationInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableReplicationInfo = ((ReplicationInfoDataTable)(this.Table));
            }

            public string SetupInfoFilePath {
                get {
                    try {
                        return ((string)(this[this.tableReplicationInfo.SetupInfoFilePathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SetupInfoFilePath\' in table \'ReplicationInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationInfo.SetupInfoFilePathColumn] = value; }
            }
        }

        public partial class ReplicationTypeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnIsHardwareBased;

            public ReplicationTypeDataTable() {
                this.TableName = "ReplicationType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ReplicationTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IsHardwareBasedColumn { get { return this.columnIsHardwareBased; } }
            public ReplicationTypeRow this[int index] { get { return ((ReplicationTypeRow)(this.Rows[index])); } }

            public ReplicationTypeRow AddReplicationTypeRow(bool IsHardwareBased) {
                ReplicationTypeRow rowReplicationTypeRow = ((ReplicationTypeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { IsHardwareBased };
                rowReplicationTypeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReplicationTypeRow);
                return rowReplicationTypeRow;
            }

            internal void InitVars() {
                this.columnIsHardwareBased = base.Columns["IsHardwareBased"];
            }

            private void InitClass() {
                this.columnIsHardwareBased = new global::System.Data.DataColumn("IsHardwareBased", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsHardwareBased);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReplicationTypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReplicationTypeRow);
            }
        }

        public partial class ReplicationTypeRow : global::System.Data.DataRow {

            private ReplicationTypeDataTable tableReplicationType;

            internal ReplicationTypeRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableReplicationType = ((ReplicationTypeDataTable)(this.Table));
            }

            public bool IsHardwareBased {
                get {
                    try {
                        return ((bool)(this[this.tableReplicationType.IsHardwareBasedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsHardwareBased\' in table \'ReplicationType\' is DBNull.", e);
                    }
                }
                set { this[this.tableReplicationType.IsHardwareBasedColumn] = value; }
            }
        }

        public partial class SupportedArraysDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnProductID;
            private global::System.Data.DataColumn columnVendorID;
            private global::System.Data.DataColumn columnReplicationOption;
            private global::System.Data.DataColumn columnResourceType;
            private global::System.Data.DataColumn columnClassName;
            private global::System.Data.DataColumn columnDLLName;
            private global::System.Data.DataColumn columnProductResID;
            private global::System.Data.DataColumn columnProxyDLLName;
            private global::System.Data.DataColumn columnProxyClassName;

            public SupportedArraysDataTable() {
                this.TableName = "SupportedArrays";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SupportedArraysDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn ProductIDColumn { get { return this.columnProductID; } }
            public global::System.Data.DataColumn ReplicationOptionColumn { get { return this.columnReplicationOption; } }
            public global::System.Data.DataColumn ResourceTypeColumn { get { return this.columnResourceType; } }
            public global::System.Data.DataColumn ClassNameColumn { get { return this.columnClassName; } }
            public global::System.Data.DataColumn DLLNameColumn { get { return this.columnDLLName; } }
            public int Count { get { return this.Rows.Count; } }
            public SupportedArraysRow this[int index] { get { return ((SupportedArraysRow)(this.Rows[index])); } }

            public SupportedArraysRow AddSupportedArraysRow(string ProductID, string VendorID, ushort ReplicationOption, string ResourceType, string ClassName, string DLLName, ushort ProductResID, string ProxyDLLName, string ProxyClassName) {
                SupportedArraysRow rowSupportedArraysRow = ((SupportedArraysRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { ProductID, VendorID, ReplicationOption, ResourceType, ClassName, DLLName, ProductResID, ProxyDLLName, ProxyClassName };
                rowSupportedArraysRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSupportedArraysRow);
                return rowSupportedArraysRow;
            }

            internal void InitVars() {
                this.columnProductID = base.Columns["ProductID"];
                this.columnVendorID = base.Columns["VendorID"];
                this.columnReplicationOption = base.Columns["ReplicationOption"];
                this.columnResourceType = base.Columns["ResourceType"];
                this.columnClassName = base.Columns["ClassName"];
                this.columnDLLName = base.Columns["DLLName"];
                this.columnProductResID = base.Columns["ProductResID"];
                this.columnProxyDLLName = base.Columns["ProxyDLLName"];
                this.columnProxyClassName = base.Columns["ProxyClassName"];
            }

            private void InitClass() {
                this.columnProductID = new global::System.Data.DataColumn("ProductID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnVendorID = new global::System.Data.DataColumn("VendorID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorID);
                this.columnReplicationOption = new global::System.Data.DataColumn("ReplicationOption", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReplicationOption);
                this.columnResourceType = new global::System.Data.DataColumn("ResourceType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResourceType);
                this.columnClassName = new global::System.Data.DataColumn("ClassName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassName);
                this.columnDLLName = new global::System.Data.DataColumn("DLLName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDLLName);
                this.columnProductResID = new global::System.Data.DataColumn("ProductResID", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductResID);
                this.columnProxyDLLName = new global::System.Data.DataColumn("ProxyDLLName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyDLLName);
                this.columnProxyClassName = new global::System.Data.DataColumn("ProxyClassName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyClassName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SupportedArraysRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SupportedArraysRow);
            }
        }

        public partial class SupportedArraysRow : global::System.Data.DataRow {

            private SupportedArraysDataTable tableSupportedArrays;

            internal SupportedArraysRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSupportedArrays = ((SupportedArraysDataTable)(this.Table));
            }

            public string ProductID {
                get {
                    try {
                        return ((string)(this[this.tableSupportedArrays.ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductID\' in table \'SupportedArrays\' is DBNull.", e);
                    }
                }
                set { this[this.tableSupportedArrays.ProductIDColumn] = value; }
            }

            public ushort ReplicationOption {
                get {
                    try {
                        return ((ushort)(this[this.tableSupportedArrays.ReplicationOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReplicationOption\' in table \'SupportedArrays\' is DBNull.", e);
                    }
                }
                set { this[this.tableSupportedArrays.ReplicationOptionColumn] = value; }
            }

            public string ResourceType {
                get {
                    try {
                        return ((string)(this[this.tableSupportedArrays.ResourceTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResourceType\' in table \'SupportedArrays\' is DBNull.", e);
                    }
                }
                set { this[this.tableSupportedArrays.ResourceTypeColumn] = value; }
            }

            public string ClassName {
                get {
                    try {
                        return ((string)(this[this.tableSupportedArrays.ClassNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClassName\' in table \'SupportedArrays\' is DBNull.", e);
                    }
                }
                set { this[this.tableSupportedArrays.ClassNameColumn] = value; }
            }

            public string DLLName {
                get {
                    try {
                        return ((string)(this[this.tableSupportedArrays.DLLNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DLLName\' in table \'SupportedArrays\' is DBNull.", e);
                    }
                }
                set { this[this.tableSupportedArrays.DLLNameColumn] = value; }
            }

            public bool IsClassNameNull() { return this.IsNull(this.tableSupportedArrays.ClassNameColumn); }
            public bool IsDLLNameNull() { return this.IsNull(this.tableSupportedArrays.DLLNameColumn); }
        }

        public partial class SRDF_VMDG_RELATIONDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnSRDFName;
            private global::System.Data.DataColumn columnVMDgName;

            public SRDF_VMDG_RELATIONDataTable() {
                this.TableName = "SRDF_VMDG_RELATION";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SRDF_VMDG_RELATIONDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn VMDgNameColumn { get { return this.columnVMDgName; } }

            public SRDF_VMDG_RELATIONRow AddSRDF_VMDG_RELATIONRow(string GroupName, string SRDFName, string VMDgName) {
                SRDF_VMDG_RELATIONRow rowSRDF_VMDG_RELATIONRow = ((SRDF_VMDG_RELATIONRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { GroupName, SRDFName, VMDgName };
                rowSRDF_VMDG_RELATIONRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSRDF_VMDG_RELATIONRow);
                return rowSRDF_VMDG_RELATIONRow;
            }

            internal void InitVars() {
                this.columnGroupName = base.Columns["GroupName"];
                this.columnSRDFName = base.Columns["SRDFName"];
                this.columnVMDgName = base.Columns["VMDgName"];
            }

            private void InitClass() {
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnSRDFName = new global::System.Data.DataColumn("SRDFName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSRDFName);
                this.columnVMDgName = new global::System.Data.DataColumn("VMDgName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVMDgName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SRDF_VMDG_RELATIONRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SRDF_VMDG_RELATIONRow);
            }
        }

        public partial class SRDF_VMDG_RELATIONRow : global::System.Data.DataRow {

            private SRDF_VMDG_RELATIONDataTable tableSRDF_VMDG_RELATION;

            internal SRDF_VMDG_RELATIONRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSRDF_VMDG_RELATION = ((SRDF_VMDG_RELATIONDataTable)(this.Table));
            }

            public string VMDgName {
                get {
                    try {
                        return ((string)(this[this.tableSRDF_VMDG_RELATION.VMDgNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VMDgName\' in table \'SRDF_VMDG_RELATION\' is DBNull.", e);
                    }
                }
                set { this[this.tableSRDF_VMDG_RELATION.VMDgNameColumn] = value; }
            }
        }

        public partial class DiskUnderReplicationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnDiskName;
            private global::System.Data.DataColumn columnIsSelected;
            private global::System.Data.DataColumn columnIsConfigured;

            public DiskUnderReplicationDataTable() {
                this.TableName = "DiskUnderReplication";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DiskUnderReplicationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DiskUnderReplicationRow AddDiskUnderReplicationRow(string DiskName, bool IsSelected, bool IsConfigured) {
                DiskUnderReplicationRow rowDiskUnderReplicationRow = ((DiskUnderReplicationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { DiskName, IsSelected, IsConfigured };
                rowDiskUnderReplicationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDiskUnderReplicationRow);
                return rowDiskUnderReplicationRow;
            }

            internal void InitVars() {
                this.columnDiskName = base.Columns["DiskName"];
                this.columnIsSelected = base.Columns["IsSelected"];
                this.columnIsConfigured = base.Columns["IsConfigured"];
            }

            private void InitClass() {
                this.columnDiskName = new global::System.Data.DataColumn("DiskName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiskName);
                this.columnIsSelected = new global::System.Data.DataColumn("IsSelected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSelected);
                this.columnIsConfigured = new global::System.Data.DataColumn("IsConfigured", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConfigured);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DiskUnderReplicationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DiskUnderReplicationRow);
            }
        }

        public partial class DiskUnderReplicationRow : global::System.Data.DataRow {

            private DiskUnderReplicationDataTable tableDiskUnderReplication;

            internal DiskUnderReplicationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableDiskUnderReplication = ((DiskUnderReplicationDataTable)(this.Table));
            }
        }

        public partial class SelectedServiceGroupsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnServiceGroupName;

            public SelectedServiceGroupsDataTable() {
                this.TableName = "SelectedServiceGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SelectedServiceGroupsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn ServiceGroupNameColumn { get { return this.columnServiceGroupName; } }
            public int Count { get { return this.Rows.Count; } }
            public SelectedServiceGroupsRow this[int index] { get { return ((SelectedServiceGroupsRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnServiceGroupName = base.Columns["ServiceGroupName"];
            }

            private void InitClass() {
                this.columnServiceGroupName = new global::System.Data.DataColumn("ServiceGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceGroupName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SelectedServiceGroupsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SelectedServiceGroupsRow);
            }
        }

        public partial class SelectedServiceGroupsRow : global::System.Data.DataRow {

            private SelectedServiceGroupsDataTable tableSelectedServiceGroups;

            internal SelectedServiceGroupsRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSelectedServiceGroups = ((SelectedServiceGroupsDataTable)(this.Table));
            }

            public string ServiceGroupName {
                get {
                    try {
                        return ((string)(this[this.tableSelectedServiceGroups.ServiceGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServiceGroupName\' in table \'SelectedServiceGroups\' is DBNull.", e);
                    }
                }
                set { this[this.tableSelectedServiceGroups.ServiceGroupNameColumn] = value; }
            }
        }

        public partial class PrinterInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnImagePath;
            private global::System.Data.DataColumn columnToolTip;

            public PrinterInfoDataTable() {
                this.TableName = "PrinterInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrinterInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn ImagePathColumn { get { return this.columnImagePath; } }
            public global::System.Data.DataColumn ToolTipColumn { get { return this.columnToolTip; } }
            public void AddPrinterInfoRow(PrinterInfoRow row) { this.Rows.Add(row); }
            public PrinterInfoRow NewPrinterInfoRow() { return ((PrinterInfoRow)(this.NewRow())); }

            internal void InitVars() {
                this.columnImagePath = base.Columns["ImagePath"];
                this.columnToolTip = base.Columns["ToolTip"];
            }

            private void InitClass() {
                this.columnImagePath = new global::System.Data.DataColumn("ImagePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImagePath);
                this.columnToolTip = new global::System.Data.DataColumn("ToolTip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToolTip);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrinterInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrinterInfoRow);
            }
        }

        public partial class PrinterInfoRow : global::System.Data.DataRow {

            private PrinterInfoDataTable tablePrinterInfo;

            internal PrinterInfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePrinterInfo = ((PrinterInfoDataTable)(this.Table));
            }

            public string ImagePath {
                get {
                    try {
                        return ((string)(this[this.tablePrinterInfo.ImagePathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImagePath\' in table \'PrinterInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrinterInfo.ImagePathColumn] = value; }
            }

            public string ToolTip {
                get {
                    try {
                        return ((string)(this[this.tablePrinterInfo.ToolTipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToolTip\' in table \'PrinterInfo\' is DBNull.", e);
                    }
                }
                set { this[this.tablePrinterInfo.ToolTipColumn] = value; }
            }
        }

        public partial class ProductValidationListDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnProductList;

            public ProductValidationListDataTable() {
                this.TableName = "ProductValidationList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ProductValidationListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public ProductValidationListRow AddProductValidationListRow(string ProductList) {
                ProductValidationListRow rowProductValidationListRow = ((ProductValidationListRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { ProductList };
                rowProductValidationListRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProductValidationListRow);
                return rowProductValidationListRow;
            }

            internal void InitVars() {
                this.columnProductList = base.Columns["ProductList"];
            }

            private void InitClass() {
                this.columnProductList = new global::System.Data.DataColumn("ProductList", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductList);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductValidationListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProductValidationListRow);
            }
        }

        public partial class ProductValidationListRow : global::System.Data.DataRow {

            private ProductValidationListDataTable tableProductValidationList;

            internal ProductValidationListRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableProductValidationList = ((ProductValidationListDataTable)(this.Table));
            }
        }

        public partial class IsIPConfiguredDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnIsConfigured;

            public IsIPConfiguredDataTable() {
                this.TableName = "IsIPConfigured";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IsIPConfiguredDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public IsIPConfiguredRow AddIsIPConfiguredRow(bool IsConfigured) {
                IsIPConfiguredRow rowIsIPConfiguredRow = ((IsIPConfiguredRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { IsConfigured };
                rowIsIPConfiguredRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowIsIPConfiguredRow);
                return rowIsIPConfiguredRow;
            }

            internal void InitVars() {
                this.columnIsConfigured = base.Columns["IsConfigured"];
            }

            private void InitClass() {
                this.columnIsConfigured = new global::System.Data.DataColumn("IsConfigured", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConfigured);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IsIPConfiguredRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IsIPConfiguredRow);
            }
        }

        public partial class IsIPConfiguredRow : global::System.Data.DataRow {

            private IsIPConfiguredDataTable tableIsIPConfigured;

            internal IsIPConfiguredRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableIsIPConfigured = ((IsIPConfiguredDataTable)(this.Table));
            }
        }

        public partial class IPConfigurationModeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnIsIPv6Configuration;

            public IPConfigurationModeDataTable() {
                this.TableName = "IPConfigurationMode";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IPConfigurationModeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IsIPv6ConfigurationColumn { get { return this.columnIsIPv6Configuration; } }
            public int Count { get { return this.Rows.Count; } }
            public IPConfigurationModeRow this[int index] { get { return ((IPConfigurationModeRow)(this.Rows[index])); } }

            public IPConfigurationModeRow AddIPConfigurationModeRow(bool IsIPv6Configuration) {
                IPConfigurationModeRow rowIPConfigurationModeRow = ((IPConfigurationModeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { IsIPv6Configuration };
                rowIPConfigurationModeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowIPConfigurationModeRow);
                return rowIPConfigurationModeRow;
            }

            internal void InitVars() {
                this.columnIsIPv6Configuration = base.Columns["IsIPv6Configuration"];
            }

            private void InitClass() {
                this.columnIsIPv6Configuration = new global::System.Data.DataColumn("IsIPv6Configuration", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsIPv6Configuration);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IPConfigurationModeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IPConfigurationModeRow);
            }
        }

        public partial class IPConfigurationModeRow : global::System.Data.DataRow {

            private IPConfigurationModeDataTable tableIPConfigurationMode;

            internal IPConfigurationModeRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableIPConfigurationMode = ((IPConfigurationModeDataTable)(this.Table));
            }

            public bool IsIPv6Configuration {
                get {
                    try {
                        return ((bool)(this[this.tableIPConfigurationMode.IsIPv6ConfigurationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsIPv6Configuration\' in table \'IPConfigurationMode\' is DBNull.", e);
                    }
                }
                set { this[this.tableIPConfigurationMode.IsIPv6ConfigurationColumn] = value; }
            }
        }
    }
}

#pragma warning restore 1591
