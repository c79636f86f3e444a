namespace DRPluginProxy
{
    public partial class CDRProxy
    {
        /// <summary>
        /// Page action: the chosen replication option discovers its setup (for array replication the
        /// pairs of the selected disks, the replication resources and the disks under replication).
        /// The result is stored under IsDiscoverReplicationSetupFailed.
        /// </summary>
        public unsafe int DiscoverReplicationSetup()
        {
            string errMsg = null;
            bool bContinueWorkflow = true;
            int hr = m_pSelectedReplicatoinTypeObj.Discover(ref errMsg, &bContinueWorkflow);
            return SetReplicationSetupResult(hr, bContinueWorkflow, errMsg, "IsDiscoverReplicationSetupFailed");
        }

        /// <summary>
        /// Page action: the chosen replication option discovers the disks under replication on the
        /// site (a SiteType value). The result is stored under IsReplicationDiskDiscoverFailed.
        /// </summary>
        public unsafe int ReplicationDiskDiscover(int siteType)
        {
            string errMsg = null;
            bool bContinueWorkflow = true;
            int hr = m_pSelectedReplicatoinTypeObj.DiscoverDisksUnderReplication((SiteType)siteType, ref errMsg, &bContinueWorkflow);
            return SetReplicationSetupResult(hr, bContinueWorkflow, errMsg, "IsReplicationDiskDiscoverFailed");
        }

        /// <summary>
        /// Page action: the chosen replication option validates the replication configuration, then
        /// the service-group configuration, at the wizard phase (a DRWizardPhase value). The result
        /// is stored under IsValidateReplicationSetupFailed.
        /// </summary>
        public unsafe int ValidateReplicationSetup(int phase)
        {
            string errMsg = null;
            bool bContinueWorkflow = true;
            int hr = m_pSelectedReplicatoinTypeObj.ValidateReplicationConfiguration((DRWizardPhase)phase, ref errMsg, &bContinueWorkflow);
            if (0 == hr && bContinueWorkflow)
                hr = m_pSelectedReplicatoinTypeObj.ValidateServiceGroupConfiguration((DRWizardPhase)phase, ref errMsg, &bContinueWorkflow);
            return SetReplicationSetupResult(hr, bContinueWorkflow, errMsg, "IsValidateReplicationSetupFailed");
        }

        /// <summary>
        /// Page action: the chosen replication option discovers what its cluster resources need and
        /// creates them. The result is stored under IsCreateReplicationResourceFailed.
        /// </summary>
        public unsafe int CreateReplicationResource()
        {
            string errMsg = null;
            bool bContinueWorkflow = true;
            int hr = m_pSelectedReplicatoinTypeObj.DiscoverVCSResourceInformation(ref errMsg, &bContinueWorkflow);
            if (0 == hr && bContinueWorkflow)
                hr = m_pSelectedReplicatoinTypeObj.CreateVCSResource(ref errMsg, &bContinueWorkflow);
            return SetReplicationSetupResult(hr, bContinueWorkflow, errMsg, "IsCreateReplicationResourceFailed");
        }

        /// <summary>
        /// The option's failure is shown with its message; an option that stops the workflow without
        /// a code of its own (the user declined to go on) gives E_FAIL. SetResult records the flag.
        /// </summary>
        private int SetReplicationSetupResult(int hr, bool bContinueWorkflow, string errMsg, string field)
        {
            if (0 != hr)
                NotifyError(errMsg, (uint)hr);
            else if (!bContinueWorkflow)
                hr = -2147467259;
            SetResult(hr, field);
            return hr;
        }
    }
}
