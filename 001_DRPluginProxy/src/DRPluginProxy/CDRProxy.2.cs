/*
 * Fills and checks the shared drRepository data set for the primary and DR sites, using cluster
 * and replication lookups made through helper calls on this class. SetConfiguredIP keeps one
 * replication-IP row per RDSID, and FillVVRRVGResource adds one VVRRVG info row per RDSID from the
 * volume tables. DiscoverVVRRVGResource only updates info rows that already exist, so it depends
 * on FillVVRRVGResource having run first. VVRFillNecessaryInfo writes a fixed SRL name into the
 * VVR repository's log rows. ValidateVMSettings and SetInstanceResourceInfo check the cluster
 * configuration and record the outcome in flags on ErrorTable row 0. SetInstanceResourceInfo
 * writes the instance fields that FindServiceGroup then reads.
 */
using DRPluginProxy;
using System;
using System.Collections;
using System.Data;

namespace DRPluginProxy
{
public partial class CDRProxy : CPlugin, System.IDisposable
{
//Method to record the IP address configured for replication of an RDS at the primary or DR site.
public int SetConfiguredIP(int isPrimary, string rdsID, string ip, string subnetMask)
{
	string	message;
	string	filterExpression;

	GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetConfiguredIP", "Entering");

	try
	{
		// Both names must be assigned before they can be passed by ref. The return codes of the
		// two lookups are not checked, so whatever value the calls leave here is stored in the
		// row.
		string	rvgName	= "";
		string	dgName	= "";

		GetRVGName(rdsID, ref rvgName);
		GetDiskGroup(rdsID, ref dgName);

		// Any nonzero value, such as 1 or -1, selects the primary site; only 0 selects the DR
		// site.
		if (0 != isPrimary)
		{
			DRPluginProxy.DRRepository.PrimarySiteIPForReplicationDataTable	PrimaryIPTable	= drRepository.PrimarySiteIPForReplication;
			DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow[]		PrimaryIPRowArr;
			DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow		PrimaryIPRow;

			filterExpression	= String.Format("RDSID= '{0}'", rdsID);
			// If the cast yields null, reading Length throws and the catch block returns the error
			// code.
			PrimaryIPRowArr		= PrimaryIPTable.Select(filterExpression) as DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow[];
			// A new row is added to the table before its fields are set, so the assignments below
			// are the same for a new row and a reused one.
			if (0 == PrimaryIPRowArr.Length)
			{
				PrimaryIPRow = PrimaryIPTable.NewPrimarySiteIPForReplicationRow();
				PrimaryIPTable.AddPrimarySiteIPForReplicationRow(PrimaryIPRow);
			}
			else
				PrimaryIPRow = PrimaryIPRowArr[0];

			PrimaryIPRow.RDSID					= rdsID;
			PrimaryIPRow.DGName					= dgName;
			PrimaryIPRow.IPAddress				= ip;
			PrimaryIPRow.SubnetMask				= subnetMask;
			PrimaryIPRow.PrimaryRVGName			= rvgName;
			// The entry is always stored as a non-IPv6 one with an empty prefix; the mask is kept
			// in SubnetMask.
			PrimaryIPRow.Prefix					= "";
			PrimaryIPRow.IsIPv6Configuration	= false;
			// isDiscovered is true only for a non-empty address: "" gives false. A null ip throws
			// here and ends in the catch block.
			PrimaryIPRow.isDiscovered			= ip.Length > 0;
		}
		else
		{
			// The DR-site row has no RVG-name field, so rvgName is looked up but not stored in
			// this branch.
			DRPluginProxy.DRRepository.DRSiteIPForReplicationDataTable	DRIPTable	= drRepository.DRSiteIPForReplication;
			DRPluginProxy.DRRepository.DRSiteIPForReplicationRow[]		DRIPRowArr;
			DRPluginProxy.DRRepository.DRSiteIPForReplicationRow		DRIPRow;

			filterExpression	= String.Format("RDSID= '{0}'", rdsID);
			DRIPRowArr			= DRIPTable.Select(filterExpression) as DRPluginProxy.DRRepository.DRSiteIPForReplicationRow[];
			if (0 == DRIPRowArr.Length)
			{
				DRIPRow = DRIPTable.NewDRSiteIPForReplicationRow();
				DRIPTable.AddDRSiteIPForReplicationRow(DRIPRow);
			}
			else
				DRIPRow = DRIPRowArr[0];

			DRIPRow.RDSID				= rdsID;
			DRIPRow.DGName				= dgName;
			DRIPRow.IPAddress			= ip;
			DRIPRow.SubnetMask			= subnetMask;
			DRIPRow.Prefix				= "";
			DRIPRow.IsIPv6Configuration	= false;
			DRIPRow.isDiscovered		= ip.Length > 0;
		}
	}
	catch (System.Exception ex)
	{
		// A row that was added before the exception stays in the table with whatever fields were
		// already set.
		message = String.Format("Exception occured while discovering configurd IP for {0}: {1} ", rdsID, ex.Message);
		GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetConfiguredIP", message);
		Console.WriteLine(message);
		return (-1052311499);
	}

	GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetConfiguredIP", "Leaving");
	return 0;
}

/// <summary>
/// Makes a pass over the primary-volume rows and then a pass over the DR-volume rows. For each
/// volume, it finds the ReplicatorLog rows in the VVR repository with the same RDSID and sets the
/// SRL name of the first match to a fixed value. Volumes that share an RDSID set the same log row
/// again. The method always returns 0.
/// </summary>
public int VVRFillNecessaryInfo()
{
	DRPluginProxy.DRRepository.PrimaryVolumesDataTable	PrimaryVolTable = DRPluginProxy.CDRProxy.drRepository.PrimaryVolumes;
	VVRPlugIn.VVRPlugInRep VVRTable = GetVVRRepository();

	VVRPlugIn.VVRPlugInRep.ReplicatorLogDataTable	ReplicatorLogTable = VVRTable.ReplicatorLog;
	VVRPlugIn.VVRPlugInRep.ReplicatorLogRow[]		ReplicatorLogTableRow;


	DRPluginProxy.DRRepository.DRVolumesDataTable	DRVolTable;

	int														i;

	i = 0;
	// The guard is needed because a do-while loop runs its body once before testing; on an empty
	// table, index 0 would throw.
	if(PrimaryVolTable.Count > 0)
	{
		do
		{
		  string	RDSID = PrimaryVolTable[i].RDSID;
		  string	filterExpression = string.Format("RDSID= '{0}'", RDSID);

		  ReplicatorLogTableRow = ReplicatorLogTable.Select(filterExpression) as VVRPlugIn.VVRPlugInRep.ReplicatorLogRow[];
		  // Only the first matching log row is changed; any other rows with the same RDSID keep
		  // their SRL name.
		  if( 0 != ReplicatorLogTableRow.Length )
		  {
			  ReplicatorLogTableRow[0].SRLName = "DEFAULTDSQLDG_SRL";
		  }
		
			i = i + 1;
		} while (i < PrimaryVolTable.Count);
	}


	// DR site
	VVRPlugIn.VVRPlugInRep.PrimaryRVGDataTable			PrimaryRVGTable = VVRTable.PrimaryRVG;

	VVRPlugIn.VVRPlugInRep.RLinkDataTable				RLinkTable = VVRTable.RLink;



	System.Collections.ArrayList						RVGNames  = new System.Collections.ArrayList();

	VVRPlugIn.VVRPlugInRep.SecondaryRVGDataTable			SecondaryRVGTable = VVRTable.SecondaryRVG;


	// The same pass is made over the DR volumes, against the same ReplicatorLog table.
	DRVolTable = drRepository.DRVolumes;

	i = 0;
	if(DRVolTable.Count > 0)
	{
		do
		{
		  string	RDSID = DRVolTable[i].RDSID;
		  string	filterExpression = string.Format("RDSID= '{0}'", RDSID);

		  ReplicatorLogTableRow = ReplicatorLogTable.Select(filterExpression) as VVRPlugIn.VVRPlugInRep.ReplicatorLogRow[];

		  if (0 != ReplicatorLogTableRow.Length)
		  {
			  ReplicatorLogTableRow[0].SRLName = "DEFAULTDSQLDG_SRL";
		  }
			i = i + 1;
		} while (i < DRVolTable.Count);
	}

	return 0;
}

/// <summary>
/// For each selected service group in the primary cluster, finds the resources through
/// FindResourceW with the VMDg attribute name and reads each resource's DGGuid attribute. Resources
/// whose value comes back empty are gathered into a comma list. For example, resources A and B with
/// empty values give "A,B". A non-empty list reports an error through NotifyError and returns a
/// negative code; an empty list clears the failure flag and returns 0.
/// </summary>
public int ValidateVMSettings()
{
  // ErrorTable must already hold a row. The flag is set to failed first, so an exception part-way
  // through leaves it marked as failed.
  drRepository.ErrorTable[0].IsValidateVMSettingsFailed = true;

  int returnCode = 0;

  string message = "";
  System.Collections.ArrayList resResNames     = new System.Collections.ArrayList();
  System.Collections.ArrayList resourceNameArr = new System.Collections.ArrayList();


  string resName = null;
  string resNameList = "";

  System.Collections.Hashtable resAttribNVHTable = null;
  string attributeName = "VMDg";
  string resAttributeValue = "";
  string attributeNameToFind = "DGGuid";
  // Only the first PrimarySite row is used, so the check always runs against the primary cluster.
  string clusterName = drRepository.PrimarySite[0].ClusterName;

  DRPluginProxy.DRRepository.SelectedServiceGroupsDataTable SelectedServiceGroupsTable	= drRepository.SelectedServiceGroups;
  int i = 0;
  if(SelectedServiceGroupsTable.Count > 0)
  {
	  do
	  {
		  // The list is cleared for each group so that resources found for an earlier group are
		  // not checked again under this group's name.
		  resourceNameArr.Clear();
		  string groupName = SelectedServiceGroupsTable[i].ServiceGroupName;
		  FindResourceW(clusterName, attributeName, groupName, ref resourceNameArr);

		  int k=0;
		  
		  if(resourceNameArr.Count > 0)
		  {
			  // The table is reset for each group and is then passed by ref to every attribute
			  // lookup within that group.
			  resAttribNVHTable = null;

			  do {
				  // The value is reset for each resource. An empty result, whether from an empty
				  // attribute or from a failed lookup that assigned nothing, counts the resource
				  // as missing its GUID.
				  resAttributeValue	= "";
				  resName = resourceNameArr[k] as string;

				  GetResourceAttributeValue(clusterName, groupName, resName, attributeNameToFind, 
										ref resAttributeValue, ref resAttribNVHTable);
				  // The first name starts the list and later names are appended after a comma, so
				  // the list never begins with a separator.
				  if (string.IsNullOrEmpty(resAttributeValue))
				  {
					  if (string.IsNullOrEmpty(resNameList))
						  resNameList = resName;
					  else
					  resNameList = String.Format("{0},{1}", resNameList, resName);
				  }
					k++;
				}while(k< resourceNameArr.Count);
		  }
		  i++;
	  }while(i < SelectedServiceGroupsTable.Count);
  }

  if(!string.IsNullOrEmpty(resNameList))
    {
		returnCode = -1052311181;

		// The comma list is the only argument passed to GetMessage for the text of the notified
		// error.
		object[] stringArr = new object[1];
			stringArr[0] = resNameList;
			

		GetMessage((uint)BaseException.INVALIDVMSETTINGSATPDC, ref message, stringArr);

        NotifyError(message, (uint)BaseException.INVALIDVMSETTINGSATPDC);
        // The flag is already true from the start of the method; this line keeps it that way.
        drRepository.ErrorTable[0].IsValidateVMSettingsFailed = true;
    }
  else
  {
	  drRepository.ErrorTable[0].IsValidateVMSettingsFailed = false;
  }

	return returnCode;
}

//Method to discover the VVRRVG resource.
/*INPUT		:None
  OUTPUT	:int i.e., error code is returned.
  OPERATION :It discover the VVRRVG resource as the cluster dependency. It check's if the RVG is tied to the application then it
			 returns the respective NIC, IP address and if there is vmdg tied to the application then the vmdg resource name.
*/
public int DiscoverVVRRVGResource(int primary)
{
	int							tempGrpIndex;
	string						ClusterName;
	System.Collections.ArrayList			GroupList = null;  
	System.Collections.ArrayList			GroupResourceList = null; 
	System.Collections.ArrayList			DependecyResources = null; 
	System.Collections.ArrayList			DependecyResources1 = null;
	string						Message;

	ArrayList							arrResourceNode = new ArrayList();//Resouce table
	ArrayList							arrAttributeList = new ArrayList(); //Attribute table
	DRPluginProxy.DRRepository.PrimaryVVRRVGInfoRow	PrimaryResRow;
	DRPluginProxy.DRRepository.DRVVRRVGInfoRow		DRResRow;
	DRPluginProxy.DRRepository.PrimaryVVRRVGInfoRow[]	PrimaryResRowArr;
	DRPluginProxy.DRRepository.DRVVRRVGInfoRow[]		DRResRowArr;

	string						ResourceName;
	string						DGName;
	int							ErrorCode;
	string						BaseVMDGResourceName;
	string						IPResourceName;
	string						NICResourceName = null; 
	string						RDSID;
	string						attrName;
	int							RowIndex;
	int							RowCount; 
	string						filterExpression;
	
	string rvgNameFromDR = null;
	System.Collections.Hashtable ResourceAttributeValuePair = null;
	Message = "Discovering VVRRVG resources.";
	GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverVVRRVGResource", Message);

	if (0 != primary)/* Check for Primary Site. */
		ClusterName		=	drRepository.PrimarySite[0].ClusterName;
	else
		ClusterName =	drRepository.DRSite[0].ClusterName;

	/* get all the VVRRVG resource in all the groups. */
	GroupList = new System.Collections.ArrayList();
	GroupResourceList=new System.Collections.ArrayList();

	string resType = "VvrRvg";
	// A lookup failure is logged and returned; a cluster without VvrRvg resources is no failure
	// and leaves both lists empty.
	if(0 != (ErrorCode = FindGroupAndResource(ClusterName, resType, ref GroupList, ref GroupResourceList)))
	{
		Message = String.Format("FindGroupAndResource failed with errorCode {0}", ErrorCode);
		GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverVVRRVGResource", Message);
		return ErrorCode;
	}
	DependecyResources = new System.Collections.ArrayList();
	DependecyResources1 = new System.Collections.ArrayList();

	BaseVMDGResourceName   = null;
	IPResourceName = null;

    

	tempGrpIndex		=	0;
	if(0 < GroupList.Count)
	{
		// The table is set to null once and is then shared by ref across the lookups for every
		// resource.
		ResourceAttributeValuePair = null;
		do 
		{
			/*According to FindGroupAndResource() result for each group check whether the VVRRVG is tied to the application or not*/
			RDSID		=	GroupList[tempGrpIndex] as string;
			// The two lists are indexed in parallel. Each pair is passed to the lookups in the
			// group-then-resource order used in ValidateVMSettings, and it is stored as GroupName
			// and RVGResourceName.
			DGName		=	GroupResourceList[tempGrpIndex] as string;
			ResourceName        =       "";
			
			attrName = "RVG";

			ErrorCode = GetResourceAttributeValue(ClusterName, DGName, RDSID, attrName, ref ResourceName, ref ResourceAttributeValuePair);

			if(0 != ErrorCode)
			{
				Message			=	String.Format("Error {0} has occured while getting attributes of resource {1} of cluster {2}",ErrorCode, RDSID, ClusterName);
				GetLogObject().LogDebugMsg(0, 1, "CDRProxy::DiscoverVVRRVGResource", Message);
			}
			else
			{
			  // Resetting the names for each resource stops names from an earlier resource from
			  // being written into this resource's rows. Because && short-circuits, a failed
			  // VMDgResName lookup skips the IPResName lookup, and both the IP and NIC names stay
			  // null.
			  BaseVMDGResourceName   = null;
			  IPResourceName		 = null;
			  NICResourceName		 = null;

			  DependecyResources1.Clear();
			  DependecyResources.Clear();

			  if(0 == m_pVCSHelperObj.GetResourceGlobalAttributeValue(ClusterName, DGName, RDSID, "VMDgResName", ref BaseVMDGResourceName) && 
				  0 == m_pVCSHelperObj.GetResourceGlobalAttributeValue(ClusterName, DGName, RDSID, "IPResName", ref IPResourceName))
			  {
				  DependecyResources1.Clear();
				  DependecyResources.Clear();

				  GetResourceDependency(ClusterName, DGName, IPResourceName, ref DependecyResources, ref DependecyResources1, 1);
				  // The two dependency lists are read as parallel: the position of "NIC" in the
				  // second list gives the resource name at the same position in the first. Only
				  // the first NIC is used.
				  int index = DependecyResources1.IndexOf("NIC");
				  if( -1 !=  index)
				  {
					NICResourceName = DependecyResources[index] as string;
				  }
			  }

			  // The same variable holds the RDSID for both sites, despite its name.
			  rvgNameFromDR = "";
			  if (0 == primary)/* DR Site */
			  {
				   // Rows are updated only when GetRVGID returns 0; otherwise this resource is
				   // skipped without a log entry.
				   if (0 == GetRVGID(ResourceName, ref rvgNameFromDR))
				   {
					   DRPluginProxy.DRRepository.DRVVRRVGInfoDataTable		SecondData = drRepository.DRVVRRVGInfo;
						// The RDSID from GetRVGID must match the RDSID stored by
						// FillVVRRVGResource for any row to be found.
						filterExpression = String.Format("RDSID= '{0}'", rvgNameFromDR);

						DRResRowArr = SecondData.Select(filterExpression) as DRPluginProxy.DRRepository.DRVVRRVGInfoRow[];
					   Message = String.Format("verifying that {0} is used by application. Select:{1}", ResourceName, filterExpression);
					   GetLogObject().LogDebugMsg(0, 2, "CDRProxy::DiscoverVVRRVGResource", Message);

					   RowCount = DRResRowArr.Length;

					   if (0 == RowCount)
					   {
						   Message			=	String.Format("{0} is not used by application", ResourceName);
						   GetLogObject().LogDebugMsg(0, 1, "CDRProxy::DiscoverVVRRVGResource", Message);
					   }
					   else
					   {
				   
					   // Every DR row with this RDSID gets the same resource names; the primary
					   // branch below does the same.
					   for (RowIndex = 0; RowIndex < RowCount; ++RowIndex)
					   {
						DRResRow = DRResRowArr[RowIndex];
						DRResRow.IPResourceName			=	IPResourceName;
						DRResRow.NICResourceName		=   NICResourceName;
						DRResRow.RVGResourceName		=	RDSID;
						DRResRow.VMDGResourceName		=	BaseVMDGResourceName;
						DRResRow.GroupName				=	DGName;
					   }
					   }
				   }
			   }
			  else /* Primary Site */
			  {
					// This branch has the same steps as the DR branch, applied to the
					// PrimaryVVRRVGInfo table.
					if (0 == GetRVGID(ResourceName, ref rvgNameFromDR))
					{
						 filterExpression						= String.Format("RDSID= '{0}'", rvgNameFromDR);
						 PrimaryResRowArr					= drRepository.PrimaryVVRRVGInfo.Select(filterExpression) as DRPluginProxy.DRRepository.PrimaryVVRRVGInfoRow[];
						 Message				= String.Format("verifying that {0} is used by application. Select:{1}", ResourceName, filterExpression);
						 GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverVVRRVGResource", Message);

						 RowCount				=	PrimaryResRowArr.Length;

						 if (0 == RowCount)
						 {
							 Message			=	String.Format("{0} is not used by application", ResourceName);
							 GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverVVRRVGResource", Message);
						 }
						 else
						 {
				   
							 for (RowIndex = 0; RowIndex < RowCount; ++RowIndex)
							 {
								 PrimaryResRow						=	PrimaryResRowArr[RowIndex];

								 {
									 PrimaryResRow.GroupName				=	DGName;
									 PrimaryResRow.NICResourceName		=   NICResourceName;
									 PrimaryResRow.IPResourceName		=	IPResourceName;
									 PrimaryResRow.VMDGResourceName		=	BaseVMDGResourceName;
									 PrimaryResRow.RVGResourceName		=	RDSID;
							 	 }
							 }
						 }
						}
			  }
			}
			// The index moves on even after a failed attribute lookup, so one bad resource does
			// not stall the loop.
			++tempGrpIndex;
		} while (tempGrpIndex < GroupList.Count);
	}

	// The result is 0 even if every per-resource lookup failed; those failures show only in the
	// log.
	return 0;
}

/*
  Method to fill the information for the RVGResource discovered.
  INPUT			:Nothing
  OUTPUT		:int
  OPERATIONS	:It fills VVRRVG Table with cluster name, DG name, host name, BaseRVG name as the cluster dependency.
*/
public int FillVVRRVGResource()
{
	DRPluginProxy.DRRepository.PrimaryVolumesRow	PrimaryVolRow;
	DRPluginProxy.DRRepository.DRVVRRVGInfoRow		DRVVRRVGInfoRow;
	DRPluginProxy.DRRepository.PrimaryVVRRVGInfoRow PrimaryVVRRVGInfoRow;
	string BaseHostName = null;
	DRPluginProxy.DRRepository.DRVolumesRow			DRVolumeRow;
	// Both site tables must hold a row; an empty table throws here, before any info row is made.
	string	PrimaryClusterName	=	drRepository.PrimarySite[0].ClusterName;
	string	DRClusterName		=	drRepository.DRSite[0].ClusterName;
	
	DRPluginProxy.DRRepository.PrimaryVolumesDataTable	PrimaryVolTable		=	drRepository.PrimaryVolumes;
	DRPluginProxy.DRRepository.DRVolumesDataTable		DRVolTable			=	drRepository.DRVolumes;
	DRPluginProxy.DRRepository.PrimaryVVRRVGInfoDataTable PrimaryVVRRVGInfoTable = drRepository.PrimaryVVRRVGInfo;
	DRPluginProxy.DRRepository.DRVVRRVGInfoDataTable		DRVVRRVGInfoTable   =   drRepository.DRVVRRVGInfo;

	DRPluginProxy.DRRepository.DRVVRRVGInfoRow[]		DRVVRRVGInfoRowArr;
	DRPluginProxy.DRRepository.PrimaryVVRRVGInfoRow[]	PrimaryVVRRVGInfoRowArr;
	string							FilterExp;
	string							DGName;
	string RDSID = null;
	string												RVGName = null;
	string aiValue	= null;
	System.Collections.ArrayList						BaseRVGList;
	
	// The list holds the RDSIDs added in the current pass, so several volumes of one RDSID make a
	// single row. It is cleared between the two passes.
	BaseRVGList = new System.Collections.ArrayList();
	
	// BaseHostName, aiValue and RVGName are not reset for each volume, so a value found for one
	// volume carries into later ones. A volume whose RDSID is empty takes the name last set.
	BaseHostName = null;
	aiValue = null;
	int i = 0;
		
	if(0 < PrimaryVolTable.Count)
	{
		do
		{
			PrimaryVolRow = PrimaryVolTable[i];
			DGName = PrimaryVolRow.DGName;

			// A volume with a null RDSID adds no row at all.
			if (false == PrimaryVolRow.IsNull("RDSID"))
			{
				RDSID	= PrimaryVolRow.RDSID;
				aiValue	= PrimaryVolRow.AppIdentifier;

				// An empty RDSID skips the name lookup and the table check. It still reaches the
				// list check below, so at most one row with an empty RDSID is made per pass.
				if ((null != RDSID) && (0 != RDSID.Length))
				{	
					FilterExp							= String.Format("RDSID= '{0}'", RDSID);
					PrimaryVVRRVGInfoRowArr					= PrimaryVVRRVGInfoTable.Select(FilterExp) as DRPluginProxy.DRRepository.PrimaryVVRRVGInfoRow[];
					if (0 < PrimaryVVRRVGInfoRowArr.Length)
					{
						// The index must be moved before continue. In a do-while loop, continue
						// jumps straight to the condition, so without this line the same row would
						// be read forever.
						i = i + 1;
						continue;
					}

					// The RDSName stored on the volume is preferred; GetRDSName is called only
					// when that column is null.
					if ( false == PrimaryVolRow.IsNull("RDSName"))
						BaseHostName = PrimaryVolRow.RDSName;
					else
						GetRDSName(RDSID, ref BaseHostName);

					// The RVG name is fetched only when PrimaryRVGName1 is null, and it is not
					// stored in the info row.
					if (PrimaryVolRow.IsNull("PrimaryRVGName1"))
						GetRVGName(RDSID, ref RVGName);
				}

				if (false == BaseRVGList.Contains(RDSID))
				{
				  // The row is filled completely before it is added to the table.
				  PrimaryVVRRVGInfoRow			=	PrimaryVVRRVGInfoTable.NewPrimaryVVRRVGInfoRow();
				  PrimaryVVRRVGInfoRow.ClusterName	=	PrimaryClusterName;
				  PrimaryVVRRVGInfoRow.DGName		=	DGName;
				  PrimaryVVRRVGInfoRow.RDSName	=	BaseHostName;
				  PrimaryVVRRVGInfoRow.RDSID	=	RDSID;
				  PrimaryVVRRVGInfoRow.AppIdentifier =  aiValue;
				  string rvgResName = String.Format("{0}-RVG", BaseHostName);
				  PrimaryVVRRVGInfoRow.RVGResourceName		=	rvgResName;
				  PrimaryVVRRVGInfoTable.AddPrimaryVVRRVGInfoRow(PrimaryVVRRVGInfoRow);
				  BaseRVGList.Add(RDSID);
				}
			}
			i = i + 1;
		} while (i < PrimaryVolTable.Count);
	}

	BaseRVGList.Clear();
	i = 0;
	if(0 < DRVolTable.Count)
	{
		do
		{
			DRVolumeRow		=	DRVolTable[i];
			DGName			=	DRVolumeRow.DGName;
		
			if (false == DRVolumeRow.IsNull("RDSID"))
			{
				RDSID	=	DRVolumeRow.RDSID;
				// The RVG name is looked up here and again below, but DR rows never store it.
				GetRVGName(RDSID, ref RVGName);
				if ((null != RDSID) && (0 != RDSID.Length))
				{
				  FilterExp							= String.Format("RDSID= '{0}'", RDSID);
				  DRVVRRVGInfoRowArr					= DRVVRRVGInfoTable.Select(FilterExp) as DRPluginProxy.DRRepository.DRVVRRVGInfoRow[];
				  if (0 < DRVVRRVGInfoRowArr.Length)
				  {
					i = i + 1;
					continue;
				  }

				  if ( false == DRVolumeRow.IsNull("RDSName"))
					  BaseHostName = DRVolumeRow.RDSName;
				  else
					  GetRDSName(RDSID, ref BaseHostName);

				  GetRVGName(RDSID, ref RVGName);
				}

				if (false == BaseRVGList.Contains(RDSID))
				{
				  DRVVRRVGInfoRow					= DRVVRRVGInfoTable.NewDRVVRRVGInfoRow();
				  DRVVRRVGInfoRow.ClusterName		= DRClusterName;
				  DRVVRRVGInfoRow.DGName			= DGName;
				  DRVVRRVGInfoRow.RDSID		= RDSID;
				  DRVVRRVGInfoRow.RDSName		= BaseHostName;
				  // The DR row's AppIdentifier comes from the primary row with the same RDSID, or
				  // is null when there is none. Reading the value through the column indexer with
				  // "as string" turns DBNull into null, instead of the exception the typed
				  // property would raise.
				  PrimaryVVRRVGInfoRowArr		= PrimaryVVRRVGInfoTable.Select(String.Format("RDSID= '{0}'", RDSID)) as DRPluginProxy.DRRepository.PrimaryVVRRVGInfoRow[];
				  DRVVRRVGInfoRow.AppIdentifier	= (0 < PrimaryVVRRVGInfoRowArr.Length) ? PrimaryVVRRVGInfoRowArr[0]["AppIdentifier"] as string : null;
				  string rvgResName = String.Format("{0}-RVG", BaseHostName);
				  DRVVRRVGInfoRow.RVGResourceName = rvgResName;
				  DRVVRRVGInfoTable.AddDRVVRRVGInfoRow(DRVVRRVGInfoRow);
				  BaseRVGList.Add(RDSID);
				}
			}
			i = i + 1;
		} while (i < DRVolTable.Count);
	}
	return 0;
}

/// <summary>
/// Selects the Systems rows of the VCS repository whose SystemName equals the node. If no row
/// matches, it logs the message and returns a negative code, leaving the out value unchanged. If
/// several rows match, it logs that and takes the first row's ClusterName; for example, a node
/// listed under two clusters gets the cluster of the first row returned.
/// </summary>
public int FindClusterName(string newlySelectedInstanceNode, ref string newlySelectedInstanceCluster)
{
 int                     returnCode          = 0;
 string message             = "";
 
  
  GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindClusterName", "Entered");
   
  VCSPluginProxy.VCSRep vcsRepObj = GetVCSRepository();
	VCSPluginProxy.VCSRep.SystemsDataTable systemsTable = vcsRepObj.Systems;

	string filterExp = String.Format("SystemName= '{0}'",newlySelectedInstanceNode);

	DataRow[] foundRows = systemsTable.Select(filterExp);
	int rowCnt = foundRows.Length;
	// The not-a-member message is only logged here; it is not reported through NotifyError.
	if (0 == rowCnt)
	{
		returnCode = -1052311551;
		object[] arguments = new object[1];
		arguments[0] = newlySelectedInstanceNode;

		GetMessage((uint)DRPluginProxy.BaseException.SYSTEMNOTCLUSTERMEMBER, ref message, arguments);
		GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindClusterName", message);
		return returnCode;
	}

	if (1 < rowCnt)
	{
		string loginfo = String.Format("MULTIPLE CLUSTERS FOUND FOR NODE: {0}. USING FIRST", newlySelectedInstanceNode);
		GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindClusterName", loginfo);
	}
		VCSPluginProxy.VCSRep.SystemsRow resResTableRow = foundRows[0] as VCSPluginProxy.VCSRep.SystemsRow;
		newlySelectedInstanceCluster = resResTableRow.ClusterName;
  return returnCode;
}

//Method to get instance resource type and instance identifier attribute.
//Then find the instance resource in VCS repository which contains attribute value same as instance identifier attribute.
//This resource is then used to get corresponding Cluster Group (Service Group) name.

public int SetInstanceResourceInfo()
{
	int										rCode			=	0;
	string									message			=	null;

    // The flag starts as failed, so every early return, including the 87 return, leaves it set.
    drRepository.ErrorTable[0].IsSetInstanceResourceInfoFailed = true;
	DRPluginProxy.DRRepository.SetResourceInfoDataTable			SetResourceInfTable	=	drRepository.SetResourceInfo;

	switch(SetResourceInfTable.Count)
	{
		case 0:
			message  =  String.Format("inputTable contains \'{0}\' rows. either they are few or too many.", SetResourceInfTable.Count);
			GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetInstanceResourceInfo", message);

			GetMessage((uint)BaseException.SETRESINFODATATABLEEMPTY, ref message, null);

			NotifyError(message, (uint)BaseException.SETRESINFODATATABLEEMPTY);

            drRepository.ErrorTable[0].IsSetInstanceResourceInfoFailed = true;
			return (-1052311547);
		
		case 1: // The expected.
		break;
		
		default:
			message  =  String.Format("inputTable contains \'{0}\' rows. either they are few or too many.", SetResourceInfTable.Count);
			GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetInstanceResourceInfo", message);

			GetMessage((uint)BaseException.SETRESINFODATATABLEEMPTY, ref message, null);

			NotifyError(message, (uint)BaseException.SETRESINFODATATABLEEMPTY);
			drRepository.ErrorTable[0].IsSetInstanceResourceInfoFailed = true;
			return (-1052311547);
	}
	DRPluginProxy.DRRepository.SetResourceInfoRow	SetResourceInfRow		=	SetResourceInfTable[0];

	System.String			InstanceIdentifierAttribute		  =  SetResourceInfRow.InstanceIdentifierAttribute;
	System.String			InstanceResourceType			  =  SetResourceInfRow.InstanceResourceType;
	System.String		    InstanceResourceIdentifire		  =  SetResourceInfRow.InstanceResourceIdentifire;
	
	// feed this information to PrimarySite table.
	if (   ( null == InstanceIdentifierAttribute)
		|| ( null == InstanceResourceType)
		|| ( null == InstanceResourceIdentifire)
	   )
	{
		message  = "inputTable contains invalid entries. Some of the entries are empty..";
		GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetInstanceResourceInfo", message);
		return (87);
	}

	DRPluginProxy.DRRepository.PrimarySiteDataTable	PrimarySiteTable	=	drRepository.PrimarySite;
    // PrimarySite must already hold a row for the copied fields to have somewhere to go.
    if (0 == PrimarySiteTable.Count)
    {
        drRepository.ErrorTable[0].IsSetInstanceResourceInfoFailed = true;
        return (-1052311550);
    }

	DRPluginProxy.DRRepository.PrimarySiteRow		PrimarySiteRow			=	PrimarySiteTable[0];

	PrimarySiteRow.InstanceIdentifierAttribute	=	InstanceIdentifierAttribute;
	PrimarySiteRow.InstanceResourceType			=	InstanceResourceType;
	PrimarySiteRow.InstanceResourceIdentifire	=	InstanceResourceIdentifire;
	// AcceptChanges commits the edits, so the row's state becomes Unchanged.
	PrimarySiteRow.AcceptChanges();

	// find Group Name.
  Console.WriteLine("**********************************Starting FindServiceGroup"); 
	// FindServiceGroup reads the three fields written just above, so it must run after them.
	rCode = FindServiceGroup();
    if (0 != rCode)
    {
        message = String.Format("FindServiceGroup failed with error code {0}", rCode);
        GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetInstanceResourceInfo", message);
    }

    Console.WriteLine("**********************************Starting GetInstanceConfiguredPrimaryNodes");                

	rCode = GetInstanceConfiguredPrimaryNodes();
	if (0 != rCode)
	{
		message = String.Format("GetInstanceConfiguredPrimaryNodes failed with error code {0}", rCode);
		GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetInstanceResourceInfo", message);
		Console.WriteLine(message);
        drRepository.ErrorTable[0].IsSetInstanceResourceInfoFailed = true;
		return (rCode);
	}
    drRepository.ErrorTable[0].IsSetInstanceResourceInfoFailed = false;
	return (0);
}

//Method to find the Group Name for the Selected Instance.
public int FindServiceGroup()
{
	string attribNameToFind;
	string resTypeToFind;
	string resIdentifierToFind;
	string primaryClusterName;
	VCSPluginProxy.VCSRep							VCSRepObj				= GetVCSRepository();	

	VCSPluginProxy.VCSRep.ResourcesDataTable		ResourceTable		   =  VCSRepObj.Resources;
	// An empty Resources table ends the search before PrimarySite is read.
	if( 0 == ResourceTable.Count)
	{
		string message = "Resource table is empty.";
		GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindServiceGroup", message);

		return (-1052311548);
	}

	DRPluginProxy.DRRepository.PrimarySiteDataTable	PrimarySiteTable	=	drRepository.PrimarySite;
    if (0 == PrimarySiteTable.Count)
	{
        System.String message = "No Primary site is selected";
        GetLogObject().LogDebugMsg(3, 0,"CDRProxy::FindServiceGroup",message);
		return (-1052311550);
	}

	DRPluginProxy.DRRepository.PrimarySiteRow		PrimarySiteRow			= PrimarySiteTable[0];
	
	attribNameToFind		= PrimarySiteRow.InstanceIdentifierAttribute;
	resIdentifierToFind     = PrimarySiteRow.InstanceResourceIdentifire;
	resTypeToFind			= PrimarySiteRow.InstanceResourceType;
	primaryClusterName      = PrimarySiteRow.ClusterName;

	string srcInstanceName  = PrimarySiteRow.SelectedInstanceName;

   
	// Only null entries are rejected; empty strings go on into the filters.
	if(	(null == primaryClusterName)
		|| (null == attribNameToFind)
		|| (null == resTypeToFind)
		|| (null == resIdentifierToFind)
		)
	{
		string message  = "inputTable contains invalid entries. Some of the entries are empty..";
		GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindServiceGroup", message);
		return 87;
	}

    // Resources are limited to the configured type within the primary cluster.
    string filterExpression = string.Format("Type= '{0}' AND ClusterName= '{1}'", resTypeToFind, primaryClusterName);
    Console.WriteLine("****************************** Format ***********");   
    Console.WriteLine(filterExpression);                


	DataRow[]								resResTableRowArr	=	ResourceTable.Select(filterExpression);
	int                                     resResTableRowCnt   = resResTableRowArr.Length;
	// The code returned when no resource of the type exists is the same one returned at the end
	// when no group matches.
	if(0 == resResTableRowCnt)
	{
		return (-1052311546);
	}

    VCSPluginProxy.VCSRep.ResourcesAttributeValuesDataTable    resResAttrTable     = VCSRepObj.ResourcesAttributeValues;

		VCSPluginProxy.VCSRep.ResourcesRow	resResTableRow;	

		string resAttrValue;
		int resResIndex;
		int resResourceCnt = resResTableRowCnt;
		// One resource that lacks the attribute, or has a bad row, stops the whole search with an
		// error, even if a later resource would have matched.
		for(resResIndex = 0; resResIndex < resResourceCnt; ++resResIndex)
		{
			VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow	resResAttrTableRow;
			string validatingResourceName;
			int	resResAttrIndex;

            System.Data.DataRow[] resResAttrFoundRows;
            resResTableRow = resResTableRowArr[resResIndex] as VCSPluginProxy.VCSRep.ResourcesRow;
            if (null == resResTableRow)
            {
            string debugMessage = "resource is nullptr. Internal inconsistency.";
            GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindServiceGroup", debugMessage);
            return (-1052311547);
            }

            validatingResourceName = resResTableRow.ResourceName;
            if (null == validatingResourceName)
            {
            string debugMessage = "Resource name is nullptr. ";
            GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindServiceGroup", debugMessage);
            return (-1052311545);
            }

		     filterExpression = string.Format("ClusterName= '{0}' AND ResourceName= '{1}' AND AttributeName= '{2}'", primaryClusterName, validatingResourceName, attribNameToFind);
             Console.WriteLine("****************************** Format ***********");                
             Console.WriteLine(filterExpression);                


		    resResAttrFoundRows = resResAttrTable.Select(filterExpression);
				int resResAttrRowCount = resResAttrFoundRows.Length;
			if(0 == resResAttrRowCount)
			{
            string debugMessage = string.Format("Resource: \'{0}\' do not have attribute \'{1}\'. ", validatingResourceName, attribNameToFind);
            GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindServiceGroup", debugMessage);
                        Console.WriteLine(debugMessage);                
				return (-1052311547);
			}
			    for(resResAttrIndex = 0; resResAttrIndex < resResAttrRowCount ; ++resResAttrIndex)
			    {
				    resResAttrTableRow = resResAttrFoundRows[resResAttrIndex] as VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow;
				    if (null == resResAttrTableRow)
				    {
					    string debugMessage = string.Format("Not good configuration state at {0}", resResAttrIndex);
						GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindServiceGroup", debugMessage);
                        Console.WriteLine(debugMessage);                
						return (-1052311547);
				    }

                    resAttrValue =  resResAttrTableRow.Value;
                            // True when both the attribute value and the selected instance name
                            // are null or empty.
                            if ((null == resAttrValue || 0 == resAttrValue.Length) && (null == srcInstanceName || 0 == srcInstanceName.Length))
                            {
                            // When both values are empty, the row is only logged; no group is set
                            // and the loop goes on.
                            string debugMessage = "Value present in VCS or newly selected instance name are empty.";
                            GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindServiceGroup", debugMessage);
                            Console.WriteLine("Trapped in big complex.");                
                            }
                            else if (null != resAttrValue && 0 != resAttrValue.Length)
                            {
						    // string.Compare here is case-sensitive. A match does not end the
						    // loop, so when several resources carry the instance name, the last
						    // one wins. For example, two resources with the value "INST1" leave
						    // the second one's group.
						    if (0 == string.Compare(srcInstanceName, resAttrValue))
						    {
							    PrimarySiteRow.GroupName = resResAttrTableRow.GroupName;
						    }
                            }
						else if (0 == string.Compare(srcInstanceName, "(local)"))
						{
							Console.WriteLine("Setting group.");
							Console.WriteLine(resResAttrTableRow.GroupName);
							PrimarySiteRow.GroupName = resResAttrTableRow.GroupName;
							return 0;
						}
				}
		}
	
		// GroupName is never cleared in this method, so a value already in the row counts as
		// found.
		if (   (null != PrimarySiteRow.GroupName)
            && (0 != PrimarySiteRow.GroupName.Length)
           )
		{
			Console.WriteLine("Found Cluster Group.");                
			Console.WriteLine(PrimarySiteRow.GroupName);                
			// AcceptChanges marks the new GroupName as the row's committed value.
			PrimarySiteRow.AcceptChanges();
			return 0;
		}

        string m2 = "Cluster group is not found.";
        GetLogObject().LogDebugMsg(3, 0, "CDRProxy::FindServiceGroup", m2);
		Console.WriteLine("Not Found Cluster Group.");                
		// This code is the same one used when no resource of the type exists.
		return (-1052311546);
}
}
}
