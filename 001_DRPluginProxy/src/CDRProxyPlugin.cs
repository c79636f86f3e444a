/*
 * Keeps the disaster-recovery plugin's repositories consistent with each other and validates a
 * primary/DR site pair before configuration. The DR repository's first PrimarySite and DRSite rows
 * supply the cluster, group and selected-node names. Methods query the VVR, VCS, software and NIC
 * plugin datasets with string filters through DataTable.Select, then edit matching rows in place
 * or report problems. Several validations set their ErrorTable flag to true on entry and clear it
 * only when every check passes, so an early return leaves the flag raised. Resource lookups follow
 * the service-group dependency chain through FindDependentServiceGroup until the reported parent
 * equals the current group.
 */
using System;
using System.Collections;
using System.Data;
using CCCommonInterfaces;
//Inorder to use logger
using CommonUtility;
namespace DRPluginProxy;
/// <summary>
/// This class derives from CPlugin interface allow management VCS infrastructure
/// </summary>
public partial class CDRProxy : CCCommonInterfaces.CPlugin, System.IDisposable
{
    /// <summary>
    /// Removes VVR RDS rows in ADD mode whose RDSID has no PrimaryVolumes row in the DR repository,
    /// together with every Volume, SecondaryRVG and PrimaryRVG row carrying that RDSID. Returns
    /// CON_SUCCESS on every path, including when nothing is removed.
    /// </summary>
    public int DeleteUnnecessaryRDS()
    {
        string sFilter;

        DataSet dsRepository = GetVVRRepository();
        VVRPlugIn.VVRPlugInRep.VolumeDataTable volume = dsRepository.Tables["Volume"] as VVRPlugIn.VVRPlugInRep.VolumeDataTable;
        VVRPlugIn.VVRPlugInRep.RDSDataTable rds = dsRepository.Tables["RDS"] as VVRPlugIn.VVRPlugInRep.RDSDataTable;
        VVRPlugIn.VVRPlugInRep.PrimaryRVGDataTable volumegroup = dsRepository.Tables["PrimaryRVG"] as VVRPlugIn.VVRPlugInRep.PrimaryRVGDataTable;
        VVRPlugIn.VVRPlugInRep.SecondaryRVGDataTable sRVG = dsRepository.Tables["SecondaryRVG"] as VVRPlugIn.VVRPlugInRep.SecondaryRVGDataTable;
        int rdscount;

        // Only rows whose Mode is ADD are candidates; RDS rows in any other mode are never touched
        // here.
        sFilter = string.Format("Mode= '{0}'", "ADD");
        VVRPlugIn.VVRPlugInRep.RDSRow[] rdsrows = rds.Select(sFilter) as VVRPlugIn.VVRPlugInRep.RDSRow[];
        rdscount = rdsrows.Length;

        // Nothing to reconcile when no ADD rows exist, so the other tables are not queried.
        if (rdscount == 0)
        {
            return CON_SUCCESS;
        }

        string sRDSID;
        int rdsIndex = 0;
        VVRPlugIn.VVRPlugInRep.RDSRow rdsrow;
        VVRPlugIn.VVRPlugInRep.SecondaryRVGRow[] sRVGRows;
        VVRPlugIn.VVRPlugInRep.PrimaryRVGRow[] pRVGRows;
        VVRPlugIn.VVRPlugInRep.VolumeRow[] volumerows;
        // rdsrows is a snapshot array taken before any removal, so removing rows from the tables
        // during the loop does not shift the elements still to be visited.
        while (rdsIndex < rdscount)
        {
            int volumeIndex;
            string sVGFilter;
            string sDelFilter;

            rdsrow = rdsrows[rdsIndex];
            sRDSID = rdsrow.RDSID;
            sVGFilter = string.Format("RDSID= '{0}'", sRDSID);

            //If there is no entry in drrepositery and discovery has discovered RDS then that RDS is stale so remove it
            DRPluginProxy.DRRepository.PrimaryVolumesDataTable PrimaryVolDtTable = drRepository.PrimaryVolumes;
            // The DR repository's PrimaryVolumes table is the reference: an ADD-mode RDS with no
            // volumes selected under its RDSID there counts as stale.
            DRPluginProxy.DRRepository.PrimaryVolumesRow[] PrimaryVolRows = PrimaryVolDtTable.Select(sVGFilter) as DRPluginProxy.DRRepository.PrimaryVolumesRow[];
            if (0 == PrimaryVolRows.Length)
            {
                // Child rows keyed by this RDSID go first, from Volume, SecondaryRVG and then
                // PrimaryRVG, and the RDS row itself last. Afterwards no child row still refers to
                // a removed RDS.
                sDelFilter = string.Format("RDSID= '{0}'", sRDSID);
                volumerows = volume.Select(sDelFilter) as VVRPlugIn.VVRPlugInRep.VolumeRow[];
                for (volumeIndex = 0; volumeIndex < volumerows.Length; volumeIndex++)
                {
                    volume.RemoveVolumeRow(volumerows[volumeIndex]);
                }

                sVGFilter = string.Format("RDSID= '{0}'", sRDSID);

                int nSRVGNum;
                int nIndex;
                sRVGRows = sRVG.Select(sVGFilter) as VVRPlugIn.VVRPlugInRep.SecondaryRVGRow[];
                nSRVGNum = sRVGRows.Length;

                for (nIndex = 0; nIndex < nSRVGNum; nIndex++)
                {
                    sRVG.RemoveSecondaryRVGRow(sRVGRows[nIndex]);
                }

                sDelFilter = string.Format("RDSID= '{0}'", sRDSID);
                pRVGRows = volumegroup.Select(sDelFilter) as VVRPlugIn.VVRPlugInRep.PrimaryRVGRow[];
                for (volumeIndex = 0; volumeIndex < pRVGRows.Length; volumeIndex++)
                {
                    volumegroup.RemovePrimaryRVGRow(pRVGRows[volumeIndex]);
                }

                rds.RemoveRDSRow(rdsrow);
            }
            // The index advances whether or not the RDS was removed, because the walk is over the
            // fixed snapshot, not the live table.
            rdsIndex++;
        }
        return CON_SUCCESS;
    }

