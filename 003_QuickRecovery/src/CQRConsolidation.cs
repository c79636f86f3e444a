namespace QuickRecovery
{
    using System;
    using System.Data;
    using System.Net;
    using CCCommonInterfaces;

    public partial class CQRConsolidation : CStep
    {
        /// <summary>
        /// Static, so every CQRConsolidation instance shares one repository, and GetDataRW hands
        /// out this same object.
        /// </summary>
        private static DataSet m_stepRepository = new QRConsolidateRep();

        //
        // Constructor(s)
        //
        public CQRConsolidation()
        {
        }

        private void Init()
        {
        }

        public override int GetDataRW(ref DataSet o_pdsStepDS)
        {
            o_pdsStepDS = m_stepRepository;
            return 0;
        }

        //
        //	StepOnLoad: Loads the necessary info for this step.
        //
        public override int OnStepLoad()
        {
            // Returns 1 on success and 0 when adding the row failed. Each call appends another
            // PageValidation row, while the consolidate methods read only row 0.
            QRConsolidateRep.PageValidationRow drPageValidation;
            QRConsolidateRep localRep = null;
            drPageValidation = null;
            Exception exInfo = null;
            try
            {
                localRep = m_stepRepository as QRConsolidateRep;
                drPageValidation = localRep.PageValidation.NewPageValidationRow();
                drPageValidation.RePopulateData = true;
                drPageValidation.PageDataChanged = true;
                drPageValidation.GroupDataChanged = true;
                localRep.PageValidation.AddPageValidationRow(drPageValidation);

            }
            catch (Exception e)
            {
                exInfo = e;
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRConsolidation::OnStepLoad()", exInfo.ToString());
                
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Rebuilds the consolidated tables when a refill is pending, the groups changed or
        /// bConsolidateRep is set. PageDataChanged ends true only for a fill triggered by
        /// RePopulateData, and GroupDataChanged is left as it is.
        /// </summary>
        public void ConsolidateRepository()
        {
            QRConsolidateRep.PageValidationRow drPageValidation;
            QRConsolidateRep localRep = null;
            drPageValidation = null;
            Exception exInfo = null;
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRConsolidation::ConsolidateRepository", "ConsolidateRepository() Been Called.");
            try
            {
                localRep = m_stepRepository as QRConsolidateRep;
                // Throws, and is logged below, if OnStepLoad has not added the PageValidation row.
                drPageValidation = localRep.PageValidation.Rows[0] as QRConsolidateRep.PageValidationRow;
                    if (drPageValidation.RePopulateData || drPageValidation.GroupDataChanged || drPageValidation.bConsolidateRep)
                    {

                        FillData();
                        FilterDuplicateVolumes();
                        /*
                        Now the page data is changed. This will result in disabling the settings properties in navigation bar
                        */
                        if (drPageValidation.RePopulateData)
                        {
                            drPageValidation.PageDataChanged = true;
                        }
                        else
                        {
                            drPageValidation.PageDataChanged = false;
                        }

                        // Cleared so later calls refill only on a group change or bConsolidateRep.
                        drPageValidation.RePopulateData = false;

                        
                    }
                    // The dump is written on every call, whether or not the tables were refilled.
                    GetLogObject().DumpRepositoryForDiagnosis(localRep, "Rep_QRConsolidation.xml", true);

                }
            catch (Exception e)
            {
                exInfo = e;
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRConsolidation::ConsolidateRepository", exInfo.ToString());
            }
        }

        /// <summary>
        /// Same flag handling as ConsolidateRepository, but refills through FillStorageData and
        /// dumps to its own file.
        /// </summary>
        public void ConsolidatePolicyRepository()
        {
            QRConsolidateRep.PageValidationRow drPageValidation;
            QRConsolidateRep localRep = null;
            drPageValidation = null;
            Exception exInfo = null;
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRConsolidation::ConsolidatePolicyRepository", "Been Called.");
            try
            {
                localRep = m_stepRepository as QRConsolidateRep;
                drPageValidation = localRep.PageValidation.Rows[0] as QRConsolidateRep.PageValidationRow;
                if (drPageValidation.RePopulateData || drPageValidation.GroupDataChanged || drPageValidation.bConsolidateRep)
                {
                    FillStorageData();
                    /*
                    Now the page data is changed. This will result in disabling the settings properties in navigation bar
                    */
                    if (drPageValidation.RePopulateData)
                    {
                        drPageValidation.PageDataChanged = true;
                    }
                    else
                    {
                        drPageValidation.PageDataChanged = false;
                    }

                    drPageValidation.RePopulateData = false;
                }
                GetLogObject().DumpRepositoryForDiagnosis(localRep, "Rep_QRConsolidation_ConsolidatePolicyRepository.xml", true);

            }
            catch (Exception e)
            {
                exInfo = e;
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRConsolidation::ConsolidatePolicyRepository", exInfo.ToString());
            }
        }

        /// <summary>
        /// Rebuilds InstanceInfo and ObjectDetails from InstanceDetails and StorageGroupDetails.
        /// The output tables are cleared first so repeated calls do not duplicate rows; the two
        /// input tables are left untouched.
        /// </summary>
        private void FillData()
        {
            QRConsolidateRep localRep = null;
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRConsolidation::FillData", "FillData() Been Called.");
            try
            {
                localRep = m_stepRepository as QRConsolidateRep;

                // Clear tables
                localRep.VolumeGroup.Clear();
                localRep.SnapVolumes.Clear();
                localRep.SnapDisksDetails.Clear();
                localRep.SnapVolumeDetails.Clear();
                localRep.IncludeDates.Clear();
                localRep.ExcludeDates.Clear();
                localRep.WeekDays.Clear();
                localRep.DaysOfMonth.Clear();
                localRep.SetScheduleDetails.Clear();
                localRep.SetInformation.Clear();
                localRep.ObjectDetails.Clear();
                localRep.InstanceInfo.Clear();

                //The instance details object will be having the instance name and associated instance and the
                //associated volumes. These are obtained from discovery layout.
                //Hence from this, we will know the number for snapvolume and vol and the number of cluster disks
                //Loop for the number of instances and fill the details.
                int iCnt = localRep.InstanceDetails.Count;
                // One InstanceInfo row per instance; InstanceName is stored as ApplicationName.
                for (int i = 0; i < iCnt; i++)
                {
                    QRConsolidateRep.InstanceDetailsRow lrInstance =
                        localRep.InstanceDetails.Rows[i] as QRConsolidateRep.InstanceDetailsRow;

                    QRConsolidateRep.InstanceInfoRow drInstanceInfo =
                        localRep.InstanceInfo.NewInstanceInfoRow();

                    drInstanceInfo.ApplicationName = lrInstance.InstanceName;
                    drInstanceInfo.IPAddress = lrInstance.IPAddress;
                    drInstanceInfo.ApplicationType = lrInstance.ApplicationType;
                    drInstanceInfo.ServerName = lrInstance.ServerName;
                    drInstanceInfo.Version = lrInstance.Version;
                    localRep.InstanceInfo.AddInstanceInfoRow(drInstanceInfo);
                }

                // Loop for the number of selected items and fill the components.
                int iCount = localRep.StorageGroupDetails.Count;
                // One ObjectDetails row per storage group, so three selected groups give three
                // rows keyed by GroupID.
                for (int i = 0; i < iCount; i++)
                {
                    QRConsolidateRep.StorageGroupDetailsRow drStorage =
                        localRep.StorageGroupDetails.Rows[i] as QRConsolidateRep.StorageGroupDetailsRow;

                    QRConsolidateRep.ObjectDetailsRow drObject =
                        localRep.ObjectDetails.NewObjectDetailsRow();

                    drObject.ApplicationName = drStorage.InstanceName;
                    drObject.SubObjID = drStorage.GroupID;
                    drObject.SubObjName = drStorage.GroupName;
                    localRep.ObjectDetails.AddObjectDetailsRow(drObject);
                }
            }
            catch (Exception e)
            {
                // An exception leaves the tables as far as they were filled; it is logged and
                // rethrown, so the caller keeps its refill flags for the next call.
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRConsolidation::FillData()", e.ToString());
                throw;
            }
        }

        #region IDisposable Implementation

        /// <summary>
        /// Specialized method. Presents a canonical interface for releasing the
        /// unmanaged resources used by this (readonly for the moment) property.
        /// This is the one defined in MSDN Documentation for implementing
        /// IDisposable Interface.
        /// </summary>
        /// <remarks>
        /// Implementation of the conceptual pattern specified here:
        /// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconfinalizedisposemethodpattern.asp
        /// </remarks>
        /// @see <see cref="Dispose() "/>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                //Call the base class Finalize
                base.Finalize();
            }
        }

        /// <summary>
        /// Release resources involved in this property
        /// </summary>
        /// <remarks>
        /// Classes which implement this interface should also call GC.SuppressFinalization(this)
        /// at the end of the most-derived class' Dispose() method.
        /// </remarks>
        public sealed override void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    #endregion
}
