/*
 * Holds the disaster-recovery plugin's shared dataset, drRepository, and takes the user's
 * selection through a series of steps. SetPrimaryInstance records the primary cluster, group and
 * node. GetInstanceConfiguredPrimaryNodes and SetPrimaryVolumeInfo fill and check the primary node
 * and volume tables, and SetDRSite records a second, different cluster as the DR site. Each step
 * reads its input from one table of the dataset and writes its results into others. It reports
 * failure both through NotifyError and a negative return code. At entry each step sets its own
 * flag in ErrorTable row 0 and clears it only on success, so a caller can see which step failed.
 * Many plugin-interface overrides are stubs that return 0.
 */
using System;
using System.Data;
using CCCommonInterfaces;
using System.Collections;
using CommonUtility;


namespace DRPluginProxy
{
	public partial class CDRProxy: CPlugin, IDisposable
    	{
		/// <summary>
		/// Helper objects are built by CreateHelpers in the constructor; the VCS helper supplies
		/// the repository and cluster address that ValidateDiscoveredClusterConfiguration compares.
		/// </summary>
		protected CVCSHelper m_pVCSHelperObj;
		protected CVVRHelper m_pVVRHelperObj;
		protected CPluginHelper m_pPluginHelperObj;
		/// <summary>
		/// Whatever SetBoundPlugin stores is handed back unchanged by GetBoundPlugin; no null check
		/// is made on either side.
		/// </summary>
		private IPluginRemote m_BoundRemotePlugin;
		private VCSPluginProxy.VCSRep m_VCSREP;
		private VVRPlugIn.VVRPlugInRep m_VVRRep;
		private int vmResourceHandle;
        private int vvrResourceHandle;
        private int vcsResourceHandle;

        private VMPluginProxy.VMRep m_vmRep;
        private string m_title;


	/// <summary>
	/// The cached rows and lists below all start as null or as empty lists in the constructor.
	/// </summary>
	private IPluginProxy m_pNicProxy;
	private DataRow m_drPrimarySRLVolume;
	private DataRow m_drSecondarySRLVolume;
	private DataRow m_drDelRepVol;
	private DataRow m_drDelSRLVol;
	private DataRow m_drPrimaryRVG;
	private DataRow m_drPrimaryDCM;
	private DataRow m_drSecondaryRVG;
	private DataRow m_drSecondaryDCM;
	private ArrayList m_drReplicationSettingRLinks;
	private DataRow m_drPrimaryGCO;
	private DataRow m_drSecondaryGCO;
	private DataRow m_drPrimaryHeartbeat;
	private DataRow m_drSecondaryHeartbeat;
	private DataRow m_drPrimaryIP;
	private DataRow m_drSecondaryIP;
	private ArrayList m_drStartReplicationRLinks;
	private DataRow m_drPrimaryDependancy;
	private DataRow m_drSecondaryDependancy;
	private DataRow m_drPrimaryGCOOnline;
	private DataRow m_drDRGCOOnline;
	private ArrayList m_OfflineMountVCommitRows;
	private ArrayList m_primaryOnlineRVGPrimary;
	private string m_strOLAPInstanceName;
        /// <summary>
        /// The constructor allocates these two lists as empty collections rather than leaving them
        /// null.
        /// </summary>
        private ArrayList m_RequiredRemoteClustersForMultiWayGCO;
    private ArrayList m_RemoteClusterCommitDataRowsArray;
	/// <summary>
	/// Set by neither the constructor nor any method in this class.
	/// </summary>
	private Int32 m_needToOnlineClusterSerivce; 
	private string m_strFailedTaskList;
	/// <summary>
	/// Both IPv6 flags start false in the constructor.
	/// </summary>
	private bool m_bIsIPv6RequiredForGCO;
	private bool m_bIsIPv6forGCOInitialised;


	public unsafe CDRProxy()
		: base("DRPlugin")
		{
			
			// The repository is built only when none exists yet, so a later instance reuses the
			// existing dataset and its error row. CreateErrorRow runs before AcceptChanges so that
			// ErrorTable row 0 exists for the failure flags that every step writes.
			if(null == drRepository )
			{
				drRepository = new DRRepository();
				CreateErrorRow();
				drRepository.ErrorTable.AcceptChanges();
				UpdateSchema(drRepository);
			}
			
			m_VCSREP = null;
			m_VVRRep = null;
			// Clears the native resource handle so it holds no value left over from an earlier
			// use.
			DRResourceNativeMethods.drResourceHandle=null;
			CreateHelpers();
			m_drPrimarySRLVolume = null;
			m_drSecondarySRLVolume = null;
			m_drDelRepVol = null;
			m_drDelSRLVol = null;
			m_drPrimaryRVG = null;
			m_drPrimaryDCM = null;
			m_drSecondaryRVG = null;
			m_drSecondaryDCM = null;
			m_drReplicationSettingRLinks = new ArrayList();
			m_drReplicationSettingRLinks.Clear();
			m_drPrimaryGCO = null;
			m_drSecondaryGCO = null;
			m_drPrimaryHeartbeat = null;
			m_drSecondaryHeartbeat = null;
			m_drPrimaryIP = null;
			m_drSecondaryIP = null;
		        m_RemoteClusterCommitDataRowsArray = new ArrayList();
             		m_RequiredRemoteClustersForMultiWayGCO = new ArrayList();
			m_drStartReplicationRLinks = new ArrayList();
			m_drStartReplicationRLinks.Clear();
			m_drPrimaryDependancy = null;
			m_drSecondaryDependancy = null;
			m_drPrimaryGCOOnline = null;
			m_drDRGCOOnline = null;
			m_OfflineMountVCommitRows = null;
			m_primaryOnlineRVGPrimary = null;
			m_strOLAPInstanceName = null;
			m_pNicProxy=null;
            // The ignore list is only created and seeded with its single entry when it is still
            // null, so it is not seeded twice.
            if (m_IgnoreResourceList == null)
            {
                m_IgnoreResourceList = new ArrayList();
                m_IgnoreResourceList.Add("TriggersEnabled");
            }
			// Both GCO IPv6 flags start false here.
			m_bIsIPv6RequiredForGCO = false;
			m_bIsIPv6forGCOInitialised = false;
		}
		