    /// <summary>
    ///  This method checks if a resource with specified name is located in specified cluster.
    /// </summary>
    /// <param name="clusterName">Name of the cluster</param>
    /// <param name="resourceName">Name of the resource</param>
    /// <returns>0 if the resource is found in the cluster, an error code if not</returns>
    public int CheckIfResourceExists(string clusterName, string resourceName)
    {
        // Matches on both cluster and resource name in the VCS Resources table. Returns
        // CON_SUCCESS if at least one row matches, otherwise the fixed negative code below.
        VCSPluginProxy.VCSRep.ResourcesDataTable resources = GetVCSRepository().Resources as VCSPluginProxy.VCSRep.ResourcesDataTable;

        string sFilter = string.Format("ClusterName= '{0}' AND ResourceName= '{1}'", clusterName, resourceName);

        VCSPluginProxy.VCSRep.ResourcesRow[] resrows = resources.Select(sFilter) as VCSPluginProxy.VCSRep.ResourcesRow[];

        if (0 != resrows.Length)
        {
            return CON_SUCCESS;
        }
        else
        {
            return -2147467259;
        }
    }

    /// <summary>
    /// Checks that the primary and DR GCO IPs differ from each other and that neither appears among
    /// either site's replication IPs. Each failed check posts a message through NotifyError and
    /// returns its own code.
    /// </summary>
    public int ValidateGCOAndReplicationIP()
    {
        // Raised first so that any early return below leaves the validation marked as failed. Only
        // the final success path clears it.
        drRepository.ErrorTable[0].IsValidateGCOAndReplicationIPFailed = true;
        string errMessage = "";
        string GCOIP = null;


        string pClusterName = drRepository.PrimarySite[0].ClusterName;
        string sClusterName = drRepository.DRSite[0].ClusterName;

        DRPluginProxy.DRRepository.PrimarySiteIPForReplicationDataTable PrimaryIPTableName = drRepository.PrimarySiteIPForReplication;
        DRPluginProxy.DRRepository.DRSiteIPForReplicationDataTable DRIPTableName = drRepository.DRSiteIPForReplication;

        //Get GCO or Replication IP from Primary site
        GCOIP = "";

        // With useExisting, the IP is read as the Address attribute of the site's existing GCO IP
        // resource. Otherwise the value entered for the site in the DR repository is used.
        if (drRepository.PrimarySite[0].useExisting == true)
        {
            Hashtable param = null;
            GetResourceAttributeValue(pClusterName, CPluginHelper.CON_CLUSTERSERVICE_TYPE, drRepository.PrimarySite[0].GCOIPResource, CPluginHelper.CON_ADDRESS_ATTRIBUTE, ref GCOIP, ref param);
        }
        else
        {
            GCOIP = drRepository.PrimarySite[0].GCOIP;
        }

        // The same filter is run against the replication-IP tables of both sites, so one IP value
        // is checked for reuse on either side.
        string sFilter = string.Format("IPAddress= '{0}'", GCOIP);

        DataRow[] drows = PrimaryIPTableName.Select(sFilter);
        // A primary GCO IP found among the primary's own replication IPs uses the single-cluster
        // message with the primary cluster name.
        if (0 != drows.Length)
        {
            object[] args = new object[1];
            args[0] = pClusterName;
            GetMessage(3242655896u, ref errMessage, args);
            NotifyError(errMessage, 3242655896u);
            return -1052311400;
        }

        drows = DRIPTableName.Select(sFilter);
        // A primary GCO IP found among the DR site's replication IPs uses the cross-site message,
        // with the primary cluster first and the DR cluster second.
        if (0 != drows.Length)
        {
            object[] args = new object[2];
            args[0] = pClusterName;
            args[1] = sClusterName;
            GetMessage(3242656117u, ref errMessage, args);
            NotifyError(errMessage, 3242656117u);
            return -1052311179;
        }

        //Get GCO or Replication IP from DR site
        string oldIP = GCOIP;

        if (drRepository.DRSite[0].useExisting == true)
        {
            Hashtable param = null;
            GetResourceAttributeValue(sClusterName, CPluginHelper.CON_CLUSTERSERVICE_TYPE, drRepository.DRSite[0].GCOIPResource, CPluginHelper.CON_ADDRESS_ATTRIBUTE, ref GCOIP, ref param);
        }
        else
        {
            GCOIP = drRepository.DRSite[0].GCOIP;
        }

        //Currently GCOIP has IP from DR site, if these IPs are same then throw error like below.
        if (0 == string.Compare(oldIP, GCOIP, true))
        {
            GetMessage(3242656121u, ref errMessage, null);
            NotifyError(errMessage, 3242656121u);
            return -1052311175;
        }

        sFilter = string.Format("IPAddress= '{0}'", GCOIP);

        // The checks mirror the primary ones: first the DR site's own table with the DR cluster
        // name, then the primary table with the cluster arguments swapped.
        drows = DRIPTableName.Select(sFilter);
        if (0 != drows.Length)
        {
            object[] args = new object[1];
            args[0] = sClusterName;
            GetMessage(3242655896u, ref errMessage, args);
            NotifyError(errMessage, 3242655896u);
            return -1052311400;
        }

        drows = PrimaryIPTableName.Select(sFilter);
        if (0 != drows.Length)
        {
            object[] args = new object[2];
            args[0] = sClusterName;
            args[1] = pClusterName;
            GetMessage(3242656117u, ref errMessage, args);
            NotifyError(errMessage, 3242656117u);
            return -1052311179;
        }
        drRepository.ErrorTable[0].IsValidateGCOAndReplicationIPFailed = false;
        return CON_SUCCESS;
    }

