/*
 * Discovers which cluster service groups can be offered for disaster-recovery setup and records
 * them in the DR repository held in drRepository, together with the volumes and disk groups they
 * use. DiscoverServiceGroups drives discovery: it filters resource rows of the cluster repository
 * and walks the service-group dependency rows. For each candidate it calls
 * IsServiceGroupContainsResourceOfTypes and GetVolumeUsageForServiceGroup. The cluster and
 * replication repositories are read once through GetVCSRepository and GetVVRRepository and cached
 * in m_VCSREP and m_VVRRep, so later calls read and edit the same in-memory rows. The remaining
 * methods look up or change rows in these data sets, check per-node result tables, and report
 * failures through NotifyError with message catalog IDs.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Data;
using VCSPluginProxy;
using VVRPlugIn;
using VMPluginProxy;
using NICPluginProxy;
using SQLPluginProxy;
using SoftwarePluginProxy;
using DRPluginProxy;
using ExchPlugInProxy;
using RegistryPlugin;
using SRDFProxy;
namespace DRPluginProxy;
public partial class CDRProxy : CPlugin , IDisposable
{
    /// <summary>
    /// Returns 0 when at least one top-level group is accepted; otherwise it reports
    /// MIDDSConfigFailure through NotifyError and returns that ID. Each accepted group that clears
    /// every later step gets one ServiceGroups row, whose DependentServiceGroups field lists its
    /// qualifying child groups.
    /// </summary>
    public int DiscoverServiceGroups(string clusterName, string applicationType)
    {
        string message                                      =   null;    // variable to store messages to be sent to log files
        VCSRep.ResourcesRow[]       resources               =   null;
        VCSRep.ResourcesRow         resource;
        ArrayList                   appIgnoreList;
        // Names of top-level groups already accepted. A group is added before its volume usage and
        // instance name are read, so it counts toward the final success check even if a later step
        // skips its row. A second resource row from the same group is not processed again.
        ArrayList                   parentGroupReslist      =   new ArrayList();
        // Child groups whose volume usage has already been recorded. This list is kept across all
        // parents, so a child shared by two parents gets its ServiceGroupVolInfo rows added only
        // once.
        ArrayList                   processedChildGroups;
        string                      childGroup;
        string                      connectionString;
        string                      failureMessage          =   null;    // Failure message to be shown in RA
        string[]                    queryParam;
        string                      resourceType;
        VCSRep.SGDependencyRow[]    myResourcesRows;
        string                      serviceGroup;
        ArrayList                   resTypeList;
        // Cleared for each parent group; it holds the child groups already handled for the current
        // parent.
        ArrayList                   listOfParentGrps        =   new ArrayList();
        int                         resCount;
        // Reset to null for each parent and extended by "," plus a child name. Children A and B
        // give ",A,B", and a parent with no qualifying children stores null.
        string                      sgDependencies          =   null;
        VCSRep.ResourcesDataTable   resourceTable;
        VCSRep.SGDependencyDataTable depServGrpTable;
        string                      instanceName            =   null;
        string                      description             =   null;
        DRRepository.ServiceGroupsDataTable dtDRGroups;
        ArrayList                   exchangeList            =   null;
        Hashtable                   attrValue               =   null;

        message                                             =   "";
        // Rows are only appended to this table here; this method does not clear rows that are
        // already in it.
        dtDRGroups                                          =   drRepository.ServiceGroups;
        
        VCSRep                      VCSREP;
        
        // This is the cached cluster repository; every filter below runs against its in-memory
        // tables.
        VCSREP                                              =   this.GetVCSRepository();
        
        resourceTable                                       =   VCSREP.Resources;
        resources                                           =   null;

        depServGrpTable                                     =   VCSREP.SGDependency;
        
        instanceName                                        =   null;

        description                                         =   "";
        
        // String.Compare is case-sensitive, so only the exact strings "SQL" and "Exchange" select
        // the first two branches. Any other value, including null, takes the extended-application
        // branch.
        if (String.Compare(applicationType, "SQL") == 0)
        {
            // description is filled from the message catalog once and copied into every
            // ServiceGroups row written by this call.
            this.GetMessage((uint)MessageCatalog.MessageID.DiscoverGroupsMsgsql, ref description, null);
            queryParam                                      =   new string[5];
            queryParam[0]                                   =   clusterName;
            queryParam[1]                                   =   "SQLServer2000";
            queryParam[2]                                   =   "SQLServer2005";
            queryParam[3]                                   =   "SQLServer2008";
            queryParam[4]                                   =   "SQLServer";
            // The filter limits rows to the given cluster and to any of the four SQL Server
            // resource types, with the parameter array spread over the five format slots. Despite
            // its name, connectionString holds a DataTable.Select filter expression.
            connectionString                                =   String.Format("ClusterName= '{0}' AND (Type= '{1}' OR Type= '{2}' OR Type= '{3}' OR Type= '{4}')", queryParam);
            // Here resourceType holds the attribute name that is later read from each SQL resource
            // to get the instance name; it is not a resource type.
            resourceType                                    =   "Instance";

            // A failing Select, such as one given a malformed filter when clusterName contains a
            // quote, is logged and leaves resources null. The empty check below then turns that
            // into MIDDSConfigFailure.
            try
            {
                resources                                       =   resourceTable.Select(connectionString) as VCSRep.ResourcesRow[];
            }
            catch (Exception e1)
            {
                GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverServiceGroups", e1.Message);
            }
        }//End SQL if
        else
        {
            if (String.Compare(applicationType, "Exchange") == 0)
            {
                this.GetMessage((uint)MessageCatalog.MessageID.DiscoverGroupsMsgExch, ref description, null);
                queryParam = new string[5];
                queryParam[0] = clusterName;
                queryParam[1] = "ExchService";
                queryParam[2] = "ExchProtocol";
                queryParam[3] = "ExchService2007";          // Exchange 2007
                queryParam[4] = "Exch2010DB";               // Exchange 2010

                // For Exchange this value is not read again; the instance name comes from the
                // group's Lanman resource instead.
                resourceType = "ExchVirtualServer";

                connectionString = String.Format("ClusterName= '{0}' AND (Type= '{1}' OR Type= '{2}' OR Type= '{3}' OR Type= '{4}')", queryParam);

                try
                {
                    resources = resourceTable.Select(connectionString) as VCSRep.ResourcesRow[];
                }
                catch (Exception e2)
                {
                    GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverServiceGroups", e2.Message);
                }
            }
            else    //Support for Extended applications
            {
                this.GetMessage((uint)MessageCatalog.MessageID.DiscoverGroupsForExtendedApps, ref description, null);
                // For extended applications, the candidate groups are those holding a MountV
                // resource, minus any group that also holds one of the SQL or Exchange resource
                // types.
                resourceType = "";

                //Get the list of apps to be Ignored from DR grab
                appIgnoreList = new ArrayList();
                // Each type is tested on its own below, so a group holding any single one of these
                // types is excluded.
                appIgnoreList.Add("ExchService");
                appIgnoreList.Add("ExchProtocol");
                appIgnoreList.Add("SQLServer2000");
                appIgnoreList.Add("SQLServer2005");       //Support for SQL 2005
                appIgnoreList.Add("SQLServer2008");       //Support for SQL 2008
                appIgnoreList.Add("ExchService2007");     // Support for Exchange 2007
                appIgnoreList.Add("Exch2010DB");          // Support for Exchange 2010
                appIgnoreList.Add("SQLServer");

                // Every MountV resource in the cluster becomes a starting row. Several MountV
                // resources in one group give several rows for that group, and the
                // parentGroupReslist check later collapses them.
                connectionString = String.Format("ClusterName= '{0}' AND Type= '{1}'", clusterName, "MountV");
                resources = resourceTable.Select(connectionString) as VCSRep.ResourcesRow[];

                //Get the list of services groups with MountV (Volume Mgr) resource
                ArrayList listOfResType = new ArrayList();

                // For each MountV row, the ignore types are tested one at a time. On the first hit
                // the array slot is set to null instead of shrinking the array, and the later
                // loops skip null slots.
                for (int i = 0; i < resources.Length; i++)
                {
                    serviceGroup = resources[i].GroupName;
                    for (int j = 0; j < appIgnoreList.Count; j++)
                    {
                        // listOfResType is reused and holds exactly one type per call, so
                        // IsServiceGroupContainsResourceOfTypes answers for that single type only.
                        listOfResType.Clear();
                        String rType = appIgnoreList[j] as string;
                        listOfResType.Add(rType);
                        if (1 == IsServiceGroupContainsResourceOfTypes(clusterName, serviceGroup, listOfResType))
                        {
                            //Exclude groups containing Exchange/SQL
                            message = String.Format("SG {0} contains resource of type {1}. Exclude", serviceGroup, rType);
                            GetLogObject().LogDebugMsg(0, 1, "DiscoverServiceGroups", message);
                            // Setting the slot to null keeps indexes stable while this loop is
                            // still walking the array.
                            resources.SetValue(null, i);
                            break;
                        }
                    }
                }
            }
        }// End Extended app if

        //Check if resources are found
        if ((null == resources) || (0 == resources.Length))
        {
            message                     =   "Could not find service groups that contains MountV and VMDg resources configured in cluster "+clusterName;
            GetLogObject().LogDebugMsg(0, 1, "CDRProxy::DiscoverServiceGroups" , message);
            message                     =   "Could not find top level service groups with matching application type";
            GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverServiceGroups" , message);

            object[]    dynamicClosureObject    =   new object[1];
            dynamicClosureObject[0]             =   GetSolutionTabHeader(applicationType);
            GetMessage((uint)MessageCatalog.MessageID.MIDDSConfigFailure, ref failureMessage, dynamicClosureObject);
            NotifyError(failureMessage, (uint)MessageCatalog.MessageID.MIDDSConfigFailure);
            return (int)MessageCatalog.MessageID.MIDDSConfigFailure;
        }

        // resCount counts array slots, including slots nulled by the exclusion step, so the logged
        // number can be higher than the number of groups actually kept.
        resCount = resources.Length;

        // In the extended branch every slot may have been nulled. This scan reports the same
        // failure as an empty result when no row survived.
        bool resourceFound = false;
        for (int i = 0; i < resCount; i++)
        {
            if (null != resources[i])
            {
                resourceFound = true;
                break;
            }
        }

        if (false == resourceFound)
        {
            message                     =   "Could not find service groups that contains MountV and VMDg resources configured in cluster "+clusterName;
            GetLogObject().LogDebugMsg(0, 1, "CDRProxy::DiscoverServiceGroups" , message);
            message                     =   "Could not find top level service groups with matching application type";
            GetLogObject().LogDebugMsg(0, 1, "CDRProxy::DiscoverServiceGroups" , message);
            
            object[]    dynamicClosureObject    =   new object[1];
            dynamicClosureObject[0]             =   GetSolutionTabHeader(applicationType);
            GetMessage((uint)MessageCatalog.MessageID.MIDDSConfigFailure, ref failureMessage, dynamicClosureObject);
            NotifyError(failureMessage, (uint)MessageCatalog.MessageID.MIDDSConfigFailure);
            return (int)MessageCatalog.MessageID.MIDDSConfigFailure;
        }

        // The matching resources have been found
        message                         =   "Number of resources found: " + resCount +" in cluster "+clusterName;
        GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverServiceGroups" , message);

        VCSPluginProxy.VCSRep.SGDependencyDataTable sgDepTable;
        sgDepTable                          =   VCSREP.SGDependency;
        // resTypeList holds only MountV, so a group "contains the required resources" here when
        // FindResourceW finds a MountV resource in it.
        resTypeList                         =   new ArrayList();
        resTypeList.Add("MountV");
        processedChildGroups                =   new ArrayList();
        
        // This is the main pass. Each surviving resource row names a candidate group, and only
        // top-level groups (groups that never appear as ChildGroup in the dependency table) become
        // ServiceGroups rows.
        for (int i = 0; i < resources.Length; i++)
        {
            sgDependencies                  =   null;
            listOfParentGrps.Clear();
            resource                        =   resources[i];

            if(null == resource)
                continue;

            serviceGroup                    =   resource.GroupName;

            childGroup                      =   resource.GroupName;
            // Looks for any dependency row in which this group is the child. A match means another
            // group depends on it, so it is left to be listed under that parent instead.
            connectionString                =   String.Format("ClusterName= '{0}' AND ChildGroup= '{1}'", clusterName, childGroup);

            myResourcesRows                 =   sgDepTable.Select(connectionString) as VCSPluginProxy.VCSRep.SGDependencyRow[];

            if ((null != myResourcesRows) && (0 != myResourcesRows.Length))
            {
                message = "Service group " + childGroup + " in child of some group.";
                GetLogObject().LogDebugMsg(3, 0, "CDRProxy::DiscoverServiceGroups" , message);
                continue;
            }

            // Several resources can share a group, so a group accepted once is skipped on later
            // rows.
            if(parentGroupReslist.Contains(childGroup))
                continue;

            if (IsServiceGroupContainsResourceOfTypes(clusterName, childGroup, resTypeList) == 0)
            {
                message = "Service group " + childGroup + " in cluster " + clusterName +
                            " do not have VMDg and/or MountV";
                GetLogObject().LogDebugMsg(3, 0, "CDRProxy::DiscoverServiceGroups" , message);
                continue;
            }

            // This service group contains the required resources
            parentGroupReslist.Add(childGroup);

            // Get SGDependency for this group. It may contain service groups
            connectionString = String.Format("ClusterName= '{0}' AND ParentGroup= '{1}'", clusterName, childGroup);
            // Rows with this group as ParentGroup give the child groups it depends on; each
            // qualifying child is appended to sgDependencies.
            myResourcesRows = depServGrpTable.Select(connectionString) as VCSPluginProxy.VCSRep.SGDependencyRow[];

            message = "Service group " + serviceGroup + " in cluster " + clusterName + 
                        " have " + myResourcesRows.Length + " dependent groups";
            GetLogObject().LogDebugMsg(3, 0, "CDRProxy::DiscoverServiceGroups" , message);

            //Check resources for these child groups
            for (int cg = 0; cg < myResourcesRows.Length; ++cg)
            {
                string childgrpId = myResourcesRows[cg].ChildGroup;                

                message = "Checking Service group " + childgrpId + " in cluster " + clusterName + " for the required resources.";
                GetLogObject().LogDebugMsg(3, 0, "CDRProxy::DiscoverServiceGroups", message);

                // A child without a MountV resource is neither recorded nor listed as a
                // dependency.
                if (IsServiceGroupContainsResourceOfTypes(clusterName, childgrpId, resTypeList) == 0)
                {
                    message = "Service group " + childgrpId + " in cluster " + clusterName +
                                " do not have VMDg and/or MountV";
                    GetLogObject().LogDebugMsg(3, 0, "CDRProxy::DiscoverServiceGroups" , message);
                    continue;
                }

                // A child that appears more than once for the same parent skips the volume work on
                // repeats, but it is still appended to sgDependencies each time.
                if (false == listOfParentGrps.Contains(childgrpId))
                {
                    if (false == processedChildGroups.Contains(childgrpId))
                    {
                        // Volume usage is read only the first time a child is met across all
                        // parents. If that read fails, the child is left out of sgDependencies for
                        // this parent and is tried again under any later parent.
                        if(0 != this.GetVolumeUsageForServiceGroup(childgrpId, clusterName))
                        {
                            message     =   "GetVolumeUsageForServiceGroup failed to get for group " + childgrpId +   
                                            " in cluster " + clusterName + ". ";
                            GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetResourceAttributeAndValue" , message);
                            continue;
                        }

                        processedChildGroups.Add(childgrpId);
                    }
                    listOfParentGrps.Add(childgrpId);
                }
                sgDependencies = sgDependencies + "," + childgrpId;
           }//end for child groups

            // Records the parent's own MountV volumes. On failure the parent gets no ServiceGroups
            // row, while any child volume rows recorded above stay in ServiceGroupVolInfo.
            if(0 != this.GetVolumeUsageForServiceGroup(childGroup, clusterName))
            {
                message     =   "GetVolumeUsageForServiceGroup failed to get for group " + childGroup + 
                                " in cluster " + clusterName + ". ";
                GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetResourceAttributeAndValue" , message);
                continue;
            }

            // The instance name depends on the application type. SQL uses the resource's Instance
            // attribute, Exchange uses the VirtualName of the group's Lanman resource, and
            // extended applications get the fixed "(DEFAULT)".
            if (0 == String.Compare(applicationType, "SQL"))
            {
                // resourceType is "Instance" whenever this branch runs, so the attribute is always
                // read for SQL.
                if (0 != resourceType.Length)
                {
                    attrValue = null;
                    // The attribute is read from the resource row that led to this group, which is
                    // the SQL Server resource matched by the first Select.
                    if (0 != GetResourceAttributeValue(clusterName, childGroup, resource.ResourceName, resourceType, ref instanceName, ref attrValue))
                    {
                        message = "GetResourceAttributeValue failed to get VMDGResName for resource " + resource.ResourceName +
                                    " in group " + resource.GroupName + " in cluster " + resource.ClusterName + ". ";
                        GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetResourceAttributeAndValue" , message);
                        continue;
                    }
                }

                // An empty or missing Instance value is stored as "(local)".
                if (null == instanceName || 0 == instanceName.Length)
                    instanceName = "(local)";
            }
            else if (0 == String.Compare(applicationType, "Exchange"))
            {
                exchangeList = new ArrayList();
                // When FindResourceW does not return 0 for the Lanman lookup, the row is still
                // written, with the fixed name "(EXCHANGE2010)".
                if (0 != this.FindResourceW(clusterName, "Lanman", childGroup, ref exchangeList))
                {
                    message = "FindResource failed to get Lanman resource in group " + resource.GroupName + " in cluster " + resource.ClusterName + ". ";
                    GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetResourceAttributeAndValue", message);
                    instanceName    =   "(EXCHANGE2010)";
                }
                else
                {
                    attrValue = null;

                    // Only the first Lanman resource returned is used to read VirtualName.
                    if (0 != GetResourceAttributeValue(clusterName, childGroup, exchangeList[0] as string, "VirtualName", ref instanceName, ref attrValue))
                    { 
                        message = "GetResourceAttributeValue failed to get 'VirtualName' for resource " + resource.ResourceName +
                                        " in group " + resource.GroupName + " in cluster " + resource.ClusterName + ". ";
                        GetLogObject().LogDebugMsg(3, 2, "CDRProxy::SetResourceAttributeAndValue" , message);
                        continue;
                    }
                }
            }
            else
            {
                instanceName = "(DEFAULT)";
            }

            // This row is written only after every step above has succeeded for this parent. Its
            // Type is the resource type of the row that selected the group, so extended
            // applications get MountV.
            DRRepository.ServiceGroupsRow serviceGroupsRow = dtDRGroups.NewServiceGroupsRow();
            serviceGroupsRow.ServiceGroupName                   =   childGroup;
            serviceGroupsRow.ClusterName                        =   clusterName;
            serviceGroupsRow.InstanceName                       =   instanceName;
            serviceGroupsRow.Type                               =   resource.Type;
            serviceGroupsRow.Description                        =   description;
            serviceGroupsRow.DependentServiceGroups             =   sgDependencies;
            dtDRGroups.AddServiceGroupsRow(serviceGroupsRow);
        }// end parent group for loop


        // Reached when no resource row led to an accepted top-level group, for example when every
        // candidate is a child group or lacks a MountV resource.
        if(0 == parentGroupReslist.Count)
        {
            message                             =   "Could not find top level service groups with matching application type";
            GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverServiceGroups" , message);
            
            object[]    dynamicClosureObject    =   new object[1];
            dynamicClosureObject[0]             =   GetSolutionTabHeader(applicationType);
            GetMessage((uint)MessageCatalog.MessageID.MIDDSConfigFailure, ref failureMessage, dynamicClosureObject);
            NotifyError(failureMessage, (uint)MessageCatalog.MessageID.MIDDSConfigFailure);
            return (int)MessageCatalog.MessageID.MIDDSConfigFailure;
        }

        return 0; /* Return Success */
    }//End DiscoverServiceGroups

    /// <summary>
    /// Returns 1 when FindResourceW returns 0 for every type in resourceType, and 0 at the first
    /// type for which it does not; an empty list returns 1. Only FindResourceW's return code
    /// decides the result; the names collected in resources are not read.
    /// </summary>
    public int IsServiceGroupContainsResourceOfTypes(string clusterName, string groupName, ArrayList resourceType)
    {
        int result                  =   1;
        String rType;
        ArrayList resources         =   new ArrayList();

        for (int i = 0; i < resourceType.Count; i++)
        {
            rType                   =   resourceType[i] as string;
            String s                =   string.Format("Finding if resource of type {0} is configured for group {1} in cluster {2}", rType, groupName, clusterName);
            GetLogObject().LogDebugMsg(3, 0, "CDRProxy::IsServiceGroupContainsResourceOfTypes", s);

            if ( 0 == this.FindResourceW(clusterName, rType, groupName, ref resources))
            {
                continue;
            }

            String msg              =   string.Format("Resource of type {0} is not configured for group {1} in cluster {2}", rType, groupName, clusterName);
            GetLogObject().LogDebugMsg(3, 2, "CDRProxy::IsServiceGroupContainsResourceOfTypes", msg);
            result                  =   0;
            break;
        }
        return result;
    }//End IsServiceGroupContainsResourceOfTypes

    /// <summary>
    /// Adds one ServiceGroupVolInfo row (volume name, disk group name, group name) for each MountV
    /// resource in the group whose three attribute lookups all succeed. If FindResourceW does not
    /// return 0 for the MountV lookup, its code is returned. Otherwise the method returns 0, even
    /// if every resource was skipped.
    /// </summary>
    public int GetVolumeUsageForServiceGroup(string groupName, string clusterName)
    {
        string mountResource                    =   "MountV";
        string vmdgResource                     =   "VMDg";
        int result;
        ArrayList resources                     =   new ArrayList();
        DRRepository.ServiceGroupVolInfoDataTable SGVolInfoTable;
        DRRepository.ServiceGroupVolInfoRow SGVolInfoRow;
        string volumeName                       =   null;
        string mountVolResource                 =   null;
        string diskGroupName                    =   null;
        Hashtable attrValue                     =   null;
        SGVolInfoTable                          =   drRepository.ServiceGroupVolInfo;

        // resources receives the names of the MountV resources found in the group.
        result                                  =   this.FindResourceW(clusterName, mountResource, groupName, ref resources);


        if (0 != result)
        {
            string msg  = String.Format("Resource of type {0} is not configured for group {1} in cluster {2}", 
                vmdgResource, groupName, clusterName);
            GetLogObject().LogDebugMsg(3, 2, 
                "CDRProxy::IsServiceGroupContainsResourceOfTypes", msg);
            return result;
        }

        volumeName                              =   null;
        // One Hashtable is shared by every lookup in this method and passed by reference to each
        // GetResourceAttributeValue call.
        attrValue                               =   new Hashtable();
        mountVolResource                        =   null;
        diskGroupName                           =   null;

        // Each MountV resource goes through three chained lookups: its VolumeName, then
        // VMDGResName (the VMDg resource it uses), then that VMDg resource's DiskGroupName. A
        // failure at any step logs and skips only that resource.
        for(int i = 0; i < resources.Count; i++)
        {
            String res                          =   resources[i] as string;

            if(0 != this.GetResourceAttributeValue(clusterName, groupName, res, "VolumeName", ref volumeName, ref attrValue))
            {
                string msg =   "GetResourceAttributeValue failed to get VolumeName for resource " + res +   
                    " in group " + groupName + " in cluster " + clusterName + ". ";
                GetLogObject().LogDebugMsg(3, 2, 
                    "CDRProxy::SetResourceAttributeAndValue" , msg);
                continue;
            }

            if(0 != this.GetResourceAttributeValue(clusterName, groupName, res, "VMDGResName", ref mountVolResource, ref attrValue))
            {
                string msg = "GetResourceAttributeValue failed to get VMDGResName for resource " + res +   
                    " in group " + groupName + " in cluster " + clusterName + ". ";
                GetLogObject().LogDebugMsg(3, 2, 
                    "CDRProxy::SetResourceAttributeAndValue" , msg);
                continue;
            }

            // Unlike the two lookups above, this one passes an empty group name. The VMDg resource
            // is named by the value just read from VMDGResName.
            if(0 != this.GetResourceAttributeValue(clusterName, "", mountVolResource, "DiskGroupName", ref diskGroupName, ref attrValue))
            {
                string msg = "GetResourceAttributeValue failed to get DiskGroupName for resource " + mountVolResource +   
                    " in group " + groupName + " in cluster " + clusterName + ". ";
                GetLogObject().LogDebugMsg(3, 2, 
                    "CDRProxy::SetResourceAttributeAndValue" , msg);
                continue;
            }

            // Rows are appended without checking for an existing row for the same volume, so
            // running this twice for a group adds its rows twice. DiscoverServiceGroups uses
            // processedChildGroups and parentGroupReslist to run it once per group.
            SGVolInfoRow                        =   SGVolInfoTable.NewServiceGroupVolInfoRow();
            SGVolInfoRow.VolumeName             =   volumeName;
            SGVolInfoRow.DiskGroupName          =   diskGroupName;
            SGVolInfoRow.ServiceGroupName       =   groupName;
            SGVolInfoTable.AddServiceGroupVolInfoRow(SGVolInfoRow);
        }

        return 0;
    }

    /// <summary>
    /// Reads the cluster repository once through a new CVCSPluginProxy and caches it in m_VCSREP,
    /// so every later caller shares and edits the same data set. If the data set returned is not a
    /// VCSRep, the cast gives null and the next call tries the read again.
    /// </summary>
    public VCSRep GetVCSRepository()
    {
        DataSet VCSDataSet                      =   null;

        if (null == m_VCSREP)
        {
            CVCSPluginProxy     VCSProxy        =   new CVCSPluginProxy();
            VCSProxy.GetDataRW(ref VCSDataSet);
            m_VCSREP                            =   VCSDataSet as VCSPluginProxy.VCSRep;
        }

        return m_VCSREP;
        
    }//End GetVCSRepository

    /// <summary>
    /// To Get VVR Repository
    /// </summary>
    public VVRPlugInRep GetVVRRepository()
    {
        // Uses the same caching as GetVCSRepository for the replication repository held in
        // m_VVRRep. SetIPAddressToVVRTable and the RDS lookups below edit and read this cached
        // copy.
        if (null == m_VVRRep)
        {
            DataSet VVRDataSet                  =   null;

            //Read Data
            CVVRPlugInProxy VVRProxy            =   new CVVRPlugInProxy();
            VVRProxy.GetDataRW(ref VVRDataSet);
 
            m_VVRRep                            =   VVRDataSet as VVRPlugInRep;
        }

        return m_VVRRep;        
    }//End GetVVRRepository    

    /// <summary>
    /// Only checks that node is non-empty: null or "" returns InvalidNode, and anything else
    /// returns 0. failedDiscoveries is not changed.
    /// </summary>
    public int VerifyDiscoveryForNode(string node, ref ArrayList failedDiscoveries)
    {
        if( (null == node) || (0 == node.Length) )
            return (int)MessageCatalog.MessageID.InvalidNode;

        return 0;
    }//end VerifyDiscoveryForNode

    /// <summary>
    /// Finds the row whose IP column equals node and returns its Result column as an int. Zero
    /// matches give Invalid_Resultrow, more than one match gives More_Resultrows, and a null table
    /// or empty node gives InvalidNode.
    /// </summary>
    public int CheckResult(DataTable table, string node, ref string errMsg)
    {
        int result                              =   0;

        if ((null != table) && (null != node) && (0 != node.Length))
        {
            string                  filter      =   string.Format("IP= '{0}'", node);
            DataRow[]               rows;
            int                     count;

            // A bad filter, a missing IP or Result column, or a Result value that Convert.ToInt32
            // cannot convert (DBNull, for example) lands in the catch and returns
            // Exception_in_CheckResult.
            try
            {
                rows                            =   table.Select(filter);
                count                           =   rows.Length;

                if (0 == count)
                {
                    result                      =   (int)MessageCatalog.MessageID.Invalid_Resultrow;
                }
                else if (1 == count)
                {
                    result                      =   System.Convert.ToInt32(rows[0]["Result"]);
                }
                else
                {
                    result                      =   (int)MessageCatalog.MessageID.More_Resultrows;
                }

            }
            catch (Exception e)
            {
                GetLogObject().LogDebugMsg(0, 1, "CDRProxy::CheckResult", e.Message);
                result                          =   (int)MessageCatalog.MessageID.Exception_in_CheckResult;
            }
            return result;

        }

        return (int)MessageCatalog.MessageID.InvalidNode;

    }//end CheckResult

    /// <summary>
    /// Finds the first resource of resourceType in groupName whose attributeName has the given
    /// value in ResourcesAttributeValues, and returns its name through resourceName with 0. When
    /// nothing matches, resourceName is left unchanged and FailToFindResource is returned.
    /// </summary>
    public int DiscoverResource(string clusterName, string groupName, string resourceType, string attributeName, string value, ref string resourceName)
    {
        string[] queryParam;
        string appResName;

        ArrayList resNames                      =   new ArrayList();

        VCSPluginProxy.VCSRep.ResourcesAttributeValuesDataTable resAttrValTable;

        resAttrValTable                         =   this.GetVCSRepository().ResourcesAttributeValues;

        // The return code of FindResourceW is not checked. If it adds no names, the loop does not
        // run and the failure code is returned.
        this.FindResourceW(clusterName, resourceType, groupName, ref resNames);

        // Slots 0, 1, 3 and 4 stay fixed; slot 2 is refilled with each resource name before the
        // filter is built.
        queryParam                              =   new string[5];
        queryParam[0]                           =   clusterName;
        queryParam[1]                           =   groupName;
        queryParam[3]                           =   attributeName;
        queryParam[4]                           =   value;

        for (int index = 0; index < resNames.Count; ++index)
        {
            appResName                          =   resNames[index] as string;
            queryParam[2]                       =   appResName;
            String selectString                 =   string.Format("ClusterName= '{0}' AND GroupName= '{1}' AND ResourceName= '{2}' AND AttributeName= '{3}' AND Value='{4}'", queryParam);
            VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow[] resAttrValRows = resAttrValTable.Select(selectString) as VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow[];

            // All five conditions must hold; the first resource with a matching row wins and ends
            // the search.
            if (0 == resAttrValRows.Length)
                continue;

            resourceName                        =   resAttrValRows[0].ResourceName;

            return 0;
        }

        return (int)MessageCatalog.MessageID.FailToFindResource;
    }
    
    // This function is used to update the IP address in VVR Repository
    public int SetIPAddressToVVRTable(Int32 isPrimary, string rdsID, string ipAddress)
    {
        VVRPlugInRep vvrRep                     =   this.GetVVRRepository();
        VVRPlugInRep.PrimaryRVGDataTable primRvg;
        VVRPlugInRep.SecondaryRVGDataTable secRvg;
        VVRPlugInRep.PrimaryRVGRow[] primRvgRow;
        VVRPlugInRep.SecondaryRVGRow[] secRvgRow;

        DRRepository.PrimaryVolumesRow[] primVols;
        DRRepository.PrimaryVolumesDataTable PrimVolsDataTable;
        DRRepository.DRVolumesRow[] secVols;
        DRRepository.DRVolumesDataTable secVolsDataTable;

        String primaryRVGID;
        String filter;
        String secondaryRVGID;

        primRvg                  =  vvrRep.PrimaryRVG;
        secRvg                  =   vvrRep.SecondaryRVG;

        PrimVolsDataTable       =   drRepository.PrimaryVolumes;
        secVolsDataTable       =   drRepository.DRVolumes;

        if(0 != isPrimary)
        {
            //Check this is a valid RDS
            filter              =   string.Format("RDSID= '{0}'", rdsID);
            primVols            =   PrimVolsDataTable.Select(filter) as DRRepository.PrimaryVolumesRow[];

            if (0 == primVols.Length)
            {
                return (int)MessageCatalog.MessageID.NoRDSFound;
            }

            // Only the first PrimaryVolumes row for the RDS is used, and its PrimaryRVGID must
            // match a PrimaryRVG row in the same RDS.
            primaryRVGID        =   primVols[0].PrimaryRVGID;

            filter              =   string.Format("RDSID= '{0}' AND PrimaryID= '{1}'", rdsID, primaryRVGID);
            primRvgRow          =   primRvg.Select(filter) as VVRPlugInRep.PrimaryRVGRow[];

            if (0 == primRvgRow.Length)
            {
                return (int)MessageCatalog.MessageID.NoRDSFound;
            }
            // Only the in-memory row changes; this method does not write the repository back
            // anywhere.
            primRvgRow[0].IPAddress = ipAddress;
        }
        else
        {
            //Check this is a valid RDS
            filter              =   string.Format("RDSID= '{0}'", rdsID);
            secVols             =   secVolsDataTable.Select(filter) as DRRepository.DRVolumesRow[];

            if (0 == secVols.Length)
            {
                return (int)MessageCatalog.MessageID.NoRDSFound;
            }

            // The secondary path mirrors the primary one, using the first DRVolumes row and its
            // SecondaryRVGID.
            secondaryRVGID      =   secVols[0].SecondaryRVGID;

            filter              =   string.Format("RDSID= '{0}' AND SecondaryID= '{1}'", rdsID, secondaryRVGID);
            secRvgRow           =   secRvg.Select(filter) as VVRPlugInRep.SecondaryRVGRow[];

            if (0 == secRvgRow.Length)
            {
                return (int)MessageCatalog.MessageID.NoRDSFound;
            }
            secRvgRow[0].IPAddress  =   ipAddress;


        }
        

        return 0;
    }//End SetIPAddressToVVRTable

    /// <summary>
    /// Every dependency row in the group whose child is vmdgResourceName is marked "Unlink". For
    /// each such row, CreateResourceDependency is called with that row's parent resource,
    /// rvgPrimaryResourceName and false. The method always returns 0, and when no rows match
    /// nothing changes.
    /// </summary>
    public int UpdateResourceDependecyForReplicationGroup(string clusterName, string groupName, string vmdgResourceName, string rvgPrimaryResourceName)
    {
        VCSRep VCSREP = GetVCSRepository();
        string connectionString;
        VCSRep.ResourceDependencyRow[] resourceRows;
        VCSRep.ResourceDependencyRow resourceRow;
        VCSRep.ResourceDependencyDataTable resDepTable;


        resDepTable = VCSREP.ResourceDependency;

        connectionString = String.Format("ClusterName= '{0}' AND GroupName= '{1}' AND ChildResourceName= '{2}'", clusterName, groupName, vmdgResourceName);
        resourceRows = resDepTable.Select(connectionString) as VCSRep.ResourceDependencyRow[];

        if(resourceRows.Length > 0)
        {
            for (int i = 0; i < resourceRows.Length; i++)
            {
                resourceRow = resourceRows[i];

                // The existing row is marked rather than deleted, so it stays in the table with
                // its new Mode.
                resourceRow.Mode = "Unlink";

                CreateResourceDependency(clusterName, groupName,
                    resourceRow.ParentResourceName, rvgPrimaryResourceName, false);
            }
        }

        return 0;

    }//End UpdateResourceDependecyForReplicationGroup


    /// <summary>
    /// Records a service-group dependency as a row in the cached SGDependency table, or marks an
    /// existing one "Unlink". A group paired with itself is ignored. MarshalAs U1 marshals unlink
    /// as a one-byte boolean for unmanaged callers.
    /// </summary>
    public int CreateServiceGroupDependency(string clusterName, string parentGroup, string childGroup, [MarshalAs(UnmanagedType.U1)]bool unlink)
    {
        if ( 0 == String.Compare(parentGroup, childGroup))
            return 0;

        VCSRep.SGDependencyRow SGDependencyRow;
        VCSRep.SGDependencyDataTable SGDependencyTable = this.GetVCSRepository().SGDependency;
        VCSRep.SGDependencyRow[] sgDependencyRowCollection;

        string connectionString                     = String.Format("ClusterName= '{0}' AND ChildGroup= '{1}' AND ParentGroup= '{2}'", clusterName, childGroup, parentGroup);

        // The filter matches the exact cluster, child and parent triple; only the first matching
        // row is ever changed.
        sgDependencyRowCollection               =   SGDependencyTable.Select(connectionString) as VCSRep.SGDependencyRow[];

        //not already present
        if(0 == sgDependencyRowCollection.Length)
        {
            // No need to clear this dependency
            if(unlink == true)
                return 0;

            // New rows get Mode "Link" and TypeOfDependency 2. An existing row keeps whatever Mode
            // it already has unless unlink is true.
            SGDependencyRow                     =   SGDependencyTable.NewSGDependencyRow();
            SGDependencyRow.ClusterName         =   clusterName;
            SGDependencyRow.ChildGroup          =   childGroup;
            SGDependencyRow.ParentGroup         =   parentGroup;
            SGDependencyRow.Mode                =   "Link";
            SGDependencyRow.TypeOfDependency    =   2;
            SGDependencyTable.AddSGDependencyRow(SGDependencyRow);
    
            return 0;
        }
        
        // An existing row is flagged "Unlink" in place rather than removed.
        if(true == unlink)
        {
            sgDependencyRowCollection[0].Mode   =   "Unlink";
            return 0;
        }

        //Already present and linked
        return 0;
    }//End CreateServiceGroupDependency

    /// <summary>
    /// Runs the commit check for the PrimaryNode of the first SelectedSite row; an empty
    /// SelectedSite table makes the indexer throw. Failures are reported by CheckCommitResultOnNode
    /// through NotifyError, and this method returns 0 whatever that check returned.
    /// </summary>
    public int CheckCommitResultOnPrimaryNode()
    {
        string primaryNodeName = drRepository.SelectedSite[0].PrimaryNode;
        this.CheckCommitResultOnNode(primaryNodeName);

        return 0;
    }

    /// <summary>
    /// Runs CheckCommitResult on three data sets in turn: the replication repository, the cluster
    /// repository and a freshly read volume manager data set, each with its product label. Messages
    /// from failing checks are joined with newlines and sent in a single NotifyError call.
    /// </summary>
    public int CheckCommitResultOnNode(string nodeName)
    {
        String message                              =   null;
        String Msg                                  =   null;
        int discoverResult                          =   0;
        int checkResult                             =   0;
        DataSet set                                 =   null;

        VVRPlugInRep vvrRepository                  =   GetVVRRepository();


        //Verify VVR
        checkResult                                 =   this.CheckCommitResult(vvrRepository, "GARDETEC Volume Replicator", nodeName, ref Msg);
        if (0 != checkResult)
        {
            // message starts out null; appending to a null string yields just the appended text,
            // so the first failure's text starts the combined message.
            message                                 +=  Msg;
            message                                 +=  "\n";
            discoverResult                          =   checkResult;
        }

        VCSRep vcsRepository                        =   GetVCSRepository();

        //Verify VCS    checked
        checkResult                                 =   this.CheckCommitResult(vcsRepository, "GARDETEC Cluster Server", nodeName, ref Msg);
        if (0 != checkResult)
        {
            message                                 +=  Msg;
            message                                 +=  "\n";
            discoverResult                          =   checkResult;
        }

        // Unlike the two repositories above, this data set is read anew on every call and is not
        // cached.
        CVMPluginProxy  vmProxy                     =   new CVMPluginProxy();

        vmProxy.GetDataRW(ref set);

        //Verify VM    checked
        Msg                                         =   null;
        // Msg is set to null only before this third check.
        checkResult                                 =   this.CheckCommitResult(set, "GARDETEC Volume Manager", nodeName, ref Msg);
        if(checkResult != 0)
        {
            message                                 +=  Msg;
            message                                 +=  "\n";
            discoverResult                          =   checkResult;
        }

        // The code of the last failing check is returned and passed as the error ID.
        if ((null != message) && (0 != message.Length))
            this.NotifyError(message, (uint)discoverResult);

        // The last nonzero check code wins: if the replication check returns 5 and the volume
        // manager check returns 7, the method returns 7.
        return discoverResult;
    }//End CheckCommitResultOnNode

    /// <summary>
    /// Returns the RVG name for an RDS. It prefers PrimaryRVGName1 from the first DR PrimaryVolumes
    /// row for rdsId and falls back to RVGName from the first RDS row in the replication
    /// repository.
    /// </summary>
    public int GetRVGName(string rdsId, ref string rvgName)
    {
        DRRepository.PrimaryVolumesRow[] primaryVolRows;
        VVRPlugInRep.RDSRow[] rdsRows;
        String filter;
        VVRPlugInRep.RDSDataTable rdsTable                                              =   GetVVRRepository().RDS;

        primaryVolRows                                                                  =   null;
        rdsRows                                                                         =   null;

        filter                                                                          =   string.Format("RDSID= '{0}'", rdsId);

        primaryVolRows                                                                  =   drRepository.PrimaryVolumes.Select(filter) as DRRepository.PrimaryVolumesRow[];

        if (0 == primaryVolRows.Length)
        {
            rdsRows                                                                     =   rdsTable.Select(filter) as VVRPlugInRep.RDSRow[];

            if (0 != rdsRows.Length)
            {
                VVRPlugInRep.RDSRow rdsRow                                              =   rdsRows[0];
                rvgName                                                                 =   rdsRow.RVGName;
            }
            else
            {
                rvgName                                                                 =   null;
                // Neither table has a row, so rvgName becomes null and a nonzero code is returned.
                // unchecked lets the hexadecimal constant, which is above int.MaxValue, convert to
                // a negative int.
                return unchecked((int)0x80004005);
            }
        }
        else
        {
            DRRepository.PrimaryVolumesRow primaryVolRow                                =   primaryVolRows[0];
            rvgName                                                                     =   primaryVolRow.PrimaryRVGName1;
        }

        return 0;

    }//End GetRVGName


    /// <summary>
    /// Returns the RDSName of the first RDS row for rdsId, or the literal "NOTFOUND" when there is
    /// none. It returns 0 in both cases, so callers must compare the name to tell the two cases
    /// apart.
    /// </summary>
    public int GetRDSName(string rdsId, ref string rdsName)
    {
        String filter;
        VVRPlugInRep.RDSDataTable rdsTable                                                =   GetVVRRepository().RDS;
        VVRPlugInRep.RDSRow[] rdsRows;

        filter                                                                            =   string.Format("RDSID= '{0}'", rdsId);

        rdsRows                                                                           =   rdsTable.Select(filter) as VVRPlugInRep.RDSRow[];
        if (0 != rdsRows.Length)
        {
            VVRPlugInRep.RDSRow rdsRow                                                    =   rdsRows[0];
            rdsName                                                                       =   rdsRow.RDSName;
        }
        else
        {
            rdsName                                                                       =   "NOTFOUND";
        }

        return 0;
    }//End GetRDSName

}
