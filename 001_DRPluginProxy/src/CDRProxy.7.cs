/*
 * Reads and updates the DR, VCS, VVR and VM repositories shared by this plugin. It uses them to
 * bring cluster groups online, to check that replication settings agree across the primary and DR
 * sites, and to mark volumes that need a log attached. Most methods read the single rows
 * PrimarySite[0], DRSite[0], SelectedSite[0] or ErrorTable[0] of drRepository, so those tables
 * must be filled before any call. Lookups are DataTable.Select filters built with string.Format
 * from the given names. When a check finds a problem, it builds text with GetMessage and shows it
 * with NotifyError; in the three-argument form a reply of 2 makes the check return its error code,
 * and any other reply lets it carry on. OnlineClusterServiceGroup relies on OnlineGroup,
 * VerifyReplicationIPResourcesAreOnline feeds CheckStatusOfResources, and AttachDCMLog relies on
 * IsVolumeWithDCM.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Collections;
using CCCommonInterfaces;
namespace DRPluginProxy;
#region CDRProxy
public partial class CDRProxy: CPlugin
{
#region public services

	/// <summary>
	/// Records a group as online only in the in-memory VCS repository. The cluster comes from the
	/// primary site when isPrimary is nonzero, otherwise from the DR site. The first ServiceGroups
	/// row matching that group and cluster gets nodeName as SystemName and "Online" as Mode. If no
	/// row matches, nothing changes and the error code below is returned.
	/// </summary>
	public int OnlineGroup(int isPrimary, string groupName, string nodeName)
	{
		string strClusterName;
		if(0 != isPrimary)
		{
			strClusterName = ((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).ClusterName;
		}
		else
		{
			strClusterName = ((DRPluginProxy.DRRepository.DRSiteRow)drRepository.DRSite[0]).ClusterName;
		}
		VCSPluginProxy.VCSRep.ServiceGroupsDataTable pVCSRepSG__st = GetVCSRepository().ServiceGroups;
		string strLookFor__s = string.Format("GroupName= '{0}' AND ClusterName= '{1}'", groupName, strClusterName);
		VCSPluginProxy.VCSRep.ServiceGroupsRow[] rows = (VCSPluginProxy.VCSRep.ServiceGroupsRow[])pVCSRepSG__st.Select(strLookFor__s);
		if(0 == rows.Length)
		{
			return -2147467259;
		}
		VCSPluginProxy.VCSRep.ServiceGroupsRow row = rows[0];
		row.SystemName = nodeName;
		row.Mode = "Online";
		// ErrorCode becomes DBNull, so the row carries no error code after a successful call.
		row["ErrorCode"] = System.DBNull.Value;
		return 0;
	}

	/// <summary>
	/// Chooses a node for the ClusterService group on one site and returns OnlineGroup's result,
	/// logging it when nonzero. For example, with nodes N1 and N2 and the group at state 4 on N2
	/// only, OnlineGroup gets N2; with neither at state 4 it gets the site's SelectedNode.
	/// </summary>
	public int OnlineClusterServiceGroup(int isPrimary)
	{
		string strClusterServiceGroupName = "ClusterService";
		string strPriClusterName, strDRClusterName;
		strPriClusterName = ((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).ClusterName;
		strDRClusterName = ((DRPluginProxy.DRRepository.DRSiteRow)drRepository.DRSite[0]).ClusterName;
		string strPriSelectedNode, strDRSelectedNode,NodeName, strOnline=null;
		strPriSelectedNode = ((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).SelectedNode;
		strDRSelectedNode = ((DRPluginProxy.DRRepository.DRSiteRow)drRepository.DRSite[0]).SelectedNode;
		strOnline="";
		string strOnlineNode = null;
		int retVal;
		if(0 != isPrimary)
		{
			for(int i = 0;i < drRepository.PrimaryClusterNodes.Count; i++)
			{
				NodeName = ((DRPluginProxy.DRRepository.PrimaryClusterNodesRow)drRepository.PrimaryClusterNodes[i]).NodeName;
				// The first node reporting state 4 (online) is used. If none does, the site's selected
				// node is used instead.
				if(4 == GetGroupState(strPriClusterName, strClusterServiceGroupName, NodeName, ref strOnline))
				{
					strOnlineNode = NodeName;
					break;
				}
			}
			if(null == strOnlineNode)
			{
				strOnlineNode = strPriSelectedNode;
			}
			retVal = OnlineGroup(1, strClusterServiceGroupName, strOnlineNode);
			if(0 != retVal)
			{
				GetLogObject().LogDebugMsg(0, 1, "OnlineClusterServiceGroup", "Failed to online ClusterService on primary");
			}
		}
		else
		{
			// Same scan as the primary branch, over DRClusterNodes with the DR cluster name and
			// the DR SelectedNode as fallback.
			for(int i = 0;i < drRepository.DRClusterNodes.Count; i++)
			{
				NodeName = ((DRPluginProxy.DRRepository.DRClusterNodesRow)drRepository.DRClusterNodes[i]).NodeName;
				if(4 == GetGroupState(strDRClusterName, strClusterServiceGroupName, NodeName, ref strOnline))
				{
					strOnlineNode = NodeName;
					break;
				}
			}
			if(null == strOnlineNode)
			{
				strOnlineNode = strDRSelectedNode;
			}
			retVal = OnlineGroup(0, strClusterServiceGroupName, strOnlineNode);
			if(0 != retVal)
			{
				GetLogObject().LogDebugMsg(0, 1, "OnlineClusterServiceGroup", "Failed to online ClusterService on DR");
			}
		}
		return retVal;
	}

	/// <summary>
	/// Writes 1 through a pointer when ClusterService is at state 4 on at least one node of that
	/// site's cluster. Both outputs are zeroed first, so a site with no such node, or no nodes at
	/// all, reads 0. The pointers are written directly, so they must point to writable ints. The
	/// return value is always 0.
	/// </summary>
	public unsafe int IsClusterServiceGroupOnlineOnBothClusteres(int* isPrimaryOnline, int* isDROnline)
	{
		*isPrimaryOnline = 0;
		*isDROnline = 0;
		string strClusterServiceGroupName = "ClusterService";
		string strPriClusterName, strDRClusterName, NodeName, strOnline=null;

		strPriClusterName = ((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).ClusterName;
		strDRClusterName = ((DRPluginProxy.DRRepository.DRSiteRow)drRepository.DRSite[0]).ClusterName;

		strOnline="";

		for(int i = 0;i < drRepository.PrimaryClusterNodes.Count; i++)
		{
			NodeName = ((DRPluginProxy.DRRepository.PrimaryClusterNodesRow)drRepository.PrimaryClusterNodes[i]).NodeName;
			if(4 == GetGroupState (strPriClusterName, strClusterServiceGroupName, NodeName, ref strOnline))
			{
				*isPrimaryOnline = 1;
				break;
			}
		}

		for(int i = 0;i < drRepository.DRClusterNodes.Count; i++)
		{
			NodeName = ((DRPluginProxy.DRRepository.DRClusterNodesRow)drRepository.DRClusterNodes[i]).NodeName;
			if(4 == GetGroupState (strDRClusterName, strClusterServiceGroupName, NodeName, ref strOnline))
			{
				*isDROnline = 1;
				break;
			}
		}
		return 0;
	}

	/// <summary>
	/// Compares MajorVersion and MinorVersion of the Clusters rows named cluster1 and cluster2. A
	/// missing cluster is logged and returns the first error code. A difference in either number
	/// returns the second code, and equal pairs return 0. For example, 5.1 against 5.0 differs in
	/// the minor number and fails.
	/// </summary>
	public int VerifyClusterVersions(string cluster1, string cluster2)
	{
		VCSPluginProxy.VCSRep pVCSHelpRep;
		pVCSHelpRep = GetVCSRepository();
		VCSPluginProxy.VCSRep.ClustersDataTable pVCSHelpRepClust = pVCSHelpRep.Clusters;
		string strLookFor__s =  String.Format("ClusterName= '{0}'", cluster1);
		VCSPluginProxy.VCSRep.ClustersRow[] rows = (VCSPluginProxy.VCSRep.ClustersRow[])pVCSHelpRepClust.Select(strLookFor__s);
		if(0 == rows.Length)
		{
			String error = string.Format("CLUSTER NOT FOUND {0}",cluster1);
			GetLogObject().LogDebugMsg(0, 1, "VerifyClusterVersions", error);
			return -2147467259;
		}
		VCSPluginProxy.VCSRep.ClustersRow row = rows[0];
		int primaryCastleVersion = row.MajorVersion;
		int primaryDatabaseVersion = row.MinorVersion;
		strLookFor__s = String.Format("ClusterName= '{0}'", cluster2);
		rows = (VCSPluginProxy.VCSRep.ClustersRow[])pVCSHelpRepClust.Select(strLookFor__s);
		if(0 == rows.Length)
		{
			String error = string.Format("CLUSTER NOT FOUND {0}",cluster2);
			GetLogObject().LogDebugMsg(0, 1, "VerifyClusterVersions", error);
			return -2147467259;
		}
		row = (VCSPluginProxy.VCSRep.ClustersRow)rows[0];
		int drCastleVersion = row.MajorVersion;
		int drDatabaseVersion = row.MinorVersion;
		if(primaryCastleVersion != drCastleVersion || primaryDatabaseVersion != drDatabaseVersion)
		{
			return -1052311287;
		}
		return 0;
	}

	/// <summary>
	/// Follows the dependency chain downward from groupName. Each step selects the SGDependency
	/// rows whose ParentGroup is the current group in this cluster and moves to the first row's
	/// ChildGroup. The walk returns 0 when no row is found. Only the first matching row per parent
	/// is followed, so other children of the same parent are not checked.
	/// </summary>
	public int ValidateSG(string clusterName, string groupName)
	{

		string strMessage = "";
		string parent = groupName;
		string strChildGroup = strMessage;
		string strParentGroup = parent;
		string strDependMsg = strMessage;
		VCSPluginProxy.VCSRep.SGDependencyDataTable pVCSHelpRepDep = GetVCSRepository().SGDependency;
		VCSPluginProxy.VCSRep.SGDependencyRow[] row;
		while(true)
		{
			string strLookFor__s = string.Format("ClusterName= '{0}' AND ParentGroup= '{1}'",clusterName,parent);
			row = (VCSPluginProxy.VCSRep.SGDependencyRow[])pVCSHelpRepDep.Select(strLookFor__s);
			if(0 == row.Length)
			{
				break;
			}
			VCSPluginProxy.VCSRep.SGDependencyRow depRow = row[0];
			// The first link with TypeOfDependency above 2 ends the check. Its parent and child
			// names fill the message, which is logged, passed to NotifyError, and answered with
			// the error code.
			if(depRow.TypeOfDependency > 2)
			{
				UInt32 umiID;
				object[] arguments = new object[2];
				strDependMsg ="";
				strParentGroup = depRow.ParentGroup;
				strChildGroup = depRow.ChildGroup;
				arguments[0] = strParentGroup;
				arguments[1] = strChildGroup;
				umiID = 3242656008;
				GetMessage(umiID, ref strDependMsg, arguments);
				GetLogObject().LogDebugMsg(0, 1, "DiscoverServiceGroups", strDependMsg);
				strMessage += strDependMsg;
				strMessage+= "\n";
				NotifyError(strMessage, umiID);
				return -1052311288;
			}
			parent = depRow.ChildGroup;
		}
		return 0;
	}

    /// <summary>
    /// Returns true when at least one VVR volume whose Mode is not DEL (a null Mode counts) is
    /// reported by IsVolumeWithDCM as having no DCM on strNodeName. The U1 attributes marshal each
    /// bool as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]    
	public bool AttachDCMLog(string strNodeName, [MarshalAs(UnmanagedType.U1)] bool bIsPrimary, [MarshalAs(UnmanagedType.U1)] bool bModifyVVRRepository)
	{
		bool bRepModified = false;
		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::AttachDCMLog","entering");
		// Expands to "Mode <> 'DEL' OR 'Set' = ISNULL(Mode,'Set')". The second test is needed
		// because a comparison against a null Mode is not true, so volumes with no Mode would
		// otherwise be left out.
		String strQuery = String.Format("{0} <> '{1}' OR  'Set' = ISNULL(Mode,'Set')", "Mode", "DEL");

		VVRPlugIn.VVRPlugInRep pVVRHelpRep = GetVVRRepository();
		DataRow[] rows = pVVRHelpRep.Volume.Select(strQuery);
		if(null != rows && rows.Length > 0)
		{
			GetLogObject().LogDebugMsg(0, 2, "CDRProxy::AttachDCMLog","volumes with mode add");

			VMPluginProxy.VMRep pVMRep = GetVMRepository();
			// The typed array keeps the volume rows while rows is reused for the RVG lookups
			// below.
			VVRPlugIn.VVRPlugInRep.VolumeRow[] vvrVolRows = (VVRPlugIn.VVRPlugInRep.VolumeRow[])(rows);

            for (int i = 0, nRows = vvrVolRows.Length; i < nRows; ++i)
			{
				String strVol = vvrVolRows[i].VolumeName;

                // The volume's RDSID picks its RVG from the primary or secondary RVG table,
                // depending on bIsPrimary. The first match supplies the disk group name passed to
                // IsVolumeWithDCM.
                strQuery = string.Format("{0} = '{1}'", "RDSID", vvrVolRows[i].RDSID);

				if(bIsPrimary)
					rows = pVVRHelpRep.PrimaryRVG.Select(strQuery);
				else
					rows = pVVRHelpRep.SecondaryRVG.Select(strQuery);

				if(null!=rows && rows.Length>0)
				{
					if(!rows[0].IsNull("DskGrpName"))
					{
						String dgName = (String)rows[0]["DskGrpName"];

						if(false == IsVolumeWithDCM(strVol,strNodeName,dgName,pVMRep ))
						{
							// bRepModified becomes true at the first volume lacking a DCM. When
							// the repository must stay unchanged, that alone answers the question,
							// so the loop ends before any Mode is written. Otherwise every such
							// volume is marked ADDDCMLOG.
							if(!bRepModified)
							{
								bRepModified = true;
								if(!bModifyVVRRepository)
								{
									GetLogObject().LogDebugMsg(0, 2, "CDRProxy::AttachDCMLog","repsitory should not be modified so returning true");
									break;
								}
							}

							GetLogObject().LogDebugMsg(0, 2, "CDRProxy::AttachDCMLog - setting mode attach dcm for ",strVol);
							vvrVolRows[i]["Mode"] = "ADDDCMLOG";
						}
						else
						{
							// A volume that has a DCM but already carries ADDDCMLOG, compared
							// case-insensitively, has its Mode cleared. This happens only when
							// modification is allowed and does not set bRepModified.
							if(bModifyVVRRepository && 
								!vvrVolRows[i].IsNull("Mode") && 
								String.Compare((String)vvrVolRows[i]["Mode"],"ADDDCMLOG", true)==0
								)
							{
								GetLogObject().LogDebugMsg(0, 1, "CDRProxy::AttachDCMLog - volume set to ATTACH DCM where it is not required!!! setting mode = empty ",strVol);
								vvrVolRows[i]["Mode"] = "";
							}
						}
					}
					else
					{
						GetLogObject().LogDebugMsg(0, 1, strVol,"RVG configured with DG = nullptr");
					}
				}
				else
				{
					GetLogObject().LogDebugMsg(0, 1, strVol,"no RVG configured for volume");
				}
			}
		}
		else
		{
			GetLogObject().LogDebugMsg(0, 2, "CDRProxy::AttachDCMLog","no volume with mode=add no dcm attach done");
		}
		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::AttachDCMLog","leaving");
		return bRepModified;

	}

    /// <summary>
    /// Finds the VM volume by disk group, node (compName) and volume name. It then selects PlexInfo
    /// rows with the same disk group and node, that volume's volumeDeviceName and type 6; any match
    /// gives true. For example, dgName 'DG1', node 'N1' and a volume with device name D give the
    /// filter dgName='DG1' AND compName='N1' AND volumeDeviceName='D' AND type=6. A missing volume
    /// or no matching plex gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]    
	public bool IsVolumeWithDCM(String strVol, string strNodeName,	String strDgName,
								VMPluginProxy.VMRep vmPluginRep)
	{
		String strQuery =		String.Format("{0}='{1}'", "dgName", strDgName);
		strQuery =		String.Format("{0} AND {1}='{2}'", strQuery, "compName", strNodeName);
		String expandedStrQuery;

		DataRow[] volRows;
		VMPluginProxy.VMRep.VolumeRow volRow;
		
		expandedStrQuery = String.Format("{0} AND {1}='{2}'", strQuery, "name", strVol);
		volRows = vmPluginRep.Volume.Select(expandedStrQuery);
		
		if(volRows!=null && volRows.Length>0)
		{
			volRow = (VMPluginProxy.VMRep.VolumeRow)volRows[0];

			expandedStrQuery = String.Format("{0} AND {1}='{2}'", strQuery, 
			"volumeDeviceName", volRow.volumeDeviceName);

			// type is numeric, so its value is written without quotes.
			expandedStrQuery = String.Format("{0} AND {1}={2}", expandedStrQuery, 
			"type", 6);

			DataRow[] rows = vmPluginRep.PlexInfo.Select(expandedStrQuery);
			if(rows!=null && rows.Length>0)
			{
				GetLogObject().LogDebugMsg(0, 2, "CDRProxy::IsValumeWithDCM - plex with DCM",strVol);
				return true;
			}
		}
		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::IsValumeWithDCM - plex withOUT DCM",strVol);
		return false;
	}

	/// <summary>
	/// Maps product IDs 1 to 12 to fixed message IDs through the switch. Any other ID returns 0.
	/// </summary>
	public UInt32 GetProductUmiId(Int32 nProductID)
	{
		UInt32 uUmiId = 0;
		switch(nProductID)
		{
			case 1:
				uUmiId = 3242655862;
				break;
			case 2:
				uUmiId = 3242655863;
				break;
			case 3:
				uUmiId = 3242655864;
				break;
			case 4:
				uUmiId = 3242655865;
				break;
			case 5:
				uUmiId = 3242655861;
				break;
			case 6:
				uUmiId = 3242655872;
				break;
			case 7:
				uUmiId = 3242655873;
				break;
			case 8:
				uUmiId = 3242656081;
				break;
			case 9:
				uUmiId = 3242656085;
				break;
			case 10:
				uUmiId = 3242656086;
				break;
			case 11:
				uUmiId = 3242656087;
				break;
			case 12:
				uUmiId = 3242656088;
				break;
			default:
				break;
		}
		return uUmiId;
	}

	/// <summary>
	/// Gathers the addresses of IP resources that VvrRvg resources depend on, once on the primary
	/// cluster and once on the DR cluster, and passes both lists to CheckStatusOfResources. The
	/// ErrorTable[0] failure flag is set before any work and cleared only when that check returns
	/// 0, so an exception or a stopped check leaves it set. The method itself always returns 0; the
	/// flag carries the outcome.
	/// </summary>
	public int VerifyReplicationIPResourcesAreOnline()
	{
		ArrayList resources = null;
		ArrayList primaryIPAddrs;
		ArrayList drIPAddrs;
		primaryIPAddrs = new ArrayList();
		drIPAddrs = new ArrayList();
		ArrayList dependentResources = null;
		ArrayList resourcesFound = new ArrayList();
		string sgName;
		string curSG="";
		string resName=null;
		string addrVal;
		int retVal;

		drRepository.ErrorTable[0].IsVerifyReplicationIPResourcesAreOnlineFailed = true;
		string primaryClusterName,drClusterName;
		primaryClusterName = ((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).ClusterName;
		String primarySelectedNode = ((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).SelectedNode;
		sgName =	((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).GroupName;
		drClusterName = ((DRPluginProxy.DRRepository.DRSiteRow)drRepository.DRSite[0]).ClusterName;
		String drSelectedNode = ((DRPluginProxy.DRRepository.DRSiteRow)drRepository.DRSite[0]).SelectedNode;

		resources = new ArrayList();
		dependentResources = new ArrayList();
		ArrayList PrimaryIPAddrsSgs=new ArrayList();
		ArrayList DRIPAddrsSgs=new ArrayList();

		 // Walks the chain of service groups starting at the primary site's group.
		 // FindDependentServiceGroup puts the next group in curSG, and the walk ends when it
		 // returns the same name. PrimaryIPAddrsSgs records visited groups, so a group reached
		 // twice has its resources read only once.
		 do 
		 {			
			resources.Clear();
			if (! PrimaryIPAddrsSgs.Contains(sgName))
			{
				PrimaryIPAddrsSgs.Add(sgName);
				FindResourceW(primaryClusterName,"VvrRvg",sgName, ref resources);
				for (int countRes = 0; countRes < resources.Count; countRes++)
				{
					string resourceName = resources[countRes] as string;
					// resourcesFound and dependentResources are read by the same index. An entry
					// equal to "IP" in resourcesFound takes its address from dependentResources at
					// that position, and each address is kept once.
					GetResourceDependency(primaryClusterName,sgName,resourceName,ref dependentResources,ref resourcesFound,1);

					for(int countDepRes = 0; countDepRes < resourcesFound.Count; countDepRes++)
					{
						string depResName =resourcesFound[countDepRes] as string;	
						if (0 == string.Compare(depResName,"IP"))
						{
							addrVal = dependentResources[countDepRes] as string;
							if (! primaryIPAddrs.Contains(addrVal))
							{
								primaryIPAddrs.Add(addrVal);
							}
						}
					} // for countDepRes
				} // for resources
			} // if primary group not already in list

			FindDependentServiceGroup(primaryClusterName, sgName, ref curSG,false);
			if (0 == string.Compare(sgName,curSG))
			{
				break;
			}
			sgName = curSG;

		} // do
		while(true);

		// The DR walk starts again from the primary site's group name, now looked up on the DR
		// cluster. It uses its own visited list and starts with the dependency lists emptied.
		sgName =	((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).GroupName;
		DRIPAddrsSgs.Clear();
		resourcesFound.Clear();
		dependentResources.Clear();

		do 
		{			
			resources.Clear();
			if (! DRIPAddrsSgs.Contains(sgName))
			{
				DRIPAddrsSgs.Add(sgName);
				FindResourceW(drClusterName,"VvrRvg",sgName, ref resources);
				for (int countRes = 0; countRes < resources.Count; countRes++)
				{
					resName =resources[countRes] as string;
					GetResourceDependency(drClusterName,sgName,resName,ref dependentResources,ref resourcesFound,1);

					for(int countDepRes = 0; countDepRes < resourcesFound.Count; countDepRes++)
					{
						string depResName =resourcesFound[countDepRes] as string;	
						if (0==string.Compare(depResName,"IP"))
						{
							addrVal = dependentResources[countDepRes] as string;
							if (! drIPAddrs.Contains(addrVal))
							{
								drIPAddrs.Add(addrVal);
							}
						}
					} // for countDepRes
				} // for resources
			} // if group not already in list

			FindDependentServiceGroup(drClusterName,sgName,ref curSG,false);
			if (0==string.Compare(sgName,curSG))
			{
				break;
			}
			sgName = curSG;

		} // do
		while(true);

		retVal = CheckStatusOfResources(primaryIPAddrs,drIPAddrs);

		if(0 == retVal)
		{
			drRepository.ErrorTable[0].IsVerifyReplicationIPResourcesAreOnlineFailed = false;
		}

		return 0;
	}

	/// <summary>
	/// Replaces the AppIdentifier of primary volumes according to SelectedSite[0].Type. Type 1
	/// changes model, tempdb, master and msdb to "--", type 0 changes MTA, and other types change
	/// nothing. The whole DR repository is then written to the console as XML, and the result is
	/// always 0.
	/// </summary>
	public int UpdateApplicationSpecificVolumeInformation()
	{
		if (1 == 
			((DRPluginProxy.DRRepository.SelectedSiteRow)CDRProxy.drRepository.SelectedSite[0]).Type)
		{
			UpdateAppIdentifierInformation("model","--");
			UpdateAppIdentifierInformation("tempdb","--");
			UpdateAppIdentifierInformation("master","--");
			UpdateAppIdentifierInformation("msdb","--");
		}

		if (0 == 
			((DRPluginProxy.DRRepository.SelectedSiteRow)CDRProxy.drRepository.SelectedSite[0]).Type)
		{
			UpdateAppIdentifierInformation("MTA","--");
		}
		Console.WriteLine(drRepository.GetXml());

		return 0;
	}

	/// <summary>
	/// Sets AppIdentifier to changeTo on every PrimaryVolumes row whose AppIdentifier equals
	/// changeFrom. When nothing matches the table is left as it was. Always returns 0.
	/// </summary>
	public int UpdateAppIdentifierInformation(string changeFrom, string changeTo)
	{
		DRPluginProxy.DRRepository.PrimaryVolumesDataTable dsDRPriTable = drRepository.PrimaryVolumes;
		DRPluginProxy.DRRepository.PrimaryVolumesRow[] selectedRows =null;
		string strLookFor__s = string.Format("AppIdentifier= '{0}'", changeFrom);
		DataRow[] rows = (DataRow[])dsDRPriTable.Select(strLookFor__s);

		selectedRows = (DRPluginProxy.DRRepository.PrimaryVolumesRow[])rows;
		for(int cnt = 0; cnt < selectedRows.Length; cnt++)
		{
			selectedRows[cnt].AppIdentifier = changeTo;
		}
		return 0;
	}

	/// <summary>
	/// Repeats until no site reports offline resources or the user stops. Each pass asks
	/// VerifyResourceOnline for the offline entries of each non-empty list and builds a per-site
	/// message naming the cluster, the selected node and the offline items. The messages are joined
	/// with a prompt to rediscover. A NotifyError reply of 2 returns the error code; any other
	/// reply calls REDiscoverVCS and checks again. Returns 0 at once when both lists are null or
	/// empty.
	/// </summary>
	public int CheckStatusOfResources(ArrayList primaryResourceList, ArrayList drResourceList)
	{
		ArrayList offlineList =null;
		string resource = null;
		string sgName;
		string primIPFaultMessage="";
		string drIPFaultMessage="";
		string faultMessage = "";
		string strPromptForDiscover = faultMessage;
		sgName = ((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).GroupName;
		string priClusterName = ((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).ClusterName;
		String drClusterName = ((DRPluginProxy.DRRepository.DRSiteRow)drRepository.DRSite[0]).ClusterName;
		string priSelectedNode = ((DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0]).SelectedNode;
		String drSelectedNode = ((DRPluginProxy.DRRepository.DRSiteRow)drRepository.DRSite[0]).SelectedNode;
		offlineList = new ArrayList();
		do
		{
			primIPFaultMessage = "";
			drIPFaultMessage = "";
			faultMessage = "";
			offlineList.Clear();
			if(null != primaryResourceList && 0 != primaryResourceList.Count)
			{
				VerifyResourceOnline(priClusterName,null, primaryResourceList, ref resource, ref offlineList);
				if(0 != offlineList.Count)
				{
					string offItems = null;
					for(int i = 0; i < offlineList.Count; i++)
					{
						// offItems starts as null, which string.Format writes as empty, so each
						// item follows a line break; offline items a and b give "\na\nb".
						offItems = string.Format("{0}\n{1}", offItems, offlineList[i]);
					}
					object[] argsSG = new object[]{priClusterName,priSelectedNode,offItems};
					uint sgOfflineUMINMB = 3242656016;
					GetMessage(sgOfflineUMINMB, ref primIPFaultMessage, argsSG);
				}
			}
			offlineList.Clear();
			if(null != drResourceList && 0 != drResourceList.Count)
			{
				VerifyResourceOnline(drClusterName,null,drResourceList,ref resource, ref offlineList);
				if (0 != offlineList.Count)
				{
					string offItems=null;
					for(int i=0; i < offlineList.Count; i++)
					{
						offItems = string.Format("{0} \n {1}", offItems, offlineList[i]);
					}
					object[] argsSG = new object[]{drClusterName,drSelectedNode,offItems};
					uint sgOfflineUMINMB = 3242656016;
					GetMessage(sgOfflineUMINMB, ref drIPFaultMessage, argsSG);
				}
			}
			// failedState records which sites reported offline resources: 0 for DR only, 1 for
			// primary only, 2 for both. It stays -1 only when neither did, and then the loop has
			// already ended.
			int failedState = -1;
			if ( 0 == primIPFaultMessage.Length )
			{
				if ( 0 != drIPFaultMessage.Length )
				{
					faultMessage = drIPFaultMessage;
					failedState = 0;
				}
			}
			else if ( 0 == drIPFaultMessage.Length )
			{
				faultMessage = primIPFaultMessage;
				failedState = 1;
			}
			else
			{
				faultMessage = string.Format("{0} \n {1}", primIPFaultMessage, drIPFaultMessage);
				failedState = 2;
			}
			if(0 == faultMessage.Length)
			{
				break;
			}
			strPromptForDiscover = "";
			GetMessage(3242656004, ref strPromptForDiscover, null);

			faultMessage = string.Format("{0} \n {1}", faultMessage, strPromptForDiscover);
			uint umiId = 3242656004;
			if(2 == NotifyError(faultMessage, umiId,1))
			{
				return -1052311292;
			}
			else
			{
				REDiscoverVCS(failedState);
			}
		}
		while(true);
		return 0;
	}
	/// <summary>
	/// Applies only when the primary site's group has ClusterList attribute rows and FindResources
	/// matches at least one resource for the list 'SRDF','HTC'. In that case the ClusterList may
	/// hold at most two entries. Each entry's cluster name, read by
	/// ExtractClusterNameAndPriorityFromClusterListAttribute, must equal the primary or the given
	/// DR cluster name, ignoring case. Otherwise the error is shown with NotifyError and returned.
	/// For example, entries for PRI and DR pass with drClusterName DR, while a third entry fails at
	/// once.
	/// </summary>
	public int ValidateDRSite(string drClusterName)
	{
		int retval;
		retval = 0;
		VCSPluginProxy.VCSRep pVCSHelpRep;
		pVCSHelpRep = m_pVCSHelperObj.GetRepository();
		DRPluginProxy.DRRepository.ErrorTableRow errRow = (DRPluginProxy.DRRepository.ErrorTableRow)drRepository.ErrorTable[0];
		DRPluginProxy.DRRepository.PrimarySiteRow priRow;
		priRow = (DRPluginProxy.DRRepository.PrimarySiteRow)drRepository.PrimarySite[0];
		string primaryClusterName = priRow.ClusterName;
		string groupName = priRow.GroupName;

		VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesDataTable pVCSHelpRepSGVal = pVCSHelpRep.ServiceGroupsAttributeValues;

		string strLookFor__s=String.Format("ClusterName = '{0}' AND SGName = '{1}' AND AttributeName = 'ClusterList'", primaryClusterName, groupName);
		VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow[] rows = (VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow[])pVCSHelpRepSGVal.Select(strLookFor__s);
		string strMessage = null, priClusterName = null, priority = null;
		if(0 != rows.Length)
		{
			strLookFor__s =String.Format("'{0}','{1}'", "SRDF", "HTC");
			VCSPluginProxy.VCSRep.ResourcesRow[] resourcesRows = m_pVCSHelperObj.FindResources(primaryClusterName,groupName , strLookFor__s);
			if(null != resourcesRows)
			{
				if(resourcesRows.Length > 0)
				{
					int numRows = rows.Length;
					if(numRows > 2)
					{
						retval = -1052311197;
					}
					else
					{
						for(int i = 0; i < numRows; i++)
						{
							CVCSHelper.ExtractClusterNameAndPriorityFromClusterListAttribute(rows[i].Value, ref priClusterName, ref priority);
							if((0 != String.Compare(primaryClusterName,priClusterName,true))&&(0 != String.Compare(drClusterName,priClusterName,true)))
							{
								retval = -1052311197;
								break;
							}
						}
					}
					if(retval != 0)
					{
						strMessage = "";
						uint umi=3242656099;
						GetMessage(umi, ref strMessage, null);
						NotifyError(strMessage, umi);
					}
				}
			}
		}
		return retval;
	}
	/// <summary>
	/// Checks, for each replicated data set used by the primary volumes, that the number of RLinks
	/// of its primary RVG matches the number of secondary RVGs with the same RDSID.
	/// </summary>
	public int VerifySecondary()
	{
		DRPluginProxy.DRRepository.PrimaryVolumesDataTable pPriVolsTable = drRepository.PrimaryVolumes ;

		ArrayList rdsIDArray = new ArrayList();
		ArrayList mismatchRDSIDArray = new ArrayList();
		// Distinct non-null RDSIDs of the primary volumes are collected first, so each set is
		// checked once.
		for (int loop = 0; loop < pPriVolsTable.Count; loop++)
		{
			DRPluginProxy.DRRepository.PrimaryVolumesRow volRow = (DRPluginProxy.DRRepository.PrimaryVolumesRow)pPriVolsTable[loop];
			if(!volRow.IsRDSIDNull())
			{

				if(!rdsIDArray.Contains(volRow.RDSID))
				{
					rdsIDArray.Add(volRow.RDSID);
				}
			}
		}

		VVRPlugIn.VVRPlugInRep pVVRHelpRep = GetVVRRepository();
		VVRPlugIn.VVRPlugInRep.PrimaryRVGDataTable pPriRVGTable = pVVRHelpRep.PrimaryRVG;
		VVRPlugIn.VVRPlugInRep.SecondaryRVGDataTable pSecondaryRVGTable = pVVRHelpRep.SecondaryRVG;
		VVRPlugIn.VVRPlugInRep.RLinkDataTable pRLinkTable = pVVRHelpRep.RLink;

		for ( int loop = 0; loop < rdsIDArray.Count ; loop++)
		{
			string strRdsID = (string)rdsIDArray[loop];
			if(strRdsID.Length != 0)
			{	
				string lookFor__s = string.Format("RDSID= '{0}'", strRdsID);
				DataRow[] pPriRVGRows = pPriRVGTable.Select(lookFor__s);
				if(pPriRVGRows.Length != 0)
				{
					VVRPlugIn.VVRPlugInRep.PrimaryRVGRow priRVGRow = (VVRPlugIn.VVRPlugInRep.PrimaryRVGRow)pPriRVGRows[0];
					string strFilter;
					if(!priRVGRow.IsNull("PrimaryID"))
					{
						// RLink rows whose LocalRVGID is the primary RVG's PrimaryID are counted.
						// When there is at least one, the count must equal the secondary RVG rows
						// for that RDSID. For example, 2 links but 1 secondary RVG records that
						// RVG's name as a mismatch. Sets with no primary RVG, no PrimaryID or no
						// links are skipped.
						strFilter = string.Format("LocalRVGID= '{0}'", priRVGRow.PrimaryID);
						int iPriRRows = pRLinkTable.Select(strFilter).Length;
						if(0 != iPriRRows)
						{
							DataRow[] pSecondaryRVGRows = pSecondaryRVGTable.Select(lookFor__s);
							if(iPriRRows != pSecondaryRVGRows.Length)
							{
								string strRVGName = "";
								GetRVGName(strRdsID, ref strRVGName);
								if(!mismatchRDSIDArray.Contains(strRVGName))
								{
									mismatchRDSIDArray.Add(strRVGName);
								}
							}
						}
					}
				}
			}
		}
		if(0 != mismatchRDSIDArray.Count)
		{
			string strRVGNames="";
			int retVal;
			for(int loop = 0; loop < mismatchRDSIDArray.Count; loop++)
			{
				if(0 == loop)
				{
					strRVGNames = string.Format("{0}", (string)mismatchRDSIDArray[0]);
				}
				else
				{
					strRVGNames = string.Format("{0}, {1}",strRVGNames, (string)mismatchRDSIDArray[loop]);
				}
			}
			// One mismatched RVG and several use different codes, and the unsigned cast turns the
			// code into the message ID. The names, joined by ", ", and the DR selected node fill
			// the message. A NotifyError reply other than 2 turns the result into 0.
			if(1 == mismatchRDSIDArray.Count)
			{
				retVal = -1052311261;
			}
			else
			{
				retVal = -1052311260;
			}
			uint unMsgID = (UInt32)retVal;
			string notifyMessage = "";
			object[] arguments = new object[2];
			arguments[0] = strRVGNames;
			arguments[1] = ((DRPluginProxy.DRRepository.DRSiteRow)drRepository.DRSite[0]).SelectedNode;
			GetMessage(unMsgID, ref notifyMessage, arguments);
			if(2 != NotifyError(notifyMessage,unMsgID,1))
			{
				retVal = 0;
			}
			return retVal;
		}
		return 0;
	}

	/// <summary>
	/// Works only when SelectedSite[0].Type is 0. It collects the distinct groups on the DR cluster
	/// that hold ExchService, ExchProtocol or ExchService2007 resources, and returns 1 when a
	/// machine from FindClusterMachines repeats. For example, groups G1 on N1,N2 and G2 on N2,N3
	/// give 1 when N2 is seen the second time, while G1 on N1 and G2 on N2 give 0.
	/// </summary>
	public Int32 ShowAnyToAnyMessage()
	{
		if(0 != 
			((DRPluginProxy.DRRepository.SelectedSiteRow)CDRProxy.drRepository.SelectedSite[0]).Type)
		{
			return 0;
		}
		int iter;
		VCSPluginProxy.VCSRep.ResourcesRow [] rows;
		ArrayList ExchangeGroups = null;
		string drClusterName = ((DRPluginProxy.DRRepository.DRSiteRow)drRepository.DRSite[0]).ClusterName;

		ExchangeGroups = new ArrayList();

		VCSPluginProxy.VCSRep.ResourcesDataTable pVCSHelpRepRes = GetVCSRepository().Resources;

		string []args=new string[]{drClusterName,"ExchService","ExchProtocol","ExchService2007"};
		string StrFilter = String.Format("ClusterName= '{0}' AND (Type= '{1}' OR Type= '{2}' OR Type = '{3}')", args);
		rows = (VCSPluginProxy.VCSRep.ResourcesRow[])pVCSHelpRepRes.Select(StrFilter);
		for (iter = 0; iter < rows.Length; iter++)
		{
			string groupName = rows[iter].GroupName;
			if(!ExchangeGroups.Contains(groupName))
			{
				ExchangeGroups.Add(groupName);
			}
		}
		//if there's only one group - don't go any further
		if(ExchangeGroups.Count < 2)
		{
			return 0;
		}

		// availStorageGroups holds every node name seen so far across groups, so a repeat within
		// one group's list also returns 1. clusterMachines is cleared before each
		// FindClusterMachines call.
		ArrayList clusterMachines = new ArrayList();
		ArrayList availStorageGroups = new ArrayList();
		for(iter = 0; iter < ExchangeGroups.Count; iter++)
		{
			clusterMachines.Clear();
			string eachStorageGroup = ExchangeGroups[iter] as string;
			FindClusterMachines(drClusterName,eachStorageGroup,ref clusterMachines);

			for(int i = 0; i < clusterMachines.Count; i++)
			{
				string nodeName = clusterMachines[i] as string;
				if(availStorageGroups.Contains(nodeName))
				{
					return 1;
				}
				availStorageGroups.Add(nodeName);
			}
		} // for exchange groups

		return 0;
	}

    /// <summary>
    /// Creates a new registry plugin proxy on each call and gives it a context filled by this
    /// plugin's GetContext. It returns whatever DiscoverValue returns, with strValue and
    /// strErrorString passed through by reference.
    /// </summary>
    public int GetRegistryValue(string strMachineName, string strKeyName, string strValueName, [MarshalAs(UnmanagedType.U1)] bool bClearCreatedRows, [MarshalAs(UnmanagedType.U1)] bool bOn64DontFindInsideWow ,ref string strValue, ref string strErrorString)
	{
		CRegistryPluginProxy pRegistryPluginProxy;
		IContextInfo pContextInfo = null;
		pRegistryPluginProxy = new CRegistryPluginProxy();
		pContextInfo = new CContext();
		GetContext(ref pContextInfo);
		pRegistryPluginProxy.SetContext(pContextInfo );
		return pRegistryPluginProxy.DiscoverValue(strMachineName, strKeyName,strValueName, bClearCreatedRows, bOn64DontFindInsideWow,ref strValue, ref strErrorString);
	}
#endregion
#region helpers

	/// <summary>
	/// Finds Software rows on strNode for the product with ID strProductID. Every Product row with
	/// that ID is tried in order, blank names are skipped, and the first name with at least one
	/// Software row on that node wins. The result is null when dsProductVersion is null, no product
	/// has the ID, or every name is blank. When names exist but none is installed, it is the empty
	/// array from the last lookup. The software data is loaded before the null check, so it is read
	/// on every call.
	/// </summary>
	private SoftwarePluginProxy.SoftwareTable.SoftwareRow[] GetInstalledSoftwareRows(DRPluginProxy.ProductVersion dsProductVersion,
		string strProductID, string strNode)
	{

		SoftwarePluginProxy.SoftwareTable.SoftwareRow[] selSoftwareRows=null;
		DataSet ds=null;

		new CSoftwarePluginProxy().GetDataRW(ref ds);
		SoftwarePluginProxy.SoftwareTable.SoftwareDataTable pSWTable = ((SoftwarePluginProxy.SoftwareTable)ds).Software;

		if(null == dsProductVersion)
		{
			GetLogObject().LogDebugMsg(3,
				0, "CDRProxy::GetInstalledSoftwareRows", "product version respository nullptr");
			return selSoftwareRows;
		}
		string strLookFor__s;
		strLookFor__s = string.Format("ID= '{0}'", strProductID);
		// filter by product ID which per application is unique

		DRPluginProxy.ProductVersion.ProductRow[] prodRows = (DRPluginProxy.ProductVersion.ProductRow[])dsProductVersion.Product.Select(strLookFor__s);
		if(null!=prodRows && 0 != prodRows.Length)
		{
			int count = prodRows.Length;
			string prodName;
			int i;
			for(i = 0; i < count; i++)
			{
				prodName = prodRows[i].Name;
				prodName = prodName.Trim();
				if(0 == prodName.Length)
				{
					continue;
				}
				strLookFor__s= string.Format("Name= '{0}' AND NodeName= '{1}'", prodName, strNode);

				selSoftwareRows = (SoftwarePluginProxy.SoftwareTable.SoftwareRow[])pSWTable.Select(strLookFor__s);
				if(selSoftwareRows.Length >= 1)
				{
					break;
				}
			}
		}
		else
		{
			GetLogObject().LogDebugMsg(3, 0,
				"CDRProxy::GetInstalledSoftwareRows No product defined for ID", strProductID);
		}
	
		return selSoftwareRows;
	}

#endregion
}	
#endregion