    /// <summary>
    /// For each ChangeRVGANDRDSName row that has an RDSID, writes its RDSName and RVGName into the
    /// PrimaryVolumes, PrimarySiteIPForReplication and VVR RDS rows that carry that RDSID.
    /// </summary>
    public int ChangeRDSANDRVGName()
    {
        System.Int32 Count = drRepository.ChangeRVGANDRDSName.Count;
        DRPluginProxy.DRRepository.ChangeRVGANDRDSNameDataTable renameRDSRVG = drRepository.ChangeRVGANDRDSName;

        DRPluginProxy.DRRepository.PrimaryVolumesDataTable PrimaryVol = drRepository.PrimaryVolumes;
        DRPluginProxy.DRRepository.PrimarySiteIPForReplicationDataTable PrimaryIP = drRepository.PrimarySiteIPForReplication;

        // The VVR RDS table is fetched before the empty check, so the VVR repository is obtained
        // even when there are no rename requests.
        VVRPlugIn.VVRPlugInRep.RDSDataTable RDS = (VVRPlugIn.VVRPlugInRep.RDSDataTable)GetVVRRepository().Tables["RDS"];

        if (0 == Count)
        {
            return CON_SUCCESS;
        }

        System.Int32 i;
        for (i = 0; i < Count; i++)
        {
            string sRDSID;
            string sRVDGNm;
            string sRVGNm;
            string sFilter;
            System.UInt32 nIndex;

            // Rename rows without an RDSID cannot be matched to anything and are skipped.
            if (true == renameRDSRVG[i].IsNull("RDSID"))
            {
                continue;
            }

            sRDSID = ((DRPluginProxy.DRRepository.ChangeRVGANDRDSNameRow)renameRDSRVG[i]).RDSID;
            sRVDGNm = renameRDSRVG[i].RDSName;
            sRVGNm = renameRDSRVG[i].RVGName;
            sFilter = string.Format("RDSID= '{0}'", sRDSID);

            // In PrimaryVolumes both the RDS name and the primary RVG name change. In
            // PrimarySiteIPForReplication only the RVG name is stored, and in VVR RDS both change.
            DRPluginProxy.DRRepository.PrimaryVolumesRow[] drows = PrimaryVol.Select(sFilter) as DRPluginProxy.DRRepository.PrimaryVolumesRow[];
            for (nIndex = 0; nIndex < drows.Length; nIndex++)
            {
                ((DRPluginProxy.DRRepository.PrimaryVolumesRow)drows[nIndex]).RDSName = sRVDGNm;
                ((DRPluginProxy.DRRepository.PrimaryVolumesRow)drows[nIndex]).PrimaryRVGName1 = sRVGNm;
            }

            DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow[] rows = PrimaryIP.Select(sFilter) as DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow[];
            for (nIndex = 0; nIndex < rows.Length; nIndex++)
            {
                rows[nIndex].PrimaryRVGName = sRVGNm;
            }

            VVRPlugIn.VVRPlugInRep.RDSRow[] rds = RDS.Select(sFilter) as VVRPlugIn.VVRPlugInRep.RDSRow[];
            for (nIndex = 0; nIndex < rds.Length; nIndex++)
            {
                rds[nIndex].RDSName = sRVDGNm;
                rds[nIndex].RVGName = sRVGNm;
            }
        }
        return CON_SUCCESS;
    }

    /// <summary>
    /// Appends resources of the given type to the caller's resourceList, starting with the primary
    /// site's group and following its parent groups. Entries already in the list are kept and never
    /// duplicated. bUsePrimarySite only chooses which cluster is searched.
    /// </summary>
    public int GetResourceList(string type, ref ArrayList resourceList, bool bUsePrimarySite)
    {
        string group_name;
        ArrayList lresList;
        int i;


        string cluster_name;

        ArrayList dependentGroup = new ArrayList();
        string parentGroup;

        if (bUsePrimarySite)
            cluster_name = drRepository.PrimarySite[0].ClusterName;
        else
            cluster_name = drRepository.DRSite[0].ClusterName;

        // The group name always comes from the primary site, even when the DR cluster is searched,
        // so both clusters are looked up under the same group name.
        group_name = drRepository.PrimarySite[0].GroupName;

        lresList = new ArrayList();
        parentGroup = "";

        while (true)
        {
            // A fresh list is passed to FindResourceW on each pass, so earlier results are not fed
            // back into it.
            lresList = new ArrayList();

            // dependentGroup records the groups already scanned, so a group reached twice in the
            // chain adds no resources a second time.
            if (!dependentGroup.Contains(group_name))
            {
                //find the first mountv resource and find the dependency
                dependentGroup.Add(group_name);
                FindResourceW(cluster_name, type, group_name, ref lresList);

                for (i = 0; i < lresList.Count; i++)
                {
                    string currentRes = (string)(lresList[i]);
                    // ArrayList.Contains compares strings with Equals, which is case-sensitive, so
                    // names differing only in case are both kept.
                    if (!resourceList.Contains(currentRes))
                        resourceList.Add(currentRes);
                }

            }

            FindDependentServiceGroup(cluster_name, group_name, ref parentGroup, false);
            //if already added there is no point in proceeding further
            if (0 == string.Compare(group_name, parentGroup))
            {
                break;
            }
            else
            {
                group_name = parentGroup;
            }

        }

        return CON_SUCCESS;
    }
    /// <summary>
    /// Lazily creates the VM plugin proxy and caches its read-write dataset in m_vmRep, so later
    /// calls reuse the same repository. If the returned dataset is not a VMRep, m_vmRep stays null
    /// and the next call creates a proxy again.
    /// </summary>
    private VMPluginProxy.VMRep GetVMRepository()
    {
        DataSet dsRepository = null;
        if (null == m_vmRep)
        {
            CVMPluginProxy jmrProxy = new CVMPluginProxy();
            dsRepository = null;
            jmrProxy.GetDataRW(ref dsRepository);
            m_vmRep = dsRepository as VMPluginProxy.VMRep;
        }
        return m_vmRep;
    }

