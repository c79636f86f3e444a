using System;
using System.Collections;
using CommonUtility;

public partial class CSRDFReplication
{
    // Message IDs, also returned as the failure code; see DRPluginProxy/Constants.cs for the
    // numbering.
    public enum ERROR_CODES
    {
        SRDF_DISCOVERY_FAILED = 0x01470240,
        UNHANDLED_EXCEPTION = 0x01470241,
        SRDF_DISK_REP_DATASET_CORRUPT = 0x01470242,
        SRDF_INVALID_REPLICATION_STATUS = 0x01470243,
        SRDF_DEVICE_GRP_CONTENTS_VALIDATION_FAILED = 0x01470244
    }

    public enum eREPLICATION_SETUP_ERRORS
    {
        SRDF_STAR_DEVICES = 0x01470250,
        SRDF_SRDF_DEVICES_PRIMARY = 0x01470251,
        SRDF_SRDF_DEVICES_DR = 0x01470252,
        SRDF_VALIDATE_DEVTYPE_ERROR = 0x01470253
    }

    public enum eREPLICATION_CONFIGURATION_VALIDATION_ERRORS
    {
        SRDF_PRIMARY_SYMM_HEARTBEAT_MISSING = 0x01470260,
        SRDF_INCOMPLETE_CONFIGURATION_INFO = 0x01470261
    }

    /// <summary>
    /// After configuration the replicated disks of the primary node must be RDF1 and their DR
    /// partners RDF2 (a disk DiscoverPairs found no partner for has none to check), the types
    /// PreReplicationValidations refuses on the other side, and each SRDF pair's device groups
    /// must hold matching protected disks. The first failure's code is
    /// returned with its message in errMs; errMs is left unchanged on success.
    /// </summary>
    public int  PostReplicationValidations
    (
                ref string              errMs
    )
    {
        int                     HR              = 0;
        string                  errMsg          = "";

        ArrayList                       prDiskList          = new ArrayList();
        ArrayList                       drDiskList          = new ArrayList();

        string p_nodePri          = this.m_pDRRepDataSet.PrimarySite[0].SelectedNode;
        string p_nodeDr           = this.m_pDRRepDataSet.DRSite[0].SelectedNode;

        string                          query           = string.Format("Node= '{0}'", p_nodePri);
        DRPluginProxy.DRRepository.ReplicationSetupInfoRow[]
                                                        SetupRows       =
                this.m_pDRRepDataSet.ReplicationSetupInfo.Select( query )
                as DRPluginProxy.DRRepository.ReplicationSetupInfoRow[];
        for(int i = 0; i < SetupRows.Length; i++)
        {
            prDiskList.Add(SetupRows[i].DiskName);
            if(!SetupRows[i].IsRemoteDiskNameNull())
                drDiskList.Add(SetupRows[i].RemoteDiskName);
        }

        HR                  = ValidateDeviceTypes(p_nodePri, prDiskList, "RDF1", 0, ref errMsg);
        if(0 == HR)
            HR              = ValidateDeviceTypes(p_nodeDr, drDiskList, "RDF2", 1, ref errMsg);

        for(int i = 0; (0 == HR) && (i < this.m_pDRRepDataSet.SRDFInfo.Count); i++)
        {
            HR              = ValidateDeviceGroupContents(p_nodePri, p_nodeDr,
                                                          this.m_pDRRepDataSet.SRDFInfo[i].DeviceGroup,
                                                          this.m_pDRRepDataSet.SRDFInfo[i].DRDeviceGroup,
                                                          ref errMsg);
        }

        if(0 != HR)
            errMs = errMsg;
        return HR;
    }//PostReplicationValidations

    /// <summary>
    /// Looks up a message by ID as the DR proxy does.
    /// </summary>
    private int GetMessage(uint dwMsgId, ref string strMessage, params object[] args)
    {
        return ((DRPluginProxy.CDRProxy)this.m_pDRProxy).GetMessage(dwMsgId, ref strMessage, args);
    }
}
