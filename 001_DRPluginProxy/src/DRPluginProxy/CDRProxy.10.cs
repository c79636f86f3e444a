using System;
using System.Collections;
using System.Data;
using System.IO;
using CommonUtility;
using VCSPluginProxy;
using VVRPlugIn;
using VVRPlugInProxy;

namespace DRPluginProxy
{
    public partial class CDRProxy
    {
        private const int CON_SUCCESS = 0;

        /// <summary>
        /// The helpers work on the shared repositories of the cluster and replication plug-ins.
        /// </summary>
        private void CreateHelpers()
        {
            m_pVCSHelperObj = new CVCSHelper(new CVCSPluginProxy());
            m_pVVRHelperObj = new CVVRHelper(new CVVRPlugInProxy());
            m_pPluginHelperObj = new CPluginHelper();
        }

        /// <summary>
        /// Looks up a message by ID in the DRPlugin resources for the plug-in's locale and fills in
        /// args.
        /// </summary>
        public int GetMessage(uint dwMsgId, ref string strMessage, params object[] args)
        {
            CMngResource octResource = new CMngResource("DRPlugin", (UInt32)GetLCID());

            return octResource.GetMessageString(unchecked((int)dwMsgId), ref strMessage, args);
        }

        /// <summary>
        /// Appends the names of the resources of the type in the group of the cluster to names.
        /// Returns 0 when there is at least one, FailToFindResource when there is none.
        /// </summary>
        public int FindResourceW(string clusterName, string resourceType, string groupName, ref ArrayList names)
        {
            string filter = string.Format("ClusterName= '{0}' AND GroupName= '{1}' AND Type= '{2}'",
                EscapeFilterValue(clusterName), EscapeFilterValue(groupName), EscapeFilterValue(resourceType));
            VCSRep.ResourcesRow[] resources = GetVCSRepository().Resources.Select(filter) as VCSRep.ResourcesRow[];

            if (0 == resources.Length)
                return (int)MessageCatalog.MessageID.FailToFindResource;

            for (int index = 0; index < resources.Length; index++)
                names.Add(resources[index].ResourceName);

            return 0;
        }

        /// <summary>
        /// The group's State on the node, as the cluster reports it: state gets the text and the
        /// number is returned (4 online, 1 offline, as the callers read it). A node with no State
        /// value gives E_FAIL.
        /// </summary>
        public int GetGroupState(string clusterName, string groupName, string nodeName, ref string state)
        {
            string filter = string.Format("ClusterName= '{0}' AND SGName= '{1}' AND AttributeName= '{2}' AND SystemName= '{3}'",
                EscapeFilterValue(clusterName), EscapeFilterValue(groupName), CPluginHelper.CON_STATE_ATTRIBUTE, EscapeFilterValue(nodeName));
            VCSRep.ServiceGroupsAttributeValuesRow[] rows =
                GetVCSRepository().ServiceGroupsAttributeValues.Select(filter) as VCSRep.ServiceGroupsAttributeValuesRow[];
            int groupState;

            if (0 == rows.Length || !Int32.TryParse(rows[0].Value, out groupState))
                return -2147467259;

            state = rows[0].Value;
            return groupState;
        }

        /// <summary>
        /// Finds the node on which the group's State is online (4), among the systems the cluster
        /// reports a State for. Returns 0 and the node, or E_FAIL when it is online nowhere.
        /// </summary>
        public int GetNodeWhereGroupIsOnline(string clusterName, string groupName, ref string nodeName)
        {
            string filter = string.Format("ClusterName= '{0}' AND SGName= '{1}' AND AttributeName= '{2}'",
                EscapeFilterValue(clusterName), EscapeFilterValue(groupName), CPluginHelper.CON_STATE_ATTRIBUTE);
            VCSRep.ServiceGroupsAttributeValuesRow[] rows =
                GetVCSRepository().ServiceGroupsAttributeValues.Select(filter) as VCSRep.ServiceGroupsAttributeValuesRow[];

            for (int index = 0; index < rows.Length; index++)
            {
                if ("4" == rows[index].Value)
                {
                    nodeName = rows[index].SystemName;
                    return 0;
                }
            }

            return -2147467259;
        }