    /// <summary>
    /// Adds a row to dsRep's commit table describing a pending commit: target table, IP, recursion,
    /// direction, filter and description, with start mode and enabled set to false. Any exception
    /// is logged and swallowed. The result is null if NewRow failed, or a row not yet added to the
    /// table if a later step threw.
    /// </summary>
    public DataRow FillCommitRow(DataSet dsRep, string strTableName, string strIp, bool bRecursive, int nDirection, string strFilter, string strDescription)
    {
        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::FillCommitRow", "Entered");
        DataRow drNewRow = null;
        try
        {
            DataTable dtblCommit = dsRep.Tables[CClientHelper.CON_COMMIT_TBL];
            drNewRow = dtblCommit.NewRow();
            drNewRow[CClientHelper.CON_TABLE_NAME_FIELD] = strTableName;
            drNewRow[CClientHelper.CON_IP_FIELD] = strIp;
            drNewRow[CClientHelper.CON_RECURSIVE_FIELD] = bRecursive;
            drNewRow[CClientHelper.CON_DIRECTION_FIELD] = nDirection;
            drNewRow[CClientHelper.CON_FILTER_FIELD] = strFilter;
            drNewRow[CClientHelper.CON_MODE_FIELD] = CDRPluginHelper.CON_ROW_START_MODE;
            drNewRow[CClientHelper.CON_DESC_FIELD] = strDescription;
            // New commit rows start disabled; EnableCommitRow turns them on later.
            drNewRow[CClientHelper.CON_ENABLED_FIELD] = false;
            dtblCommit.Rows.Add(drNewRow);
        }
        catch (Exception ex)
        {
            GetLogObject().LogDebugMsg(0, 2, "CDRProxy::FillCommitRow", ex.Message);
        }
        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::FillCommitRow", "Exiting");
        return drNewRow;
    }


    /// <summary>
    /// Sets the enabled field on a row returned by FillCommitRow. A null row, such as one from a
    /// failed FillCommitRow, is ignored. The ref argument is never reassigned.
    /// </summary>
    public void EnableCommitRow(ref DataRow drCommitRow)
    {
        DataRow drNewRow = drCommitRow;
        if (null != drNewRow)
        {
            drNewRow[CClientHelper.CON_ENABLED_FIELD] = true;
        }
    }

    /// <summary>
    /// For each Lanman-type resource in the primary site's group on the chosen cluster, sets
    /// DNSCriticalForOnline and DNSUpdateRequired to "1" when they differ. It also makes sure the
    /// DNS option values include the purge-duplicate option. A nonzero isPrimary selects the
    /// primary cluster, zero the DR cluster.
    /// </summary>
    public int UpdateLanmanResource(int isPrimary)
    {
        string cluster_name;
        string group_name;
        string dns_update_val;
        VCSPluginProxy.VCSRep repository;
        repository = GetVCSRepository();

        VCSPluginProxy.VCSRep.ResourcesAttributeValuesDataTable resourceAttributeValues = repository.ResourcesAttributeValues;

        string filter;
        ArrayList resourceList = null;

        // "1" is both the value compared against and the value written for the two DNS attributes.
        dns_update_val = "1";

        if (isPrimary != 0)
        {
            cluster_name = drRepository.PrimarySite[0].ClusterName;
        }
        else
        {
            cluster_name = drRepository.DRSite[0].ClusterName;
        }

        group_name = drRepository.PrimarySite[0].GroupName;
        resourceList = new ArrayList();
        int ret = this.FindResourceW(cluster_name, CPluginHelper.CON_LANMAN_TYPE, group_name, ref resourceList);

        // A failed lookup returns FindResourceW's own code before any attribute is touched.
        if (ret != CON_SUCCESS)
        {
            GetLogObject().LogDebugMsg(0, 1, "UpdateLanmanResource", "Faiiled to get lanman resource name.");
            return ret;
        }
        // arrLogData holds cluster, group, attribute and resource name. It is later passed as the
        // format argument array for the attribute-value filter.
        string[] arrLogData = new string[4];
        arrLogData[0] = cluster_name;
        arrLogData[1] = group_name;
        Hashtable param = null;

        string sVal = "";
        Int32 writeNewResValue = 0;

        int ResCounter = 0;
        if (resourceList.Count > 0)
        {
            param = null;

            while (ResCounter < resourceList.Count)
            {
                int nIndex;
                nIndex = 0;
                string sLanmanName;
                sLanmanName = resourceList[ResCounter] as string;

                arrLogData[3] = sLanmanName;
                arrLogData[2] = CPluginHelper.CON_DNSCRITICALFORONLINE_ATTRIBUTE;
                GetResourceAttributeValue(cluster_name, group_name, sLanmanName, CPluginHelper.CON_DNSCRITICALFORONLINE_ATTRIBUTE, ref sVal, ref param);
                if (0 != string.Compare(sVal, dns_update_val))
                {
                    // A failed write is only logged; the loop goes on to the next attribute and
                    // resource, and the method still returns CON_SUCCESS.
                    if (0 != SetResourceAttributeAndValue(cluster_name, group_name, sLanmanName, CPluginHelper.CON_DNSCRITICALFORONLINE_ATTRIBUTE, dns_update_val, null))
                    {
                        GetLogObject().LogDebugMsg(0, 1, "UpdateLanmanResource", "Faiiled to set lanman resource attribute (DNSCriticalForOnline) value to true.");

                    }
                }
                // Reset so the DNSCriticalForOnline value read above does not linger in sVal
                // before the next read.
                sVal = "";
                GetResourceAttributeValue(cluster_name, group_name, sLanmanName, CPluginHelper.CON_DNSUPDATE_ATTRIBUTE, ref sVal, ref param);
                if (0 != string.Compare(sVal, dns_update_val))
                {
                    if (0 != SetResourceAttributeAndValue(cluster_name, group_name, sLanmanName, CPluginHelper.CON_DNSUPDATE_ATTRIBUTE, dns_update_val, null))
                    {
                        GetLogObject().LogDebugMsg(0, 1, "UpdateLanmanResource", "Faiiled to set lanman resource attribute (DNSUpdateRequired) value to true.");
                    }
                }
                //if we dont write purgeduplicate... then the lanman status will go to critical...
                arrLogData[2] = CPluginHelper.CON_DNS_OPTION;
                // Placeholders are taken by index, not by position: with arrLogData = {cluster,
                // group, DNS option, lanman}, {3} gives ResourceName = lanman and {2} gives
                // AttributeName = DNS option.
                filter = string.Format("ClusterName= '{0}' AND GroupName= '{1}' AND ResourceName= '{3}' AND AttributeName= '{2}'", (object[])arrLogData);
                VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow[] rows = resourceAttributeValues.Select(filter) as VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow[];
                writeNewResValue = 0;
                // A match breaks with nIndex still below rows.Length, so nothing is added. Running
                // off the end leaves nIndex equal to rows.Length. For example, with values ["A",
                // purge-duplicate] the loop breaks at index 1 and no row is written.
                for (nIndex = 0; nIndex < rows.Length; nIndex++)
                {
                    writeNewResValue = nIndex + 1;
                    VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow resourceAttributeValueRow;
                    resourceAttributeValueRow = rows[nIndex];
                    sVal = resourceAttributeValueRow.Value;
                    if (0 == string.Compare(sVal, CPluginHelper.CON_DNS_PURGE_DUPLICATE_OPTION))
                    {
                        break;
                    }

                }
                // Reached when no existing value is the purge-duplicate option, including when
                // there are no DNS option rows at all, in which case the loop never runs.
                if (nIndex >= rows.Length)
                {
                    VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow resourceAttributeValueRow;
                    resourceAttributeValueRow = resourceAttributeValues.NewResourcesAttributeValuesRow();
                    resourceAttributeValueRow.AttributeName = CPluginHelper.CON_DNS_OPTION;
                    resourceAttributeValueRow.ClusterName = cluster_name;
                    resourceAttributeValueRow.GroupName = group_name;
                    resourceAttributeValueRow.ResourceName = sLanmanName;
                    // The new value is recorded under the global system name rather than under a
                    // specific node.
                    resourceAttributeValueRow.SystemName = CPluginHelper.CON_GLOBAL_SYSTEM;
                    resourceAttributeValueRow.Value = CPluginHelper.CON_DNS_PURGE_DUPLICATE_OPTION;

                    // writeNewResValue is the number of rows inspected, so it is non-zero when a
                    // DNS option row already exists. In that case the new
                    // row is marked ADD, otherwise SET. For example, with rows ["A"] and no
                    // match, writeNewResValue ends at 1 and the mode is ADD.
                    if (0 != writeNewResValue)
                    {
                        resourceAttributeValueRow[CClientHelper.CON_MODE_FIELD] = CDRPluginHelper.CON_ROW_ADD_MODE;
                    }
                    else
                    {
                        resourceAttributeValueRow[CClientHelper.CON_MODE_FIELD] = CDRPluginHelper.CON_ROW_SET_MODE;
                    }
                    resourceAttributeValues.AddResourcesAttributeValuesRow(resourceAttributeValueRow);
                }

                ResCounter = ResCounter + 1;
            }

        }

        return CON_SUCCESS;
    }

