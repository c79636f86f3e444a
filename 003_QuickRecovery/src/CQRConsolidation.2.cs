namespace QuickRecovery
{
    using System;
    using System.Data;
    using CCCommonInterfaces;

    public partial class CQRConsolidation : CStep
    {
        /// <summary>
        /// Completes the policy read for the selected objects with what the selection holds and the
        /// policy lacks: an InstanceInfo row per new instance, an ObjectDetails row per new group,
        /// and their volumes. Rows already there, with their sets and schedules, are kept.
        /// </summary>
        private void FillStorageData()
        {
            QRConsolidateRep localRep = null;
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRConsolidation::FillStorageData", "FillStorageData() Been Called.");
            try
            {
                localRep = m_stepRepository as QRConsolidateRep;

                foreach (QRConsolidateRep.InstanceDetailsRow lrInstance in localRep.InstanceDetails.Rows)
                {
                    if (0 != localRep.InstanceInfo.Select("ApplicationName = '" + CQRValidationStep.EscapeFilterValue(lrInstance.InstanceName) + "'").Length)
                    {
                        continue;
                    }
                    QRConsolidateRep.InstanceInfoRow drInstanceInfo = localRep.InstanceInfo.NewInstanceInfoRow();
                    drInstanceInfo.ApplicationName = lrInstance.InstanceName;
                    drInstanceInfo.IPAddress = lrInstance.IPAddress;
                    drInstanceInfo.ApplicationType = lrInstance.ApplicationType;
                    drInstanceInfo.ServerName = lrInstance.ServerName;
                    drInstanceInfo.Version = lrInstance.Version;
                    localRep.InstanceInfo.AddInstanceInfoRow(drInstanceInfo);
                }

                foreach (QRConsolidateRep.StorageGroupDetailsRow drStorage in localRep.StorageGroupDetails.Rows)
                {
                    if (0 != localRep.ObjectDetails.Select("SubObjName = '" + CQRValidationStep.EscapeFilterValue(drStorage.GroupName) + "'").Length)
                    {
                        continue;
                    }
                    QRConsolidateRep.ObjectDetailsRow drObject = localRep.ObjectDetails.NewObjectDetailsRow();
                    drObject.ApplicationName = drStorage.InstanceName;
                    drObject.SubObjID = drStorage.GroupID;
                    drObject.SubObjName = drStorage.GroupName;
                    localRep.ObjectDetails.AddObjectDetailsRow(drObject);
                }
            }
            catch (Exception e)
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRConsolidation::FillStorageData()", e.ToString());
                throw;
            }

            FilterDuplicateVolumes();
        }

        /// <summary>
        /// Copies the volumes that VolumeDetails lists for the groups in ObjectDetails into
        /// SnapVolumes, once per volume and group: a volume listed twice for a group (database and
        /// log on one volume) or already in SnapVolumes is skipped, and so is a volume of a group
        /// that is not selected.
        /// </summary>
        private void FilterDuplicateVolumes()
        {
            QRConsolidateRep localRep = null;
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRConsolidation::FilterDuplicateVolumes", "FilterDuplicateVolumes() Been Called.");
            try
            {
                localRep = m_stepRepository as QRConsolidateRep;

                foreach (QRConsolidateRep.VolumeDetailsRow drVolume in localRep.VolumeDetails.Rows)
                {
                    string strGroup = "SubObjName = '" + CQRValidationStep.EscapeFilterValue(drVolume.GroupName) + "'";
                    if ((0 == localRep.ObjectDetails.Select(strGroup).Length) ||
                        (0 != localRep.SnapVolumes.Select(strGroup + " AND VolumeName = '" + CQRValidationStep.EscapeFilterValue(drVolume.VolumeName) + "'").Length))
                    {
                        continue;
                    }
                    QRConsolidateRep.SnapVolumesRow drSnapVolume = localRep.SnapVolumes.NewSnapVolumesRow();
                    drSnapVolume.SubObjName = drVolume.GroupName;
                    drSnapVolume.VolumeName = drVolume.VolumeName;
                    localRep.SnapVolumes.AddSnapVolumesRow(drSnapVolume);
                }
            }
            catch (Exception e)
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRConsolidation::FilterDuplicateVolumes()", e.ToString());
            }
        }
    }
}