        /// <summary>
        /// The DR twin of GetInstanceConfiguredPrimaryNodes: DRClusterNodes gets every node of the DR
        /// cluster and DRInstanceConfiguredNodes the nodes the primary group is configured on there
        /// (all nodes when the cluster has no such group yet). Returns FindClusterMachines' code.
        /// </summary>
        public int GetInstanceConfiguredDRNodes()
        {
            string strClusterName = drRepository.DRSite[0].ClusterName;
            string strServiceGroupName = drRepository.PrimarySite[0].GroupName;
            ArrayList arlistNodes = new ArrayList();

            int iRetStatus = FindClusterMachines(strClusterName, "", ref arlistNodes);
            if (0 != iRetStatus)
                return iRetStatus;

            DRRepository.DRClusterNodesDataTable clusterNodes = drRepository.DRClusterNodes;
            clusterNodes.Clear();
            for (int count = 0; count < arlistNodes.Count; count++)
            {
                DRRepository.DRClusterNodesRow clusterNode = (DRRepository.DRClusterNodesRow)clusterNodes.NewRow();
                clusterNode.NodeName = arlistNodes[count] as string;
                clusterNodes.Rows.Add(clusterNode);
            }
            clusterNodes.AcceptChanges();

            arlistNodes.Clear();
            iRetStatus = FindClusterMachines(strClusterName, strServiceGroupName, ref arlistNodes);
            if (0 != iRetStatus)
                return iRetStatus;

            DRRepository.DRInstanceConfiguredNodesDataTable configuredNodes = drRepository.DRInstanceConfiguredNodes;
            configuredNodes.Clear();
            for (int count = 0; count < arlistNodes.Count; count++)
            {
                DRRepository.DRInstanceConfiguredNodesRow configuredNode = (DRRepository.DRInstanceConfiguredNodesRow)configuredNodes.NewRow();
                configuredNode.Node = arlistNodes[count] as string;
                configuredNodes.Rows.Add(configuredNode);
            }
            configuredNodes.AcceptChanges();

            return 0;
        }

        /// <summary>
        /// The commit result of a plug-in on a node: the first Commit row for that IP with a non-zero
        /// ErrorCode gives the code, and its ErrorString, after the product name, the message. 0 when
        /// no row for the node failed.
        /// </summary>
        public int CheckCommitResult(DataSet repository, string productName, string nodeName, ref string message)
        {
            string filter = string.Format("IP= '{0}'", EscapeFilterValue(nodeName));
            DataRow[] rows = repository.Tables["Commit"].Select(filter);

            for (int index = 0; index < rows.Length; index++)
            {
                if (rows[index].IsNull("ErrorCode") || 0 == (int)rows[index]["ErrorCode"])
                    continue;

                message = string.Format("{0}: {1}", productName, rows[index]["ErrorString"]);
                return (int)rows[index]["ErrorCode"];
            }

            return 0;
        }

        /// <summary>
        /// The primary RVG that holds the volume of the disk group: its RDS ID, RVG ID and RDS name.
        /// The volume's RDS is taken from the replication Volume rows, the RVG from the PrimaryRVG row
        /// of that RDS on the disk group; those rows name no host, so only a node that holds the RDS's
        /// secondary RVG is left out. Returns 0, or -1052311535 when there is none.
        /// </summary>
        public int GetPrimaryRVGInfoForVolume(string volumeName, string dgName, string nodeName, ref string rdsId, ref string rvgId, ref string rdsName)
        {
            VVRPlugInRep vvrRepository = GetVVRRepository();
            string filter = string.Format("VolumeName= '{0}'", EscapeFilterValue(volumeName));
            VVRPlugInRep.VolumeRow[] volumes = vvrRepository.Volume.Select(filter) as VVRPlugInRep.VolumeRow[];

            for (int index = 0; index < volumes.Length; index++)
            {
                filter = string.Format("RDSID= '{0}' AND DskGrpName= '{1}'", EscapeFilterValue(volumes[index].RDSID), EscapeFilterValue(dgName));
                VVRPlugInRep.PrimaryRVGRow[] rvgs = vvrRepository.PrimaryRVG.Select(filter) as VVRPlugInRep.PrimaryRVGRow[];
                filter = string.Format("RDSID= '{0}' AND PhysicalHostName= '{1}'", EscapeFilterValue(volumes[index].RDSID), EscapeFilterValue(nodeName));
                if (0 == rvgs.Length || 0 != vvrRepository.SecondaryRVG.Select(filter).Length)
                    continue;

                rdsId = rvgs[0].RDSID;
                rvgId = rvgs[0].PrimaryID;
                GetRDSName(rdsId, ref rdsName);
                return 0;
            }

            return -1052311535;
        }