    /// <summary>
    /// Applies the Lanman DNS settings on the primary cluster, then on the DR cluster. The result
    /// of each call is ignored and CON_SUCCESS is always returned.
    /// </summary>
    public int UpdateLanmanResource()
    {
        UpdateLanmanResource(1);
        UpdateLanmanResource(0);
        return CON_SUCCESS;
    }

    /// <summary>
    /// Writes 1 to *isOnline if the resource's State attribute equals the online state, and 0
    /// otherwise. The caller must pass a valid pointer.
    /// </summary>
    unsafe public int isResourceOnline(string clusterName, string groupName, string resourceName, int* isOnline)
    {
        *isOnline = 0;

        // *isOnline was zeroed above, so a failed attribute read returns its error with the output
        // already at 0.
        string stateValue = "";
        Hashtable param = new Hashtable();
        string logMessage;
        int ret = GetResourceAttributeValue(clusterName, groupName, resourceName, CPluginHelper.CON_STATE_ATTRIBUTE, ref stateValue, ref param);
        if (CON_SUCCESS != ret)
        {
            GetLogObject().LogDebugMsg(0, 1, "CDRProxy::isResourceOnline", "GetResourceAttributeValue failed");
            return ret; //exit
        }
        logMessage = string.Format("Verifing status of resource {0} in cluster {1}", resourceName, clusterName);
        GetLogObject().LogDebugMsg(0, 1, "isResourceOnline", logMessage);
        // An empty param means the read returned one state for the resource as a whole, held in
        // stateValue.
        if (0 == param.Count)
        {
            if (0 == string.Compare(stateValue, CPluginHelper.CON_RESOURCES_ONLINE_STATE))
            {
                GetLogObject().LogDebugMsg(0, 1, "isResourceOnline", "Resource is online");
                *isOnline = 1;
            }
            else
            {
                GetLogObject().LogDebugMsg(0, 1, "isResourceOnline", "Resource is offline");
            }
        }
        else
        {
            // Otherwise param maps system names to per-system states. One online system is enough:
            // for example {N1: Offline, N2: Online} gives 1, whatever order the Hashtable yields.
            IDictionaryEnumerator IDE = param.GetEnumerator();
            if (IDE.MoveNext())
            {
                do
                {
                    string systemName = IDE.Key as string;
                    stateValue = IDE.Value as string;
                    logMessage = string.Format("System {0} : state {1}", systemName, stateValue);
                    GetLogObject().LogDebugMsg(0, 1, "isResourceOnline", logMessage);
                    if (0 != string.Compare(stateValue, CPluginHelper.CON_RESOURCES_ONLINE_STATE))
                    {
                        GetLogObject().LogDebugMsg(0, 1, "isResourceOnline", "Resource is offline");
                        // Inside a do-while, continue jumps to the while condition, so the
                        // enumerator advances to the next system.
                        continue;
                    }

                    GetLogObject().LogDebugMsg(0, 1, "isResourceOnline", "Resource is online");
                    *isOnline = 1;  //at least one node online consider resource online
                    break;
                } while (IDE.MoveNext());
            }
        }
        return CON_SUCCESS;
    }

