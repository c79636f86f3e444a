/*
 * Reads and edits the cluster model held in the VCS repository's typed DataTables on behalf of the
 * DR proxy: systems, service groups, resources, their attribute and value tables, and resource
 * dependencies. Lookups build DataTable.Select filter strings from cluster, group, resource and
 * attribute names. They hand results back through ref parameters or lists and return an int status
 * from ExceptionErrors, CustomErrors or COMMON_MESSAGES. Edits add or update rows and tag each one
 * with a Mode string such as Add, Set, Link or UnLink. All methods but GetVCSInstalledDirectory
 * fetch the repository through GetVCSRepository, so they read and change the same in-memory
 * tables. CreateClusterServiceProcessResource also reads drRepository and calls
 * GetVCSInstalledDirectory once for each node.
 */
using System;
using System.Collections;
using System.Linq;

using CCCommonInterfaces;

using System.Data;
using RegistryPlugin;

using VCSPluginProxy;

namespace DRPluginProxy
{
    public partial class CDRProxy : CPlugin, IDisposable
    {
        /// <summary>
        /// Collects node names for a cluster into list, which is appended to and never cleared.
        /// With a non-empty groupName, the names come from the group's SystemList attribute values.
        /// With a null or empty groupName, or a group that the ServiceGroups select does not
        /// return, they come from every Systems row of the cluster. Failures on the group path log,
        /// raise NotifyError with SRELATION_MGR_NULL and return FAILURE. An empty cluster returns
        /// MMN_AT_CLUSTER_SERVER_NODES_COULDNOT_BE_FOUND.
        /// </summary>
        public int FindClusterMachines(string clusterName, string groupName, ref ArrayList list)
        {
            // Only the final return reads this value, and every failure path returns directly. So
            // it is SUCCESS whenever control reaches the end, including after a caught
            // NullReferenceException.
            int returnCode = (int)ExceptionErrors.SUCCESS;
            VCSRep.ServiceGroupsRow[] groupRows = null;
            string strLog = "CDRProxy::FindClusterMachines";
            DataRow[] rows;
            String node;
            string strMsg = null;
            Console.WriteLine("Entered into FindClusterMachines.");
            Console.WriteLine("Cluster {0}", clusterName);
            Console.WriteLine("Group {0}", groupName);
            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                (int)EXECUTOR.PLUGIN, strLog, "Entered");
            try
            {
                VCSRep repHandler = GetVCSRepository();
                VCSRep.SystemsDataTable sTable = repHandler.Systems;
                VCSRep.ServiceGroupsDataTable groupTable = repHandler.ServiceGroups;
                Console.WriteLine("FindClusterMachines 1");
                // Null and empty groupName are treated alike; both take the cluster-wide branch
                // below.
                if (groupName != null && 0 != groupName.Length)
                {
                    // Filter on the ServiceGroups table. For example, cluster C1 and group G1 give
                    // "ClusterName= 'C1' AND GroupName= 'G1'", with both values quoted as string
                    // literals.
                    string groupSelect = string.Format("ClusterName= '{0}' AND GroupName= '{1}'",
                        clusterName, groupName);
                    Console.WriteLine(groupSelect);
                    groupRows = groupTable.Select(groupSelect) as VCSRep.ServiceGroupsRow[];
                    // The recursive call passes null for the group, so it lands in the
                    // cluster-wide branch and cannot recurse again; its status is returned
                    // unchanged.
                    if (null == groupRows || 0 == groupRows.Length)
                    {
                        // The group is not known, so fall back to all nodes of the cluster.
                        return FindClusterMachines(clusterName, null, ref list);
                    }

                    // Runs once per matching ServiceGroups row; each pass queries the SystemList
                    // values for the cluster and group names passed in.
                    for (int groupIndex = 0; groupIndex < groupRows.Length; groupIndex++)
                    {
                        VCSRep.ServiceGroupsAttributeValuesRow SGRow = null;
                        VCSRep.ServiceGroupsAttributeValuesDataTable ST = repHandler.ServiceGroupsAttributeValues;

                        // The attribute whose value rows supply the node names below.
                        String attributeName = "SystemList";
                        // A missing attribute-values table ends the whole call with FAILURE,
                        // notifying the UI through GetMessage and NotifyError, before any node of
                        // this group is added.
                        if (null == ST)
                        {
                            strMsg = "SystemGroupsAttributesDataTable handle is nullptr";
                            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                                (int)EXECUTOR.PLUGIN, strLog, strMsg);
                            // in case of critical situtaiton notify the UI...!!!!
                            returnCode = (int)ExceptionErrors.FAILURE;
                            GetMessage((uint)ErrorMsgStrings.SRELATION_MGR_NULL, ref strMsg, null);
                            NotifyError(strMsg, (uint)ErrorMsgStrings.SRELATION_MGR_NULL);
                            return (int)ExceptionErrors.FAILURE;
                        }

                        //  Construct the select string and get the attribute values.
                        String SelectString = "ClusterName= '" + clusterName + "'";
                        // The full filter reads, for example, "ClusterName= 'C1' AND
                        // AttributeName= 'SystemList' AND SGName='G1'"; this table keys the group
                        // by SGName rather than GroupName.
                        SelectString += " AND AttributeName= '" + attributeName + "'";
                        SelectString += " AND SGName='" + groupName + "'";
                        // Receives the message text from GetMessage in the two catch blocks below.
                        string value = "";
                        DataRow[] Rows = null;
                        try
                        {
                            Console.WriteLine(SelectString);
                            Rows = ST.Select(SelectString);
                        }
                        catch (ArgumentNullException argexcep)
                        {
                            // Select errors end the call with FAILURE and the same
                            // SRELATION_MGR_NULL notice as a missing table. Nodes already appended
                            // by earlier group rows stay in list.
                            Console.WriteLine(argexcep.Message);
                            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                                (int)EXECUTOR.PLUGIN, strLog, argexcep.Message);
                            // in case of critical situtaiton notify the UI...!!!!
                            returnCode = (int)ExceptionErrors.FAILURE;
                            GetMessage((uint)ErrorMsgStrings.SRELATION_MGR_NULL, ref value, null);
                            NotifyError(value, (uint)ErrorMsgStrings.SRELATION_MGR_NULL);
                            return (int)ExceptionErrors.FAILURE;
                        }
                        catch (System.FormatException excep)
                        {
                            Console.WriteLine(excep.Message);
                            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                                (int)EXECUTOR.PLUGIN, strLog, excep.Message);
                            returnCode = (int)ExceptionErrors.FAILURE;
                            GetMessage((uint)ErrorMsgStrings.SRELATION_MGR_NULL, ref value, null);
                            NotifyError(value, (uint)ErrorMsgStrings.SRELATION_MGR_NULL);
                            return (int)ExceptionErrors.FAILURE;
                        }
                        // Finding no SystemList rows for the group counts as a failure, not an
                        // empty result, and is handled in the else branch.
                        if (null != Rows && 0 != Rows.Length)
                        {
                            // Each value row holds one entry, and the text up to the first colon
                            // is taken as the node name. For example, " N1 :0" splits into " N1 "
                            // and "0", and trimming leaves "N1".
                            char[] splitTokens = { ':' };
                            char[] splitBlank = { ' ' };
                            for (int itr = 0; itr < Rows.Length; itr++)
                            {
                                SGRow = Rows[itr] as VCSRep.ServiceGroupsAttributeValuesRow;
                                string attributeValue = SGRow.Value;
                                // A null Value in any row aborts the call with FAILURE, even if
                                // earlier rows already added nodes to list.
                                if (null == attributeValue)
                                {
                                    strMsg = "SYSTEMLIST attribute is empty";
                                    GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                                        (int)EXECUTOR.PLUGIN, strLog, strMsg);
                                    // in case of critical situtaiton notify the UI...!!!!
                                    returnCode = (int)ExceptionErrors.FAILURE;
                                    GetMessage((uint)ErrorMsgStrings.SRELATION_MGR_NULL, ref strMsg, null);
                                    NotifyError(strMsg, (uint)ErrorMsgStrings.SRELATION_MGR_NULL);
                                    return (int)ExceptionErrors.FAILURE;
                                }
                                string nodeName = attributeValue.Split(splitTokens)[0];
                                // Split always returns at least one element, so [0] exists. An
                                // empty first part, as for "" or ":0", is skipped without a
                                // message.
                                if (null != nodeName && 0 != nodeName.Length)
                                {
                                    // The node name is stored without surrounding white space.
                                    nodeName = nodeName.Trim();
                                    nodeName = nodeName.TrimEnd(splitBlank);
                                    nodeName = nodeName.TrimStart(splitBlank);
                                    string errMsg = string.Format("FOUND CLUSTER NODE: {0}", nodeName);
                                    GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                                        (int)EXECUTOR.PLUGIN, strLog, errMsg);
                                    Console.WriteLine(errMsg);
                                    // Names are not checked for duplicates, so a node listed in
                                    // two rows appears twice in list.
                                    list.Add((object)nodeName);
                                }
                            }
                        }
                        else
                        {
                            // Reaching here means the select returned null or no rows; the message
                            // names both the cluster and the group.
                            strMsg = string.Format("COULDNOT FIND ATTRIBUTE OF TYPE " +
                                "SYSTEMLIST FOR Cluster={0} and Group={1}", clusterName, groupName);
                            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                                (int)EXECUTOR.PLUGIN, strLog, strMsg);
                            // in case of critical situtaiton notify the UI...!!!!
                            returnCode = (int)ExceptionErrors.FAILURE;
                            GetMessage((uint)ErrorMsgStrings.SRELATION_MGR_NULL, ref strMsg, null);
                            NotifyError(strMsg, (uint)ErrorMsgStrings.SRELATION_MGR_NULL);
                            return (int)ExceptionErrors.FAILURE;
                        }
                    }
                }
                else
                {
                    // This was a call to find all nodes in cluster.
                    Console.WriteLine("GroupNme is empty so gettng all nodes.");
                    // Cluster-wide lookup in the Systems table, one row per node, for example
                    // "ClusterName= 'C1'".
                    rows = sTable.Select("ClusterName= '" + clusterName + "'");
                    // An empty cluster gets its own status code, which is also the value returned.
                    // Its notice is formatted with the cluster name as its parameter.
                    if (0 == rows.Length)
                    {
                        strMsg = string.Format("NO CLUSTER NODES FOUND FOR CLUSTER: {0}", clusterName);
                        GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                            (int)EXECUTOR.PLUGIN, strLog, strMsg);
                        returnCode = (int)COMMON_MESSAGES.MMN_AT_CLUSTER_SERVER_NODES_COULDNOT_BE_FOUND;
                        object[] param = new object[] { clusterName };
                        GetMessage((uint)COMMON_MESSAGES.MMN_AT_CLUSTER_SERVER_NODES_COULDNOT_BE_FOUND,
                            ref strMsg, param);
                        NotifyError(strMsg, (uint)COMMON_MESSAGES.MMN_AT_CLUSTER_SERVER_NODES_COULDNOT_BE_FOUND);
                        return returnCode;
                    }

                    for (int itr = 0; itr < rows.Length; itr++)
                    {
                        // A row that is not a SystemsRow makes the as cast yield null, and the
                        // member access then throws. The outer NullReferenceException handler
                        // catches it.
                        node = (rows[itr] as VCSRep.SystemsRow).SystemName;
                        // Rows with a null SystemName are skipped rather than added.
                        if (null != node)
                        {
                            string errMsg = string.Format("FOUND CLUSTER NODE: {0}", node);
                            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                                (int)EXECUTOR.PLUGIN, strLog, errMsg);
                            list.Add((object)node);
                        }
                    }
                }
            }
            catch (System.NullReferenceException excep)
            {
                // Only NullReferenceException is caught here. It is logged, and the method falls
                // through to return returnCode, leaving in list whatever nodes were added before
                // it. Other exceptions propagate to the caller.
                System.Console.WriteLine(excep.Message);
                GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                    (int)EXECUTOR.PLUGIN, strLog, excep.Message);
            }
            return returnCode;
        }

        /// <summary>
        /// Looks up the single Resources row with the given type, cluster and resource name and
        /// hands its GroupName back through groupName. Returns SUCCESS for exactly one match,
        /// ERROR_OBJECT_NOT_FOUND for none and FAILURE for several. Returns ERROR_INVALID_PARAMETER
        /// if any of the three inputs is null or empty. groupName is written only on SUCCESS.
        /// </summary>
        public int GetGroup(string clusterName, string resoruceType,
            string resourceName, ref string groupName)
        {
            string strLog = "CDRProxy::GetGroup", strMsg;
            if (resoruceType != null && 0 != resoruceType.Length &&
                resourceName != null && 0 != resourceName.Length &&
                clusterName != null && 0 != clusterName.Length)
            {
                VCSRep.ResourcesRow Row = null;

                VCSRep.ResourcesDataTable rTable = GetVCSRepository().Resources;
                // For example, type IP, cluster C1 and resource R1 give "Type= 'IP' AND
                // ClusterName= 'C1' AND ResourceName= 'R1'".
                string selectString = "Type= '" + resoruceType
                    + "' AND ClusterName= '" + clusterName
                    + "' AND ResourceName= '" + resourceName + "'";

                DataRow[] Rows = rTable.Select(selectString);

                switch (Rows.Length)
                {
                    case 0:
                        strMsg = string.Format("No Resources found for {0}", selectString);
                        GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                            (int)EXECUTOR.PROXY, strLog, strMsg);
                        return (int)CustomErrors.ERROR_OBJECT_NOT_FOUND;
                    case 1:
                        Row = Rows[0] as VCSRep.ResourcesRow;
                        strMsg = string.Format("Resources found for {0}: GroupName: {1}",
                            selectString, Row.GroupName);
                        GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                            (int)EXECUTOR.PROXY, strLog, strMsg);
                        groupName = Row.GroupName;
                        return (int)ExceptionErrors.SUCCESS;
                    // Several rows mean the name is ambiguous for this type in the cluster, so no
                    // group is chosen.
                    default:
                        strMsg = string.Format("More than Resources found for {0}. Count:{1}",
                            selectString, Rows.Length);
                        GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                            (int)EXECUTOR.PROXY, strLog, strMsg);
                        return (int)ExceptionErrors.FAILURE;
                }
            }
            else
            {
                strMsg = "ResourceName or ResourceType are either nullptr or empty.";
                GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                    (int)EXECUTOR.PROXY, strLog, strMsg);
                return (int)CustomErrors.ERROR_INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// Adds an AutoStartList attribute definition for the group, then one value row per entry
        /// of systemList, all with SystemName "global". The first value row is marked Set and the
        /// rest Add; for example, ["N1","N2","N3"] yields N1/Set, N2/Add, N3/Add. An empty list
        /// adds only the definition row and still returns SUCCESS. Any exception while adding
        /// returns ERROR_ATTRIBUTE_NAME_ADD_FAILURE and leaves the rows added before it in the
        /// tables.
        /// </summary>
        public int AddAutoStartListToClusSG(string ClusterName, string GroupName,
            System.Collections.ArrayList systemList)
        {
            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.NOISE,
                (int)EXECUTOR.PROXY, "CDRProxy::AddAutoStartListToClusSG", "Entered");
            VCSRep.ServiceGroupsAttributeValuesRow SGRow;
            VCSRep.ServiceGroupsAttributesRow aRow;

            VCSRep objHandle = GetVCSRepository();
            VCSRep.ServiceGroupsDataTable sgTable = objHandle.ServiceGroups;
            VCSRep.ServiceGroupsAttributeValuesDataTable SG =
                (VCSRep.ServiceGroupsAttributeValuesDataTable)objHandle.
                ServiceGroupsAttributeValues;
            VCSRep.ServiceGroupsAttributesDataTable SGAMT =
                (VCSRep.ServiceGroupsAttributesDataTable)objHandle.ServiceGroupsAttributes;

            // The definition row is added before any value rows, so a failure here stops the call
            // before any value row is created.
            aRow = SGAMT.NewServiceGroupsAttributesRow();
            aRow.AttributeName = "AutoStartList";
            aRow.ClusterName = ClusterName;
            aRow.GroupName = GroupName;
            // Dimension Keylist and Mode Add describe the attribute itself; its values go into the
            // attribute-values table afterwards.
            aRow.Dimension = "Keylist";
            aRow.Mode = "Add";

            try
            {
                SGAMT.AddServiceGroupsAttributesRow(aRow);
            }
            catch (System.Exception excep)
            {
                string strMessage = string.Format("AddServiceGroupsAttributesRow failed " +
                    "with exception: {0}", excep.Message);
                GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.NOISE,
                    (int)EXECUTOR.HELPER, "CDRProxy::AddAutoStartListToClusSG", strMessage);
                return (int)CustomErrors.ERROR_ATTRIBUTE_NAME_ADD_FAILURE;
            }
            for (int curNoIndex = 0; curNoIndex < systemList.Count; curNoIndex++)
            {
                SGRow = SG.NewServiceGroupsAttributeValuesRow();
                SGRow.AttributeName = "AutoStartList";
                SGRow.ClusterName = ClusterName;
                SGRow.SGName = GroupName;
                SGRow.SystemName = "global";
                // An entry that is not a string becomes a null Value through the as cast.
                SGRow.Value = systemList[curNoIndex] as string;

                try
                {
                    if (0 == curNoIndex)
                    {
                        SGRow.Mode = "Set";
                    }
                    else
                    {
                        SGRow.Mode = "Add";
                    }
                    // The add sits inside the try, so any exception from adding a value row
                    // returns the same error code as a failed definition row.
                    SG.AddServiceGroupsAttributeValuesRow(SGRow);
                }
                catch (System.Exception excep)
                {
                    string strMessage = string.Format("AddServiceGroupsAttributesRow failed " +
                        "with exception: {0}", excep.Message);
                    GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.NOISE,
                        (int)EXECUTOR.HELPER, "CDRProxy::AddAutoStartListToClusSG", strMessage);
                    return (int)CustomErrors.ERROR_ATTRIBUTE_NAME_ADD_FAILURE;
                }
            }

            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.NOISE,
                (int)EXECUTOR.PROXY, "CDRProxy::AddAutoStartListToClusSG", "Exited");
            return (int)ExceptionErrors.SUCCESS;
        }
        /// <summary>
        /// Lists every Resources row of the given type in a cluster. It appends each ResourceName
        /// to resourceNames and its GroupName to groupNames at the same index, so resourceNames[i]
        /// belongs to groupNames[i]. Neither list is cleared first, and the method returns SUCCESS
        /// even when no rows match.
        /// </summary>
        public int FindGroupAndResource(string clusterName, string resourceType,
            ref ArrayList resourceNames, ref ArrayList groupNames)
        {
            VCSRep.ResourcesRow Row;
            DataRow[] Rows;
            string strMessage;
            int rIndex;
            VCSRep.ResourcesDataTable rTable;
            rTable = GetVCSRepository().Resources;
            // For example, "Type= 'Process' AND ClusterName= 'C1'". There is no group clause, so
            // matches from every group of the cluster are returned.
            string selectString = "Type= '" + resourceType
                + "' AND ClusterName= '" + clusterName + "'";

            Rows = rTable.Select(selectString);
            strMessage = string.Format("For {0}. Found resources Count:{1}",
                selectString, Rows.Length);
            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                (int)EXECUTOR.PROXY, "CDRProxy::FindGroupAndResource", strMessage);

            string resName, grpName;
            rIndex = 0;
            // The do-while body runs at least once, so this check keeps it from reading Rows[0]
            // when nothing matched.
            if (0 < Rows.Length)
            {
                do
                {
                    Row = Rows[rIndex] as VCSRep.ResourcesRow;
                    resName = Row.ResourceName;
                    grpName = Row.GroupName;

                    strMessage = string.Format("Resources found for {0}: {1}",
                        selectString, resName);
                    GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                        (int)EXECUTOR.PROXY, "CDRProxy::FindGroupAndResource", strMessage);
                    resourceNames.Add(resName);
                    groupNames.Add(grpName);
                    rIndex++;
                } while (rIndex < Rows.Length);
            }

            return (int)ExceptionErrors.SUCCESS;
        }

        /// <summary>
        /// Writes an attribute value for one resource into ResourcesAttributeValues, creating the
        /// row when none matches. With a non-empty Hashtable t, each key is a system name and its
        /// entry becomes that system's value with Mode Add; the value parameter is then ignored.
        /// Otherwise, value is written with Mode Set to the first row matching resource, group,
        /// cluster and attribute, or to a new "global" row. Any exception returns
        /// ERROR_TO_BE_ASSIGNED.
        /// </summary>
        public int SetResourceAttributeAndValue(string clusterName, string groupName,
            string resourceName, string attributeName, string value, Hashtable t)
        {
            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                (int)EXECUTOR.PLUGIN, "CDRProxy::SetResourceAttributeAndValue", "Entered");

            string strMessage;
            VCSRep.ResourcesAttributeValuesDataTable rTable =
                GetVCSRepository().ResourcesAttributeValues;
            try
            {
                VCSRep.ResourcesAttributeValuesRow Row;
                string[] paramArray;
                DataRow[] Rows;

                if (null != t && 0 != t.Count)
                {
                    // The fifth slot starts as null, so {4} prints empty in the first log line. It
                    // is then set to each key in turn to build the per-system filter.
                    paramArray = new string[] { resourceName, groupName, 
                                    clusterName, attributeName, null};

                    strMessage = string.Format("Setting value {3} of resource {0} in " +
                        "Group '{1}' in cluster '{2}' for system {4}", paramArray);
                    GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                        (int)EXECUTOR.PLUGIN, "CDRProxy::SetResourceAttributeAndValue", strMessage);
                    // Hashtable order is not defined, so systems are processed in no fixed order;
                    // each key is handled on its own.
                    IDictionaryEnumerator IDE = (IDictionaryEnumerator)t.GetEnumerator();
                    
                    while (IDE.MoveNext())
                    {
                        paramArray[4] = IDE.Key as string;
                        // For example, key N1 gives "ResourceName= 'R1' AND GroupName= 'G1' AND
                        // ClusterName= 'C1' AND AttributeName= 'A' AND SystemName= 'N1'".
                        string selectString = "ResourceName= '" + paramArray[0]
                            + "' AND GroupName= '" + paramArray[1]
                            + "' AND ClusterName= '" + paramArray[2]
                            + "' AND AttributeName= '" + paramArray[3]
                            + "' AND SystemName= '" + paramArray[4] + "'";

                        strMessage = string.Format("Setting attribute for {0}: {1}",
                            selectString, IDE.Value);
                        GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                            (int)EXECUTOR.PLUGIN, "CDRProxy::SetResourceAttributeAndValue", strMessage);
                        Console.WriteLine(strMessage);

                        Rows = rTable.Select(selectString);
                        Row = null;
                        if (0 == Rows.Length)
                        {
                            strMessage = string.Format("{0}: Does not yield any result. creating new",
                                selectString);
                            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                                (int)EXECUTOR.PLUGIN, "CDRProxy::SetResourceAttributeAndValue", strMessage);

                            // A new row gets the same five key values the filter used, so a later
                            // call with the same key finds it instead of adding another.
                            Row = rTable.NewResourcesAttributeValuesRow();
                            Row.AttributeName = attributeName;
                            Row.ClusterName = clusterName;
                            Row.GroupName = groupName;
                            Row.ResourceName = resourceName;
                            Row.SystemName = IDE.Key as string;
                            rTable.AddResourcesAttributeValuesRow(Row);
                        }
                        else
                        {
                            // If several rows match, only the first is updated.
                            Row = Rows[0] as VCSRep.ResourcesAttributeValuesRow;
                        }
                        // Mode and Value are set after the row is in the table, so these two lines
                        // serve both the new row and the found row.
                        Row.Mode = "Add";
                        Row.Value = IDE.Value as string;
                    }
                    GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                        (int)EXECUTOR.PLUGIN, "CDRProxy::SetResourceAttributeAndValue", "Left");
                    // Returning here skips the single-value path below.
                    return (int)ExceptionErrors.SUCCESS;
                }
                
                paramArray = new string[] { resourceName, groupName, clusterName, attributeName };
                strMessage = string.Format("Setting value {3} of resource {0} in Group '{1}'" +
                    " in cluster '{2}'", paramArray);
                GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                    (int)EXECUTOR.PLUGIN, "CDRProxy::SetResourceAttributeAndValue", strMessage);

                // Without SystemName, this filter matches rows for any system. The first match may
                // therefore be a per-system row rather than the global one.
                String SelectString = "ResourceName= '" + paramArray[0]
                    + "' AND GroupName= '" + paramArray[1]
                    + "' AND ClusterName= '" + paramArray[2]
                    + "' AND AttributeName= '" + paramArray[3] + "'";

                strMessage = string.Format("Setting IP address. SelectString: {0}", SelectString);
                GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                    (int)EXECUTOR.PLUGIN, "CDRProxy::SetResourceAttributeAndValue", strMessage);
                Console.WriteLine(strMessage);

                Rows = rTable.Select(SelectString);
                Row = null;

                if (0 == Rows.Length)
                {
                    strMessage = string.Format("Resource not found. Creating", paramArray);
                    GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                        (int)EXECUTOR.PLUGIN, "CDRProxy::SetResourceAttributeAndValue", strMessage);

                    Row = rTable.NewResourcesAttributeValuesRow();
                    Row.AttributeName = attributeName;
                    Row.ClusterName = clusterName;
                    Row.GroupName = groupName;
                    Row.ResourceName = resourceName;
                    // New rows on this path are keyed to SystemName "global" instead of a single
                    // system.
                    Row.SystemName = "global";
                    rTable.AddResourcesAttributeValuesRow(Row);
                }
                else
                {
                    Row = Rows[0] as VCSRep.ResourcesAttributeValuesRow;
                }
                // Set here, unlike the Add used for the per-system rows above.
                Row.Mode = "Set";
                Row.Value = value;
            }
            catch (Exception excep)
            {
                // Exceptions from Select, row creation or assignment end the call here. Rows
                // already added or changed in the loop above stay in the table.
                GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                      (int)EXECUTOR.PLUGIN, "CDRProxy::SetResourceAttributeAndValue", excep.Message);
                return (int)CustomErrors.ERROR_TO_BE_ASSIGNED;
            }
            GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                (int)EXECUTOR.PLUGIN, "CDRProxy::SetResourceAttributeAndValue", "Left");
            return (int)ExceptionErrors.SUCCESS;
        }

        /// <summary>
        /// Reads an attribute value for a resource; the filter always uses resource, cluster and
        /// attribute, and adds GroupName only when groupName is non-empty. One match sets value,
        /// and no match leaves value unchanged and logs. Several matches set value to null; if t is
        /// given, the global row's value goes to value and every other row goes into t keyed by
        /// SystemName. The method returns SUCCESS in all of these cases.
        /// </summary>
        public int GetResourceAttributeValue(string clusterName, string groupName,
         string resourceName, string attributeName,
         ref string value, ref Hashtable t)
        {
            string strMessage;
            VCSRep.ResourcesAttributeValuesDataTable rTable =
                GetVCSRepository().ResourcesAttributeValues;
            String[] paramArray;

            // The group only changes the wording of the console message here; the filter below is
            // built separately.
            if (null != groupName && 0 != groupName.Length)
            {
                paramArray = new string[] { resourceName, groupName, 
                                    clusterName, attributeName };

                strMessage = string.Format("Getting value {3} of resource {0} in " +
                    "Group '{1}' in cluster '{2}'", paramArray);
                Console.WriteLine(strMessage);
            }
            else
            {
                paramArray = new string[] { resourceName, clusterName, attributeName };
                strMessage = string.Format("Getting value {2} of resource {0} in " +
                    "cluster '{1}'", paramArray);
                Console.WriteLine(strMessage);
            }

            // For example, without a group the filter is "ResourceName= 'R1' AND ClusterName= 'C1'
            // AND AttributeName= 'A'". With group G1, the clause "AND GroupName= 'G1'" sits
            // between the first two.
            String SelectString = "ResourceName= '" + resourceName +
                "' ";
            if (null != groupName && 0 != groupName.Length)
                SelectString += "AND GroupName= '" + groupName
                + "' ";
            SelectString += "AND ClusterName= '" + clusterName + "' " +
                "AND AttributeName= '" + attributeName + "'";

            VCSRep.ResourcesAttributeValuesRow[] AV = (VCSRep.ResourcesAttributeValuesRow[])rTable.Select(SelectString);

            switch (AV.Length)
            {
                case 0:
                    strMessage = string.Format("Could not find attribute {0} for resource {1} in cluster {2}. ",
                        attributeName, resourceName, clusterName);
                    GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                        (int)EXECUTOR.PROXY, "CDRProxy::GetResourceAttributeValue", strMessage);
                    break;
                case 1:
                    // With a single row, its Value is returned whether it belongs to one system or
                    // to global, and t is left untouched.
                    VCSRep.ResourcesAttributeValuesRow SGAV = AV[0];
                    value = SGAV.Value;
                    break;
                default:
                    // value is cleared first, so it stays null when t is null or when no row is
                    // named "global".
                    value = null;
                    if (null == t)
                    {
                        strMessage = string.Format("More than one value found for attribute {0} for resource {1} in cluster {2}. HashTable is nullptr.",
                            attributeName, resourceName, clusterName);
                        GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                            (int)EXECUTOR.PROXY, "CDRProxy::GetResourceAttributeValue", strMessage);
                    }
                    else
                    {
                        for (int index = 0; index < AV.Length; index++)
                        {
                            VCSRep.ResourcesAttributeValuesRow Row = AV[index];
                            string valueInTable = Row.Value;
                            string systemName = Row.SystemName;
                            // string.Compare here is case-sensitive, so only the exact name
                            // "global" counts as the global row.
                            if (0 == string.Compare(systemName, "global"))
                            {
                                value = valueInTable;
                                // The global value goes to value; the scan goes on, so per-system
                                // rows after it are copied into t too.
                                continue;
                            }
                            try
                            {
                                // Hashtable.Add throws on a key already present, whether from
                                // earlier calls or a repeated system, and on a null key. Such rows
                                // are logged and skipped, and the entry already in t is kept.
                                t.Add((object)systemName, (object)valueInTable);
                            }
                            catch (Exception excep)
                            {
                                GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.NOISE,
                                    (int)EXECUTOR.HELPER, "CDRProxy::GetResourceAttributeValue", excep.Message);
                            }
                        }
                    }
                    break;
            }
            // Not-found and ambiguous results also return SUCCESS, so callers tell them apart by
            // value and t.
            return (int)ExceptionErrors.SUCCESS;
        }

        /// <summary>
        /// Updates an existing attribute value row to strValue with Mode Set. Without systemName,
        /// the filter matches any system of the resource and the first row is updated; with one,
        /// only that system's row is updated. It never adds a row: when nothing matches it returns
        /// ERROR_ATTRIBUTE_VALUE_ADD_FAILURE.
        /// </summary>
        public int ChangeAttributeValue(string clusterName, string groupName,
            string resourceName, string attributeName,
            string systemName, string strValue)
        {
            string[] paramArray;
            // Only null drops the SystemName clause; an empty string keeps it and matches rows
            // whose SystemName is empty.
            if (null == systemName)
            {
                paramArray = new string[] { clusterName, groupName, resourceName, attributeName};
            }
            else
            {
                paramArray = new string[] { clusterName, groupName, resourceName, attributeName, systemName };
            }
            
            string str;
            if (null == systemName)
            {
                str = string.Format("ClusterName= '{0}' AND GroupName= '{1}' AND ResourceName= '{2}' AND AttributeName= '{3}'",paramArray);
            }
            else
            {
                str = string.Format("ClusterName= '{0}' AND GroupName= '{1}' AND ResourceName= '{2}' AND AttributeName= '{3}' AND SystemName= '{4}'", paramArray);
            }
            

            DataRow[] dRows;

            VCSRep.ResourcesAttributeValuesDataTable rTable = GetVCSRepository().ResourcesAttributeValues;
            VCSRep.ResourcesAttributeValuesRow KVRow;

            dRows = rTable.Select(str);
            if (0 == dRows.Length)
            {
                // NewResourcesAttributeValuesRow makes a row that is not attached to the table, so
                // returning here leaves the table unchanged.
                KVRow = rTable.NewResourcesAttributeValuesRow();
                return (int)CustomErrors.ERROR_ATTRIBUTE_VALUE_ADD_FAILURE;
            }
            KVRow = dRows[0] as VCSRep.ResourcesAttributeValuesRow;

            KVRow.Mode = "Set";
            KVRow.Value = strValue;

            return (int)ExceptionErrors.SUCCESS;
        }

        /// <summary>
        /// Records or removes a dependency of resourceName (parent) on dependsOnResourceName
        /// (child) in the ResourceDependency table. If a matching row exists, unlink marks it
        /// UnLink, and otherwise nothing changes. If none exists, unlink does nothing, and
        /// otherwise a new row with Mode Link is added. All four cases return SUCCESS.
        /// </summary>
        public int CreateResourceDependency(string clusterName, string groupName,
            string resourceName, string dependsOnResourceName, bool unlink)
        {
            VCSRep.ResourceDependencyRow dRow;
            VCSRep.ResourceDependencyDataTable rdTable =
                GetVCSRepository().ResourceDependency;
            string strMessage;
            // Selects every child of the parent in the group; the child name is matched in the
            // loop below rather than in the filter.
            String selectString = "ClusterName= '" + clusterName + "' " +
                "AND GroupName= '" + groupName + "' " +
                "AND ParentResourceName= '" + resourceName + "'";
            VCSRep.ResourceDependencyRow[] dependencies =
                (VCSRep.ResourceDependencyRow[])rdTable.Select(selectString);

            for (int i = 0; i < dependencies.Length; i++)
            {
                VCSRep.ResourceDependencyRow D = dependencies[i];
                string childResource = D.ChildResourceName;
                // The comparison is exact and case-sensitive. The first matching row decides the
                // result, and the loop stops there.
                if (0 == string.Compare(childResource, dependsOnResourceName))
                {
                    if (unlink)
                    {
                        strMessage = string.Format("Unlinking the resources {0} and " +
                            "{1} in Cluster :{2}", resourceName,
                            dependsOnResourceName, clusterName);
                        GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                            (int)EXECUTOR.PROXY, "CDRProxy::CreateResourceDependency", strMessage);
                        D.Mode = "UnLink";
                    }
                    // Returning here on a link request keeps an existing dependency from being
                    // added twice.
                    return (int)ExceptionErrors.SUCCESS;
                }
            }
            if (false == unlink)
            {
                dRow = rdTable.NewResourceDependencyRow();
                dRow.ClusterName = clusterName;
                dRow.GroupName = groupName;
                dRow.ParentResourceName = resourceName;
                dRow.ChildResourceName = dependsOnResourceName;
                dRow.Mode = "Link";
                rdTable.AddResourceDependencyRow(dRow);
            }
            return (int)ExceptionErrors.SUCCESS;
        }

        /// <summary>
        /// Makes sure the ClusterService group holds a Process resource, in the primary cluster
        /// when isPrimary is non-zero and in the DR cluster when it is zero. If FindResourceW
        /// returns SUCCESS for that type and group, it returns SUCCESS without changes. Otherwise
        /// it adds a resource named wac, its Enabled attribute with global value "1", and
        /// StartProgram, StopProgram and MonitorProgram attributes valued per node from each node's
        /// install directory. Nothing is rolled back if a step throws part-way.
        /// </summary>
        public int CreateClusterServiceProcessResource(int isPrimary)
        {
            string clusterName;
            VCSRep.ResourcesAttributeValuesRow rvRow;
            VCSRep.ResourcesAttributesRow raRow;
            VCSRep.ResourcesAttributeValuesDataTable Table;
            VCSRep.ResourcesAttributesDataTable ATable;
            VCSRep.ResourcesRow rTable;
            ArrayList nodesList;
            string stringValue, singl;
            int forCntr;

            string wac_monitor, wac_stop;
            VCSRep vcsDB;
            string ss;
            int returnCode;

            VCSRep.ResourcesDataTable Table1;
            string groupName;
            string wac;
            string mandatoryResource;
            ArrayList resourceName = null;
            string directory = null;
            

            string strLog = "CDRProxy::DiscoverGCO";

            // The cluster name comes from the first PrimarySite or DRSite row of drRepository, so
            // that table needs at least one row.
            if (0 != isPrimary)
            {
                clusterName = drRepository.PrimarySite[0].ClusterName;
            }
            else
            {
                clusterName = drRepository.DRSite[0].ClusterName;

            }
            vcsDB = GetVCSRepository();
            Table1 = vcsDB.Resources;
            ATable = vcsDB.ResourcesAttributes;
            Table = vcsDB.ResourcesAttributeValues;
            mandatoryResource = "wac";

            groupName = "ClusterService";
            wac = "wac";

            resourceName = new ArrayList();
            // Any status other than SUCCESS from FindResourceW leads on to creating the resource,
            // not just a not-found result.
            returnCode = FindResourceW(clusterName, "Process",
                "ClusterService", ref resourceName);

            if ((int)ExceptionErrors.SUCCESS == returnCode)
            {
                ss = string.Format("FindResource found Process resource in " +
                    "ClusterService. leaving.");
                GetLogObject().LogDebugMsg((int)Log4CPPWrapper.LOGVALUE.DEBUG,
                    (int)EXECUTOR.PLUGIN, strLog, ss);

                Console.WriteLine(ss);
                // This is not a error.....!!!!
                return (int)ExceptionErrors.SUCCESS;
            }

            // Add the resource
            rTable = Table1.NewResourcesRow();
            // Rows are added in this order: the resource, then attribute definitions, then values.
            rTable.ClusterName = clusterName;
            rTable.GroupName = groupName;
            rTable.ResourceName = mandatoryResource;
            rTable.Type = "Process";
            rTable.Mode = "Add";
            Table1.AddResourcesRow(rTable);

            // Enabled is defined and given the single value "1" for SystemName global with Mode
            // Set. The three program attributes below instead get one value per node.
            raRow = ATable.NewResourcesAttributesRow();
            raRow.ClusterName = clusterName;
            raRow.GroupName = groupName;
            raRow.AttributeName = "Enabled";
            raRow.ResourceName = wac;
            raRow.Dimension = "Integer_Scalar";
            raRow.Mode = "Add";
            ATable.AddResourcesAttributesRow(raRow);

            rvRow = Table.NewResourcesAttributeValuesRow();
            rvRow.ClusterName = clusterName;
            rvRow.GroupName = groupName;
            rvRow.AttributeName = "Enabled";
            rvRow.ResourceName = wac;
            rvRow.Value = "1";
            rvRow.SystemName = "global";
            rvRow.Mode = "Set";
            Table.AddResourcesAttributeValuesRow(rvRow);


            // The three program attributes are defined once for the cluster here; their values are
            // added per node in the loop below.
            raRow = ATable.NewResourcesAttributesRow();
            raRow.ClusterName = clusterName;
            raRow.GroupName = "ClusterService";
            raRow.ResourceName = "wac";
            raRow.AttributeName = "StartProgram";
            raRow.Mode = "Add";
            raRow.Dimension = "String_Scalar";
            ATable.AddResourcesAttributesRow(raRow);

            raRow = ATable.NewResourcesAttributesRow();
            raRow.ClusterName = clusterName;
            raRow.GroupName = "ClusterService";
            raRow.ResourceName = "wac";
            raRow.AttributeName = "StopProgram";
            raRow.Dimension = "String_Scalar";
            raRow.Mode = "Add";
            ATable.AddResourcesAttributesRow(raRow);

            raRow = ATable.NewResourcesAttributesRow();
            raRow.ClusterName = clusterName;
            raRow.GroupName = "ClusterService";
            raRow.ResourceName = "wac";
            raRow.AttributeName = "MonitorProgram";
            raRow.Dimension = "String_Scalar";
            raRow.Mode = "Add";
            ATable.AddResourcesAttributesRow(raRow);

            nodesList = new ArrayList();
            // Node names come from drRepository's node table for the same side as the cluster name
            // chosen above, not from the VCS repository.
            if (0 != isPrimary)
            {
                DRRepository.PrimaryClusterNodesDataTable ST = drRepository.PrimaryClusterNodes;
                for (forCntr = 0; forCntr < ST.Count; forCntr++)
                {
                    nodesList.Add(ST[forCntr].NodeName);
                }
            }
            else
            {
                DRRepository.DRClusterNodesDataTable ST1 = drRepository.DRClusterNodes;

                for (forCntr = 0; forCntr < ST1.Count; forCntr++)
                {
                    nodesList.Add(ST1[forCntr].NodeName);
                }
            }

            for (forCntr = 0; forCntr < nodesList.Count; forCntr++)
            {
                singl = nodesList[forCntr] as string;

                // directory is reset before each lookup so a node never gets the previous node's
                // directory. GetVCSInstalledDirectory's return code is not checked.
                directory = null;
                GetVCSInstalledDirectory(singl, ref directory);
                // Each path is wrapped in double quotes; for example, directory C:\VCS gives
                // "C:\VCS\bin\wac.exe" including the quotes. A null directory adds nothing,
                // leaving only the quoted \bin part.
                stringValue = string.Format("{0}{1}",
                    "\"" + directory, "\\bin\\wac.exe\"");

                wac_stop = string.Format("{0}{1}",
                    "\"" + directory, "\\bin\\wacstop.exe\"");

                wac_monitor = string.Format("{0}{1}",
                    "\"" + directory, "\\bin\\wacmonitor.exe\"");

                // Adds three value rows per node, each with Mode Add and SystemName set to the
                // node name, so two nodes give six rows.
                rvRow = Table.NewResourcesAttributeValuesRow();
                rvRow.ClusterName = clusterName;
                rvRow.GroupName = groupName;
                rvRow.ResourceName = wac;
                rvRow.AttributeName = "StartProgram";
                rvRow.Value = stringValue;
                rvRow.SystemName = singl;
                rvRow.Mode = "Add";
                Table.AddResourcesAttributeValuesRow(rvRow);

                rvRow = Table.NewResourcesAttributeValuesRow();
                rvRow.ClusterName = clusterName;
                rvRow.GroupName = groupName;
                rvRow.ResourceName = wac;
                rvRow.AttributeName = "StopProgram";
                rvRow.Value = wac_stop;
                rvRow.SystemName = singl;
                rvRow.Mode = "Add";
                Table.AddResourcesAttributeValuesRow(rvRow);

                rvRow = Table.NewResourcesAttributeValuesRow();
                rvRow.ClusterName = clusterName;
                rvRow.GroupName = groupName;
                rvRow.ResourceName = wac;
                rvRow.AttributeName = "MonitorProgram";
                rvRow.Value = wac_monitor;
                rvRow.SystemName = singl;
                rvRow.Mode = "Add";
                Table.AddResourcesAttributeValuesRow(rvRow);
            }
            return (int)ExceptionErrors.SUCCESS;
        }

        /// <summary>
        /// Finds a node's install directory. It fills a data set through GetDataRW of a new
        /// CSoftwarePluginProxy and reads the node's Is64 flag from its OS table. It then passes
        /// the node, a fixed key path, the value name HomeDirectory and that flag to
        /// GetRegistryValue and returns that call's status. Callers read the result from directory.
        /// </summary>
        public int GetVCSInstalledDirectory(string node, ref string directory)
        {
            CSoftwarePluginProxy objHelper = new CSoftwarePluginProxy();
            String directoryName = null;
            System.Data.DataSet ds = null;

            objHelper.GetDataRW(ref ds);
            SoftwarePluginProxy.SoftwareTable vcsTable = ds as SoftwarePluginProxy.SoftwareTable;
            SoftwarePluginProxy.SoftwareTable.OSDataTable oTable = vcsTable.OS;

            // A node with no OS row keeps false as its 64-bit flag.
            bool is64bit = false; 
            string selectString = string.Format("NodeName= '{0}'", node);
            SoftwarePluginProxy.SoftwareTable.OSRow[] rows = 
                oTable.Select(selectString) as SoftwarePluginProxy.SoftwareTable.OSRow[];
            if (0 != rows.Length)
            {
                is64bit = rows[0].Is64;
            }
            // directoryName is passed by ref as GetRegistryValue's last argument and is not read
            // afterwards.
            directoryName = "";

            return GetRegistryValue(node, "SOFTWARE\\GARDETEC\\VCS\\Base", "HomeDirectory", true, is64bit, ref directory, ref directoryName);
        }
    }
}
