/*
 * Discovers and sets up GCO links between the primary cluster and the DR cluster held in
 * drRepository, reading cluster state through the VCS repository and the m_pVCSHelperObj helper.
 * DiscoverGCO fills each site row with the GCO IP resource, its address, mask or prefix and MAC
 * rows, and lists the other IP resources as candidates. ConfigureGCO then uses those site rows to
 * link the two clusters both ways, create heartbeats, create GCO on each side and make the chosen
 * group global. For more clusters, DiscoverRequiredRemoteClustersForMultiWayGCOConfiguration fills
 * the shared m_RequiredRemoteClustersForMultiWayGCO list, which ConfigureMultiWayGCO reads, so it
 * must run first. Each step reports its outcome through an Is...Failed flag on ErrorTable row
 * zero.
 */
using System;
using System.Linq;
using System.Collections;
using System.Security.Cryptography;
using VCSPluginProxy;
using VVRPlugInProxy;
using System.Data;
using RegistryPlugin;
using CCCommonInterfaces;

namespace DRPluginProxy
{
    public partial class CDRProxy : CPlugin, IDisposable
    {
        /// <summary>
        /// Discovers GCO on one site: a nonzero isPrimary selects the primary site row and its
        /// possible-resources table, zero selects the DR ones. It returns 0 on success and a
        /// negative code on failure, and IsDiscoverGCOFailed stays true after any failed return.
        /// </summary>
        public int DiscoverGCO(int isPrimary)
        {
            DataRow updateDr;
            int retValue;
            string resourceName;
            string resourceTypeName;
            string ipResourceType;
            bool isGCOConfigured;
            bool isIPResourceFound;

            string gcoIP = null;
            string gcoMask = null;
            string prepPrefix = null;
            string resource = null;
            ArrayList commonResourceNames = null;
            ArrayList addressAttributeList = null;
            ArrayList addressAttributeValue = null;
            ArrayList gcoResources = null;
            string clusterName;
            int index, i, j;
            string gcoIP1 = null;
            string gcoCommonResource = null;
            string gcoCommonType = null;
            ArrayList gcoResourceChildren = null;
            ArrayList gcoResourceChildrenTypes = null;
            Exception pException = null;

            // Set first so that every early return below leaves the failure recorded. Only the
            // last step before the success return clears it.
            drRepository.ErrorTable[0].IsDiscoverGCOFailed = true;

            VCSPluginProxy.VCSRep.ServiceGroupsRow[] gcoVersusGroupNameDataRow = null;
         
            // Decided once and used twice: it is stored on the site row, and it picks whether
            // "IPv6" or "IP" resources are read at the GetResource and FindResourceW calls.
            bool isIPv6ModeRequired = IsIPv6ModeRequiredForWAC();

            // Resets isConfigured and useExisting and clears the candidate table before discovery,
            // so a repeated run does not keep rows or flags from an earlier run.
            if (0 != isPrimary)
            {
                clusterName = drRepository.PrimarySite[0].ClusterName;
                drRepository.PrimarySite[0].isConfigured = false;
                drRepository.PrimarySite[0].useExisting = false;
                drRepository.PrimarySite[0].IsIPv6RequiredForGCO = isIPv6ModeRequired;
                // updateDr points at the chosen site row. Every later write by column name
                // (GCOIPResource, GCOIP, GCOSubnetMask, GCOPrefix, isConfigured, useExisting)
                // lands on this one row.
                updateDr = drRepository.PrimarySite[0];
                drRepository.PrimaryPossibleGCOResources.Clear();
            }
            else
            {
                clusterName = drRepository.DRSite[0].ClusterName;
                drRepository.DRSite[0].isConfigured = false;
                drRepository.DRSite[0].useExisting = false;
                drRepository.DRSite[0].IsIPv6RequiredForGCO = isIPv6ModeRequired;
                updateDr = drRepository.DRSite[0];
                drRepository.DRPossibleGCOResources.Clear();
            }
            string selectState;

            resourceTypeName = "ClusterService";
            try
            {
                // Looks for a service group named "ClusterService" on this cluster. An empty
                // result means GCO is not set up, but discovery still goes on to the candidate
                // scan at the end.
                gcoVersusGroupNameDataRow = GetVCSRepository().ServiceGroups.Select("GroupName= '" + resourceTypeName + "' AND ClusterName= '" + clusterName + "'") as VCSPluginProxy.VCSRep.ServiceGroupsRow[];
            }
            catch (Exception ex)
            {
                // A failed lookup ends discovery here with the failure flag still set. The site
                // row has already been reset.
                pException = ex;
                GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::DiscoverGCO", pException.Message);
                Console.WriteLine(pException.Message);
                return -1052311547;
            }

            resourceName = null;
            addressAttributeList = new ArrayList();
            addressAttributeValue = new ArrayList();
            commonResourceNames = new ArrayList();
            isGCOConfigured = false;
            ipResourceType = isIPv6ModeRequired ? "IPv6" : "IP";

            // With no ClusterService group, only isConfigured is written. Control then skips to
            // the scan for existing IP resources, which can still set useExisting.
            if (0 == gcoVersusGroupNameDataRow.Length)
            {
                selectState = "GCO is not configured.";
                GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.INFORMATIVE, "CDRProxy::DiscoverGCO", selectState);
                Console.WriteLine(selectState);
                updateDr["isConfigured"] = false;
            }
            else
            {
                selectState = "Getting GCO information.";
                GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.INFORMATIVE, "CDRProxy::DiscoverGCO", selectState);
                Console.WriteLine(selectState);
                // Gathers "Process" resources in the ClusterService group. A nonzero code is only
                // logged; whether the list came back empty is what decides the next branch.
                retValue = FindResourceW(clusterName, "Process", resourceTypeName, ref commonResourceNames);