    /// <summary>
    /// In an IPv6 configuration, checks that the primary nodes share at least one IPv6 network and
    /// that the DR nodes do too, and reports which side failed. Outside IPv6 configurations the NIC
    /// failure flag is simply set to false.
    /// </summary>
    public void ValidateNICs()
    {
        bool bErrorFlag = false;
        string errMessage = null;

        //IPv6 Configuration
        if (isIPv6Configuration())
        {
            //Primary  Nodes List
            ArrayList primaryNodes = new ArrayList();
            DRPluginProxy.DRRepository.PrimaryClusterNodesDataTable sourceClusterNodes = drRepository.PrimaryClusterNodes;
            for (int index = 0; index < sourceClusterNodes.Count; index++)
            {
                primaryNodes.Add(sourceClusterNodes[index].NodeName);
            }

            bool IPv6Check1 = false;
            bool IPv6Check2 = false;
            // Called before m_pNicProxy is read and cast to the NIC proxy type.
            GetNicRepository();
            CNICProxyPlugin nicProxy = m_pNicProxy as CNICProxyPlugin;
            // Check IPv6 flag for Primary
            if (nicProxy.GetCommonIPv6Networks(primaryNodes).Count == 0)
            {
                bErrorFlag = true;
                IPv6Check1 = true;
                GetLogObject().LogDebugMsg(0, 1, "CDRProxy::ValidateNICs", "There is no IPv6 enabled NIC or there is no common IPv6 network across primary site");
            }

            //DR Nodes List
            primaryNodes.Clear();
            DRPluginProxy.DRRepository.DRClusterNodesDataTable destClusterNodes = drRepository.DRClusterNodes;
            for (int index = 0; index < destClusterNodes.Count; index++)
            {
               primaryNodes.Add(destClusterNodes[index].NodeName);
            }
            //Check IPv6 flag for DR
            if (nicProxy.GetCommonIPv6Networks(primaryNodes).Count == 0)
            {
                bErrorFlag = true;
                IPv6Check2 = true;
                GetLogObject().LogDebugMsg(0, 1, "CDRProxy::ValidateNICs", "There is no IPv6 enabled NIC or there is no common IPv6 network across secondary site");
            }

            // Exactly one of three messages is posted: primary only, DR only, or both sites
            // lacking a common IPv6 network.
            if ((true == IPv6Check1) && (false == IPv6Check2))
            {
                GetMessage(3242656134u, ref errMessage, null);
                NotifyError(errMessage, 3242656134u);
            }

            if ((false == IPv6Check1) && (true == IPv6Check2))
            {
                GetMessage(3242656135u, ref errMessage, null);
                NotifyError(errMessage, 3242656135u);
            }

            if ((true == IPv6Check1) && (true == IPv6Check2))
            {
                GetMessage(3242656136u, ref errMessage, null);
                NotifyError(errMessage, 3242656136u);
            }
        }
        drRepository.ErrorTable[0].IsNICValidationFailed = bErrorFlag;
    }
    /// <summary>
    /// Collects disk-group resources along the dependency chain starting at the primary site's
    /// group, separately on the primary and DR clusters, and passes both lists to
    /// CheckStatusOfResources. The outcome is reported only through
    /// IsVerifyVMDgResourcesAreOnlineFailed; the method returns CON_SUCCESS either way.
    /// </summary>
    public int VerifyVMDgResourcesAreOnline()
    {
        ArrayList mountVResourceList = null;
        ArrayList diskGroupResList = null;

        string grp_name;
        int i;
        string cluster_name;

        ArrayList lresList;
        string currentRes;
        ArrayList dependentGroup = new ArrayList();
        string parentGroup;

        drRepository.ErrorTable[0].IsVerifyVMDgResourcesAreOnlineFailed = true;

        cluster_name = drRepository.PrimarySite[0].ClusterName;
        string cluster_name1 = drRepository.DRSite[0].ClusterName;
        grp_name = drRepository.PrimarySite[0].GroupName;
        mountVResourceList = new ArrayList();
        diskGroupResList = new ArrayList();

        lresList = new ArrayList();
        parentGroup = "";

        while (true)
        {
            // The same lresList is reused on every pass, so it is cleared before FindResourceW
            // fills it.
            lresList.Clear();
            if (!dependentGroup.Contains(grp_name))
            {
                dependentGroup.Add(grp_name);
                FindResourceW(cluster_name, CPluginHelper.CON_DISKGROUP_TYPE, grp_name, ref lresList);

                for (i = 0; i < lresList.Count; i++)
                {
                    currentRes = (string)lresList[i];
                    if (!mountVResourceList.Contains(currentRes))
                        mountVResourceList.Add(currentRes);
                }


            }

            //find the dependent group 
            FindDependentServiceGroup(cluster_name, grp_name, ref parentGroup, false);

            //if already added there is no point in proceeding further
            if (0 == string.Compare(grp_name, parentGroup))
            {
                break;
            }
            else
            {
                grp_name = parentGroup;
            }
        }
        // The DR walk starts again at the primary site's group name with an empty visited list.
        // Its results go to diskGroupResList, while the primary walk's results went to
        // mountVResourceList.
        grp_name = drRepository.PrimarySite[0].GroupName;
        dependentGroup.Clear();
        while (true)
        {
            lresList.Clear();
            if (!dependentGroup.Contains(grp_name))
            {
                dependentGroup.Add(grp_name);
                FindResourceW(cluster_name1, CPluginHelper.CON_DISKGROUP_TYPE, grp_name, ref lresList);

                for (i = 0; i < lresList.Count; i++)
                {
                    currentRes = (string)lresList[i];
                    if (!diskGroupResList.Contains(currentRes))
                        diskGroupResList.Add(currentRes);
                }


            }

            //find the dependent group 
            FindDependentServiceGroup(cluster_name1, grp_name, ref parentGroup, false);

            //if already added there is no point in proceeding further
            if (0 == string.Compare(grp_name, parentGroup))
            {
                break;
            }
            else
            {
                grp_name = parentGroup;
            }
        }
        // The flag is cleared only when CheckStatusOfResources returns 0.
        if (0 == CheckStatusOfResources(mountVResourceList, diskGroupResList))
        {
            drRepository.ErrorTable[0].IsVerifyVMDgResourcesAreOnlineFailed = false;
            return CON_SUCCESS;
        }
        return CON_SUCCESS;
    }

