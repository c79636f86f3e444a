/*
 * Fills and reads the replication tables of the shared drRepository data set.
 * PopulateProductValidationList inspects cluster resources in the VCS repository and stores a
 * comma-separated pair of product names for the selected service group. GetSolutionTabHeader maps
 * an application type string to a resource string. GetConfiguredIPANDNICForReplication clears and
 * rebuilds the primary and DR IP and NIC tables for every RDSID row, reading IP resource
 * attributes through m_pVCSHelperObj, and GetConfiguredIP and GetConfiguredNIC read those tables
 * back by RDSID. SetUserSelectedIPANDNICForReplication then pushes each stored IP into the VVR and
 * RLink data, so it relies on the tables having been filled first, and both fill methods keep a
 * flag in ErrorTable[0] that stays set until a run completes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using CCCommonInterfaces;
using CommonUtility;
using Microsoft.VisualC;
using SoftwarePluginProxy;
using System.Data.SqlClient;
namespace DRPluginProxy;
public partial class CDRProxy:CPlugin,IDisposable
{
    //This method populates product validation list
    public int PopulateProductValidationList()
    {
        // Builds one row in ProductValidationList holding a comma-separated pair of product names,
        // or an empty string when nothing matches. Returns 0, or -1 if reading the repositories
        // threw. The table is replaced on every call, including a failed one.
        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
            "CDRProxy::PopulateProductValidationList", "Entered");

        VCSPluginProxy.VCSRep vcsRepository = null;
        int iReturnValue = 0;

        string strPriClusterName = null, strPriNodeName = null, strGroupName = null;

        string strFilterString;
        string strProductValidateList = null;

        VCSPluginProxy.VCSRep.ResourcesRow[] foundRows;

        string strDRClusterName = null;

        DRPluginProxy.DRRepository.SelectedSiteRow selectedRow = null;
        strProductValidateList = "";
        // solutionType starts as CAPPTYPE_UNKNOWN so that, if SelectedSite has no row, the SQL
        // search below is skipped and the list stays empty.
        int solutionType = (int) CCCommonInterfaces.CApplicationType.CAPPTYPE_UNKNOWN;
        DRPluginProxy.DRRepository.SelectedSiteDataTable selectedSiteTable = drRepository.SelectedSite;
        selectedRow = null;
   
        // Reading row 0 of an empty SelectedSite table throws. The exception is logged and
        // swallowed, so the method goes on with an unknown type instead of failing.
        try
        {
            selectedRow = selectedSiteTable[0];
            solutionType = selectedRow.Type;
        }
        catch(Exception e)
        {
            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ERROR,
                (int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ALL,
                "CDRProxy::GenerateWelcomePagePath", (e.Message));
           
        }

        // Any exception in this block is caught below and turns into a return of -1, for example
        // from an empty PrimarySite, DRSite or SelectedServiceGroups table. The list row is still
        // written afterwards with whatever string had been chosen before the throw.
        try
        {
            // Get the vcs repository
            vcsRepository = GetVCSRepository();
            // Only the first row of each site table is used. The search below is scoped to that
            // primary cluster name.
            strPriClusterName = drRepository.PrimarySite[0].ClusterName;
            strPriNodeName = drRepository.PrimarySite[0].SelectedNode;
            strDRClusterName = drRepository.DRSite[0].ClusterName;
            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                "CDRProxy::PopulateProductValidationList", String.Format("Primary cluster is {0}, node is {1}", strPriClusterName, strPriNodeName));
            // Only the first selected service group is considered; any further groups in the table
            // have no effect on the product list.
            strGroupName = drRepository.SelectedServiceGroups[0].ServiceGroupName;
            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper, "CDRProxy::PopulateProductValidationList", String.Format("Service group is {0}", strGroupName));

            strFilterString = null;
            foundRows = null;

            // Only the SQL2K5 solution type gets a product list; every other type leaves
            // strProductValidateList as the empty string.
            if (solutionType == (int)CCCommonInterfaces.CApplicationType.CAPPTYPE_SQL2K5)
            {

                // The first lookup is for a resource of Type 'SQLServer' in the group. If one
                // exists, the version is decided from the Keys attribute of a 'RegRep' resource
                // rather than from the resource type itself.
                strFilterString = String.Format("GroupName = '{0}' AND ClusterName = '{1}' AND Type = 'SQLServer'", strGroupName, strPriClusterName);
                // The group and cluster names are embedded between single quotes in a DataTable
                // filter expression, so only resources with exactly these values match.
                foundRows = (VCSPluginProxy.VCSRep.ResourcesRow[])vcsRepository.Resources.Select(strFilterString);

                if (foundRows.Length > 0)
                {

                    // With a 'SQLServer' resource present, the first 'RegRep' resource of the same
                    // group is looked up. If there is none, the list stays empty and the older
                    // resource types below are not tried.
                    strFilterString = String.Format("GroupName = '{0}' AND ClusterName = '{1}' AND Type = 'RegRep'", strGroupName, strPriClusterName);
                    foundRows = (VCSPluginProxy.VCSRep.ResourcesRow[])vcsRepository.Resources.Select(strFilterString);

                    if (foundRows.Length > 0)
                    {

                        // When several RegRep resources match, only the first row's name is used.
                        string resourceName = (string)foundRows[0]["ResourceName"];
                        string filter = String.Format("GroupName = '{0}' AND ClusterName = '{1}' AND ResourceName='{2}' AND AttributeName='Keys'", strGroupName, strPriClusterName, resourceName);
                        // Keys is looked up in the attribute-value table by group, cluster and
                        // resource name. No matching row leaves the list empty.
                        DataRow[] foundSqlAttr = vcsRepository.ResourcesAttributeValues.Select(filter);

                        if (foundSqlAttr.Length > 0)
                        {

                            string productAttrValue = (string)foundSqlAttr[0]["Value"];
                            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn,
                                "CDRProxy::PopulateProductValidationList", String.Format("Key attr value  =  {0}", productAttrValue));
                            // This is a substring test. Any Keys value containing "MSSQL12"
                            // anywhere selects the 2014 pair, even when it also holds other keys.
                            // Every other value, including one that names no version at all,
                            // selects the 2012 pair.
                            if (productAttrValue.Contains("MSSQL12"))
                            {

                                strProductValidateList = "Microsoft SQL Server 2014,Microsoft SQL Server 2014 (64-bit)";

                            }
                            else
                            {
                                strProductValidateList = "Microsoft SQL Server 2012,Microsoft SQL Server 2012 (64-bit)";
                            }
                        }
                    }

                }
                else
                {
                    // Without a 'SQLServer' resource, older resource types are tried newest first:
                    // 'SQLServer2008', then 'SQLServer2005', then 'SQLServer2000'. The first type
                    // found decides the pair and the remaining ones are not checked.
                    strFilterString = String.Format("GroupName = '{0}' AND ClusterName =  '{1}' AND Type =  'SQLServer2008'", strGroupName, strPriClusterName);
                    foundRows = (VCSPluginProxy.VCSRep.ResourcesRow[])vcsRepository.Resources.Select(strFilterString);

                    if (foundRows.Length > 0)
                    {
                        strProductValidateList = "Microsoft SQL Server 2008,Microsoft SQL Server 2008 (64-bit)";
                    }
                    else
                    {
                        strFilterString = String.Format("GroupName = '{0}' AND ClusterName =  '{1}' AND Type =  'SQLServer2005'", strGroupName, strPriClusterName);
                        foundRows = (VCSPluginProxy.VCSRep.ResourcesRow[])vcsRepository.Resources.Select(strFilterString);

                        if (foundRows.Length > 0)
                        {
                            strProductValidateList = "Microsoft SQL Server 2005,Microsoft SQL Server 2005 (64-bit)";
                        }
                        else
                        {
                            // If none of these three types exists in the group, the list remains
                            // the empty string set at the start.
                            strFilterString = String.Format("GroupName = '{0}' AND ClusterName =  '{1}' AND Type =  'SQLServer2000'", strGroupName, strPriClusterName);
                            foundRows = (VCSPluginProxy.VCSRep.ResourcesRow[])vcsRepository.Resources.Select(strFilterString);

                            if (foundRows.Length > 0)
                            {
                                strProductValidateList = "Microsoft SQL Server 2000,Microsoft SQL Server 2000 (64-bit)";
                            }
                        }
                    }
                }
            }


        }
        catch (Exception e)
        {
            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn, "CDRProxy::PopulateProductValidationList",
                String.Format("Exception thrown : {0}", e.Message));
            // -1 reports the failure to the caller, but execution still falls through to rewrite
            // the list below.
            iReturnValue = -1;
        }

        // Clearing before adding leaves exactly one row in ProductValidationList after each call,
        // so readers can take row 0.
        drRepository.ProductValidationList.Clear();

        drRepository.ProductValidationList.AddProductValidationListRow(strProductValidateList);

        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
           "CDRProxy::PopulateProductValidationList", "Exited");
        return iReturnValue;
    }

    /// <summary>
    /// Maps an application type name to a tab header resource string. "SQL" and "Exchange" get
    /// their own headers. Any other value gets the verify header, including null or a different
    /// case such as "sql", because this String.Compare overload is case-sensitive and null never
    /// equals a literal.
    /// </summary>
    private string GetSolutionTabHeader(string strApplicationType)
    {
        string strEvaluationTabHeader;
        if (0 == String.Compare(strApplicationType, "SQL"))
        {
            strEvaluationTabHeader = GetResourceString((uint)HOSTRESID._SIO_DR_PE_TABHEADER_SQL);
        }
        else if (0 == String.Compare(strApplicationType, "Exchange"))
        {
            strEvaluationTabHeader = GetResourceString((uint)HOSTRESID._SIO_DR_PE_TABHEADER_EXCH);
        }
        else
        {
            strEvaluationTabHeader = GetResourceString((uint)HOSTRESID._SIO_DR_PE_TABHEADER_VERIFY);
        }
        return strEvaluationTabHeader;
    }

    // This method populate all the given nodes of replicated node to IP&NIC table #4400
    public int GetConfiguredIPANDNICForReplication()
    {
        // bRDS is compared with IsNull("GroupName") in both passes, so exactly the rows without a
        // GroupName take the RDS branch.
        bool bRDS = true;

        string dbgBuf;
        int iReturnValue;

        string id, clname, ip, idPath, macPath;
        DRPluginProxy.DRRepository.PrimaryVVRRVGInfoRow priRow;
        string node, subNetMask;
        Hashtable htPrimary = new Hashtable();
        int i, j;

        string mac = null;
        string prefix;
        string primaryNode;
        string secondaryNode, ipv6;
        string keyIPResource = "";
        string finalStr = "";
        string groupName;
        DRPluginProxy.DRRepository.PrimaryInstanceConfiguredNodesDataTable nodes;
        DRPluginProxy.DRRepository.DRVVRRVGInfoDataTable drVVRTable;
        DRPluginProxy.DRRepository.PrimaryVVRRVGInfoDataTable primaryVVRTable;
        Hashtable h = null;

        DRPluginProxy.DRRepository.DRVVRRVGInfoRow row;
        Hashtable hsecondary;
        bool bIPv6Configuration;

        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
            "CDRProxy::GetConfiguredIPANDNICForReplication", "Enter");

        // The IPv6 setting is read once and only affects RDS rows. For rows with a group, the IPv4
        // or IPv6 path is chosen per row by whether a Prefix attribute exists.
        bIPv6Configuration = isIPv6Configuration();

        // The flag acts as a not-yet-filled marker. When it is false, a previous run finished and
        // the method returns 0 without touching the tables. It is cleared only at the very end, so
        // any early return leaves it set and the next call rebuilds everything.
        if (!drRepository.ErrorTable[0].IsFillConfiguredIPANDNICForReplicationFailed)
        {
            return 0;
        }
        else
        {
            drRepository.ErrorTable[0].IsFillConfiguredIPANDNICForReplicationFailed = true; //To avoid multiple calling of FillIPANDNICForReplication()
        }
        
        dbgBuf = "Getting already configured information.";
        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
        iReturnValue = 0;
        // Row 0 of PrimarySite and DRSite must exist. An empty table throws out of this method,
        // which has no try block of its own.
        DRPluginProxy.DRRepository.PrimarySiteRow priSiteRowRdsInfo = drRepository.PrimarySite[0];
        DRPluginProxy.DRRepository.DRSiteRow drSiteRowRdsInfo = drRepository.DRSite[0];
        primaryVVRTable = drRepository.PrimaryVVRRVGInfo;
        drVVRTable = drRepository.DRVVRRVGInfo;

        //Other wise we are getting old values and it is throwing 
        //Attempt to insert duplicate item in list exception
        drRepository.PrimarySiteIPForReplication.Clear();
        drRepository.PrimarySiteNICForReplication.Clear();

        // The DR IP and NIC tables are cleared as well. Every call that passes the flag check
        // therefore rebuilds all four tables from nothing.
        DRPluginProxy.DRRepository.DRSiteIPForReplicationDataTable drSiteIPForReplicationTable = drRepository.DRSiteIPForReplication;
        drSiteIPForReplicationTable.Clear();
        drSiteIPForReplicationTable.AcceptChanges();

        drRepository.DRSiteNICForReplication.Clear();
        drRepository.DRSiteNICForReplication.AcceptChanges();


        // primaryNode and secondaryNode are the selected nodes of each site. Attribute values of
        // the IP resources are resolved for these nodes in the two passes.
        primaryNode = priSiteRowRdsInfo.SelectedNode;
        secondaryNode = drSiteRowRdsInfo.SelectedNode;


        htPrimary.Clear();
        //getting all selected nodes
        nodes = drRepository.PrimaryInstanceConfiguredNodes;

        // htPrimary maps each configured node name to an empty string and is handed to
        // SetConfiguredNIC for RDS rows, which have no IP resource to read MAC values from.
        // Hashtable.Add throws on a repeated node name, and that exception is not caught here.
        for (i = 0; i < nodes.Count; i++)
        {
            node = nodes[i].Node;
            htPrimary.Add(node, "");
        }

        // Primary pass: for each RDSID, an IP or IPv6 row and NIC rows are written with site flag
        // 1. That is the flag value that makes GetConfiguredIP read the primary tables.
        for (i = 0; i < primaryVVRTable.Count; i++)
        {
            priRow = primaryVVRTable[i];

            id = priRow.RDSID;
            dbgBuf = String.Format("Getting IP address. For RDS: {0}", priRow.RDSID);
            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
            // An RDS row gets an empty address with an empty mask or prefix and needs no attribute
            // lookup. Its NIC rows come from the node table built above.
            if (bRDS == priRow.IsNull("GroupName"))//#4393 If local computer does not have the service grup then we should consider it as RDS
            {
                // populate Ip address and nic for RDS
                if (bIPv6Configuration)
                {
                    ipv6 = "";
                    iReturnValue = SetConfiguredIPv6(1, id, ipv6, ipv6);
                    if (0 != iReturnValue)
                    {
                        dbgBuf = String.Format("SetConfiguredIPv6 failed to add record for RDSID:{0}",id);
                        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                        // Any failed write returns at once with that code. Later RDSID rows stay
                        // unprocessed and the fill flag stays set.
                        return iReturnValue;
                    }
                }
                else
                {
                    ip = "";
                    iReturnValue = SetConfiguredIP(1, id, ip, ip);
                    if (0 != iReturnValue)
                    {
                        dbgBuf = String.Format("SetConfiguredIP failed to add record for RDSID:{0}", id);
                        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                        return iReturnValue;
                    }
                }
                iReturnValue = SetConfiguredNIC(1, id, htPrimary);
                if (0 != iReturnValue)
                {
                    dbgBuf = String.Format("SetConfiguredNIC failed to add NIC record for RDSID:{0} ", id);
                    GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                        "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                    return iReturnValue;
                }
            }
            else
            {
                // Rows with a group read the Address, Prefix, SubNetMask and MACAddress attributes
                // of the row's IP resource.
                groupName = priRow.GroupName;
                clname = priRow.ClusterName;
                keyIPResource = priRow.IPResourceName;

                idPath = "Address";
                macPath = "SubNetMask";
                mac = "MACAddress";
                prefix = "Prefix";


                ip = null;
                dbgBuf = String.Format("Getting IP address. SelectString: {0}", keyIPResource);
                GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                    "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                // A missing Address is only logged. The else branch is skipped, so this RDSID gets
                // no IP row and no NIC row, and the loop moves on.
                if (0 != m_pVCSHelperObj.GetResourceGlobalOrLocalAttributeValue(clname, groupName, keyIPResource, idPath, primaryNode, ref ip))
                {

                    dbgBuf = String.Format("No Attribute value is specified for {0}", idPath);
                    GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                        "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                }
                else
                {
                    finalStr = null;
                    // Whether Prefix is present decides the address family for this row. With a
                    // Prefix, the address and prefix go to SetConfiguredIPv6. Without one, the
                    // subnet mask is looked up and the address goes to SetConfiguredIP.
                    if (0 != m_pVCSHelperObj.GetResourceGlobalOrLocalAttributeValue(clname, groupName, keyIPResource, prefix, primaryNode, ref finalStr))
                    {

                        dbgBuf = String.Format("No Attribute value is specified for {0}", prefix);
                        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", "No Attribute value is specified for Prefix hence searching subnet");
                        subNetMask = null;
                        if (0 != m_pVCSHelperObj.GetResourceGlobalOrLocalAttributeValue(clname, groupName, keyIPResource, macPath, primaryNode, ref subNetMask))
                        {

                            dbgBuf = String.Format("No Attribute value is specified for {0}", macPath);
                            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                                "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                            // With neither Prefix nor SubNetMask, the row is skipped entirely,
                            // including its MAC lookup.
                            continue;
                        }

                        iReturnValue = SetConfiguredIP(1, id, ip, subNetMask);

                        if (0 != iReturnValue)
                        {
                            dbgBuf = String.Format("SetConfiguredIP failed to add record for RDSID:{0} IPADDRESS:{1} AND MASK:{2}", id, ip
                                , subNetMask);
                            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                                "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                            return iReturnValue;
                        }
                    }
                    else
                    {
                        // finalStr holds the Prefix value read above and is stored as the second
                        // value for this RDSID.
                        iReturnValue = SetConfiguredIPv6(1, id, ip, finalStr);
                        if (0 != iReturnValue)
                        {
                            dbgBuf = String.Format("SetConfiguredIP failed to add record for RDSID:{0} IPADDRESS:{1} AND MASK:{2}", id, ip
                                , finalStr);
                            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                                "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                            return iReturnValue;
                        }
                    }
                    // A fresh Hashtable is passed for each RDSID, so MAC values read for one
                    // resource are not carried into the next.
                    h = new Hashtable();
                    // A missing MACAddress is only logged. The IP row already written stays, and
                    // the loop continues without NIC rows for this RDSID.
                    if (0 != m_pVCSHelperObj.GetResourceLocalAttributeValue(clname, groupName, keyIPResource, mac, ref h))
                    {
                        dbgBuf = String.Format("No Attribute value is specified for {0}", mac);
                        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                    }
                    else
                    {
                        iReturnValue = SetConfiguredNIC(1, id, h);
                        if (0 != iReturnValue)
                        {
                            dbgBuf = String.Format("SetConfiguredNIC failed to add NIC record for RDSID:{0} ", id);
                            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                                "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                            return iReturnValue;
                        }
                    }
                }
            }
        }//for (i = 0; i < PrimarySiteVVRRvgInfoTable.Count; i++)

        // htPrimary is reused for the DR site: it is cleared and refilled with the DR configured
        // nodes before the DR pass.
        htPrimary.Clear();
        //getting all selected nodes
        for (j = 0; j < drRepository.DRInstanceConfiguredNodes.Count; j++)
        {
            node = drRepository.DRInstanceConfiguredNodes[j].Node;
            htPrimary.Add(node, "");
        }


        // DR pass: the same steps as the primary pass, but with site flag 0 and the DR selected
        // node. Here a missing Address skips the row through an explicit continue.
        for (j = 0; j < drVVRTable.Count; j++)
        {
            row = drVVRTable[j];

            dbgBuf = String.Format("Getting IP address. For RDS: {0}", row.RDSID);
            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);

            id = row.RDSID;

            if (bRDS == row.IsNull("GroupName"))//#4393 If DR computer does not have the service grup then we should consider it as RDS
            {
                // populate Ip address and nic for RDS
                if (bIPv6Configuration)
                {
                    ipv6 = "";
                    iReturnValue = SetConfiguredIPv6(0, id, ipv6, ipv6);
                    if (0 != iReturnValue)
                    {
                        dbgBuf = String.Format("SetConfiguredIPv6 failed to add record for RDSID:{0}", id);
                        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                        return iReturnValue;
                    }
                }
                else
                {
                    ip = "";
                    iReturnValue = SetConfiguredIP(0, id, ip, ip);
                    if (0 != iReturnValue)
                    {
                        dbgBuf = String.Format("SetConfiguredIP failed to add record for RDSID:{0}", id);
                        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                        return iReturnValue;
                    }
                }
                iReturnValue = SetConfiguredNIC(0, id, htPrimary);
                if (0 != iReturnValue)
                {
                    dbgBuf = String.Format("SetConfiguredNIC failed to add NIC record for RDSID:{0} ", id);
                    GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn,
                        "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                    return iReturnValue;
                }
            }
            else
            {
                groupName = row.GroupName;
                clname = row.ClusterName;
                keyIPResource = row.IPResourceName;

                idPath = "Address";
                macPath = "SubNetMask";
                mac = "MACAddress";
                prefix = "Prefix";

                dbgBuf = String.Format("Getting IP address. SelectString: {0}", keyIPResource);
                GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                    "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);

                ip = null;
                // Attributes are resolved for secondaryNode, the DR site's selected node, instead
                // of the primary node.
                if (0 != m_pVCSHelperObj.GetResourceGlobalOrLocalAttributeValue(clname, groupName, keyIPResource, idPath, secondaryNode, ref ip))
                {
                    dbgBuf = String.Format("No Attribute value is specified for {0}", idPath);
                    GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                        "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                    continue;
                }
                ipv6 = null;
                if (0 != m_pVCSHelperObj.GetResourceGlobalOrLocalAttributeValue(clname, groupName, keyIPResource, prefix, secondaryNode, ref ipv6))
                {
                    GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", "No value specified for attribute Prefix hence searching subnet");
                    subNetMask = null;
                    if (0 != m_pVCSHelperObj.GetResourceGlobalOrLocalAttributeValue(clname, groupName, keyIPResource, macPath, secondaryNode, ref subNetMask))
                    {
                        dbgBuf = String.Format("No Attribute value is specified for {0}", macPath);
                        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                        continue;
                    }

                    iReturnValue = SetConfiguredIP(0, id, ip, subNetMask);
                    if (0 != iReturnValue)
                    {
                        dbgBuf = String.Format("SetConfiguredIP failed to add record for RDSID:{0} IPADDRESS:{1} AND MASK:{2}", id, ip
                            , subNetMask);
                        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                        return iReturnValue;
                    }
                }
                else
                {
                    // ipv6 here holds the Prefix value, passed as the second value for this RDSID.
                    iReturnValue = SetConfiguredIPv6(0, id, ip, ipv6);
                    if (0 != iReturnValue)
                    {
                        dbgBuf = String.Format("SetConfiguredIP failed to add record for RDSID:{0} IPADDRESS:{1} AND MASK:{2}", id, ip
                            , ipv6);
                        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                        return iReturnValue;
                    }
                }
                hsecondary = new Hashtable();
                if (0 != m_pVCSHelperObj.GetResourceLocalAttributeValue(clname, groupName, keyIPResource, mac, ref hsecondary))
                {
                    dbgBuf = String.Format("No Attribute value is specified for {0}", mac);
                    GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                        "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                }
                else
                {
                    iReturnValue = SetConfiguredNIC(0, id, hsecondary);
                    if (0 != iReturnValue)
                    {
                        dbgBuf = String.Format("SetConfiguredNIC failed to add NIC record for RDSID:{0} ", id);
                        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn,
                            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
                        return iReturnValue;
                    }
                }
            }

        }//for (j = 0; j < DRSiteVVRRVGInfoTable.Count; j++)

        dbgBuf = String.Format("Leaving with error code {0} ", iReturnValue);
        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
            "CDRProxy::GetConfiguredIPANDNICForReplication", dbgBuf);
        // Reached only when neither pass returned early, so the iReturnValue logged just above is
        // always 0 here. Clearing the flag makes later calls return 0 at once until something sets
        // it again.
        drRepository.ErrorTable[0].IsFillConfiguredIPANDNICForReplicationFailed = false;
        return 0;
    }//GetConfiguredIPANDNICForReplication()

    /// <summary>
    /// Reads the address and mask stored for rdsID: from the primary table when isPrimary is
    /// nonzero, from the DR table when it is zero. Only the first matching row is used. No matching
    /// row makes the [0] index throw, which is caught and turned into the fixed negative code, so
    /// callers treat any nonzero result as no configured IP.
    /// </summary>
    public int GetConfiguredIP(int isPrimary, string rdsID, ref string ip, ref string subnetMask) //#4400
    {
        DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow[] foundRowsPri = null;
        DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow priRows = null;
        DRPluginProxy.DRRepository.DRSiteIPForReplicationRow[] foundRows = null;
        DRPluginProxy.DRRepository.DRSiteIPForReplicationRow drRows = null;
        DataTable dtable;
        DataTable drtable;
      
        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
            "CDRProxy::GetConfiguredIP", "Entering");

        string filter;
        // The RDSID is quoted as a string literal in the DataTable expression, so it must match
        // the stored value exactly.
        filter = string.Format("RDSID= '{0}'", rdsID);

        try
        {
            if (0 != isPrimary) //isPrimary
            {
                dtable = drRepository.PrimarySiteIPForReplication;
                // The as cast gives null if the Select result is not the typed row array. Indexing
                // null then throws and ends in the same error return as a missing row.
                foundRowsPri = dtable.Select(filter) as DRPluginProxy.DRRepository.PrimarySiteIPForReplicationRow[];
                priRows = foundRowsPri[0];

                ip = priRows.IPAddress;
                subnetMask = priRows.SubnetMask;
            }
            else
            {
                drtable = drRepository.DRSiteIPForReplication;
                foundRows = drtable.Select(filter) as DRPluginProxy.DRRepository.DRSiteIPForReplicationRow[];
                drRows = foundRows[0];

                ip = drRows.IPAddress;
                subnetMask = drRows.SubnetMask;
            }
        }
        catch (Exception e)
        {
            string dbgBuf = string.Format("Exception occured while getting configurd IP for {0}: {1} ", rdsID, e.Message);
            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn,
                "CDRProxy::GetConfiguredIP", dbgBuf);
            return -1052311499; //dont change, gettin in nce UI and Exchange
        }

        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
            "CDRProxy::GetConfiguredIP", "Leaving");
        return 0;
    }//GetConfiguredIP()

    /// <summary>
    /// Appends one node and one MAC per matching row to the caller's lists, keeping them
    /// index-aligned so node[k] belongs with mac[k]. The lists are not cleared first, so entries
    /// from an earlier call stay in front. Unlike GetConfiguredIP, an RDSID with no rows is not an
    /// error: the lists are left unchanged and 0 is returned.
    /// </summary>
    public int GetConfiguredNIC(int isPrimary, string rdsID, ref ArrayList node, ref ArrayList mac) //#4400
    {
        DRPluginProxy.DRRepository.PrimarySiteNICForReplicationRow[] foundRowsPri = null;
        DRPluginProxy.DRRepository.PrimarySiteNICForReplicationRow priRows = null;
        DRPluginProxy.DRRepository.DRSiteNICForReplicationRow[] foundRows = null;
        DRPluginProxy.DRRepository.DRSiteNICForReplicationRow drRows = null;
        DataTable dtable;
        DataTable drtable;

        string filter;
        filter = string.Format("RDSID= '{0}'", rdsID);

        int i;
        try
        {
            if (0 != isPrimary) //isPrimary
            {
                dtable = drRepository.PrimarySiteNICForReplication;
                foundRowsPri = dtable.Select(filter) as DRPluginProxy.DRRepository.PrimarySiteNICForReplicationRow[];

                for (i = 0; i < foundRowsPri.Length; i++)
                {
                    priRows = foundRowsPri[i];
                    node.Add(priRows.Node);
                    mac.Add(priRows.MAC);
                }
            }
            else
            {
                drtable = drRepository.DRSiteNICForReplication;
                foundRows = drtable.Select(filter) as DRPluginProxy.DRRepository.DRSiteNICForReplicationRow[];

                for (i = 0; i < foundRows.Length; i++)
                {
                    drRows = foundRows[i];
                    node.Add(drRows.Node);
                    mac.Add(drRows.MAC);
                }
            }
        }
        catch (Exception e)
        {
            // Any exception, such as a null list when a row matches, is logged and printed to the
            // console before the fixed code is returned.
            string dbgBuf = string.Format("Exception occured while discovering configurd NIC for {0}: {1} ", rdsID, e.Message);
            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ERROR, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
                "CDRProxy::SetConfiguredIP", dbgBuf);
            System.Console.WriteLine(dbgBuf);
            return -1052311498;//dont modify, hardcoded error will be shown from UI
        }
        return 0;
    }//GetConfiguredNIC()

    /// <summary>
    /// For every RDSID of both sites, takes the IP stored by the fill step and pushes it into the
    /// VVR table and the RLink data for the pair of RVG ids. A row whose IP cannot be read is
    /// skipped. With empty IP tables, every row is skipped and the method still returns 0.
    /// </summary>
    public int SetUserSelectedIPANDNICForReplication()//#4400
    {
        string dbgBuf = null;
        int iReturnValue;
        int ret;

        string id, subNetMask;
        DRPluginProxy.DRRepository.DRVVRRVGInfoRow drrow;
        DRPluginProxy.DRRepository.PrimaryVVRRVGInfoRow priRow;
        int i;
        DRPluginProxy.DRRepository.DRVVRRVGInfoDataTable drVVRTable;
        DRPluginProxy.DRRepository.PrimaryVVRRVGInfoDataTable primaryVVRTable;

        string rvgName;
        string newRvgName;


        string priIP;
        string drIP;
        bool IPv6;
        string drMac;
        string priPrefix;
        string drPrefix;

        string secNode;
        // The flag is set before any work and cleared only after both loops complete, so any early
        // return leaves it set.
        drRepository.ErrorTable[0].IsFillUserSelectedIPANDNICForReplicationFailed=true;
        dbgBuf = "Getting already configured information.";
        GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelper,
            "CDRProxy::SetUserSelectedIPANDNICForReplication", dbgBuf);
        DRPluginProxy.DRRepository.DRSiteRow drSiteRow = drRepository.DRSite[0];
        primaryVVRTable = drRepository.PrimaryVVRRVGInfo;
        // The DR site's selected node is used for the secondary RVG lookup in both loops.
        secNode = drSiteRow.SelectedNode;
        // The address family is chosen once here for every row, whereas the fill step chose it per
        // row from the Prefix attribute.
        IPv6 = isIPv6Configuration();
        for (i = 0; i < primaryVVRTable.Count; i++)
        {
            priRow = primaryVVRTable[i];
            id = priRow.RDSID;
            priIP = null;
            subNetMask = null;
            priPrefix = null;
             if (IPv6 == false)
             {
                 // A failed read only logs and skips this RDSID. It neither stops the loop nor
                 // reports an error to the user.
                 iReturnValue = GetConfiguredIP(1, id, ref priIP, ref subNetMask);
                 if (0 != iReturnValue)
                 {
                     // should show error msg if nodes are not added
                     dbgBuf = string.Format("GetConfiguredIP failed. for RDS {0}", id);
                     GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn, "CDRProxy::SetUserSelectedIPANDNICForReplication", dbgBuf);
                     System.Console.WriteLine(dbgBuf);
                     continue;
                 }
             }
             else
             {
                 iReturnValue = GetConfiguredIPv6(1, id, ref priIP, ref priPrefix);
                 if (0!= iReturnValue)
                 {
                     dbgBuf = string.Format("GetConfiguredIP failed. for RDS {0}", id);
                     GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn, "CDRProxy::SetUserSelectedIPANDNICForReplication", dbgBuf);
                     System.Console.WriteLine(dbgBuf);
                     continue;
                 }
             }
            
            // The address is stored on the VVR row first. Then the primary RVG id and the
            // secondary RVG id on secNode are resolved, and finally the RLink data is updated with
            // both ids and the address. UpdateRLinkTable gets true here and false in the DR loop.
            SetIPAddressToVVRTable(1, priRow.RDSID, priIP);
            rvgName = "";
            if (0 != (iReturnValue = getRVGID(id, ref rvgName)))
            {
                dbgBuf = string.Format("getRVGID failed with error code {0}", iReturnValue);
                GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn, "CDRProxy::SetUserSelectedIPANDNICForReplication", dbgBuf);
                // Unlike the IP read failures, a failure in any of these three steps is reported
                // to the user. The message text for one fixed code is fetched into dbgBuf, raised
                // through NotifyError, and the failing code is returned, leaving later rows
                // unprocessed.
                GetMessage(0xC1470092, ref dbgBuf, null);
                NotifyError(dbgBuf, 0xC1470092);
                return iReturnValue;
            }
            newRvgName = "";


            if (0 != (iReturnValue = m_pVVRHelperObj.GetSecondaryRvgId(id, secNode, ref newRvgName)))
            {
                dbgBuf = string.Format("Failed to retrieve Secondary RVG id for RDS {0} and Node {1}", id, secNode);
                GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn, "CDRProxy::SetUserSelectedIPANDNICForReplication", dbgBuf);
                GetMessage(0xC1470092, ref dbgBuf, null);
                NotifyError(dbgBuf, 0xC1470092);
                return iReturnValue;
            }
            if (0 != (iReturnValue = UpdateRLinkTable(rvgName, newRvgName,priIP, true)))
            {
                dbgBuf = string.Format("UpdateRLinkTable failed with error code {0}", iReturnValue);
                GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ERROR, (int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ALL,
                    "CDRProxy::FillUserSelectedIPANDNICForReplication", dbgBuf);
                GetMessage(0xC1470092, ref dbgBuf, null);
                NotifyError(dbgBuf, 0xC1470092);
                return iReturnValue;
            }


        }//for (i = 0; i < PrimarySiteVVRRvgInfoTable.Count; i++)

        drVVRTable = drRepository.DRVVRRVGInfo;

        // DR pass: the same sequence as the primary pass, but with site flag 0 and false as the
        // last argument to UpdateRLinkTable.
        for (i = 0; i < drVVRTable.Count; i++)
        {
            drrow = drVVRTable[i];

            dbgBuf = string.Format("Getting IP address. For RDS: {0}", drrow.RDSID);
            GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ERROR, (int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ALL,
                "CDRProxy::FillUserSelectedIPANDNICForReplication", dbgBuf);
            System.Console.WriteLine(dbgBuf);

            
            id = drrow.RDSID;
            drIP = null;
            drMac = null;
            drPrefix = null;
            if (IPv6 == false)
            {
                // As in the primary loop, an IP that cannot be read only skips this RDSID.
                ret = GetConfiguredIP(0, id, ref drIP, ref drMac);
                if (0 != ret)
                {
                    // should show error msg if nodes are not added
                    dbgBuf = string.Format("GetConfiguredIP failed. for RDS {0}", id);
                    GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ERROR, (int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ALL,
                   "CDRProxy::FillUserSelectedIPANDNICForReplication", dbgBuf);
                    System.Console.WriteLine(dbgBuf);
                    continue;
                }
            }
            else
            {
                ret = GetConfiguredIPv6(0, id, ref drIP, ref drPrefix);
                if (0 != ret)
                {
                    dbgBuf = string.Format("GetConfiguredIPv6 failed. for RDS {0}", id);
                    GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ERROR, (int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ALL,
                       "CDRProxy::FillUserSelectedIPANDNICForReplication", dbgBuf);
                    System.Console.WriteLine(dbgBuf);
                    continue;
                }
            }
            
            SetIPAddressToVVRTable(0, id, drIP);
            rvgName = "";
            // rvgName comes from getRVGID for this RDSID. newRvgName comes from the secondary
            // lookup on secNode, the same node as in the primary loop.
            if (0 != (ret = getRVGID(id, ref rvgName)))
            {
                dbgBuf = string.Format("getRVGID failed with error code {0}", ret);
                GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ERROR, (int)CVVR2PluginDebug.TRACE_FLAG.FLAG_ALL,
                    "CDRProxy::FillUserSelectedIPANDNICForReplication", dbgBuf);
                GetMessage(0xC1470092, ref dbgBuf, null);
                NotifyError(dbgBuf, 0xC1470092);
                return ret;
            }
            newRvgName = "";


            if (0 != (ret = m_pVVRHelperObj.GetSecondaryRvgId(id, secNode, ref newRvgName)))
            {
                dbgBuf = string.Format("Failed to retrieve Secondary RVG id for RDS {0} and Node {1}", id, secNode);
                GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn,
                    "CDRProxy::SetUserSelectedIPANDNICForReplication", dbgBuf);
                GetMessage(0xC1470092, ref dbgBuf, null);
                NotifyError(dbgBuf, 0xC1470092);
                return ret;
            }
            if (0 != (ret = UpdateRLinkTable(rvgName, newRvgName,drIP, false)))
            {
                dbgBuf = string.Format("UpdateRLinkTable failed with error code {0}", ret);
                GetLogObject().LogDebugMsg((int)CVVR2PluginDebug.TRACE_FLAG.FLAG_INFO, (int)CVVR2PluginDebug.MSG_FILE_ID.ID_DRHelperPlugIn,
                    "CDRProxy::SetUserSelectedIPANDNICForReplication", dbgBuf);
                GetMessage(0xC1470092, ref dbgBuf, null);
                NotifyError(dbgBuf, 0xC1470092);
                return ret;
            }


        }//for (j = 0; j < DRSiteVVRRVGInfoTable.Count; j++)
        // Reached only when no step returned early. Rows skipped for a missing IP do not prevent
        // the flag from being cleared.
        drRepository.ErrorTable[0].IsFillUserSelectedIPANDNICForReplicationFailed = false;
        return 0;
    }//SetUserSelectedIPANDNICForReplication()

}