		/*
		Description
			Returns the DR repository dataset
		Arguments
			ref pDataSet
		*/
		public override int GetDataRW(ref DataSet pDataSet)
		{
			/*
			* Create the local dataset and update its schema
			*/
			if(null == drRepository )
			{
				// This path creates the repository without calling CreateErrorRow, unlike the
				// constructor.
				drRepository = new DRRepository();
                UpdateSchema(drRepository);
			}

			// The caller receives a reference to the same dataset object, so rows it edits are the
			// rows these steps later read.
			pDataSet = drRepository;
			return 0;
		}

		public int NoAction()
		{
			return 0;
		}
		/// <summary>
		/// Discover, OnDiscover, both Commit overloads and OnCommit do no work and report success
		/// with 0.
		/// </summary>
		public override int Discover()
		{
			return 0;
		}
	
		public override int OnDiscover(string strTable, string strFilter)
		{
			return 0;
		}

		public override int Commit(String strTable, String strFilter)
		{
			return 0;
		}

		public override int Commit()
		{
			return 0;
		}

		public override int OnCommit(DataTable pCommitTable)
		{
			return 0;
		}

		public override int SetBoundPlugin(IPluginRemote pBoundPlugin)
		{
			// Stores the reference as given; it is returned as-is by GetBoundPlugin.
			m_BoundRemotePlugin = pBoundPlugin;
			return 0;
		}

		public override int GetBoundPlugin(ref IPluginRemote ppBoundPlugin)
		{
			ppBoundPlugin = m_BoundRemotePlugin;
			return 0;
		}

		/// <summary>
		/// The four step-info methods ignore their arguments and leave any ref or pointer target
		/// unchanged, returning 0.
		/// </summary>
		public int PutStepInfo(Hashtable o_hashStepInfo)
		{

			return 0;
		}

		public int GetStepInfo(ref Hashtable o_hashStepInfo)
		{

			return 0;
		}

		public int PutStepInfoKey(Int64 key)
		{

			return 0;
		}

		public unsafe int GetStepInfoKey(Int64* pKey)
		{

			return 0;
		}

		#region REPLICATION
		#region NEW_REPLICATION_DR


		/// <summary>
		/// Succeeds only when SelectedSite has a first row whose Type can be read. Any exception
		/// from that read, such as an empty table, is logged and turned into the error code. The
		/// value that is read is not used otherwise.
		/// </summary>
		public virtual int PostServiceGroupSelectionActions()
		{
			DRRepository.SelectedSiteRow drSelectedRow;
			DRRepository.SelectedSiteDataTable selectedSiteTable;

			GetLogObject().LogDebugMsg(0, 2, "CDRProxy::PostServiceGroupSelectionActions", "Entered");
			selectedSiteTable = drRepository.SelectedSite;
			try
			{
				// a selection must exist and its type must be readable
				drSelectedRow = selectedSiteTable[0];
				int nSelectedType = drSelectedRow.Type;
			}
			catch(Exception eX)
			{
				// The log entry is tagged with a different method name than the one in use.
				GetLogObject().LogDebugMsg(3, 0, "CDRProxy::PerformApplicationValidations", eX.Message);
				return -1052311550;
			}

			GetLogObject().LogDebugMsg(0, 2, "CDRProxy::PostServiceGroupSelectionActions", "Exited");
			return 0;
		}