                if (0 != retValue)
                {
                    selectState = "FindResource failed with error code. " + retValue;
                    GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::DiscoverGCO", selectState);
                }
                if (0 == commonResourceNames.Count)
                {
                    updateDr["isConfigured"] = false;
                }
                else
                {
                    // Only the first Process resource is examined, even when several are found.
                    resourceName = (string)commonResourceNames[0];
                    gcoResourceChildren = new ArrayList();
                    gcoResourceChildrenTypes = new ArrayList();
                    // The last argument is 1, and the children come back as two parallel lists:
                    // names in gcoResourceChildren and types in gcoResourceChildrenTypes at the
                    // same index.
                    GetResourceDependency(clusterName, resourceTypeName, resourceName, ref gcoResourceChildren, ref gcoResourceChildrenTypes, 1);
                    isIPResourceFound = false;
                    // Stops at the first child of type "IP" or "IPv6". After the break, i still
                    // indexes that child and gcoCommonType holds its type, and the code below
                    // relies on both.
                    for (i = 0; i < gcoResourceChildren.Count; i++)
                    {
                        gcoCommonType = (string)gcoResourceChildrenTypes[i];
                        if ((0 == String.Compare(gcoCommonType, "IP")) || (0 == String.Compare(gcoCommonType, "IPv6")))
                        {
                            isIPResourceFound = true;
                            break;
                        }
                    }
                    if (isIPResourceFound)
                    {
                        // Since && binds tighter than ||, this reads as (IP child and IPv6 mode)
                        // or (IPv6 child and IPv4 mode). For example, an "IP" child while
                        // IsIPv6ModeRequiredForWAC returned true fails here: the user is notified
                        // and discovery returns.
                        if (0 == String.Compare(gcoCommonType, "IP") && isIPv6ModeRequired || 0 == String.Compare(gcoCommonType, "IPv6") && !isIPv6ModeRequired)
                        {
                            GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::DiscoverGCO", "Primary and secondary GCO are not consistant, one side is operating in IPv4 mode while other is in IPv6.");
                            string sMessage = null;
                            GetMessage(3242656133u, ref sMessage, null);
                            NotifyError(sMessage, 3242656133u);
                            return -1052311547;
                        }
                        // Valid only because the loop broke at the IP child; i has not moved on
                        // since.
                        gcoIP1 = (string)gcoResourceChildren[i];
                        updateDr["GCOIPResource"] = gcoIP1;
                        // The two lists are reused for a second, one-level dependency lookup under
                        // the IP resource itself.
                        gcoResourceChildren.Clear();
                        gcoResourceChildrenTypes.Clear();
                        GetResourceDependency(clusterName, resourceTypeName, gcoIP1, ref gcoResourceChildren, ref gcoResourceChildrenTypes, 1);
                        // Scans the IP resource's children for a "NIC". If there are several, the
                        // last one is kept.
                        for (i = 0; i < gcoResourceChildren.Count; i++)
                        {
                            gcoCommonType = (string)gcoResourceChildrenTypes[i];
                            if (0 == String.Compare(gcoCommonType, "NIC"))
                            {
                                gcoCommonResource = (string)gcoResourceChildren[i];
                            }
                        }
                    }
                }
                // The site counts as configured only when both a Process resource name and its IP
                // child name were found and neither is empty.
                if (null != resourceName && 0 != resourceName.Length && null != gcoIP1 && 0 != gcoIP1.Length)
                {
                    updateDr["isConfigured"] = true;
                    updateDr["GCOIPResource"] = gcoIP1;
                    isGCOConfigured = true;
                }
                addressAttributeList.Clear();
                addressAttributeValue.Clear();

