/*
 * Reconciles SRDF replication settings and IPv6 replication-address settings, held in a shared
 * static DR repository, with resources discovered on the primary and DR clusters. The SRDF path
 * first matches each recorded device group to an existing SRDF resource by its GrpName attribute
 * on each side. It then fills any side left unmatched by reusing, renaming or retargeting a
 * resource. The IP path records, in repository tables and instance flags, whether IPv4 or IPv6 is
 * in use. It checks the dependencies of the ClusterService group's Process resource on either
 * cluster first, and falls back to the selected service groups. drRepository must be loaded, with
 * PrimarySite and DRSite rows, before these methods run.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using Microsoft.Win32;
using System.Collections.Generic;



using VCSPluginProxy;
using VCSPluginProxyRep = VCSPluginProxy.VCSRep;

using CommonUtility;
using VMPluginProxy;
using VMPluginProxyRep =  VMPluginProxy.VMRep ;

using ExchPlugInProxy;




namespace DRPluginProxy
{    


public partial class CDRProxy : CPlugin, IDisposable
  {
	/// <summary>
	/// Returned by SetConfiguredIPv6 and GetConfiguredIPv6 whenever their body throws; both
	/// otherwise return 0.
	/// </summary>
	private const int ERR_CONFIGURED_IPV6_FAILED = -1052311499;

	/// <summary>
	/// Static, so every instance shares it; the methods here read PrimarySite[0], DRSite[0] and the
	/// replication tables from it, so it has to be assigned before any call.
	/// </summary>
	public static DRPluginProxy.DRRepository drRepository = null;
	public static IReplicationOption m_pSelectedReplicatoinTypeObj = null;
	public static ArrayList m_IgnoreResourceList = null;

	/// <summary>
	/// For one service group, links each SRDFInfo row to an SRDF resource name on the primary
	/// cluster (ResourceName) and the DR cluster (DRResourceName), editing the rows in place.
	/// Always returns 0.
	/// </summary>
	public  int SetUserSelectedSRDFValues(String  i_strServiceGroupName)
	{
		// Only ever compared with string.IsNullOrEmpty, and since it stays true, each such test
		// simply means "is empty".
		Boolean b_PromptForMissingSelection = true;
		String strResourceName = null;
		DRPluginProxy.DRRepository.SRDFInfoRow [] oSrdfInfoRows = null;

		DRPluginProxy.DRRepository.SRDFInfoRow oSrdfInfo;

		DRPluginProxy.DRRepository.SRDFInfoDataTable thisSRDFInfoDataTable = drRepository.SRDFInfo;

		ArrayList arrSRDFMissingValuesFromUser = new ArrayList();
		
		string strLocalSysName = drRepository.PrimarySite[0].ClusterName;
		string strLocalSelNode = drRepository.PrimarySite[0].SelectedNode ;

		string strDRSysName = drRepository.DRSite[0].ClusterName;
		string strDRSelNode = drRepository.DRSite[0].SelectedNode ;

		String strResTypeName="SRDF";

		String strAttribName = "GrpName";

		ArrayList objResNames = new ArrayList();
		ArrayList pDgs =  new ArrayList();
		ArrayList pAttribs =  new ArrayList();

		String strSelDg = "";
		String strDrDg  = "";
		ArrayList objDrResNamesNM = null;

		objDrResNamesNM = new ArrayList();

		ArrayList arrLocalsSystems;
		ArrayList arrDRSystems;
		arrLocalsSystems = new ArrayList();
		arrDRSystems = new ArrayList();


		// Both calls collect the SRDF resources in the group on each cluster; the clones below act
		// as pools of resources not yet tied to a device group, and matched ones are removed from
		// them.
		FindResourceW(strLocalSysName, strResTypeName ,
			i_strServiceGroupName, ref objResNames);

		FindResourceW(strDRSysName, strResTypeName ,
			i_strServiceGroupName, ref objDrResNamesNM);

		arrLocalsSystems = objResNames.Clone() as ArrayList;
		arrDRSystems =objDrResNamesNM.Clone() as ArrayList;

		String strWhereClause; 


		strWhereClause = string.Format("GroupName= '{0}'", i_strServiceGroupName );

		// Only rows for this service group are taken; when none match, both loops are skipped and
		// nothing changes.
		oSrdfInfoRows = (DRPluginProxy.DRRepository.SRDFInfoRow[])(thisSRDFInfoDataTable.Select(strWhereClause));

		ArrayList arrRemindRepDgs =new ArrayList();
		ArrayList arrRemindDRDgs =new ArrayList();

		int iDG;
		for ( iDG = 0; iDG < oSrdfInfoRows.Length; iDG++)
		{
			strSelDg = strDrDg = "";
			ArrayList arrDgResName = new ArrayList();
			ArrayList arrDrDgResName = new ArrayList();

			oSrdfInfo = oSrdfInfoRows[iDG];

			String strSelDGAttrVal = oSrdfInfo.DeviceGroup ;
			String strDrDGAttrVal = oSrdfInfo.DRDeviceGroup;
			if( !pDgs.Contains(strSelDGAttrVal) ) 
			{
				pDgs.Add(strSelDGAttrVal);
			}
			if( !pAttribs.Contains(strDrDGAttrVal) ) 
			{
				pAttribs.Add(strDrDGAttrVal);
			}


			arrDgResName.Clear();
			arrDrDgResName.Clear();

			// A resource matches when its GrpName attribute equals the row's device group; the
			// local side uses DeviceGroup, the DR side DRDeviceGroup, and only the first match is
			// taken.
			FindResourceWithAttributeValue(strLocalSysName, i_strServiceGroupName,
				strResTypeName, strAttribName, strSelDGAttrVal, ref arrDgResName);

			FindResourceWithAttributeValue(strDRSysName, i_strServiceGroupName,
				strResTypeName, strAttribName, strDrDGAttrVal, ref arrDrDgResName);

			if(arrDgResName.Count != 0)
			{
				strSelDg = arrDgResName[0] as String;
				arrLocalsSystems.Remove(strSelDg);
				oSrdfInfo.ResourceName = strSelDg;
			}
			else
			{
				arrRemindRepDgs.Add(strSelDGAttrVal);
			}

			if(arrDrDgResName.Count != 0)
			{
				strDrDg = arrDrDgResName[0] as String;
				arrDRSystems.Remove(strDrDg);
				oSrdfInfo.DRResourceName = strDrDg;
			}
			else
			{
				arrRemindDRDgs.Add(strDrDGAttrVal);
			}

			

			// A row goes to the second pass when either side found no match, for example when the
			// local side matched "SRDF1" but the DR side found nothing.
			if ( (b_PromptForMissingSelection  ==  string.IsNullOrEmpty(strSelDg )) ||
				(b_PromptForMissingSelection == string .IsNullOrEmpty(strDrDg) ) )
			{
				arrSRDFMissingValuesFromUser.Add(oSrdfInfo);
			}

		}
		
		// Second pass fills only the side that is still empty, reading names back from the row
		// because the first pass wrote matched names there; a null column counts as empty.
		for( int i = 0  ; i < arrSRDFMissingValuesFromUser.Count ; i++ )
		{
			String strPriRscname = "";
			String strSecRscname = "";

			DRPluginProxy.DRRepository.SRDFInfoRow oSrdfInfoRowTemp 
				= arrSRDFMissingValuesFromUser[i] as DRPluginProxy.DRRepository.SRDFInfoRow;

			
			
			string sDGN = oSrdfInfoRowTemp.DeviceGroup;
			string sDrDGN = oSrdfInfoRowTemp.DRDeviceGroup;

			if(!oSrdfInfoRowTemp.IsResourceNameNull()) 
			{strPriRscname =oSrdfInfoRowTemp.ResourceName ;}
			if(!oSrdfInfoRowTemp.IsDRResourceNameNull()) 
			{strSecRscname=oSrdfInfoRowTemp.DRResourceName ;}

			// Primary side is empty.
			if( b_PromptForMissingSelection == string.IsNullOrEmpty(strPriRscname) )
			{
				// Neither side matched, so one base name is generated and each side gets it plus
				// its own device group: base X with groups dg1 and dg2 gives X-dg1 and X-dg2.
				if(b_PromptForMissingSelection ==  string.IsNullOrEmpty(strSecRscname)  ) 
				{
					m_pVCSHelperObj.CreateResourceName(strLocalSysName, i_strServiceGroupName, strResTypeName, ref strPriRscname, strDRSysName);
					strResourceName = strPriRscname;
					strPriRscname = strResourceName + "-" + sDGN;
					strSecRscname = strResourceName +  "-" + sDrDGN;
					oSrdfInfoRowTemp.ResourceName = strPriRscname;
					oSrdfInfoRowTemp.DRResourceName = strSecRscname;
				}
				else
				{
					// No unmatched local SRDF resource remains, so the DR name is reused unless a
					// resource of that name already exists locally, in which case a fresh name
					// plus "-" and the device group is generated.
					if(arrLocalsSystems.Count == 0)
					{
						if(m_pVCSHelperObj.IsResourceExist(strLocalSysName,strSecRscname))
						{
							m_pVCSHelperObj.CreateResourceName(strLocalSysName, 
								i_strServiceGroupName, strResTypeName, ref strPriRscname, null);
							strPriRscname = strPriRscname + "-" + sDGN;
						}
						else
						{
							strPriRscname  = strSecRscname;
						}
					}
					else
					{
						// Negating the true flag makes this a plain Contains test: prefer an
						// unmatched local resource with the same name as the DR side, otherwise
						// take the first unmatched one.
						if (!b_PromptForMissingSelection != arrLocalsSystems.Contains(strSecRscname))
						{
							strPriRscname = strSecRscname;
						}
						else
						{
							strPriRscname = (String)arrLocalsSystems[0] ; 
						}
						
						// The chosen existing resource is repointed at this device group by
						// rewriting its GrpName, then removed from the pool so a later row cannot
						// claim it.
						SetResourceAttributeAndValue(strLocalSysName,
							i_strServiceGroupName,strPriRscname,strAttribName, sDGN, null);

						String strComment = string.Format("Value of Resource {0} changed to {1} in DR cluster.",strPriRscname,sDGN);
						GetLogObject().LogDebugMsg(0, 1, "CDRProxy::SetUserSelectedSRDFValues",
							strComment);

						arrLocalsSystems.Remove(strPriRscname);
					}
					oSrdfInfoRowTemp.ResourceName = strPriRscname;
				}
			}
			else
			{
				// Mirror of the primary branch for an empty DR side, drawing from the DR pool and
				// checking names against the DR cluster.
				if(b_PromptForMissingSelection == string.IsNullOrEmpty(strSecRscname))
				{
					if(arrDRSystems.Count == 0)
					{
						if(m_pVCSHelperObj.IsResourceExist(strDRSysName,strPriRscname))
						{
							m_pVCSHelperObj.CreateResourceName(strDRSysName, 
								i_strServiceGroupName, strResTypeName, ref strSecRscname, null);
							strSecRscname=strSecRscname + "-" + sDrDGN;
						}
						else
						{
							strSecRscname  = strPriRscname;
						}
					}
					else
					{
						if (!b_PromptForMissingSelection != arrDRSystems.Contains(strPriRscname))
						{
							strSecRscname = strPriRscname;
						}
						else
						{
							strSecRscname = (String)arrDRSystems[0] ; 
						}

						SetResourceAttributeAndValue(strDRSysName,
							i_strServiceGroupName,strSecRscname,strAttribName, sDrDGN, null);


						String strComment = string.Format("Value of Resource {0} changed to {1} in DR cluster.",strSecRscname,sDrDGN);
						GetLogObject().LogDebugMsg(0, 1, "CDRProxy::SetUserSelectedSRDFValues",
							strComment);

						arrDRSystems.Remove(strSecRscname);
						
					}
					oSrdfInfoRowTemp.DRResourceName = strSecRscname;
				}
			}

		}
		
		return 0;
	}

	/// <summary>
	/// Runs the per-group overload for every selected service group and logs any nonzero result;
	/// returns the last group's result, or 0 when no group is selected.
	/// </summary>
	public int SetUserSelectedSRDFValues()
	{
		int iReturn = 0;
		int iCount =0;

		DRPluginProxy.DRRepository.SelectedServiceGroupsDataTable thisSeletedServiceGroupsDataTable = drRepository.SelectedServiceGroups; 
			
		for(iCount = 0; iCount <	thisSeletedServiceGroupsDataTable.Count;iCount ++)
		{
			String strServiceGroupName = thisSeletedServiceGroupsDataTable[iCount].ServiceGroupName;
			
			iReturn = SetUserSelectedSRDFValues(strServiceGroupName);


			
			if(iReturn != 0)
			{
				string strMsg = string.Format("SetUserSElectedSRDFValues failed with for {1} with value {0}" ,
					iReturn, strServiceGroupName);
				GetLogObject().LogDebugMsg(0, 1, "CDRProxy::SetUserSelectedSRDFValues",
					strMsg);
			}

		}
		return iReturn;
	}


	
	//--< BOOL IsIPv6Configuration() >--------------------------------------------------------------
	[return: MarshalAs(UnmanagedType.U1)]
	public  bool isIPv6Configuration() 
	{
		// Called first so the IPConfigurationMode table has its row before row 0 is read.
		IsIPConfigured() ;
		return drRepository.IPConfigurationMode[0].IsIPv6Configuration;
	}

	//--< int SetConfiguredIPv6 >-------------------------------------------------------------
	public int SetConfiguredIPv6(int isPrimary, String rdsID, String ip, String prefix)
	{
		GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetConfiguredIPv6", "Entering");

		try
		{
			String strRVGName = "";
			String strDGName = "";
			// Both lookups run before the branch; the RVG name is stored only on the primary-site
			// row.
			GetRVGName(rdsID, ref strRVGName);
			GetDiskGroup(rdsID, ref strDGName);

			if (0 == isPrimary) {
				DRPluginProxy.DRRepository.DRSiteIPForReplicationDataTable drSiteIPForReblicationTable = drRepository.DRSiteIPForReplication;
				DRPluginProxy.DRRepository.DRSiteIPForReplicationRow drSiteIPForReblicationRow = null;
				DRPluginProxy.DRRepository.DRSiteIPForReplicationRow[] ipForRepRows = null;

				ipForRepRows = drSiteIPForReblicationTable.Select("RDSID= '" + rdsID + "'") as DRPluginProxy.DRRepository.DRSiteIPForReplicationRow[];
				if (0 == ipForRepRows.Length) {
					drSiteIPForReblicationRow = drSiteIPForReblicationTable.NewDRSiteIPForReplicationRow();
					drSiteIPForReblicationTable.AddDRSiteIPForReplicationRow(drSiteIPForReblicationRow);
				} else {
					drSiteIPForReblicationRow = ipForRepRows[0];
				}
				drSiteIPForReblicationRow.RDSID = rdsID;
				drSiteIPForReblicationRow.DGName = strDGName;
				drSiteIPForReblicationRow.IPAddress = ip;
				drSiteIPForReblicationRow.SubnetMask = "";
				drSiteIPForReblicationRow.Prefix = prefix;
				drSiteIPForReblicationRow.IsIPv6Configuration = true;
				drSiteIPForReblicationRow.isDiscovered = ip.Length > 0;
			} else {
				DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow primarySiteRow;
				DRPluginProxy.DRRepository.PrimarySiteIPForReplicationDataTable primarySiteIPForReblicationTbl;
				primarySiteIPForReblicationTbl = drRepository.PrimarySiteIPForReplication;
				DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow[] ipForRepRows = null;
				primarySiteRow = null;
				ipForRepRows = primarySiteIPForReblicationTbl.Select("RDSID= '" + rdsID + "'") as DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow[];
				if (0 == ipForRepRows.Length) {
					primarySiteRow = primarySiteIPForReblicationTbl.NewPrimarySiteIPForReplicationRow();
					primarySiteIPForReblicationTbl.AddPrimarySiteIPForReplicationRow(primarySiteRow);
				} else {
					primarySiteRow = ipForRepRows[0];
				}
				primarySiteRow.RDSID = rdsID;
				primarySiteRow.DGName = strDGName;
				primarySiteRow.IPAddress = ip;
				primarySiteRow.Prefix = prefix;
				primarySiteRow.SubnetMask = "";
				primarySiteRow.PrimaryRVGName = strRVGName;
				primarySiteRow.IsIPv6Configuration = true;
				primarySiteRow.isDiscovered = ip.Length > 0;
			}
		}
		catch (System.Exception ex)
		{
			string strException = string.Format("Exception occured while discovering configurd IP for {0}: {1} ",
				rdsID, ex.Message);
			GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetConfiguredIPv6", strException);
			System.Console.WriteLine(strException);
			return ERR_CONFIGURED_IPV6_FAILED;
		}
		GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetConfiguredIPv6", "Leaving");
		return 0;
	}

	/// <summary>
	/// Reads the address and prefix stored by SetConfiguredIPv6, using the same isPrimary sense. If
	/// no row exists for rdsID, indexing [0] throws, the catch returns the error code, and the ref
	/// outputs keep their incoming values.
	/// </summary>
	public int GetConfiguredIPv6 ( int isPrimary, String rdsID, ref String out_pStrIp ,ref String out_pStrPrefix)
	{
		DRPluginProxy.DRRepository.DRSiteIPForReplicationRow drRepIpRow;
		string whereClause ;
		DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow temp1;
		System.Exception ex;
        DRPluginProxy.DRRepository.DRSiteIPForReplicationDataTable drIpRepDataTbl = null;
		DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow[] priSiteIpRepRow = null;
		DRPluginProxy.DRRepository.DRSiteIPForReplicationRow[] drSiteIpRepRow = null;
		DRPluginProxy.DRRepository.PrimarySiteIPForReplicationDataTable pSiteIPRepTbl = null;

		temp1 = null;
		drIpRepDataTbl = null;
 
        priSiteIpRepRow = null;
        drSiteIpRepRow = null;

        drRepIpRow = null;

		ex = null;

		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetConfiguredIPv6", "Entering");
		          
		whereClause = string.Format("RDSID= '{0}'", rdsID );

		try
		{
			if (0 != isPrimary) {
				pSiteIPRepTbl = drRepository.PrimarySiteIPForReplication;
				priSiteIpRepRow =  pSiteIPRepTbl.Select(whereClause) as DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow[];
				temp1 = priSiteIpRepRow[0];

				out_pStrIp = temp1.IPAddress;
				out_pStrPrefix = temp1.Prefix;
			} else {
                drIpRepDataTbl = drRepository.DRSiteIPForReplication;
				drSiteIpRepRow = drIpRepDataTbl.Select(whereClause) as DRPluginProxy.DRRepository.DRSiteIPForReplicationRow[];
				drRepIpRow = drSiteIpRepRow[0];
				out_pStrIp = drRepIpRow.IPAddress;
				out_pStrPrefix = drRepIpRow.Prefix;
			}
		}
		catch(System.Exception e)
		{
			ex = e;
			String strException = string.Format("Exception occured while getting configurd IP for {0}: {1} ",
				rdsID, ex.Message);
			GetLogObject().LogDebugMsg(0, 1, "CDRProxy::GetConfiguredIPv6", strException);
			return ERR_CONFIGURED_IPV6_FAILED;
		}
		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetConfiguredIPv6", "Leaving");
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public  bool IsIPv6ModeRequiredForWAC()
	{
		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::IsIPv6ModeRequiredForWAC", "Entering");
		if (false == m_bIsIPv6forGCOInitialised)
		{
			GetLogObject().LogDebugMsg(0, 2, "CDRProxy::IsIPv6ModeRequiredForWAC", "checking primary side GCO");
			m_bIsIPv6forGCOInitialised = LoadIPConfigurationFromGCO(drRepository.PrimarySite[0].ClusterName,
																	 ref m_bIsIPv6RequiredForGCO);
			if (false == m_bIsIPv6forGCOInitialised)
			{
				GetLogObject().LogDebugMsg(0, 2, "CDRProxy::IsIPv6ModeRequiredForWAC", "checking secondary GCO");
				m_bIsIPv6forGCOInitialised = LoadIPConfigurationFromGCO(drRepository.DRSite[0].ClusterName, 
																		ref m_bIsIPv6RequiredForGCO);
			}
			if (false == m_bIsIPv6forGCOInitialised)
			{
				GetLogObject().LogDebugMsg(0, 2, "CDRProxy::IsIPv6ModeRequiredForWAC", "checking service group for IPv6 configuration");
				m_bIsIPv6RequiredForGCO = isIPv6Configuration();
				m_bIsIPv6forGCOInitialised = true;
			}
		}
		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::IsIPv6ModeRequiredForWAC", string.Format ("wac IPv6 mode is :  {0}" ,m_bIsIPv6RequiredForGCO));
		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::IsIPv6ModeRequiredForWAC", "Exiting");
		return m_bIsIPv6RequiredForGCO;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public  bool LoadIPConfigurationFromGCO(String clusterName, ref bool bisIPv6Mode)
	{
		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::LoadIPConfigurationFromGCO", "Entering");
		string strWhereClause;		
		VCSPluginProxy.VCSRep.ServiceGroupsRow[] objRows;
		String strClusterService = "ClusterService";
		VCSPluginProxy.VCSRep.ServiceGroupsDataTable pServiceGroups = GetVCSRepository().ServiceGroups;
		strWhereClause = string.Format("GroupName= '{1}' AND ClusterName= '{0}'", clusterName , strClusterService);
		objRows = pServiceGroups.Select(strWhereClause) as VCSPluginProxy.VCSRep.ServiceGroupsRow[];
		if (0 < objRows.Length)
		{
			GetLogObject().LogDebugMsg(0, 2, "CDRProxy::LoadIPConfigurationFromGCO", "GCO is configured");
			int iRet;

			ArrayList pResList =  new ArrayList();

			// A nonzero result is logged but not returned; processing continues with whatever
			// pResList holds.
			iRet = FindResourceW(clusterName, "Process" , strClusterService, ref pResList);
			if (0 != iRet)
			{
				string strMsg = string.Format("FindResource failed with error code. {0}", iRet);
				GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverGCO", strMsg);
			}
			
			if (0 < pResList.Count)
			{
                String strResName = pResList[0] as String;
                ArrayList arrChildResources = new ArrayList();
                ArrayList arrChildResourceTypes = new ArrayList();

                // Children are visited in the order returned, and the first IP or IPv6 child
                // decides; type names are compared case-sensitively.
                GetResourceDependency(clusterName, strClusterService, strResName, ref arrChildResources, ref arrChildResourceTypes, 1);
                for (int iCount = 0; iCount < arrChildResources.Count; iCount++)
                {
                    string strResourcetype = arrChildResourceTypes[iCount] as string;
                    if (string.Compare (strResourcetype, "IP") == 0)
                    {

                        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::LoadIPConfigurationFromGCO", "GCO is configured with IP");
                        bisIPv6Mode = false;
                        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::LoadIPConfigurationFromGCO", "Exiting");
                        return true;
                    }
                    if (string.Compare(strResourcetype, "IPv6") == 0)
                    {
                        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::LoadIPConfigurationFromGCO", "GCO is configured with IPv6");
                        bisIPv6Mode = true;
                        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::LoadIPConfigurationFromGCO", "Exiting");
                        return true;
                    }
                }
			}
		}
		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::LoadIPConfigurationFromGCO", "Could not find IP details");
		GetLogObject().LogDebugMsg(0, 2, "CDRProxy::LoadIPConfigurationFromGCO", "Exiting");
		return false;
	}




/// <summary>
/// Fills IsIPConfigured and IPConfigurationMode only while the mode table is empty, so later calls
/// keep the first result. Groups are scanned in order on the primary cluster, and the first one
/// with an IPv6 resource (checked before IP) or an IP resource decides. If none is found, or no
/// groups are selected, both rows are false.
/// </summary>
public void IsIPConfigured()
{
	int i;
	bool bIsIPConfigured = false;
	bool bIsIpV6Configured= false;

	if(drRepository.IPConfigurationMode.Count ==0)
	{
		for(i = 0 ; i < drRepository.SelectedServiceGroups.Count ; i++)
		{
			if(m_pVCSHelperObj.FindResources(drRepository.PrimarySite[0].ClusterName,
				drRepository.SelectedServiceGroups[i].ServiceGroupName,
				"'IPv6'").Length > 0)
			{
				bIsIPConfigured = true;
				bIsIpV6Configured = true;
				break;
			}
			if(m_pVCSHelperObj.FindResources(drRepository.PrimarySite[0].ClusterName,
				drRepository.SelectedServiceGroups[i].ServiceGroupName,
				"'IP'").Length > 0)
			{
				bIsIPConfigured = true;
				bIsIpV6Configured = false;
				break;
			}
		}
		drRepository.IsIPConfigured.AddIsIPConfiguredRow(bIsIPConfigured);
		drRepository.IPConfigurationMode.AddIPConfigurationModeRow(bIsIpV6Configured);
	}
	return;
}
        /// <summary>
        /// Empty; the parameterless Dispose calls it with true and then suppresses finalization.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
        }
        public override sealed void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);

        }
    }
}