		/// <summary>
		/// Records the primary instance from the first SetInstance row. Instance, node, group and
		/// cluster names must all be non-empty. The result differs by case. With no earlier
		/// selection, a PrimarySite row and a configured-node row are added. The same instance,
		/// cluster and group only updates the node. A different selection first clears the cached
		/// primary and DR tables and DRSite. In every case the group must then be in state 4 on the
		/// given node. Because the tables are written before that check, a failing check still
		/// leaves the new selection stored, with the failure flag set.
		/// </summary>
		public int SetPrimaryInstance()
		{
			DRRepository.PrimarySiteRow theselectedSite;
			string strLog;
			string strInstanceName; 
			string strNodeName; 
			string strServiceGroupName;
			string strClusterName;
			string strGroupState;
			int iRetVal;
			object[] param;
			DRRepository.SetInstanceDataTable InputTable; 
			DRRepository.PrimarySiteDataTable PrimarySiteTable; 
			DRRepository.PrimaryInstanceConfiguredNodesDataTable nodeDataTbl;
			DRRepository.PrimaryInstanceConfiguredNodesRow nodeRow;
			string strErrorString = "";
			// The flag is raised now and cleared only just before the final success return, so
			// every early return leaves it set.
			drRepository.ErrorTable[0].IsSetPrimaryInstanceFailed=true;
			GetLogObject().LogDebugMsg(0, 2, "CDRProxy::SetPrimaryInstance", "Entering");
			PrimarySiteTable = drRepository.PrimarySite; 
			InputTable = drRepository.SetInstance; 
			// With an empty input table there is nothing to select; the message is fetched, logged
			// and raised before the error code is returned.
			if(InputTable.Count == 0)
			{
				strLog = "";
				GetMessage(3242655746u, ref strLog, null);
				GetLogObject().LogDebugMsg(0, 1, "CDRProxy::SetPrimaryInstance", strLog);
				NotifyError(strLog, 3242655746u);
				return -1052311550;
			}
			// Extra input rows are only logged; everything below reads row 0.
			if(1<InputTable.Count)
			{
				GetLogObject().LogDebugMsg(0, 2, "CDRProxy::SetPrimaryInstance", "Input table contains mulitple records, only first record will be used.");
			}
			DRRepository.SetInstanceRow oInstanceRow; 
			oInstanceRow = InputTable[0];
			strInstanceName  = oInstanceRow.InstanceName; 
			strNodeName = oInstanceRow.Node; 
			strServiceGroupName = oInstanceRow.GroupName;
			strClusterName = oInstanceRow.ClusterName;
			// A null or empty value in any of the four fields goes to the else branch at the end.
			if( (null != strInstanceName && 0 != strInstanceName.Length ) && (null != strNodeName && 0 != strNodeName.Length ) 
				&& (null != strServiceGroupName && 0 != strServiceGroupName.Length ) && ( null != strClusterName && 0 != strClusterName.Length ) )
			{
				// Only this one return value from ValidateSG stops the method; any other value
				// lets the selection go ahead.
				iRetVal = ValidateSG(strClusterName, strServiceGroupName);
				if( -1052311288 == iRetVal ) 
				{
					GetLogObject().LogDebugMsg(0, 2, "CDRProxy::SetPrimaryInstance", "Input table contains blank strings.");
					return -1052311288;
				}

				if(0 == PrimarySiteTable.Count )
				{
					GetLogObject().LogDebugMsg(0, 2, "CDRProxy::SetPrimaryInstance", "No instance was previously selected. Adding row");

					// Worked example: cluster "clusA" and node "n1" give VCSCommitString
					// "ClusterName= 'clusA'" and VMCommitFilter "compName= 'n1'". The GCO fields
					// start empty and autofailover off.
					theselectedSite = PrimarySiteTable.NewPrimarySiteRow();
					theselectedSite.SelectedInstanceName= strInstanceName; 
					theselectedSite.ClusterName = strClusterName; 
					theselectedSite.SelectedNode = strNodeName; 
					theselectedSite.VCSCommitString = string.Format("ClusterName= '{0}'", strClusterName);
					theselectedSite.VMCommitFilter = string.Format("compName= '{0}'", strNodeName);
					theselectedSite.GroupName = strServiceGroupName;
					theselectedSite.GCOAutofailover = false;
					theselectedSite.GCOIP = "";
					theselectedSite.GCOSubnetMask = "";
					theselectedSite.GCOIPResource = "";
					PrimarySiteTable.AddPrimarySiteRow(theselectedSite);
					PrimarySiteTable.AcceptChanges();

					// The chosen node is seeded as the first configured node;
					// GetInstanceConfiguredPrimaryNodes later adds the rest of the group's nodes.
					nodeDataTbl = drRepository.PrimaryInstanceConfiguredNodes;
					nodeRow = nodeDataTbl.NewPrimaryInstanceConfiguredNodesRow();
					nodeRow.Node = strNodeName;
					nodeDataTbl.AddPrimaryInstanceConfiguredNodesRow(nodeRow);
					nodeDataTbl.AcceptChanges();
				}
				else
				{
					GetLogObject().LogDebugMsg(0, 2, "CDRProxy::SetPrimaryInstance", "Instance is already selected. ");
					theselectedSite = PrimarySiteTable[0];
					string strOldInstance = theselectedSite.SelectedInstanceName; 
					string strOldCluster = theselectedSite.ClusterName; 
					string strOldSG = theselectedSite.GroupName;
					// String.Compare here is case-sensitive, so the same names in different case
					// are treated as a new selection and clear the cached tables.
					if( (0 == String.Compare(strOldInstance, strInstanceName )) && (0 == String.Compare(strOldCluster, strClusterName )) && (0 == String.Compare(strOldSG, strServiceGroupName) ) )
					{
						GetLogObject().LogDebugMsg(0, 2, "CDRProxy::SetPrimaryInstance", "No change in selected instance");
						// Only the node changed, so the configured-node table is left as it is and
						// no node row is added on this path.
						theselectedSite.VMCommitFilter = string.Format("compName= '{0}'", strNodeName);
						theselectedSite.SelectedNode = strNodeName; 
						PrimarySiteTable.AcceptChanges();
					}
					else
					{
						strLog = String.Format("OldInstance: {0} and NewInstance: {1}",strOldInstance, strInstanceName);
						GetLogObject().LogDebugMsg(0, 2, "CDRProxy::SetPrimaryInstance", strLog);

						try
						{
							//Clean up the cached rows
							drRepository.PrimaryGCONics.Clear();
							drRepository.PrimarySiteNICForReplication.Clear();
							drRepository.PrimarySiteIPForReplication.Clear();
							drRepository.PrimaryVVRRVGInfo.Clear();
							drRepository.PrimaryVolumes.Clear();
							drRepository.PrimaryInstanceConfiguredNodes.Clear();
							drRepository.DRGCONICs.Clear();
							drRepository.DRSiteIPForReplication.Clear();
							drRepository.DRSiteNICForReplication.Clear();
							drRepository.DRVVRRVGInfo.Clear();
							drRepository.DRVolumes.Clear();
							drRepository.DRInstanceConfiguredNodes.Clear();
							drRepository.DRSite.Clear();
							drRepository.ReplicationOptions.Clear();
							drRepository.SupportedArrays.Clear();
							drRepository.ApplicationInformation.Clear();
							drRepository.ReplicationSoftwareInstallationLocation.Clear();
							drRepository.DiscoverReplication.Clear();
							drRepository.ValidateReplication.Clear();
							drRepository.ReplicationSetupInfo.Clear();
							drRepository.SRDFInfo.Clear();
							drRepository.ReplicationConfigurationInfo.Clear();
							drRepository.AcceptChanges();
						}
						catch(NotSupportedException eX)
						{
							GetMessage(3242655843u, ref strErrorString, null);
							GetLogObject().LogDebugMsg(0, 1, "CDRProxy::SetPrimaryInstance", strErrorString);
							GetLogObject().LogDebugMsg(0, 1, "CDRProxy::SetPrimaryInstance", eX.Message);
							NotifyError(strErrorString, 3242655843u);
							drRepository.ErrorTable[0].IsSetPrimaryInstanceFailed=true;
							return -1052311453;
						}
						// The existing row is overwritten in place, so PrimarySite keeps exactly
						// one row. PrimaryInstanceConfiguredNodes was cleared above, so the new
						// node becomes its only row.
						theselectedSite.ClusterName = strClusterName;
						theselectedSite.VCSCommitString = string.Format("ClusterName= '{0}'", strClusterName);
						theselectedSite.VMCommitFilter = string.Format("compName= '{0}'", strNodeName);
						theselectedSite.SelectedNode = strNodeName; 
						theselectedSite.GroupName = strServiceGroupName;
						theselectedSite.SelectedInstanceName= strInstanceName; 
						PrimarySiteTable.AcceptChanges();

						nodeDataTbl = drRepository.PrimaryInstanceConfiguredNodes;
						nodeRow = nodeDataTbl.NewPrimaryInstanceConfiguredNodesRow();
						nodeRow.Node = strNodeName;
						nodeDataTbl.AddPrimaryInstanceConfiguredNodesRow(nodeRow);
						nodeDataTbl.AcceptChanges();
					}
				}

				strGroupState = "";
				// The group must report state 4 on the entered node. Any other state returns an
				// error, with group, node and cluster passed in as message parameters.
				if( 4 != GetGroupState(strClusterName, strServiceGroupName, strNodeName, ref strGroupState))
				{
					GetLogObject().LogDebugMsg(0, 2, "GetGroupState", "Group is not online on the entered node. ");
					param = new object[3];
					param[0] = strServiceGroupName;
					param[1] = strNodeName;
					param[2] = strClusterName;
					GetMessage(3242655895u, ref strErrorString, param);
					NotifyError(strErrorString, 3242655895u);
					return -1052311401;
				}

				drRepository.ErrorTable[0].IsSetPrimaryInstanceFailed=false;
				return  0;
			}
			else
			{
				GetLogObject().LogDebugMsg(0, 1, "CDRProxy::SetPrimaryInstance", "Input table contains blank strings.");
				GetMessage(3242655827u, ref strErrorString, null);
				NotifyError(strErrorString, 3242655827u);
				return -1052311469;
			}		
		}
		/// <summary>
		/// Needs PrimaryVolumes rows, SelectedSite row 0 and at least one
		/// PrimaryInstanceConfiguredNodes row. Every volume row is stamped with SelectedSite's
		/// PrimaryNode and marked undiscovered, and duplicates are removed. ValidateVMSettings then
		/// decides both the return value and the failure flag.
		/// </summary>
		public int SetPrimaryVolumeInfo()
		{
			DRRepository.PrimaryVolumesDataTable dtPriVol;
			string strFilter;
			DRRepository.PrimaryVolumesRow[] foundVolRows = null;
			int i;
			string errString = "";
			string[] param;
			object[] msgParam;
			drRepository.ErrorTable[0].IsSetPrimaryVolumeInfoFailed=true;
			dtPriVol = drRepository.PrimaryVolumes;

			if( 0 == dtPriVol.Count )
			{
				GetMessage(3242655875u, ref errString, null);
				GetLogObject().LogDebugMsg(0, 1, "SetPrimaryVolumeInfo", errString);
				NotifyError(errString, 3242655875u);
				return -1052311421;
			}

			string strPrimaryNode = drRepository.SelectedSite[0].PrimaryNode;
			// Every row ends up with the same Node value, so the duplicate check below in effect
			// matches on disk group and volume name alone.
			for(i=0; i<dtPriVol.Count;i++)
			{
				dtPriVol[i].Node = strPrimaryNode;
				dtPriVol[i].isDiscovered = false;
			}
			DRRepository.PrimaryInstanceConfiguredNodesDataTable nodesDataTbl = drRepository.PrimaryInstanceConfiguredNodes;
			if( 0 == nodesDataTbl.Count )
			{
				msgParam = new object[1];
				msgParam[0] = drRepository.PrimarySite[0].ClusterName;
				GetMessage(3242655811u, ref errString, msgParam);
				NotifyError(errString, 3242655811u);
				return -1052311485;
			}
			String nodeText = drRepository.PrimarySite[0].SelectedNode;
			int rowCount = dtPriVol.Count;
			// rowCount is updated after each removal and the loop bound is checked again each
			// pass, so the loop stays inside the shrinking table. Example: rows (dg1,v1),
			// (dg1,v1), (dg1,v2). The first pass selects two matches and removes the second,
			// leaving two rows, and the later passes each find a single match.
			for(int ctr=0; ctr<rowCount; ctr++)
			{
				DRRepository.PrimaryVolumesRow thePrimaryVolRow = dtPriVol[ctr];
				param = new string[3];

				param[0] = thePrimaryVolRow.DGName;
				param[1] = thePrimaryVolRow.VolumeName;
				param[2] = thePrimaryVolRow.Node;
				strFilter = String.Format("DGName= '{0}' AND VolumeName= '{1}' AND Node= '{2}'", param);
				foundVolRows = dtPriVol.Select(strFilter) as DRRepository.PrimaryVolumesRow[];

				// Starting at index 1 keeps the first match that Select returns and removes the
				// others.
				for(int iCtr=1; iCtr<foundVolRows.Length; iCtr++)
				{
					dtPriVol.RemovePrimaryVolumesRow(foundVolRows[iCtr]);
					dtPriVol.AcceptChanges();
					rowCount = dtPriVol.Count;
				}


			}

			// This check comes after the duplicate removal. It raises the group-specific message
			// with the PrimarySite group name.
			if(0 == dtPriVol.Count )
			{
				string strErrorText = "After removing duplicates primary volumes table is empty.";
				GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetPrimaryVolumeInfo", strErrorText);
				msgParam = new object[1];
				msgParam[0] = drRepository.PrimarySite[0].GroupName;
				GetMessage(3242655812u, ref strErrorText, msgParam);
				NotifyError(strErrorText, 3242655812u);
				return -1052311484;
			}
			int iRetVal = ValidateVMSettings();
			if(0 != iRetVal)
			{
				GetLogObject().LogDebugMsg(0, 1, "CDRProxy::SetPrimaryVolumeInfo", "ValidateVMSettings failed.");
				drRepository.ErrorTable[0].IsSetPrimaryVolumeInfoFailed=true;
			}
			else
			{
				drRepository.ErrorTable[0].IsSetPrimaryVolumeInfoFailed=false;
		
			}
			return iRetVal;
		}
		/// <summary>
		/// Needs a PrimarySite row with a cluster and group name. FindClusterMachines is called
		/// twice: first with an empty group to rebuild PrimaryClusterNodes from scratch, then with
		/// the group to list its nodes. The group's online node must be the selected node. Each
		/// listed node then gets or reuses a configured-node row, and IsOnline is true only for the
		/// online node. Any exception in the body yields the generic failure code.
		/// </summary>
		public int GetInstanceConfiguredPrimaryNodes()
		{ 
			string strLog;
			int iRetStatus;
			string strClusterName;
			string strServiceGroupName;
			string strOnlineNode;
                        ArrayList arlistConfiguredNodes; 
                        string strNode;
			object[] param;
			strLog = "";
			drRepository.ErrorTable[0].IsGetInstanceConfiguredPrimaryNodesFailed=true;
			Console.WriteLine("Starting GetInstanceConfiguredPrimaryNodes");
			try
			{
				DRRepository.PrimarySiteDataTable PrimarySiteTable = drRepository.PrimarySite;
				DRRepository.PrimarySiteRow PrimarySiteRow;
				// Either missing table or no rows counts as no primary selection.
				if(null == PrimarySiteTable || 0 == PrimarySiteTable.Count)
				{
					GetMessage(3242655746u, ref strLog, null);
					GetLogObject().LogDebugMsg(3, 0, "CDRProxy::GetInstanceConfiguredPrimaryNodes", "Primary site table count is zero");
					NotifyError(strLog, 3242655746u);
					return -1052311550;
				}
				PrimarySiteRow = PrimarySiteTable[0]; 
				if(null == PrimarySiteRow)
				{
					GetMessage(3242655746u, ref strLog, null);
					GetLogObject().LogDebugMsg(3, 0, "CDRProxy::GetInstanceConfiguredPrimaryNodes", "Primary site table count is zero");
					NotifyError(strLog, 3242655746u);
					return -1052311550;
				}
				/* primary site table row*/
				strClusterName =  PrimarySiteRow.ClusterName; 
				strServiceGroupName = PrimarySiteRow.GroupName;
			
				if( (null != strClusterName && 0 != strClusterName.Length ) 
					&& (null != strServiceGroupName && 0 != strServiceGroupName.Length ) )
				{		
                                   arlistConfiguredNodes = new ArrayList();
                                   // An empty group name is passed here, and the result fills the
                                   // cluster-wide node table.
                                   iRetStatus = FindClusterMachines( strClusterName, "", ref  arlistConfiguredNodes); 
                                   if( 0 == iRetStatus)
                                   {
					GetLogObject().LogDebugMsg(0, 2, "GetInstanceConfiguredPrimaryNodes", "FindClusterMachines was successful");
					Console.WriteLine("FindClusterMachines was successful");
					//****primary cluster nodes
					DRRepository.PrimaryClusterNodesDataTable primaryClusNodes = drRepository.PrimaryClusterNodes;
					// The table is cleared before refilling, so nodes no longer returned do not
					// linger.
					primaryClusNodes.Clear();
					for(int count = 0; count < arlistConfiguredNodes.Count; count++)
					{
						primaryClusNodes.AddPrimaryClusterNodesRow(strClusterName,arlistConfiguredNodes[count] as string);
					}
					primaryClusNodes.AcceptChanges();
					//****end primary cluster nodes
				      arlistConfiguredNodes.Clear();	
				      iRetStatus	= FindClusterMachines( strClusterName, strServiceGroupName, ref arlistConfiguredNodes); 
				      if( 0 == iRetStatus)
				      {
					GetLogObject().LogDebugMsg(0, 2, "GetInstanceConfiguredPrimaryNodes", "FindClusterMachines was successful");
					Console.WriteLine("FindClusterMachines was successful");
					DRRepository.PrimaryInstanceConfiguredNodesDataTable nodeDataTbl = drRepository.PrimaryInstanceConfiguredNodes;
					strOnlineNode = null;
					// A non-zero result means no online node was found; the group and cluster go
					// into the message.
					if( 0 != GetNodeWhereGroupIsOnline(strClusterName, strServiceGroupName, ref strOnlineNode))
					{
						GetLogObject().LogDebugMsg(0, 2, "GetInstanceConfiguredPrimaryNodes", "No nodes are found where instance is online");
						param = new object[2];
						param[0] = strServiceGroupName;
						param[1] = strClusterName;
						GetMessage(3242655795u, ref strLog, param);
						NotifyError(strLog, 3242655795u);
						return -1052311501;
					}
					string strSelectedNode = drRepository.PrimarySite[0].SelectedNode;
					// Case-sensitive comparison. If the group is online elsewhere than the node
					// chosen in SetPrimaryInstance, the method fails without touching the
					// configured-node rows.
					if( 0 != String.Compare(strOnlineNode, strSelectedNode ))
					{
						GetLogObject().LogDebugMsg(0, 2, "GetInstanceConfiguredPrimaryNodes", "Group is not online on the entered node. ");
						param = new object[3];
						param[0] = strServiceGroupName;
						param[1] = strSelectedNode;
						param[2] = strClusterName;
						GetMessage(3242655893u, ref strLog, param);
						NotifyError(strLog, 3242655893u);
						return -1052311403;
					}

					DRRepository.PrimaryInstanceConfiguredNodesRow[] drNodeRows = null;
					DRRepository.PrimaryInstanceConfiguredNodesRow drNodeRow = null;
					// Null entries are skipped. Nodes already present are updated rather than
					// duplicated, and rows for nodes missing from the list are left unchanged.
					for(int i=0; i < arlistConfiguredNodes.Count; ++i)
        	           		{
                                                strNode = (string)arlistConfiguredNodes[i];
						if(null != strNode)
						{
							string strFilter = String.Format("Node= '{0}'", strNode);
							drNodeRows = nodeDataTbl.Select(strFilter) as DRRepository.PrimaryInstanceConfiguredNodesRow[];
							if(drNodeRows.Length != 0)
							{
								drNodeRow = drNodeRows[0];
							}
							else
							{
								// New rows get the cluster name; the seed row added by
								// SetPrimaryInstance does not set it.
								drNodeRow = nodeDataTbl.NewPrimaryInstanceConfiguredNodesRow();
								drNodeRow.Node   = strNode;
								drNodeRow.ClusterName   = strClusterName;
								nodeDataTbl.AddPrimaryInstanceConfiguredNodesRow(drNodeRow);
							}
				
							if( 0 != String.Compare(strNode, strOnlineNode))
							{
								drNodeRow.IsOnline = false;
							}
							else
							{
								drNodeRow.IsOnline = true;
							}
				
				
						}
					}
					nodeDataTbl.AcceptChanges();
				      }
				      else
				      {
					GetLogObject().LogDebugMsg(3, 0, "CDRProxy::GetInstanceConfiguredPrimaryNodes", "No nodes selected for primary");
					// The non-zero status from FindClusterMachines is passed back unchanged, with
					// no NotifyError.
					return iRetStatus;
				      }
			           }
				   else
				   {
					GetLogObject().LogDebugMsg(3, 0, "CDRProxy::GetInstanceConfiguredPrimaryNodes", "No cluster nodes found");
					return iRetStatus;
				   }
			   }   
			    else
			    {
				GetMessage(3242655749u, ref strLog, null);
				GetLogObject().LogDebugMsg(3, 0, "CDRProxy::GetInstanceConfiguredPrimaryNodes", "ClusterName or GroupName is empty for a primary site is empty.");
				Console.WriteLine("ClusterName or GroupName is empty.");
				NotifyError(strLog, 3242655749u);
				return -1052311547;
			    }
			}
			catch(Exception eX)
			{
				Console.WriteLine("Exception occured at GetInstanceConfiguredPrimaryNodes");
				Console.WriteLine(eX.Message);
				GetLogObject().LogDebugMsg(3, 0, "CDRProxy::GetInstanceConfiguredPrimaryNodes", "Primary site not selected");
				GetMessage(3242655843u, ref strLog, null);
				NotifyError(strLog, 3242655843u);
				return -1052311453;
			}
			drRepository.ErrorTable[0].IsGetInstanceConfiguredPrimaryNodesFailed=false;
			return 0;
			
		}






