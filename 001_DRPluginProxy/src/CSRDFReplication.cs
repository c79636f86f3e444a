/*
 * Runs discovery and validation of SRDF replication for a disaster-recovery setup, joining the DR
 * repository (m_pDRRepDataSet) with a per-call SRDF repository and a VCS repository cached in a
 * static field. Discover adds the primary and DR selected nodes to the SRDF "Discover" table and
 * runs the proxy's Discover. It checks each node's result, then calls DiscoverPairs,
 * DiscoverVCSResourceInformation and DiscoverReplicatedDisks in that order. That order matters
 * because DiscoverPairs writes RemoteDiskName and RemoteNode into ReplicationSetupInfo, and the
 * later steps and the validation helpers look disks up by those names. Most helpers find disk rows
 * by filtering the SRDF Disk table on host and disk name, and they use the first match. Nearly
 * every method reads PrimarySite[0] and DRSite[0], so both tables need at least one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using System.Xml.XPath;

public partial class CSRDFReplication : CReplicationType
{
    /// <summary>
    /// Holds no cleanup. Dispose(true) calls it inside a try, so base.Dispose(true) still runs if
    /// it throws.
    /// </summary>
    private void _Dispose() 
    {
    }

    /// <summary>
    /// With disposing true this method runs local cleanup and then base disposal. With false it
    /// passes straight to base.Dispose(false), so _Dispose never runs on the finalizer path.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected  override void Dispose(bool disposing) 
    {
        if (disposing) 
        {
            try 
            {
                this._Dispose();
            }
            finally 
            {
                // Sitting in finally, the base disposal runs even if _Dispose throws, and that
                // exception then continues to the caller.
                base.Dispose(true);
            }
        }
        else 
        {
            base.Dispose(false);
        }
    }

    /// <summary>
    /// Sets no state. The methods below depend on inherited members such as m_pDRRepDataSet,
    /// m_pContextInfo, m_pLogContext, m_pVCSHelperObj and m_pDRProxy.
    /// </summary>
    public CSRDFReplication()
    {
    }

    /// <summary>
    /// Static, so one loaded VCS repository is shared by every instance in the process.
    /// GetVCSRepository fills it on first use, and nothing in this class resets it.
    /// </summary>
    public static VCSPluginProxy.VCSRep m_VCSREP   = null;

    /// <summary>
    /// Returns 0 only if node discovery, pair discovery and VCS resource discovery all succeed. A
    /// failed DiscoverReplicatedDisks is only logged. Early failures return their own code; node
    /// result failures return SRDF_DISCOVERY_FAILED with the combined per-node text in errMsg. Any
    /// exception becomes UNHANDLED_EXCEPTION.
    /// </summary>
    public unsafe override int Discover
    (
        ref string                          errMsg,
        bool*                               bContinueWorkflow
    )
    {
        int                             HR                      = 0;
        // Starts empty and collects one block of text per failed node. Being empty after the
        // result loop is what marks node discovery as successful.
        string                          discoveryErrors         = "";
        string                          message                 = null;
        string                          nodeError               = null;
        DataSet                         srdfDataSet             = null;

        // These two reads sit outside the try, so a missing PrimarySite or DRSite row throws to
        // the caller instead of becoming UNHANDLED_EXCEPTION.
        string                          primaryNode             = this.m_pDRRepDataSet.PrimarySite[0].SelectedNode;
        string                          drNode                  = this.m_pDRRepDataSet.DRSite[0].SelectedNode;
        CPluginHelper                   pluginHelper            = new CPluginHelper();
        // Passed as the first argument of the SRDF_DISCOVERY_FAILED catalog message, next to the
        // node name.
        string                          replicationName         = "SRDF";

        try
        {
            CSRDFProxy                  SRDF                    = new CSRDFProxy();
            // Primary first, then DR. The same order decides row insertion and the order in which
            // errors appear in discoveryErrors.
            string[]                    nodes                   = { primaryNode, drNode };
            ((CCCommonInterfaces.CStep)SRDF).SetContext(this.m_pContextInfo);

            // Rows added below go into the dataset obtained through this proxy, and SRDF.Discover
            // is then called on the same proxy instance.
            SRDF.GetDataRW(ref srdfDataSet);

            DataTable                   discoverTable           = srdfDataSet.Tables["Discover"];
            for(int i = 0; i < nodes.Length; i++)
            {
                DataRow                 discoverRow             = discoverTable.NewRow();
                discoverRow["IP"]                               = nodes[i];
                discoverTable.Rows.Add(discoverRow);
                // Accepting after each add leaves every row Unchanged. If the primary and DR
                // selected nodes are the same name, the table still gets two rows with that IP.
                discoverTable.AcceptChanges();
            }//for(int i = 0; i < nodes.Length; i++)

            // A nonzero return ends the method at once with that code, and errMsg is left
            // untouched. Only the log records the failure.
            HR                                                  = SRDF.Discover();
            if(0 != HR)
            {
                this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                (int) LOG_LEVEL.ERROR, 
                                                "CSRDFReplication::Discover", 
                                                "Discover call failed.");
                return HR;
            }

            for(int i = 0; i < nodes.Length; i++)
            {
                string                  node                    = nodes[i];

                // The helper fills nodeError for this node. The loop keeps going after a failure
                // so both nodes' errors can be reported together.
                HR                                              = pluginHelper.GetDiscoveryResult(srdfDataSet, node, ref nodeError);
                if(0 != HR)
                {
                    object[] p = { replicationName, node };
                    GetMessage((UInt32)ERROR_CODES.SRDF_DISCOVERY_FAILED, ref message, p);
                    // The node's own error goes first, then the catalog text, then a trailing
                    // newline. For example, nodeError "E1" and catalog text "M1" give "E1\nM1\n".
                    message                                     = string.Format("{0}\n{1}", nodeError, message);
                    message                                     = message + "\n";

                    // A second failure is joined after one more newline. With a first block
                    // "E1\nM1\n" and a second "E2\nM2\n" the result is "E1\nM1\n\nE2\nM2\n".
                    if(!string.IsNullOrEmpty(discoveryErrors))
                        discoveryErrors                         = string.Format("{0}\n{1}", discoveryErrors, message);
                    else
                        discoveryErrors                         = message;

                    // Logs the accumulated text, not just this node's block, so when both nodes
                    // fail the second log entry repeats the first node's error.
                    this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                    (int) LOG_LEVEL.ERROR, 
                                                    "CSRDFReplication::Discover", 
                                                    discoveryErrors);
                    this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                    (int) LOG_LEVEL.ERROR, 
                                                    "CSRDFReplication::Discover", 
                                                    string.Format("Error code for discovery failure is {0}", HR));
                }
            }//for(int i = 0; i < nodes.Length; i++)

            // Any node failure replaces the helper's own code with SRDF_DISCOVERY_FAILED and hands
            // the combined text back through errMsg.
            if(!string.IsNullOrEmpty(discoveryErrors))
            {
                HR                                              = (int)ERROR_CODES.SRDF_DISCOVERY_FAILED;
                errMsg                                          = discoveryErrors;
                this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                (int) LOG_LEVEL.ERROR, 
                                                "CSRDFReplication::Discover", 
                                                discoveryErrors);
                return HR;
            }

            // Must run before the next step. It writes RemoteDiskName and RemoteNode onto setup
            // rows, and DiscoverConfiguration reads RemoteDiskName. It is virtual, so a derived
            // class may supply this step.
            HR                                                  = DiscoverPairs(ref errMsg);
            if(0 != HR)
            {
                this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                (int) LOG_LEVEL.ERROR, 
                                                "CSRDFReplication::Discover", 
                                                "Discover failed called failed.");
                this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                (int) LOG_LEVEL.ERROR, 
                                                "CSRDFReplication::Discover", 
                                                errMsg);
                return HR;
            }

            // Goes to DiscoverConfiguration, which rebuilds SRDFInfo and SRDF_VMDG_RELATION from
            // the setup rows updated just above.
            HR                                                  = DiscoverVCSResourceInformation(ref errMsg, bContinueWorkflow);
            if(0 != HR)
            {
                // discoveryErrors is always empty here, because a non-empty value returned
                // earlier. The logged text is therefore only the fixed prefix followed by a space.
                discoveryErrors                                 = string.Format("DiscoverVCSResourceInformation function returned error. {0} ", discoveryErrors);
                this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                (int) LOG_LEVEL.ERROR, 
                                                "CSRDFReplication::Discover", 
                                                discoveryErrors);
                return HR;
            }

            // A failure here is logged but does not change HR, which is still the 0 from the
            // previous step, so Discover reports success.
            if(0 != DiscoverReplicatedDisks())
            {
                discoveryErrors                                 = "DiscoverReplicatedDisks function returned error.";
                this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                (int) LOG_LEVEL.ERROR, 
                                                "CSRDFReplication::Discover", 
                                                discoveryErrors);
            }
        }
        catch(Exception exception)
        {
            // Any exception becomes UNHANDLED_EXCEPTION. errMsg gets the catalog text for that
            // code, while the exception's own message goes only to the log.
            HR                                                  = (int)ERROR_CODES.UNHANDLED_EXCEPTION;
            GetMessage((UInt32)ERROR_CODES.UNHANDLED_EXCEPTION, ref errMsg, null);
            this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                            (int) LOG_LEVEL.ERROR, 
                                            "CSRDFReplication::Discover", 
                                            exception.Message);
        }

        return HR;
    }//Discover

    /// <summary>
    /// Matches each primary-node setup disk to its SRDF disk row, trying the direct name first and
    /// then the AdditionalPaths list. It follows the row's RemoteDisk id to the DR node's disk with
    /// that DISKID and records that disk's name and the DR node on the setup row. It also copies
    /// each SRDF Info row into ReplicationSoftwareInstallationLocation. It always returns 0, so a
    /// failure can only reach the caller as an exception.
    /// </summary>
    public virtual int DiscoverPairs
    (
        ref  string errMsg
    )
    {
        // An entry trace, written at error level like the other log calls here.
        this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                        (int) LOG_LEVEL.ERROR, 
                                        "CSRDFReplication::DiscoverPairs", 
                                        "CSRDFReplication::DiscoverPair function called."
                                      );

        SRDFProxy.SRDFRepository        SRDFSet;

        CSRDFProxy                      SRDF                    =   new CSRDFProxy();
        ((CCCommonInterfaces.CStep)SRDF).SetContext(this.m_pContextInfo);

        DataSet srdfDataSet             = null;
        SRDF.GetDataRW(ref srdfDataSet);

        // The as cast expects the proxy's dataset to be an SRDFRepository. The typed Disk and Info
        // tables below are read from it.
        SRDFSet                         = srdfDataSet as SRDFProxy.SRDFRepository; 

        SRDFProxy.SRDFRepository.DiskDataTable	                            SRDFDevice          = SRDFSet.Disk;
        SRDFProxy.SRDFRepository.InfoDataTable	                            SRDFInfo            = SRDFSet.Info;
                                           
        DRPluginProxy.DRRepository.ReplicationSetupInfoDataTable	        SetupInfo           = this.m_pDRRepDataSet.ReplicationSetupInfo;
        DRPluginProxy.DRRepository.ReplicationSoftwareInstallationLocationDataTable             
                                                                            SInfo               =   
                                                                                this.m_pDRRepDataSet.ReplicationSoftwareInstallationLocation;

        // The primary node limits which setup rows are processed. The DR node is both the host
        // searched for the partner disk and the value written into RemoteNode.
        string primaryNode              = this.m_pDRRepDataSet.PrimarySite[0].SelectedNode;
        string drNode                   = this.m_pDRRepDataSet.DRSite[0].SelectedNode;


        string query                    = string.Format("Node= '{0}'", primaryNode);
        // Typed tables create their row arrays with the typed row class, so the as cast gives the
        // typed array. Only setup rows whose Node equals the primary selected node are visited.
        DRPluginProxy.DRRepository.ReplicationSetupInfoRow[] SetupRows                      =   
            this.m_pDRRepDataSet.ReplicationSetupInfo.Select( query ) 
            as DRPluginProxy.DRRepository.ReplicationSetupInfoRow[];

        //
        // Update Remote Disk Name
        //
        for(int i=0; i< SetupRows.Length;i++) 
        {
            DRPluginProxy.DRRepository.ReplicationSetupInfoRow    row     = SetupRows[i];
            string diskName                 = row.DiskName;

            // The placeholders are swapped: {1} is the host and {0} is the disk. For example, disk
            // "Disk3" on "nodeA" gives "HostName= 'nodeA' AND DiskName= 'Disk3'".
            query                           = string.Format("HostName= '{1}' AND DiskName= '{0}'", diskName, primaryNode);
            SRDFProxy.SRDFRepository.DiskRow[] srdfDevRows          = 
                SRDFDevice.Select( query ) 
                as SRDFProxy.SRDFRepository.DiskRow[];

            SRDFProxy.SRDFRepository.DiskRow srdfDevRow;        

            // No row on the primary host has this exact DiskName, so the search falls back to the
            // AdditionalPaths column.
            if( 0 == srdfDevRows.Length )
            {                                                           // check for star disks - Check additional path
                // The disk name followed by its comma, anywhere in the AdditionalPaths list.
                query                               = string.Format("HostName= '{1}' AND AdditionalPaths LIKE '%{0},%'"
                                                                                                        , diskName, primaryNode);
                srdfDevRows                         = 
                                                    SRDFDevice.Select( query ) 
                                                    as SRDFProxy.SRDFRepository.DiskRow[];
                // On a fallback match the setup row's DiskName is overwritten with the SRDF row's
                // DiskName. Later direct lookups by DiskName, for example in DiscoverConfiguration
                // and ListDevicesOfType, then find the row without the fallback.
                if(0 < srdfDevRows.Length)
                {
                    diskName                        = srdfDevRows[0].DiskName;
                    row.DiskName                    = diskName;
                }
            }

            // srdfDevRows holds either the direct matches or the fallback matches here. Only the
            // first one is used.
            if( 0 < srdfDevRows.Length )
            {
                srdfDevRow                          = srdfDevRows[0];

                // A row with no RemoteDisk has no partner, so its setup row keeps whatever
                // RemoteDiskName and RemoteNode it already had.
                if( ! srdfDevRow.IsRemoteDiskNull() )
                {
                    string remoteDiskID             = srdfDevRow.RemoteDisk;

                    // RemoteDisk holds a disk id, not a name, so the partner is found on the DR
                    // host by DISKID, and its DiskName is taken from that row.
                    query                           = string.Format("HostName= '{0}' AND DISKID= '{1}'", drNode, remoteDiskID );
                    srdfDevRows                     = 
                        SRDFDevice.Select( query ) 
                        as SRDFProxy.SRDFRepository.DiskRow[];
                    
                    // RemoteDiskName and RemoteNode are always written together, so any setup row
                    // selected later by RemoteNode also has a RemoteDiskName from this step.
                    if( 0 < srdfDevRows.Length )
                    {
                        SRDFProxy.SRDFRepository.DiskRow srdfDevRow1;    
                        
                        srdfDevRow1                     = srdfDevRows[0];
                        row.RemoteDiskName              = srdfDevRow1.DiskName;
                        row.RemoteNode                  = drNode;
                    }
                }
            }
        }//for(int i=0; i< SetupRows.Length;i++)

        //
        //      To Avoid Reading SRDF repository again, update the installation location information.
        //
        for (int i = 0; i < SRDFInfo.Count; i++)
        {
            // Appends one location row per SRDF Info row. Nothing here clears the table first, so
            // each call to DiscoverPairs adds its rows again.
            SInfo.AddReplicationSoftwareInstallationLocationRow(SRDFInfo[i].HostName,
                                                                SRDFInfo[i].ToolInstallationDirectory);
            SInfo.AcceptChanges();
        }


        // Returns success whatever was matched. Setup rows with no SRDF match are left unchanged.
        return 0;

    }//DiscoverPairs


    /// <summary>
    /// Picks the check by phase. Only PRE_CONFIGURATION_VALIDATIONS runs the pre-replication
    /// checks; every other phase value runs the post-replication checks.
    /// </summary>
    public virtual int ValidateDevices
    (
        VALIDATIONPHASE         phase,
        ref string             errMsg
    )
    {
        int             HR              = 0;
    
        if(VALIDATIONPHASE.PRE_CONFIGURATION_VALIDATIONS == phase)
        {
            // The pre-replication result and message are returned unchanged, without logging here.
            HR              = PreReplicationValidations(ref errMsg);
        }
        else
        {                                                           // assume post config validations
            HR              = PostReplicationValidations(ref errMsg);
            // On a post-replication failure both the fixed text and the returned errMsg are
            // logged, and then the failure code is returned.
            if(0 != HR)
            {
                this.m_pLogContext.LogDebugMsg( (Int32) LOG_TYPE.MSG_ERROR, 
                            (Int32)LOG_LEVEL.ERROR, 
                            "CSRDFReplication::ValidateDevices" , 
                            "PostReplicationValidations failed for primary node");
                this.m_pLogContext.LogDebugMsg( (Int32) LOG_TYPE.MSG_ERROR, 
                            (Int32)LOG_LEVEL.ERROR, 
                            "CSRDFReplication::ValidateDevices" , 
                            errMsg);
            }
        }

        return HR;
    }
    #region overridden functions
    //	--------------------------------------------------------------------
    public unsafe override int DiscoverVCSResourceInformation
    (
        ref string			errMsg,
        bool*                               bContinueWorkflow
    )
    {
        // Ignores errMsg and the workflow flag. Its result is whatever DiscoverConfiguration
        // returns, which in this class is the unchanged retVal of 0.
        return DiscoverConfiguration();
    }//DiscoverVCSResourceInformation

    public unsafe override int CreateVCSResource
    (
        ref string			errMsg,
        bool*                               bContinueWorkflow
    )
    {
        // Reports success without changing errMsg or the workflow flag.
        return 0;
    }//CreateVCSResource

    //	--------------------------------------------------------------------
    public override int GetReplicationInformationHtmlFilePath
    (
        ref string		out_FullyQualifiedHtmlFilePath
    )
    {
        // The base helper turns the bare file name into a full path, which is written to the out
        // parameter. The method then returns 0.
        out_FullyQualifiedHtmlFilePath          =   GetFullResourceFilePath("EMCSRDFWelcome.html");
        return 0;
    }//GetReplicationInformationHtmlFilePath


    //	--------------------------------------------------------------------
    public override string GetSummaryXSLTFilePath()
    {
        // Returns the full path of the stylesheet used for the summary. WriteReplicationSummary
        // writes the data itself without applying it.
        return GetFullResourceFilePath("DRReport_SRDF.xsl");
    }//GetSummaryXSLTFilePath


    //	--------------------------------------------------------------------
    public override int WriteReplicationSummary
    (
        string          in_SummaryFilePath
    )
    {
        // Writes the whole DR dataset as XML to the given path. The return value comes straight
        // from the base writer.
        return WriteXmlWithoutXslt(this.m_pDRRepDataSet, in_SummaryFilePath);
    }//WriteReplicationSummary


    //	--------------------------------------------------------------------
    public unsafe override int DiscoverDisksUnderReplication
    (
        SiteType		eSiteType,
        ref string		out_errMessage,
        bool*                               bContinueWorkflow
    )
    {
        int HR                              = 0;
        string errMsg                       = "";

        // errMsg is local, so out_errMessage changes only on failure. On success the workflow flag
        // is also left as the caller set it.
        HR                                  = Discover(ref errMsg, bContinueWorkflow);
        if( 0 != HR )
        {
            this.m_pLogContext.LogDebugMsg( (Int32) LOG_TYPE.MSG_ERROR, 
                    (Int32)LOG_LEVEL.ERROR, 
                    "CSRDFReplication::DiscoverDisksUnderReplication" , 
                    errMsg);
            // A failure hands back the message and clears the continue flag, which stops the
            // workflow.
            out_errMessage                  = errMsg;
            *bContinueWorkflow              = false;
        }

        return HR;
    }//DiscoverDisksUnderReplication


    /// <summary>
    /// Each wizard phase gets its own check. The result code and the continue flag are the two
    /// outputs. In the default phase a failure becomes a question to the user, and the method still
    /// returns 0.
    /// </summary>
    public unsafe override int ValidateReplicationConfiguration
    (
        DRWizardPhase           eValidationPhase,
        ref string		        out_errMessage,
        bool*                   out_bContinueWorkflow
    )
    {
        int                     HR              = 0;
        string                  errMsg          = "";

        switch(eValidationPhase)
        {
        // This phase runs no checks and returns 0 with both outputs untouched.
        case DRWizardPhase.kPostReplicationOptionSelection:
            {
                break;
            }//case DRWizardPhase.kPostReplicationOptionSelection

        case DRWizardPhase.kPreStorageCloning:
            {
                // Same device checks as the pre-configuration phase of ValidateDevices. Here a
                // failure also prefixes the message, stops the workflow and returns the failure
                // code.
                HR                  = PreReplicationValidations(ref errMsg);
                if(0!=HR)
                {
                    errMsg          = string.Format("ValidateDevices function returned error. {0} ", errMsg);
                    this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                    (int) LOG_LEVEL.ERROR, 
                                                    "CDRProxy::ValidateReplicationSetup" , 
                                                    errMsg );

                    out_errMessage          = errMsg;
                    *out_bContinueWorkflow  = false;
                }//0!=HR

                break;
            }//case DRWizardPhase.kPreStorageCloning

        case DRWizardPhase.kPostVCSRepositoryUpdateForServiceGroupCloning:
            {
                // Removes the "Add"-mode SRDF resource records of the selected service groups in
                // the DR cluster. That method always returns 0.
                HR                          = this.ProtectSRDFResourceFromCloning();
                break;
            }//DRWizardPhase.kPostVCSRepositoryUpdateForServiceGroupCloning
        default:
            {
                    // Every other phase runs the post-replication checks. A failure does not end
                    // the method; the user is asked whether to continue.
                    HR                  = PostReplicationValidations(ref errMsg);
                    if(0!=HR)
                    {
                        this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                        (int) LOG_LEVEL.ERROR, 
                                                        "CSRDFReplication::ValidateReplicationConfiguration" , 
                                                        "PostReplicationValidations failed for primary node");
                        this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                        (int) LOG_LEVEL.ERROR, 
                                                        "CSRDFReplication::ValidateReplicationConfiguration" , 
                                                        errMsg );

                        string                  temp                = "";

                        // The prompt is built as: first catalog message, blank line, the
                        // validation error, blank line, second catalog message. Both messages are
                        // fetched by fixed ids and the same temp variable is reused for each.
                        GetMessage(3242656113, ref temp, null);
                        out_errMessage              = temp + "\n\n" + errMsg;

                        GetMessage(3242656112, ref temp, null);
                        out_errMessage              = out_errMessage + "\n\n" + temp;

                        // The failure code is passed as the notification's fourth argument. The
                        // notifier's return value then replaces HR.
                        HR =this.m_pDRProxy.GetGuiContainer().UMINotify(out_errMessage
                                                                                              , ""
                                                                                              , (uint)NOTIFICATION_TYPE.NOTIFY_YESNO
                                                                                              , (uint)HR
                                                                                              , true);

                        // Only a return of 6 sets the continue flag to true. Any other answer sets
                        // it to false.
                        if (6 == HR)
                            *out_bContinueWorkflow      = true;
                        else
                            *out_bContinueWorkflow      = false;

                    }//0!=HR

                    // Resetting HR means this phase always returns 0, even after a failure. The
                    // outcome reaches the caller only through the continue flag.
                    HR                  = 0;
                    break;              
            }//default
        }//eValidationPhase

        return HR;

    }

    //	--------------------------------------------------------------------
    public override int WriteTaskStatus()
    {

        int                                     HR                  = 0;
        int                                     i                   = 0;


        DRPluginProxy.DRRepository.SRDFInfoDataTable	SRDFInfo        = 
                                                                    this.m_pDRRepDataSet.SRDFInfo;
                                                    
        string                          primarySiteName             = this.m_pDRRepDataSet.PrimarySite[0].ClusterName;
        string                          drSiteName                  = this.m_pDRRepDataSet.DRSite[0].ClusterName;
        ArrayList					    sidList                     = new ArrayList();
        ArrayList					    devList                     = new ArrayList();

        // With an empty SRDFInfo both lists stay empty, only the final row is added and 0 is
        // returned.
        if( 0 != SRDFInfo.Count)
        {
            for(i=0; i<SRDFInfo.Count; i++)
            {
                string                              SID        = SRDFInfo[i].SID;
                string                              DRSID      = SRDFInfo[i].DRSID;
            
                // ArrayList.Contains compares with Equals, so each list holds every distinct id
                // once, in first-seen order.
                if(false == sidList.Contains(SID))
                    sidList.Add(SID);
                if(false == devList.Contains(DRSID))
                    devList.Add(DRSID);
            }//for(i=0; i<SRDFInfo.Count; i++)

        }//if( 0 != SRDFInfo.Count)


        string                              hbMsg           = "";       
        string                              DRsymmID        = "";       
        string                              PrimarysymmID   = "";
        string                              commaSeparatedPrimarySymms  = "";
        string                              commaSeparatedDRSymms       = "";

        string                              periodValue     = "";
        string                              repeatCount     = "";

        // More than one distinct DR array id. The helper returns the DR-side id configured for the
        // primary-to-DR direction, which is removed from the list; the rest are joined into the
        // message. For example, DRSIDs {A,B,C} with B configured give "A,C". If the configured id
        // is absent, Remove does nothing and all of them are listed.
        if(1 < devList.Count)
        {
            // The repeatCount value filled here is not used further in this method.
            m_pVCSHelperObj.GetConfiguredSymmHeartbeatValues(primarySiteName, drSiteName, ref DRsymmID, ref repeatCount);
            devList.Remove(DRsymmID);
            GetCommaSeparatedString(devList, ref commaSeparatedPrimarySymms);
            object[] p = { DRsymmID, primarySiteName, commaSeparatedPrimarySymms };
            HR = (int)eREPLICATION_CONFIGURATION_VALIDATION_ERRORS.SRDF_PRIMARY_SYMM_HEARTBEAT_MISSING;
            GetMessage((UInt32)eREPLICATION_CONFIGURATION_VALIDATION_ERRORS.SRDF_PRIMARY_SYMM_HEARTBEAT_MISSING, ref hbMsg, p);
            this.m_pDRRepDataSet.ResultTableTask.AddResultTableTaskRow(hbMsg);
        }//if(1 < devList.Count)

        // Same check in the other direction, over the distinct SID values, with the site names
        // reversed.
        if(1 < sidList.Count)
        {
            m_pVCSHelperObj.GetConfiguredSymmHeartbeatValues(drSiteName, primarySiteName, ref PrimarysymmID, ref periodValue);
            sidList.Remove(PrimarysymmID);
            GetCommaSeparatedString(sidList, ref commaSeparatedDRSymms);
            object[] p = { PrimarysymmID, drSiteName, commaSeparatedDRSymms };
            // Both branches use the same code, so when both fire, two rows are added and HR still
            // holds that one code.
            HR = (int)eREPLICATION_CONFIGURATION_VALIDATION_ERRORS.SRDF_PRIMARY_SYMM_HEARTBEAT_MISSING;
            GetMessage((UInt32)eREPLICATION_CONFIGURATION_VALIDATION_ERRORS.SRDF_PRIMARY_SYMM_HEARTBEAT_MISSING, ref hbMsg, p);
            this.m_pDRRepDataSet.ResultTableTask.AddResultTableTaskRow(hbMsg);
        }//if(1 < sidList.Count)

        object[] r = null;
        // Added on every call whatever the outcome above. The null argument array means this
        // message gets no inserted values.
        GetMessage((UInt32)eREPLICATION_CONFIGURATION_VALIDATION_ERRORS.SRDF_INCOMPLETE_CONFIGURATION_INFO, ref hbMsg, r);
        this.m_pDRRepDataSet.ResultTableTask.AddResultTableTaskRow(hbMsg);

        return HR;
    }//WriteTaskStatus
    #endregion

    /// <summary>
    /// Creates a new proxy with this instance's context on each call and returns its dataset. The
    /// result is null if the dataset is not an SRDFRepository.
    /// </summary>
    public SRDFProxy.SRDFRepository GetSRDFRepository()
    {
        DataSet                         dataSet                 = null;
        CSRDFProxy                      SRDF                    = new CSRDFProxy();
        ((CCCommonInterfaces.CStep)SRDF).SetContext(this.m_pContextInfo);

        SRDF.GetDataRW(ref dataSet);

        return dataSet as SRDFProxy.SRDFRepository;
    }

    /// <summary>
    /// Loads the VCS repository once and keeps it in the static m_VCSREP. Later calls from any
    /// instance return the same object.
    /// </summary>
    public VCSPluginProxy.VCSRep GetVCSRepository()
    {
        DataSet                         dataSet                 = null;

        // If the loaded dataset is not a VCSRep, the cast leaves m_VCSREP null, so the next call
        // tries the load again.
        if(null == m_VCSREP)
        {

            CVCSPluginProxy                 VCSPlugin               = 
                                                new CVCSPluginProxy();
        
            VCSPlugin.GetDataRW(ref dataSet);
            m_VCSREP            = dataSet as VCSPluginProxy.VCSRep;

        }
        return m_VCSREP;
    }



    /// <summary>
    /// For every selected service group, looks up SRDF-type resources in the DR cluster and removes
    /// each record whose Mode is "Add". It always returns 0.
    /// </summary>
    public int   ProtectSRDFResourceFromCloning()
    {
        int             i;
        int             j;
        int             resCount;
        string          cloneTypes;


        VCSPluginProxy.VCSRep.ResourcesRow[]        resRows             = null;
        DRPluginProxy.DRRepository                  drDataSet           = this.m_pDRRepDataSet;

        DRPluginProxy.DRRepository.SelectedServiceGroupsDataTable               
                                                                    SG      = 
                                                                            drDataSet.SelectedServiceGroups;

        DRPluginProxy.DRRepository.PrimarySiteRow	primarySite        = drDataSet.PrimarySite[0];
        DRPluginProxy.DRRepository.DRSiteRow	    drSite             = drDataSet.DRSite[0];

        string                     primaryClusterName      =
                                                            primarySite.ClusterName; 
        string                     drClusterName           =
                                                            drSite.ClusterName;


        // The type filter is passed with its single quotes included, giving the text 'SRDF'.
        cloneTypes                              = string.Format("'{0}'", "SRDF");


        DRPluginProxy.DRRepository.SelectedServiceGroupsRow[]   
                                                                    rgos      = 
                                                                    (DRPluginProxy.DRRepository.SelectedServiceGroupsRow[])SG.Select();

        j                                       = rgos.Length;
        for(i=0; i<j; i++)
        {

            //
            // Query for data point resource
            //
            resRows                                 = 
                                                    this.m_pVCSHelperObj.FindResources( drClusterName
                                                                                  , rgos[i].ServiceGroupName
                                                                                  , cloneTypes );

            // Each group's resource list is walked in full. Records in any mode other than "Add"
            // are left in place.
            resCount                                = resRows.Length;
            for(int k=0; k<resCount; k++)
            {
                // The comparison ignores case, so "add" and "ADD" match as well.
                if(0 == string.Compare(resRows[k].Mode, "Add", true))
                {
                    m_pVCSHelperObj.RemoveResourceRecord(resRows[k]);
                }
            }//for(int k=0; k<resCount; k++)

        }//for(i=0; i<j; i++)
        return 0;
    }//ProtectSRDFResourceFromCloning

    /// <summary>
    /// Appends to the caller's list, without clearing it, the disk names whose SRDF Type contains
    /// the given text. Local mode (isRemote 0) uses setup rows whose Node is nodeName and their
    /// DiskName. Remote mode uses rows whose RemoteNode is nodeName and their RemoteDiskName. Names
    /// already in the list are not added again. It always returns 0.
    /// </summary>
    public int ListDevicesOfType(   string nodeName, 
                                    string type, 
                                    int    isRemote, 
                                    ref ArrayList list)
    {
        bool                            defaultValue    = true;

        CSRDFProxy                      SRDF            =   new CSRDFProxy();
        ((CCCommonInterfaces.CStep)SRDF).SetContext(this.m_pContextInfo);

        DataSet srdfDataSet             = null;
        SRDF.GetDataRW(ref srdfDataSet);
    

        SRDFProxy.SRDFRepository        SRDF_TBR_SET    = srdfDataSet as SRDFProxy.SRDFRepository;



        SRDFProxy.SRDFRepository.DiskDataTable	        DiskData        = SRDF_TBR_SET.Disk;
        SRDFProxy.SRDFRepository.DeviceGroupsDataTable  DeviceGroup     = SRDF_TBR_SET.DeviceGroups; 

        DRPluginProxy.DRRepository.ReplicationSetupInfoDataTable	
                                                        SetupInfo       = 
                                                                this.m_pDRRepDataSet.ReplicationSetupInfo;

        string                          query           = "";
        // Only 0 means local. Any other value selects remote mode.
        if(0 == isRemote)
        {                                                           // local disks
            query                           = string.Format("Node= '{0}'", nodeName);
        }
        else
        {                                                           // remote disks
            query                           = string.Format("RemoteNode= '{0}'", nodeName);
        }
        DRPluginProxy.DRRepository.ReplicationSetupInfoRow[] 
                                                        SetupRows       = 
                SetupInfo.Select( query ) 
                as DRPluginProxy.DRRepository.ReplicationSetupInfoRow[];


        string                          diskName        = null;
        for(int i=0; i < SetupRows.Length; i++)
        {
            DRPluginProxy.DRRepository.ReplicationSetupInfoRow    setupInfoRow  = SetupRows[i];
            string                      group           = setupInfoRow.DiskName;

            if( 0 == isRemote)
            {                                                       // local disks
                diskName                        = setupInfoRow.DiskName;
            }
            else
            {                                                       // remote disks
                // Rows found by RemoteNode got RemoteNode and RemoteDiskName together in
                // DiscoverPairs, so the remote name is there for them.
                diskName                        = setupInfoRow.RemoteDiskName;
            }

            // The disk is looked up on nodeName itself, which in remote mode is the DR host
            // holding that remote disk name.
            query                           = string.Format("HostName= '{1}' AND DiskName= '{0}'", diskName, nodeName);
            SRDFProxy.SRDFRepository.DiskRow[] 
                                            SRDFDevices     = 
                DiskData.Select( query ) 
                as SRDFProxy.SRDFRepository.DiskRow[];

            if(0 < SRDFDevices.Length)
            {
                SRDFProxy.SRDFRepository.DiskRow SRDFDevice;        

                SRDFDevice                      = SRDFDevices[0];
                // This is an ordinal, case-sensitive substring test. A type of "RDF2" matches any
                // Type string containing it, including one that also contains "-BCV".
                if(defaultValue == SRDFDevice.Type.Contains(type))
                {
                    if(!list.Contains(diskName))
                        list.Add(diskName);
                }//if(defaultValue == SRDFDevice.Type.Contains(type))
            }//if(0 < SRDFDevices.Length)
        }//for(int i=0; i < SetupRows.Length; i++)
        return 0;
    }//ListDevicesOfType



    /// <summary>
    /// Checks only the given disk names on nodeName, not the setup rows. Each name whose SRDF
    /// Access string contains the given text is appended once to the caller's list. Names with no
    /// disk row are skipped. It always returns 0.
    /// </summary>
    public int ListDevicesWithAccess(   string          nodeName, 
                                        string          type, 
                                        ArrayList       diskList, 
                                        ref ArrayList   list)
    {
        bool                            defaultValue    = true;

        CSRDFProxy                      SRDF            =   new CSRDFProxy();
        ((CCCommonInterfaces.CStep)SRDF).SetContext(this.m_pContextInfo);

        DataSet srdfDataSet             = null;
        SRDF.GetDataRW(ref srdfDataSet);

        SRDFProxy.SRDFRepository        SRDF_TBR_SET    = srdfDataSet as SRDFProxy.SRDFRepository;

        SRDFProxy.SRDFRepository.DiskDataTable	        DiskData        = SRDF_TBR_SET.Disk;

        string                          diskName        = null;
        for(int i=0; i < diskList.Count; i++)
        {
            // A list element that is not a string gives null here, so the filter compares DiskName
            // with an empty value.
            diskName                        = diskList[i] as string;
            string                      query           = 
                                                string.Format("HostName= '{1}' AND DiskName= '{0}'", diskName, nodeName);
            SRDFProxy.SRDFRepository.DiskRow[] 
                                            SRDFDevices     = 
                DiskData.Select( query ) 
                as SRDFProxy.SRDFRepository.DiskRow[];

            if(0 < SRDFDevices.Length)
            {
                SRDFProxy.SRDFRepository.DiskRow SRDFDevice;        

                SRDFDevice                      = SRDFDevices[0];
                string                  deviceAccessProperty    = SRDFDevice.Access;
                if(defaultValue == deviceAccessProperty.Contains(type))
                {
                    if(!list.Contains(diskName))
                        list.Add(diskName);
                }//if(defaultValue == deviceAccessProperty.Contains(type))
            }//if(0 < SRDFDevices.Length)
        }//for(int i=0; i < diskList.Count; i++)
        return 0;
    }//ListDevicesWithAccess


    /// <summary>
    /// Rebuilds SRDFInfo and SRDF_VMDG_RELATION from the setup rows, one row per distinct DGName.
    /// The first setup row seen for each DGName decides the values. For that disk it records the
    /// primary and DR array ids and SRDF group names, and the composite flag from DeviceGroups. It
    /// also records the VMDg and SRDF resource names found in the VCS repository, or a generated
    /// SRDF name when none is found.
    /// </summary>
    public int DiscoverConfiguration()
    {
        bool                        defaultValue    = true;
        int                         retVal          = 0;

        SRDFProxy.SRDFRepository        SRDF_TBR_SET            = GetSRDFRepository();

        SRDFProxy.SRDFRepository.DiskDataTable	        DiskData                = SRDF_TBR_SET.Disk;
        SRDFProxy.SRDFRepository.DeviceGroupsDataTable  DeviceGroup             = SRDF_TBR_SET.DeviceGroups; 

        DRPluginProxy.DRRepository.ReplicationSetupInfoDataTable	
                                                        SetupInfo               = 
                                                                      this.m_pDRRepDataSet.ReplicationSetupInfo;
                                                    
        string                                          primarySiteName         = 
                                                                    this.m_pDRRepDataSet.PrimarySite[0].ClusterName;
        string                                          drSiteName              = 
                                                                    this.m_pDRRepDataSet.DRSite[0].ClusterName;
        string                                          primarySelectedNode     = 
                                                                    this.m_pDRRepDataSet.PrimarySite[0].SelectedNode;
        string                                          drSelectedNode          = 
                                                                    this.m_pDRRepDataSet.DRSite[0].SelectedNode;
        DRPluginProxy.DRRepository.SRDFInfoDataTable	SRDFInfo                = 
                                                                    this.m_pDRRepDataSet.SRDFInfo;

        DRPluginProxy.DRRepository.SRDF_VMDG_RELATIONDataTable	
                                                        SRDFToVMDGRelationDataTable             =   
                                                                    m_pDRRepDataSet.SRDF_VMDG_RELATION;

        string                                          query                   = "";
        
        //
        //   1 ) Clearing stale information
        //
        SRDFInfo.Clear();
        // Clearing and accepting first means a repeated discovery replaces the previous rows
        // instead of adding to them.
        SRDFInfo.AcceptChanges();
        SRDFToVMDGRelationDataTable.Clear();
        SRDFToVMDGRelationDataTable.AcceptChanges();

        //Disk UnderReplication
        ArrayList                       prGroups                = new ArrayList();
        for(int i=0; i< SetupInfo.Count;i++) 
        {
            string                          srdfResourceName        = "";
            string                          grSymm                  = "";
            string                          grSymm2                 = "";
            string                          arrayID                 = "";
            string                          arrayID2                = "";
            string                          test                    = "";
            string                          sgResourceName          = "";
            bool                            isCompositeSymm         = false;
            DRPluginProxy.DRRepository.ReplicationSetupInfoRow    
                                            SetupRow                = SetupInfo[i];
            string                          diskPri                 =  SetupRow.DiskName;
            string                          grPri                   =  SetupRow.DGName;
            string                          nodePri                 =  SetupRow.Node;

            // defaultValue is true, so this reads "DGName not yet handled".
            if(defaultValue != prGroups.Contains(grPri))
            {
                //
                // Get SRDF Disk Infomation
                //
                query                               = 
                                                    string.Format(
                                                                    "HostName= '{1}' AND DiskName= '{0}'", 
                                                                    diskPri, 
                                                                    nodePri);

                SRDFProxy.SRDFRepository.DiskRow[] srdfDevRows          = 
                    DiskData.Select( query ) 
                    as SRDFProxy.SRDFRepository.DiskRow[];
                SRDFProxy.SRDFRepository.DiskRow srdfDevRow;


                // grSymm, arrayID, grSymm2, arrayID2, isCompositeSymm, test and sgResourceName
                // start empty (isCompositeSymm false) for each setup row, so a lookup that finds
                // nothing leaves them empty in this row.
                if( 0 != srdfDevRows.Length )
                {
                    srdfDevRow                              = srdfDevRows[0];
                    if(!srdfDevRow.IsGroupNameNull())
                        grSymm                              = srdfDevRow.GroupName;
                    else
                        grSymm                              = "";
                    // ArrayID is read without a null check, unlike GroupName above.
                    arrayID                                 = srdfDevRow.ArrayID;
                }
 
                // Only the first device group row named grSymm decides the composite flag. When
                // none matches, the flag stays false.
                query                               = string.Format("GroupName= '{0}'", grSymm );
                SRDFProxy.SRDFRepository.DeviceGroupsRow[]  
                                                    srdfDGRows          = 
                                                    DeviceGroup.Select( query ) 
                                                    as SRDFProxy.SRDFRepository.DeviceGroupsRow[];

                if( 0 != srdfDGRows.Length )
                {
                    SRDFProxy.SRDFRepository.DeviceGroupsRow    srdfDGRow;    
                    
                    srdfDGRow                               = srdfDGRows[0];
                    isCompositeSymm                         = srdfDGRow.IsCompositeDG;
                    
                }
                
                // The DR side is filled only for setup rows that DiscoverPairs gave a
                // RemoteDiskName. The lookup uses the DR selected node, not the row's RemoteNode.
                if(!SetupRow.IsRemoteDiskNameNull())
                {
                    //
                    // Get SRDF DR Disk Infomation
                    //
                    string                          diskDR              = SetupRow.RemoteDiskName;

                    query                               = 
                                                        string.Format(
                                                                        "HostName= '{1}' AND DiskName= '{0}'", 
                                                                        diskDR, 
                                                                        drSelectedNode);

                    srdfDevRows                         = 
                        DiskData.Select( query ) 
                        as SRDFProxy.SRDFRepository.DiskRow[];   
                    
                    if( 0 != srdfDevRows.Length )
                    {
                        srdfDevRow                              = srdfDevRows[0];
                        if(!srdfDevRow.IsGroupNameNull())
                            grSymm2                             = srdfDevRow.GroupName;
                        // A DR disk with a null GroupName leaves grSymm2 empty but still supplies
                        // its array id.
                        arrayID2                                = srdfDevRow.ArrayID;
                    }
                }//if(!SetupRow.IsRemoteDiskNameNull())

                DRPluginProxy.DRRepository.SRDFInfoRow      newRow      = 
                                                                         SRDFInfo.NewSRDFInfoRow();        

                // When the setup row has no GroupName, test stays empty, newRow.GroupName is not
                // set, and the resource lookups below search an empty group name.
                if(!SetupRow.IsGroupNameNull())
                {
                    test                                = SetupRow.GroupName;
                    newRow.GroupName                    = test;
                }
                newRow.SID                              = arrayID;
                newRow.DRSID                            = arrayID2;
			       
                newRow.DeviceGroup                      = grSymm;
                newRow.DRDeviceGroup                    = grSymm2;
                newRow.IsCompositeDG                    = isCompositeSymm;

                //
                // Querying VCS Repository for VMDG and SRDF resource name.
                //
                GetResourceName( primarySiteName, test, "VMDg", "DiskGroupName", grPri, ref sgResourceName);
                GetResourceName( primarySiteName, test, "SRDF", "GrpName", grSymm, ref srdfResourceName);

                // With no SRDF resource found, the name is generated. grSymm "dg1" gives
                // "SRDF_dg1", and an empty grSymm gives "SRDF_".
                if( (null == srdfResourceName) || 
                    (0 == srdfResourceName.Length))
                    srdfResourceName                    = string.Format("{0}_{1}", "SRDF", grSymm);
              
                newRow.SRDFName                         = srdfResourceName;
                try 
                {
                    // If either add throws, the error is logged and continue skips prGroups.Add,
                    // so the same DGName is tried again at its next setup row.
                    SRDFInfo.AddSRDFInfoRow(newRow);
                    
                    //
                    // Update Release Association
                    //
                    SRDFToVMDGRelationDataTable.AddSRDF_VMDG_RELATIONRow(
                                            test, 
                                            srdfResourceName, 
                                            sgResourceName);

                }
                catch(Exception exception)
                {
                    this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                                    (int) LOG_LEVEL.ERROR, 
                                                    "CSRDFReplication::DiscoverConfiguration" , 
                                                    exception.Message);
                    continue;
                }
                prGroups.Add(grPri);
            }
        }


        return retVal;

    }//DiscoverConfiguration

    /// <summary>
    /// Collects RDF2 and BCV disks on the primary node (local names) and RDF1 and BCV disks on the
    /// DR node (remote names), plus STAR disks on the primary node. The first non-empty set, in the
    /// order STAR, primary RDF2, primary BCV, DR RDF1, DR BCV, decides the single error returned.
    /// errMs is changed only when an error is found.
    /// </summary>
    public int  PreReplicationValidations
    (
                ref string              errMs
    )
    {
        
        int                     HR              = 0;
        string                  errMsg          = "";

        ArrayList                       prLocalSRDFlist     = new ArrayList();
        ArrayList                       prLocalBCVlist      = new ArrayList();
        ArrayList                       drLocalSRDFlist     = new ArrayList();
        ArrayList                       drLocalBCVlist      = new ArrayList();
        ArrayList                       starDevicesList     = new ArrayList();

        string                          starDevices         = "";
        // These match as substrings of the SRDF Type column, as ListDevicesOfType does, so "-BCV"
        // matches any Type containing that text.
        string                          type_SRDF           = "RDF2";
        string                          drType_SRDF         = "RDF1";
        string                          type_BCV            = "-BCV";
        string p_nodePri          = this.m_pDRRepDataSet.PrimarySite[0].SelectedNode;
        string p_nodeDr           = this.m_pDRRepDataSet.DRSite[0].SelectedNode;

        ListDevicesOfType(p_nodePri, type_SRDF, 0, ref prLocalSRDFlist);
        ListDevicesOfType(p_nodePri, type_BCV, 0, ref prLocalBCVlist);
        // The DR checks use remote mode: setup rows whose RemoteNode is the DR node, looked up by
        // their RemoteDiskName on that node.
        ListDevicesOfType(p_nodeDr, drType_SRDF, 1, ref drLocalSRDFlist);
        ListDevicesOfType(p_nodeDr, type_BCV, 1, ref drLocalBCVlist);

        ListStarDevices(p_nodePri, ref starDevicesList);

        if(0 != starDevicesList.Count)
        {
            HR              = (int)eREPLICATION_SETUP_ERRORS.SRDF_STAR_DEVICES;
            // The STAR disks are joined without spaces, so d1 and d2 appear as "d1,d2" together
            // with the primary node in the message.
            GetCommaSeparatedString(starDevicesList, ref starDevices);
            object[] p = { starDevices, p_nodePri };

            GetMessage((UInt32)eREPLICATION_SETUP_ERRORS.SRDF_STAR_DEVICES, ref errMsg, p);
        }
        else if(0 != prLocalSRDFlist.Count)
        {
            HR              = (int)eREPLICATION_SETUP_ERRORS.SRDF_SRDF_DEVICES_PRIMARY;
            GetMessage((UInt32)eREPLICATION_SETUP_ERRORS.SRDF_SRDF_DEVICES_PRIMARY, ref errMsg, null);
        }
        else if(0 != prLocalBCVlist.Count)
        {
            // BCV disks on the primary give the same code and message as RDF2 disks there. The
            // caller cannot tell the two apart.
            HR              = (int)eREPLICATION_SETUP_ERRORS.SRDF_SRDF_DEVICES_PRIMARY;
            GetMessage((UInt32)eREPLICATION_SETUP_ERRORS.SRDF_SRDF_DEVICES_PRIMARY, ref errMsg, null);
        }
        else if(0 != drLocalSRDFlist.Count)
        {
            HR              = (int)eREPLICATION_SETUP_ERRORS.SRDF_SRDF_DEVICES_DR;
            GetMessage((UInt32)eREPLICATION_SETUP_ERRORS.SRDF_SRDF_DEVICES_DR, ref errMsg, null);
        }
        else if(0 != drLocalBCVlist.Count)
        {
            // Likewise, BCV disks on the DR side give the same code as RDF1 disks there.
            HR              = (int)eREPLICATION_SETUP_ERRORS.SRDF_SRDF_DEVICES_DR;
            GetMessage((UInt32)eREPLICATION_SETUP_ERRORS.SRDF_SRDF_DEVICES_DR, ref errMsg, null);
        }

        // On success errMs keeps whatever text the caller passed in.
        if(0 != HR)
            errMs = errMsg;
        return HR;
    }//PreReplicationValidations

    /// <summary>
    /// Filters VCS attribute values by cluster, group, attribute name and value. For each match it
    /// climbs the parent relations to the owning resource and keeps the resource name if the type
    /// matches. When several match, the last one wins. resourceName is untouched when none matches,
    /// and the method always returns 0.
    /// </summary>
    public int  GetResourceName
    (
        string clusterName,
        string groupName,
        string resourceType,
        string attribute,
        string attributeValue,
        ref string  resourceName
    )
    {
        VCSPluginProxy.VCSRep VCSData = GetVCSRepository();
        VCSPluginProxy.VCSRep.ResourcesAttributesDataTable	
                                        ResourcesAttributesDataTable	= VCSData.ResourcesAttributes;

        VCSPluginProxy.VCSRep.ResourcesAttributeValuesDataTable	
                                        ResourcesAttributeValuesDataTable	= VCSData.ResourcesAttributeValues;

        // A string[] converts to the object[] params argument of string.Format, so its four
        // elements fill {0} to {3} in order.
        string[] prepareSelect = new string[4];
        prepareSelect[0] = clusterName;
        prepareSelect[1] = groupName;
        prepareSelect[2] = attribute;
        prepareSelect[3] = attributeValue;
        string  query           = 
                                 string.Format("ClusterName= '{0}' AND GroupName= '{1}' AND AttributeName= '{2}' AND Value= '{3}'"
                                               , prepareSelect);

        VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow[] 
                                res = ResourcesAttributeValuesDataTable.Select(  query ) 
                                        as VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow[];

        int                     j   = res.Length; 
        for(int i = 0; i < j; i++)
        {
            // Two parent hops: from the value row to its attribute row, then to the resource row
            // that owns it.
            VCSPluginProxy.VCSRep.ResourcesRow row = res[i].ResourcesAttributesRowParent.ResourcesRowParent;
            string type = row.Type;
            // string.Compare here is case-sensitive and culture-sensitive. Only an exact type
            // match sets the name.
            if( 0 == string.Compare( type, resourceType))
            {
                resourceName        = row.ResourceName;
            }
        }
        return 0;
    }//GetResourceName

    /// <summary>
    /// Writes 1 through the pointer when the disk's GroupName equals deviceGroup, otherwise 0. A
    /// missing disk row writes 0 and returns SRDF_DISK_REP_DATASET_CORRUPT. An exception inside the
    /// try returns UNHANDLED_EXCEPTION without writing the flag, while one from the proxy setup
    /// before the try reaches the caller.
    /// </summary>
    public unsafe int IsPartOfDeviceGroup
    (
        string                              nodeName,
        string                              diskName,
        string                              deviceGroup,
        int*                                isPartOfDeviceGroup
    )
    {
        int                     HR              = 0;
        SRDFProxy.SRDFRepository.DiskRow    SRDF_DEVICE_ROW;
        string                              group           = "";

        CSRDFProxy                      SRDF            =   new CSRDFProxy();
        ((CCCommonInterfaces.CStep)SRDF).SetContext(this.m_pContextInfo);

        DataSet srdfDataSet             = null;
        SRDF.GetDataRW(ref srdfDataSet);

        SRDFProxy.SRDFRepository        SRDF_TBR_SET    = srdfDataSet as SRDFProxy.SRDFRepository;



        SRDFProxy.SRDFRepository.DiskDataTable	        DiskData                = SRDF_TBR_SET.Disk;

        string                          query           = 
                                                string.Format("HostName= '{0}' AND DiskName= '{1}'", nodeName, diskName);
        try
        {
            SRDFProxy.SRDFRepository.DiskRow[]     SRDFDevice      = 
                DiskData.Select( query ) 
                as SRDFProxy.SRDFRepository.DiskRow[];

            if(0 != SRDFDevice.Length)
            {
                SRDF_DEVICE_ROW                             = SRDFDevice[0];
                // A null GroupName leaves group empty, so an empty deviceGroup would count as a
                // match.
                if( !SRDF_DEVICE_ROW.IsGroupNameNull())
                    group                                   = SRDF_DEVICE_ROW.GroupName;

                // Only the first matching disk row is checked, with a case-sensitive,
                // culture-sensitive comparison.
                if(0 == string.Compare(group, deviceGroup))
                    *isPartOfDeviceGroup                    = 1;
                else
                    *isPartOfDeviceGroup                    = 0;
                HR                                          = 0;
            }
            else
            {
                string                          msg;
                msg                             = 
                                                string.Format("Disk with name {0} does not exists?", diskName);
                this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                            (int)LOG_LEVEL.ERROR, 
                            "CSRDFReplication::IsPartOfDeviceGroup" , 
                            msg);
                    
                *isPartOfDeviceGroup                        = 0;

                HR                                          = (int)ERROR_CODES.SRDF_DISK_REP_DATASET_CORRUPT;
            }
        }
        catch(Exception exception)
        {
            this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR,
                                            (int)LOG_LEVEL.ERROR,
                                            "CSRDFReplication::IsPartOfDeviceGroup",
                                            exception.Message);
            HR                      = 
                                      (int)ERROR_CODES.UNHANDLED_EXCEPTION;

        }


        return HR;

    }//IsPartOfDeviceGroup



    /// <summary>
    /// Writes 1 or 0 from the first matching disk row's DynamicSwap and returns 0. With no match,
    /// *isEnabled is left untouched and a failure code is returned.
    /// </summary>
    public unsafe int IsDymanicSwapEnabled
    (
        string                              nodeName,
        string                              diskName,
        int*                                isEnabled
    )
    {
        SRDFProxy.SRDFRepository.DiskRow[]  SRDFDevice;
        SRDFProxy.SRDFRepository.DiskRow    SRDF_DEVICE_ROW;

        CSRDFProxy                      SRDF            =   new CSRDFProxy();
        ((CCCommonInterfaces.CStep)SRDF).SetContext(this.m_pContextInfo);

        DataSet srdfDataSet             = null;
        SRDF.GetDataRW(ref srdfDataSet);

        SRDFProxy.SRDFRepository        SRDF_TBR_SET    = srdfDataSet as SRDFProxy.SRDFRepository;


        SRDFProxy.SRDFRepository.DiskDataTable	        DiskData                = SRDF_TBR_SET.Disk;

        string                          query           = 
                                            string.Format("HostName= '{0}' AND DiskName= '{1}'", nodeName, diskName);
        SRDFDevice                      = 
                DiskData.Select( query ) 
                as SRDFProxy.SRDFRepository.DiskRow[];
        int                             HR;

        if(0 != SRDFDevice.Length)
        {
            SRDF_DEVICE_ROW                             = SRDFDevice[0];
            *isEnabled                                  = (SRDF_DEVICE_ROW.DynamicSwap) ? 1 : 0;
            HR                                          = 0;
        }
        else
        {
            // The literal is larger than int.MaxValue, so the cast must be unchecked. It keeps the
            // bit pattern and gives a negative int.
            HR          = unchecked((int)0x80004005);
        }

        
        return HR;

    }//IsDymanicSwapEnabled

    /// <summary>
    /// Reports the disks in diskNames that ListDevicesOfType does not return for this node, type
    /// and mode. It returns SRDF_VALIDATE_DEVTYPE_ERROR, with a message listing those disks, the
    /// type and the node, when any are missing, and 0 otherwise.
    /// </summary>
    public int ValidateDeviceTypes
    (
        string                  nodeName,
        ArrayList               diskNames,
        string                  type,
        int                     isRemote,
        ref string             errMs
    )
    {
        int                     HR              = 0;
        int                     i;
        object[] p = null;
        ArrayList       validTypes      = new ArrayList();
        ArrayList       invalidTypes    = new ArrayList();

        ListDevicesOfType(nodeName, 
                            type, 
                            isRemote, 
                            ref validTypes);

        // The per-disk check runs when some disk asked about is not among the valid ones; valid
        // disks that were not asked about do not matter.
        if(!Array.TrueForAll(diskNames.ToArray(), validTypes.Contains))
        {
            HR                      = 
                                      (int)eREPLICATION_SETUP_ERRORS.SRDF_VALIDATE_DEVTYPE_ERROR;
            // For example, diskNames {d1,d2,d3} with only d2 valid gives invalidTypes {d1,d3}. An
            // empty diskNames passes TrueForAll, so HR stays 0.
            for(i = 0; i < diskNames.Count; i++)
            {
                if(false == validTypes.Contains(diskNames[i]))
                    invalidTypes.Add(diskNames[i]);
            }//for(i = 0; i < diskNames.Count; i++)
        }//if(!Array.TrueForAll(diskNames.ToArray(), validTypes.Contains))

        if(0 != invalidTypes.Count)
        {
            HR                          = (int)eREPLICATION_SETUP_ERRORS.SRDF_VALIDATE_DEVTYPE_ERROR;

            string                      commaSeparatedInvalidTypes  = "";
            GetCommaSeparatedString(invalidTypes, ref commaSeparatedInvalidTypes);

            p = new object[3];
            p[0] = commaSeparatedInvalidTypes;
            p[1] = type;
            p[2] = nodeName;

            // The message is built from the comma-joined invalid disks, the type text and the
            // node, in that order, and is also logged.
            GetMessage((UInt32)eREPLICATION_SETUP_ERRORS.SRDF_VALIDATE_DEVTYPE_ERROR, ref errMs, p);

            this.m_pLogContext.LogDebugMsg( (int) LOG_TYPE.MSG_ERROR, 
                                            (int) LOG_LEVEL.ERROR, 
                                            "CSRDFReplication::ValidateDeviceTypes" ,
                                            errMs);
        }//if(0 != invalidTypes.Count)
        return HR;
    }//ValidateDeviceTypes


    /// <summary>
    /// Joins the items with "," and no spaces, so {"a","b","c"} gives "a,b,c". An empty list leaves
    /// str as passed in, and a non-string item adds an empty entry. It always returns 0.
    /// </summary>
    public int GetCommaSeparatedString
    (
        ArrayList               list,
        ref string             str
    )
    {
        if(0 != list.Count)
        {
            str = list[0] as string;
            for(int i = 1; i < list.Count; i++)
            {
                str = string.Format("{0},{1}", str, list[i] as string);
            }//for(int i = 1; i < list.Count; i++)
        }//if(0 != list.Count)
        return 0;

    }//GetCommaSeparatedString

    /// <summary>
    /// Replaces DiskUnderReplication with one row per SRDF disk on the DR selected node that has a
    /// RemoteDisk value, with both flags false. It always returns 0.
    /// </summary>
    public int DiscoverReplicatedDisks()
    {
        int                         retVal      = 0;

        SRDFProxy.SRDFRepository.DiskRow[]  srdfDevRows;
        SRDFProxy.SRDFRepository.DiskRow    srdfDevRow;

        CSRDFProxy                      SRDF            =   new CSRDFProxy();
        ((CCCommonInterfaces.CStep)SRDF).SetContext(this.m_pContextInfo);

        DataSet srdfDataSet             = null;
        SRDF.GetDataRW(ref srdfDataSet);

        SRDFProxy.SRDFRepository        SRDF_TBR_SET    = srdfDataSet as SRDFProxy.SRDFRepository;

        SRDFProxy.SRDFRepository.DiskDataTable	DiskData        = SRDF_TBR_SET.Disk;

        DRPluginProxy.DRRepository.DiskUnderReplicationDataTable	
                                                DisksUnderReplication       = 
                                                                this.m_pDRRepDataSet.DiskUnderReplication;

        // Emptied before the rows are added, so each call keeps only the current DR disks.
        DisksUnderReplication.Clear();

        string                          query           = 
                                                string.Format("Hostname= '{0}'", this.m_pDRRepDataSet.DRSite[0].SelectedNode);


        srdfDevRows                     =  
                DiskData.Select( query ) 
                as SRDFProxy.SRDFRepository.DiskRow[];

        // Disks with no RemoteDisk are skipped. Only disks paired with another disk are listed.
        for(int m_loop = 0 ; m_loop < srdfDevRows.Length ; m_loop++)
        {
            srdfDevRow                          = srdfDevRows[m_loop];

            //
            //  We discover DR disks of this host
            //
            if(!srdfDevRow.IsRemoteDiskNull())
            {
                string              diskName    = srdfDevRow.DiskName;

                DisksUnderReplication.AddDiskUnderReplicationRow(diskName, false, false);
            }
        }
        return retVal;

    }//DiscoverReplicatedDisks
    /// <summary>
    /// Starts with every given disk marked failed, then removes each disk whose row on node has a
    /// ReplicationStatus containing status. Disks with no row or a null status stay failed. For
    /// example, disks {d1,d2} where only d1 matches gives failedDiskList {d2} and
    /// SRDF_INVALID_REPLICATION_STATUS with "d2" in the message.
    /// </summary>
    public int ValidateReplicationStatus
    (
        string                          node,
        ArrayList                       diskList,
        string                          status,
        out ArrayList                   failedDiskList,
        ref string                      errMsg_replication_status
    )
    {
        bool                            defaultValue        = true;
        int                             HR                  = 0;
        int                             i_loop              = 0;

        // Clone makes a separate list with the same items, so removals do not change the caller's
        // diskList.
        failedDiskList                  = diskList.Clone() as ArrayList;

        CSRDFProxy                      SRDF            =   new CSRDFProxy();
        ((CCCommonInterfaces.CStep)SRDF).SetContext(this.m_pContextInfo);

        DataSet srdfDataSet             = null;
        SRDF.GetDataRW(ref srdfDataSet);

        SRDFProxy.SRDFRepository        SRDF_TBR_SET    = srdfDataSet as SRDFProxy.SRDFRepository;


        SRDFProxy.SRDFRepository.DiskDataTable	        DiskData        = SRDF_TBR_SET.Disk;


        for(i_loop = 0; i_loop < diskList.Count; i_loop++)
        {
            string                      diskName        = diskList[i_loop] as string;

            string                      query           = 
                                            string.Format("Hostname= '{0}' AND DiskName= '{1}'", node, diskName);
            SRDFProxy.SRDFRepository.DiskRow[]  
                                            SRDFDevice      =   
                                            DiskData.Select( query ) 
                                            as SRDFProxy.SRDFRepository.DiskRow[];
            if(0 != SRDFDevice.Length)
            {
                SRDFProxy.SRDFRepository.DiskRow diskRow    =   
                                                                SRDFDevice[0];
                if( !diskRow.IsReplicationStatusNull())
                {
                    string              rep_status          =   diskRow.ReplicationStatus;
                    if (defaultValue == rep_status.Contains(status))
                    {
                        // ArrayList.Remove removes only the first occurrence, so a name given
                        // twice still leaves one failed entry.
                        failedDiskList.Remove(diskName);
                    }
                }
            }
        }

        if(0 != failedDiskList.Count)
        {
            HR                  = (int)ERROR_CODES.SRDF_INVALID_REPLICATION_STATUS;
            string                  commaSeparatedFailedDisks           = "";
            GetCommaSeparatedString(failedDiskList, ref commaSeparatedFailedDisks);
            object[] p = { commaSeparatedFailedDisks };
            GetMessage((UInt32)ERROR_CODES.SRDF_INVALID_REPLICATION_STATUS, ref errMsg_replication_status, p);
        }
        return HR;
    }//ValidateReplicationStatus

    /// <summary>
    /// Collects the non-BCV disks of deviceGroup on node and of drdeviceGroup on drnode. Each
    /// primary DISKID must appear as some DR disk's RemoteDisk, and each DR DISKID as some primary
    /// disk's RemoteDisk. Ids that fail either check go into one message per side, and
    /// SRDF_DEVICE_GRP_CONTENTS_VALIDATION_FAILED is returned.
    /// </summary>
    public int ValidateDeviceGroupContents
    (
        string                              node,
        string                              drnode,
        string                              deviceGroup,
        string                              drdeviceGroup,
        ref string                         p_errMsg_devicegroup_contents
    )
    {
        int                                 j_loop              = 0;
        SRDFProxy.SRDFRepository.DiskRow    _SRDFDevice_Row;
        int                                 HR                  = 0;

        ArrayList                           protectedDiskIDs    = new ArrayList();
        ArrayList                           drProtectedDiskIDs  = new ArrayList();

        ArrayList                           protectedDiskIDErrorList    = new ArrayList();
        ArrayList                           drProtectedDiskIDErrorList  = new ArrayList();

        Hashtable                           diskIdToRemoteDiskIdList     = new Hashtable();
        Hashtable                           diskNameToDiskIdList         = new Hashtable();

        Hashtable                           drDiskIdToRemoteDiskIdList   = new Hashtable();
        Hashtable                           drDiskNameToDiskIdList       = new Hashtable();

        string                              temp            = "";
        string                              temp1           = "";

        string                              type_SRDF       = "-BCV";

        SRDFProxy.SRDFRepository.DiskDataTable DiskData         = GetSRDFRepository().Disk;

        // Remove(0) drops everything from index 0, so any earlier text in the message parameter is
        // cleared first.
        if(!string.IsNullOrEmpty(p_errMsg_devicegroup_contents))
            p_errMsg_devicegroup_contents = p_errMsg_devicegroup_contents.Remove(0);

        protectedDiskIDs.Clear();

        ArrayList               validProtectedDiskIdList        = new ArrayList();
        ArrayList               validProtectedDrDiskIdList      = new ArrayList();

        //
        // Query for disk drives which can be replicated
        //
        ListDevicesOfType(node, type_SRDF, 0, ref validProtectedDiskIdList );
        ListDevicesOfType(drnode, type_SRDF, 1, ref validProtectedDrDiskIdList );


        //
        // Check for protected disks
        //
        string                      query           = 
                                                string.Format("Hostname= '{1}' AND GroupName= '{0}'", deviceGroup, node);

        SRDFProxy.SRDFRepository.DiskRow[]  
                                    SRDFDevice      =   
                                            DiskData.Select( query ) 
                                            as SRDFProxy.SRDFRepository.DiskRow[];

        for (j_loop = 0; j_loop < SRDFDevice.Length ; j_loop++)
        {
            _SRDFDevice_Row                 = SRDFDevice[j_loop];
            string                  diskName    = _SRDFDevice_Row.DiskName;
            if(!_SRDFDevice_Row.Type.Contains(type_SRDF))
            {
                string              diskID      = _SRDFDevice_Row.DISKID;
                string              rdiskID     = _SRDFDevice_Row.RemoteDisk;
                if( false == protectedDiskIDs.Contains(diskID) &&
                    false == validProtectedDiskIdList.Contains(diskName))
                {
                    // Hashtable.Add throws on a key already present. A repeated DISKID or disk
                    // name in the group raises an exception that nothing here catches.
                    diskIdToRemoteDiskIdList.Add(diskID, rdiskID);
                    diskNameToDiskIdList.Add(diskName, diskID);
                }
            }
        }//for (j_loop = 0; j_loop < SRDFDevice.Length ; j_loop++)
                                                       
        //
        //  Check protected disks at DrSite
        //

        query                               = 
                                                string.Format("Hostname= '{1}' AND GroupName= '{0}'", drdeviceGroup, drnode);
        SRDFProxy.SRDFRepository.DiskRow[]  
                                    drSRDFDevice      =   
                                            DiskData.Select( query ) 
                                            as SRDFProxy.SRDFRepository.DiskRow[];

        for (j_loop = 0; j_loop < drSRDFDevice.Length ; j_loop++)
        {
            _SRDFDevice_Row                 = drSRDFDevice[j_loop];
            string                  drDiskName      = _SRDFDevice_Row.DiskName;

            if(!_SRDFDevice_Row.Type.Contains(type_SRDF))
            {
                string              diskID          = _SRDFDevice_Row.DISKID;
                string              rdiskID         = _SRDFDevice_Row.RemoteDisk;
                if( false == drProtectedDiskIDs.Contains(diskID) &&
                    false == validProtectedDrDiskIdList.Contains(drDiskName))
                {
                    drDiskIdToRemoteDiskIdList.Add(diskID, rdiskID);
                    drDiskNameToDiskIdList.Add(drDiskName, diskID);
                }
            }
        }//for (j_loop = 0; j_loop < drSRDFDevice.Length ; j_loop++)


        //
        //   1) Check whether disks on primary are replicated
        //
        {
            IDictionaryEnumerator       primaryDisks    = diskIdToRemoteDiskIdList.GetEnumerator();

            while(primaryDisks.MoveNext())
            {
                string              diskID              = primaryDisks.Key as string;

                // ContainsValue scans every DR entry. Primary id P1 passes only if some DR disk in
                // drdeviceGroup lists P1 as its RemoteDisk.
                if(!drDiskIdToRemoteDiskIdList.ContainsValue(diskID))
                {
                    protectedDiskIDErrorList.Add(diskID);
                }
            }
        }


        //
        //    2) Check whether DR Disks are replicated
        //
        {
            IDictionaryEnumerator       drDisks         = drDiskIdToRemoteDiskIdList.GetEnumerator();

            while(drDisks.MoveNext())
            {
                string              drDiskID            = drDisks.Key as string;

                // The mirror check: a DR id passes only if some primary disk in deviceGroup lists
                // it as its RemoteDisk.
                if(!diskIdToRemoteDiskIdList.ContainsValue(drDiskID))
                {
                    drProtectedDiskIDErrorList.Add(drDiskID);
                }
            }
        }


        if( 0 != drProtectedDiskIDErrorList.Count)
        {
            HR              = (int)ERROR_CODES.SRDF_DEVICE_GRP_CONTENTS_VALIDATION_FAILED;
            string                  commaSeparatedDrDiskIDs = "";
            GetCommaSeparatedString(drProtectedDiskIDErrorList, ref commaSeparatedDrDiskIDs);

            // The DR message gives the DR group and node first, then the primary ones. The primary
            // message below swaps that order.
            object[] p = { commaSeparatedDrDiskIDs, drdeviceGroup, drnode, deviceGroup, node };

            GetMessage((UInt32)ERROR_CODES.SRDF_DEVICE_GRP_CONTENTS_VALIDATION_FAILED, ref temp, p);

            p_errMsg_devicegroup_contents   = temp;
        }//if( 0 != drProtectedDiskIDErrorList.Count)

        if(0 != protectedDiskIDErrorList.Count)
        {
            HR              = (int)ERROR_CODES.SRDF_DEVICE_GRP_CONTENTS_VALIDATION_FAILED;
            string                  commaSeparatedDiskIDs   = "";
            GetCommaSeparatedString(protectedDiskIDErrorList, ref commaSeparatedDiskIDs);

            object[] p = { commaSeparatedDiskIDs, deviceGroup, node, drdeviceGroup, drnode };

            GetMessage((UInt32)ERROR_CODES.SRDF_DEVICE_GRP_CONTENTS_VALIDATION_FAILED, ref temp1, p);

            if(!string.IsNullOrEmpty(p_errMsg_devicegroup_contents))
                p_errMsg_devicegroup_contents = string.Format("{0}\\{1}",  p_errMsg_devicegroup_contents, temp1);
            else
                p_errMsg_devicegroup_contents   = temp1;
        }//if(0 != protectedDiskIDErrorList.Count)

        return HR;
    }//ValidateDeviceGroupContents

    /// <summary>
    /// Appends to the caller's list, without clearing it, the setup disks on nodeName whose SRDF
    /// disk row has IsStar set. Each name is added once, and the method always returns 0.
    /// </summary>
    public int ListStarDevices
    (
        string                              nodeName,
        ref ArrayList                       list
    )
    {
        bool                                defaultValue        = true;

        CSRDFProxy                      SRDF            =   new CSRDFProxy();
        ((CCCommonInterfaces.CStep)SRDF).SetContext(this.m_pContextInfo);

        DataSet srdfDataSet             = null;
        SRDF.GetDataRW(ref srdfDataSet);

        SRDFProxy.SRDFRepository        SRDF_TBR_SET    = srdfDataSet as SRDFProxy.SRDFRepository;

        SRDFProxy.SRDFRepository.DiskDataTable	        DiskData                = SRDF_TBR_SET.Disk;
        SRDFProxy.SRDFRepository.DeviceGroupsDataTable  DeviceGroup             = SRDF_TBR_SET.DeviceGroups; 

        DRPluginProxy.DRRepository.ReplicationSetupInfoDataTable	
                                                SetupInfo                       = 
                                                                this.m_pDRRepDataSet.ReplicationSetupInfo;
                                                

        string                          query           = 
                                                string.Format("Node= '{0}'", nodeName);
        DRPluginProxy.DRRepository.ReplicationSetupInfoRow[] 
                                                        SetupRows       = 
                                SetupInfo.Select( query ) 
                                as DRPluginProxy.DRRepository.ReplicationSetupInfoRow[];
        for( int i=0; i< SetupRows.Length;i++) 
        {
            string                      diskName        = "";
            DRPluginProxy.DRRepository.ReplicationSetupInfoRow    
                                        setupInfoRow    = SetupRows[i];

            diskName                        = setupInfoRow.DiskName;

            query                           = 
                                    string.Format(
                                      "HostName= '{1}' AND DiskName= '{0}'", diskName, nodeName);
            SRDFProxy.SRDFRepository.DiskRow[] 
                                            SRDFDevices     = 
                DiskData.Select( query ) 
                as SRDFProxy.SRDFRepository.DiskRow[];

            if(0 < SRDFDevices.Length)
            {
                SRDFProxy.SRDFRepository.DiskRow SRDFDeviceRow;        

                SRDFDeviceRow                   = SRDFDevices[0];
                // Only the first disk row matching the setup DiskName on nodeName is checked.
                if( defaultValue == SRDFDeviceRow.IsStar)
                {
                    if(!list.Contains(diskName))
                        list.Add(diskName);
                }//if( defaultValue == SRDFDeviceRow.IsStar)
            }//if(0 < SRDFDevices.Length)
        }//for( int i=0; i< SetupRows.Length;i++)
        return 0;
    }//ListStarDevices

}//CSRDFReplication