        /// <summary>
        /// The secondary RVG on the node that holds the volume of the disk group: its RDS ID, RVG ID
        /// and RDS name. Returns 0, or -1052311532 when there is none.
        /// </summary>
        public int GetSecondaryRVGInfoForVolume(string volumeName, string dgName, string nodeName, ref string rdsId, ref string rvgId, ref string rdsName)
        {
            VVRPlugInRep vvrRepository = GetVVRRepository();
            string filter = string.Format("VolumeName= '{0}'", EscapeFilterValue(volumeName));
            VVRPlugInRep.VolumeRow[] volumes = vvrRepository.Volume.Select(filter) as VVRPlugInRep.VolumeRow[];

            for (int index = 0; index < volumes.Length; index++)
            {
                filter = string.Format("RDSID= '{0}' AND DskGrpName= '{1}' AND PhysicalHostName= '{2}'",
                    EscapeFilterValue(volumes[index].RDSID), EscapeFilterValue(dgName), EscapeFilterValue(nodeName));
                VVRPlugInRep.SecondaryRVGRow[] rvgs = vvrRepository.SecondaryRVG.Select(filter) as VVRPlugInRep.SecondaryRVGRow[];
                if (0 == rvgs.Length)
                    continue;

                rdsId = rvgs[0].RDSID;
                rvgId = rvgs[0].SecondaryID;
                GetRDSName(rdsId, ref rdsName);
                return 0;
            }

            return -1052311532;
        }

        /// <summary>
        /// Records, as SetConfiguredIP does for the address, the NIC each node replicates the RDS
        /// over: one row per node of nics (node to MAC) in the primary or DR site table, an existing
        /// row for the RDS and node being rewritten.
        /// </summary>
        public int SetConfiguredNIC(int isPrimary, string rdsID, Hashtable nics)
        {
            DataTable nicTable;
            if (0 != isPrimary)
                nicTable = drRepository.PrimarySiteNICForReplication;
            else
                nicTable = drRepository.DRSiteNICForReplication;

            try
            {
                foreach (DictionaryEntry nic in nics)
                {
                    string filter = string.Format("RDSID= '{0}' AND Node= '{1}'", EscapeFilterValue(rdsID), EscapeFilterValue(nic.Key as string));
                    DataRow[] rows = nicTable.Select(filter);
                    DataRow row = (0 == rows.Length) ? nicTable.NewRow() : rows[0];

                    row["RDSID"] = rdsID;
                    row["Node"] = nic.Key;
                    row["MAC"] = nic.Value;
                    if (0 == rows.Length)
                        nicTable.Rows.Add(row);
                }
            }
            catch (System.Exception ex)
            {
                string message = String.Format("Exception occured while discovering configured NIC for {0}: {1} ", rdsID, ex.Message);
                GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetConfiguredNIC", message);
                return (-1052311499);
            }

            return 0;
        }

        /// <summary>
        /// The attribute names and values of the named resource of the type in the group, as
        /// parallel lists; a value set for one system comes as "system#attribute#value", as
        /// DiscoverGCO splits it. Nothing is added when the group has no such resource. Always
        /// returns SUCCESS.
        /// </summary>
        public int GetResource(string clusterName, string resourceType, string groupName, string resourceName, ref ArrayList attributeNames, ref ArrayList attributeValues)
        {
            VCSRep vcsRepository = GetVCSRepository();
            string filter = string.Format("ClusterName= '{0}' AND GroupName= '{1}' AND ResourceName= '{2}'",
                EscapeFilterValue(clusterName), EscapeFilterValue(groupName), EscapeFilterValue(resourceName));

            if (0 == vcsRepository.Resources.Select(filter + string.Format(" AND Type= '{0}'", EscapeFilterValue(resourceType))).Length)
                return (int)ExceptionErrors.SUCCESS;

            VCSRep.ResourcesAttributeValuesRow[] values =
                vcsRepository.ResourcesAttributeValues.Select(filter) as VCSRep.ResourcesAttributeValuesRow[];
            for (int index = 0; index < values.Length; index++)
            {
                attributeNames.Add(values[index].AttributeName);
                attributeValues.Add(CPluginHelper.CON_GLOBAL_SYSTEM == values[index].SystemName ? values[index].Value
                    : string.Format("{0}#{1}#{2}", values[index].SystemName, values[index].AttributeName, values[index].Value));
            }

            return (int)ExceptionErrors.SUCCESS;
        }