		/// <summary>
		/// Reads the first SetDRSiteInput row. Either a cluster or a node name is enough.
		/// FindClusterName gets the node name and may set the cluster name through ref. The DR
		/// cluster must differ from the primary cluster and pass ValidateDRSite and
		/// VerifyClusterVersions. The DRSite row is then created or overwritten, and a changed site
		/// clears the cached DR tables. Most failures clear the input table so a stale request is
		/// not reused.
		/// </summary>
		public int SetDRSite() 
		{
			string DRSiteClusterName;
			string DRSiteNodeName;
			string strLog;
			string strErrorText;
			int iRetStatus;

			drRepository.ErrorTable[0].IsSetDRSiteFailed=true;
			strLog = "Entering ";
			GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetDRSite", strLog);
			DRRepository.SetDRSiteInputDataTable  SetDRSiteInputTable = drRepository.SetDRSiteInput;
			if( 0 == SetDRSiteInputTable.Count)
			{
				strLog = "Input table SetDRSite is empty.";
				GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetDRSite", strLog);
				Console.WriteLine(strLog);
				GetMessage(3242655760u, ref strLog, null);
				NotifyError(strLog, 3242655760u);
				SetDRSiteInputTable.Clear();
				return(-1052311536);
			}

			DRRepository.SetDRSiteInputRow SetDRSiteInputRow = SetDRSiteInputTable[0];
			DRSiteClusterName = null; 
			DRSiteNodeName = null;
			// Each field is read in its own try so that a failing read of one leaves only that
			// name null, and the other can still be used.
			try
			{
				System.Console.WriteLine("Trying to get clusterName");
				DRSiteClusterName = SetDRSiteInputRow.strClusterName; 
			}
			catch (Exception eX)
			{
				GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetDRSite", eX.Message);
				// strLog still holds "Entering " here, so that is what goes to the console.
				Console.WriteLine(strLog);
			}
			try
			{
				System.Console.WriteLine("Trying to get NodeName");
				DRSiteNodeName = SetDRSiteInputRow.strNodeName; 
			}
			catch (Exception eX)
			{
				GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetDRSite", eX.Message);
				Console.WriteLine(strLog);
			}
			// OR rather than AND: a node name alone is accepted because FindClusterName is given
			// the node.
			if( 
				(null != DRSiteClusterName && 0 != DRSiteClusterName.Length ) 
				|| 
				(null != DRSiteNodeName && 0 != DRSiteNodeName.Length )
				)
			{
				iRetStatus = FindClusterName(DRSiteNodeName,  ref DRSiteClusterName );
				if( 0 != iRetStatus )
				{ 
					strErrorText = String.Format("FindClusterName returned with error code {0}",iRetStatus);
					GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetDRSite", strErrorText);
					Console.WriteLine(strErrorText);
					object[] param = new object[1];
					param[0] = DRSiteNodeName;
					GetMessage(3242655745u, ref strErrorText, param);
					NotifyError(strErrorText, 3242655745u);
					SetDRSiteInputTable.Clear();
					return( -1052311551);
				}
				//need to get primary cluster names.

				String sPrimaryCluster = drRepository.PrimarySite[0].ClusterName;
				if( 0 == String.Compare( DRSiteClusterName, sPrimaryCluster ) )
				{
					strErrorText = "Primary cluster and DR clusters has to be different.";
					GetLogObject().LogDebugMsg(0, 3, "CDRProxy::SetDRSite", strErrorText);
					GetMessage(3242655845u, ref strErrorText, null);
					NotifyError(strErrorText, 3242655845u);
					SetDRSiteInputTable.Clear();
					return -1052311451;
				}

				// This failure returns without clearing the input table or raising a message here.
				iRetStatus = ValidateDRSite(DRSiteClusterName);
				if(0 != iRetStatus)
				{
					return iRetStatus;
				}
				// Only this one return value blocks the DR site; other values are not checked.
				int retVal = VerifyClusterVersions(sPrimaryCluster,DRSiteClusterName);
				if(retVal == -1052311287)
				{
					GetMessage(3242656009u, ref strLog, null);
					GetLogObject().LogDebugMsg(0, 1, "CDRProxy::SetDRSite", strLog);
					NotifyError(strLog, 3242656009u);
					SetDRSiteInputTable.Clear();
					return -1052311287;
				}

				//Validate the DR Site name with the discovered cluster name from VCS PLUGIN
				ValidateDiscoveredClusterConfiguration(sPrimaryCluster,DRSiteClusterName);

				DRRepository.DRSiteDataTable drSiteTable = drRepository.DRSite;
				if( 0 == drSiteTable.Count )
				{
					System.Console.WriteLine("Setting new site");
					strErrorText = String.Format("Creating new row for DR cluster '{0}'",DRSiteClusterName);
					GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetDRSite", strErrorText);
					System.Console.WriteLine(strErrorText);
					/* new selection */
					DRRepository.DRSiteRow newDRSiteRow = drSiteTable.NewDRSiteRow();
					 newDRSiteRow.ClusterName = DRSiteClusterName;
					 newDRSiteRow.SelectedNode = DRSiteNodeName;
					 string VCSCommitString = string.Format("ClusterName= '{0}'",DRSiteClusterName);
                        		 newDRSiteRow.VCSCommitString = VCSCommitString;
					 string VMCommitFilter = string.Format("compName= '{0}'",DRSiteNodeName);
                       			 newDRSiteRow.VMCommitFilter = VMCommitFilter;
					 newDRSiteRow.GCOIP = "";
					 newDRSiteRow.GCOSubnetMask = "";
					 newDRSiteRow.GCOIPResource = "";
					 drSiteTable.AddDRSiteRow(newDRSiteRow);
					 drSiteTable.AcceptChanges();
				
				}
				else
				{
					System.Console.WriteLine("Modifying existing site");
					strErrorText = String.Format("Changing DR site to '{0}'",DRSiteClusterName);
					GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetDRSite", strErrorText);
					// The single DRSite row is overwritten in place, so the table keeps one row.
					// Only the DR-side cached tables are cleared, not the primary ones.
					DRRepository.DRSiteRow theSelectedSite = drSiteTable[0];
					string strOldDRCluster = theSelectedSite.ClusterName;
					theSelectedSite.ClusterName = DRSiteClusterName;
					string VCSCommitString = string.Format("ClusterName= '{0}'",DRSiteClusterName);
                            		theSelectedSite.VCSCommitString = VCSCommitString;
					string VMCommitFilter = string.Format("compName= '{0}'",DRSiteNodeName);
                       			theSelectedSite.VMCommitFilter = VMCommitFilter;
					theSelectedSite.SelectedNode = DRSiteNodeName;
					drSiteTable.AcceptChanges();
					try
					{
						//Clean up the cached rows
						drRepository.DRVolumes.Clear();
						drRepository.DRVVRRVGInfo.Clear();
						drRepository.DRGCONICs.Clear();
						drRepository.DRSiteIPForReplication.Clear();
						drRepository.DRSiteNICForReplication.Clear();
					}
					catch(NotSupportedException eX)
					{
						GetLogObject().LogDebugMsg(0, 3, "CDRProxy::SetDRSite", "Failed to change user selection (cleaning of earlier tables failed)");
						GetLogObject().LogDebugMsg(0, 3, "CDRProxy::SetDRSite", eX.Message);
						GetMessage(3242655843u, ref strErrorText, null);
						NotifyError(strErrorText, 3242655843u);
						return(-1052311453);
					}
				
				}
				// The volume information, cluster and service group config information is found
				// based on the DRSiteClusterName and Node name	
				 iRetStatus = GetInstanceConfiguredDRNodes();
				 if( 0 != iRetStatus)
				 {
					 strLog = string.Format("GetInstanceConfiguredDRNodes failed with error code '{0}'",iRetStatus);
					 GetLogObject().LogDebugMsg(0, 3, "CDRProxy::SetDRSite", strLog);
					 System.Console.WriteLine(strLog);
				 }

				drRepository.ErrorTable[0].IsSetDRSiteFailed=false;
				return 0;
			}
			else
			{
				// Reached when both names are null or empty, including when both reads above
				// threw.
				strErrorText = "CluserName and NodeName are both empty.";
				GetLogObject().LogDebugMsg(3, 0, "CDRProxy::SetDRSite", strErrorText);
				System.Console.WriteLine(strErrorText);
				GetMessage(3242655844u, ref strErrorText, null);
				NotifyError(strErrorText, 3242655844u);
				SetDRSiteInputTable.Clear();
				return(-1052311452);
			}
		}