    /// <summary>
    /// Scans the site's instance-configured nodes and takes the first one for which GetGroupState
    /// does not return 1, placing it in nodeName. Returns CON_SUCCESS if that node is the site's
    /// selected node, a negative code if it is another node, and 5014 if no node qualified.
    /// </summary>
    public int VerifyGroup(int isPrimary, string groupName, ref string nodeName)
    {
        string cluster_name;
        string vv;
        string group_state = "";
        int i;
        int ret = 5014;

        if (0 != isPrimary)
        {
            cluster_name = drRepository.PrimarySite[0].ClusterName;
            vv = drRepository.PrimarySite[0].SelectedNode;
            for (int k = 0; k < drRepository.PrimaryInstanceConfiguredNodes.Count; k++)
            {
                string currentNode = drRepository.PrimaryInstanceConfiguredNodes[k].Node;
                if (1 != (GetGroupState(cluster_name, groupName, currentNode, ref group_state)))
                    nodeName = currentNode;
                // nodeName is expected to be null on entry: a non-null value stops the scan after
                // the first node and is then compared as it stands.
                if (null != nodeName) break;

            }

        }
        else
        {
            cluster_name = drRepository.DRSite[0].ClusterName;
            vv = drRepository.DRSite[0].SelectedNode;
            for (i = 0; i < drRepository.DRInstanceConfiguredNodes.Count; i++)
            {
                string currentNode = drRepository.DRInstanceConfiguredNodes[i].Node;
                if (1 != (GetGroupState(cluster_name, groupName, currentNode, ref group_state)))
                    nodeName = currentNode;
                if (null != nodeName) break;
            }


        }

        // Example: nodes [N1, N2], N1 gives 1 and N2 gives 0, so nodeName becomes N2. With
        // SelectedNode N2 the result is CON_SUCCESS, otherwise the negative code.
        if ((null != nodeName) && (0 != nodeName.Length))
        {
            if (0 == string.Compare(vv, nodeName))
                ret = CON_SUCCESS;
            else
                ret = -1052311295;
        }

        return ret;
    }

    /// <summary>
    /// Chooses the primary or DR cluster by isPrimary, always with the primary site's group name,
    /// and passes isOnline through to isResourceOnline.
    /// </summary>
    unsafe public int CheckIfResourceIsOnline(int isPrimary, string resourceName, int* isOnline)
    {

        string cluster_name;
        string group_name = drRepository.PrimarySite[0].GroupName;
        if (0 != isPrimary)
        {
            cluster_name = drRepository.PrimarySite[0].ClusterName;
        }
        else
        {
            cluster_name = drRepository.DRSite[0].ClusterName;
        }

        return (isResourceOnline(cluster_name, group_name, resourceName, isOnline));
    }



    /// <summary>
    /// Forgets one or both clusters in the VCS repository, queues the matching selected nodes in
    /// its Discover table, runs VCS discovery, then prepares a CheckDiscoveryResult row and calls
    /// VerifyDiscovery for each site rediscovered. Unrecognised values return CON_SUCCESS without
    /// discovering.
    /// </summary>
    public int REDiscoverVCS(int whichOne)
    {
        string filter;

        VCSPluginProxy.VCSRep repository = GetVCSRepository();
        DataTable Discover = repository.Tables["Discover"];

        // Only nodes queued by this call are left in Discover.
        Discover.Clear();
        switch (whichOne)
        {
            case ((int)eStepType.SOURCE_ONLY):
                {
                    filter = string.Format("ClusterName= '{0}'", drRepository.DRSite[0].ClusterName);
                    // The cluster row is deleted and the change accepted, so it is gone before
                    // discovery repopulates it. If no row matches the name, indexing [0] throws.
                    DataRow cluster = repository.Clusters.Select(filter)[0];
                    cluster.Delete();
                    repository.AcceptChanges();

                    // SOURCE_ONLY removes the DR cluster and queues the DR selected node;
                    // TARGET_ONLY below does the same for the primary site.
                    DataRow dr = Discover.NewRow();
                    dr["IP"] = drRepository.DRSite[0].SelectedNode;
                    Discover.Rows.Add(dr);
                }
                break;
            case ((int)eStepType.TARGET_ONLY):
                {
                    filter = string.Format("ClusterName= '{0}'", drRepository.PrimarySite[0].ClusterName);
                    DataRow cluster = repository.Clusters.Select(filter)[0];
                    cluster.Delete();
                    repository.AcceptChanges();
                    DataRow dr = Discover.NewRow();

                    dr["IP"] = drRepository.PrimarySite[0].SelectedNode;
                    Discover.Rows.Add(dr);

                }
                break;
            case ((int)eStepType.BOTH):
                {
                    // BOTH empties every table in the VCS repository instead of deleting single
                    // cluster rows, then queues both selected nodes.
                    repository.Clear();
                    repository.AcceptChanges();

                    DataRow dr = Discover.NewRow();
                    dr["IP"] = drRepository.PrimarySite[0].SelectedNode;
                    Discover.Rows.Add(dr);

                    dr = Discover.NewRow();
                    dr["IP"] = drRepository.DRSite[0].SelectedNode;
                    Discover.Rows.Add(dr);

                }
                break;
            default:
                return CON_SUCCESS;
        }// end of switch

        //Needed for discovery to get values correctly inserted in the repositaries.
        PrintChangedRows();

        //From here actual discovery is called in C# to get new i.e 2nd site storage entries
        CVCSPluginProxy vcsProxy = new CVCSPluginProxy();
        // The new VCS proxy gets this plugin's context before Discover is called.
        IContextInfo context = null;
        GetContext(ref context);
        vcsProxy.SetContext(context);

        vcsProxy.Discover();
        DRPluginProxy.DRRepository.CheckDiscoveryResultRow newRow;
        // CheckDiscoveryResult is reset to a single accepted-empty table holding one new row
        // describing the VCS plugin with product id 1.
        drRepository.CheckDiscoveryResult.Clear();
        drRepository.CheckDiscoveryResult.AcceptChanges();
        newRow = drRepository.CheckDiscoveryResult.NewCheckDiscoveryResultRow();
        drRepository.CheckDiscoveryResult.AddCheckDiscoveryResultRow(newRow);
        newRow["AssemblyName"] = CPluginHelper.CON_VCS_PLUGIN;
        newRow["ApplyToAll"] = false;
        newRow["onPrimaryNode"] = false;
        newRow["ClassName"] = CPluginHelper.CON_VCS_PROXY;
        newRow.ProductID = 1;

        // whichOne equal to 2 enters both blocks. The primary node is verified first, then
        // NodeName is overwritten with the DR node and VerifyDiscovery runs again.
        if ((int)eStepType.TARGET_ONLY == whichOne || 2 == whichOne)
        {
            newRow.NodeName = drRepository.PrimarySite[0].SelectedNode;
            VerifyDiscovery();
        }
        if ((int)eStepType.SOURCE_ONLY == whichOne || 2 == whichOne)
        {
            newRow.NodeName = drRepository.DRSite[0].SelectedNode;
            VerifyDiscovery();
        }
        return CON_SUCCESS;
    }