        /// <summary>
        /// Makes the site's cluster global: a site found configured is left as it is, and on one
        /// that reuses an existing resource the wac process is linked to it. Otherwise its
        /// ClusterService group gets a NIC resource and an IP (IPv6) resource with the GCO address
        /// and mask (prefix), both with each node's MAC from the site's GCO NIC rows, the wac
        /// process depending on the IP. Returns the first failing step's code, which SetResult
        /// records in IsCreateGCOFailed.
        /// </summary>
        public int CreateGCO(int isPrimary)
        {
            DataRow site;
            DataTable gcoNics;
            string clusterName;
            string groupName = "ClusterService";

            if (0 != isPrimary)
            {
                site = drRepository.PrimarySite[0];
                gcoNics = drRepository.PrimaryGCONics;
            }
            else
            {
                site = drRepository.DRSite[0];
                gcoNics = drRepository.DRGCONICs;
            }
            clusterName = (string)site["ClusterName"];

            if (true == (bool)site["isConfigured"])
                return SetResult(0, "IsCreateGCOFailed");
            if (true == (bool)site["useExisting"])
            {
                int linked = m_pVCSHelperObj.SetResourceDependency(clusterName, groupName, "wac", site["GCOIPResource"] as string, CVCSHelper.DependencyOption.kLink);
                SetResult(linked, "IsCreateGCOFailed");
                return linked;
            }

            bool isIPv6 = true == (bool)site["IsIPv6RequiredForGCO"];
            string ipType = isIPv6 ? "IPv6" : "IP";
            string nicName = null;
            string ipName = null;
            Hashtable macs = new Hashtable();
            for (int index = 0; index < gcoNics.Rows.Count; index++)
                macs[gcoNics.Rows[index]["Node"]] = gcoNics.Rows[index]["MAC"];

            ArrayList names = new ArrayList();
            ArrayList values = new ArrayList();
            ArrayList dimensions = new ArrayList();
            names.Add("Address");
            values.Add(site["GCOIP"] as string);
            dimensions.Add("String_Scalar");
            names.Add(isIPv6 ? "Prefix" : "SubNetMask");
            values.Add(site[isIPv6 ? "GCOPrefix" : "GCOSubnetMask"] as string);
            dimensions.Add("String_Scalar");

            m_pVCSHelperObj.CreateResourceName(clusterName, groupName, "NIC", ref nicName, null);
            int result = m_pVCSHelperObj.CreateResourceRecord(clusterName, groupName, "NIC", nicName,
                null, null, null, "MACAddress", "String_Scalar", macs);
            if (0 == result)
            {
                m_pVCSHelperObj.CreateResourceName(clusterName, groupName, ipType, ref ipName, null);
                result = m_pVCSHelperObj.CreateResourceRecord(clusterName, groupName, ipType, ipName,
                    names, values, dimensions, "MACAddress", "String_Scalar", macs);
            }
            if (0 == result)
                result = m_pVCSHelperObj.SetResourceDependency(clusterName, groupName, ipName, nicName, CVCSHelper.DependencyOption.kLink);
            if (0 == result)
                result = m_pVCSHelperObj.SetResourceDependency(clusterName, groupName, "wac", ipName, CVCSHelper.DependencyOption.kLink);
            if (0 == result)
                site["GCOIPResource"] = ipName;

            SetResult(result, "IsCreateGCOFailed");
            return result;
        }

        /// <summary>
        /// Adds to notOnline each resource of the list that is online on no system of the cluster,
        /// and its name, on a line of its own, to message. Returns the first failing lookup's code,
        /// else CON_SUCCESS.
        /// </summary>
        public unsafe int VerifyResourceOnline(string clusterName, string groupName, ArrayList resources, ref string message, ref ArrayList notOnline)
        {
            int isOnline = 0;

            for (int index = 0; index < resources.Count; index++)
            {
                string resourceName = resources[index] as string;
                int ret = isResourceOnline(clusterName, groupName, resourceName, &isOnline);
                if (CON_SUCCESS != ret)
                    return ret;

                if (0 == isOnline)
                {
                    notOnline.Add(resourceName);
                    message = string.Format("{0}\n{1}", message, resourceName);
                }
            }

            return CON_SUCCESS;
        }

        /// <summary>
        /// Copies the OLAP instance's data folder (its DataDir, as each system's registry names it)
        /// from the primary system to the secondary one, file by file over the systems'
        /// administrative shares. On failure mode names the step ("DataDir" or "Copy") and message
        /// the reason.
        /// </summary>
        private bool CopyOLAPConfigPerSystem(string strPrimarySystemName, string strSecondarySystemName, string strOLAPInstanceName, ref string validationMessage, ref string resourceMode)
        {
            string sourceDir = GetOLAPInstanceRegistryInfo(strPrimarySystemName, strOLAPInstanceName, "DataDir");
            string targetDir = GetOLAPInstanceRegistryInfo(strSecondarySystemName, strOLAPInstanceName, "DataDir");

            if (string.IsNullOrEmpty(sourceDir) || string.IsNullOrEmpty(targetDir))
            {
                resourceMode = "DataDir";
                validationMessage = string.Format("{0} / {1}", sourceDir, targetDir);
                return false;
            }

            try
            {
                // D:\Data on a system is \\system\D$\Data.
                string source = string.Format("\\\\{0}\\{1}", strPrimarySystemName, sourceDir.Replace(':', '$'));
                string target = string.Format("\\\\{0}\\{1}", strSecondarySystemName, targetDir.Replace(':', '$'));
                foreach (string file in Directory.GetFiles(source))
                    File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
            catch (Exception ex)
            {
                resourceMode = "Copy";
                validationMessage = ex.Message;
                return false;
            }

            return true;
        }
    }
}