		/// <summary>
		/// Checks that the address recorded for the DR cluster as a remote cluster
		/// of the primary cluster matches the DR cluster's own address.
		/// A mismatch is reported as an error; the method always returns 0.
        /// </summary>
        /// <param name="pStrPrimaryClusterName">Name of the primary cluster</param>
        /// <param name="pStrDRClusterName">Name of the DR cluster</param>
        /// <returns>0</returns>
		public int ValidateDiscoveredClusterConfiguration(string pStrPrimaryClusterName, string pStrDRClusterName)
		{
			string strErrorText = null;
			// The primary cluster's recorded remote clusters are looked up, and if no row pairs
			// the two names the check is skipped.
			VCSPluginProxy.VCSRep localVCSRep = m_pVCSHelperObj.GetRepository();
		DataRow[] drRows;
		string strTempCL;
		object[] param;
		         drRows = localVCSRep.RemoteClusters.Select(String.Format("ClusterName = '{0}' AND RemoteClusterName = '{1}'",pStrPrimaryClusterName,pStrDRClusterName));
			 if(drRows.Length !=0)
			{

				VCSPluginProxy.VCSRep.RemoteClustersRow oClusRemRow = drRows[0] as VCSPluginProxy.VCSRep.RemoteClustersRow; 
				// Starts empty so that a lookup which sets nothing compares "" against the
				// recorded address. The comparison is case-sensitive.
				strTempCL="";
				m_pVCSHelperObj.GetClusterAddress(pStrDRClusterName,ref strTempCL);
				if(0!=String.Compare(strTempCL,oClusRemRow.RemoteClusIPAdress))
				{
					param = new Object[2];
					param[0] = pStrPrimaryClusterName;
					param[1] = pStrDRClusterName;
					GetMessage(3242656118u, ref strErrorText, param);
					GetLogObject().LogDebugMsg(0, 1, "CDRProxy::ValidateDiscoveredClusterConfiguration", strErrorText);
					NotifyError(strErrorText, 3242656118u);
										
				}

			} 
			return 0;
		}

		#endregion NEW_REPLICATION_DR
#endregion REPLICATION
    }
}