    /// <summary>
    /// Writes 1 to *isReplicated if any VVR Volume row has this exact name, otherwise 0. It always
    /// returns CON_SUCCESS.
    /// </summary>
    unsafe public int IsVolumeReplicated(string volumeName, int* isReplicated)
    {
        VVRPlugIn.VVRPlugInRep.VolumeDataTable volumes = GetVVRRepository().Volume as VVRPlugIn.VVRPlugInRep.VolumeDataTable;
        VVRPlugIn.VVRPlugInRep.VolumeRow[] vols;
        string sFilter = string.Format("VolumeName= '{0}'", volumeName);
        vols = volumes.Select(sFilter) as VVRPlugIn.VVRPlugInRep.VolumeRow[];
        *isReplicated = ((0 == vols.Length) ? 0 : 1);
        return CON_SUCCESS;
    }

    /// <summary>
    /// Fails when the selected primary and DR nodes differ in the OS table's Is64 flag. A node with
    /// no OS row counts as not 64-bit.
    /// </summary>
    public int VerifyPlatform()
    {

        SoftwarePluginProxy.SoftwareTable.OSDataTable os;
        string errMessage = null;
        SoftwarePluginProxy.SoftwareTable.OSRow[] primaryosrows;
        SoftwarePluginProxy.SoftwareTable.OSRow[] drosrows;
        int is_64bit_pri = 0;
        int is_64bit_dr = 0;
        DataSet data = null;
        drRepository.ErrorTable[0].IsVerifyPlatformFailed = true;
        errMessage = "";

        CSoftwarePluginProxy softwareProxy = new CSoftwarePluginProxy();
        softwareProxy.GetDataRW(ref data);
        SoftwarePluginProxy.SoftwareTable software = data as SoftwarePluginProxy.SoftwareTable;
        os = software.OS;

        string pSystem = drRepository.PrimarySite[0].SelectedNode;
        string sSystem = drRepository.DRSite[0].SelectedNode;
        string primaryFilter = string.Format("NodeName= '{0}'", pSystem);
        primaryosrows = os.Select(primaryFilter) as SoftwarePluginProxy.SoftwareTable.OSRow[];
        if (0 != primaryosrows.Length)
        {
            is_64bit_pri = (primaryosrows[0].Is64) ? 1 : 0;
        }
        string drFilter = string.Format("NodeName= '{0}'", sSystem);
        drosrows = os.Select(drFilter) as SoftwarePluginProxy.SoftwareTable.OSRow[];
        if (0 != drosrows.Length)
        {
            is_64bit_dr = (drosrows[0].Is64) ? 1 : 0;
        }
        // Example: primary row with Is64 true (1) and DR node absent (0) gives a mismatch and the
        // error. If both nodes are absent, 0 equals 0 and the check passes.
        if (is_64bit_dr != is_64bit_pri)
        {
            GetMessage(3242656005u, ref errMessage, null);
            NotifyError(errMessage, 3242656005u);
            return -1052311291;
        }
        drRepository.ErrorTable[0].IsVerifyPlatformFailed = false;
        return CON_SUCCESS;
    }

    /// <summary>
    /// Records a requested state change on the first VCS resource row matching cluster and resource
    /// name: it sets the target system and mode and clears ErrorCode to DBNull. Indexing [0] throws
    /// if no row matches.
    /// </summary>
    public int ChangeResourceState(string clusterName, string resourceName, string nodeName, string strMode)
    {
        VCSPluginProxy.VCSRep.ResourcesDataTable resources = GetVCSRepository().Resources as VCSPluginProxy.VCSRep.ResourcesDataTable;

        VCSPluginProxy.VCSRep.ResourcesRow Rows;

        string sFilter = string.Format("ClusterName= '{0}' AND ResourceName= '{1}'", clusterName, resourceName);

        VCSPluginProxy.VCSRep.ResourcesRow[] resrows = resources.Select(sFilter) as VCSPluginProxy.VCSRep.ResourcesRow[];

        Rows = resrows[0];


        Rows.SystemName = nodeName;
        Rows.Mode = strMode;
        Rows["ErrorCode"] = System.Convert.DBNull;
        return CON_SUCCESS;
    }

    /// <summary>
    /// Gathers mount-type resources along the DR cluster's dependency chain, drops the ones
    /// VerifyResourceOnline puts in unOnlineResources, and marks each remaining one with the
    /// offline-ignore-parent mode on the DR selected node.
    /// </summary>
    public int OffLineMountV()
    {
        ArrayList resourceList=null;
        string errorMessage = null;

        ArrayList unOnlineResources;
        string cluster_name;
        string current_node;

        cluster_name = drRepository.DRSite[0].ClusterName;
        current_node = drRepository.DRSite[0].SelectedNode;

        resourceList = new ArrayList();
        unOnlineResources = new ArrayList();

        // resourceList starts empty, so GetResourceList leaves it free of duplicates and a single
        // Remove per entry below is enough.
        GetResourceList(CPluginHelper.CON_MOUNT_TYPE, ref resourceList, false);

        VerifyResourceOnline(cluster_name, null, resourceList, ref errorMessage, ref unOnlineResources);

        int index;
        for (index = 0; index < unOnlineResources.Count; index++)
        {
            resourceList.Remove(unOnlineResources[index]);
        }
        int i;
        string currentResource;
        // Only rows are changed here through ChangeResourceState; its return values are ignored
        // and CON_SUCCESS is always returned.
        for (i = 0; i < resourceList.Count; i++)
        {
            currentResource = (string)resourceList[i];
            ChangeResourceState(cluster_name, currentResource, current_node, CClientHelper.CON_OFFLINE_IGNORE_PARENT_SYNCH);

        }
        return CON_SUCCESS;
    }

}