                // Reads the attributes of the GCO IP resource, using the type chosen by the IPv6
                // decision. A failure returns a separate negative code with the failure flag still
                // set.
                retValue = GetResource(clusterName, ipResourceType, resourceTypeName, gcoIP1, ref addressAttributeList, ref addressAttributeValue);
                if (0 != retValue)
                {
                    selectState = "GetResource failed with error code. " + retValue;
                    GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::DiscoverGCO", selectState);
                    return -1052311488;
                }
                // Names and values are parallel lists. Each name is matched case-sensitively, and
                // matches go into the column for address, mask or prefix, or become MAC rows.
                for (j = 0; j < addressAttributeList.Count; j++)
                {
                    string tempAttrName = (string)addressAttributeList[j];
                    if (0 == String.Compare(tempAttrName, "Address"))
                    {
                        gcoIP = (string)addressAttributeValue[j];
                        // The log text says "primary site", but the value goes to whichever site
                        // row updateDr refers to.
                        selectState = "Setting discover IP:" + gcoIP + " to primary site table";
                        GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "CDRProxy::DiscoverGCO", selectState);
                        updateDr["GCOIP"] = gcoIP;
                    }
                    else if (0 == String.Compare(tempAttrName, "SubNetMask"))
                    {
                        gcoMask = (string)addressAttributeValue[j];
                        selectState = "Setting discover Mask:" + gcoMask + " to primary site table";
                        GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "CDRProxy::DiscoverGCO", selectState);
                        updateDr["GCOSubnetMask"] = gcoMask;
                    }
                    else if (0 == String.Compare(tempAttrName, "Prefix"))
                    {
                        prepPrefix = (string)addressAttributeValue[j];
                        selectState = "Setting discover Prefix:" + prepPrefix + " to primary site table";
                        GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "CDRProxy::DiscoverGCO", selectState);
                        updateDr["GCOPrefix"] = prepPrefix;
                    }
                    else if (0 == String.Compare(tempAttrName, "MACAddress"))
                    {
                        string clusterNameFomMACAddress;
                        string macAddressFromMACAddress;
                        // The value is split on '#'. Cluster and MAC are taken only when there are
                        // at least three parts: "n1#x#m1" gives cluster "n1" and MAC "m1". With
                        // fewer parts, both stay null.
                        String strToParse = (string)addressAttributeValue[j];
                        char[] delimiter = new char[1];
                        string[] slices;
                        delimiter[0] = '#';
                        clusterNameFomMACAddress = null;
                        macAddressFromMACAddress = null;
                        slices = strToParse.Split(delimiter);
                        if (2 < slices.Length)
                        {
                            clusterNameFomMACAddress  = slices[0];
                            macAddressFromMACAddress = slices[2];
                        }
                        selectState = "Discovered MAC:" +  macAddressFromMACAddress+" configured for NOde:"+clusterNameFomMACAddress;
                        GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.INFORMATIVE, "CDRProxy::DiscoverGCO", selectState);
                        Console.WriteLine(selectState);
                        
                        // Added MAC address row here into MacAddresses table
                        AddGCOMACRow(isPrimary, clusterNameFomMACAddress, macAddressFromMACAddress);
                    }
                }
            }

            // Runs whether or not GCO was found. It lists every resource of the chosen IP type in
            // the ClusterService group, and its return code is ignored.
            commonResourceNames.Clear();
            FindResourceW(clusterName, ipResourceType, resourceTypeName, ref commonResourceNames);

            gcoResources = new ArrayList();
            for (index = 0; index < commonResourceNames.Count; index++)
            {
               resource = (string)commonResourceNames[index];
               // Skips the resource already in use as the GCO IP and any duplicate name. When
               // gcoIP1 is null, String.Compare treats every non-null name as different, so all
               // names are kept.
               if ( 0 != String.Compare(resource, gcoIP1) && (!gcoResources.Contains(resource)))
                {
                    gcoResources.Add(resource);
                }
            }
            // Every remaining candidate becomes a row in the site's possible-resources table, for
            // the primary or the DR site.
            for (index = 0; index < gcoResources.Count; index++)
            {
                if (0 != isPrimary)
                    drRepository.PrimaryPossibleGCOResources.AddPrimaryPossibleGCOResourcesRow((string)gcoResources[index]);
                else
                    drRepository.DRPossibleGCOResources.AddDRPossibleGCOResourcesRow((string)gcoResources[index]);
            }
            // useExisting is set only when candidate IP resources exist but no configured GCO was
            // found. For example, two stray IP resources and no Process resource give useExisting
            // true and isConfigured false.
            if (gcoResources.Count != 0 && !isGCOConfigured)
            {
                //Existing GCO IP resource found.
                updateDr["useExisting"] = true;
            }
            drRepository.ErrorTable[0].IsDiscoverGCOFailed = false;
            return 0;
        }

        /// <summary>
        /// Runs discovery for the primary site, then for the DR site only if the primary succeeded.
        /// Both results are read from IsDiscoverGCOFailed and not from return values. This overload
        /// returns 0 on every path, so callers must check the flag.
        /// </summary>
        public int DiscoverGCO()
        {
            DiscoverGCO(1);

            if (drRepository.ErrorTable[0].IsDiscoverGCOFailed)
            {
                GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "DiscoverGCO", "Failed to discover GCO at primary site.");
            }
            else //Discover GCO of secondary
            {
                DiscoverGCO(0);

                if (drRepository.ErrorTable[0].IsDiscoverGCOFailed)
                {
                    GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "DiscoverGCO", "Failed to discover GCO at DR site.");
                }
                else
                {
                    return 0;
                }
            }
            return 0;            
        }

        /// <summary>
        /// Links the primary and DR clusters in both directions, adds heartbeats, creates GCO on
        /// each side, sets each cluster's address and makes the primary group global. It returns 0
        /// on success or the first failing step's code, and IsConfigureGCOFailed is cleared only on
        /// full success.
        /// </summary>
        public int ConfigureGCO()
        {
            string logMessage;
            int retValue;
            string gcoName;
            string drGCOName = null;
            string primarySiteName;
            string drSiteName;
            string drRemoteClusterName;
            int remoteFound;
            bool primaryFoundAtDr;

            VCSPluginProxy.VCSRep.RemoteClustersRow drRemoteClusterRowPrimary;
            VCSPluginProxy.VCSRep.RemoteClustersRow drRemoteClusterRowDr;
            VCSPluginProxy.VCSRep.RemoteClustersRow[] remoteRow;
            Hashtable gcoRank = null;
            Hashtable drRank = null;

            // Set first, so every early return below leaves it true.
            drRepository.ErrorTable[0].IsConfigureGCOFailed = true;
            primarySiteName = drRepository.PrimarySite[0].ClusterName;
            drSiteName = drRepository.DRSite[0].ClusterName;

            gcoName = null;
            // Finds the DR GCO address. When useExisting is set, the Address attribute of the
            // chosen resource is read from the cluster, and the discovered GCOIP is used if that
            // read gives nothing. Otherwise GCOIP is used when it is not null. If neither applies,
            // drGCOName stays null.
            if (true == drRepository.DRSite[0].useExisting)
            {
                string gcoResource = drRepository.DRSite[0].GCOIPResource;
                // The rank table is reset to null before each attribute read. It is passed by
                // reference only to receive whatever the read returns.
                gcoRank = null;
                GetResourceAttributeValue(drSiteName, "ClusterService", gcoResource, "Address", ref drGCOName, ref gcoRank);
                if (null == drGCOName || 0 == drGCOName.Length)
                {
                    drGCOName = drRepository.DRSite[0].GCOIP;
                }
            }
            else
            {
                if (false == drRepository.DRSite[0].IsNull("GCOIP"))
                {
                    drGCOName = drRepository.DRSite[0].GCOIP;
                }
            }
            
            // Same choice for the primary site, storing the result in gcoName.
            if (true == drRepository.PrimarySite[0].useExisting)
            {
                string gcoResource = drRepository.PrimarySite[0].GCOIPResource;
                drRank = null;
                GetResourceAttributeValue(primarySiteName, "ClusterService", gcoResource, "Address", ref gcoName, ref drRank);
                if (null == gcoName || 0 == gcoName.Length)
                {
                    gcoName = drRepository.PrimarySite[0].GCOIP;
                }
            }
            else
            {
                if (false == drRepository.PrimarySite[0].IsNull("GCOIP"))
                {
                    gcoName = drRepository.PrimarySite[0].GCOIP;
                }
            }

            string primarySideGroupToGlobalize = drRepository.PrimarySite[0].GroupName;

            VCSPluginProxy.VCSRep.RemoteClustersDataTable remoteDataTable = GetVCSRepository().RemoteClusters;
            DataRow[] dataRow;
            // Looks through the primary cluster's RemoteClusters rows for the DR cluster. A match
            // sets remoteFound, which skips AddRemoteCluster later. If the stored address differs
            // from drGCOName, the row is updated in place and marked "Set".
            dataRow = (DataRow[])remoteDataTable.Select("ClusterName= '" + primarySiteName + "'");
            remoteRow = dataRow as VCSPluginProxy.VCSRep.RemoteClustersRow[];
            remoteFound = 0;
            int i = 0;
            if (0 < remoteRow.Length)
            {
                for ( i = 0; i < remoteRow.Length; i++)
                {
                    drRemoteClusterRowPrimary = remoteRow[i];
                    drRemoteClusterName = drRemoteClusterRowPrimary.RemoteClusterName;
                    logMessage = "RemoteCluster '" + drRemoteClusterName + "' is configured for '" + primarySiteName + "'";
                    GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.INFORMATIVE, "CDRProxy::ConfigureGCO", logMessage);
                    Console.WriteLine(logMessage);
                    if (0 == string.Compare(drSiteName, drRemoteClusterName))
                    {
                        logMessage = "DR cluster '" + drSiteName + "' is configured as RemoteCluster for :'" + primarySiteName + "'"; 
                        GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureGCO", logMessage);
                        Console.WriteLine(logMessage);
                        remoteFound = 1;
                        if (0 != string.Compare(drRemoteClusterRowPrimary.RemoteClusIPAdress, drGCOName))
                        {
                            drRemoteClusterRowPrimary.RemoteClusIPAdress = drGCOName;
                            drRemoteClusterRowPrimary.Mode = "Set";
                        }
                        break;

                    }
                }
            }
            // Mirror of the block above: the DR cluster's rows are searched for the primary
            // cluster, and gcoName is used as its address.
            dataRow = (DataRow[])remoteDataTable.Select("ClusterName= '" + drSiteName + "'");
            remoteRow = dataRow as VCSPluginProxy.VCSRep.RemoteClustersRow[];
            primaryFoundAtDr = false;
            i = 0;
            if (0 < remoteRow.Length)
            {
                for (i = 0; i < remoteRow.Length; i++)
                {
                    drRemoteClusterRowDr = remoteRow[i];
                    drRemoteClusterName = drRemoteClusterRowDr.RemoteClusterName;
                    logMessage = "RemoteCluster '" + drRemoteClusterName + "' is configured for '" + drSiteName + "'";
                    GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.INFORMATIVE, "CDRProxy::ConfigureGCO", logMessage);
                    Console.WriteLine(logMessage);
                    if (0 == string.Compare(primarySiteName, drRemoteClusterName))
                    {
                        logMessage = "Primary cluster '" + primarySiteName + "' is configured RemoteCluster is configured for :'" + drSiteName + "'";
                        GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureGCO", logMessage);
                        Console.WriteLine(logMessage);
                        primaryFoundAtDr = true;
                        if (0 != String.Compare(drRemoteClusterRowDr.RemoteClusIPAdress, gcoName))
                        {
                            drRemoteClusterRowDr.RemoteClusIPAdress = gcoName;
                            drRemoteClusterRowDr.Mode = "Set";
                        }
                        break;

                    }
                }
            }
            // The DR side gets its remote entry and heartbeat before the primary side. A failure
            // here returns its code while IsConfigureGCOFailed stays set.
            if (!primaryFoundAtDr)
            {
                retValue = AddRemoteCluster(drSiteName, primarySiteName, gcoName);
                if (0 != retValue)
                {
                    logMessage = "AddRemoteCluster failed to add remote cluster '" + primarySiteName + "' for cluster '" + drSiteName + "'";
                    GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureGCO", logMessage);
                    Console.WriteLine(logMessage);
                    return retValue;
                }
            }
            // The heartbeat toward the primary is created whether or not the remote entry already
            // existed.
            retValue = m_pVCSHelperObj.CreateIcmpHeartBeatRecord(drSiteName, primarySiteName, gcoName);
            if (0 != retValue)
            {
                logMessage = "CreateHeartBeat failed to add remote cluster '" + primarySiteName + "' for cluster '" + drSiteName + "'";
                GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureGCO", logMessage);
                return retValue;
            }

            // The primary side gets its DR entry only when the first scan found none. A failure
            // returns its code and skips the GCO creation below.
            if (remoteFound == 0)
            {
                retValue = AddRemoteCluster(primarySiteName, drSiteName, drGCOName);
                if (0 != retValue)
                {
                    logMessage = "AddRemoteCluster failed to add remote cluster '" + drSiteName + "' for cluster '" + primarySiteName + "'";
                    GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureGCO", logMessage);
                    return retValue;
                }
            }

            retValue = m_pVCSHelperObj.CreateIcmpHeartBeatRecord(primarySiteName, drSiteName, drGCOName);
            if (0 != retValue)
            {
                logMessage = "CreateHeartBeat failed to add remote cluster '" + drSiteName + "' for cluster '" + primarySiteName + "'";
                GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureGCO", logMessage);
                return retValue;
            }


            // GCO is created on the primary before the DR. A CreateGCO failure stops the method,
            // but a SetClusterAddress failure is only logged as a warning.
            retValue = CreateGCO(1);
            if (0 != retValue)
            {
                logMessage = "CreateGCO failed for primary cluster. '" + primarySiteName + "' global. Error Code='" + retValue + "'";
                GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureGCO", logMessage);
                Console.WriteLine(logMessage);
                return retValue;
            }
            retValue = m_pVCSHelperObj.SetClusterAddress(primarySiteName, gcoName);
            if (0 != retValue)
            {
                logMessage = "SetClusterAddress failed to set cluster address cluster:"+primarySiteName + " Address:" + gcoName;
                GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "CDRProxy::ConfigureGCO", logMessage);
            }

            // Same pattern for the DR cluster: a CreateGCO failure returns, while an address
            // failure only warns.
            retValue = CreateGCO(0);
            if (0 != retValue)
            {
                logMessage = "CreateGCO failed for dr cluster. '" + drSiteName + "' global. Error Code='" + retValue + "'";
                GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureGCO", logMessage);
                Console.WriteLine(logMessage);
                return retValue;
            }
            retValue = m_pVCSHelperObj.SetClusterAddress(drSiteName, drGCOName);
            if (0 != retValue)
            {
                logMessage = "SetClusterAddress failed to set cluster address cluster:" + drSiteName + " Address:" + drGCOName;
                GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "CDRProxy::ConfigureGCO", logMessage);
            }

            // The group is made global only after both clusters are linked and have GCO. Its
            // failure code is returned, and the flag stays set.
            retValue = MakeGroupGlobalRecursive(primarySiteName, drSiteName, primarySideGroupToGlobalize);
            if (0 != retValue)
            {
                logMessage = "MakeGroupGlobal could not make Group:'" + primarySideGroupToGlobalize + "' global. Error Code='" + retValue + "'";
                GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureGCO", logMessage);
                Console.WriteLine(logMessage);
                return retValue;
            }


            logMessage = "Configure GCO between two clusters successfully:'" + primarySiteName + "' AND '" + drSiteName + "'";
            GetLogObject().LogDebugMsg(DebugLogLevel.ERROR, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureGCO", logMessage);
            drRepository.ErrorTable[0].IsConfigureGCOFailed = false;

            return 0;
        }

        /// <summary>
        /// Collects the clusters in the primary group's ClusterList other than the primary and DR
        /// into m_RequiredRemoteClustersForMultiWayGCO. It then checks that the primary knows each
        /// one as a remote cluster and that each can be discovered at its recorded address. It
        /// always returns CDRPROXY_OK, and problems show only through notifications and
        /// IsDiscoverRequiredRemoteClustersFailed.
        /// </summary>
        public int DiscoverRequiredRemoteClustersForMultiWayGCOConfiguration()
        {
            int iRetVal = (int)CDRProxyErrorCodes.CDRPROXY_OK;
            int s_Index;
            string s_ClusterName;
            DataRow[] dataRows;
            VCSPluginProxy.VCSRep.RemoteClustersRow[] remoteClustersRows;
            DRRepository.ErrorTableRow returnMessageRow;
            DRRepository.PrimarySiteRow primarySite;
            DRRepository.DRSiteRow drSite;
            string pSiteName;
            string dSiteName;
            string primarySiteGroupName;
            VCSRep vcsRepository;
            string sClusterNameInList = null;
            string dummy = null;
            bool returnValue = false;

            GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.DEV_PROBLEM, "CDRProxy::DiscoverRequiredRemoteClustersForMultiWayGCOConfiguration", "Enter");

            try
            {
                // Reads row zero of three tables. If a row is missing, the exception goes to the
                // catch below, where it is only logged and the failure flag is left untouched.
                returnMessageRow = drRepository.ErrorTable[0];
                primarySite = drRepository.PrimarySite[0];
                drSite = drRepository.DRSite[0];
                pSiteName = primarySite.ClusterName;
                dSiteName = drSite.ClusterName;
                primarySiteGroupName = primarySite.GroupName;
                // The list is shared with ConfigureMultiWayGCO and is rebuilt from scratch on each
                // call.
                m_RequiredRemoteClustersForMultiWayGCO.Clear();
                vcsRepository = GetVCSRepository();
                #region Discover the RemoteClusters Required For MultiWayGCO Configuration
                //Select clusters on primary which are not "primary" or "dr" in "ClusterList" attribute
                dataRows = (DataRow[])vcsRepository.ServiceGroupsAttributeValues.Select("ClusterName = '" + pSiteName +
                                                                                        "' AND SGName = '" +
                                                                                        primarySiteGroupName +
                                                                                        "' AND AttributeName = 'ClusterList'");
                VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow[] ServiceGroupsAttributeValuesRowArray = dataRows as VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow[];
                int i_Count = ServiceGroupsAttributeValuesRowArray.Length;
                for (s_Index = 0; s_Index < i_Count; s_Index++)
                {
                    // Each ClusterList entry is parsed into a cluster name; the priority part is
                    // discarded into dummy. The comparison ignores case, so "Prim" and "prim" both
                    // count as the primary. There is no check for duplicates.
                    CVCSHelper.ExtractClusterNameAndPriorityFromClusterListAttribute(ServiceGroupsAttributeValuesRowArray[s_Index].Value, ref sClusterNameInList, ref dummy);
                    if ((0 != (String.Compare(sClusterNameInList, pSiteName, true))) &&
                        (0 != (String.Compare(sClusterNameInList, dSiteName, true))))
                    {
                        m_RequiredRemoteClustersForMultiWayGCO.Add(sClusterNameInList);
                    }
                }
                #endregion Discover the RemoteClusters Required For MultiWayGCO Configuration

                #region Verify that the clusters are discoverable and notify the same
                for (s_Index = 0; s_Index < m_RequiredRemoteClustersForMultiWayGCO.Count; s_Index++)
                {
                    s_ClusterName = m_RequiredRemoteClustersForMultiWayGCO[s_Index] as String;
                    // A cluster can only be discovered when the primary cluster has a
                    // RemoteClusters row pointing to it, because that row supplies the address.
                    dataRows = (DataRow[])vcsRepository.RemoteClusters.Select("ClusterName = '" + pSiteName + "' AND RemoteClusterName = '" + s_ClusterName + "'");
                    remoteClustersRows = dataRows as VCSPluginProxy.VCSRep.RemoteClustersRow[];
                    if (0 < remoteClustersRows.Length)
                    {
                        // The mode starts empty for the status message. After a failed discovery,
                        // the mode the helper returned is put into the third message argument
                        // before the error text is built.
                        string clusterRemoteMode = "";
                        String message = null;
                        String errorMessage = null;
                        Object[] s_MessageArguments = { s_ClusterName, remoteClustersRows[0].RemoteClusIPAdress, clusterRemoteMode };
                        GetMessage(1095172449u,
                                   ref message,
                                  s_MessageArguments);
                        GetGuiContainer().UpdateStatus(message);                       
                        int ret_Status = m_pVCSHelperObj.DiscoverCluster(s_ClusterName, remoteClustersRows[0].RemoteClusIPAdress, ref clusterRemoteMode);
                        if (0 != ret_Status)
                        {
                            s_MessageArguments[2] = clusterRemoteMode;
                            GetMessage(3242656089u, ref errorMessage, s_MessageArguments);
                            NotifyError(errorMessage, 3242656089u);
                            // Only a failed discovery marks this step as failed. A cluster with no
                            // remote row is reported to the user but does not set the flag.
                            returnValue = true;
                        }                        
                    }
                    else
                    {
                        String message = null;
                        Object[] s_MessageArguments = { s_ClusterName , primarySiteGroupName};
                        GetMessage(3242656098u, ref message, s_MessageArguments);
                        NotifyError(message, 3242656098u);
                        GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "CDRProxy::DiscoverRequiredRemoteClustersForMultiWayGCOConfiguration", message);
                    }
                }
                #endregion Verify that the clusters are discoverable and notify the same
                returnMessageRow.IsDiscoverRequiredRemoteClustersFailed = returnValue;
            }
            catch (System.Exception e)
            {
                GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "CDRProxy::DiscoverRequiredRemoteClustersForMultiWayGCOConfiguration", "Exception Occured");
                GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "CDRProxy::DiscoverRequiredRemoteClustersForMultiWayGCOConfiguration", e.Message);
            }
            finally
            {
                GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.DEV_PROBLEM, "CDRProxy::DiscoverRequiredRemoteClustersForMultiWayGCOConfiguration", "Exit");
            }

            return iRetVal;
        }

        /// <summary>
        /// For each extra cluster found by
        /// DiscoverRequiredRemoteClustersForMultiWayGCOConfiguration, links that cluster and the DR
        /// cluster both ways with remote rows and heartbeats, and updates the ClusterList orders.
        /// It also queues a commit row for that cluster. With an empty list, only the failure flag
        /// is cleared. The return value is 0 or the code of the step that stopped the loop.
        /// </summary>
        public int ConfigureMultiWayGCO()
        {
            int iRetVal = (int)CDRProxyErrorCodes.CDRPROXY_OK;
            string logMessage;
            DataRow[] dataRows;
            VCSPluginProxy.VCSRep.RemoteClustersRow[] remoteClustersRows;
            DRRepository.SelectedServiceGroupsRow[] serviceGroupsRows;

            DRRepository.ErrorTableRow errorRow;
            VCSRep vcsRepository;
            DRRepository.PrimarySiteRow primarySite;
            DRRepository.DRSiteRow drSite;

            string primarySiteName;
            string drSiteName;
            string drGCOName = null;
            string replicationGroupName;

            GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureMultiWayGCO", "Enter");

            try
            {
                errorRow = drRepository.ErrorTable[0];
                // The list must have been filled by the discovery method first; an empty list
                // skips all work.
                if (0 < m_RequiredRemoteClustersForMultiWayGCO.Count)
                {
                    vcsRepository = GetVCSRepository();
                    primarySite = drRepository.PrimarySite[0];
                    drSite = drRepository.DRSite[0];
                    primarySiteName = primarySite.ClusterName;
                    drSiteName = drSite.ClusterName;

                    // The DR address is read from the DR cluster itself here, not from the DR site
                    // row.
                    m_pVCSHelperObj.GetClusterAddress(drSiteName, ref drGCOName);
                    replicationGroupName = primarySite.GroupName;

                    string s_ClusterList = null;
                    // Builds a quoted list for the IN filter below: ["c1","c2"] becomes "'c1',
                    // 'c2'".
                    for (int i = 0; i < m_RequiredRemoteClustersForMultiWayGCO.Count; i++)
                    {
                        string s_RemoteClusterName = m_RequiredRemoteClustersForMultiWayGCO[i] as String;
                        if (0 == i)
                        {
                            s_ClusterList = "'" + s_RemoteClusterName + "'";
                        }
                        else
                        {
                            s_ClusterList = s_ClusterList + ", '" + s_RemoteClusterName + "'";
                        }
                    }
                    // Every selected service group except the replication group. These get
                    // ClusterList updates further down, where they exist on a remote cluster.
                    serviceGroupsRows = (DRRepository.SelectedServiceGroupsRow [])(drRepository.SelectedServiceGroups.Select("ServiceGroupName <> '" + replicationGroupName + "'"));
                    // Only required clusters that the primary already has as remote clusters are
                    // linked, and each one's address is taken from the primary's row.
                    dataRows = (DataRow[])vcsRepository.RemoteClusters.Select("ClusterName = '" + primarySiteName + "' and RemoteClusterName IN (" + s_ClusterList + ")");
                    remoteClustersRows = dataRows as VCSPluginProxy.VCSRep.RemoteClustersRow[];
                    int remoteClustersRowsCount = remoteClustersRows.Length;
                    for (int i = 0; i < remoteClustersRowsCount; i++)
                    {
                        string s_RemoteClusterName = remoteClustersRows[i].RemoteClusterName;
                        string s_RemoteClusterIPAdress = remoteClustersRows[i].RemoteClusIPAdress;
                        iRetVal = m_pVCSHelperObj.CreateRemoteClusterRow(drSiteName, s_RemoteClusterName, s_RemoteClusterIPAdress);
                        if (0 != iRetVal)
                        {
                            logMessage = "CreateRemoteClusterRow failed to add remote cluster '" + drSiteName + "' for cluster '" + s_RemoteClusterName + "'";
                            GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, logMessage, "CDRProxy::ConfigureMultiWayGCO");
                            // Each break ends the whole loop, so later clusters are not processed,
                            // and iRetVal carries that step's code out of the method.
                            break;
                        }

                        iRetVal = m_pVCSHelperObj.CreateIcmpHeartBeatRecord(drSiteName, s_RemoteClusterName, s_RemoteClusterIPAdress);
                        if (0 != iRetVal)
                        {
                            logMessage = "CreateHeartBeat failed to add remote cluster '" + drSiteName + "' for cluster '" + s_RemoteClusterName + "'";
                            GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, logMessage, "CDRProxy::ConfigureMultiWayGCO");
                            break;
                        }
                        // The order grows with the cluster's position in the filtered rows: the
                        // first gets "2" and the second "3". MakeGroupGlobal in this file writes
                        // "0" and "1".
                        string s_SortOrder = String.Format("{0}",i + 2);

                        // The return code of this ClusterList update is ignored, as are those of
                        // the other update calls in this loop.
                        m_pVCSHelperObj.UpdateServiceGroupClusterListAttribute(drSiteName, replicationGroupName,
                                                                                s_RemoteClusterName,s_SortOrder );   

                        // The reverse link uses the DR address read from the DR cluster above, so
                        // that each side can reach the other.
                        iRetVal = m_pVCSHelperObj.CreateRemoteClusterRow(s_RemoteClusterName, drSiteName, drGCOName);
                        if (0 != iRetVal)
                        {
                            logMessage = "AddRemoteCluster failed to add remote cluster '" + s_RemoteClusterName + "' for cluster '" + drSiteName + "'";
                            GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, logMessage, "CDRProxy::ConfigureMultiWayGCO");
                            break;
                        }

                        iRetVal = m_pVCSHelperObj.CreateIcmpHeartBeatRecord(s_RemoteClusterName, drSiteName, drGCOName);
                        if (0 != iRetVal)
                        {
                            logMessage = "CreateHeartBeat failed to add remote cluster '" +s_RemoteClusterName+ "' for cluster '" + drSiteName + "'";
                            GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, logMessage, "CDRProxy::ConfigureMultiWayGCO");
                            break;
                        }
                        m_pVCSHelperObj.UpdateServiceGroupClusterListAttribute(s_RemoteClusterName,
                                                                                replicationGroupName, drSiteName, 
                                                                                s_SortOrder);

                        object[] s_commitMessageArguments ={s_RemoteClusterName , drSiteName};
                        string s_updateMessage = null;
                        GetMessage(1095172448u,
                               ref s_updateMessage,
                               s_commitMessageArguments);

                        string predicate = "ClusterName = '" + s_RemoteClusterName + "'";
                        // Builds a commit row for the "Clusters" table, matching this cluster by
                        // name and carrying its address and the update message. The row is kept in
                        // m_RemoteClusterCommitDataRowsArray for later use.
                        DataRow commitDataRow = m_pVCSHelperObj.CreateCommitRow("Clusters",
                                                                                s_RemoteClusterIPAdress,
                                                                                true,
                                                                                0,
                                                                                predicate,
                                                                                s_updateMessage);
                        m_RemoteClusterCommitDataRowsArray.Add(commitDataRow);                                                    
                        // Only groups that also exist on the remote cluster are updated. They get
                        // the same order in both directions as the replication group.
                        for (int j = 0; j < serviceGroupsRows.Length; j++)
                        {
                            string sgName = serviceGroupsRows[j].ServiceGroupName;
                            if (true == m_pVCSHelperObj.DoesServiceGroupExists(s_RemoteClusterName, sgName))
                            {
                                m_pVCSHelperObj.UpdateServiceGroupClusterListAttribute(drSiteName,
                                                                                        sgName, s_RemoteClusterName,
                                                                                        s_SortOrder);

                                m_pVCSHelperObj.UpdateServiceGroupClusterListAttribute(s_RemoteClusterName,
                                                                                        sgName, drSiteName,
                                                                                        s_SortOrder);                          
                            }
                        }
                    }
                }
                // Reached after the loop ends, whether it finished or broke. An exception skips
                // this line and leaves the flag as it was.
                errorRow.IsConfigureMultiWayGCOFailed = false;
            }
            catch (Exception e)
            {
                GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "CDRProxy::ConfigureMultiWayGCO", "Caught Generic Exception");
                GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.WARNING, "Exception Message", e.Message);
            }
            GetLogObject().LogDebugMsg(DebugLogLevel.LIFE_CYCLE_FUNC_LEVEL, LogLevel.DEV_PROBLEM, "CDRProxy::ConfigureMultiWayGCO", "Exit");
            return iRetVal;
        }

        /// <summary>
        /// Prints to the console the nodes whose IsOnline value matches each of four filter forms,
        /// with a count after each: "IsOnline = true", "IsOnline = 1", "IsOnline = 'True'" and
        /// "IsOnline = True". The two forms built by concatenation get "True" from bool.ToString().
        /// It always returns 0, and an exception is printed, not thrown.
        /// </summary>
        public int PrintOnlilneNode()
        {
            int iter;
            DRRepository.PrimaryInstanceConfiguredNodesRow[] rowCollection;
            DRRepository.PrimaryInstanceConfiguredNodesRow pIntanceConfiguredNodes;
            string selectMsg;
            DRRepository.PrimaryInstanceConfiguredNodesDataTable dataTable;
            dataTable = null;
            rowCollection = null;
            selectMsg = null;
            pIntanceConfiguredNodes = null;

            try
            {
                dataTable = (DRRepository.PrimaryInstanceConfiguredNodesDataTable)drRepository.PrimaryInstanceConfiguredNodes;
                Console.WriteLine("Starting 1");
                string select = "IsOnline = true";
                // The first form prints the node names before its count line; the three later
                // forms print the count first.
                rowCollection = (DataRow[])dataTable.Select(select) as DRRepository.PrimaryInstanceConfiguredNodesRow[];
                selectMsg = "Select statement: " + select + ", gave " + rowCollection.Length;
                for (iter = 0; iter < rowCollection.Length; iter++)
                {
                    pIntanceConfiguredNodes = rowCollection[iter];
                    Console.WriteLine(pIntanceConfiguredNodes.Node);
                }
                Console.WriteLine(selectMsg);
                Console.WriteLine("Starting 2");
                select = "IsOnline = " + 1; 
                rowCollection = (DataRow[])(dataTable.Select(select)) as DRRepository.PrimaryInstanceConfiguredNodesRow[];
                selectMsg = "Select statement: " + select + ", gave " + rowCollection.Length;
                Console.WriteLine(selectMsg);
                for (iter = 0; iter < rowCollection.Length; iter++)
                {
                    pIntanceConfiguredNodes = rowCollection[iter];
                    Console.WriteLine(pIntanceConfiguredNodes.Node);
                }
                Console.WriteLine("Starting 3");
                // Concatenating true inside the quotes produces the string literal 'True', so this
                // form compares IsOnline with a string value.
                select = "IsOnline = '" + true + "'";
                rowCollection = (DataRow[])dataTable.Select(select) as DRRepository.PrimaryInstanceConfiguredNodesRow[];
                selectMsg = "Select statement: " + select + ", gave " + rowCollection.Length;
                Console.WriteLine(selectMsg);
                for (iter = 0; iter < rowCollection.Length; iter++)
                {
                    pIntanceConfiguredNodes = rowCollection[iter];
                    Console.WriteLine(pIntanceConfiguredNodes.Node);
                }
                select = "IsOnline = " + true;  
                rowCollection = (DataRow[])(dataTable.Select(select)) as DRRepository.PrimaryInstanceConfiguredNodesRow[];
                selectMsg = "Select statement: " + select + ", gave " + rowCollection.Length;
                Console.WriteLine(selectMsg);
                for (iter = 0; iter < rowCollection.Length; iter++)
                {
                    pIntanceConfiguredNodes = rowCollection[iter];
                    Console.WriteLine(pIntanceConfiguredNodes.Node);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Adds primaryClustername to the group's ClusterList on both clusters, with the value "0"
        /// when primaryFirst is nonzero and "1" when it is zero (the DR side is passed with the
        /// clusters swapped). Only the second call's result is returned.
        /// </summary>
        public int MakeGroupGlobal(string primaryClustername,string drClusterName, string groupname,int primaryFirst)
        {
            // fOrder and scluster come from the same test, so they always hold the same value.
            string scluster;
            string fOrder;
            if (0 != primaryFirst)
            {
                fOrder = "0";
            }
            else
            {
                fOrder = "1";
            }
            m_pVCSHelperObj.UpdateServiceGroupClusterListAttribute(primaryClustername,
                                                                    groupname, primaryClustername, fOrder);
            if (0 != primaryFirst)
            {
                scluster = "0";
            }
            else
            {
                scluster = "1";
            }
            return m_pVCSHelperObj.UpdateServiceGroupClusterListAttribute(drClusterName,
                                                                                    groupname, primaryClustername, scluster);
        }
    }
}
