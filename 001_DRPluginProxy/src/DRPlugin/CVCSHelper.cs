/*
 * CVCSHelper reads and edits the proxy's typed VCSRep DataSet, which covers clusters, remote
 * clusters, service groups, resources and their attributes and values, resource dependencies and
 * heartbeats. The constructor fetches the DataSet once, and every later method works on that same
 * in-memory copy. Most edits look for a row with a DataTable.Select filter built by String.Format
 * from the caller's names. If no row matches, a new row is added; if one does, the existing row is
 * updated. Each row gets a Mode string such as "Add", "Set", "Link" or "UnLink" that records the
 * requested change. Discovery is the one path that calls back into the proxy: it queues a row in
 * the Discover table, calls Discover(), and reads the error columns of that row.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRPluginProxy
{
    public partial class CVCSHelper : IDisposable
    {
        #region DependencyOption
        /// <summary>
        /// Chooses the branch in SetResourceDependency. Any other value cast to this enum goes to
        /// the default case, which returns 1.
        /// </summary>
        public enum DependencyOption
        {
            kUnLink = 1,
            kLink = 0
        };
        #endregion

        #region data members

        /// <summary>
        /// Proxy supplied to the constructor. It is used to fetch the DataSet in _Initialize and to
        /// run discovery in _DiscoverVCS.
        /// </summary>
        protected CVCSPluginProxy m_pProxyObject;
        /// <summary>
        /// Typed DataSet returned by the proxy's GetDataRW. All the typed table accessors in this
        /// class read from it.
        /// </summary>
        protected VCSPluginProxy.VCSRep m_pProxyDataRepository;
        /// <summary>
        /// "Commit" table of the repository, cached once in _Initialize. CreateCommitRow builds its
        /// rows and AddCommitRow appends them.
        /// </summary>
        protected System.Data.DataTable m_pCommitTable;
        /// <summary>
        /// "Discover" table of the repository, cached once. _DiscoverVCS adds a row here for each
        /// host before calling the proxy's Discover.
        /// </summary>
        protected System.Data.DataTable m_pDiscoveryTable;

        #endregion
        /// <summary>
        /// The proxy must be non-null and must already hold its data, because _Initialize reads the
        /// DataSet immediately. Later changes made through this helper go to that same DataSet.
        /// </summary>
        public CVCSHelper(CVCSPluginProxy pProxyObject)
        {
            m_pProxyObject = pProxyObject;
            _Initialize();
        }
        private void ReleaseManagedResources()
        {
        }
        /// <summary>
        /// Loads the repository and the two untyped tables the commit and discovery routines use.
        /// If any step here fails, the exception propagates out of the constructor.
        /// </summary>
        private void _Initialize()
        {
            VCSPluginProxy.VCSRep pVCSRep;
            System.Data.DataSet pDataSetReference = null;
            // GetDataRW fills the reference passed in. The local starts as null, so the cast below
            // works only if the proxy assigned a DataSet.
            m_pProxyObject.GetDataRW (ref pDataSetReference);
            // Explicit cast, so anything that is not a VCSRep throws InvalidCastException here
            // rather than leaving the field null.
            pVCSRep = (VCSPluginProxy.VCSRep)pDataSetReference;
            m_pProxyDataRepository = pVCSRep;
            // Looked up by name; if the DataSet has no "Discover" table, the indexer yields null
            // and discovery fails later.
            m_pDiscoveryTable = pVCSRep.Tables["Discover"];
            m_pCommitTable = m_pProxyDataRepository.Tables["Commit"];
        }
        public VCSPluginProxy.VCSRep GetRepository() { return m_pProxyDataRepository; }

        #region Commit/Discover DataTable related routines for VCS
        public System.Data.DataTable GetCommitTable()
        {
            return m_pCommitTable;
        }
        public System.Data.DataTable GetDiscoveryTable()
        {
            return m_pDiscoveryTable;
        }

        /// <summary>
        /// Public entry to discovery with no duplicate check. Each call queues another row in the
        /// Discover table and runs the proxy's discovery.
        /// </summary>
        public int DiscoverVCS(string pStrHostName, ref string refErrorMessage)
        {
            return _DiscoverVCS(pStrHostName, ref refErrorMessage); 
        }

        /// <summary>
        /// Discovers by address only when the cluster name is missing from the Clusters table. A
        /// known cluster returns 0 at once, with no discovery and no change to refErrorMessage.
        /// </summary>
        public int DiscoverCluster(string pStrClusterName, string pStrClusterAddress, ref string refErrorMessage)
        {
            int nErrorCode = 0;

            try
            {
                VCSPluginProxy.VCSRep pVCSRep = m_pProxyDataRepository;

                string strFilter = String.Format("ClusterName = '{0}'", pStrClusterName);
                // The name is placed inside single quotes in the filter, so the filter text is
                // only valid when the name contains no quote character.
                if (pVCSRep.Clusters.Select (strFilter).Length == 0)
                {
                    nErrorCode = _DiscoverVCS(pStrClusterAddress, ref refErrorMessage);
                }
            }
            catch (Exception expr)
            {
                // Any exception, including one thrown by the Select filter, becomes int.MaxValue,
                // and the exception text goes into refErrorMessage.
                nErrorCode = int.MaxValue; // failure value
                refErrorMessage = expr.Message;
            }

            return nErrorCode;
        }


        /// <summary>
        /// Builds a Commit row but does not attach it to the table; the caller must pass it to
        /// AddCommitRow. Mode always starts as "Started", and Direction is stored exactly as the
        /// integer given.
        /// </summary>
        public System.Data.DataRow CreateCommitRow(string pStrCommitableTableName, string pStrHostNameToCommitOn, bool bIsRecursiveCommit, int nCommitDirection, string pStrCommitFilter, string pStrCommitDescription)
        {
            System.Data.DataRow row = m_pCommitTable.NewRow();
            row["TableName"] = pStrCommitableTableName;
            row["IP"] = pStrHostNameToCommitOn;
            row["Recursive"] = bIsRecursiveCommit;
            row["Direction"] = nCommitDirection;
            row["Filter"] = pStrCommitFilter;
            row["Mode"] = "Started";
            row["Description"] = pStrCommitDescription;

            // enabled commit-able row only after all the commit data are populated 
            // i.e. just before AddCommitRow is called later
            row["Enabled"] = false;

            return row;
        }

        /// <summary>
        /// Sets the final Enabled flag and then appends the row. A row that already belongs to a
        /// table makes Rows.Add throw. Always returns 0.
        /// </summary>
        public int AddCommitRow(System.Data.DataRow pCommitRow, bool bEnabled)
        {
            System.Data.DataTable pTable = m_pCommitTable;

            // Enabled is written before Rows.Add so the row enters the table already carrying its
            // final flag, which is the ordering the comment in CreateCommitRow relies on.
            pCommitRow["Enabled"] = bEnabled;
            pTable.Rows.Add(pCommitRow);
            
            return 0;
        }
        #endregion

        #region VCS.seed.Clusters.ClustersAttributes related routines
        /// <summary>
        /// Reads the ClusterAddress attribute value of a cluster. Returns 0 and sets the ref string
        /// only when exactly one matching row exists; otherwise returns 1 and leaves the ref string
        /// unchanged.
        /// </summary>
        public int GetClusterAddress(string pStrClusterName, ref string refStrClusterAddress)
        {
            int nResult = 0;
            VCSPluginProxy.VCSRep.ClustersAttributeValuesRow[] pArrayRows;


            VCSPluginProxy.VCSRep pDataRepository = m_pProxyDataRepository;
            {
                // select ClusterAddress row
                string strFilter = String.Format("ClusterName = '{0}' AND AttributeName = 'ClusterAddress'", pStrClusterName);
                {
                    pArrayRows = pDataRepository.ClustersAttributeValues.Select(strFilter) as VCSPluginProxy.VCSRep.ClustersAttributeValuesRow[];
                }

                long nCount = pArrayRows.Length;
                // The two bounds together mean a count of exactly one. For example, two
                // ClusterAddress rows for the same cluster return 1, just as zero rows do.
                if ((nCount > 0) && (nCount <= 1))
                {
                    refStrClusterAddress = pArrayRows[0].Value;
                }
                else
                    nResult = 1;
            }

            return nResult;
        }

        /// <summary>
        /// Upsert of the ClusterAddress attribute value. A missing row is created with Mode "Set",
        /// and an existing row is rewritten only when the address differs. It always returns 0.
        /// </summary>
        public int SetClusterAddress(string pStrClusterName, string pStrAddress)
        {
            VCSPluginProxy.VCSRep.ClustersAttributeValuesRow pClusterAttributeValueRow;
            VCSPluginProxy.VCSRep.ClustersAttributeValuesDataTable pClusterAttributeValueDataTable = m_pProxyDataRepository.ClustersAttributeValues;

            VCSPluginProxy.VCSRep.ClustersAttributeValuesRow[] pRowsArray;
            {
                string strFilter = String.Format("ClusterName= '{0}' AND AttributeName= 'ClusterAddress'", pStrClusterName);
                pRowsArray = pClusterAttributeValueDataTable.Select(strFilter) as VCSPluginProxy.VCSRep.ClustersAttributeValuesRow[];
            }

            // When several rows match, only the first returned by Select is examined and updated.
            if (pRowsArray.Length == 0)
            {
                pClusterAttributeValueRow = pClusterAttributeValueDataTable.NewClustersAttributeValuesRow();
                pClusterAttributeValueRow.ClusterName = pStrClusterName;
                pClusterAttributeValueRow.AttributeName = "ClusterAddress";
                pClusterAttributeValueRow.Mode = "Set";
                pClusterAttributeValueRow.Value = pStrAddress;
                pClusterAttributeValueDataTable.AddClustersAttributeValuesRow(pClusterAttributeValueRow);
            }
            else
            {
                pClusterAttributeValueRow = pRowsArray[0];
                // String.Compare here is culture-sensitive and case-sensitive. An identical
                // address leaves the row and its Mode untouched, so no change is recorded.
                if (String.Compare(pClusterAttributeValueRow.Value, pStrAddress) != 0)
                {
                    pClusterAttributeValueRow.Mode = "Set";
                    pClusterAttributeValueRow.Value = pStrAddress;
                }
            }

            return 0;
        }

        #endregion

        #region VCS.seed.Clusters.RemoteClusters related routines
        /// <summary>
        /// Records that the local cluster knows a remote cluster at an IP. No row gives a new "Add"
        /// row, one row with a different IP gives "Set", and two or more matching rows are left as
        /// they are.
        /// </summary>
        public int CreateRemoteClusterRow(string pStrLocalCluster, string pStrRemoteCluster, string pStrRemoteClusterIP)
        {
            VCSPluginProxy.VCSRep.RemoteClustersRow pRow;
            VCSPluginProxy.VCSRep.RemoteClustersDataTable pRemoteClusterTable = m_pProxyDataRepository.RemoteClusters;
            VCSPluginProxy.VCSRep.RemoteClustersRow[] pRowsArray;
            int nSize;

            string strFilter = String.Format("ClusterName = '{0}' and RemoteClusterName = '{1}'", pStrLocalCluster, pStrRemoteCluster);
            pRowsArray = pRemoteClusterTable.Select(strFilter) as VCSPluginProxy.VCSRep.RemoteClustersRow[];
            nSize = pRowsArray.Length;
            if (nSize == 0)
            {
                pRow = pRemoteClusterTable.NewRemoteClustersRow();
                pRow.ClusterName = pStrLocalCluster;
                pRow.RemoteClusterName = pStrRemoteCluster;
                pRow.RemoteClusIPAdress = pStrRemoteClusterIP;

                // mark it add
                pRow.Mode = "Add";
                pRemoteClusterTable.AddRemoteClustersRow(pRow);
            }
            else if (nSize == 1)   // update attribute value
            {
                // ClusterName and RemoteClusterName are rewritten with the same values the filter
                // matched on, so only the IP and Mode actually change.
                pRow = pRowsArray[0];
                if (String.Compare(pRow.RemoteClusIPAdress, pStrRemoteClusterIP) != 0)
                {
                    pRow.ClusterName = pStrLocalCluster;
                    pRow.RemoteClusterName = pStrRemoteCluster;
                    pRow.RemoteClusIPAdress = pStrRemoteClusterIP;
                    pRow.Mode = "Set";
                }
            }

            // Returns 0 in every branch, including when duplicates caused no change.
            return 0;
        }

        #endregion

        #region VCS.seed.ServiceGroup.ServiceGroup routines
        /// <summary>
        /// Creates a service group together with its SystemList and Enabled attributes, but only
        /// when no group with this cluster and name exists. An existing group leaves all tables
        /// untouched and still returns 0. The list is read only when the group is new.
        /// </summary>
        public int CreateServiceGroupRecord(string pStrClusterName, string pStrGroupName, ArrayList pSystemListArray)
        {
            VCSPluginProxy.VCSRep.ServiceGroupsRow pServiceGroupRow;
            VCSPluginProxy.VCSRep.ServiceGroupsAttributesDataTable pTable;
            VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesDataTable pAttributeValuesTable;

            {
                VCSPluginProxy.VCSRep pDataRepository = m_pProxyDataRepository;
                VCSPluginProxy.VCSRep.ServiceGroupsDataTable pGroupsTable = pDataRepository.ServiceGroups;

                System.Data.DataRow[] rows;
                {
                    string strFilter = String.Format("ClusterName= '{0}' AND GroupName= '{1}'", pStrClusterName, pStrGroupName);
                    rows = pGroupsTable.Select(strFilter);
                }

                // Every row below is written only when the group is new, so the attribute rows and
                // value rows are never added to an existing group.
                if (0 == rows.Length)
                {
                    pServiceGroupRow = pGroupsTable.NewServiceGroupsRow();
                    pServiceGroupRow.ClusterName = pStrClusterName;
                    pServiceGroupRow.GroupName = pStrGroupName;
                    pServiceGroupRow.Mode = "Add";
                    pGroupsTable.AddServiceGroupsRow(pServiceGroupRow);

                    pTable = pDataRepository.ServiceGroupsAttributes;
                    pAttributeValuesTable = pDataRepository.ServiceGroupsAttributeValues;

                    // The SystemList attribute row is added with no Mode assigned, unlike the
                    // Enabled attribute row below, which gets "Add".
                    VCSPluginProxy.VCSRep.ServiceGroupsAttributesRow pAttrRow = pTable.NewServiceGroupsAttributesRow();
                    pAttrRow.AttributeName = "SystemList";
                    pAttrRow.ClusterName = pStrClusterName;
                    pAttrRow.GroupName = pStrGroupName;
                    pAttrRow.Dimension = "Integer_Association";
                    pTable.AddServiceGroupsAttributesRow(pAttrRow);


                    // set new SystemList for SG
                    int nSystemListCounter = 0;
                    // An empty list still adds both attribute rows, but no value rows. A null list
                    // throws at this Count access.
                    if (0 < pSystemListArray.Count)
                    {
                        do
                        {
                            VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow pRow4 = pAttributeValuesTable.NewServiceGroupsAttributeValuesRow();
                            pRow4.AttributeName = "SystemList";
                            pRow4.ClusterName = pStrClusterName;
                            pRow4.SGName = pStrGroupName;
                            pRow4.SystemName = "global";

                            // Each entry's position in the list becomes its priority. For example,
                            // ["sysA", "sysB"] yields "sysA:0" and "sysB:1". A non-string entry
                            // becomes null through the as-cast and formats as "" before the colon.
                            string strSystemPriority = String.Format("{0}:{1}", (pSystemListArray[nSystemListCounter] as string), nSystemListCounter);
                            pRow4.Value = strSystemPriority;

                            // The first value row gets "Set" and every later one gets "Add". In
                            // the example, "sysA:0" replaces the list and "sysB:1" is appended to
                            // it.
                            if (nSystemListCounter == 0)
                            {
                                pRow4.Mode = "Set";
                            }
                            else
                            {
                                pRow4.Mode = "Add";
                            }

                            pAttributeValuesTable.AddServiceGroupsAttributeValuesRow(pRow4);

                            nSystemListCounter++;
                        } while (nSystemListCounter < pSystemListArray.Count);
                    }

                    {
                        // for Enabled attribute
                        VCSPluginProxy.VCSRep.ServiceGroupsAttributesRow pAttrRow1 = pTable.NewServiceGroupsAttributesRow();
                        pAttrRow1.AttributeName = "Enabled";
                        pAttrRow1.ClusterName = pStrClusterName;
                        pAttrRow1.GroupName = pStrGroupName;
                        pAttrRow1.Dimension = "Integer_Scalar";
                        pAttrRow1.Mode = "Add";
                        // The Enabled attribute row is added after the SystemList value rows, so
                        // the table holds SystemList first and then Enabled, in insertion order.
                        pTable.AddServiceGroupsAttributesRow(pAttrRow1);

                        // enable SG on every system of the SystemList
                        int nSystemCounter = 0;
                        if (0 < pSystemListArray.Count)
                        {
                            do
                            {
                                // Unlike SystemList, which is stored as one value row per entry
                                // under system "global", Enabled is stored per system: each system
                                // in the list gets a value of "1" with Mode "Set".
                                VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow pRow5 = pAttributeValuesTable.NewServiceGroupsAttributeValuesRow();
                                pRow5.AttributeName = "Enabled";
                                pRow5.ClusterName = pStrClusterName;
                                pRow5.SGName = pStrGroupName;
                                pRow5.SystemName = pSystemListArray[nSystemCounter] as string;
                                pRow5.Value = "1";
                                pRow5.Mode = "Set";
                                pAttributeValuesTable.AddServiceGroupsAttributeValuesRow(pRow5);

                                ++nSystemCounter;
                            } while (nSystemCounter < pSystemListArray.Count);
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Adds the failover cluster to a group's ClusterList as "cluster:priority". The attribute
        /// row is created or re-marked "Add", and a new value row is appended on every call, even
        /// when the same pair already exists. Returns 0.
        /// </summary>
        public int UpdateServiceGroupClusterListAttribute(string pStrTargetClusterName, string pStrTargetGroupName, string pStrFailoverClusterName, string pStrPrefferedPriority)
        {
            VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow pAttributeValuesRow;
            VCSPluginProxy.VCSRep.ServiceGroupsAttributesRow pAttributesRow;

            {
                VCSPluginProxy.VCSRep pDataRepository = m_pProxyDataRepository;
                VCSPluginProxy.VCSRep.ServiceGroupsAttributesDataTable pAttributeTable = pDataRepository.ServiceGroupsAttributes;
                VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesDataTable pAttributeValueTable = pDataRepository.ServiceGroupsAttributeValues;

                // update service group attribute, even though failback clusterlist attribute is non replicated attribute, it is fine to include it here
                {
                    // check if Attribute exists
                    VCSPluginProxy.VCSRep.ServiceGroupsAttributesRow[] pArrayRow;
                    {
                        string strFilter = String.Format("ClusterName= '{0}' AND GroupName= '{1}' AND AttributeName= '{2}'", pStrTargetClusterName, pStrTargetGroupName, "ClusterList");
                        pArrayRow = pAttributeTable.Select(strFilter) as VCSPluginProxy.VCSRep.ServiceGroupsAttributesRow[];
                    }

                    // A new ClusterList attribute is an Integer_Association, like SystemList, so
                    // its values are "name:priority" pairs.
                    if (0 == pArrayRow.Length)
                    {
                        pAttributesRow = pAttributeTable.NewServiceGroupsAttributesRow();
                        pAttributesRow.ClusterName = pStrTargetClusterName;
                        pAttributesRow.GroupName = pStrTargetGroupName;
                        pAttributesRow.AttributeName = "ClusterList";
                        pAttributesRow.Dimension = "Integer_Association";
                        pAttributesRow.Mode = "Add";
                        pAttributeTable.AddServiceGroupsAttributesRow(pAttributesRow);
                    }
                    else
                    {
                        // An existing attribute row is re-marked "Add" rather than "Set".
                        pArrayRow[0].Mode = "Add";
                    }

                    //check if real attribute value exists on getting Priority
                    {
                        string strFilter = String.Format("ClusterName= '{0}' AND SGName= '{1}' AND AttributeName= '{2}'", pStrTargetClusterName, pStrTargetGroupName, "ClusterList");
                        VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow[] pValueRowsArray;
                        {
                            pValueRowsArray = pAttributeValueTable.Select(strFilter) as VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow[];
                        }

                        // The value row is always new; earlier ClusterList value rows are counted
                        // but never modified.
                        pAttributeValuesRow = pAttributeValueTable.NewServiceGroupsAttributeValuesRow();
                        pAttributeValuesRow.ClusterName = pStrTargetClusterName;
                        pAttributeValuesRow.SGName = pStrTargetGroupName;
                        pAttributeValuesRow.AttributeName = "ClusterList";
                        pAttributeValuesRow.SystemName = "global";
                        pAttributeValuesRow.Mode = "Set";

                        pAttributeValuesRow.Value = String.Format("{0}:{1}", pStrFailoverClusterName, pStrPrefferedPriority);
                        
                        // Existing values turn this row into an append. For example, with "C1:0"
                        // present, adding C2 with priority "1" stores "C2:1" with Mode "Add",
                        // while the very first value gets "Set".
                        if (pValueRowsArray.Length >= 1)
                        {
                            pAttributeValuesRow.Mode = "Add";
                        }

                        pAttributeValueTable.AddServiceGroupsAttributeValuesRow(pAttributeValuesRow);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns the priority string to use for the failover cluster in the primary cluster's
        /// ClusterList, and reports through the pointer whether the cluster is already listed. The
        /// caller must pass a valid writable bool pointer from unsafe code.
        /// </summary>
        public unsafe string ComputeFailoverClusterPriority(string pStrPrimaryClusterName, string pStrTargetGroupName, string pStrFailoverClusterName, bool* out_bClusterPriorityExisted)
        {
            // by default
            *out_bClusterPriorityExisted = false;

            int nArrayIndexer;

            string strPriorityAttributeValue;

            VCSPluginProxy.VCSRep pDataRepository = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesDataTable pAttributeValuesTable = pDataRepository.ServiceGroupsAttributeValues;

            {
                // get the original ClusterListAttributeValues array
                VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow[] pAttributeValuesRowArray;
                {
                    string strFilter = String.Format("ClusterName= '{0}' AND SGName= '{1}' AND AttributeName= '{2}'", pStrPrimaryClusterName, pStrTargetGroupName, "ClusterList");
                    pAttributeValuesRowArray = pAttributeValuesTable.Select(strFilter) as VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow[];
                }

                int nArrayLength = pAttributeValuesRowArray.Length;
                // With values "C1:0" and "C2:1", the result for C2 is "1" with the flag true, and
                // the result for C3 is "2" (the row count) with the flag false.
                if (nArrayLength >= 1)
                {
                    // a cluster not yet on ClusterList gets the next priority
                    strPriorityAttributeValue = String.Format("{0}", pAttributeValuesRowArray.Length);

                    // see if the discovered cluster is already on ClusterList
                    nArrayIndexer = 0;
                    // Stops at the first value whose name part matches, using a case-sensitive
                    // String.Compare.
                    do
                    {
                        string[] strClusterListAttributeValue;
                        {
                            string strValue = pAttributeValuesRowArray[nArrayIndexer].Value;
                            char[] chArray = new char[1];
                            chArray[0] = ':';
                            // A value without a colon leaves the split with one element, so
                            // reading index 1 below throws IndexOutOfRangeException; any text
                            // after a second colon is ignored.
                            strClusterListAttributeValue = strValue.Split(chArray);
                        }

                        string strClusterName = strClusterListAttributeValue[0];
                        string strPriority = strClusterListAttributeValue[1];
                        if (0 == String.Compare(strClusterName, pStrFailoverClusterName))
                        {
                            *out_bClusterPriorityExisted = true;
                            strPriorityAttributeValue = strPriority;
                            break;
                        }
                        nArrayIndexer++;
                    } while (nArrayIndexer < pAttributeValuesRowArray.Length);
                }
                else
                {
                    // No ClusterList values means the cluster would be first, so priority "0" is
                    // returned and the flag stays false.
                    strPriorityAttributeValue = "0";
                }
            }

            return strPriorityAttributeValue;
        }

        /// <summary>
        /// True when at least one ServiceGroups row has this cluster and group name; other tables
        /// are not consulted.
        /// </summary>
        public bool DoesServiceGroupExists(string pStrTargetClusterName, string pStrTargetGroupName)
        {
            bool bExists;
            VCSPluginProxy.VCSRep pRepository = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.ServiceGroupsDataTable pServiceGroupTable = pRepository.ServiceGroups;

            // to check whether target cluster has that exact service/resource group
            {
                string strFilter = String.Format("ClusterName= '{0}' AND GroupName= '{1}'",
                                                 pStrTargetClusterName, pStrTargetGroupName);
                bExists = pServiceGroupTable.Select(strFilter).Length > 0;
            }

            return bExists;
        }

        #endregion

        #region VCS.seed.ServiceGroup.Resource.Resource related routines
        /// <summary>
        /// Finds the first name of the form group_type, then group_type1, group_type2 and so on,
        /// that no resource in the cluster uses, and writes it to the ref string. Always returns 0.
        /// </summary>
        public int ComputeNewResourceName(string pStrClusterName, string pStrGroupName, string pStrType, ref string ref_pStrResourceName)
        {
            int nResult;
            VCSPluginProxy.VCSRep pRepository = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.ResourcesDataTable pResourceTable = pRepository.Resources;

            string strNewName;

            nResult = 0;
            // nResult counts attempts, not errors. For group "sg" and type "IP", with "sg_IP" and
            // "sg_IP1" taken, the loop tries "sg_IP", "sg_IP1" and "sg_IP2" and returns "sg_IP2".
            do
            {
                // begin at zero....
                if (0 == nResult)
                {
                    strNewName = String.Format("{0}_{1}", pStrGroupName, pStrType);
                }
                else
                {
                    // try with new resource name again.....
                    strNewName = String.Format("{0}_{1}{2}", pStrGroupName, pStrType, nResult);
                }

                // check for resourse with that name
                VCSPluginProxy.VCSRep.ResourcesRow[] pArrayRows;
                string strFilter = String.Format("ClusterName= '{0}' AND ResourceName= '{1}'", pStrClusterName, strNewName);
                {
                    pArrayRows = pResourceTable.Select(strFilter) as VCSPluginProxy.VCSRep.ResourcesRow[];
                }

                // Uniqueness is checked across the whole cluster, not just the group, and against
                // the table as it stands now. Nothing is reserved, so two calls before any
                // resource row is added return the same name.
                if (0 == pArrayRows.Length)
                {
                    break;
                }

                nResult++;
            } while (true);

            ref_pStrResourceName = strNewName;
            return 0;
        }

        /// <summary>
        /// Builds a resource in fixed order: resource row, Enabled attribute, global attributes,
        /// then local attributes. Each step runs only if the previous one returned 0, and the first
        /// non-zero code is returned.
        /// </summary>
        public int CreateResourceRecord(
                                            string pStrClusterName,
                                            string pStrServiceGroupName,
                                            string pStrResourceType,
                                            string pStrResourceName,
                                            ArrayList pAttributeNameArray,
                                            ArrayList pAttributeValuesArray,
                                            ArrayList pAttributeDimensionArray,
                                            string pStrLocalAttributeName,
                                            string pStrLocalAttributeDimension,
                                            Hashtable pMapNodeValePair
            )
        {
            int nResult;

            // create resource
            nResult = CreateResource(
                                                        pStrClusterName,
                                                        pStrServiceGroupName,
                                                        pStrResourceType,
                                                        pStrResourceName
                                    );

            if (nResult == 0)
            {
                nResult = EnableResource(
                                                            pStrClusterName,
                                                            pStrServiceGroupName,
                                                            pStrResourceName
                                        );
                // Global attributes are skipped, with nResult still 0, when either the name list
                // or the value list is null. The dimension list is passed on unchecked.
                if (nResult == 0)
                {
                    // set global attributes
                    if ((null != pAttributeNameArray) && (null != pAttributeValuesArray))
                    {
                        nResult = SetResourceGlobalAttributes(
                                                                 pStrClusterName,
                                                                 pStrServiceGroupName,
                                                                 pStrResourceName,
                                                                 pAttributeNameArray,
                                                                 pAttributeValuesArray,
                                                                 pAttributeDimensionArray
                                                             );
                    }

                    // setting local attribute, overriding counterpart
                    if ((nResult == 0) && (null != pStrLocalAttributeName) && (0 != pStrLocalAttributeName.Length))
                    {
                        // Runs only when a non-empty local attribute name is given; the
                        // node-to-value table then supplies one value per system.
                        nResult = SetResourceLocalAttributes(
                                                                    pStrClusterName,
                                                                    pStrServiceGroupName,
                                                                    pStrResourceName,
                                                                    pStrLocalAttributeName,
                                                                    pStrLocalAttributeDimension,
                                                                    pMapNodeValePair
                                                            );
                    }
                }
            }

            return nResult;
        }

        /// <summary>
        /// Adds a resource row with Mode "Add" unless one already exists for this cluster, group
        /// and name; an existing row is not changed, even if its Type differs. Always returns 0.
        /// </summary>
        public int CreateResource(
                                                          string pStrClusterName,
                                                          string pStrServiceGroupName,
                                                          string pStrResourceType,
                                                          string pStrResourceName
            )
        {
            VCSPluginProxy.VCSRep.ResourcesRow pResourceRow;
            VCSPluginProxy.VCSRep.ResourcesDataTable pResourceTable = m_pProxyDataRepository.Resources;

            System.Data.DataRow[] pRowsArray;
            {
                string strFilter = String.Format("ClusterName= '{0}' AND GroupName= '{1}' AND ResourceName= '{2}'", pStrClusterName, pStrServiceGroupName, pStrResourceName);
                pRowsArray = pResourceTable.Select(strFilter);
            }

            // This check includes the group, unlike ComputeNewResourceName, which looks across the
            // whole cluster.
            if (0 == pRowsArray.Length)
            {
                pResourceRow = pResourceTable.NewResourcesRow();

                pResourceRow.ClusterName = pStrClusterName;
                pResourceRow.GroupName = pStrServiceGroupName;
                pResourceRow.ResourceName = pStrResourceName;
                pResourceRow.Type = pStrResourceType;
                pResourceRow.Mode = "Add";

                pResourceTable.AddResourcesRow(pResourceRow);
            }

            return 0;
        }

        /// <summary>
        /// Ensures the resource has an Enabled attribute row (Integer_Scalar, created with "Add")
        /// and a value row set to "1" with Mode "Set". Running it again re-marks the existing value
        /// row. Always returns 0.
        /// </summary>
        public int EnableResource(
                                                        string pStrClusterName,
                                                        string pStrServiceGroupName,
                                                        string pStrResourceName
            )
        {
            VCSPluginProxy.VCSRep m_pPluginDataRep = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.ResourcesAttributesDataTable pResourceAttributeTable = m_pPluginDataRep.ResourcesAttributes;
            VCSPluginProxy.VCSRep.ResourcesAttributeValuesDataTable pResourceAttributeValuesTable = m_pPluginDataRep.ResourcesAttributeValues;

            System.Data.DataRow[] pRowsArray;
            {
                
                string [] strParams = new string[]
	                                                {
                                                        pStrClusterName, 
                                                        pStrServiceGroupName,
                                                        pStrResourceName,
                                                        "Enabled"
                                                };

                string strFilterQuery = String.Format("ClusterName= '{0}' AND GroupName= '{1}' AND ResourceName= '{2}' AND AttributeName= '{3}'",
                                                    strParams);
                 pRowsArray = 
                                      pResourceAttributeTable.Select (
                                                                                    strFilterQuery 
                                                                                );
            }

            // An existing Enabled attribute row keeps its Mode; only the value row below is
            // re-marked.
            if (0 == pRowsArray.Length )
            {
                VCSPluginProxy.VCSRep.ResourcesAttributesRow pNewResourceAttributesRow = pResourceAttributeTable.NewResourcesAttributesRow();

                pNewResourceAttributesRow.ClusterName = pStrClusterName;
                pNewResourceAttributesRow.GroupName = pStrServiceGroupName;
                pNewResourceAttributesRow.AttributeName = "Enabled";
                pNewResourceAttributesRow.ResourceName = pStrResourceName;
                pNewResourceAttributesRow.Dimension = "Integer_Scalar";
                pNewResourceAttributesRow.Mode = "Add";

                pResourceAttributeTable.AddResourcesAttributesRow(pNewResourceAttributesRow);
            }

            // setting Enabled attribute for this resource...
            {
                System.Data.DataRow[] pAttributeValueRowsArray;

                pAttributeValueRowsArray = 
                                                               pResourceAttributeValuesTable.Select(
                                                                                    String.Format ("ClusterName= '{0}' AND GroupName= '{1}' AND ResourceName= '{2}' AND AttributeName= '{3}'",
                                                                                                     pStrClusterName,
                                                                                                      pStrServiceGroupName,
                                                                                                       pStrResourceName,
                                                                                                       "Enabled"
                                                                                   )
                                                                               );

                // A new value row is global. An existing row keeps its SystemName, even a per-node
                // one, and only its Value and Mode are overwritten.
                if (0 == pAttributeValueRowsArray.Length)
                {
                    VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow pAttributeValuesRow = pResourceAttributeValuesTable.NewResourcesAttributeValuesRow();

                    pAttributeValuesRow.ClusterName = pStrClusterName;
                    pAttributeValuesRow.GroupName = pStrServiceGroupName;
                    pAttributeValuesRow.AttributeName = "Enabled";
                    pAttributeValuesRow.ResourceName = pStrResourceName;
                    pAttributeValuesRow.Value = "1";
                    pAttributeValuesRow.SystemName = "global";
                    pAttributeValuesRow.Mode = "Set";

                    pResourceAttributeValuesTable.AddResourcesAttributeValuesRow(pAttributeValuesRow);
                }
                else
                {
                     VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow pAttributeValuesRow;
                    pAttributeValuesRow = pAttributeValueRowsArray[0] as VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow ;
                    pAttributeValuesRow.Value = "1";
                    pAttributeValuesRow.Mode = "Set";
                }
            }

            return 0;
        }

        /// <summary>
        /// Deletes the resource row and each dependency row that names it as the child in the same
        /// cluster and group. Rows where it is the parent are not selected. Always returns 0.
        /// </summary>
        public int RemoveResourceRecord( VCSPluginProxy.VCSRep.ResourcesRow pResourceRow )
        {
            VCSPluginProxy.VCSRep m_pCmdDataRepository = m_pProxyDataRepository ;

            int i, nDepedencyRowsCount;
            VCSPluginProxy.VCSRep.ResourceDependencyRow[] pResourceDependencyRowsArray;
            string strFilterQuery = String.Format("ClusterName = '{0}' AND ChildResourceName = '{1}' AND GroupName = '{2}'",
                                                                pResourceRow.ClusterName,
                                                                    pResourceRow.ResourceName,
                                                                         pResourceRow.GroupName
                                                  );

            // The key fields are read from the row before any Delete call, because a deleted row's
            // current values can no longer be read.
            pResourceDependencyRowsArray = 
                        m_pCmdDataRepository.ResourceDependency.Select (
                                                                                    strFilterQuery 
                                                                                ) as VCSPluginProxy.VCSRep.ResourceDependencyRow[];

            // have to remove resource dependency chain as well
            nDepedencyRowsCount = pResourceDependencyRowsArray.Length;
            if ( nDepedencyRowsCount > 0)
            {
                for ( i = 0 ; i < nDepedencyRowsCount ; i++ )
                {
                    // DataRow.Delete marks a committed row Deleted and removes a row still in the
                    // Added state. Indexing this array stays valid because it is a copy taken
                    // before the loop.
                    pResourceDependencyRowsArray[i].Delete();
                }
            }

            // Deleted last, after its dependencies, so the row's fields were still readable when
            // the filter above was built.
            pResourceRow.Delete();

            return 0;
        }

        /// <summary>
        /// Convenience overload that takes the cluster, group and resource names from an existing
        /// row and forwards to the string-based version.
        /// </summary>
        public int SetResourceGlobalAttribute( VCSPluginProxy.VCSRep.ResourcesRow pResourceRow, string pStrAttributeName, string pStrAttributeValue, string pStrAttributeDimension )
        {
            return SetResourceGlobalAttribute(
                                                                        pResourceRow.ClusterName,
                                                                        pResourceRow.GroupName,
                                                                        pResourceRow.ResourceName,
                                                                        pStrAttributeName,
                                                                        pStrAttributeValue,
                                                                        pStrAttributeDimension
                                            );
        }

        /// <summary>
        /// Upserts one global attribute value. The attribute row is added with the given dimension
        /// or re-marked "Set", and the value row is added as global "Set" or has its value
        /// overwritten. Always returns 0.
        /// </summary>
        public int SetResourceGlobalAttribute( 
                                            string pStrClusterName, string pStrServiceGroupName, string pStrResourceName,
                                            string pStrAttributeName, string pStrAttributeValue, string pStrAttributeDimension )
        {
            VCSPluginProxy.VCSRep m_pCmdDataRepository = m_pProxyDataRepository ;
            VCSPluginProxy.VCSRep.ResourcesAttributesRow pResourceAttributeRow;
            VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow pValueRow;

            VCSPluginProxy.VCSRep.ResourcesAttributeValuesDataTable pResourceAttributeValuesTable = m_pCmdDataRepository.ResourcesAttributeValues;
            VCSPluginProxy.VCSRep.ResourcesAttributesDataTable pResourceAttributeTable = m_pCmdDataRepository.ResourcesAttributes;

            System.Data.DataRow[] pResourceAttributeRowsArray, pAttributeValuesRowsArray;

            // Both lookups match on cluster, resource and attribute only. Group name is written on
            // new rows but not used to find existing ones, so a same-named resource in another
            // group of the cluster matches.
            string strFilterQuery = String.Format("ClusterName = '{0}' AND ResourceName = '{1}' AND AttributeName = '{2}'",
                                                        pStrClusterName, pStrResourceName, pStrAttributeName);

            pResourceAttributeRowsArray = pResourceAttributeTable.Select(strFilterQuery);

            // Dimension is written only when the attribute is new; an existing attribute keeps its
            // dimension whatever is passed in.
            if (pResourceAttributeRowsArray.Length == 0)
            { // for new attribute...
                pResourceAttributeRow = pResourceAttributeTable.NewResourcesAttributesRow();
                pResourceAttributeRow.ClusterName = pStrClusterName;
                pResourceAttributeRow.GroupName = pStrServiceGroupName;
                pResourceAttributeRow.AttributeName = pStrAttributeName;
                pResourceAttributeRow.ResourceName = pStrResourceName;
                pResourceAttributeRow.Dimension = pStrAttributeDimension;
                pResourceAttributeRow.Mode = "Add";
                
                pResourceAttributeTable.AddResourcesAttributesRow(pResourceAttributeRow);
            }
            else {
                // existing attribute..hence mode = set...
                pResourceAttributeRow = pResourceAttributeRowsArray[0] as VCSPluginProxy.VCSRep.ResourcesAttributesRow;
                pResourceAttributeRow.Mode = "Set";
            }

            // to replicate atribute/value pair to DR or PP
            if ((pAttributeValuesRowsArray = pResourceAttributeValuesTable.Select(strFilterQuery)).Length == 0)
            {
                // to add/set attribute values to corresponding attribute names..
                pValueRow = pResourceAttributeValuesTable.NewResourcesAttributeValuesRow();
                // Value rows created here always use system "global", which is what
                // GetResourceGlobalAttributeValue requires when reading back.
                pValueRow.ClusterName = pStrClusterName;
                pValueRow.GroupName = pStrServiceGroupName;
                pValueRow.AttributeName = pStrAttributeName;
                pValueRow.ResourceName = pStrResourceName;
                pValueRow.Value = pStrAttributeValue;
                pValueRow.SystemName = "global";
                pValueRow.Mode = "Set";

                pResourceAttributeValuesTable.AddResourcesAttributeValuesRow(pValueRow);
            }
            else
            {
                // When several value rows exist, for example per-node values, only the first one
                // returned by Select is overwritten; its SystemName is left as it was.
                pValueRow = pAttributeValuesRowsArray[0] as VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow;
                pValueRow.Value = pStrAttributeValue;
                pResourceAttributeRow.Mode = "Set";
            }

            return 0;
        }

        /// <summary>
        /// Convenience overload that takes the key fields from a resource row.
        /// </summary>
        public int GetResourceGlobalAttributeValue( VCSPluginProxy.VCSRep.ResourcesRow pResourceRow, string pStrAttributeName, ref string out_pStrAttributeValue )
        {
            return GetResourceGlobalAttributeValue(
                                                          pResourceRow.ClusterName,
                                                          pResourceRow.GroupName,
                                                          pResourceRow.ResourceName,
                                                          pStrAttributeName,
                                                          ref out_pStrAttributeValue
                                );
        }

        /// <summary>
        /// Reads a global attribute value. Returns 0 and sets the ref string only when exactly one
        /// value row matches and its SystemName is "global", compared case-insensitively; otherwise
        /// returns 1 with the string untouched.
        /// </summary>
        public int GetResourceGlobalAttributeValue(
                                                                  string pStrClusterName,
                                                                  string pStrGroupName,
                                                                  string pStrResourceName,
                                                                  string pStrAttributeName,
                                                                  ref string out_pStrAttributeValue
            )
        {
            int nResult = 0;
            VCSPluginProxy.VCSRep m_pCmdDataRep = m_pProxyDataRepository;

            VCSPluginProxy.VCSRep.ResourcesAttributeValuesDataTable pResourceAttributeValueTable = m_pCmdDataRep.ResourcesAttributeValues;

            // Filter string composition
            System.Text.StringBuilder pStrfilterQuerybuilder = new System.Text.StringBuilder();
            {
                // The array fills the three format slots in order, producing, for example,
                // "ResourceName= 'r1' AND ClusterName= 'c1' AND AttributeName= 'State'".
                var strings = new[] { pStrResourceName, pStrClusterName, pStrAttributeName };
                pStrfilterQuerybuilder.AppendFormat("ResourceName= '{0}' AND ClusterName= '{1}' AND AttributeName= '{2}'", strings);
            }

            // set group name in filter query
            if (pStrGroupName != null && pStrGroupName.Length > 0)
            {
                // A null or empty group name drops the group from the filter, so the lookup then
                // spans every group of the cluster.
                pStrfilterQuerybuilder.AppendFormat(" AND GroupName = '{0}'",pStrGroupName);
            }

            string pStrFilterQuery = pStrfilterQuerybuilder.ToString();
            System.Data.DataRow[] Array;
            {
                Array = pResourceAttributeValueTable.Select(pStrFilterQuery);
            }


            // Per-node values produce several rows, so a local attribute returns 1 here.
            // GetResourceGlobalOrLocalAttributeValue relies on this to fall back to the per-node
            // table.
            if (Array.Length == 1)
            {
                VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow pResourceAttributeValuesRow;

                {
                    pResourceAttributeValuesRow = Array[0] as VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow ;
                }

                if (String.Compare(pResourceAttributeValuesRow.SystemName, "global", true) == 0)
                {
                    out_pStrAttributeValue = pResourceAttributeValuesRow.Value;
                }
                else
                {
                    nResult = 1;
                }
            }
            else
            {
                nResult = 1; // not found correct entry
            }

            return nResult;
        }

        /// <summary>
        /// Convenience overload that takes the key fields from a resource row.
        /// </summary>
        public int GetResourceLocalAttributeValue( VCSPluginProxy.VCSRep.ResourcesRow pResourceRow, string pStrAttributeName, ref Hashtable out_pSystemName_AttributeValueMap)
        {
            return GetResourceLocalAttributeValue(
                                                         pResourceRow.ClusterName,
                                                         pResourceRow.GroupName,
                                                         pResourceRow.ResourceName,
                                                         pStrAttributeName,
                                                         ref out_pSystemName_AttributeValueMap
                                                  );
        }

        /// <summary>
        /// Adds every matching value row to the caller's table, keyed by SystemName. A global value
        /// appears under the key "global". Always returns 0, even when nothing matched.
        /// </summary>
        public int GetResourceLocalAttributeValue(
                                                      string pStrClusterName,
                                                      string pStrGroupName,
                                                      string pStrResourceName,
                                                      string pStrAttributeName,
                                                      ref Hashtable out_pSystemName_AttributeValueMap
                                                    )
        {
            VCSPluginProxy.VCSRep m_pCmdDataRep = m_pProxyDataRepository;

            VCSPluginProxy.VCSRep.ResourcesAttributeValuesDataTable pResourceAttributeValueTable = m_pCmdDataRep.ResourcesAttributeValues;

            // Filter string composition
            System.Text.StringBuilder pStrfilterQuerybuilder = new System.Text.StringBuilder();
            // Same filter as the global read, including the optional group clause.
            string[] strings = new[] { pStrResourceName, pStrClusterName, pStrAttributeName };
            pStrfilterQuerybuilder.AppendFormat("ResourceName= '{0}' AND ClusterName= '{1}' AND AttributeName= '{2}'", strings);

            // set group name in filter query
            if (pStrGroupName != null && pStrGroupName.Length > 0)
            {
                pStrfilterQuerybuilder.AppendFormat(" AND GroupName = '{0}'", pStrGroupName);
            }

            string strSystemName;
            string strFilterQuery = pStrfilterQuerybuilder.ToString();

            System.Data.DataRow[] Array;
            {
                Array = pResourceAttributeValueTable.Select(strFilterQuery);
            }

            int iArrayLength = Array.Length;
            // No matching rows leave the caller's table as it was.
            if (iArrayLength > 0)
            {
                // for each local value row
                int iCounter = 0;
                if (0 < iArrayLength)
                {
                    do
                    {
                        VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow pResourceAttributeValuesRow;
                        
                        pResourceAttributeValuesRow = Array[iCounter] as VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow ;
                        string strAttributeValue = pResourceAttributeValuesRow.Value;
                        strSystemName = pResourceAttributeValuesRow.SystemName;

                        // Hashtable.Add throws ArgumentException if the key is already present,
                        // either from an earlier call that filled the same table or from two rows
                        // with one SystemName. A null SystemName makes it throw
                        // ArgumentNullException. The table itself must not be null.
                        out_pSystemName_AttributeValueMap.Add(strSystemName, strAttributeValue);
                        iCounter++;
                    }
                    while (iCounter < Array.Length);
                }
            }

            return 0;
        }

        /// <summary>
        /// Writes one value per system for a local attribute. The attribute row is added with the
        /// given dimension or re-marked "Set", then each node-to-value entry is upserted as a
        /// per-system value row with Mode "Set". Always returns 0.
        /// </summary>
        public int SetResourceLocalAttributes(
                                                        string pStrClusterName, 
                                                        string pStrServiceGroupName,
                                                        string pStrResourceName,
                                                        string pStrLocalAttributeName,
                                                        string pStrLocalAttributeDimension,
                                                        Hashtable pMapNodeValePair
                                                       )
        {
            VCSPluginProxy.VCSRep m_pCmdDataRepository = m_pProxyDataRepository;

            VCSPluginProxy.VCSRep.ResourcesAttributeValuesDataTable pResourceAttributeValuesTable = m_pCmdDataRepository.ResourcesAttributeValues;
            VCSPluginProxy.VCSRep.ResourcesAttributesDataTable pResourceAttributeTable = m_pCmdDataRepository.ResourcesAttributes;

            System.Data.DataRow[] pResourceAttributeRowsArray;
            // Matched by cluster, resource and attribute name; the group is not part of the
            // filter, as in SetResourceGlobalAttribute.
            pResourceAttributeRowsArray = 
                                            pResourceAttributeTable.Select (
                                                                                    String.Format (
                                                                                                            "ClusterName = '{0}' AND ResourceName = '{1}' AND AttributeName = '{2}'",
                                                                                                            pStrClusterName,
                                                                                                            pStrResourceName,
                                                                                                            pStrLocalAttributeName
                                                                                                      )
                                                                                  );
            VCSPluginProxy.VCSRep.ResourcesAttributesRow pResourceAttributeRow;
            if (pResourceAttributeRowsArray.Length == 0)
            {
                // If not existed, add new local attribute
                pResourceAttributeRow = pResourceAttributeTable.NewResourcesAttributesRow();
                pResourceAttributeRow.ClusterName = pStrClusterName;
                pResourceAttributeRow.GroupName = pStrServiceGroupName;
                pResourceAttributeRow.AttributeName = pStrLocalAttributeName;
                pResourceAttributeRow.ResourceName = pStrResourceName;
                pResourceAttributeRow.Dimension = pStrLocalAttributeDimension;
                pResourceAttributeRow.Mode = "Add";

                pResourceAttributeTable.AddResourcesAttributesRow(pResourceAttributeRow);
            }
            else
            {
                // if the same attribute already exists...
                pResourceAttributeRow = pResourceAttributeRowsArray[ 0 ] as VCSPluginProxy.VCSRep.ResourcesAttributesRow;
                pResourceAttributeRow.Mode = "Set";
            }

            // iterate on Node to Value pair
            System.Collections.IDictionaryEnumerator myHashEnumerator = pMapNodeValePair.GetEnumerator ();
            // An empty table skips the loop, so only the attribute row is touched. Hashtable
            // enumeration order is not defined, so rows are added in no particular order.
            if (myHashEnumerator.MoveNext ())
            {
                //the condition checks whether the enumerator is at the end of the attribute/value pairs
                while (true)
                {
                    string strAttributeValue;
                    // Keys and values are read with as-casts, so non-string entries become null
                    // and are stored as null SystemName or Value.
                    string strLocAttrNodeNameKey = myHashEnumerator.Key as string;
                    strAttributeValue = myHashEnumerator.Value as string;

                    System.Data.DataRow[] pAttributeRowsArray;
                    {
                        string[] strParams = new string[]{ 
                                                           pStrClusterName,
                                                           pStrResourceName,
                                                           pStrLocalAttributeName,
                                                           strLocAttrNodeNameKey
                                                         };
                        // System is part of this lookup, so each node gets its own row. A "global"
                        // row matches only when the key is literally "global".
                        string strFilter = String.Format("ClusterName = '{0}' AND ResourceName = '{1}' AND AttributeName = '{2}' AND SystemName = '{3}'",
                                                            strParams);

                        pAttributeRowsArray = pResourceAttributeValuesTable.Select(strFilter);
                    }

                    VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow pResourceAttributeValuesRow ;

                    // New per-node rows get Mode "Set"; existing rows are found by system and only
                    // their Value is replaced.
                    if (pAttributeRowsArray.Length == 0)
                    {
                        // no attribute value pair found...
                        // so add a new entry from scratch...

                        pResourceAttributeValuesRow = pResourceAttributeValuesTable.NewResourcesAttributeValuesRow();
                        pResourceAttributeValuesRow.ClusterName = pStrClusterName;
                        pResourceAttributeValuesRow.GroupName = pStrServiceGroupName;
                        pResourceAttributeValuesRow.AttributeName = pStrLocalAttributeName;
                        pResourceAttributeValuesRow.ResourceName = pStrResourceName;
                        pResourceAttributeValuesRow.Value = strAttributeValue;
                        pResourceAttributeValuesRow.SystemName = strLocAttrNodeNameKey;
                        pResourceAttributeValuesRow.Mode = "Set";

                        pResourceAttributeValuesTable.AddResourcesAttributeValuesRow(pResourceAttributeValuesRow);
                    }
                    else
                    {
                        //value has sudden possibility to be changed!!
                        pResourceAttributeValuesRow = pAttributeRowsArray[0] as VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow ;
                        // SystemName already equals the key, because the filter selected on it;
                        // the assignment leaves it unchanged.
                        pResourceAttributeValuesRow.Value = strAttributeValue;
                        pResourceAttributeValuesRow.SystemName = strLocAttrNodeNameKey;
                        pResourceAttributeRow.Mode = "Set";
                    }

                    if (!myHashEnumerator.MoveNext ())
                        break;
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns the global value if there is exactly one global row; otherwise looks up the
        /// value for pStrOnNodeName in the per-node table. Returns 1 if neither lookup yields a
        /// value.
        /// </summary>
        public int GetResourceGlobalOrLocalAttributeValue( VCSPluginProxy.VCSRep.ResourcesRow pResourceRow, string pStrAttributeName, string pStrOnNodeName, ref string out_pStrAttributeValue )
        {
            int nResult = GetResourceGlobalAttributeValue(
                                                                    pResourceRow.ClusterName,
                                                                    pResourceRow.GroupName,
                                                                    pResourceRow.ResourceName,
                                                                    pStrAttributeName,
                                                                    ref out_pStrAttributeValue
                                                          );
            // Any non-zero global result, whether from no rows, several rows or a non-global row,
            // triggers the per-node lookup.
            if ( 0 != nResult )
            {
                Hashtable pSystemName_ValueMap = new Hashtable();

                nResult = GetResourceLocalAttributeValue(
                                                                    pResourceRow.ClusterName,
                                                                    pResourceRow.GroupName,
                                                                    pResourceRow.ResourceName,
                                                                    pStrAttributeName,
                                                                    ref pSystemName_ValueMap
                                                                  );
                // The result of the per-node read, always 0, is kept only if the node is present.
                // A missing node sets 1 and leaves the output from neither lookup. A null node
                // name makes Contains throw.
                if ( pSystemName_ValueMap.Contains ( pStrOnNodeName ) )
                {
                    out_pStrAttributeValue = pSystemName_ValueMap[pStrOnNodeName] as string ;
                }
                else
                    nResult = 1;
            }

            return nResult;
        }

        /// <summary>
        /// Finds the resource row by name, cluster and optional group, then delegates to the
        /// row-based overload. Zero or several matching resources skip the lookup and return 0 with
        /// the output unchanged.
        /// </summary>
        public int GetResourceGlobalOrLocalAttributeValue(
                                                                       string pStrClusterName,
                                                                       string pStrGroupName,
                                                                       string pStrResourceName,
                                                                       string pStrAttributeName,
                                                                       string pStrOnNodeName,
                                                                       ref string out_pStrAttributeValue )
        {
            int nResult = 0;
            VCSPluginProxy.VCSRep m_pCmdDataRep = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.ResourcesDataTable pResourceTable = m_pCmdDataRep.Resources;

            System.Text.StringBuilder pStrfilterQuerybuilder = new System.Text.StringBuilder();
            
            // Same optional-group filter shape as the attribute reads, applied to the Resources
            // table.
            pStrfilterQuerybuilder.AppendFormat("ResourceName= '{0}' AND ClusterName= '{1}'", pStrResourceName, pStrClusterName);

            // set group name in filter query
            if (pStrGroupName != null && pStrGroupName.Length > 0)
            {
                pStrfilterQuerybuilder.AppendFormat(" AND GroupName = '{0}'", pStrGroupName);
            }

            string strQueryFilter = pStrfilterQuerybuilder.ToString();
            System.Data.DataRow[] pRowsArray;
            pRowsArray = pResourceTable.Select( strQueryFilter );

            // Exactly one row is needed, so a resource name repeated in two groups of the cluster
            // with no group given yields no lookup.
            if (pRowsArray.Length == 1)
            {
                nResult = GetResourceGlobalOrLocalAttributeValue( pRowsArray[0] as VCSPluginProxy.VCSRep.ResourcesRow, pStrAttributeName, pStrOnNodeName, ref out_pStrAttributeValue );
            }

            return nResult;
        }

        /// <summary>
        /// Returns the resource rows of one group whose Type is in a list. The caller supplies the
        /// list body of the IN clause already quoted, for example "'IP','NIC'".
        /// </summary>
        public VCSPluginProxy.VCSRep.ResourcesRow[] FindResources( string pStrClusterName, string pStrGroupName, string pStrResourceTypes )
        {
            VCSPluginProxy.VCSRep m_pCmdDataRep = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.ResourcesDataTable pResourceTable = m_pCmdDataRep.Resources;

            // Group is compared with plain equality here, so unlike the attribute reads, an empty
            // group name matches only rows whose GroupName is empty.
            string strFilterQuery = String.Format ( "GroupName = '{0}' AND ClusterName= '{1}' AND Type IN ({2})",
                                                                            pStrGroupName, pStrClusterName, pStrResourceTypes );


            return pResourceTable.Select ( 
                                                            strFilterQuery ) as VCSPluginProxy.VCSRep.ResourcesRow[];
        }

        /// <summary>
        /// Appends to the caller's list each resource of one type in the group whose global
        /// attribute equals the expected value. The list must be non-null and is not cleared first.
        /// Always returns 0.
        /// </summary>
        public int FindResourcesWithGlobalAttributeValue(
                                                                         string pStrClusterName,
                                                                         string pStrGroupName,
                                                                         string pStrResourceType,
                                                                         string pStrAtttributeName,
                                                                         string pStrAttributeExpectedValue,
                                                                         ref ArrayList pResourceRowsArray )
        {
            int nResult;
            // Wraps the single type in quotes so it forms a one-element IN list, for example "IP"
            // becomes "'IP'".
            string strResourceTypes = String.Format ("'{0}'", pStrResourceType);

            VCSPluginProxy.VCSRep m_pCmdDataRepository = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.ResourcesDataTable pResourceTable = m_pCmdDataRepository.Resources;

            string strFilterQuery = String.Format ("GroupName = '{0}' AND ClusterName= '{1}' AND Type IN ({2})",
                                                                                pStrGroupName, pStrClusterName, strResourceTypes );
            VCSPluginProxy.VCSRep.ResourcesRow[] myResRowsCollection;{
                myResRowsCollection =  pResourceTable.Select( strFilterQuery ) as VCSPluginProxy.VCSRep.ResourcesRow[];
            }

            if ( myResRowsCollection != null )
            {
                var iArrayLength = myResRowsCollection.Length;
                if ( iArrayLength > 0 )
                {
                    nResult = 0;
                    if (nResult < iArrayLength)
                    {
                        do
                        {
                            string strResourceAttributeValue = null;
                            VCSPluginProxy.VCSRep.ResourcesRow pResourceRow  = myResRowsCollection[nResult]; 
                            // The return code is ignored. When there is no single global value,
                            // the local string stays null, and it then matches only an expected
                            // value of null.
                            GetResourceGlobalAttributeValue(
                                                                pResourceRow.ClusterName,
                                                                pResourceRow.GroupName,
                                                                pResourceRow.ResourceName,
                                                                pStrAtttributeName,
                                                                ref strResourceAttributeValue
                                                            );

                            // Case-sensitive, culture-aware comparison. For example, expected "1"
                            // and stored "1" match, and the row goes into the list.
                            if ( 0 == String.Compare( strResourceAttributeValue, pStrAttributeExpectedValue ) )
                            {
                                pResourceRowsArray.Add (myResRowsCollection[nResult]);
                            }

                            nResult++;
                        } while (nResult < myResRowsCollection.Length);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Links or unlinks a parent and child resource in a group using the dependency table's
        /// Mode. Returns 1 only for an option value outside the enum, otherwise 0.
        /// </summary>
        public int SetResourceDependency( 
                                                                string pStrClusterName,
                                                                string pStrGroupName,
                                                                string pStrParentResourceName,
                                                                string pStrChildResourceName,
                                                                DependencyOption eDependencyOption )
        {
            int nResult = 0;

            VCSPluginProxy.VCSRep.ResourceDependencyDataTable pResourceDependencyTable = m_pProxyDataRepository.ResourceDependency;
            
            // kLink is 0 and kUnLink is 1, so a default-valued DependencyOption means link.
            switch ( eDependencyOption )
            {
                case DependencyOption.kLink:
                    {
                        System.Data.DataRow[] pRowsArray;
                        {
                            string strFilter = String.Format ( "ClusterName= '{0}' AND GroupName= '{1}' AND ParentResourceName= '{2}'", pStrClusterName, pStrGroupName, pStrParentResourceName);
                            pRowsArray = pResourceDependencyTable.Select( strFilter );
                        }

                        // The filter does not include the child, so a parent that already has any
                        // dependency row in this group gets no new row, whatever its child.
                        if (0 == pRowsArray.Length)
                        {
                            VCSPluginProxy.VCSRep.ResourceDependencyRow pDependencyRow = pResourceDependencyTable.NewResourceDependencyRow();
                            pDependencyRow.ClusterName = pStrClusterName;
                            pDependencyRow.GroupName = pStrGroupName;
                            pDependencyRow.ParentResourceName = pStrParentResourceName;
                            pDependencyRow.ChildResourceName = pStrChildResourceName;
                            pDependencyRow.Mode = "Link";

                            pResourceDependencyTable.AddResourceDependencyRow( pDependencyRow );
                        }
                    }
                    break;

                // Unlinking does not delete rows. It marks as "UnLink" each row of this parent
                // whose child matches exactly, and leaves the row in the table.
                case DependencyOption.kUnLink:
                    {
                        VCSPluginProxy.VCSRep.ResourceDependencyRow[] pParentCandidateRowsArray;
                        {
                            string strFilter = String.Format("ClusterName= '{0}' AND GroupName= '{1}' AND ParentResourceName= '{2}'", pStrClusterName, pStrGroupName, pStrParentResourceName);
                            pParentCandidateRowsArray = pResourceDependencyTable.Select(strFilter) as VCSPluginProxy.VCSRep.ResourceDependencyRow[];
                        }

                        int i, nSize;
                        nSize = pParentCandidateRowsArray.Length;
                        if ( 0 < nSize )
                        {
               
                            for ( i = 0 ; i < nSize ; i ++)
                            {
                                VCSPluginProxy.VCSRep.ResourceDependencyRow pRow = pParentCandidateRowsArray[i];
                                string strOriginalChildResourceCandidate = pRow.ChildResourceName;
                                // Case-sensitive match; every row of this parent with the same
                                // child is marked, not just the first.
                                if ( 0 == String.Compare( strOriginalChildResourceCandidate, pStrChildResourceName ) )
                                {
                                    pRow.Mode = "UnLink";
                                }
                            }
                        }
                    }
                    break;

                // Reached only by casting an integer other than 0 or 1 to DependencyOption.
                default:
                    nResult = 1;
                    break;
            }

            return nResult;
        }

        /// <summary>
        /// Checks whether the resource is online on any node by passing a null machine name to the
        /// overload below. The pointer must be valid and writable.
        /// </summary>
        public unsafe int IsResourceOnline( VCSPluginProxy.VCSRep.ResourcesRow pStrResourceRow, bool* bIsOnline )
        {
            return IsResourceOnline(
                                                            pStrResourceRow.ClusterName,
                                                            pStrResourceRow.GroupName,
                                                            pStrResourceRow.ResourceName,
                                                            null,
                                                            bIsOnline
                                        );
        }

        /// <summary>
        /// Reads the per-node "State" values and sets the flag when the named machine, or any node
        /// if no machine is named, has State "2". Always returns 0, so the result is carried only
        /// by the flag.
        /// </summary>
        public unsafe int IsResourceOnline(
                                                            string pStrClusterName,
                                                            string pStrGroupName,
                                                            string pStrResourceName,
                                                            string pStrOnMachineName,
                                                            bool*
                                                            bIsOnline )
        {
            // by default
            *bIsOnline = false;

            // A fresh table avoids the duplicate-key exception that GetResourceLocalAttributeValue
            // would raise on a reused one.
            Hashtable pMapNodeToStateValue = new Hashtable();
            GetResourceLocalAttributeValue(
                                                         pStrClusterName,
                                                         pStrGroupName,
                                                         pStrResourceName,
                                                         "State",
                                                         ref pMapNodeToStateValue
                                                      );

            // No State rows leave the flag false. A global State row appears under the key
            // "global", and only the any-node branch looks at it.
            if (0 != pMapNodeToStateValue.Count)
            {
                // With a machine name, only that node's entry counts. For example, {"n1":"2",
                // "n2":"1"} gives true for "n1" and false for "n2" or for an unknown node.
                if ( ( pStrOnMachineName != null ) && ( pStrOnMachineName.Length > 0 ) )
                {
                    if ( pMapNodeToStateValue.ContainsKey ( pStrOnMachineName ) )
                    {
                        string strOnlineValue = ( pMapNodeToStateValue [ pStrOnMachineName ] as string  );
                        if ( 0 == String.Compare( strOnlineValue, "2" ) )
                        {
                            *bIsOnline = true;
                        }
                    }
                }
                else
                {
                    // Without a machine name, the loop returns true as soon as any node's State is
                    // "2", and false once the enumerator is exhausted.
                    System.Collections.IDictionaryEnumerator iNodeToValueMapEnumerator = pMapNodeToStateValue.GetEnumerator();
                    //If possible, assigns the first element of the collection

                    if (iNodeToValueMapEnumerator.MoveNext())
                    {
                        //the condition checks whether the enumerator is at the end of the attribute/value pairs

                        while (true)
                        {
                            string strOnlineValue;

                            strOnlineValue = iNodeToValueMapEnumerator.Value as string;

                            if ( 0 != String.Compare ( strOnlineValue, "2" ) )
                            {
                                if ( iNodeToValueMapEnumerator.MoveNext () )
                                    continue ;
                                else
                                    break ;
                            }

                            // 2 means ONLINE
                            *bIsOnline = true;
                            break;
                        }
                    }
                }
            }

            return 0;
        }
        #endregion

        #region VCS.Cluster.HeartBeat.HeartBeat related routines
        // specific to ICMP Heart Beat creation
        public int CreateIcmpHeartBeatRecord(string pStrSubjectCluster, string pStrAttributeRemoteClusterName, string pStrAttributeRemoteClusterIP)
        {
            // Ensures a cluster has an "Icmp" heartbeat row, created with Mode "Add" if missing.
            // It then records the remote cluster's name as a global ClusterList value and the
            // remote IP as an Arguments value scoped to that remote cluster. Always returns 0, and
            // the results of both attribute calls are ignored.
            VCSPluginProxy.VCSRep.HeartBeatRow pHeartBeatRow;

            {
                VCSPluginProxy.VCSRep m_pCmdDataRepository = m_pProxyDataRepository;
                VCSPluginProxy.VCSRep.HeartBeatDataTable pHeartBeatTable = m_pCmdDataRepository.HeartBeat;

                String strHBName = "Icmp";
                {
                    // check if HeartBeat exists already
                    String strFilter = String.Format("ClusterName= '{0}' AND HeartBeatName= '{1}'", pStrSubjectCluster, strHBName);

                    // An existing Icmp heartbeat row is left unchanged; the attribute calls below
                    // run in either case.
                    if (pHeartBeatTable.Select(strFilter).Length == 0)
                    {
                        pHeartBeatRow = pHeartBeatTable.NewHeartBeatRow();
                        pHeartBeatRow.ClusterName = pStrSubjectCluster;
                        pHeartBeatRow.HeartBeatName = strHBName;
                        pHeartBeatRow.Mode = "Add";
                        pHeartBeatTable.AddHeartBeatRow(pHeartBeatRow);
                    }
                }

                // set global attributes
                {
                    // ClusterList
                    SetIcmpHeartBeatAttribute(pStrSubjectCluster, pStrAttributeRemoteClusterName, strHBName, "ClusterList", pStrAttributeRemoteClusterName, "Keylist", true);
                    // Arguments
                    SetIcmpHeartBeatAttribute(pStrSubjectCluster, pStrAttributeRemoteClusterName, strHBName, "Arguments", pStrAttributeRemoteClusterIP, "String_Vector", false);
                }
            }

            return 0;
        }

        // common to Icmp and Symmetrix
        public int SetIcmpHeartBeatAttribute(string pStrSubjectCluster, string pStrRemoteClusterName, string pStrHBName, string pStrAttributeName, string pStrAttributeValue, string pStrAttributeDimension, bool bIsGlobal)
        {
            // Upserts one heartbeat attribute value. A missing attribute row is added with Mode
            // "Add", getting Scope 1 for ClusterList and 0 for Arguments. The value row is found
            // by value and by the cluster it applies to, then added or re-marked. Always returns
            // 0.
            VCSPluginProxy.VCSRep.HeartBeatAttributeValuesRow pHeartBeatAttributeValue;

            VCSPluginProxy.VCSRep m_pCmdDataRepository = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.HeartBeatAttributesDataTable pAttributeTable = m_pCmdDataRepository.HeartBeatAttributes;
            VCSPluginProxy.VCSRep.HeartBeatAttributeValuesDataTable pAttributeValueTable = m_pCmdDataRepository.HeartBeatAttributeValues;

            // to replicate changes to DC and/or DR
            System.Text.StringBuilder pFilterQueryBuilder;

            System.Data.DataRow[] pAttributesArray;
            {
                string[] strParams = new string[]{
                                                 pStrSubjectCluster,
                                                 pStrHBName,
                                                 pStrAttributeName
                                             };
                string strAttributeFilterQuery = String.Format("ClusterName= '{0}' AND HeartBeatName= '{1}' AND AttributeName= '{2}'",
                                                        strParams );


                pAttributesArray = 
                            pAttributeTable.Select( strAttributeFilterQuery );
            }

            VCSPluginProxy.VCSRep.HeartBeatAttributesRow pNewAttributesRow = null;
            // Scope is set below only on a row created in this call; an existing attribute row
            // keeps its Scope and Mode.
            if (0 == pAttributesArray.Length)
            {
                pNewAttributesRow = pAttributeTable.NewHeartBeatAttributesRow();
                pNewAttributesRow.ClusterName = pStrSubjectCluster;
                pNewAttributesRow.HeartBeatName = pStrHBName;
                pNewAttributesRow.AttributeName = pStrAttributeName;
                pNewAttributesRow.Dimension = pStrAttributeDimension;
                pNewAttributesRow.Mode = "Add";

                pAttributeTable.AddHeartBeatAttributesRow(pNewAttributesRow);
            }

            //not really required to judge whether global or local
            //and test whether set or add...
            System.Text.StringBuilder filterQueryGlobalBuilder;
            {
                //search criteria
                String strFilter = String.Format("ClusterName= '{0}' AND HeartBeatName= '{1}' AND AttributeName= '{2}' ",
                                                   pStrSubjectCluster, pStrHBName, pStrAttributeName);

                pFilterQueryBuilder = new System.Text.StringBuilder( strFilter );
                filterQueryGlobalBuilder = new System.Text.StringBuilder( strFilter );
            }

            // The two branches differ only in which SetOnCluster the value must match. Any other
            // attribute name adds neither clause, so the lookup then matches any value row of that
            // attribute.
            if (pStrAttributeName.CompareTo("ClusterList") == 0)
            {
                //then it is of global scope....
                pFilterQueryBuilder.AppendFormat(" AND Value = '{0}' AND SetOnCluster= '{1}'",
                                                      pStrAttributeValue, "global" );

                //done locally
                if (pNewAttributesRow != null)
                    pNewAttributesRow.Scope = 1;
            }
            else if (pStrAttributeName.CompareTo("Arguments") == 0)
            {
                //then it is set per remote cluster....
                pFilterQueryBuilder.AppendFormat(" AND Value= '{0}' AND SetOnCluster= '{1}'",
                                                      pStrAttributeValue, pStrRemoteClusterName );

                //done locally
                if (pNewAttributesRow != null)
                    pNewAttributesRow.Scope = 0;
            }

            // This query matches value rows of the attribute whose Mode is "Set" or null. ISNULL
            // turns a null Mode into "Set", so a row with no Mode counts as the first value
            // already stored.
            filterQueryGlobalBuilder.Append(" AND (Mode = 'Set' OR 'Set' = ISNULL(Mode,'Set'))");
            string strGlobalQuery = filterQueryGlobalBuilder.ToString();
            //filter queries
            string strFilterQuery = pFilterQueryBuilder.ToString ();

            // check for a new attribute value row
            System.Data.DataRow[] pValueRowsArray = 
                                                pAttributeValueTable.Select (
                                                                                           strFilterQuery );
            // No row with this exact value means the value is new to the attribute.
            if (0 == pValueRowsArray.Length)
            {
                pHeartBeatAttributeValue = pAttributeValueTable.NewHeartBeatAttributeValuesRow();
                pHeartBeatAttributeValue.ClusterName = pStrSubjectCluster;
                pHeartBeatAttributeValue.HeartBeatName = pStrHBName;
                pHeartBeatAttributeValue.AttributeName = pStrAttributeName;
                pHeartBeatAttributeValue.Value = pStrAttributeValue;

                // append mode only to new attribute value row, because this is used for merging
                Array mergeArray = 
                                pAttributeValueTable.Select( strGlobalQuery );

                // The first value of an attribute gets "Set" and later ones get "Add". For
                // example, ClusterList "DR1" on an empty table gets "Set", and a later "DR2" finds
                // DR1's "Set" row and gets "Add".
                if ( 0 == mergeArray.Length)
                {
                    pHeartBeatAttributeValue.Mode = "Set";
                }
                else
                {
                    pHeartBeatAttributeValue.Mode = "Add";
                }

                pAttributeValueTable.AddHeartBeatAttributeValuesRow(pHeartBeatAttributeValue);
            }
            else
            {
                // else existing row just overwrite mode
                pHeartBeatAttributeValue = pValueRowsArray[0] as VCSPluginProxy.VCSRep.HeartBeatAttributeValuesRow;
                // Re-marking always uses "Add", even if the row was the first value and originally
                // got "Set". Cluster, heartbeat, attribute and value are rewritten with the same
                // data the filter matched.
                pHeartBeatAttributeValue.ClusterName = pStrSubjectCluster;
                pHeartBeatAttributeValue.HeartBeatName = pStrHBName;
                pHeartBeatAttributeValue.AttributeName = pStrAttributeName;
                pHeartBeatAttributeValue.Value = pStrAttributeValue;
                pHeartBeatAttributeValue.Mode = "Add";
            }

            // SetOnCluster is written after the row is added or found: a global value row gets
            // 'global', as the lookup above reads it, and any other row the remote cluster.
            pHeartBeatAttributeValue.SetOnCluster = bIsGlobal ? "global" : pStrRemoteClusterName;

            return 0;
        }

        /// <summary>
        /// Reads the Symm heartbeat's Arguments values that apply to drCluster. A value starting
        /// with a numeric character goes to sid, and any other value goes to symhome. Later rows
        /// overwrite earlier ones, and the ref strings stay unchanged when nothing matches.
        /// </summary>
        public int GetConfiguredSymmHeartbeatValues(string cluster, string drCluster, ref string sid, ref string symhome)
        {
            string pStrArgumentValue;

            VCSPluginProxy.VCSRep pDataRepository = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.HeartBeatAttributeValuesDataTable pAttributeValuesTable = pDataRepository.HeartBeatAttributeValues;

            // get attribute value and determine whether SID-Based Cluster or FullySpecified...
            int nResult = 0;
            VCSPluginProxy.VCSRep.HeartBeatAttributeValuesRow[] pResultSet;

            string strHeartBeatName = "Symm";
            {
                // The format slots are out of order on purpose: {2} is the heartbeat name and {1}
                // is drCluster. For example, ("c1", "dr1") filters on HeartBeatName 'Symm' and
                // SetOnCluster 'dr1'.
                string strFilter = String.Format("ClusterName= '{0}' AND HeartBeatName= '{2}' AND SetOnCluster= '{1}' AND AttributeName= 'Arguments'", cluster, drCluster, strHeartBeatName);
                pResultSet = pAttributeValuesTable.Select(strFilter) as VCSPluginProxy.VCSRep.HeartBeatAttributeValuesRow[];
            }

            long nCount = pResultSet.Length;
            if (0 != nCount)
            {
                int n = 0;
                if (0 < nCount)
                {
                    do
                    {
                        pStrArgumentValue = pResultSet[n].Value;
                        if (null != pStrArgumentValue)
                        {
                            // if not Digit..
                            if (!Char.IsNumber(pStrArgumentValue, 0))
                            {
                                // Char.IsNumber accepts any Unicode numeric character, not only
                                // ASCII digits. An empty value would make the index-0 check throw
                                // ArgumentOutOfRangeException.
                                symhome = pStrArgumentValue;
                            }
                            else
                            {
                                sid = pStrArgumentValue;
                            }
                        }
                        else
                        {
                            // A null value sets this fixed negative code, and the loop keeps
                            // going, so non-null rows after it still fill sid or symhome.
                            nResult = -2147467259;
                        }

                        n++;
                    } while (n < pResultSet.Length);
                }
            }
            return nResult;
        }

        #endregion

        #region Helper routines for service DR Group, Resource & HeartBeat creation
        // it can be applied on "All" rows..but need to be carefull on usage context
        static public int ExtractClusterNameAndPriorityFromClusterListAttribute(string pStrClusterListAttributeValue, ref string out_pStrClusterName, ref string out_pStrClusterPriority)
        {
            // Splits a "name:priority" value, for example "C2:1" into "C2" and "1". A value
            // without a colon throws IndexOutOfRangeException, and anything after a second colon
            // is dropped. Always returns 0.
            string[] strClusterListAttributeValue;
            {
                char[] chArray = new char[1];
                chArray[0] = ':';
                strClusterListAttributeValue = pStrClusterListAttributeValue.Split(chArray);
            }
            out_pStrClusterName = strClusterListAttributeValue[0];
            out_pStrClusterPriority = strClusterListAttributeValue[1];
            return 0;
        }

        // to facilitate service-dr group creation
        public int CreateResourceName(string clusterName, string groupName, string type, ref string resourceName, string drCluster)
        {
            // Generates names the same way as ComputeNewResourceName (group_type, then
            // group_type1, and so on). When drCluster is given, the name must also be unused
            // there, so one name can be used on both clusters.
            string strNewName;
            int nResult;
            VCSPluginProxy.VCSRep pRepository = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.ResourcesDataTable pResourceTblRef = pRepository.Resources;

            nResult = 0;
            do
            {
                // begin as zero....
                if (0 == nResult)
                {
                    strNewName = String.Format("{0}_{1}", groupName, type);
                }
                else
                {
                    // try with new resource name again..
                    strNewName = String.Format("{0}_{1}{2}", groupName, type, nResult);
                }

                // check for resourse with that name
                VCSPluginProxy.VCSRep.ResourcesRow[] myResRowsArray;
                {
                    string strFilter  = String.Format("ClusterName= '{0}' AND ResourceName= '{1}'",
                                                            clusterName, strNewName);
                    myResRowsArray = pResourceTblRef.Select(strFilter) as VCSPluginProxy.VCSRep.ResourcesRow[];
                }

                if (0 == myResRowsArray.Length)
                {
                    // For example, if "sg_IP" is free locally but exists on the DR cluster, the
                    // loop moves on to "sg_IP1". A null or empty drCluster skips that second
                    // check.
                    if (!string.IsNullOrEmpty(drCluster))
                    {
                        string strFilter = String.Format("ClusterName= '{0}' AND ResourceName= '{1}'",
                                                            drCluster, strNewName);
                        myResRowsArray = pResourceTblRef.Select(strFilter) as VCSPluginProxy.VCSRep.ResourcesRow[];

                        if (0 == myResRowsArray.Length)
                        {
                            break;
                        }
                    }
                    else break;
                }
                nResult++;
            } while (true);

            resourceName = strNewName;
            return 0;
        }

        /// <summary>
        /// True when any resource in the cluster has this name, regardless of its group.
        /// </summary>
        public bool IsResourceExist(string clusterName, string resourceName)
        {
            VCSPluginProxy.VCSRep pRepository = m_pProxyDataRepository;
            VCSPluginProxy.VCSRep.ResourcesDataTable pResourceTblRef = pRepository.Resources;
            int nResult;
            {
                string strFilter = String.Format("ClusterName= '{0}' AND ResourceName= '{1}'", clusterName, resourceName);
                VCSPluginProxy.VCSRep.ResourcesRow[] pArrayRow ;
                {
                    pArrayRow = pResourceTblRef.Select(strFilter) as VCSPluginProxy.VCSRep.ResourcesRow[];
                }

                // existing resource found.........
                if (0 != pArrayRow.Length)
                {
                    nResult = 1;
                }
                else
                    nResult = 0;
            }
            return nResult != 0;
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Queues the host in the Discover table with Enabled true, runs the proxy's Discover, and
        /// if that returns 0, reads the per-host ErrorCode and ErrorString columns from the row.
        /// Returns the proxy's code, the row's code, or int.MaxValue on an exception.
        /// </summary>
        protected int _DiscoverVCS (string pStrHostName, ref string refErrorMessage )
        {
            System.Data.DataRow newRow;
            int nErrorCode = 0;

            try
            {
                System.Data.DataTable pDiscoveryTable = m_pDiscoveryTable;

                // The new row is added to the table before Discover is called, so the proxy sees
                // this host among the enabled Discover rows.
                newRow = pDiscoveryTable.NewRow();
                newRow["IP"] = pStrHostName;
                newRow["Enabled"] = true;

                pDiscoveryTable.Rows.Add( newRow );
                // A non-zero result from the proxy is returned as it is, without reading the row.
                nErrorCode = m_pProxyObject.Discover();
                if (nErrorCode == 0)
                {
                    string strFilter;
                    strFilter = String.Format("IP = '{0}'", pStrHostName );

                    // Looked up again by IP after Discover. If no row matches, the index throws
                    // and the catch below returns int.MaxValue; if earlier calls left rows for the
                    // same IP, the first returned by Select is read.
                    newRow = pDiscoveryTable.Select (strFilter)[0];
                    if (!newRow.IsNull("ErrorCode"))
                    {
                        // The cast requires the ErrorCode column to hold a boxed int. A null
                        // ErrorCode keeps the proxy's 0, and the error string is copied only for a
                        // non-zero code.
                        nErrorCode = (int)newRow["ErrorCode"];
                        if ((nErrorCode != 0) && !newRow.IsNull("ErrorString"))
                        {
                            refErrorMessage = newRow["ErrorString"] as string ;
                        }
                    }
                }
            }
            catch ( Exception expr )
            {
                // Any exception in this method becomes int.MaxValue with its message; the row
                // added before the failure stays in the Discover table.
                nErrorCode = int.MaxValue;  // failure value
                refErrorMessage = expr.Message;
            }

            return nErrorCode;
        }
        #endregion

        #region IDisposable implementation
        /// <summary>
        /// With true, as from Dispose(), it calls ReleaseManagedResources; with false it does
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool bDispose)
        {
            if (bDispose)
            {
                ReleaseManagedResources();
            }
        }

        /// <summary>
        /// Standard IDisposable pattern: it releases through Dispose(true) and then tells the GC
        /// not to finalize this object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
