/*
 * Fills and reads the DataSet tables behind a disaster recovery configuration. It resolves disk
 * group and volume names for application volume rows through a VM proxy, and adds heartbeat and
 * heartbeat attribute rows to the VCS repository. It clears step output tables before each wizard
 * step binds, and writes drRepository out as XML for reports. All methods share drRepository and
 * the repositories returned by GetVCSRepository and GetVVRRepository; several read row 0 of
 * single-row tables such as SelectedSite, PrimarySite, DRSite and ErrorTable, so those rows must
 * exist first. CreateHeartBeat builds on SetClusterHeartBeatAttribute, and each report writer ends
 * in WriteXmlWithoutXslt, with a matching Get...XSLT method giving the stylesheet path.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Collections;
using System.Resources;
using System.Collections.Generic;
using System.Xml.XPath;
using CCCommonInterfaces;
using CommonUtility;

using static VCSPluginProxy.VCSRep;
using static VVRPlugIn.VVRPlugInRep;
using static VMPluginProxy.VMRep;
using NICPluginProxy;
using static DRPluginProxy.DRRepository;
namespace DRPluginProxy;
public partial class CDRProxy
	:
	  CPlugin, IDisposable
{
    //Update diskgroup , Volumename from path of primary site/DR site
    public int UpdateAppUsageInfo()
    {
        // Walks every AppVolUsage row and gives each a disk group and volume name for the primary
        // node. A row with only a volume name gets its disk group from VM volume data, and a row
        // with neither is resolved from its FilePath through the VM proxy. Returns 0 once all rows
        // are handled, or a negative code when no disk group is found for a named volume or no
        // FilePath can be read. The name holders are reset for each row, and the exception
        // variables keep only the last caught exception for logging.
        String strDGName=null;
        String strVolumeName=null;
        System.Exception VolException=null;
        System.Exception DGException=null;
        String strFilePath=null;
        System.Exception FileException=null;
        GetLogObject().LogDebugMsg(0,DEBUG_LOG_TYPE.LOTS_OF_LOGS, "CDRProxy::UpdateAppUsageInfo", "Entered");
        // The failure flag is raised first and lowered only at the very end, so every early
        // return, and any exception that escapes, leaves ErrorTable row 0 marked as failed.
        // ErrorTable must already hold a row here.
        drRepository.ErrorTable[0].IsUpdateAppUsageInfoFailed = true;
        AppVolUsageDataTable appVOLTable = drRepository.AppVolUsage;
        //Get Primary site 
        string strPrimaryNode = drRepository.SelectedSite[0].PrimaryNode;
        // A new VM proxy is created and its read-write DataSet taken. Its Volume table serves the
        // disk group lookups, and ValidateVolumeNameByDrivePath serves as both request and reply
        // table for path resolution.
        CVMPluginProxy vmProxyObj=new CVMPluginProxy();
        DataSet m_dsResultDataSet=null;
        vmProxyObj.GetDataRW(ref m_dsResultDataSet);
        VMPluginProxy.VMRep vmRepository = m_dsResultDataSet as VMPluginProxy.VMRep;
        VMPluginProxy.VMRep.VolumeDataTable volTable=vmRepository.Volume; 
        VMPluginProxy.VMRep.ValidateVolumeNameByDrivePathDataTable inputTable = vmRepository.ValidateVolumeNameByDrivePath;
        IContextInfo contextInfo=null;
        // The VM proxy is given this proxy's context before GetVolumeNameByDrivePath is called
        // further down.
        GetContext(ref contextInfo);
        vmProxyObj.SetContext(contextInfo);
        // get Primary Vol 
        for (int iteAppVol = 0; iteAppVol < appVOLTable.Count; iteAppVol++)
        {
            AppVolUsageRow AppVOLRow = (AppVolUsageRow)appVOLTable[iteAppVol];
            strDGName=null;
            strVolumeName=null;
            // If reading DGName throws, for instance on a null column in the typed row, the name
            // counts as empty and the row is still processed.
            try
            {
                strDGName = AppVOLRow.DGName;
            }
            catch (System.Exception getException)
            {
                DGException = getException;
                strDGName = "";
                GetLogObject().LogDebugMsg(0, DEBUG_LOG_TYPE.ERROR_LOG, "CDRProxy::UpdateAppUsageInfo", DGException.Message);

            }
                 
            // The same holds for VolumeName: a read failure counts as no volume name, which sends
            // the row on to the FilePath branch.
            try
            {
                strVolumeName = AppVOLRow.VolumeName;
            }
            catch (System.Exception getException)
            {
                VolException = getException;
                GetLogObject().LogDebugMsg(0, DEBUG_LOG_TYPE.ERROR_LOG, "CDRProxy::UpdateAppUsageInfo", VolException.Message);
                strVolumeName = "";
            }
			
			// Example: a row with VolumeName vol1 and no DGName selects VM Volume rows whose
			// compName is the primary node and whose name is vol1, then writes the first match's
			// dgName back into the row. A row that already has both names is left as is. Either
			// way the row skips the FilePath step.
			if( (null != strVolumeName) && (0 != strVolumeName.Length) )
			{
				//hmm. VolumeName is specified. DiskGroup is not specified. Get it from the volume info of that node.
				if( (null == strDGName) || 0 == strDGName.Length )
				{
					//see if you can fill in the diskgroup name from VM information about that node
					string sqlStr = String.Format("compName= '{0}' AND name= '{1}'", strPrimaryNode, strVolumeName);
					VMPluginProxy.VMRep.VolumeRow[] vmVolRows = volTable.Select(sqlStr) as VMPluginProxy.VMRep.VolumeRow[];
					if(0 != vmVolRows.Length)
					{
						strDGName = vmVolRows[0].dgName;
						AppVOLRow.DGName = strDGName;
					}
					else
					{
						// No VM volume matches, so the user is notified and the method stops here:
						// later rows stay unprocessed and the failure flag stays set.
						string strErrorMessage = String.Format("DiskGroup information is not found for volume {0} on system {1}", strVolumeName, strPrimaryNode);
						GetLogObject().LogDebugMsg(0, DEBUG_LOG_TYPE.ERROR_LOG, "CDRProxy::ValidateSoftwareRequirements", strErrorMessage);
						object[] strErrorParams = new object[2];
						strErrorParams[0] = strVolumeName; 
						strErrorParams[1] = strPrimaryNode; 
						GetMessage(3242655830, ref strErrorMessage, strErrorParams);
						NotifyError(strErrorMessage, (uint)3242655830);
						return -1052311466;
					}
				}

				//Done with Dg Volume for this row
				continue;
			}

            // Reached only when no volume name is set. If FilePath cannot be read either, the row
            // carries none of the three values, which is a hard error returning a negative code.
            strFilePath=null;
            try
            {
                strFilePath= AppVOLRow.FilePath;
            }
            catch (System.Exception exceptionInstance)
            {
                FileException = exceptionInstance;
                string  strErrorMessage = "diskgroup, volume name and filepath is not specified";
                GetLogObject().LogDebugMsg(3, DEBUG_LOG_TYPE.LOTS_OF_LOGS, "CDRProxy::ValidateSoftwareRequirements", strErrorMessage);
                Console.WriteLine(strErrorMessage);
                GetMessage(3242655840, ref strErrorMessage, null);
                NotifyError(strErrorMessage, (uint)3242655840);
                GetLogObject().LogDebugMsg(0, DEBUG_LOG_TYPE.ERROR_LOG, "CDRProxy::UpdateAppUsageInfo", FileException.Message);
                return -1052311456;
            }
            // Get diskgroup and Volume name from the Filename
                    inputTable.Clear();
                    // The VM proxy reads its input from this table, so it is cleared to hold
                    // exactly one request row, which is read back at index 0 after the call. An
                    // errorCode of 0 means dgName and volName were filled in, and both are copied
                    // into the application row.
                    VMPluginProxy.VMRep.ValidateVolumeNameByDrivePathRow newRow = inputTable.NewValidateVolumeNameByDrivePathRow();
                    newRow.compName = strPrimaryNode;
                    newRow.drivePath = strFilePath;
                    inputTable.AddValidateVolumeNameByDrivePathRow( newRow);
                    inputTable.AcceptChanges();
                    vmProxyObj.GetVolumeNameByDrivePath();
                    newRow = inputTable[0];
                    if ( 0 == newRow.errorCode)
                    {
                        strDGName = newRow.dgName;
                        strVolumeName = newRow.volName;
                        AppVOLRow.DGName = strDGName;
                        AppVOLRow.VolumeName = strVolumeName;
                    }

                    else
                    {
                        // An unresolved path is not fatal: both names are blanked, the loop moves
                        // on, and the method can still return 0.
                        string  strErrorMessage = String.Format("Could not find diskgroup and volume name for file '{0}' on node '{1}'", strFilePath, strPrimaryNode);
                        GetLogObject().LogDebugMsg(3,DEBUG_LOG_TYPE.LOTS_OF_LOGS, "CDRProxy::ValidateSoftwareRequirements", strErrorMessage);

                        AppVOLRow.DGName = "";
                        AppVOLRow.VolumeName = "";
                    }
        }
        // Only reached when no row returned early.
        drRepository.ErrorTable[0].IsUpdateAppUsageInfoFailed = false;
        GetLogObject().LogDebugMsg(0,DEBUG_LOG_TYPE.LOTS_OF_LOGS, "CDRProxy::UpdateAppUsageInfo", "Exited");
        return 0;

    }
    
	//Create HeartBeat On specific cluster
	public int CreateHeartBeat(string heartBeatName, string localCluster, string remoteCluster, string remoteClusterIP)
	{
		HeartBeatRow heartBeatRow;
		string strMessage;
        string strFormattedMsg=null;
        HeartBeatDataTable heartBeatTable = GetVCSRepository().HeartBeat;

        HeartBeatAttributesDataTable heartBeatAttributesTable = GetVCSRepository().HeartBeatAttributes;
		HeartBeatAttributeValuesDataTable heartBeatAttributeValuesTable = GetVCSRepository().HeartBeatAttributeValues;

		// The lookup key is cluster name plus heartbeat name, and only the first match is used.
		string sqlStr = String.Format("ClusterName= '{0}' AND HeartBeatName= '{1}'", localCluster, heartBeatName);
		HeartBeatRow[] heartBeatRows = heartBeatTable.Select(sqlStr) as HeartBeatRow[];
		if( 0 != heartBeatRows.Length )
		{
			//The heartbeat is already there. No need to add it.
			strMessage = String.Format("Heartbeat is already configured for cluster {0} ",localCluster);
			GetLogObject().LogDebugMsg(3, DEBUG_LOG_TYPE.OVERVIEW_LOG, "CDRProxy::CreateHeartBeat", strMessage);
			heartBeatRow = heartBeatRows[0];
			// Processing continues with the name as stored in the found row.
			heartBeatName = heartBeatRow.HeartBeatName;
		}
		else
		{
			//The heartbeat does not exist on cluster.
			heartBeatRow = heartBeatTable.NewHeartBeatRow();
			heartBeatRow.ClusterName = localCluster;
            heartBeatRow.HeartBeatName = heartBeatName;
			// Mode is set through the column name rather than a typed property; the value Add
			// marks the heartbeat as new.
			heartBeatRow["Mode"] = "Add";
			heartBeatTable.AddHeartBeatRow(heartBeatRow);
            strMessage = String.Format("Added new heartbeat to cluster {0} ",localCluster);
			GetLogObject().LogDebugMsg(3, DEBUG_LOG_TYPE.OVERVIEW_LOG, "CDRProxy::CreateHeartBeat", strMessage);
		}


		//Now check if the ClusterList attribute for this heart beat exists. If not add it
		sqlStr = String.Format("ClusterName= '{0}' AND HeartBeatName= '{1}' AND AttributeName= 'ClusterList' " +
			"AND Value= '{2}'", localCluster, heartBeatName, remoteCluster);
		// The filter also matches on the value, so the ClusterList entry counts as present only if
		// R itself is listed; other clusters in the list don't count.
		HeartBeatAttributeValuesRow[] heartBeatAttributeValuesRows = heartBeatAttributeValuesTable.Select(sqlStr) as HeartBeatAttributeValuesRow[];
		if( 0 == heartBeatAttributeValuesRows.Length )
		{
			//Ok. The cluster is not found inside ClusterList Attribute. Need to add it.
			strMessage = String.Format("Could not find remote cluster {0} in the  ClusterList of heartbeat for local cluster {1}. Create one ", remoteCluster, localCluster);
			GetLogObject().LogDebugMsg(3, DEBUG_LOG_TYPE.OVERVIEW_LOG, "CDRProxy::CreateHeartBeat", strMessage);
			// isGlobal 1 stores R as a Keylist value that is not tied to any remote cluster.
			SetClusterHeartBeatAttribute(localCluster, remoteCluster, heartBeatName, "ClusterList", remoteCluster, "Keylist", 1);
		}
		else
		{
			strMessage = String.Format("Found remote cluster {0} in the  ClusterList of heartbeat for local cluster {1}. " +
				"Update the IP.", remoteCluster, localCluster);
			GetLogObject().LogDebugMsg(3, DEBUG_LOG_TYPE.OVERVIEW_LOG, "CDRProxy::CreateHeartBeat", strMessage);
		}
		// Turning constraints on validates every table of the VCS repository. A violation throws;
		// it is logged and reported to the user, but the Arguments attribute is still set
		// afterwards.
		try
		{
			GetVCSRepository().EnforceConstraints = true;
		}
		catch (System.Exception exceptionInstance)
		{
			GetLogObject().LogDebugMsg(0, DEBUG_LOG_TYPE.ERROR_LOG, "CreateHeartBeat", exceptionInstance.Message);
            strFormattedMsg=null;
            GetMessage(3242655843, ref strFormattedMsg, null);
            NotifyError(strFormattedMsg, 3242655843);
		}
		// isGlobal 0 scopes the IP value to the remote cluster through SetOnCluster.
		return SetClusterHeartBeatAttribute(localCluster, remoteCluster, heartBeatName, "Arguments", remoteClusterIP, "String_Vector", 0);
	}
	/// <summary>
	/// Called before a wizard step binds its data. It clears the tables that step fills, so
	/// repeated runs of a step don't stack rows from earlier runs. Step names are compared exactly,
	/// and an unknown name clears nothing. Always returns 0.
	/// </summary>
	public override int OnStepPreBind( String stepName)
    {
		if( 0 == String.Compare(stepName, "GetPrimarySiteInfo") )
		{
			drRepository.SelectedSite.Clear();
            drRepository.ServiceGroups.Clear();
			drRepository.ServiceGroupVolInfo.Clear();
		}
		else if( 0 == String.Compare(stepName, "SetPrimaryVolumeInfo") )
		{
			drRepository.PrimaryVolumes.Clear();
		}
		else if( 0 == String.Compare(stepName, "SetReplicationInfo") )
		{
			drRepository.PrimarySiteNICForReplication.Clear();
            drRepository.DRSiteNICForReplication.Clear();
			drRepository.PrimarySiteIPForReplication.Clear();
			drRepository.DRSiteIPForReplication.Clear();
			drRepository.PrimaryVVRRVGInfo.Clear();
			drRepository.DRVVRRVGInfo.Clear();
			drRepository.PrimaryVolumes.Clear();
			drRepository.DRVolumes.Clear();

			// The failure flag for this step is raised in advance; nothing in this method lowers
			// it.
			drRepository.ErrorTable[0].IsFillConfiguredIPANDNICForReplicationFailed = true;
		}
		else if( 0 == String.Compare(stepName, "SetReplicationInfo2") )
		{
			drRepository.PrimaryVolumes.Clear();
			drRepository.DRVolumes.Clear();
		}
		else if( 0 == String.Compare(stepName, "CleanProductRepositories") )
		{
            drRepository.CleanProductRepositories.Clear();
			drRepository.AppVolUsage.Clear();
		}
		else if( 0 == String.Compare(stepName, "SetPrimaryInstance") )
		{
			drRepository.SetInstance.Clear();
		}
		else if ( 0 == String.Compare(stepName, "VerifyDiscovery"))
		{
			drRepository.CheckDiscoveryResult.Clear();

		}	
		else if( 0 == String.Compare(stepName, "ChangeRDSANDRVGName") )
		{
			drRepository.ChangeRVGANDRDSName.Clear();
		}
		else if (0 == String.Compare(stepName, "SetDRSite"))
		{
			drRepository.SetDRSiteInput.Clear();
		}
		else if (0 == String.Compare(stepName, "SetUserSelectedSRDFValues"))
		{
			drRepository.SRDFInfo.Clear();
			drRepository.SRDF_VMDG_RELATION.Clear();
		}
        // Whatever the step, a CommitController row with false and 2 is added when the table is
        // empty, so the table holds at least one row on return.
        if (drRepository.CommitController.Rows.Count < 1)
        {
            drRepository.CommitController.AddCommitControllerRow(false, 2);
        }
        return 0;
    }

	
	//To find Service Group with specified Resource Type(if resource typ supply is empty then get all groups for cluster list)
    public int GetGroupWithResourceType(string clusterList, string resourceType, 
        ref System.Collections.ArrayList groupNames)
	{
		// The caller's list is emptied first, so it holds only this call's result. Example:
		// resources A and B in group G1 and C in G2 give G1 and G2, each once, in the order Select
		// returns their rows. No match leaves the list empty, and the return value is always 0.
		groupNames.Clear();

        ResourcesDataTable resourcePrimTable = GetVCSRepository().Resources;

        DataRow[] resourcePrimRows;
        
        // Both arguments go into an exact-match filter; an empty resourceType leaves out the Type
        // term, so every group of the cluster is found. Quotes in either argument break the filter.
        string sqlStr = String.Format("ClusterName= '{0}'", clusterList);
        if (null != resourceType && 0 != resourceType.Length)
        {
            sqlStr = String.Format("{0} AND Type= '{1}'", sqlStr, resourceType);
        }
        resourcePrimRows = resourcePrimTable.Select(sqlStr) as ResourcesRow[];

		int ite;	
		if( resourcePrimRows.Length > 0 )
		{
		    for( ite=0; ite < resourcePrimRows.Length; ite++)
            {
                string strProvName = ((ResourcesRow)resourcePrimRows[ite]).GroupName;
                if (!groupNames.Contains(strProvName))
                {
                    groupNames.Add(strProvName);
                }
            }
        }

        return 0;    
    }
	//Cleans the GUI Backend database.
	public  int CleanProductRepositories()
	{

        // Does nothing unless row 0 of CleanProductRepositories has clean set, and that row must
        // exist. Otherwise it empties drRepository and the VCS, VVR, Exchange and SQL
        // repositories. AcceptChanges after each Clear leaves no pending changes behind.
        bool doClean = drRepository.CleanProductRepositories[0].clean;
        if(!doClean)
        {
            return 0;
        }
		drRepository.Clear();

        drRepository.AcceptChanges();
		// drRepository.Clear empties every table, including the one that held the clean flag, so
		// CreateErrorRow and an empty SoftwareVersionFile row are added right after.
		CreateErrorRow();

		drRepository.SoftwareVersionFile.AddSoftwareVersionFileRow("");

		GetVCSRepository().Clear();
		GetVCSRepository().AcceptChanges();

		GetVVRRepository().Clear();
		GetVVRRepository().AcceptChanges();

		//Clean Exchange.
		CExchPlugInProxy exchPlugInObj=new CExchPlugInProxy();
		// The Exchange and SQL repositories are reached through new proxy objects via GetDataRW
		// and cleared in place.
		DataSet exchRepository=null;
		exchPlugInObj.GetDataRW(ref exchRepository);
		exchRepository.Clear();
		exchRepository.AcceptChanges();

		//Clean SQL
		CSQLPluginProxy sqlPluginObj=new CSQLPluginProxy();
		DataSet sqlRepository=null;
		sqlPluginObj.GetDataRW(ref sqlRepository);
		sqlRepository.Clear();
		sqlRepository.AcceptChanges();
		return 0;
	}
	#region VCS_WORKSHEET_UI_ACCESS_METHODS
	/********************************************************
	 * Function: SetClusterHeartBeatAttribute
	 * 
	 * Description:
	 *   isGlobal 0 			Set the value for the remote cluster only
	 *  non-zero 			Set it as a global value
	 * *********************************************************/
	public int SetClusterHeartBeatAttribute(string localCluster, string remoteCluster, 
		string heartBeatName, string attrbuteName, string attributeValue, string attributeType, int isGlobal)
	{
		// Works in two steps. First the attribute definition row (cluster, heartbeat, attribute)
		// is added if absent, with attributeType stored as Dimension. Then a value row is found or
		// made: with isGlobal non-zero it is looked up by the value itself, otherwise by
		// SetOnCluster equal to the remote cluster. Returns 0 on every path.
		HeartBeatAttributeValuesRow heartBeatAttributeValuesRow;

        HeartBeatDataTable heartBeatTable=GetVCSRepository().HeartBeat;
		HeartBeatAttributesDataTable heartBeatAttributesTable = GetVCSRepository().HeartBeatAttributes;
		HeartBeatAttributeValuesDataTable heartBeatAttributeValuesTable = GetVCSRepository().HeartBeatAttributeValues;

        //Check and make sure that the heartbeat attribute itself is there. Otherwise add it.
        string[] strArray = { localCluster, heartBeatName, attrbuteName };
        string sqlStr = String.Format("ClusterName= '{0}' AND HeartBeatName= '{1}' AND AttributeName= '{2}'",strArray );
        HeartBeatAttributesRow[] heartBeatAttrRows = heartBeatAttributesTable.Select(sqlStr) as HeartBeatAttributesRow[];
        if (0 == heartBeatAttrRows.Length)
        {
            HeartBeatAttributesRow hearBeatAttributeRow = heartBeatAttributesTable.NewHeartBeatAttributesRow();
            hearBeatAttributeRow.ClusterName = localCluster;
            hearBeatAttributeRow.HeartBeatName = heartBeatName;
            hearBeatAttributeRow.AttributeName = attrbuteName;
            hearBeatAttributeRow.Dimension = attributeType;
            hearBeatAttributeRow.Mode = "Add";
            // A failure to add the definition row is only logged, and the value row is still
            // handled.
            try
            {
               heartBeatAttributesTable.AddHeartBeatAttributesRow(hearBeatAttributeRow);
            }
            catch (System.Exception exp)
            {
                GetLogObject().LogDebugMsg(0, DEBUG_LOG_TYPE.ERROR_LOG, "CDRProxy::SetClusterHeartBeatAttribute", exp.Message);
            }
        }

		//Check if the value for this heartbeat attribute is already there. If yes then fine. Otherwise add it.
		if( 0 != isGlobal )
		{
			// The global filter matches on the value itself, so a row found this way already holds
			// attributeValue and normally takes the early return below.
			string[] strStupidArray = {localCluster, heartBeatName, attrbuteName, attributeValue};
			sqlStr = String.Format("ClusterName= '{0}' AND HeartBeatName= '{1}' AND AttributeName= '{2}' " +
				"AND Value = '{3}'", strStupidArray );	
		}
		else
		{
			// The per-cluster filter ignores the value, so one row per remote cluster is kept and
			// its value is replaced when it differs.
			string[] strStupidArray = {localCluster, heartBeatName, attrbuteName, remoteCluster};
			sqlStr = String.Format("ClusterName= '{0}' AND HeartBeatName= '{1}' AND AttributeName= '{2}' " +
				"AND SetOnCluster= '{3}'", strStupidArray);  
		}

		HeartBeatAttributeValuesRow[] heartBeatAttributeValuesRows = heartBeatAttributeValuesTable.Select(sqlStr) as HeartBeatAttributeValuesRow[];
		if( 0 != heartBeatAttributeValuesRows.Length )
		{
			heartBeatAttributeValuesRow = heartBeatAttributeValuesRows[0];
			//Unless the actual value for the attribute has changed do not do an update.
			if( !heartBeatAttributeValuesRow.IsNull("Value") && 
				0 == String.Compare(attributeValue, heartBeatAttributeValuesRow.Value) )
			{
				return 0;
			}
			heartBeatAttributeValuesRow.Mode = "Add";
		}
		else
		{
			// A new value row is marked with Mode Set, whereas a changed existing row is marked
			// Add.
			heartBeatAttributeValuesRow = heartBeatAttributeValuesTable.NewHeartBeatAttributeValuesRow();
			heartBeatAttributeValuesRow.ClusterName = localCluster;
			heartBeatAttributeValuesRow.HeartBeatName = heartBeatName;
			heartBeatAttributeValuesRow.AttributeName = attrbuteName;
			heartBeatAttributeValuesRow.Mode = "Set";
			heartBeatAttributeValuesTable.AddHeartBeatAttributeValuesRow(heartBeatAttributeValuesRow);
		}

		heartBeatAttributeValuesRow.Value = attributeValue;
		if( 0 == isGlobal)
		{
			heartBeatAttributeValuesRow.SetOnCluster = remoteCluster;
		}
		try
		{
			// As in CreateHeartBeat, a constraint violation is logged and reported but not
			// returned, so the result stays 0.
			GetVCSRepository().EnforceConstraints = true;
		}
		catch (System.Exception exceptionInstance)
		{
			GetLogObject().LogDebugMsg(0, DEBUG_LOG_TYPE.ERROR_LOG, "HeartBeatAttributes", exceptionInstance.Message);
            string strError = null;
            GetMessage(3242655843, ref strError, null);
            NotifyError(strError, 3242655843);
		}

		return 0;
	}
	public int AddRemoteCluster(string local, string remote, string username)
	{
		// Delegates entirely to the VCS helper and passes its result through.
		return m_pVCSHelperObj.CreateRemoteClusterRow(local, remote, username);
	}

	#endregion VCS_WORKSHEET_UI_ACCESS_METHODS

	/// <summary>
    /// Function: adds the report headings if they are not there yet.
    /// </summary>
    public int CreateReportHeadings()
    {
        // Captions are added only while ReportTitles is empty, so repeated calls keep the first
        // set. The argument order has to follow the column order of AddReportTitlesRow. Always
        // returns 0.
        ReportTitlesDataTable reportTitlesInfo = drRepository.ReportTitles;

        if (reportTitlesInfo.Rows.Count < 1)
        {
            reportTitlesInfo.AddReportTitlesRow(GetResourceString((uint)StringID.IDS_GCO_REPORT_FIRST_TEXT),
                                GetResourceString((uint)StringID.IDS_REPORT_PRIMARY_TEXT),
                                GetResourceString((uint)StringID.IDS_REPORT_DR_TEXT),
                                GetResourceString((uint)StringID.IDS_REPORT_DRGENERIC),
                                GetResourceString((uint)StringID.IDS_REPORT_PRIMARYGENERIC),
                                GetResourceString((uint)StringID.IDS_REPORT_SECONDIPWITH32BITMASK),
                                GetResourceString((uint)StringID.IDS_REPORT_NETWORKIDLABEL),
                                GetResourceString((uint)StringID.IDS_REPORT_IFANYCHANGES),
                                GetResourceString((uint)StringID.IDS_REPORT_WARNING),
                                GetResourceString((uint)StringID.IDS_REPORT_PRIMARYCLUSTER),
                                GetResourceString((uint)StringID.IDS_REPORT_DRCLUSTER),
                                GetResourceString((uint)StringID.IDS_REPORT_AUTHENTICATION),
                                GetResourceString((uint)StringID.IDS_REPORT_PASSWORD),
                                GetResourceString((uint)StringID.IDS_REPORT_CLUSTERPREFIXLBL),
                                GetResourceString((uint)StringID.IDS_REPORT_CLUSTERSUBNETLBL),
                                GetResourceString((uint)StringID.IDS_GCO_DRGENERIC_SECONDVIRTUALIPNAMELBL),
                                GetResourceString((uint)StringID.IDS_GCO_PRIMARYGENERIC_SECONDVIRTUALIPNAMELBL),
                                GetResourceString((uint)StringID.IDS_NETWORK_EXISTING_RES_IP_TEXT),
                                GetResourceString((uint)StringID.IDS_NETWORK_EXISTING_RES_PREFIX_TEXT),
                                GetResourceString((uint)StringID.IDS_NETWORK_EXISTING_RES_SUBNET_TEXT),
                                GetResourceString((uint)StringID.IDS_PRIMARY_GENERAL_GCO_NICS),
                                GetResourceString(186),
                                GetResourceString((uint)StringID.IDS_REPORT_THIRDCELLTEXT));
        }
        return 0;
    }
    public int WriteGCOReport(string strReportFileName)
    {

        string strClusterName=null;
        string strResIP = null;
        string strResSubnet = null;
        string strResPrefix=null;
        // Before writing, each primary and DR GCO NIC row has its Name refreshed from its node and
        // MAC through the NIC repository, so the report shows current adapter names.
        NICTable NicTable = GetNicRepository();
        //Change the NIC name
        int iTotalPrimaryNics=drRepository.PrimaryGCONics.Rows.Count;
        int ite;
        PrimaryGCONicsRow localRow;
        for (ite = 0; ite < iTotalPrimaryNics; ite++)
        {
            localRow = (PrimaryGCONicsRow)drRepository.PrimaryGCONics[ite];
            localRow.Name = GetNicName(localRow.Node, localRow.MAC, NicTable);
        }
        //For Secondary Nics
        int iTotalSecondaryNics=drRepository.DRGCONICs.Rows.Count;
        DRGCONICsRow secLocalRow;
        for (ite = 0; ite < iTotalSecondaryNics; ite++)
        {
            secLocalRow = (DRGCONICsRow)drRepository.DRGCONICs[ite];
            secLocalRow.Name = GetNicName(secLocalRow.Node, secLocalRow.MAC, NicTable);
        }
        // Requires a row 0 in both PrimarySite and DRSite. IsIPv6RequiredForGCO of the primary
        // site decides, for both sites, whether Prefix or SubNetMask is read.
        strClusterName = drRepository.PrimarySite[0].ClusterName;
        string strClusterName1 = drRepository.DRSite[0].ClusterName;
        bool isIPv6ForGCO = drRepository.PrimarySite[0].IsIPv6RequiredForGCO;
       
        //For Primary Site
        if ((!drRepository.PrimarySite[0].IsuseExistingNull()) &&
            (((bool)drRepository.PrimarySite[0]["useExisting"]) == true))
        {
            GetLogObject().LogDebugMsg(0,DEBUG_LOG_TYPE.LOTS_OF_LOGS, "CDRProxy::WriteGCOReport", "primary site is using exsting IP resource");
            Hashtable attrValues;
            // IP
            attrValues = null;
            GetResourceAttributeValue(strClusterName, "ClusterService", drRepository.PrimarySite[0].GCOIPResource, "Address", ref strResIP, ref attrValues);

            drRepository.PrimarySite[0].ExistingResIP = strResIP;
            if (isIPv6ForGCO)
            {
                GetResourceAttributeValue(strClusterName, "ClusterService", drRepository.PrimarySite[0].GCOIPResource, "Prefix", ref strResPrefix, ref attrValues);
                drRepository.PrimarySite[0].ExistingResPrefix = strResPrefix;
            }
            else
            {
                GetResourceAttributeValue(strClusterName, "ClusterService", drRepository.PrimarySite[0].GCOIPResource, "SubNetMask", ref strResSubnet, ref attrValues);
                drRepository.PrimarySite[0].ExistingResSubnet = strResSubnet;
            }
        }
        else
        {
            drRepository.PrimarySite[0].ExistingResIP = "";
            drRepository.PrimarySite[0].ExistingResSubnet = "";
            drRepository.PrimarySite[0].ExistingResPrefix = "";
        }

       // For DR Site
        if ((!drRepository.DRSite[0].IsuseExistingNull()) &&
            (((bool)drRepository.DRSite[0]["useExisting"]) == true))
        {
            GetLogObject().LogDebugMsg(0,DEBUG_LOG_TYPE.LOTS_OF_LOGS, "CDRProxy::WriteGCOReport", "DR site is using exsting IP resource");
            Hashtable attrValues;
            // IP 
            attrValues = null;
            GetResourceAttributeValue(strClusterName1, "ClusterService", drRepository.DRSite[0].GCOIPResource, "Address", ref strResIP, ref attrValues);

            drRepository.DRSite[0].ExistingResIP = strResIP;
            if (isIPv6ForGCO)
            {
                GetResourceAttributeValue(strClusterName1, "ClusterService", drRepository.DRSite[0].GCOIPResource, "Prefix", ref strResPrefix, ref attrValues);
                drRepository.DRSite[0].ExistingResPrefix = strResPrefix;
            }
            else
            {
                GetResourceAttributeValue(strClusterName1, "ClusterService", drRepository.DRSite[0].GCOIPResource, "SubNetMask", ref strResSubnet, ref attrValues);
                drRepository.DRSite[0].ExistingResSubnet = strResSubnet;
            }
        }
        else
        {
            drRepository.DRSite[0].ExistingResIP = "";
            drRepository.DRSite[0].ExistingResSubnet = "";
            drRepository.DRSite[0].ExistingResPrefix = "";
        }
        // The whole drRepository is written, not just the GCO tables.
        WriteXmlWithoutXslt(drRepository, strReportFileName);
        return 0;
    }
    public string GetGCOReportXSLT()
    {
        return GetFullResourceFilePath("GCOReport.xsl");
    }

    //To write a VVR Report
    public int WriteVVRReport(string strReportFileName)
    {
        //Create the report from primary volume and drVolumes info
        PrimaryVolumesDataTable primaryVolumeRows = drRepository.PrimaryVolumes;

        // Rebuilds RVGInfo, PrimaryMACSetting and SecondaryMACSetting from scratch, one RVGInfo
        // row per distinct RDSID among the primary volumes, then writes the whole drRepository.
        // Example: volumes v1 and v2 in RDS A and v3 in RDS B give two RVGInfo rows; v2 is
        // skipped, so the RDS and RVG names come from the first volume row of each RDS. Volume
        // rows with a null RDSID are ignored.
        ReplicatorLogRow[] repLogResult;
        DataRow[] primarySiteIPRows=null;
        DataRow[] drSiteIPRows=null;
        string strPrimaryLogVol=null;
        string strSecondaryLogVol=null;
        DRVolumesDataTable drVolumesDT=drRepository.DRVolumes;
        DataRow[] primaryNicRows;
        DataRow[] drNicRows;
        int iTotalPrimaryNics, iTotalSecondaryNics;
        PrimaryMACSettingRow primaryMacSettingRow;
        SecondaryMACSettingRow secMacSettingRow;
        DRSiteNICForReplicationRow secNicForRepRow=null;
        PrimarySiteNICForReplicationRow primarySiteNICForRepRow=null;
        RVGInfoDataTable rvgInfoDT=null;
        string primaryRVG=null;
        string strRDSName=null;
        ArrayList rdsNameList=new ArrayList();
        NICTable myNicTable=GetNicRepository();
        VVRPlugIn.VVRPlugInRep localVVRPlugInRep=GetVVRRepository();
        ReplicatorLogDataTable myReplicatorLogTable= localVVRPlugInRep.ReplicatorLog;

        // The three derived tables are cleared so that a second call does not duplicate rows.
        drRepository.PrimaryMACSetting.Clear();
        drRepository.SecondaryMACSetting.Clear();
        rvgInfoDT= drRepository.RVGInfo;
        rvgInfoDT.Clear();
        for (int volIte = 0; volIte < primaryVolumeRows.Count; volIte++)
        {
            if (!primaryVolumeRows[volIte].IsNull("RDSID"))
            {
                string RDSID = primaryVolumeRows[volIte].RDSID;

                if (!(rdsNameList.Contains(RDSID)))
                {
                    rdsNameList.Add(RDSID);
                    strRDSName = primaryVolumeRows[volIte].RDSName;
                }
                else
                {
                    continue;
                }
                primaryRVG = primaryVolumeRows[volIte].PrimaryRVGName1;
                string primRVGId = primaryVolumeRows[volIte].PrimaryRVGID;
                string secRVGId = primaryVolumeRows[volIte].PrimaryRVGID;

                    // SRL name
                    string selectString = "RDSID= '" + RDSID + "'";
                    repLogResult = (ReplicatorLogRow[])myReplicatorLogTable.Select(selectString);
                    strPrimaryLogVol = null;
                    strSecondaryLogVol = null;
                    // When the SRL is found by RDSID, both sides show the same log volume.
                    // Otherwise each side is looked up by its own RVG ID. Either name stays
                    // unset if its lookup finds nothing.
                    if(repLogResult.Length !=0)
                    {
                        strPrimaryLogVol = repLogResult[0].SRLName;
                        strSecondaryLogVol = strPrimaryLogVol;
                    }
                    else
                    {
                        selectString = "PrimaryID= '" + primRVGId + "'";
                        repLogResult = (ReplicatorLogRow[])myReplicatorLogTable.Select(selectString);
                        if( 0 !=  repLogResult.Length )
                            strPrimaryLogVol = repLogResult[0].SRLName;

                        selectString = "RDSID= '" + RDSID + "'";
                        DRVolumesRow[] result= (DRVolumesRow[])drVolumesDT.Select(selectString);
                        if( 0 != result.Length)
                        {
                            string secondaryID=result[0].SecondaryRVGID;
                            selectString = "SecondaryID= '" + secondaryID + "'";
                            repLogResult = (ReplicatorLogRow[])myReplicatorLogTable.Select(selectString);
                            if( 0 != repLogResult.Length )
                                strSecondaryLogVol=repLogResult[0].SRLName;
                        }
                    }
                    

					
					selectString = "RDSID= '" + RDSID + "'";
					// Counts the VVR plug-in's Volume rows for this RDSID, not the primary volume
					// rows.
					int volumeCount = ((VVRPlugIn.VVRPlugInRep.VolumeDataTable)localVVRPlugInRep.Volume).Select(selectString).Length;
                    // Add IP info as well
                    RVGInfoRow rvgInfoRow = rvgInfoDT.NewRVGInfoRow();
                    rvgInfoRow.PrimaryRVG =primaryRVG;
                    rvgInfoRow.RDSName = strRDSName;
					rvgInfoRow.PriamryLogVolume = strPrimaryLogVol;
					rvgInfoRow.SecondaryLogVolume = strSecondaryLogVol;
					rvgInfoRow.NumberOfVolumes = volumeCount;
                    rvgInfoDT.AddRVGInfoRow(rvgInfoRow);

                    // Primary is matched

					primarySiteIPRows = drRepository.PrimarySiteIPForReplication.Select(selectString);
					// The same RDSID filter picks this RDS's replication IPs. Only the first
					// primary IP row is used, and the DR IP is looked up only when a primary IP
					// exists.
					if( null !=primarySiteIPRows && 0 <primarySiteIPRows.Length )
					{
						PrimarySiteIPForReplicationRow primarySiteIPForReplication = (PrimarySiteIPForReplicationRow)primarySiteIPRows[0];
                        rvgInfoRow.PrimaryIP = primarySiteIPForReplication.IPAddress;
						rvgInfoRow.PrimarySubnetMask = primarySiteIPForReplication.SubnetMask;
						rvgInfoRow.PrimaryPrefix = primarySiteIPForReplication.Prefix;
                        // Now we need to work for DR IP

						drSiteIPRows = drRepository.DRSiteIPForReplication.Select(selectString);
						if( null !=drSiteIPRows && 0<drSiteIPRows.Length)
						{
							DRSiteIPForReplicationRow drSiteIPForReplication = (DRSiteIPForReplicationRow)drSiteIPRows[0];
                            rvgInfoRow.SecondaryIP = drSiteIPForReplication.IPAddress;
							rvgInfoRow.SecondarySubnetMask = drSiteIPForReplication.SubnetMask;
							rvgInfoRow.SecondaryPrefix = drSiteIPForReplication.Prefix;
						}

					}

                    // Now get Primary Nics
                    primaryNicRows= drRepository.PrimarySiteNICForReplication.Select(selectString);
                    // Each primary NIC of the RDS becomes a PrimaryMACSetting child of the RVGInfo
                    // row through SetParentRow, named from its node and MAC. DR NICs are added the
                    // same way, but only inside this branch, so an RDS with no primary NICs gets
                    // no DR NIC rows either.
                    if (null != primaryNicRows)
                    {
                        iTotalPrimaryNics = primaryNicRows.Length;
                        if (iTotalPrimaryNics > 0)
                        {
                            for (int iteMac = 0; iteMac < iTotalPrimaryNics; iteMac++)
                            {
                                primaryMacSettingRow = drRepository.PrimaryMACSetting.NewPrimaryMACSettingRow();
                                primarySiteNICForRepRow = (PrimarySiteNICForReplicationRow)primaryNicRows[iteMac];
                                primaryMacSettingRow.PrimaryMAC = primarySiteNICForRepRow.MAC;
                                primaryMacSettingRow.PrimaryNode = primarySiteNICForRepRow.Node;
                                primaryMacSettingRow.PrimaryNicName = GetNicName(primarySiteNICForRepRow.Node, primarySiteNICForRepRow.MAC, myNicTable);
                                primaryMacSettingRow.SetParentRow(rvgInfoRow);
                                drRepository.PrimaryMACSetting.AddPrimaryMACSettingRow(primaryMacSettingRow);
                            }
                            drNicRows = drRepository.DRSiteNICForReplication.Select(selectString);
                            if (null != drNicRows)
                            {
                                iTotalSecondaryNics = drNicRows.Length;
                                if (iTotalSecondaryNics > 0)
                                {
                                    for (int iteMac = 0; iteMac < iTotalSecondaryNics; iteMac++)
                                    {
                                        secMacSettingRow = drRepository.SecondaryMACSetting.NewSecondaryMACSettingRow();
                                        secNicForRepRow = (DRSiteNICForReplicationRow)drNicRows[iteMac];
                                        secMacSettingRow.SecondaryMAC = secNicForRepRow.MAC;
                                        secMacSettingRow.SecondaryNode = secNicForRepRow.Node;
                                        secMacSettingRow.SecondaryNicName = GetNicName(secNicForRepRow.Node, secNicForRepRow.MAC, myNicTable);
                                        secMacSettingRow.SetParentRow(rvgInfoRow);
                                        drRepository.SecondaryMACSetting.AddSecondaryMACSettingRow(secMacSettingRow);
                                    }
                                }
                            }
                        }
                    }
            }
        }
        WriteXmlWithoutXslt(drRepository, strReportFileName);
        return 0;
    }
    
    public string GetVVRReportXSLT()
    {
        return (GetFullResourceFilePath("VVRReplicationReport.xsl"));
    }
    /// <summary>
    /// Keeps exactly one PrinterInfo row, reusing row 0 if present, and refreshes its tooltip and
    /// the print icon path for the current locale. The folder path and file name are joined with no
    /// separator added. AcceptChanges commits these edits before the whole drRepository is written.
    /// </summary>
    public int AddPrinterOnReport(string strReportFileName)
    {
        PrinterInfoRow printerInfoRow;

        if (drRepository.PrinterInfo.Rows.Count == 0)
        {
            printerInfoRow = drRepository.PrinterInfo.NewPrinterInfoRow();
            drRepository.PrinterInfo.AddPrinterInfoRow(printerInfoRow);
        }
        else
        {
            printerInfoRow = (PrinterInfoRow)drRepository.PrinterInfo.Rows[0];
        }
        printerInfoRow.ToolTip = GetResourceString((uint)StringID.IDS_STRING_PRINT_TOOLTIP);
        CCCFPathManager objCCFPathManager = new CommonUtility.CCCFPathManager();
        string imagePath = objCCFPathManager.GetResourceFolderPath(GetLCID());
        printerInfoRow.ImagePath = String.Format("{0}{1}", imagePath, "print_16_1.gif");
        drRepository.AcceptChanges();

        WriteXmlWithoutXslt(drRepository, strReportFileName);
		return 0;
    }
    public string GetPrinterReportXSLT()
    {
        return GetFullResourceFilePath("Printer.xsl");
    }
    public int WriteTaskStatusReport(string strReportFileName)
    {
        // Writes drRepository as it stands; no table is filled here.
        WriteXmlWithoutXslt(drRepository, strReportFileName);
        return 0;
    }
    public string GetTaskStatusReportXSLT()
    {
        return GetFullResourceFilePath("TaskStatus.xsl");
    }
    public string GetFullResourceFilePath(string strFileName)
    {
        // Resource folder path for the current LCID with the file name appended directly, so the
        // folder path must supply its own trailing separator. Every Get...XSLT method goes through
        // here.
        CommonUtility.CCCFPathManager objCCFPathManager = new CommonUtility.CCCFPathManager();
        string strPath = objCCFPathManager.GetResourceFolderPath(GetLCID());
        return String.Format("{0}{1}", strPath, strFileName);
    }
    // Pass the xslt File name relative to resource folder path Eg: Resources.en\\RDCLoc1.xsl
    public int WriteXmlWithXslt(System.Data.DataSet dsDatasetToBeShown, string strXsltFilePath, string strXmlFilePath)
    {
        // Writes the DataSet's XML after an xml-stylesheet instruction whose href is the locale
        // resource folder joined with strXsltFilePath. The file at strXmlFilePath is created or
        // overwritten.
        string resultOfDataSet = dsDatasetToBeShown.GetXml();
        XmlTextWriter output =null;

        StringBuilder strFinalXml;
        // Removing the xmlns="http://tempuri.org/newreport.xsd" attribute from Output xml.
        int indexOfXmlns = resultOfDataSet.IndexOf("xmlns", 0);
        // Cuts from the first xmlns up to the first > only when xmlns lies inside the root start
        // tag. Example: <DRRep xmlns="urn:x"><A/> has xmlns at 7 and > at 20, so Remove(7, 13)
        // leaves <DRRep ><A/>. With no xmlns, or with one only further in, the XML is unchanged.
        int indexOfClosingTag = resultOfDataSet.IndexOf(">", 0);
        string strStoreResult = resultOfDataSet;
        if ((indexOfXmlns != -1) && (indexOfXmlns < indexOfClosingTag))
            strStoreResult = resultOfDataSet.Remove(indexOfXmlns, indexOfClosingTag - indexOfXmlns);
        CCCFPathManager resPath = new CommonUtility.CCCFPathManager();
        string strResourceLocale = resPath.GetResourceFolderPath(GetLCID());

        string strCompleteXsltFilePath = String.Format("{0}{1}",strResourceLocale,strXsltFilePath);
        strFinalXml = new StringBuilder(String.Format("<?xml-stylesheet type=\"text/xsl\" href=\"{0}\" ?>", 
												strCompleteXsltFilePath));
																																				
        strFinalXml.Append(strStoreResult);
          
     

        // WriteRaw writes the text unchanged, so no XML declaration is added; a null encoding
        // makes XmlTextWriter use UTF-8.
        output = new XmlTextWriter(strXmlFilePath, null);
        output.WriteRaw(strFinalXml.ToString());
        output.Flush();
        output.Close();

        return 0;
    }
    
    // Write Data set to location
    public int WriteXmlWithoutXslt(System.Data.DataSet dsDatasetToBeShown, string strXmlFilePath)
    {
        // Applies the same namespace stripping as WriteXmlWithXslt but adds no stylesheet
        // instruction; the file is created or overwritten. Every report method above ends here
        // with the full drRepository.
        string resultOfDataSet = dsDatasetToBeShown.GetXml();
        XmlTextWriter output = null;

        StringBuilder strFinalXml;
        // Removing the xmlns="http://tempuri.org/newreport.xsd" attribute from Output xml.
        int indexOfXmlns = resultOfDataSet.IndexOf("xmlns", 0);
        int indexOfClosingTag = resultOfDataSet.IndexOf(">", 0);
        string strStoreResult = resultOfDataSet;
        if ((indexOfXmlns != -1) && (indexOfXmlns < indexOfClosingTag))
            strStoreResult = resultOfDataSet.Remove(indexOfXmlns, indexOfClosingTag - indexOfXmlns);

        strFinalXml = new StringBuilder("");
        strFinalXml.Append(strStoreResult);
     
        output = new XmlTextWriter(strXmlFilePath, null);
        output.WriteRaw(strFinalXml.ToString());
        output.Flush();
        output.Close();

        return 0;
    }

	/// <summary>
	/// Function: to get the disk group name for volume from RDSID.
	/// </summary>
	/// <param name="rdsId">Rds Id</param>
	/// <param name="DGName">Returns Diskgroup name.</param>
	/// <returns>Success/Failure.</returns>
	public int GetDiskGroup(string rdsId, ref string DGName)
	{
		// Returns 0 whether or not a match exists, so callers detect a miss by DGName being
		// NOTFOUND. Only the first PrimaryRVG row with this RDSID is used.
		PrimaryRVGDataTable primaryRVGDataTable = GetVVRRepository().PrimaryRVG;
		string selectString = "RDSID= '" + rdsId + "'";
		PrimaryRVGRow[] primayRvgRows = (PrimaryRVGRow[])primaryRVGDataTable.Select(selectString);
		if (0 != primayRvgRows.Length)
		{
			PrimaryRVGRow primaryRvgRow = primayRvgRows[0];
			DGName = primaryRvgRow.DskGrpName;
			return 0;
		}
		else
		{
			DGName = "NOTFOUND";
			return 0;
		}
	}
}
