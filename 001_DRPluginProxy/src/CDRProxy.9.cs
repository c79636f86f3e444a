/*
 * Builds the SRDF replication parts of a disaster-recovery setup inside in-memory typed datasets.
 * For each SRDFInfo row it creates SRDF resources on the primary and DR clusters, links VMDg
 * resources to them, and configures a Symm heartbeat in each direction between the two clusters.
 * Cluster and node names always come from the first PrimarySite and DRSite rows, and Symmetrix
 * home paths are looked up per node in ReplicationSoftwareInstallationLocation. Further helpers
 * keep a one-row error-flag table and a one-row configuration table, set DGGuid attributes from
 * target-node disk groups, collect SQL instance numbers per system, and render and splice HTML
 * bodies. Most methods return 0 for success and a nonzero code on failure.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;


using DRPluginProxy;
using VCSPluginProxy;
using VMPluginProxy;
namespace DRPluginProxy;
public partial class CDRProxy : CPlugin, IDisposable
{
    /// <summary>
    /// Creates the SRDF resource on the primary cluster and its counterpart on the DR cluster for
    /// every SRDFInfo row, skipping any that already exist, then links the row's VMDg resources to
    /// each. The result is the code of the last CreateResourceRecord call made, or 0 when every
    /// resource already existed; dependency results do not affect it. A creation failure stops the
    /// whole loop, so the failing row's dependencies and all later rows are skipped.
    /// </summary>
    public int CreateSRDFResource()
    {
        // Passed as the resource type to CreateResourceRecord for both sites.
        string replicationIP = "SRDF";
        ArrayList psNodeList = new ArrayList();

        DRRepository.SRDFInfoDataTable oSRDFInfoTable =
            CDRProxy.drRepository.SRDFInfo;
        DRRepository.SRDFInfoRow oSRDFRow = null;

        DRRepository.SRDF_VMDG_RELATIONRow[] oVMDgRelationRows = { null };
        DRRepository.SRDF_VMDG_RELATIONDataTable oSRDFVMDGRelationTable = CDRProxy.drRepository.SRDF_VMDG_RELATION;

        string primaryCluster = CDRProxy.drRepository.
            PrimarySite[0].ClusterName;

        string primaryNode = CDRProxy.drRepository.
            PrimarySite[0].SelectedNode;

        // Stays empty if no install-location row names the primary node, and the primary resource
        // is then created with an empty SymHome.
        string symmPrimaryHome = "";

        string drCluster = CDRProxy.drRepository.
            DRSite[0].ClusterName;

        string drNode = CDRProxy.drRepository.
            DRSite[0].SelectedNode;

        string symmDRHome = "";

        string attrSymID = "SymHome";
        string attrDG = "GrpName";
        string attrIsCG = "IsCompositeGroup";
        string attrMode = "String_Scalar";
        string attrModeInt = "Integer_Scalar";

        int errinfo = 0;
        int i, j;
        string strSRDFName = null;
        string strDG = null;
        string strDRDG = null;
        string strResourceName = null;
        string strDRResourceName = null;
        string strCGFlag = null;
        string strGroupName = null;
        string strQuery = null;

        ArrayList vmdgList = new ArrayList();

        // Values of Attributes to be set on SRDF Resource.
        ArrayList symRes = new ArrayList();
        ArrayList attrNames = new ArrayList();
        ArrayList attrTypes = new ArrayList();

        attrNames.Clear();
        attrTypes.Clear();

        // The attribute names and their type strings are index-aligned with the values added to
        // symRes below, so the order of these Add calls must match: SymHome and GrpName are string
        // scalars, IsCompositeGroup an integer scalar.
        attrNames.Add(attrSymID);
        attrTypes.Add(attrMode);
        attrNames.Add(attrDG);
        attrTypes.Add(attrMode);
        attrNames.Add(attrIsCG);
        attrTypes.Add(attrModeInt);

        // Fix for SORT-3214:-Start
        // iterate the location from the array and 
        // finds the immediate result from pair (node- location)
        // it's much more accurate way than assuming the 
        // PrimarySite[0] as primary.

        for (i = 0; i < drRepository.ReplicationSoftwareInstallationLocation.Count; i++)
        {
            // Each install-location row is compared with the two selected nodes using
            // string.Compare, which is case-sensitive. A node matching neither is ignored, and
            // when several rows name the same node the last one wins.
            string strNode =
                drRepository.ReplicationSoftwareInstallationLocation[i].Node;

            if (0 == string.Compare(strNode, primaryNode))
                symmPrimaryHome = 
                    drRepository.ReplicationSoftwareInstallationLocation[i].Location;
            else if (0 == string.Compare(strNode, drNode))
                symmDRHome = 
                    drRepository.ReplicationSoftwareInstallationLocation[i].Location;
        }
        // Fix for SORT-3214: End

        for (i = 0; i < oSRDFInfoTable.Count; ++i)
        {
            // Each row holds both halves of a pair: the primary device group and resource name,
            // and the DR device group and resource name. Both halves share one service group name
            // and one composite flag.
            oSRDFRow = oSRDFInfoTable[i];

            strSRDFName = oSRDFRow.SRDFName;
            strDG = oSRDFRow.DeviceGroup;
            strDRDG = oSRDFRow.DRDeviceGroup;
            strResourceName = oSRDFRow.ResourceName;
            strDRResourceName = oSRDFRow.DRResourceName;

            // The flag is passed as "1" or "0" because IsCompositeGroup is declared an integer
            // scalar.
            if (oSRDFRow.IsCompositeDG)
            { strCGFlag = "1"; }
            else
            { strCGFlag = "0"; }
            strGroupName = oSRDFRow.GroupName;


            // Creation is skipped when the name already exists on the primary cluster, so a rerun
            // only creates missing resources.
            if ( ! m_pVCSHelperObj.IsResourceExist( primaryCluster,
                strResourceName ) )
            {
                // symRes is reused for both sites, so it is cleared and refilled in the same order
                // as attrNames.
                symRes.Clear();

                symRes.Add(symmPrimaryHome);
                symRes.Add(strDG);
                symRes.Add(strCGFlag);
                GetLogObject().LogDebugMsg( 0x00, 2,
                        "CDRProxy::CreateSRDFResource", 
                        string.Format(
                            "Primary Site: SymHome={0}, DG={1}, IsCG={2}, ResName={3}",
                            symmPrimaryHome, strDG, strCGFlag, strResourceName
                        )
                );
                errinfo = m_pVCSHelperObj.CreateResourceRecord(primaryCluster, strGroupName
                    , replicationIP
                    , strResourceName
                    , attrNames, symRes
                    , attrTypes
                    , null, null, null);

                if (0 != errinfo)
                {
                    string message = string.Format("CreateResource failed with. {0}", errinfo);
                    GetLogObject().LogDebugMsg( 0x00, 2,
                            "CDRProxy::CreateSRDFResource", message
                    );
                    // This break leaves the loop over SRDFInfo rows, not just this block, so the
                    // DR resource and the dependencies for this row are never created.
                    break;
                }

            }

            // Mirrors the primary block with the DR cluster, DR home and DR device group; the
            // group name and composite flag are the same as the primary's.
            if (!m_pVCSHelperObj.IsResourceExist(drCluster, strDRResourceName))
            {
                symRes.Clear();
                symRes.Add(symmDRHome);
                symRes.Add(strDRDG);
                symRes.Add(strCGFlag);
                GetLogObject().LogDebugMsg( 0x00, 2,
                    "CDRProxy::CreateSRDFResource", 
                    string.Format(
                        "DR Site: SymHome={0}, DG={1}, IsCG={2}, ResName={3}",
                        symmDRHome, strDRDG, strCGFlag, strDRResourceName
                    )
                );
                errinfo = m_pVCSHelperObj.CreateResourceRecord(drCluster, strGroupName
                    , replicationIP
                    , strDRResourceName
                    , attrNames, symRes
                    , attrTypes
                    , null, null, null);

                if (0 != errinfo)
                {
                    string message = string.Format("CreateResource failed with. {0}", errinfo);
                    GetLogObject().LogDebugMsg( 0x00, 2,
                            "CDRProxy::CreateSRDFResource", message
                    );
                    break;
                }
            }


            // The VMDg list is rebuilt for each row from the SRDF_VMDG_RELATION rows matching both
            // SRDFName and GroupName, with duplicate names dropped. Example: relation rows naming
            // VMDg1, VMDg2, VMDg1 give the list VMDg1, VMDg2.
            vmdgList.Clear();
            strQuery = string.Format("SRDFName= '{0}' AND GroupName= '{1}'"
                                              , strSRDFName
                                              , strGroupName);
            oVMDgRelationRows = oSRDFVMDGRelationTable.
                                Select(strQuery) as
                                DRRepository.SRDF_VMDG_RELATIONRow[];
            if (0 < oVMDgRelationRows.Length)
            {
                for (j = 0; j < oVMDgRelationRows.Length; ++j)
                {
                    string strVMDgResource =
                        oVMDgRelationRows[j].VMDgName;

                    if (!vmdgList.Contains(strVMDgResource))
                        vmdgList.Add(strVMDgResource);
                }
            }


            // The same VMDg names are linked on both clusters, each time to the SRDF resource
            // whose GrpName is that site's device group. The return codes of these two calls are
            // not checked.
            CreateSRDFResourceDependency(primaryCluster, strGroupName,
                vmdgList, strDG);

            CreateSRDFResourceDependency(drCluster, strGroupName,
                vmdgList, strDRDG);
        }

        return errinfo;
    }

    /// <summary>
    /// Configures a Symm heartbeat from the primary cluster to the DR cluster and another in the
    /// reverse direction, each only when no Symmetrix heartbeat SID is already configured for that
    /// direction. A primary-direction failure is returned at once. Otherwise the result is that of
    /// the reverse heartbeat, or 0 if neither heartbeat was needed.
    /// </summary>
    public int CreateSRDFHeartBeat()
    {
        string strPrimarySID = null;
        string strArrayDRSID = null;

        int result = 0;

        DRRepository.SRDFInfoDataTable SRDFInfoTable
            = CDRProxy.drRepository.SRDFInfo;
        DRRepository.SRDFInfoRow SRDFInfoRow;

        VCSRep vcsRepo = this.GetVCSRepository();
        VCSRep.HeartBeatDataTable pHeartBeatInfo =
            vcsRepo.HeartBeat;
        VCSRep.HeartBeatAttributesDataTable
            pHeartBeatAttrInfo = vcsRepo.HeartBeatAttributes;
        VCSRep.HeartBeatAttributeValuesDataTable VCSRepHrtbtAttrValuesRow =
            vcsRepo.HeartBeatAttributeValues;

        string strSID = null;
        string strHomeDir = null;
        string strPrimaryHomeDir = "";
        string strDRHomeDir = "";
        string strDRSID = null;
        string strMessage = null;

        string primaryCluster
            = CDRProxy.drRepository.PrimarySite[0].ClusterName;
        string drCluster
            = CDRProxy.drRepository.DRSite[0].ClusterName;
        string primaryNode =
            CDRProxy.drRepository.PrimarySite[0].SelectedNode;
        string drNode = CDRProxy.drRepository.DRSite[0].SelectedNode;
        string tempStr = "";

        // A value of 1 marks a direction whose heartbeat SID is already configured and non-empty;
        // such a direction is left untouched.
        int bString1 = 0;
        int bDRString1 = 0;

        // bString1 becomes 1 only when the query succeeds and returns a non-empty SID. A failed
        // call or a null SID leaves it at 0, so that heartbeat is created.
        if ((0 == m_pVCSHelperObj.GetConfiguredSymmHeartbeatValues(primaryCluster,
                drCluster, ref strSID, ref tempStr)) && (null != strSID))
        {
            if (strSID.Length == 0)
                bString1 = 0;
            else
                bString1 = 1;
        }

        if ((0 == m_pVCSHelperObj.GetConfiguredSymmHeartbeatValues
                (drCluster, primaryCluster, ref strDRSID,
                ref tempStr)) && (null != strDRSID))
        {
            if (strDRSID.Length == 0)
                bDRString1 = 0;
            else
                bDRString1 = 1;
        }

        // Picks the first SRDFInfo row that has both SID and DRSID set. If no row has both, the
        // loop ends holding the last row's values, and null when the table is empty.
        for (int r = 0; r < SRDFInfoTable.Count; r++)
        {
            SRDFInfoRow = SRDFInfoTable[r];
            strPrimarySID = SRDFInfoRow.SID;
            strArrayDRSID = SRDFInfoRow.DRSID;

            if ((null != strPrimarySID) && (0 != strPrimarySID.Length)
                && (null != strArrayDRSID) && (0 != strArrayDRSID.Length)
            )
            {
                break;
            }
        }

        // Fix for SORT-3214: Start

        for (int i = 0; i < drRepository.ReplicationSoftwareInstallationLocation.Count; i++)
        {
            // strPrimaryHomeDir receives the DR node's location and strDRHomeDir the primary
            // node's. Below, each cluster's heartbeat is given the home directory of that
            // cluster's own selected node.
            string strNode =
                    drRepository.ReplicationSoftwareInstallationLocation[i].Node;

            if (0 == string.Compare(strNode, drNode))
            {
                strPrimaryHomeDir = drRepository.ReplicationSoftwareInstallationLocation[i].Location;
            }
            else if (0 == string.Compare(strNode, primaryNode))
            {
                strDRHomeDir = drRepository.ReplicationSoftwareInstallationLocation[i].Location;
            }
        }

        // Fix for SORT-3214: End

        if (0 == bString1)
        {
            // An unconfigured primary-to-DR heartbeat keeps any SID the query returned, and
            // otherwise falls back to the DR array SID from SRDFInfo.
            if ((null == strSID) || (0 == strSID.Length))
                strSID = strArrayDRSID;

            // The home path is stored with its double quotes included. For example, the location
            // C:\SYMCLI\bin becomes the argument "C:\SYMCLI\bin".
            strHomeDir = string.Format("\"{0}\"", strDRHomeDir);

            result = CreateSRDFHeartbeat(primaryCluster,
                drCluster, strSID, strHomeDir);

            if (0 != result)
            {
                strMessage = string.Format(
                    "Heartbeat creation failed for array {0} ", strArrayDRSID);
                GetLogObject().LogDebugMsg( 0x00, 1,
                        "CDRProxy::CreateHeartBeat", strMessage
                );
                // Returning here means the reverse direction is never attempted.
                return result;
            }

        }

        if (0 == bDRString1)
        {
            // The reverse heartbeat falls back to the primary array SID when none is configured.
            if ((null == strDRSID) || (0 == strDRSID.Length))
                strDRSID = strPrimarySID;

            strHomeDir = string.Format("\"{0}\"", strPrimaryHomeDir);

            result = CreateSRDFHeartbeat(drCluster,
                primaryCluster, strDRSID, strHomeDir);

            if (0 != result)
            {
                strMessage = string.Format(
                    "Heartbeat creation failed for array {0} ", strDRSID);
                // A DR-side failure is only logged here; its code still reaches the caller through
                // the final return.
                GetLogObject().LogDebugMsg( 0x00, 1,
                        "CDRProxy::CreateHeartBeat", strMessage
                );
            }
        }

        return result;
    }

    /*VC also needs symm sid as part of heartbeat configuration
     * as to add a symm home to heartbeat.cmd file.*/
    public int CreateSRDFHeartbeat(string clusterName,
                                    string remoteCluster,
                                    string sid,
                                    string homeDir
        )
    {
        // Creates the "Symm" heartbeat on clusterName toward remoteCluster. It then shapes the
        // first one or two Arguments rows into a SID entry with mode Set and a home-directory
        // entry with mode Add, taking a value that contains "SYMCLI" to be the home entry. It
        // returns CreateHeartBeat's code when that fails, and 0 otherwise. bHomeFound is always
        // true, so the comparisons below simply test whether the value contains "SYMCLI".
        bool bHomeFound = true;
        VCSRep.HeartBeatAttributeValuesDataTable hbAttrValDataTable = null;
        VCSRep.HeartBeatAttributeValuesRow hbAttrValRow = null;
        VCSRep.HeartBeatAttributeValuesRow[] attrValuRowArray = null;
        string strSymHome;
        string hrtbeatName = "Symm";
        int retVal;

        retVal = CreateHeartBeat(hrtbeatName, clusterName,
            remoteCluster, sid);

        //Failure post debug log.
        if (0 != retVal)
        {
            string strMessage = string.Format(
                "Heartbeat creation failed for array {0} ", sid);
            GetLogObject().LogDebugMsg( 0x00, 1,
                    "CDRProxy::CreateHeartBeat", strMessage
            );

            return retVal;
        }

        hbAttrValDataTable = this.GetVCSRepository().HeartBeatAttributeValues;
        // Selects this heartbeat's Arguments values on this cluster that are set toward
        // remoteCluster.
        string hbName = string.Format("ClusterName= '{0}' AND HeartBeatName= '{1}' AND AttributeName= 'Arguments' AND SetOnCluster= '{2}'"
                                                , clusterName, hrtbeatName, remoteCluster);

        attrValuRowArray = hbAttrValDataTable.Select(hbName) as VCSPluginProxy.VCSRep.HeartBeatAttributeValuesRow[];

        int count = attrValuRowArray.Length;
        // With no existing Arguments, the SID row with mode Set is added first and the home row
        // with mode Add second.
        if (0 == count)
        {
            hbAttrValDataTable.AddHeartBeatAttributeValuesRow(clusterName,
                         "Symm", "Arguments",
                         sid, remoteCluster, "Set", null);

            hbAttrValDataTable.AddHeartBeatAttributeValuesRow(clusterName,
                         "Symm", "Arguments",
                         homeDir, remoteCluster, "Add", null);

        }
        else
        {
            // With one row: a value containing "SYMCLI" is replaced with homeDir and switched to
            // Add, and a new Set row with the SID is added. Otherwise the row stays as the SID
            // entry with mode Set, and a home row is added. A null value is read as homeDir, so
            // the test then depends on homeDir itself.
            if (1 == count)
            {
                hbAttrValRow = attrValuRowArray[0];

                if (!hbAttrValRow.IsValueNull())
                    strSymHome = hbAttrValRow.Value;
                else
                    strSymHome = homeDir;

                if (bHomeFound == strSymHome.Contains("SYMCLI"))  // Fix For SORT-2129
                {
                    hbAttrValRow.Value = homeDir;
                    hbAttrValRow.Mode = "Add";

                    // Fix For Symmetrix - DR Configuration Failure (Duplicate Heartbeat value for Symmetrix)
                    hbAttrValDataTable.AddHeartBeatAttributeValuesRow(clusterName,
                                        "Symm", "Arguments",
                                        sid, remoteCluster, "Set", null);
                }
                else
                {
                    hbAttrValRow.Mode = "Set";

                    hbAttrValDataTable.AddHeartBeatAttributeValuesRow(clusterName,
                        "Symm", "Arguments", homeDir, remoteCluster, "Add", null);
                }
            }
            else
            {
                // With two or more rows, only the first two are adjusted and any others are left
                // as they are. If the first contains "SYMCLI", it becomes the home entry and the
                // second is switched to Set with its value unchanged. Otherwise the first becomes
                // Set and the second is overwritten with homeDir in mode Add.
                VCSRep.HeartBeatAttributeValuesRow r1 = attrValuRowArray[0];
                VCSRep.HeartBeatAttributeValuesRow r2 = attrValuRowArray[1];

                string strValue;

                if (!r1.IsValueNull()) strValue = r1.Value; else strValue = homeDir;

                if (bHomeFound == strValue.Contains("SYMCLI"))  // Fix For SORT-2129
                {
                    r1.Value = homeDir;
                    r1.Mode = "Add";
                    r2.Mode = "Set";
                }
                else
                {
                    r1.Mode = "Set";

                    // r3 refers to the same row as r2.
                    VCSRep.HeartBeatAttributeValuesRow r3 = attrValuRowArray[1];

                    r3.Mode = "Add";
                    r3.Value = homeDir;
                }

            }
        }

        // AcceptChanges commits the added and edited rows, so the dataset marks them as unchanged.
        hbAttrValDataTable.AcceptChanges();

        return 0;
    }

    #region helper function
    /// <summary>
    /// creates a row in the errorTable with every column set to true
    /// </summary>
    /// <returns></returns>
    public static int CreateErrorRow()
    {
        // Each call appends a new row; SetResult calls this only when the table is empty, so
        // normally there is one row. Every flag starts in the state SetResult writes for a nonzero
        // result.
        DRRepository.ErrorTableDataTable dt = CDRProxy.drRepository.ErrorTable;
        DRRepository.ErrorTableRow row = dt.NewErrorTableRow();

        DataColumnCollection c = dt.Columns;

        for (int i = 0; i < c.Count; i++)
            row[i] = true;

        dt.AddErrorTableRow(row);
        return 0;
    }

    /// <summary>
    /// Records whether hResult was zero in the named boolean column of the first ErrorTable row,
    /// creating the all-true row first if the table is empty. Example: SetResult(0, "X") stores
    /// false in X, and any other code stores true. field must name an existing column, or the
    /// DataRow indexer throws.
    /// </summary>
    public int SetResult(int hResult, string field)
    {
        DRRepository.ErrorTableDataTable dt = CDRProxy.drRepository.ErrorTable;
        DRRepository.ErrorTableRow row = null;

        if (0 == dt.Count)
            CreateErrorRow();

        row = dt[0];

        if (0 == hResult)
            row[field] = false;
        else
            row[field] = true;

        // Commits the edit together with any row created just above.
        dt.AcceptChanges();

        return 0;
    }

    /// <summary>
    /// Writes value into the named column of the single ReplicationConfigurationInfo row, creating
    /// it first when the table is empty. The new row takes Node from the DR site's selected node
    /// and GroupName from the primary site's group, with CanInstallApplication true and
    /// IsReplicationConfigured false. Later calls always edit row 0, so these defaults are applied
    /// only once.
    /// </summary>
    public int SetConfigurationInfo(string field, int value)
    {
        DRRepository.ReplicationConfigurationInfoDataTable dt
                        = CDRProxy.drRepository.ReplicationConfigurationInfo;

        DRRepository.ReplicationConfigurationInfoRow row = null;

        string drSite = CDRProxy.drRepository.DRSite[0].SelectedNode;

        string primaryGroup = CDRProxy.drRepository.PrimarySite[0].GroupName;

        if (0 == dt.Count)
        {
            row = dt.NewReplicationConfigurationInfoRow();
            row.Node = drSite; 
            row.GroupName = primaryGroup;
            row.CanInstallApplication = true;
            row.IsReplicationConfigured = false;

            dt.AddReplicationConfigurationInfoRow(row);
        }
        else
        {
            row = dt[0];
        }

        row[field] = value;
        dt.AcceptChanges();

        return 0;
    }

    /// <summary>
    /// Maps option IDs 0 to 7 to fixed numeric identifiers, and any other ID to 0. For every ID,
    /// the value from GetReplicationOptionDesciption is this value plus one, so the two tables must
    /// change together.
    /// </summary>
    public uint GetReplicationOptionName(int optionID)
    {
        switch (optionID)
        {
            case 0: return 1095172392u;
            case 1: return 1095172400u;
            case 2: return 1095172402u;
            case 3: return 1095172404u;
            case 4: return 1095172406u;
            case 5: return 1095172418u;
            case 6: return 1095172408u;
            case 7: return 1095172416u;
            default: return 0;
        };
    }

    /// <summary>
    /// Companion table: for IDs 0 to 7 the result is the matching GetReplicationOptionName value
    /// plus one, and for any other ID it is 0.
    /// </summary>
    public uint GetReplicationOptionDesciption(int optionID)
    {
        switch (optionID)
        {
            case 0: return 1095172393u;
            case 1: return 1095172401u;
            case 2: return 1095172403u;
            case 3: return 1095172405u;
            case 4: return 1095172407u;
            case 5: return 1095172419u;
            case 6: return 1095172409u;
            case 7: return 1095172417u;
            default: return 0;
        };
    }

    /// <summary>
    /// Produces a resource name unique within clusterName in the Resources table by trying
    /// groupName_type, then groupName_type1, groupName_type2 and so on. Example: if SG_SRDF and
    /// SG_SRDF1 are taken on the cluster, the loop tries three names and returns SG_SRDF2. The
    /// method always returns 0, and the name comes back through resourceName.
    /// </summary>
    public int CreateResourceName(string clusterName
                                 , string groupName
                                 , string type
                                 , ref string resourceName)
    {
        int idx;
        string name;
        VCSRep.ResourcesRow[] rowArray;

        VCSRep.ResourcesDataTable dt =
            this.GetVCSRepository().Resources;

        string resourceNamePrefix = string.Format("{0}-{1}"
                                                , groupName
                                                , type);

        idx = 0;

        do
        {
            if (0 == idx)
                name = string.Format("{0}_{1}"
                                    , groupName
                                    , type);
            else
                name = string.Format("{0}_{1}{2}"
                                    , groupName
                                    , type
                                    , idx);

            string selString = string.Format("ClusterName= '{0}' AND ResourceName= '{1}'"
                                             , clusterName, name);

            rowArray = dt.Select(selString) as VCSRep.ResourcesRow[];

            // idx is incremented after the lookup, so the first suffixed name ends in 1, not 0.
            ++idx;
        }
        while (0 != rowArray.Length);

        resourceName = name;

        return 0;
    }

    /// <summary>
    /// CreateResourceDependencty
    /// </summary>
    /// <param name="clusterName">ClusterName</param>
    /// <param name="groupName">Service Group Name</param>
    /// <param name="vmdgResourceList">Parent Resource List</param>
    /// <param name="deviceGroupName">Device Group Name</param>
    /// <returns></returns>
    public int CreateSRDFResourceDependency(string clusterName
                                , string groupName
                                , ArrayList vmdgResourceList
                                , string deviceGroupName)
    {
        // Finds the resource in groupName whose GrpName equals deviceGroupName, taking the first
        // match, and links each listed VMDg resource to it. A VMDg whose single child is a
        // different SRDF resource is first passed to an unlink call. Returns 0x80004005, the
        // generic COM failure code, when no such resource exists; otherwise it returns the first
        // failing CreateResourceDependency code, or 0.
        int hResult;
        string VMDgResource;
        ArrayList childList;
        int i;
        int retVal = 0;
        string strChildResourceName, strChildResourceType, strSRDFResourceName;

        int nRequiredResourceCount = 0;

        ArrayList attrDiskGroupNameValue_bString =
           new ArrayList();

        childList = new ArrayList();
        ArrayList childListResourceType = new ArrayList();
        string attributeName = "SRDF";

        // The matching resource names are collected into the list. Only the list's count is
        // checked, and when several names match, the first is used.
        FindResourceWithAttributeValue(
            clusterName,
            groupName,
            attributeName,
            "GrpName",
            deviceGroupName,
            ref attrDiskGroupNameValue_bString);

        if (0 == attrDiskGroupNameValue_bString.Count)
        {
            string strMessage = "Resource is not yet created.";
            GetLogObject().LogDebugMsg( 0x00, 1,
                    "CDRProxy::CreateSRDFResourceDependency", strMessage
            );
            return unchecked((int)0x80004005);
        }

        strSRDFResourceName = attrDiskGroupNameValue_bString[0] as string;

        for (i = 0; i < vmdgResourceList.Count; i++)
        {
            // Set for each VMDg: only a VMDg found already linked to this SRDF resource skips the
            // new link.
            nRequiredResourceCount = 1;
            childList.Clear();
            childListResourceType.Clear();

            VMDgResource = vmdgResourceList[i] as string;
            // Fills the two parallel lists with the VMDg's child resources and their types; both
            // lists are cleared beforehand for each VMDg.
            GetResourceDependency(clusterName,
                    groupName, VMDgResource,
                    ref childList, ref childListResourceType, 1);

            // Existing links are examined only when the VMDg has exactly one child. With no
            // children or several, the new link is always attempted.
            if (childListResourceType.Count == 1)
            {
                for (int j = 0; j < childListResourceType.Count; j++)
                {
                    strChildResourceName = childList[j] as string;
                    strChildResourceType = childListResourceType[j] as string;

                    // A single child of another type is only logged, and the link to the SRDF
                    // resource is still created.
                    if (0 !=
                        string.Compare(strChildResourceType, attributeName))
                    {
                        string message = string.Format(
                            "VMDG {0} has child resource of type {1}. This is odd",
                            VMDgResource,
                            strChildResourceType);

                        GetLogObject().LogDebugMsg( 0x00, 2,
                                "CDRProxy::CreateSRDFResourceDependency", message);
                    }
                    else if (0 != string.Compare(strChildResourceName, strSRDFResourceName))
                    {
                        // A single SRDF child with a different name is passed with true, which the
                        // log records as an unlink; the VMDg is then linked to the resource found
                        // above. The result of this call is not checked.
                        CreateResourceDependency(
                                clusterName,
                                groupName,
                                VMDgResource,
                                strChildResourceName,
                                true);

                        string message = string.Format(
                            "Unlink the VMDG {0} and SRDF resource {1}",
                            VMDgResource,
                            strChildResourceName);

                        GetLogObject().LogDebugMsg( 0x00, 2,
                                "CDRProxy::CreateSRDFResourceDependency", message);
                    }
                    else
                        nRequiredResourceCount = 0;
                }

            }

            // The first failed link stops the loop, and its code is returned; the VMDgs after it
            // are not processed.
            if (0 != nRequiredResourceCount)
            {
                hResult = CreateResourceDependency(
                            clusterName,
                            groupName,
                            VMDgResource,
                            strSRDFResourceName,
                            false);

                if (0 != hResult)
                {
                    string strMessage = string.Format("CreateResourceDependency failed with. {0}", hResult);
                    GetLogObject().LogDebugMsg( 0x00, 2,
                            "CDRProxy::CreateSRDFResourceDependency", strMessage);
                    retVal = hResult;
                    break;
                }
            }
        }

        return retVal;
    }

    /// <summary>
    /// For every selected service group, takes the VMDg resources on the cluster named in the DR
    /// site row. Each one's DGGuid attribute is set to the dgid of the same-named disk group on the
    /// DR site's selected node, with SystemName "global". A resource is logged and left unchanged
    /// when its DiskGroupName is missing or repeated, when that disk group is not on the node, or
    /// when its DGGuid row is missing.
    /// </summary>
    public void ChangeDGGuidAttrib()
    {
        GetLogObject().LogDebugMsg( 0x00, 2,
                "CDRProxy::ChangeDGGuidAttrib", "Entered");

        VCSRep.ResourcesRow[] resRowArray;
        VCSRep.ResourcesAttributeValuesRow[] resAttrValRowArray;
        VCSRep configRepository = this.GetVCSRepository();
        VMRep volumeRepository = this.GetVMRepository();

        VMRep.DiskGroupRow[] diskGroupRow;

        DRRepository.DRSiteRow dRSite = CDRProxy.drRepository.DRSite[0];
        string primaryCluster = dRSite.ClusterName;
        string drNode = dRSite.SelectedNode;

        int selGroups = CDRProxy.drRepository.SelectedServiceGroups.Rows.Count;
        StringBuilder diskGroupRowSel = new StringBuilder(
                                "AttributeName = 'DiskGroupName' AND ClusterName = '");
        diskGroupRowSel.Append(primaryCluster);
        diskGroupRowSel.Append("'");

        string strGroupName;
        int i, j;
        int rescount;

        for (i = 0; i < selGroups; ++i)
        {
            strGroupName = CDRProxy.drRepository.
                SelectedServiceGroups[i].ServiceGroupName;

            string resSel = string.Format(
                "GroupName = '{0}' AND ClusterName =  '{1}' AND Type =  'VMDg'",
                strGroupName,
                primaryCluster);

            DataTable dt = configRepository.Resources;
            resRowArray = dt.Select(resSel) as
                                            VCSRep.ResourcesRow[];
            rescount = resRowArray.Length;

            for (j = 0; j < rescount; ++j)
            {
                resSel = string.Format(
                    "GroupName = '{0}' AND ClusterName =  '{1}' AND ResourceName =  '{2}' AND AttributeName = 'DiskGroupName'",
                    strGroupName,
                    primaryCluster,
                    resRowArray[j].ResourceName);
                resAttrValRowArray = configRepository.ResourcesAttributeValues.Select(resSel) as
                                                VCSRep.ResourcesAttributeValuesRow[];

                // Only a resource with exactly one DiskGroupName value is processed.
                if (1 == resAttrValRowArray.Length)
                {
                    string dgName = resAttrValRowArray[0].Value;
                    GetLogObject().LogDebugMsg( 0x00, 2,
                            "CDRProxy::ChangeDGGuidAttrib", 
                            string.Format("Finding DGGuid for  : {0}", dgName));
                    resSel = string.Format(
                                    "dgName = '{0}' AND compName = '{1}'",
                                    dgName,
                                    drNode);

                    // The disk group is matched by name and by compName equal to the DR node, and
                    // only the first match's dgid is used.
                    diskGroupRow = volumeRepository.DiskGroup.Select(resSel) as 
                                                        VMRep.DiskGroupRow[];

                    if (diskGroupRow.Length <= 0)
                    {
                        GetLogObject().LogDebugMsg( 0x00, 1,
                                "CDRProxy::ChangeDGGuidAttrib",
                                string.Format("DG {0} not present on target node",
                                                            dgName));
                        continue;
                    }

                    string dgGuid = diskGroupRow[0].dgid;

                    resSel = string.Format(
                        "GroupName = '{0}' AND ClusterName =  '{1}' AND ResourceName =  '{2}' AND AttributeName = 'DGGuid'",
                        strGroupName,
                        primaryCluster,
                        resRowArray[j].ResourceName);

                    VCSRep.ResourcesAttributeValuesRow[] dgAttrValRowArr
                        = configRepository.ResourcesAttributeValues.Select(resSel) as
                        VCSRep.ResourcesAttributeValuesRow[];

                    int cnt = dgAttrValRowArr.Length;

                    // Extra DGGuid rows are deleted from the last down to the second, keeping the
                    // first, and the query is rerun; Select leaves deleted rows out of the new
                    // result. Example: with three rows, indexes 2 and 1 are deleted, leaving one
                    // row.
                    if (cnt > 1)
                    {
                        for (int ind = cnt; ind > 1; ind--)
                        {
                            (dgAttrValRowArr[ind - 1]).Delete();
                        }
                        dgAttrValRowArr = configRepository.ResourcesAttributeValues.Select(resSel) as
                                VCSRep.ResourcesAttributeValuesRow[];
                    }

                    // When no DGGuid row exists, none is added; the resource is only logged.
                    if (1 == dgAttrValRowArr.Length)
                    {
                        dgAttrValRowArr[0].Value = dgGuid;
                        dgAttrValRowArr[0].SystemName = "global";
                        GetLogObject().LogDebugMsg( 0x00, 2,
                                "CDRProxy::ChangeDGGuidAttrib",
                                string.Format(
                                "DGGuid {0} set for secondary dg", dgGuid));
                    }
                    else
                    GetLogObject().LogDebugMsg( 0x00, 1,
                            "CDRProxy::ChangeDGGuidAttrib",
                            string.Format(
                            "DGGuid attribute found with zero OR more than once in  : {0}",
                            resRowArray[j].ResourceName));
                }
                else
                    GetLogObject().LogDebugMsg( 0x00, 1,
                            "CDRProxy::ChangeDGGuidAttrib",
                            string.Format(
                            "DiskGroupName attribute found with zero OR more than once in : {0}",
                            resRowArray[j].ResourceName));
            }

        }

        GetLogObject().LogDebugMsg( 0x00, 2,
                "CDRProxy::ChangeDGGuidAttrib", "Exited");
    }


    /// <summary>
    /// This function sets the attrubute from Primary to Secondary Serive Group and
    /// vice versa
    /// </summary>
    /// <returns></returns>
    public int ChangeRegRepAttrib()
    {
        // For every selected service group with SQLServer2005 resources on the primary cluster,
        // maps each resource's instance number on the primary node to its Instance name. It then
        // looks up each instance's number on every system in the DR cluster's SystemList and
        // passes both maps to UpdateHashSecondarySystem. Returns 0, the shown error's code when a
        // lookup is negative, or -1 on any exception. Groups handled before a failure keep their
        // updates.
        string strGroupPer, strDR, strResourceName
            , strInstanceSystemName;

        int i, j, k
            , instanceNo
            , resRowCount;

        object[] args;
        string valueSystemList;

        string[] strSplit;
        char[] charSplit;
        string strSplitMarker;
        VCSRep.ResourcesRow[] resRowArray;
        VCSRep.ServiceGroupsAttributeValuesRow[] cntSrvGrpAtrbValRowArray;
        Hashtable res = null, tempTb = null,
            instanceHT = null;
        IDictionaryEnumerator resultHT = null;

        VCSRep.ResourcesAttributeValuesRow[] resAtrbValRowArray;

        tempTb = null;
        instanceHT = null;
        resRowArray = null;
        resultHT = null;
        resAtrbValRowArray = null;
        strSplitMarker = null;
        args = null;
        resRowCount = 0;
        strSplit = null;
        res = null;
        charSplit = null;
        valueSystemList = null;
        cntSrvGrpAtrbValRowArray = null;


        GetLogObject().LogDebugMsg( 0x00, 2,
                "CDRProxy::ChangeRegRepAttrib", "Entered");

        int retVal = 0;

        try
        {
            VCSRep vcsRepository = this.GetVCSRepository();

            string primaryCluster = CDRProxy.drRepository.
                PrimarySite[0].ClusterName;

            string primaryNode = CDRProxy.drRepository.
               PrimarySite[0].SelectedNode;

            string drCluster = CDRProxy.drRepository.
                DRSite[0].ClusterName;

            GetLogObject().LogDebugMsg( 0x00, 2,
                    "CDRProxy::ChangeRegRepAttrib",
                    string.Format("Primary cluster is {0}, node is {1}",
                    primaryCluster, primaryNode));

            int noOfCluster,totalGroupSelected = CDRProxy.drRepository.SelectedServiceGroups.Rows.Count;


            for (i = 0; i < totalGroupSelected; i++)
            {
                strGroupPer = CDRProxy.drRepository.
                    SelectedServiceGroups[i].ServiceGroupName;

                GetLogObject().LogDebugMsg( 0x00, 2,
                        "CDRProxy::ChangeRegRepAttrib",
                        string.Format("Service group is {0}", strGroupPer));

                // tempTb maps primary instance number to instance name. instanceHT maps each DR
                // system name to a table from instance name to that system's instance number. Both
                // tables are rebuilt for each service group.
                tempTb = new Hashtable();
                instanceHT = new Hashtable();

                string resSel = string.Format(
                    "GroupName = '{0}' AND ClusterName =  '{1}' AND Type =  'SQLServer2005'",
                    strGroupPer,
                    primaryCluster);

                resRowArray = vcsRepository.Resources.Select(resSel) as
                                                VCSRep.ResourcesRow[];
                resRowCount= resRowArray.Length;
                if (0 == resRowCount )
                    continue;

                for (j = 0; j < resRowCount; j++)
                {
                    resSel = string.Format(
                                        "GroupName = '{0}' AND ClusterName =  '{1}' AND ResourceName =  '{2}' AND AttributeName = 'Instance'",
                                        strGroupPer,
                                        primaryCluster,
                                        resRowArray[j].ResourceName);
                    resAtrbValRowArray = vcsRepository.ResourcesAttributeValues.
                                Select(resSel) as
                                VCSRep.ResourcesAttributeValuesRow[];
                    // Takes the first Instance value, and an empty value is replaced by
                    // MSSQLSERVER. A resource without an Instance row makes this index throw,
                    // which ends in the catch with -1.
                    strResourceName = resAtrbValRowArray[0].Value;

                    if (0 == strResourceName.Length)
                        strResourceName = "MSSQLSERVER";

                    instanceNo = GetInstanceNumber(primaryNode, "SQL", strResourceName);
                    // Hashtable.Add throws on a duplicate key, so two resources with the same
                    // instance number on the primary node end the method through the catch with
                    // -1.
                    tempTb.Add(instanceNo, strResourceName);

                }

                // Reads this group's SystemList entries on the DR cluster whose mode is ADD or
                // Set.
                resSel = string.Format(
                    "SGName = '{0}' AND ClusterName = '{1}' AND (Mode = 'ADD' OR Mode = 'Set') AND AttributeName = 'SystemList'",
                    strGroupPer,
                    drCluster);
                cntSrvGrpAtrbValRowArray = vcsRepository.ServiceGroupsAttributeValues.Select(resSel) as
                VCSRep.ServiceGroupsAttributeValuesRow[];

                noOfCluster = cntSrvGrpAtrbValRowArray.Length;

                for (k = 0; k < noOfCluster; k++)
                {

                    valueSystemList = cntSrvGrpAtrbValRowArray[k].Value;
                    strSplitMarker = ":";
                    charSplit = strSplitMarker.ToCharArray();
                    // The part before the first colon is taken as the system name. Example:
                    // "NodeB:1" gives NodeB, and a value without a colon is used whole.
                    strSplit = valueSystemList.Split(charSplit);

                    strDR = strSplit[0];
                    resultHT = tempTb.GetEnumerator();
                    res = new Hashtable();
                    while (resultHT.MoveNext())
                    {
                        strInstanceSystemName = (string)(resultHT.Value);
                        instanceNo =
                            GetInstanceNumber(strDR, "SQL", strInstanceSystemName);

                        // A negative number is treated as a failure: the error is shown with the
                        // instance and system names and its code is returned at once. The
                        // remaining groups are skipped, and the catch is not involved.
                        if (instanceNo < 0)
                        {
                            args = new object[2];
                            args[0] = strInstanceSystemName;
                            args[1] = strDR;
                            ShowError(0xC1470178, args);
                            return unchecked((int)0xC1470178);
                        }
                        res.Add(strInstanceSystemName, instanceNo);
                    }
                    // A system listed twice makes this Add throw, which is caught and turns the
                    // result into -1.
                    instanceHT.Add(strDR, res);


                } // For	Loop..

                // This call is also made when no SystemList rows match, in which case instanceHT
                // is empty.
                UpdateHashSecondarySystem(strGroupPer, tempTb,
                            instanceHT);
            }  // all the service groups loop over.

        }
        catch (Exception e)
        {
            GetLogObject().LogDebugMsg( 0x00, 1,
                    "CDRProxy::ChangeRegRepAttrib",
                    string.Format("Exception thrown : {0}",
                    e.Message));

            retVal = -1;
        }

        GetLogObject().LogDebugMsg( 0x00, 2,
                "CDRProxy::ChangeRegRepAttrib", "Exited");

        return retVal;
    }
    #endregion

    #region AutoRepli

    /// <summary>
    /// Description  : Get Transofrmed HTMLdata from xml & xslt files
    /// </summary>
    /// <param name="strXmlFilePath">xml file path</param>
    /// <param name="strXsltFilePath">xslt file path</param>
    /// <returns></returns>
    public string GetTransofromedHTML(string strXmlFilePath, string strXsltFilePath)
    {
        // Loads the XML file into a DOM, runs the XSLT file over it with no parameters and returns
        // the output as a string. Load and transform errors reach the caller as exceptions.
        System.IO.StringWriter strWriter = new System.IO.StringWriter();
        XmlDocument doc = new XmlDocument();
        // With no resolver, external resources that the XML file refers to, such as an external
        // DTD, are not fetched while loading.
        doc.XmlResolver = null;

        doc.Load(strXmlFilePath);
        XPathNavigator nav = doc.CreateNavigator();
        XslCompiledTransform xt = new XslCompiledTransform();

        // Loading from a path uses the default XSLT settings, under which the document() function
        // and embedded scripts are disabled.
        xt.Load(strXsltFilePath);
        xt.Transform(nav, null, strWriter);

        string strHTML = strWriter.ToString();

        strWriter.Close();

        return strHTML;
    }

    /// <summary>
    /// Get only the text within the body tag & replace the HTML string
    /// </summary>
    /// <param name="strHTML">string containing HTML</param>
    /// <returns></returns>
    public string GetBodyText(string strHTML)
    {
        int bodyEndtagIndx;
        int size;
        int startStringPos, endStringPos;
        string strBodyText = "";

        int indxLastEndTag;
        // Locates the body element by plain text search: the first "body" after index 0, the ">"
        // that closes that start tag, then the next "body" (expected in "</body>") and the "<"
        // before it. The text returned lies strictly between those two tags. Example: for
        // "<html><body>AB</body></html>" the start tag ends at 11, the closing "<" is at 14, so
        // start is 12, size is 14 - 12 = 2 and the result is "AB".
        int indxLastStartTag = strHTML.IndexOf("body", 0);
        bodyEndtagIndx = strHTML.IndexOf(">", indxLastStartTag);
        // Finds the next occurrence of the text "body" after the start tag's '>', wherever it
        // appears; the closing '<' is then searched for backwards from there.
        indxLastEndTag = strHTML.IndexOf("body", bodyEndtagIndx);
        indxLastStartTag = strHTML.LastIndexOf("<", indxLastEndTag);
        if ((bodyEndtagIndx != -1) && (indxLastStartTag != -1))
        {
            startStringPos = bodyEndtagIndx + 1;
            endStringPos = indxLastStartTag;
            size = endStringPos - startStringPos;
            // An empty body yields the empty string.
            if (startStringPos >= endStringPos)
                return strBodyText;
            else
                return strHTML.Substring(startStringPos, size);
        }
        else
        return strBodyText;
    }

    /// <summary>
    /// Inserts strNewBodyText at the end of the existing body content, just before the closing body
    /// tag, and returns the rebuilt string. It locates the tags with the same text search as
    /// GetBodyText and returns an empty string when they are not found.
    /// </summary>
    public string AppendBodyText(string strHTML, string strNewBodyText)
    {
        StringBuilder newString;
        int bodyEndtagIndx, bodyStarttagIndx, size;
        string strModifiedBodyText = "";

        int indxLastEndTag;
        bodyStarttagIndx = strHTML.IndexOf("body", 0);
        bodyEndtagIndx = strHTML.IndexOf(">", bodyStarttagIndx);
        indxLastEndTag = strHTML.IndexOf("body", bodyEndtagIndx);
        bodyStarttagIndx = strHTML.LastIndexOf("<", indxLastEndTag);

        if ((bodyEndtagIndx != -1) && (bodyStarttagIndx != -1))
        {
            // The prefix kept is everything before the closing "<", and the new text is spliced
            // in just before the closing body tag. Example: for "<body>AB</body>", the closing
            // "<" is at 8, size is 8, and appending "C" gives "<body>ABC</body>".
            size = bodyStarttagIndx;
            // An empty old body takes the new text too; an empty string is returned only when the
            // "<" found lies before the end of the body start tag.
            if (bodyEndtagIndx + 1 > size)
                return strModifiedBodyText;
            else
            {
                newString = new StringBuilder("");
                newString.Append(strHTML.Substring(0, size));
                newString.Append(strNewBodyText);
                // Everything from the closing '<' onward, including "</body>" and whatever follows
                // it, is appended unchanged after the new text.
                newString.Append(strHTML.Substring(bodyStarttagIndx));
                return newString.ToString();

            }
        }
        else
        return strModifiedBodyText;
    }
    #endregion
}
