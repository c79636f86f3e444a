namespace DRPluginProxy {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DRRepository : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ErrorTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ErrorTableRow AddErrorTableRow(
                        bool IsValidationFailed, 
                        bool IsSetInstanceResourceInfoFailed, 
                        bool IsSetDRSiteFailed, 
                        bool IsSetDRVolumeInfoFailed, 
                        bool IsGatherVVRInformationFailed, 
                        bool IsSetPrimaryInstanceFailed, 
                        bool IsSetPrimaryVolumeInfoFailed, 
                        bool IsValidateVMSettingsFailed, 
                        bool IsValidateVCSSettingsFailed, 
                        bool IsCreateNecessaryRVGsFailed, 
                        bool IsCreateVVRRVGResourceFailed, 
                        bool IsFillConfiguredIPANDNICForReplicationFailed, 
                        bool IsFillUserSelectedIPANDNICForReplicationFailed, 
                        bool IsDiscoverGCOFailed, 
                        bool IsCreateGCOFailed, 
                        bool IsConfigureGCOFailed, 
                        bool IsValidateSoftwareRequirementsFailed, 
                        bool IsDiscoverPrimarySiteFailed, 
                        bool IsCheckDiscoveryOnPrimaryNodeFailed, 
                        bool IsCheckDiscoveryOnDRNodeFailed, 
                        bool IsGetPrimarySiteInfoFailed, 
                        bool IsUpdateAppUsageInfoFailed, 
                        bool IsGetInstanceConfiguredPrimaryNodesFailed, 
                        bool IsGetExchagneUsageFailed, 
                        bool IsVVRCommitOnPrimaryFailed, 
                        bool IsVCSCommitFailedOnPrimaryFailed, 
                        bool IsVCSCommitFailedOnDRFailed, 
                        bool IsVVRCommitOnDRFailed, 
                        bool IsDiscoveryFailed, 
                        bool IsVMCommitFailed, 
                        bool IsDiscoverVVRRVGResourceInfoFailed, 
                        bool IsValidateGCOAndReplicationIPFailed, 
                        bool IsVerifyVMDgResourcesAreOnlineFailed, 
                        bool IsCopyCryptoKeyFailed, 
                        bool IsVerifyPlatformFailed, 
                        bool IsVerifyReplicationIPResourcesAreOnlineFailed, 
                        bool IsDiscoverReplicationSetupFailed, 
                        bool IsValidateReplicationSetupFailed, 
                        bool IsCreateReplicationResourceFailed, 
                        bool IsValidateChosenReplicationOptionsFailed, 
                        bool IsDiscoverReplicationOptionsFailed, 
                        bool IsIsApplicationInstalledConfiguredFailed, 
                        bool IsDiscoverRequiredRemoteClustersFailed, 
                        bool IsConfigureMultiWayGCOFailed, 
                        bool IsReplicationDiskDiscoverFailed, 
                        bool IsClonedServiceGroupConfigNotificationFailed, 
                        bool IsNotifySystemSpecificAppChangesFailed, 
                        bool IsNICValidationFailed) {
                ErrorTableRow rowErrorTableRow = ((ErrorTableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        IsValidationFailed,
                        IsSetInstanceResourceInfoFailed,
                        IsSetDRSiteFailed,
                        IsSetDRVolumeInfoFailed,
                        IsGatherVVRInformationFailed,
                        IsSetPrimaryInstanceFailed,
                        IsSetPrimaryVolumeInfoFailed,
                        IsValidateVMSettingsFailed,
                        IsValidateVCSSettingsFailed,
                        IsCreateNecessaryRVGsFailed,
                        IsCreateVVRRVGResourceFailed,
                        IsFillConfiguredIPANDNICForReplicationFailed,
                        IsFillUserSelectedIPANDNICForReplicationFailed,
                        IsDiscoverGCOFailed,
                        IsCreateGCOFailed,
                        IsConfigureGCOFailed,
                        IsValidateSoftwareRequirementsFailed,
                        IsDiscoverPrimarySiteFailed,
                        IsCheckDiscoveryOnPrimaryNodeFailed,
                        IsCheckDiscoveryOnDRNodeFailed,
                        IsGetPrimarySiteInfoFailed,
                        IsUpdateAppUsageInfoFailed,
                        IsGetInstanceConfiguredPrimaryNodesFailed,
                        IsGetExchagneUsageFailed,
                        IsVVRCommitOnPrimaryFailed,
                        IsVCSCommitFailedOnPrimaryFailed,
                        IsVCSCommitFailedOnDRFailed,
                        IsVVRCommitOnDRFailed,
                        IsDiscoveryFailed,
                        IsVMCommitFailed,
                        IsDiscoverVVRRVGResourceInfoFailed,
                        IsValidateGCOAndReplicationIPFailed,
                        IsVerifyVMDgResourcesAreOnlineFailed,
                        IsCopyCryptoKeyFailed,
                        IsVerifyPlatformFailed,
                        IsVerifyReplicationIPResourcesAreOnlineFailed,
                        IsDiscoverReplicationSetupFailed,
                        IsValidateReplicationSetupFailed,
                        IsCreateReplicationResourceFailed,
                        IsValidateChosenReplicationOptionsFailed,
                        IsDiscoverReplicationOptionsFailed,
                        IsIsApplicationInstalledConfiguredFailed,
                        IsDiscoverRequiredRemoteClustersFailed,
                        IsConfigureMultiWayGCOFailed,
                        IsReplicationDiskDiscoverFailed,
                        IsClonedServiceGroupConfigNotificationFailed,
                        IsNotifySystemSpecificAppChangesFailed,
                        IsNICValidationFailed};
                rowErrorTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowErrorTableRow);
                return rowErrorTableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddErrorTableRow(ErrorTableRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ErrorTableDataTable cln = ((ErrorTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ErrorTableDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnIsValidationFailed = base.Columns["IsValidationFailed"];
                this.columnIsSetInstanceResourceInfoFailed = base.Columns["IsSetInstanceResourceInfoFailed"];
                this.columnIsSetDRSiteFailed = base.Columns["IsSetDRSiteFailed"];
                this.columnIsSetDRVolumeInfoFailed = base.Columns["IsSetDRVolumeInfoFailed"];
                this.columnIsGatherVVRInformationFailed = base.Columns["IsGatherVVRInformationFailed"];
                this.columnIsSetPrimaryInstanceFailed = base.Columns["IsSetPrimaryInstanceFailed"];
                this.columnIsSetPrimaryVolumeInfoFailed = base.Columns["IsSetPrimaryVolumeInfoFailed"];
                this.columnIsValidateVMSettingsFailed = base.Columns["IsValidateVMSettingsFailed"];
                this.columnIsValidateVCSSettingsFailed = base.Columns["IsValidateVCSSettingsFailed"];
                this.columnIsCreateNecessaryRVGsFailed = base.Columns["IsCreateNecessaryRVGsFailed"];
                this.columnIsCreateVVRRVGResourceFailed = base.Columns["IsCreateVVRRVGResourceFailed"];
                this.columnIsFillConfiguredIPANDNICForReplicationFailed = base.Columns["IsFillConfiguredIPANDNICForReplicationFailed"];
                this.columnIsFillUserSelectedIPANDNICForReplicationFailed = base.Columns["IsFillUserSelectedIPANDNICForReplicationFailed"];
                this.columnIsDiscoverGCOFailed = base.Columns["IsDiscoverGCOFailed"];
                this.columnIsCreateGCOFailed = base.Columns["IsCreateGCOFailed"];
                this.columnIsConfigureGCOFailed = base.Columns["IsConfigureGCOFailed"];
                this.columnIsValidateSoftwareRequirementsFailed = base.Columns["IsValidateSoftwareRequirementsFailed"];
                this.columnIsDiscoverPrimarySiteFailed = base.Columns["IsDiscoverPrimarySiteFailed"];
                this.columnIsCheckDiscoveryOnPrimaryNodeFailed = base.Columns["IsCheckDiscoveryOnPrimaryNodeFailed"];
                this.columnIsCheckDiscoveryOnDRNodeFailed = base.Columns["IsCheckDiscoveryOnDRNodeFailed"];
                this.columnIsGetPrimarySiteInfoFailed = base.Columns["IsGetPrimarySiteInfoFailed"];
                this.columnIsUpdateAppUsageInfoFailed = base.Columns["IsUpdateAppUsageInfoFailed"];
                this.columnIsGetInstanceConfiguredPrimaryNodesFailed = base.Columns["IsGetInstanceConfiguredPrimaryNodesFailed"];
                this.columnIsGetExchagneUsageFailed = base.Columns["IsGetExchagneUsageFailed"];
                this.columnIsVVRCommitOnPrimaryFailed = base.Columns["IsVVRCommitOnPrimaryFailed"];
                this.columnIsVCSCommitFailedOnPrimaryFailed = base.Columns["IsVCSCommitFailedOnPrimaryFailed"];
                this.columnIsVCSCommitFailedOnDRFailed = base.Columns["IsVCSCommitFailedOnDRFailed"];
                this.columnIsVVRCommitOnDRFailed = base.Columns["IsVVRCommitOnDRFailed"];
                this.columnIsDiscoveryFailed = base.Columns["IsDiscoveryFailed"];
                this.columnIsVMCommitFailed = base.Columns["IsVMCommitFailed"];
                this.columnIsDiscoverVVRRVGResourceInfoFailed = base.Columns["IsDiscoverVVRRVGResourceInfoFailed"];
                this.columnIsValidateGCOAndReplicationIPFailed = base.Columns["IsValidateGCOAndReplicationIPFailed"];
                this.columnIsVerifyVMDgResourcesAreOnlineFailed = base.Columns["IsVerifyVMDgResourcesAreOnlineFailed"];
                this.columnIsCopyCryptoKeyFailed = base.Columns["IsCopyCryptoKeyFailed"];
                this.columnIsVerifyPlatformFailed = base.Columns["IsVerifyPlatformFailed"];
                this.columnIsVerifyReplicationIPResourcesAreOnlineFailed = base.Columns["IsVerifyReplicationIPResourcesAreOnlineFailed"];
                this.columnIsDiscoverReplicationSetupFailed = base.Columns["IsDiscoverReplicationSetupFailed"];
                this.columnIsValidateReplicationSetupFailed = base.Columns["IsValidateReplicationSetupFailed"];
                this.columnIsCreateReplicationResourceFailed = base.Columns["IsCreateReplicationResourceFailed"];
                this.columnIsValidateChosenReplicationOptionsFailed = base.Columns["IsValidateChosenReplicationOptionsFailed"];
                this.columnIsDiscoverReplicationOptionsFailed = base.Columns["IsDiscoverReplicationOptionsFailed"];
                this.columnIsIsApplicationInstalledConfiguredFailed = base.Columns["IsIsApplicationInstalledConfiguredFailed"];
                this.columnIsDiscoverRequiredRemoteClustersFailed = base.Columns["IsDiscoverRequiredRemoteClustersFailed"];
                this.columnIsConfigureMultiWayGCOFailed = base.Columns["IsConfigureMultiWayGCOFailed"];
                this.columnIsReplicationDiskDiscoverFailed = base.Columns["IsReplicationDiskDiscoverFailed"];
                this.columnIsClonedServiceGroupConfigNotificationFailed = base.Columns["IsClonedServiceGroupConfigNotificationFailed"];
                this.columnIsNotifySystemSpecificAppChangesFailed = base.Columns["IsNotifySystemSpecificAppChangesFailed"];
                this.columnIsNICValidationFailed = base.Columns["IsNICValidationFailed"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnIsValidationFailed = new global::System.Data.DataColumn("IsValidationFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValidationFailed);
                this.columnIsSetInstanceResourceInfoFailed = new global::System.Data.DataColumn("IsSetInstanceResourceInfoFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSetInstanceResourceInfoFailed);
                this.columnIsSetDRSiteFailed = new global::System.Data.DataColumn("IsSetDRSiteFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSetDRSiteFailed);
                this.columnIsSetDRVolumeInfoFailed = new global::System.Data.DataColumn("IsSetDRVolumeInfoFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSetDRVolumeInfoFailed);
                this.columnIsGatherVVRInformationFailed = new global::System.Data.DataColumn("IsGatherVVRInformationFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGatherVVRInformationFailed);
                this.columnIsSetPrimaryInstanceFailed = new global::System.Data.DataColumn("IsSetPrimaryInstanceFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSetPrimaryInstanceFailed);
                this.columnIsSetPrimaryVolumeInfoFailed = new global::System.Data.DataColumn("IsSetPrimaryVolumeInfoFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSetPrimaryVolumeInfoFailed);
                this.columnIsValidateVMSettingsFailed = new global::System.Data.DataColumn("IsValidateVMSettingsFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValidateVMSettingsFailed);
                this.columnIsValidateVCSSettingsFailed = new global::System.Data.DataColumn("IsValidateVCSSettingsFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValidateVCSSettingsFailed);
                this.columnIsCreateNecessaryRVGsFailed = new global::System.Data.DataColumn("IsCreateNecessaryRVGsFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCreateNecessaryRVGsFailed);
                this.columnIsCreateVVRRVGResourceFailed = new global::System.Data.DataColumn("IsCreateVVRRVGResourceFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCreateVVRRVGResourceFailed);
                this.columnIsFillConfiguredIPANDNICForReplicationFailed = new global::System.Data.DataColumn("IsFillConfiguredIPANDNICForReplicationFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFillConfiguredIPANDNICForReplicationFailed);
                this.columnIsFillUserSelectedIPANDNICForReplicationFailed = new global::System.Data.DataColumn("IsFillUserSelectedIPANDNICForReplicationFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFillUserSelectedIPANDNICForReplicationFailed);
                this.columnIsDiscoverGCOFailed = new global::System.Data.DataColumn("IsDiscoverGCOFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDiscoverGCOFailed);
                this.columnIsCreateGCOFailed = new global::System.Data.DataColumn("IsCreateGCOFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCreateGCOFailed);
                this.columnIsConfigureGCOFailed = new global::System.Data.DataColumn("IsConfigureGCOFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConfigureGCOFailed);
                this.columnIsValidateSoftwareRequirementsFailed = new global::System.Data.DataColumn("IsValidateSoftwareRequirementsFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValidateSoftwareRequirementsFailed);
                this.columnIsDiscoverPrimarySiteFailed = new global::System.Data.DataColumn("IsDiscoverPrimarySiteFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDiscoverPrimarySiteFailed);
                this.columnIsCheckDiscoveryOnPrimaryNodeFailed = new global::System.Data.DataColumn("IsCheckDiscoveryOnPrimaryNodeFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCheckDiscoveryOnPrimaryNodeFailed);
                this.columnIsCheckDiscoveryOnDRNodeFailed = new global::System.Data.DataColumn("IsCheckDiscoveryOnDRNodeFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCheckDiscoveryOnDRNodeFailed);
                this.columnIsGetPrimarySiteInfoFailed = new global::System.Data.DataColumn("IsGetPrimarySiteInfoFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGetPrimarySiteInfoFailed);
                this.columnIsUpdateAppUsageInfoFailed = new global::System.Data.DataColumn("IsUpdateAppUsageInfoFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsUpdateAppUsageInfoFailed);
                this.columnIsGetInstanceConfiguredPrimaryNodesFailed = new global::System.Data.DataColumn("IsGetInstanceConfiguredPrimaryNodesFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGetInstanceConfiguredPrimaryNodesFailed);
                this.columnIsGetExchagneUsageFailed = new global::System.Data.DataColumn("IsGetExchagneUsageFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGetExchagneUsageFailed);
                this.columnIsVVRCommitOnPrimaryFailed = new global::System.Data.DataColumn("IsVVRCommitOnPrimaryFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVVRCommitOnPrimaryFailed);
                this.columnIsVCSCommitFailedOnPrimaryFailed = new global::System.Data.DataColumn("IsVCSCommitFailedOnPrimaryFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVCSCommitFailedOnPrimaryFailed);
                this.columnIsVCSCommitFailedOnDRFailed = new global::System.Data.DataColumn("IsVCSCommitFailedOnDRFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVCSCommitFailedOnDRFailed);
                this.columnIsVVRCommitOnDRFailed = new global::System.Data.DataColumn("IsVVRCommitOnDRFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVVRCommitOnDRFailed);
                this.columnIsDiscoveryFailed = new global::System.Data.DataColumn("IsDiscoveryFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDiscoveryFailed);
                this.columnIsVMCommitFailed = new global::System.Data.DataColumn("IsVMCommitFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVMCommitFailed);
                this.columnIsDiscoverVVRRVGResourceInfoFailed = new global::System.Data.DataColumn("IsDiscoverVVRRVGResourceInfoFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDiscoverVVRRVGResourceInfoFailed);
                this.columnIsValidateGCOAndReplicationIPFailed = new global::System.Data.DataColumn("IsValidateGCOAndReplicationIPFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValidateGCOAndReplicationIPFailed);
                this.columnIsVerifyVMDgResourcesAreOnlineFailed = new global::System.Data.DataColumn("IsVerifyVMDgResourcesAreOnlineFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVerifyVMDgResourcesAreOnlineFailed);
                this.columnIsCopyCryptoKeyFailed = new global::System.Data.DataColumn("IsCopyCryptoKeyFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCopyCryptoKeyFailed);
                this.columnIsVerifyPlatformFailed = new global::System.Data.DataColumn("IsVerifyPlatformFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVerifyPlatformFailed);
                this.columnIsVerifyReplicationIPResourcesAreOnlineFailed = new global::System.Data.DataColumn("IsVerifyReplicationIPResourcesAreOnlineFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVerifyReplicationIPResourcesAreOnlineFailed);
                this.columnIsDiscoverReplicationSetupFailed = new global::System.Data.DataColumn("IsDiscoverReplicationSetupFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDiscoverReplicationSetupFailed);
                this.columnIsValidateReplicationSetupFailed = new global::System.Data.DataColumn("IsValidateReplicationSetupFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValidateReplicationSetupFailed);
                this.columnIsCreateReplicationResourceFailed = new global::System.Data.DataColumn("IsCreateReplicationResourceFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCreateReplicationResourceFailed);
                this.columnIsValidateChosenReplicationOptionsFailed = new global::System.Data.DataColumn("IsValidateChosenReplicationOptionsFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValidateChosenReplicationOptionsFailed);
                this.columnIsDiscoverReplicationOptionsFailed = new global::System.Data.DataColumn("IsDiscoverReplicationOptionsFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDiscoverReplicationOptionsFailed);
                this.columnIsIsApplicationInstalledConfiguredFailed = new global::System.Data.DataColumn("IsIsApplicationInstalledConfiguredFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsIsApplicationInstalledConfiguredFailed);
                this.columnIsDiscoverRequiredRemoteClustersFailed = new global::System.Data.DataColumn("IsDiscoverRequiredRemoteClustersFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDiscoverRequiredRemoteClustersFailed);
                this.columnIsConfigureMultiWayGCOFailed = new global::System.Data.DataColumn("IsConfigureMultiWayGCOFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConfigureMultiWayGCOFailed);
                this.columnIsReplicationDiskDiscoverFailed = new global::System.Data.DataColumn("IsReplicationDiskDiscoverFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsReplicationDiskDiscoverFailed);
                this.columnIsClonedServiceGroupConfigNotificationFailed = new global::System.Data.DataColumn("IsClonedServiceGroupConfigNotificationFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsClonedServiceGroupConfigNotificationFailed);
                this.columnIsNotifySystemSpecificAppChangesFailed = new global::System.Data.DataColumn("IsNotifySystemSpecificAppChangesFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNotifySystemSpecificAppChangesFailed);
                this.columnIsNICValidationFailed = new global::System.Data.DataColumn("IsNICValidationFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNICValidationFailed);
                this.columnIsValidationFailed.DefaultValue = ((object)(true));
                this.columnIsSetInstanceResourceInfoFailed.DefaultValue = ((object)(true));
                this.columnIsSetDRSiteFailed.DefaultValue = ((object)(true));
                this.columnIsDiscoverVVRRVGResourceInfoFailed.DefaultValue = ((object)(true));
                this.columnIsDiscoverReplicationSetupFailed.DefaultValue = ((object)(false));
                this.columnIsValidateReplicationSetupFailed.DefaultValue = ((object)(false));
                this.columnIsCreateReplicationResourceFailed.DefaultValue = ((object)(false));
                this.columnIsValidateChosenReplicationOptionsFailed.DefaultValue = ((object)(false));
                this.columnIsDiscoverReplicationOptionsFailed.DefaultValue = ((object)(false));
                this.columnIsIsApplicationInstalledConfiguredFailed.DefaultValue = ((object)(false));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ErrorTableRow NewErrorTableRow() {
                return ((ErrorTableRow)(this.NewRow()));
            }
        }
    }
}

#pragma warning restore 1591
