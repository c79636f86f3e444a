/*
 * Checks and prepares the disaster-recovery settings held in the shared drRepository dataset, then
 * builds HTML summary reports from them. The methods read the SelectedSite, PrimarySite, DRSite,
 * volume and ReplicationOptions tables. They record pass or fail either in ErrorTable row 0 or
 * through SetResult, and report user-facing errors through GetMessage followed by NotifyError,
 * returning 0 on success and negative codes otherwise. ValidateChosenReplicationOptions sets
 * m_pSelectedReplicatoinTypeObj, which both summary generators later use for the replication
 * section of their report. GatherVVRInformation walks the DRVolumes rows that SetDRVolumeInfo
 * rebuilds, and CreateRLink adds RLink rows to the VVR repository.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.Remoting;
using CCCommonInterfaces;
using System.Xml.Xsl;
using CommonUtility;
using SRDFProxy;
using System.Data;
using VMPluginProxy;
using NICPluginProxy;
namespace DRPluginProxy;


public partial class CDRProxy : CCCommonInterfaces.CPlugin
{
    /// <summary>
    /// Rejects a DR site when its node name matches the selected site's PrimaryNode, ignoring case,
    /// or when that node belongs to the primary site's cluster. The failure flag is raised first
    /// and lowered only on the success path, so every early return leaves IsSetDRSiteFailed true.
    /// </summary>
    public int IsIdenticalSites()
    {
        String errMsg = null;
        string strNodeName = null;
        string pSecondaryNodeName = null;

        // Set before any check so that each return below, including the two read failures, leaves
        // the failure recorded in ErrorTable row 0.
        drRepository.ErrorTable[0].IsSetDRSiteFailed = true;
        errMsg = "Entering ";
        GetLogObject().LogDebugMsg(LogLevels.logDEBUG , 0, "CDRProxy::IsIdenticalSites", errMsg);

        DRPluginProxy.DRRepository.SetDRSiteInputDataTable setDRSite_inParam = drRepository.SetDRSiteInput;
        // Only the first input row is examined; an empty SetDRSiteInput table makes this indexer
        // throw outside the try blocks below.
        DRPluginProxy.DRRepository.SetDRSiteInputRow row = setDRSite_inParam[0];

        strNodeName = null;
        pSecondaryNodeName = null;


        try
        {
            System.Console.WriteLine("Trying to get NodeName");
            // Reading a typed column that holds DBNull throws in a typed DataSet, so a missing
            // node name ends up in the catch and returns that code.
            strNodeName = row.strNodeName;
        }
        catch (Exception e)
        {
            GetLogObject().LogDebugMsg(LogLevels.logDEBUG , 0, "CDRProxy::IsIdenticalSites", e.Message);
            return -1052311536;
        }

        DRPluginProxy.DRRepository.SelectedSiteRow selectedSiteRow = drRepository.SelectedSite[0];


        try
        {
            // The selected site's PrimaryNode is the value the entered node name is compared
            // against below.
            pSecondaryNodeName = selectedSiteRow.PrimaryNode;
        }
        catch (Exception e)
        {
            GetLogObject().LogDebugMsg(LogLevels.logDEBUG, 0, "CDRProxy::IsIdenticalSites", e.Message);
            return -1052311550;
        }

        // The third argument makes the comparison case-insensitive, so "NODE1" and "node1" count
        // as the same node.
        if (string.Compare(strNodeName, pSecondaryNodeName, true) == 0)
        {
            GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 3, "CDRProxy::SetDRSite", "primary and secondary same!!");
            GetMessage(3242656006, ref errMsg, null);
            NotifyError(errMsg, 3242656006);
            // The input table is cleared on this path, the cluster-clash path and the success
            // path, but not after the two read failures above, which leave the input row in place.
            setDRSite_inParam.Clear();
            return -1052311290;
        }
        String pClusterName = null;
        // The cluster clash check runs only when FindClusterName returns 0; if the node's cluster
        // cannot be resolved, the method goes on to success without it.
        if (0 == (FindClusterName(strNodeName, ref pClusterName)))
        {
            string pcluster = drRepository.PrimarySite[0].ClusterName;
            // Unlike the node comparison, this two-argument Compare is case-sensitive, so "Clus1"
            // and "clus1" are treated as different clusters.
            if (0 == string.Compare(pClusterName, pcluster))
            {
                String userMsg = "Primary cluster and DR clusters has to be different.";
                GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 3, "CDRProxy::SetDRSite", userMsg);
                GetMessage(3242656017, ref userMsg, null);
                NotifyError(userMsg, 3242656017);
                setDRSite_inParam.Clear();
                return -1052311279;
            }
        }


        drRepository.ErrorTable[0].IsSetDRSiteFailed = false;
        setDRSite_inParam.Clear();
        // AcceptChanges commits all pending edits in the whole repository, including the cleared
        // input table and the lowered flag.
        drRepository.AcceptChanges();
        return 0;

    }

    /// <summary>
    /// For replication type 1 only, looks through each selected service group for a SQLServer2000
    /// or SQLServer2005 resource in the primary cluster in the VCS repository; a match is reported
    /// and returned as an error. Any exception, such as an empty SelectedSite table, is logged and
    /// mapped to a single code.
    /// </summary>
    public int PerformApplicationValidations()
    {
        GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 2, "CDRProxy::PerformApplicationValidations", "Entered");


        DRPluginProxy.DRRepository.SelectedSiteDataTable selSite = drRepository.SelectedSite;
        DRPluginProxy.DRRepository.SelectedSiteRow row = null;
        try
        {
            row = selSite[0];
            // Every type other than 1 skips the SQL Server check and falls through to the success
            // return.
            int replicationOption = row.Type;
            if (replicationOption == 1)
            {
                VCSPluginProxy.VCSRep vcsRepository = GetVCSRepository();
                String pClusterName = drRepository.PrimarySite[0].ClusterName;
                String pNodeName = drRepository.PrimarySite[0].SelectedNode;
                int issqlserverapp = 0;
                GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 2, "CDRProxy::PerformApplicationValidations", "Primary cluster is " + pClusterName + ", node is " + pNodeName);
                int numSgs = drRepository.SelectedServiceGroups.Rows.Count;
                
                for (int j = 0; j < numSgs; j++)
                {
                    string serviceGroupName = drRepository.SelectedServiceGroups[j].ServiceGroupName;
                    GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 2, "CDRProxy::PerformApplicationValidations", "Service group is " + serviceGroupName);
                    // For group SG1 in cluster C1 the expression reads GroupName = 'SG1' AND
                    // ClusterName = 'C1' AND (Type = 'SQLServer2000' OR Type = 'SQLServer2005').
                    String search = "GroupName = '" + serviceGroupName
                                    + "' AND ClusterName = '" + pClusterName
                                    + "' AND (Type = 'SQLServer2000' OR Type = 'SQLServer2005')";

                    VCSPluginProxy.VCSRep.ResourcesRow[] searchResult = (VCSPluginProxy.VCSRep.ResourcesRow[])vcsRepository.Resources.Select(search);
                    // One matching resource is enough; the loop breaks, so later service groups
                    // are not examined.
                    if (searchResult.Length > 0)
                    {
                        issqlserverapp = 1;
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }

                // issqlserverapp works as a boolean; only the value 1 set in the loop leads to the
                // error.
                if (issqlserverapp == 1)
                {
                    String userMsg = null;
                    GetMessage(2168914183, ref userMsg, null);
                    NotifyError(userMsg, 2168914183);
                    return -2126053113;
                }
            }
        }
        catch (System.Exception e)
        {
            GetLogObject().LogDebugMsg(LogLevels.logDEBUG, 0, "CDRProxy::PerformApplicationValidations", e.Message);
            return -1052311550;
        }
        
        
        

   
        GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 2, "CDRProxy::PerformApplicationValidations", "Exited");
        return 0;

    }




    /// <summary>
    /// Rebuilds DRVolumes from PrimaryVolumes, keeping only volumes that the VM plugin's volume
    /// table shows in the same disk group with the same name on the DR site's selected node. It
    /// stops at the first missing volume, leaving DRVolumes partly filled and
    /// IsSetDRVolumeInfoFailed true.
    /// </summary>
    public int SetDRVolumeInfo()
    {

        String volName;
        int i = 0;
        String dgName, nodeName;
        drRepository.ErrorTable[0].IsSetDRVolumeInfoFailed = true;
        CVMPluginProxy vmPluginProxy = new CVMPluginProxy();
        DataSet volDataSet = null;
        volDataSet = null;

        // GetDataRW fills volDataSet through the ref parameter; the cast on the next line relies
        // on it being a VMRep.
        vmPluginProxy.GetDataRW(ref volDataSet);

        VMPluginProxy.VMRep.VolumeDataTable volTable = ((VMPluginProxy.VMRep)(volDataSet)).Volume;

        
        DRPluginProxy.DRRepository.DRVolumesDataTable drVolUpd = drRepository.DRVolumes;
        DRPluginProxy.DRRepository.PrimaryVolumesDataTable priVolTable = drRepository.PrimaryVolumes;
        String strFilter, errMsg;
        // Only DRSite row 0 is used, so every volume is looked up on that single node.
        nodeName = drRepository.DRSite[0].SelectedNode;
        VMPluginProxy.VMRep.VolumeRow[] volRows;
        DRPluginProxy.DRRepository.DRVolumesRow drVolRow;

        // Clearing and then accepting drops rows from any earlier run and leaves the table with no
        // pending changes before the new rows are added.
        drVolUpd.Clear();
        String volumename;
        char[] delimit = {' '};
        drVolUpd.AcceptChanges();

        
        // The do-while is guarded by this count test, so an empty PrimaryVolumes table adds
        // nothing and still returns success.
        if (0 < priVolTable.Count)
        {
            do
            {
                volName = priVolTable[i].VolumeName;
                dgName = priVolTable[i].DGName;
                // For node DRN1, disk group DG1 and volume Vol1 this gives compName= 'DRN1' AND
                // dgName= 'DG1' AND name= 'Vol1'. The lookup uses the volume name before the
                // suffix is stripped below.
                strFilter = String.Format("compName= '{0}' AND dgName= '{1}' AND name= '{2}'", nodeName, dgName, volName);
                volRows = (VMPluginProxy.VMRep.VolumeRow[])volTable.Select(strFilter);
                if (0 == volRows.Length)
                {
                    errMsg = String.Format("DiskGroup {0} does not contain volume {1} on DR node {2}'", dgName, volName, nodeName);
                    GetLogObject().LogDebugMsg(LogLevels.logDEBUG, 2, "CDRProxy::SetDRVolumeInfo", errMsg);
                    object[] errArgs = { dgName, volName, nodeName };
                    GetMessage(3242655828, ref errMsg, errArgs);
                    NotifyError(errMsg, 3242655828);
                    return -1052311468;
                }
                volumename = priVolTable[i].VolumeName;
                // Cuts the name at the first '(' if it is past the start, then trims trailing
                // spaces: "Vol1 (F:)" becomes "Vol1". A name starting with '(' is left alone.
                int k = volumename.IndexOf('(', 0);
                if(k>0)
                {
                volumename = volumename.Substring(0, k);
                volumename = volumename.TrimEnd(delimit);
                // The stripped name is written back into the primary row as well, so later calls
                // look it up without the suffix.
                priVolTable[i].VolumeName = volumename;
                }
                errMsg = String.Format("DiskGroup {0} contain volume '{1}' on DR node '{2}'", dgName, volumename, nodeName);
                GetLogObject().LogDebugMsg(LogLevels.logDEBUG, 0, "CDRProxy::SetDRVolumeInfo", errMsg);
                // Each DR row copies the disk group and stripped volume name of its primary row
                // and records the DR node.
                drVolRow = drVolUpd.NewDRVolumesRow();
                drVolRow.DGName = dgName;
                drVolRow.VolumeName = volumename;
                drVolRow.Node = nodeName;
                drVolUpd.AddDRVolumesRow(drVolRow);
                i++;
            }
            while (i < priVolTable.Count);
        }
        drRepository.ErrorTable[0].IsSetDRVolumeInfoFailed = false;
        return 0;
    }

    /// <summary>
    /// Requires exactly one ReplicationOptions row marked IsAlreadySelected; zero or several give
    /// separate codes. Type 1 is recorded directly. Any other type may ask the user to confirm, is
    /// refused when a different option is already configured, and otherwise gets its implementation
    /// class loaded from SupportedArrays and set up. The final code goes through SetResult, which
    /// starts at 1 so an interrupted run reads as failed.
    /// </summary>
    public unsafe int ValidateChosenReplicationOptions()
    {
        String strErrMsg = null;
        int dwRetVar = 0;

        String strFilter;
        SetResult(1, "IsValidateChosenReplicationOptionsFailed");
        dwRetVar = 0;
        strErrMsg = null;

        DRPluginProxy.DRRepository.ReplicationOptionsDataTable replOptTable = drRepository.ReplicationOptions;
        DRPluginProxy.DRRepository.SupportedArraysDataTable supArryTable = drRepository.SupportedArrays;

        CCCommonInterfaces.IContextInfo pIContext = null;
        GetContext(ref pIContext);

        // Cleared first so an object from an earlier call cannot outlive a failed validation; both
        // summary generators test this field.
        m_pSelectedReplicatoinTypeObj = null;

        strFilter = "IsAlreadySelected= 'true'";
        DRPluginProxy.DRRepository.ReplicationOptionsRow[] queriedRows = (DRPluginProxy.DRRepository.ReplicationOptionsRow[])replOptTable.Select(strFilter);
        // The number of selected rows picks the switch case: 0, exactly 1, or more.
        int sizeOfResult = queriedRows.Length;

        switch (sizeOfResult)
        {
            case 0:
                dwRetVar = -1052311228;
                strErrMsg = "Selecting at least one replication option.";
                GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 1, "CDRProxy::ValidateChosenReplicationOptions", strErrMsg);
                
                break;
            case 1:
                {
                    DRPluginProxy.DRRepository.ReplicationOptionsRow theReplOptRow = queriedRows[0];
                    uint replicationOption = (theReplOptRow.Type);
                    // Type 1 records the option and leaves the switch with code 0, creating no
                    // replication object, so the summaries fall back to the VVR report when
                    // CommitController allows it.
                    if (1 == replicationOption)
                    {
                        drRepository.PrimarySite[0].SelectedReplicationOption = 1;
                        break;
                    }

                    // A null IsSelectable counts as selectable; only an explicit false brings up
                    // the confirmation prompt.
                    if (!(theReplOptRow.IsIsSelectableNull()) && theReplOptRow.IsSelectable == false)
                    {
                        dwRetVar = -2126052988;
                        strErrMsg = "Selected replication type and Hardware array device type are different. Do you want to continue?";
                        GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 1, "CDRProxy::ValidateChosenReplicationOptions", strErrMsg);

                        GetMessage((uint)(2168914308), ref strErrMsg, null);

                        // Any answer other than 6 ends the case with the mismatch code still set;
                        // 6 clears the code and validation continues.
                        if (6 != NotifyError(strErrMsg, (uint)(2168914308), 292, true))
                        {
                            break;
                        }
                        dwRetVar = 0;
                        GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 2, "CDRProxy::ValidateChosenReplicationOptions", "User decided to proceed.");
                    }

                    strFilter = "IsAlreadyConfigured= 'true'";
                    DRPluginProxy.DRRepository.ReplicationOptionsRow[] configuredRow = (DRPluginProxy.DRRepository.ReplicationOptionsRow[])replOptTable.Select(strFilter);
                    // This is an error only when the chosen option is not configured while some
                    // other option is. If the chosen option is the configured one, or nothing is
                    // configured, it goes on.
                    if (theReplOptRow.IsAlreadyConfigured == false && 0 != configuredRow.Length)
                    {
                        dwRetVar = -1052311226;
                        strErrMsg = "Replication is already configrued.";
                        GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 1, "CDRProxy::ValidateChosenReplicationOptions", strErrMsg);

                        GetMessage((uint)(3242656070), ref strErrMsg, null);
                        NotifyError(strErrMsg, (uint)(3242656070));

                    }
                    else
                    {
                        // The unsigned type is stored as a short in PrimarySite row 0.
                        drRepository.PrimarySite[0].SelectedReplicationOption = (short)replicationOption;
                        // For option 3 the filter is ReplicationOption= '3'; only the first
                        // matching SupportedArrays row is used.
                        strFilter = String.Format("ReplicationOption= '{0}'", replicationOption);
                        DRPluginProxy.DRRepository.SupportedArraysRow[] theSelReplArrRow = (DRPluginProxy.DRRepository.SupportedArraysRow[])supArryTable.Select(strFilter);
                        if (!theSelReplArrRow[0].IsClassNameNull())
                        {
                            String className = theSelReplArrRow[0].ClassName;
                            String dllName;
                            if (!theSelReplArrRow[0].IsDLLNameNull())
                            {
                                dllName = theSelReplArrRow[0].DLLName;
                            }
                            else
                            {
                                // A null DLLName becomes an empty string before it is passed to
                                // CreateInstance.
                                dllName = "";
                            }
                            // An empty class name leaves the field null and the case ends with the
                            // current code.
                            if (0 != className.Length)
                            {
                                try
                                {
                                    // CreateInstance(assemblyName, typeName) loads the type from
                                    // the named assembly and returns a handle. Unwrap gives the
                                    // object, and the cast throws when the type does not implement
                                    // IReplicationOption; the catch below handles both failures.
                                    ObjectHandle theHandle = Activator.CreateInstance(dllName, className);
                                    m_pSelectedReplicatoinTypeObj = (IReplicationOption)(theHandle.Unwrap());

                                }
                                catch (System.Exception e)
                                {
                                    GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 1, "CDRProxy::ValidateChosenReplicationOptions", e.Message);
                                    Object[] exceptionArgs = { className, dllName };
                                    dwRetVar = -1052311212;
                                    GetMessage((uint)(3242656084), ref strErrMsg, exceptionArgs);
                                    NotifyError(strErrMsg, (uint)(3242656084));
                                    // Breaks out of the switch with the load-failure code and the
                                    // field still null.
                                    break;
                                }
                                if (null != m_pSelectedReplicatoinTypeObj)
                                {
                                    // Gives the new object this proxy's repository, log, context,
                                    // resource handle and the proxy itself, so it works on the
                                    // same dataset.
                                    m_pSelectedReplicatoinTypeObj.SetRepository(drRepository);
                                    m_pSelectedReplicatoinTypeObj.SetLog(GetLogObject());
                                    m_pSelectedReplicatoinTypeObj.SetContext(pIContext);
                                    m_pSelectedReplicatoinTypeObj.SetResourceDLL(DRResourceNativeMethods.drResourceHandle);
                                    m_pSelectedReplicatoinTypeObj.SetDRProxyObject(this);
                                }
                            }
                        }
                    }
                }
                break;
            default:
                dwRetVar = -1052311225;
                strErrMsg = "Selecting only one replication option.";
                GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 1, "CDRProxy::ValidateChosenReplicationOptions", strErrMsg);
                break;
        }

        // The result slot is overwritten with the final code, 0 on success.
        SetResult(dwRetVar, "IsValidateChosenReplicationOptionsFailed");
        return dwRetVar;
    }


    /// <summary>
    /// Calls ChangeRegRepAttrib only when the selected site's Type is 1. Type starts at 2, so a
    /// missing or unreadable SelectedSite row skips the change and returns 0.
    /// </summary>
    public int NotifySystemSpecificAppChanges()
    {
        int dwRetVar = 0;

        SetResult(1, "IsNotifySystemSpecificAppChangesFailed");

        DRPluginProxy.DRRepository.SelectedSiteDataTable SelSiteTable = drRepository.SelectedSite;
        DRPluginProxy.DRRepository.SelectedSiteRow SelectedSiteRow = null;
        int visibleType = 2;
        try
        {
            SelectedSiteRow = SelSiteTable[0];
            visibleType = SelectedSiteRow.Type;
        }
        catch (System.Exception e)
        {
            GetLogObject().LogDebugMsg(LogLevels.logDEBUG , 0, "CDRProxy::GenerateWelcomePagePath", e.Message);
        }

        if (1 == visibleType)
        {
            // ChangeRegRepAttrib's return becomes both the recorded result and the method's return
            // value.
            dwRetVar = ChangeRegRepAttrib();
        }
        SetResult(dwRetVar, "IsNotifySystemSpecificAppChangesFailed");
        return dwRetVar;
    }

    /// <summary>
    /// For each primary volume with no RDSID yet, looks up its primary RVG and stores the ID and
    /// names, then checks for a secondary RVG and only logs the result. DR volumes get the reverse
    /// treatment. Rows that already have an RDSID are skipped. The method returns 0 on every path;
    /// success is shown only by the flag, which is cleared when VerifySecondary returns 0.
    /// </summary>
    public int GatherVVRInformation()
    {
        String pReplicaIP;
        String volName, dgName, nodeName;

        String sRDSID = null;
        String sPrimaryRVG = null;
        String sPrimaryRVG1 = null;
        String sRDSName = null;

        String strErrMsg = null;

        String sSecondaryRVG = null;

  
        GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 2, "CDRProxy::GatherVVRInformation", "Enter");

        DRPluginProxy.DRRepository.PrimaryVolumesDataTable priVolTable = drRepository.PrimaryVolumes;

        drRepository.ErrorTable[0].IsGatherVVRInformationFailed = true;                         


        for (int i = 0; i < priVolTable.Count; i++)
        {

            DRPluginProxy.DRRepository.PrimaryVolumesRow thePrimaryVolRow = priVolTable[i];

            nodeName = thePrimaryVolRow.Node;
            dgName = thePrimaryVolRow.DGName;
            volName = thePrimaryVolRow.VolumeName;

            // The out values are reset for each volume so IDs found for the previous row cannot
            // carry over into this one.
            pReplicaIP = "";
            sRDSID = pReplicaIP;
            sPrimaryRVG = pReplicaIP;
            sRDSName = pReplicaIP;
            sSecondaryRVG = pReplicaIP;
            sPrimaryRVG1 = null;

            strErrMsg = String.Format("Getting primary RGV infomration for volume: '{0}' on Node: '{1}' and DG: '{2}'", volName, nodeName, dgName);
            GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 2, "CDRProxy::GatherVVRInformation", strErrMsg);

            // IsNull tests the column without throwing, unlike the typed RDSID property, and
            // limits the lookup to rows not yet discovered.
            if (thePrimaryVolRow.IsNull(drRepository.PrimaryVolumes.RDSIDColumn))
            {

                int result = GetPrimaryRVGInfoForVolume(volName, dgName, nodeName, ref sRDSID, ref sPrimaryRVG, ref sRDSName);

                if (result == -1052311535)
                {
                    strErrMsg = String.Format("Not found PrimaryRVG for volume {0}", volName);
                    GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 3, "GatherVVRInformation", strErrMsg);
                    Console.WriteLine(strErrMsg);
                }
                else if (result == 0)
                {
                    strErrMsg = String.Format("Found PrimaryRVG for volume {0}: RDSID: '{1}' AND PRIMARYRVG: '{2}'", volName, sRDSID, sPrimaryRVG);
                    GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 3, "GatherVVRInformation", strErrMsg);
                    Console.WriteLine(strErrMsg);

                    // The RVG and RDS names are resolved only when an RDS ID came back. GetRDSName
                    // overwrites the name returned by the first lookup.
                    if (null != sRDSID && 0 != sRDSID.Length)
                    {
                        GetRVGName(sRDSID, ref sPrimaryRVG1);
                        thePrimaryVolRow.PrimaryRVGName1 = sPrimaryRVG1;
                        GetRDSName(sRDSID, ref sRDSName);
                        thePrimaryVolRow.RDSName = sRDSName;
                        
                        thePrimaryVolRow.RDSID = sRDSID;
                        thePrimaryVolRow.isDiscovered = true;


                    }
                    if (null != sPrimaryRVG && 0 != sPrimaryRVG.Length)
                    {
                        thePrimaryVolRow.PrimaryRVGID = sPrimaryRVG;
                        
                    }

                    // AcceptChanges runs on the whole table after each found volume, so these
                    // edits are committed immediately.
                    priVolTable.AcceptChanges();
                }
                else
                {
                    
                    strErrMsg = String.Format("You shouldn't have been here '{0}'", volName);
                    GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 3, "GatherVVRInformation", strErrMsg);
                    Console.WriteLine(strErrMsg);
                }

                //Secondary RVG

                Console.WriteLine
                (
                    String.Format
                    (
                        "Getting secondary RGV infomration for volume: '{0}' on Node: '{1}' and DG: '{2}'",
                        volName ,
                        nodeName,
                        dgName
                    )
                );



                // This secondary lookup changes no row; it only logs whether the production volume
                // also has a secondary RVG.
                result = GetSecondaryRVGInfoForVolume(volName, dgName, nodeName, ref sRDSID, ref sSecondaryRVG, ref sRDSName);

                if (result == -1052311532)
                {
                    strErrMsg = String.Format("Not found SecondaryRVG for volume {0}. This is good", volName);
                    GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 3, "GatherVVRInformation", strErrMsg);
                    Console.WriteLine(strErrMsg);
                }
                else if (result == 0)
                {
                    strErrMsg = String.Format("Found SecondaryRVG for volume {0}: RDSID: '{1}' AND PRIMARYRVG: '{2}'. Production volume can not have secondary RVG", volName, sRDSID, sSecondaryRVG);
                    GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 3, "GatherVVRInformation", strErrMsg);
                    Console.WriteLine(strErrMsg);
                }
                else
                {
                    strErrMsg = String.Format("You shouldn't have been here '{0}'", volName);
                    GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 3, "GatherVVRInformation", strErrMsg);
                    Console.WriteLine(strErrMsg);
                }

            }

        }






        // DRVolumes holds the rows that SetDRVolumeInfo rebuilt; an empty table skips this loop.
        DRPluginProxy.DRRepository.DRVolumesDataTable drVolTable = drRepository.DRVolumes;

            for (int i = 0; i < drVolTable.Count; i++)
            {
                DRPluginProxy.DRRepository.DRVolumesRow theDrVolRow = drVolTable[i];
                nodeName = theDrVolRow.Node;
                dgName = theDrVolRow.DGName;
                volName = theDrVolRow.VolumeName;

                pReplicaIP = "";
                sRDSID = pReplicaIP;
                sPrimaryRVG = pReplicaIP;
                sRDSName = pReplicaIP;
                sSecondaryRVG = pReplicaIP;
                



	            strErrMsg = String.Format("Getting secondary RGV infomration for volume: '{0}' on Node: '{1}' and DG: '{2}'", volName, nodeName, dgName);
	
				Console.WriteLine(strErrMsg);



			
			    if (theDrVolRow.IsNull(drRepository.DRVolumes.RDSIDColumn))
			    {
				    // Marked undiscovered before the lookup and set true only when a secondary RVG
				    // is found.
				    theDrVolRow.isDiscovered = false;
				    


                    int result = GetSecondaryRVGInfoForVolume(volName, dgName, nodeName, ref sRDSID, ref sSecondaryRVG, ref sRDSName);

                    if (result == -1052311532)
                    {
                        strErrMsg = String.Format("Not found SecondaryRVG for volume {0}", volName);
						
						GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 3, "GatherVVRInformation", strErrMsg);
						Console.WriteLine(strErrMsg);
                    }
                     else if (result == 0)
                    {
                        strErrMsg = String.Format("Found SecondaryRVG for volume {0}: RDSID: '{1}' AND SECONDARYRVG: '{2}'", volName, sRDSID, sSecondaryRVG);
						
						GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 3, "GatherVVRInformation", strErrMsg);
						Console.WriteLine(strErrMsg);

                        // As for primary volumes, the RDS name is resolved only when an RDS ID is
                        // present.
                        if (null != sRDSID && 0 != sRDSID.Length)
                        {
                            theDrVolRow.RDSID = sRDSID;
                            GetRDSName(sRDSID, ref sRDSName);
                            theDrVolRow.RDSName = sRDSName;
                        }

                        if (null != sSecondaryRVG && 0 != sSecondaryRVG.Length)
                        {
                            theDrVolRow.SecondaryRVGID = sSecondaryRVG;
                        }

                        theDrVolRow.isDiscovered = true;
                        // Commits the DR row edits right away, as the primary loop does.
                        drVolTable.AcceptChanges();
                    }
                    else
                    {
                        
                        strErrMsg = String.Format("You shouldn't have been here '{0}'", volName);
					    GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 3, "GatherVVRInformation", strErrMsg);
						Console.WriteLine(strErrMsg);
						
                    }


                    
                    Console.WriteLine
                    (
                        String.Format
                        (
                            "Getting primary RGV infomration for volume: '{0}' on Node: '{1}' and DG: '{2}'",
                            volName,
                            nodeName,
                            dgName
                        )
                    );


                    //Primary RVG
                    result = GetPrimaryRVGInfoForVolume(volName, dgName, nodeName, ref sRDSID, ref sPrimaryRVG, ref sRDSName);

                    // The primary lookup for a DR volume changes no row; its result is only
                    // logged.
                    if (result == -1052311535)
                    {
                        strErrMsg = String.Format("Not found SecondaryRVG for volume {0}. This is good.", volName);
                        GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 3, "GatherVVRInformation", strErrMsg);
                        Console.WriteLine(strErrMsg);
                    }
                    else if (result == 0)
                    {
                        strErrMsg = String.Format("Found PrimaryRVG for volume {0}: RDSID: '{1}' AND PRIMARYRVG: '{2}'. DR site volumes can not be primary", volName, sRDSID, sPrimaryRVG);
                        GetLogObject().LogDebugMsg(LogLevels.logCRITICAL, 3, "GatherVVRInformation", strErrMsg);
                        Console.WriteLine(strErrMsg);
                    }
                    else
                    {
                        strErrMsg = String.Format("You shouldn't have been here '{0}'", volName);
					    GetLogObject().LogDebugMsg(LogLevels.logCRITICAL , 3, "GatherVVRInformation", strErrMsg);
						Console.WriteLine(strErrMsg);
                    }
				
			    }
    		
            }
		
	    // The flag set at the start is cleared only when VerifySecondary returns 0.
	    if (0 ==VerifySecondary())
	    {
		    drRepository.ErrorTable[0].IsGatherVVRInformationFailed = false;
	    }

		return 0;
    }

	/// <summary>
	/// Returns 0 without reading or changing any state.
	/// </summary>
	public int DetectReplicationIP()
    {
        return 0;
    }

    /// <summary>
    /// Adds up to two rows to the VVR RLink table, one per direction, each only when no row already
    /// links that local and remote RVG pair. Both rows get the same fixed attribute strings, and
    /// Name is set to the RLink ID. Each direction has its own try, so a failure in the first still
    /// lets the second run, and either failure sets the return code.
    /// </summary>
    public int CreateRLink(String useThisPrimaryID, String useThisSecondaryID, String useThisRlinkID_Primary_Secondary, String useThisRlinkID_Secondary_Primary)
    {
        String errMsg;

        int retVar = 0;
        VVRPlugIn.VVRPlugInRep.RLinkDataTable RLinkDataTable = (GetVVRRepository()).RLink;

        //Primary->Secondary
        String filter = String.Format("LocalRVGID= '{0}' AND RemoteRVGID= '{1}'", useThisPrimaryID, useThisSecondaryID);

        try
        {
            VVRPlugIn.VVRPlugInRep.RLinkRow[] results = (VVRPlugIn.VVRPlugInRep.RLinkRow[])RLinkDataTable.Select(filter);

            // Checking for an existing row first means a second call with the same IDs adds
            // nothing.
            if (0 == results.Length)
            {
                VVRPlugIn.VVRPlugInRep.RLinkRow theRow = RLinkDataTable.NewRLinkRow();
                theRow.LocalRVGID = useThisPrimaryID;
                theRow.RemoteRVGID = useThisSecondaryID;
                theRow.RlinkID = useThisRlinkID_Primary_Secondary;

                theRow.Name = useThisRlinkID_Primary_Secondary;
                theRow.Bandwidth_Limit = "none";
                theRow.Latencyprot = "1";
                theRow.Packet_Size = "1400";
                theRow.Protocol = "2";
                theRow.Srlprot = "5";
                theRow.StartOpt = 3;
                theRow.Synchronous = "2";

                // Mode is set through the column-name indexer rather than a typed property.
                theRow["Mode"] = "SETRLINK";
                theRow.PrimaryHost = "";
                theRow.SecondaryHost = "";

                RLinkDataTable.AddRLinkRow(theRow);

            }
        }
        catch (System.Exception e)
        {
            errMsg = String.Format("Exception occured while creating RLink from {0} to {1}. Exception is {2}", useThisPrimaryID, useThisSecondaryID, e.Message);
            GetLogObject().LogDebugMsg(LogLevels.logDEBUG, 2, "CDRProxy::CreateRLink", errMsg);
			Console.WriteLine(errMsg);
            retVar = -1052311465;
        }


        //Secondary->Primary
        filter = String.Format("LocalRVGID= '{0}' AND RemoteRVGID= '{1}'", useThisSecondaryID, useThisPrimaryID);

        // The same check repeated with local and remote swapped, for the secondary-to-primary
        // link.
        try
        {
            VVRPlugIn.VVRPlugInRep.RLinkRow[] results = (VVRPlugIn.VVRPlugInRep.RLinkRow[])RLinkDataTable.Select(filter);

            if (0 == results.Length)
            {
                VVRPlugIn.VVRPlugInRep.RLinkRow theRow = RLinkDataTable.NewRLinkRow();
                theRow.LocalRVGID = useThisSecondaryID;
                theRow.RemoteRVGID = useThisPrimaryID;
                theRow.RlinkID = useThisRlinkID_Secondary_Primary;

                theRow.Name = useThisRlinkID_Secondary_Primary;
                theRow.Bandwidth_Limit = "none";
                theRow.Latencyprot = "1";
                theRow.Packet_Size = "1400";
                theRow.Protocol = "2";
                theRow.Srlprot = "5";
                theRow.StartOpt = 3;
                theRow.Synchronous = "2";
                theRow.PrimaryHost = "";
                theRow.SecondaryHost = "";

                theRow["Mode"] = "SETRLINK";
                RLinkDataTable.AddRLinkRow(theRow);

            }
        }
        catch (System.Exception e)
        {
            errMsg = String.Format("Exception occured while creating RLink from {0} to {1}. Exception is {2}", useThisSecondaryID, useThisPrimaryID, e.Message);
            GetLogObject().LogDebugMsg(LogLevels.logDEBUG , 2, "CDRProxy::CreateRLink", errMsg);
            Console.WriteLine(errMsg);
            retVar = -1052311465;
        }
        return retVar;
    }

	/// <summary>
	/// Builds the DR summary. It turns on constraint checks in the VCS repository, ensures one
	/// DRReportInfo row exists, writes the GCO, replication and printer sections as XML temp files
	/// and transforms each with its XSLT. The body text of the last two is appended into the GCO
	/// HTML, which is saved to a temp .html file whose path is stored in ReportSummaryFileName.
	/// </summary>
	public int GenerateDRSummary()
	{
        try
        {
            // Setting EnforceConstraints to true throws when existing data breaks a constraint;
            // that failure is reported, and the report is still built.
            GetVCSRepository().EnforceConstraints = true;
        }
        catch (Exception e)
        {
            String errMsg = null;
            Console.WriteLine(e.Message);
            GetMessage((uint)(3242655843), ref errMsg, null);
            NotifyError(errMsg, (uint)(3242655843));

        }

        DRPluginProxy.DRRepository.DRReportInfoDataTable DRReportInfoTable = drRepository.DRReportInfo;
        DRPluginProxy.DRRepository.DRReportInfoRow DRReportInfoRow;

        // Reuses the first report row if there is one, so repeated calls update one row rather
        // than adding more.
        if (0 == DRReportInfoTable.Count)
        {
            DRReportInfoRow = DRReportInfoTable.NewDRReportInfoRow();
            DRReportInfoTable.AddDRReportInfoRow(DRReportInfoRow);
        }
        else
        {
            DRReportInfoRow = DRReportInfoTable[0];
        }

        CommonUtility.CCCFPathManager tempLocMgr = new CommonUtility.CCCFPathManager();

        String resultHtmlFile = tempLocMgr.GetTempFileWithExt("html");

        CreateReportHeadings();

        String gcoVWRXMLFile = tempLocMgr.GetTempFileWithExt("xml");
        String dataProtectionXMLFile = tempLocMgr.GetTempFileWithExt("xml");

        String printerXMLFile = tempLocMgr.GetTempFileWithExt("xml");

        WriteGCOReport(gcoVWRXMLFile);
        String gcoXSLTFile = GetGCOReportXSLT();
        String gcoTransformedHTML = GetTransofromedHTML(gcoVWRXMLFile, gcoXSLTFile);

        StringBuilder sb = new StringBuilder("");

        // The replication section comes from the selected replication object if one exists.
        // Otherwise the VVR report is written only when CommitController has rows and
        // DROptionSelected is 0; if neither applies, the section is left out.
        if (null != m_pSelectedReplicatoinTypeObj)
        {
            m_pSelectedReplicatoinTypeObj.WriteReplicationSummary(dataProtectionXMLFile);
            sb.Append(GetBodyText(GetTransofromedHTML(dataProtectionXMLFile, m_pSelectedReplicatoinTypeObj.GetSummaryXSLTFilePath())));
        }
        else
            if (drRepository.CommitController.Rows.Count >0 && drRepository.CommitController[0].DROptionSelected == 0) 
            {
                WriteVVRReport(dataProtectionXMLFile);
                sb.Append(GetBodyText(GetTransofromedHTML(dataProtectionXMLFile, GetVVRReportXSLT())));
            }




        AddPrinterOnReport(printerXMLFile);

        sb.Append(GetBodyText(GetTransofromedHTML(printerXMLFile, GetPrinterReportXSLT())));

        // The GCO HTML is the base document; the other sections add only their body text to it.
        String trans = AppendBodyText(gcoTransformedHTML, sb.ToString());

        // FileMode.Create overwrites the file if it already exists; Close flushes the text to disk
        // before the path is recorded.
        StreamWriter resultHtmlFileStream = new StreamWriter(new FileStream(resultHtmlFile, FileMode.Create));
        resultHtmlFileStream.Write(trans);
        resultHtmlFileStream.Close();

        DRReportInfoRow.ReportSummaryFileName = resultHtmlFile;

        // Commits the new or updated report row together with any other pending repository edits.
        drRepository.AcceptChanges();



        return 0;

	}


    /// <summary>
    /// Builds the final summary the same way as GenerateDRSummary. Here the task status report is
    /// the base document, and the GCO, replication and printer sections add their body text to it.
    /// The saved path goes into FinalSummaryFilePath.
    /// </summary>
    public int GenerateDRFinishSummary()
    {
        try
        {
            GetVCSRepository().EnforceConstraints = true;
        }
        catch (Exception e)
        {
            String errMsg = null;
            Console.WriteLine(e.Message);
            GetMessage((uint)(3242655843), ref errMsg, null);
            NotifyError(errMsg, (uint)(3242655843));
            
        }

        DRPluginProxy.DRRepository.DRReportInfoDataTable DRReportInfoTable = drRepository.DRReportInfo;
        DRPluginProxy.DRRepository.DRReportInfoRow DRReportInfoRow;

        if (0 == DRReportInfoTable.Count)
        {
            DRReportInfoRow = DRReportInfoTable.NewDRReportInfoRow();
            DRReportInfoTable.AddDRReportInfoRow(DRReportInfoRow);
        }
        else
        {
            DRReportInfoRow = DRReportInfoTable[0];
        }
        
        CommonUtility.CCCFPathManager tempLocMgr = new CommonUtility.CCCFPathManager();

        String resultHtmlFile = tempLocMgr.GetTempFileWithExt("html");
		
        CreateReportHeadings();

        String dataProtectionXMLFile = tempLocMgr.GetTempFileWithExt("xml");
        String gcoVWRXMLFile = tempLocMgr.GetTempFileWithExt("xml");
		
        String tskSatXMLFile = tempLocMgr.GetTempFileWithExt("xml");
        String printerXMLFile = tempLocMgr.GetTempFileWithExt("xml");

        // The selected replication object's WriteTaskStatus runs before the task status XML is
        // written.
        if (null != m_pSelectedReplicatoinTypeObj)
        {
            m_pSelectedReplicatoinTypeObj.WriteTaskStatus();
        }

        WriteTaskStatusReport(tskSatXMLFile);
        String taskStatusTransformedHTML = GetTransofromedHTML(tskSatXMLFile, GetTaskStatusReportXSLT());

        StringBuilder sb = new StringBuilder("");

        WriteGCOReport(gcoVWRXMLFile);
        sb.Append(GetBodyText(GetTransofromedHTML(gcoVWRXMLFile, GetGCOReportXSLT())));

        if (null != m_pSelectedReplicatoinTypeObj)
        {
            m_pSelectedReplicatoinTypeObj.WriteReplicationSummary(dataProtectionXMLFile);
            sb.Append(GetBodyText(GetTransofromedHTML(dataProtectionXMLFile, m_pSelectedReplicatoinTypeObj.GetSummaryXSLTFilePath())));
        }
        else
            if (drRepository.CommitController.Rows.Count >0 && drRepository.CommitController[0].DROptionSelected == 0)
            {
                WriteVVRReport(dataProtectionXMLFile);
                sb.Append(GetBodyText(GetTransofromedHTML(dataProtectionXMLFile, GetVVRReportXSLT())));
            }


        AddPrinterOnReport(printerXMLFile);

        sb.Append(GetBodyText(GetTransofromedHTML(printerXMLFile, GetPrinterReportXSLT())));

        // The task status HTML is the base here, so the GCO section appears as appended body text
        // rather than as the frame.
        String trans = AppendBodyText(taskStatusTransformedHTML, sb.ToString());

        StreamWriter resultHtmlFileStream = new StreamWriter(new FileStream(resultHtmlFile, FileMode.Create));
        resultHtmlFileStream.Write(trans);
        resultHtmlFileStream.Close();

        DRReportInfoRow.FinalSummaryFilePath = resultHtmlFile;

        // Commits the report path together with any other pending repository edits.
        drRepository.AcceptChanges();
        return 0;

    }


}
