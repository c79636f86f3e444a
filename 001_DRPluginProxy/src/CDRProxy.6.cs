using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

using CCCommonInterfaces;
using CommonUtility;

using VVRPlugIn;
using Microsoft.Win32;
using DRPluginProxy;
namespace DRPluginProxy;
public partial class CDRProxy : CPlugin
{
    public int NotifyError(string msg, uint dwUmiId, int nFlags)
    {
        return NotifyError(msg, dwUmiId, nFlags, false);
    }
    public int NotifyError(string msg, uint dwUmiId)
    {
        return NotifyError(msg, dwUmiId, false);
    }
    public int NotifyError(string msg, uint dwUmiId, bool bOverrideUMIIcon)
    {
        return NotifyError(msg, dwUmiId, 0, bOverrideUMIIcon);
    }
    /// <summary>
    /// All overloads end here, and the shorter ones default nFlags to 0 and bOverrideUMIIcon to
    /// false. The caption is always empty. The return value is what UMINotify gives back, which
    /// VerifyDiscovery reads as the button pressed.
    /// </summary>
    public int NotifyError(string msg, uint dwUmiId, int nFlags, bool bOverrideUMIIcon)
    {
        return GetGuiContainer().UMINotify(msg, "", nFlags, dwUmiId, bOverrideUMIIcon);
    }

    /// <summary>
    /// Runs plugin discovery on one named node or on the configured nodes of one site. It returns
    /// SUCCESS, the first failing result, 2 when the user cancels a partial success, or 3 for the
    /// DR cluster case. Row 0 of ErrorTable and of CheckDiscoveryResult must exist.
    /// </summary>
    public int VerifyDiscovery()
    {
        // set the discovery failure as default and clear it at success
        //
        drRepository.ErrorTable[0].IsDiscoveryFailed = true;

        string discoveryFailureMsg = "",
             tmpString2 = null,
             primaryNode = null,
             drNode = null,
             busy1Msg = null,
             busy2Msg = null,
             discoveryMsg = null;
        string banner = "";
        uint umiID = 0;

        ArrayList nodeList = new ArrayList();

        DRPluginProxy.DRRepository.CheckDiscoveryResultDataTable discoveryResultTab = null;

        Exception exception = null;


        //do discovery on partial success ?
        bool partialDiscoveryAllowed = false;

        // Discovery settings
        //
        discoveryResultTab = drRepository.CheckDiscoveryResult;
        if (!discoveryResultTab[0].IsAssemblyNameNull())
        {
            string assemblyName = discoveryResultTab[0].AssemblyName;
            if (!discoveryResultTab[0].IsClassNameNull())
            {
                string className = discoveryResultTab[0].ClassName;
                if (!discoveryResultTab[0].IsNodeNameNull())
                {
                    primaryNode = discoveryResultTab[0].NodeName;
                    nodeList.Add(primaryNode);
                }
                else
                {
                    // A missing NodeName is logged but does not end discovery. The empty name
                    // makes the node list come from the configured nodes instead.
                    primaryNode = "";
                    GetMessage(CDRConstant.ERROR_INVALID_PARAMETER, ref discoveryFailureMsg);
                    GetLogObject().LogDebugMsg(0, 1, "VerifyDiscovery", discoveryFailureMsg);
                    GetLogObject().LogDebugMsg(0, 1, "VerifyDiscovery", "NodeName is empty");
                }
                // Get product UMI errocode
                //
                try
                {
                    // A null ProductID makes the typed row accessor throw. That is reported as
                    // ERROR_INVALID_PARAMETER before any node is touched.
                    umiID = GetProductUmiId((int)discoveryResultTab[0].ProductID);
                }
                catch (Exception e)
                {
                    exception = e;
                    GetMessage(CDRConstant.ERROR_INVALID_PARAMETER, ref discoveryFailureMsg);
                    GetLogObject().LogDebugMsg(0, 1, "VerifyDiscovery", discoveryFailureMsg);
                    GetLogObject().LogDebugMsg(0, 1, "VerifyDiscovery", "ProductID is empty");
                    GetLogObject().LogDebugMsg(0, 1, "CDRProxy::VerifyDiscovery", exception.Message);
                    return CDRConstant.ERROR_INVALID_PARAMETER;
                }

                bool localOnPrimary = false;
                if (!discoveryResultTab[0].IsonPrimaryNodeNull())
                {
                    localOnPrimary = discoveryResultTab[0].onPrimaryNode;
                }
                else
                {
                    localOnPrimary = true;
                }

                bool applyToAll = false;
                if (!discoveryResultTab[0].IsApplyToAllNull())
                {
                    applyToAll = discoveryResultTab[0].ApplyToAll;
                }
                else
                {
                    applyToAll = true;
                }

                //do discovery on partial success ?
                partialDiscoveryAllowed = false;
                if (!discoveryResultTab[0].IsIsPartialSuccessAllowedNull())
                    partialDiscoveryAllowed = discoveryResultTab[0].IsPartialSuccessAllowed;

                // Check if node is emtpy or null
                // Populate the node list based on apply to all, primary or DR
                //
                if ((null == primaryNode) || (0 == primaryNode.Length))
                {
                    // The list may already hold an empty-string NodeName added above, so it is
                    // cleared before being rebuilt from the configured nodes. Missing
                    // onPrimaryNode and ApplyToAll both default to true, so with neither set every
                    // configured primary node is checked.
                    nodeList.Clear();
                    if (true == localOnPrimary)
                    {
                        if (true == applyToAll)
                        {
                            // Apply discovery to all nodes on primary
                            //
                            for (int noOfNode  = 0; noOfNode < drRepository.PrimaryInstanceConfiguredNodes.Count; noOfNode++)
                            {
                                string node = drRepository.PrimaryInstanceConfiguredNodes[noOfNode].Node;
                                nodeList.Add(node);
                            }
                        }
                        else
                        {
                            // Apply discovery to selected node on primary
                            nodeList.Add(drRepository.SelectedSite[0].PrimaryNode);
                        }
                    }
                    else
                    {
                        if (true == applyToAll)
                        {
                            // Apply discovery to all nodes on DR
                            //
                            for (int noOfNode = 0; noOfNode < drRepository.DRInstanceConfiguredNodes.Count; noOfNode++)
                            {
                                string node = drRepository.DRInstanceConfiguredNodes[noOfNode].Node;
                                nodeList.Add(node);
                            }
                        }
                        else
                        {
                            // Apply discovery to selected node on DR
                            nodeList.Add(drRepository.DRSite[0].SelectedNode);
                        }
                    }
                }


                // Create Plugin proxy to do discovery
                //
                IPluginProxy pluginProxy = Activator.CreateInstance(assemblyName, className).Unwrap()
                    as IPluginProxy;
                // The type named by AssemblyName and ClassName is created by name through
                // Activator. It has to derive from CStep, since its data set is read through that
                // cast, and the same data set is then handed to the helper for every node.
                System.Data.DataSet data = null;
                ((CStep)pluginProxy).GetDataRW(ref data);
                GetMessage(umiID, ref banner);
                int hr = 0;

                // Iterate through list of nodes
                //
                for (int node = 0; node < nodeList.Count; node++)
                {
                    tmpString2 = null;
                    string currentNode = nodeList[node] as string;
                    hr = m_pPluginHelperObj.GetDiscoveryResult(data, currentNode, ref tmpString2);
                    
                    // Error handling
                    //
                    // Partial success case, if user made the selection to continue proceeding with DR operations
                    //Indicator for Partial success    -->    E_VALIDATION_PARTIALLY_COMPLETE
                    if (hr == 2)
                    {
                        discoveryMsg = "";
                        GetMessage(2168914067, ref discoveryMsg, 2,
                                    banner,
                                    currentNode,
                                    tmpString2);
                        //check do we need to convert partial success as full success?
                        //
                        if (true == partialDiscoveryAllowed)
                        {
                            // With partial success allowed, the node is logged and counted as
                            // passed without asking the user. IsPartialSuccessAllowed counts as
                            // false when its column is null.
                            GetLogObject().LogDebugMsg(0, 1, "CDRProxy::VerifyDiscovery",
                                "making partial success as full success.");
                            GetLogObject().LogDebugMsg(0, 1, "CDRProxy::VerifyDiscovery",
                                discoveryMsg);
                            continue;
                        }

                        //ask user for partial success.
                        //
                        GetLogObject().LogDebugMsg(0, 1, "CDRProxy::VerifyDiscovery", "partial success need user aproval.");
                        // The prompt's return value is taken as the button pressed. Anything other
                        // than 2 (Cancel) moves on to the next node, and Cancel ends discovery
                        // with 2.
                        uint userPromptResponse = (uint)NotifyError(discoveryMsg, 2168914067, (int)(UMIFlag.UMI_FLAG_OK | UMIFlag.UMI_FLAG_CANCEL
                                                                   | UMIFlag.UMI_FLAG_WARNING),true);
                        // 2 is Cancel on this OK/Cancel box
                        if (2 != userPromptResponse)//not cancelled?
                        {
                            continue;
                        }
                        return 2;
                    }
                    //check for the global cluster object as the user donot have
                    //discovery on dr machine.
                    if (!localOnPrimary && (3 == hr))
                    {

                        try
                        {

                            int error = FindClusterName(currentNode, ref drNode);
                            // Only this result stops discovery and asks for the global cluster
                            // object to be created. Any exception from the lookup also returns 3.
                            if (-1052311551 == error)
                            {
                                // DR cluster object has to be created ( global cluster )
                                // get the pirmary cluster name.
                                //
                                string primaryClusterName = drRepository.PrimarySite[0].ClusterName;

                                object[] tmpObject3 = new object[1];
                                tmpObject3[0] = (object)primaryClusterName;
                                GetMessage(3242656032u, ref busy2Msg, tmpObject3);
                                busy2Msg = tmpString2 + busy2Msg;
                                busy2Msg = busy2Msg + "\n";
                                NotifyError(busy2Msg, 3242656032u);
                                return 3;
                            }
                            else
                                continue;
                        }
                        catch (Exception e)
                        {
                            exception = e;
                            GetLogObject().LogDebugMsg(3, 0, "CDRProxy::VrifyDiscovery ", exception.Message);
                            return 3;
                        }

                    }

                    // The first node that fails stops the loop. Later nodes are not checked, and
                    // the caller gets this node's own result code.
                    if (CDRConstant.SUCCESS != hr)
                    {
                        busy1Msg = "";
                        object[] tmpObject2 = new object[2] {banner, currentNode};
                        GetMessage(3242655860u, ref busy1Msg, tmpObject2);
                        // The discovery detail text goes in front of the formatted message, and a
                        // newline is appended.
                        busy1Msg = tmpString2+busy1Msg;
                        busy1Msg = busy1Msg + "\n";
                        NotifyError(busy1Msg, 3242655860u);
                        GetLogObject().LogDebugMsg(0, 1, "CDRProxy::VerifyDiscovery", busy1Msg);
                        GetLogObject().LogDebugMsg(0, 1, "CDRProxy::VerifyDiscovery",
                            String.Format("Error code for discovery failure is {0}", hr));
                        return hr;
                    }
                }// end of iterating thourgh loop
                // This is the only place that clears IsDiscoveryFailed, so every early return, a
                // cancelled prompt included, leaves the failure flag set. If the node list is
                // empty the loop never runs and discovery is reported as passed.
                drRepository.ErrorTable[0].IsDiscoveryFailed = false;
                return CDRConstant.SUCCESS;
            }
            else
            {
                GetMessage(CDRConstant.ERROR_INVALID_PARAMETER, ref discoveryFailureMsg);
                GetLogObject().LogDebugMsg(0, 1, "VerifyDiscovery", discoveryFailureMsg);
                GetLogObject().LogDebugMsg(0, 1, "VerifyDiscovery", "TypeName is empty");
                return CDRConstant.ERROR_INVALID_PARAMETER;
            }
        }
        else
        {
            GetMessage(CDRConstant.ERROR_INVALID_PARAMETER, ref discoveryFailureMsg);
            GetLogObject().LogDebugMsg(0, 1, "VerifyDiscovery", discoveryFailureMsg);
            GetLogObject().LogDebugMsg(0, 1, "VerifyDiscovery", "AssemblyName is empty");
            return CDRConstant.ERROR_INVALID_PARAMETER;
        }
    }


    public int GenerateWelcomePagePath()
    {
        int appType = (int)ProductTypes.SFW;
        Exception exception = null;
        string fileName = null;
        DRPluginProxy.DRRepository.DRReportInfoDataTable drReportTab = null;
        DRPluginProxy.DRRepository.DRReportInfoRow drReportInfo = null;

        // Create report info table if not created
        //
        drReportTab = drRepository.DRReportInfo;
        // Exactly one report row is kept. It is created on first use and row 0 is reused after
        // that, so WelcomeFileName is overwritten rather than added.
        if (0 == drReportTab.Count)
        {
            drReportInfo = drReportTab.NewDRReportInfoRow();
            drReportTab.AddDRReportInfoRow(drReportInfo);
        }
        else
        {
            drReportInfo = drReportTab[0];
        }

        fileName = "";
        appType = (int)ProductTypes.SFW;
        try
        {
            // If AppType has no row the indexer throws. The exception is only logged, and the SFW
            // default stays.
            appType = drRepository.AppType[0].Type;
        }
        catch (Exception e)
        {
            exception = e;
            GetLogObject().LogDebugMsg(3, 0, "CDRProxy::GenerateWelcomePagePath", exception.Message);
        }
        if (appType == (int)ProductTypes.EXCH)
        {
            // Microsoft Exchange Server
            //
            GetResourcePath("DRWelcomeExch.html", ref fileName);
        }
        else if (appType == (int)ProductTypes.SQL)
        {
            // Microsoft SQL Server
            //
            GetResourcePath("DRWelcomeSQL.html", ref fileName);
        }
        else if (appType == (int)ProductTypes.SFW)
        {
            // Gardetec Storage Foundation for Windows
            //
            GetResourcePath("DRWelcome.html", ref fileName);
        }

        // An application type outside the three handled leaves fileName empty, and that empty name
        // is stored.
        drReportInfo.WelcomeFileName = fileName;

        return CDRConstant.SUCCESS;

    }
    public int GenerateStorageCloningWelcomePagePath()
    {
        int appType = (int)ProductTypes.SFW;
        string fileName = null;

        DRPluginProxy.DRRepository.DRReportInfoDataTable drReportTab = null;
        DRPluginProxy.DRRepository.DRReportInfoRow drReportInfo = null;

        // Create report info table if not created
        //
        drReportTab = drRepository.DRReportInfo;

        Exception exception = null;
        if (0 == drReportTab.Count)
        {
            drReportInfo = drReportTab.NewDRReportInfoRow();
            drReportTab.AddDRReportInfoRow(drReportInfo);
        }
        else
        {
            drReportInfo = drReportTab[0];
        }

        fileName = "";
        appType = (int)ProductTypes.SFW;
        try
        {
            appType = drRepository.AppType[0].Type;
        }
        catch (Exception e)
        {
            exception = e;
            GetLogObject().LogDebugMsg(3, 0, "CDRProxy::GenerateWelcomePagePath", exception.Message);
        }
        // Exchange shares the SFW storage cloning page; only SQL has its own. The log label above
        // reuses the GenerateWelcomePagePath name.
        if (appType == (int)ProductTypes.EXCH || appType == (int)ProductTypes.SFW)
        {
            // Gardetec Storage Foundation for Windows
            //
            GetResourcePath("StorageCloningWelcome.html", ref fileName);
        }
        else if (appType == (int)ProductTypes.SQL)
        {
            // Microsoft SQL Server
            //
            GetResourcePath("StorageCloningWelcomeSQL.html", ref fileName);
        }
        drReportInfo.WelcomeFileName = fileName;

        return CDRConstant.SUCCESS;

    }

    // this function gets the resource path based on where the plugin has been installed
    //
    public int GetResourcePath(string fileName, ref string fullPath)
    {
        uint MAX_PATH = 260;


        // Find the path where plugin dll is placed
        UInt32 result = 0;
        unsafe
        {
            ushort* pTempBuf = (ushort*)WinApi.calloc(new UIntPtr(MAX_PATH), new UIntPtr(2u));
            // GetModuleHandleW(null) yields the handle of the executable that started the process.
            // The buffer holds MAX_PATH wide characters, 260 * 2 = 520 bytes, zeroed by calloc.
            result = WinApi.GetModuleFileNameW(WinApi.GetModuleHandleW(null), pTempBuf, MAX_PATH);
            if (0 == result)
            {
                result = WinApi.GetLastError();
                WinApi.free(pTempBuf);
                // A zero length means failure, and the Win32 error code is returned as an int. The
                // buffer is freed on this path as well as on success.
                return unchecked((int)result);
            }
            string longPath = new string((char*)pTempBuf);
            WinApi.free(pTempBuf);
            int end = longPath.LastIndexOf('\\');
            string moduleFileName = longPath.Substring(0, end);
        }

        // Find the loacle information for which path needs to be append
        //
        string culture = null;
        CMngResourceUtil.GetModuleResourceFilePath("DRPlugin", ref culture, (uint)GetLCID());
        // The resource path must contain a separator; without one LastIndexOf gives -1 and
        // Substring throws. Only the directory is kept, so a returned path A\B\file becomes A\B.
        int index = culture.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
        culture = culture.Substring(0, index);

        // With a file name the result is A\B\DRWelcome.html. A null or empty file name returns the
        // directory with no trailing separator.
        if(null != fileName &&  0 != fileName.Length)
        {
            culture = culture + System.IO.Path.DirectorySeparatorChar;
            culture = culture + fileName;
        }
        fullPath = culture;
        return CDRConstant.SUCCESS;
    }

    // this function modifies the VVR rep to bring up VVR in the start replication page.
    // We are keeping the "ORIGINAL_STATE" information here before starting replication
    // and the same restored while reverting back to failed state.
    //
    public int ModifyVVRRepToStartReplication()
    {
        int index = 0;
        DRPluginProxy.DRRepository.DRVolumesDataTable drVolTab = null;
        VVRPlugInRep.RLinkRow rlinkRow = null;
        VVRPlugInRep.RLinkRow[] selectedRLinkRows = null;
        DRPluginProxy.DRRepository.PrimaryVolumesRow[] selectedPrimaryVolRows = null;
        string RDSId = null,
            filter = null,
            primaryRVGId = null,
            secondaryRVGId = null;

        VVRPlugInRep vvrRep = GetVVRRepository();
        VVRPlugInRep.RLinkDataTable rlinkTab = vvrRep.RLink;
        DRPluginProxy.DRRepository.PrimaryVolumesDataTable pvolTab = drRepository.PrimaryVolumes;
        drVolTab = drRepository.DRVolumes;



        // Debug, prints out the VVRRep
        //
        System.Console.WriteLine(vvrRep.GetXml());

        // get all secondary volume rvg id
        // Get thier associated rdsid
        // Get associated RVG in the primary site
        // in RLink table set the start = auto and action to START
        for (index = 0; index < drVolTab.Count; index++)
        {
            if (!drVolTab[index].IsRDSIDNull())
            {

                RDSId = drVolTab[index].RDSID;
                secondaryRVGId = drVolTab[index].SecondaryRVGID;

                // Values are placed inside single quotes in the Select expression, so an id
                // containing a quote breaks the filter. The same holds for every filter built in
                // this file.
                filter = String.Format(@"RDSID= '{0}'", RDSId);
                // Select builds its array through NewRowArray, which typed tables override, so the
                // as cast yields the typed row array. No match gives a zero-length array, not
                // null.
                selectedPrimaryVolRows = pvolTab.Select(filter) as DRPluginProxy.DRRepository.PrimaryVolumesRow[];
                if (0 != selectedPrimaryVolRows.Length)
                {
                    primaryRVGId = selectedPrimaryVolRows[0].PrimaryRVGID;

                    // The rlink wanted runs from the secondary RVG to the primary RVG of the same
                    // RDS. Only the first primary volume and the first matching rlink are used, so
                    // volumes sharing an RDS rewrite the same row with the same values.
                    filter = String.Format(@"LocalRVGID= '{0}' AND RemoteRVGID= '{1}'", secondaryRVGId, primaryRVGId);
                    selectedRLinkRows = rlinkTab.Select(filter) as VVRPlugInRep.RLinkRow[];

                    if (0 != selectedRLinkRows.Length)
                    {
                        rlinkRow = selectedRLinkRows[0];
                        rlinkRow.StartOpt = 3; //EVENT_RESYNCKEEPUPDATED
                        rlinkRow.Action = (int)VVRConstant.actionMode.start;
                        rlinkRow["ErrorCode"] = System.Convert.DBNull;

                        rlinkRow["Mode"] = "CHNGREPSTAT";
                    }
                }
            }

        }
        return CDRConstant.SUCCESS;
    }

    // Information for findind resoruce dependency(childs/parents) can be got from VCSRep
    // for a group. The function takes component name and groupName as arguements.
    // If findChild is nonzero then the function returns the list of child resources to the parentResource
    // else it will return the list of parent resources
    public int GetResourceDependency(string clusterName, string groupName, string parentResource,
                                        ref ArrayList childResource, ref ArrayList childResouceType, int findChild)
    {

        // With findChild zero, parentResource is matched as the child and its parents are
        // returned. Found names and types are appended to whatever the caller's lists hold and
        // stay index-aligned.
        GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetResourceDependency",
            String.Format("Checking resource dependency for resource {0} in cluster {1}", parentResource, clusterName));

        // Fetch the resources from VCSRep xml file
        //
        VCSPluginProxy.VCSRep vcsRep = GetVCSRepository();
        VCSPluginProxy.VCSRep.ResourceDependencyDataTable resDepTab = vcsRep.ResourceDependency;
        VCSPluginProxy.VCSRep.ResourcesDataTable resourceTab = vcsRep.Resources;

        // Filter to find dependency ( in real terms find child or parent resources)
        //
        string filter = null;

        // Child resource
        if (0 != findChild)
        {
            filter = String.Format(@"ClusterName= '{0}' AND GroupName= '{1}' AND ParentResourceName= '{2}'",
                                clusterName, groupName, parentResource);
        }
        // Parent resource
        else
        {
            filter = String.Format(@"ClusterName= '{0}' AND GroupName= '{1}' AND ChildResourceName= '{2}'",
                                clusterName, groupName, parentResource);
        }

        // Fetch the required resources by applying the filter
        //
        VCSPluginProxy.VCSRep.ResourceDependencyRow[] selectedResRows
            = resDepTab.Select(filter) as VCSPluginProxy.VCSRep.ResourceDependencyRow[];

        // Iterate through the resource to find out the dependency
        for (int index = 0; index < selectedResRows.Length; index++)
        {
            string foundResource = (0 != findChild) ? selectedResRows[index].ChildResourceName
                                                    : selectedResRows[index].ParentResourceName;
            filter = String.Format(@"ClusterName= '{0}' AND GroupName= '{1}' AND ResourceName= '{2}'",
                            clusterName, groupName, foundResource);
            // Every dependent resource needs a row in Resources for this cluster and group; with
            // none, [0] throws IndexOutOfRangeException.
            string foundResourceType = (resourceTab.Select(filter)
                as VCSPluginProxy.VCSRep.ResourcesRow[])[0].Type;
           
            GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetResourceDependency",
                String.Format("Found resource dependency for resource {0} in cluster {1} as {2}",
                parentResource, clusterName, foundResource));
            GetLogObject().LogDebugMsg(0, 2, "CDRProxy::GetResourceDependency",
                String.Format("Found resource type of resource {0} in cluster {1} as {2}",
                foundResource, clusterName, foundResourceType));

            childResource.Add(foundResource);
            childResouceType.Add(foundResourceType);
        }

        return CDRConstant.SUCCESS;

    }

    // GetRVGID gets the RDS id for a given RVGName
    //
    public int GetRVGID(string rvgName, ref string rdsID)
    {
        VVRPlugInRep.RDSRow[] getRow = null;
        VVRPlugInRep.RDSDataTable RDSTable = GetVVRRepository().RDS;
        string filter = String.Format(@"RVGName= '{0}'", rvgName);
        getRow = RDSTable.Select(filter) as VVRPlugInRep.RDSRow[];
        if (0 != getRow.Length)
        {
            VVRPlugInRep.RDSRow rdsRow = getRow[0];
            rdsID = rdsRow.RDSID;
            return CDRConstant.SUCCESS;
        }
        // NOTFOUND is only a placeholder, so the return code is what tells a miss from a match.
        // Only the first row with this name is used.
        rdsID = "NOTFOUND";
        return CDRConstant.ERROR_INVALID_PARAMETER;
    }

    // This function will find the last SG along the branch.
    // SG can have dependecy on another group only if it is global
    // 
    // Parameters
    // IN -> clusterName, groupName
    // OUT -> lastSG
    //
    public int FindDependentServiceGroup(string clusterName, string groupName, ref string lastSG, bool getLast)
    {
        bool getLastFlag = true;
        VCSPluginProxy.VCSRep.SGDependencyRow[] selectedRows = null;
        string fetchedGroupName = null;
        VCSPluginProxy.VCSRep.SGDependencyDataTable sgDependencyTable = null;
        VCSPluginProxy.VCSRep vcsRep = GetVCSRepository();
        sgDependencyTable = vcsRep.SGDependency;

        String filter = String.Format(@"ClusterName= '{0}' AND ParentGroup= '{1}'", clusterName, groupName);

        selectedRows = sgDependencyTable.Select(filter) as VCSPluginProxy.VCSRep.SGDependencyRow[];
        if (null != selectedRows)
        {
            do
            {
                if (0 == selectedRows.Length)
                    break;
                fetchedGroupName = selectedRows[0].ChildGroup;
                // getLast true follows the first child at each level to the end of the chain;
                // false stops at the first child. For A -> B -> C starting at A, true gives C and
                // false gives B, and starting at C gives C.
                if (getLastFlag == getLast)
                {
                    // Keeping groupName current makes the fall-through below return the last group
                    // reached. A cycle in SGDependency keeps this loop running when getLast is
                    // true.
                    groupName = fetchedGroupName;
                    vcsRep = GetVCSRepository();
                    sgDependencyTable = vcsRep.SGDependency;
                    filter = String.Format(@"ClusterName= '{0}' AND ParentGroup= '{1}'", clusterName, fetchedGroupName);
                    selectedRows = sgDependencyTable.Select(filter) as VCSPluginProxy.VCSRep.SGDependencyRow[];
                    continue;
                }
                lastSG = fetchedGroupName;
                return CDRConstant.SUCCESS;
            } while (null != selectedRows);
        }
        lastSG = groupName;
        return CDRConstant.SUCCESS;
    }


    // OnlineReplicationIP applies 'Online' state of IP resource inside VCSrep.xml resource table
    // This will help in commiting IP Online to DR site even it has been failed by event handler
    // It's a kind of BAD behavior from engine, but workaround help in partial success.
    //
    public int OnlineReplicationIP()
    {
        int index;
        VCSPluginProxy.VCSRep.ResourcesRow resTableRow = null;

        // Get all IP resource row for both sites
        //
        VCSPluginProxy.VCSRep.ResourcesDataTable resTab = GetVCSRepository().Resources;
        DRPluginProxy.DRRepository.PrimaryVVRRVGInfoDataTable priVvRVGTab = drRepository.PrimaryVVRRVGInfo;
        DRPluginProxy.DRRepository.DRVVRRVGInfoDataTable drVvRVGTab = drRepository.DRVVRRVGInfo;

        // Primary first
        //
        string primaryClusterName = drRepository.PrimarySite[0].ClusterName;
        string primarySystemName =  drRepository.PrimarySite[0].SelectedNode;
        for (index = 0; index < priVvRVGTab.Count; index++)
        {
            string ipRes = priVvRVGTab[index].IPResourceName;
            string filter = String.Format(@"ClusterName= '{0}' AND ResourceName= '{1}'", primaryClusterName, ipRes);
            VCSPluginProxy.VCSRep.ResourcesRow[] rows = resTab.Select(filter) as VCSPluginProxy.VCSRep.ResourcesRow[];
            // Each IP resource listed for an RVG must exist in Resources for that site's cluster,
            // or [0] throws.
            resTableRow = rows[0];
            resTableRow.SystemName = primarySystemName;
            resTableRow.Mode = "Online";
            resTableRow["ErrorCode"] = System.Convert.DBNull;
        }
        // Each call appends the clause again. A commit string X becomes X AND Mode= 'Online', and
        // a second call adds another copy.
        string mode = String.Format(@"{0} AND Mode= 'Online'", drRepository.PrimarySite[0].VCSCommitString);
        drRepository.PrimarySite[0].VCSCommitString = mode;

        // DR Next
        string drClusterName = drRepository.DRSite[0].ClusterName;
        string drSystemName = drRepository.DRSite[0].SelectedNode;
        for (index = 0; index < drVvRVGTab.Count; index++)
        {
            string ipRes = drVvRVGTab[index].IPResourceName;
            string filter = String.Format(@"ClusterName= '{0}' AND ResourceName= '{1}'", drClusterName, ipRes);
            VCSPluginProxy.VCSRep.ResourcesRow[] rows = resTab.Select(filter) as VCSPluginProxy.VCSRep.ResourcesRow[];
            resTableRow = rows[0];
            resTableRow.SystemName = drSystemName;
            resTableRow.Mode = "Online";
            resTableRow["ErrorCode"] = System.Convert.DBNull;
        }
        string drMode = String.Format(@"{0} AND Mode= 'Online'", drRepository.DRSite[0].VCSCommitString);
        drRepository.DRSite[0].VCSCommitString = drMode;
        return CDRConstant.SUCCESS;
    }

    // This will set proper host name after gettting IP address into DRRep
    // for entering into rlink table
    public int UpdateRLinkTable(string pStrPrimarySiteRvgId, string pStrDRSiteRvgId, 
                            string pStrPrimarySiteIpAddress, bool bUpdatePrimary)
    {
        VVRPlugInRep.RLinkDataTable rlinkTab = GetVVRRepository().RLink;
        VVRPlugInRep.RLinkRow rlinkRow = null;
        VVRPlugInRep.RLinkRow[] selectedRows = null;
        string msg = "";
        String filter = String.Format(@"LocalRVGID= '{0}' AND RemoteRVGID = '{1}'", pStrPrimarySiteRvgId, pStrDRSiteRvgId);

        selectedRows =  rlinkTab.Select(filter) as VVRPlugInRep.RLinkRow[];
        // When the forward row is missing nothing has been changed yet.
        if (0 == selectedRows.Length)
        {
            GetMessage(3242655889u, ref msg, pStrPrimarySiteRvgId);
            NotifyError(msg, 3242655889u);
            return -1052311407;
        }
        rlinkRow = selectedRows[0];
        if (bUpdatePrimary)
        {
            rlinkRow.PrimaryHost = pStrPrimarySiteIpAddress;
        }
        else
        {
            rlinkRow.SecondaryHost = pStrPrimarySiteIpAddress;
        }
  

        // Both directions of the link get the same host field. If this reverse row is missing, the
        // forward row has already been changed when the error returns. The message names the
        // primary RVG id in both cases.
        filter = String.Format(@"RemoteRVGID = '{0}' AND LocalRVGID= '{1}'", pStrPrimarySiteRvgId, pStrDRSiteRvgId);
        selectedRows = rlinkTab.Select(filter) as VVRPlugInRep.RLinkRow[];
        if (0 == selectedRows.Length)
        {
            GetMessage(3242655889u, ref msg, pStrPrimarySiteRvgId);
            NotifyError(msg, 3242655889u);
            return -1052311407;
        }
        rlinkRow = selectedRows[0];
        if (bUpdatePrimary)
        {
            rlinkRow.PrimaryHost = pStrPrimarySiteIpAddress;
        }
        else
        {
            rlinkRow.SecondaryHost = pStrPrimarySiteIpAddress;
        }

        return CDRConstant.SUCCESS;

    }

    // getRVGID gets the RVGID for a given RDS.
    //
    public int getRVGID(string rdsID, ref string rvgID)
    {
        // Differs from GetRVGID only by case. This one reads PrimaryRVG by RDS id and returns the
        // first match's PrimaryID.
        VVRPlugInRep.PrimaryRVGRow[] getRow = null;
        VVRPlugInRep.PrimaryRVGDataTable primaryRVGTable = GetVVRRepository().PrimaryRVG;
        String filter = String.Format(@"RDSID= '{0}'", rdsID);
        getRow = primaryRVGTable.Select(filter) as VVRPlugInRep.PrimaryRVGRow[];
        if (0 != getRow.Length)
        {
            VVRPlugInRep.PrimaryRVGRow rvgRow = getRow[0];
            rvgID = rvgRow.PrimaryID;
            return CDRConstant.SUCCESS;
        }
        rvgID = "NOTFOUND";
        return CDRConstant.ERROR_INVALID_PARAMETER;
    }



    // Prepare rlink rows are being sent with proper host name and other information
    // let's the plugin proxy know that RLink row needs to be committed.
    public int CreateCommitRlinkRowsForReplicationSetting()
    {
        return CreateCommitRlinkRows(m_drReplicationSettingRLinks, false);
    }
    public int CreateCommitRlinkRowsForStartReplication()
    {
        return CreateCommitRlinkRows(m_drStartReplicationRLinks, true);
    }


    // Get Log_Directory registry value
    public String GetLogDirectory()
    {
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Gardetec\\winsolutions\\WinSolutionsLog\\Default"))
        {
            // Returns null when the key is missing, the value is absent or the value is not a
            // string. using accepts a null key and disposes an opened one on every path.
            return (null == key) ? null : key.GetValue("LogDirectory") as string;
        }
    }

    // ResetHeartbeatStatus will reset the negative value after applying ICMP,
    // after DR operation gets compleated the final commit will be resposible for setting the original ICMP value.
    //
    public int ResetHeartbeatStatus()
    {
        VCSPluginProxy.VCSRep vcsRep = GetVCSRepository();
        VCSPluginProxy.VCSRep.HeartBeatAttributeValuesDataTable heartBeatAttributeValue = vcsRep.HeartBeatAttributeValues;
        VCSPluginProxy.VCSRep.HeartBeatDataTable heartBeat = vcsRep.HeartBeat;

        string filter = String.Format(@"HeartBeatName= '{0}' AND AttributeName= 'Arguments'", "Icmp");

        VCSPluginProxy.VCSRep.HeartBeatAttributeValuesRow[] attributeValueRows =
               heartBeatAttributeValue.Select(filter) as VCSPluginProxy.VCSRep.HeartBeatAttributeValuesRow[];

        // Only the Arguments rows of the Icmp heartbeat have ErrorCode cleared, and other
        // attributes keep theirs. No matching rows is not an error.
        for (int count = 0; count< attributeValueRows.Length; count++)
        {
            attributeValueRows[count]["ErrorCode"] = System.Convert.DBNull;
        }
        return CDRConstant.SUCCESS;
    }

    // DiscoverVRGResourceInfo will do the VVR RVG discovery, which is needed before proceeding for
    // DR operation.
    //
    public int DiscoverVVRRVGResourceInfo()
    {
        // Set before any work and cleared only after both sites succeed.
        drRepository.ErrorTable[0].IsDiscoverVVRRVGResourceInfoFailed = true;

        // Fill VVRRVG resource for both site
        GetLogObject().LogDebugMsg(3, 0, "CDRProxy::DiscoverVVRRVGResourceInfo", "Calling FillVVRRVGResource");
        FillVVRRVGResource();

        int hr = 0;
        hr = 0;
        string msg = null;

        GetLogObject().LogDebugMsg(3, 0, "CDRProxy::DiscoverVVRRVGResourceInfo", "Calling DiscoverVVRRVGResource for primary");
        hr = DiscoverVVRRVGResource(1);
        if (CDRConstant.SUCCESS != hr)
        {
            msg = String.Format(@"DiscoverVVRRVGResource  failed with error code '{0}'", hr);
            GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverVVRRVGResourceInfo", msg);
            return hr;
        }

        GetLogObject().LogDebugMsg(3, 0, "CDRProxy::DiscoverVVRRVGResourceInfo", "Calling DiscoverVVRRVGResource for DR");
        // The DR site is discovered only after the primary succeeded; 1 selects the primary and 0
        // the DR site, as the log lines show.
        hr = DiscoverVVRRVGResource(0);
        if (CDRConstant.SUCCESS != hr)
        {
            msg = String.Format(@"DiscoverVVRRVGResource for DR site failed with error code '{0}'", hr);
            GetLogObject().LogDebugMsg(3, 2, "CDRProxy::DiscoverVVRRVGResourceInfo", msg);
            return hr;
        }

        drRepository.ErrorTable[0].IsDiscoverVVRRVGResourceInfoFailed = false;
        return CDRConstant.SUCCESS;
    }

    // This function finds the resources with attribute value inside the given cluster.
    // If it is not found for the give SG, then it goes along the SG chain to find the candiadte resource in
    // other depedent ( linked ) SGs.
    // If the candiate resource has been found, it returns the groupName as 'foundgroupName'
    public int FindResourceWithAttributeValue(string clusterName, string resourcType, string attributeName,
                                                string value, ref string foundgroupName)
    {
        string currentGroup = null,
            groupName = null;

        System.Collections.ArrayList resourceList = null;

        // Get the repo for both sites
        VCSPluginProxy.VCSRep vcsRep = GetVCSRepository();

        // Get the primary group name
        groupName = drRepository.PrimarySite[0].GroupName;

        // Create a temporary array list to hold found resoruce
        resourceList = new ArrayList();

        // Let's start the search in the given group, if not found move on to the next
        // linked group and keep searching, if not found report it.
        do
        {
            // Hold the current group name
            currentGroup = groupName;
            // The search always starts at the primary site's group, whatever cluster is passed,
            // and moves one linked SG at a time until a group yields a match.
            FindResourceWithAttributeValue(clusterName, groupName, resourcType, attributeName, value, ref resourceList);
            // FindDependentServiceGroup hands back the same group when it has no child, which is
            // how the end of the chain is found. A cycle between groups never ends this loop.
            if (0 != resourceList.Count)
                break;

            // resource not found, so let's move to next linked SG
            FindDependentServiceGroup(clusterName,currentGroup,ref groupName, false);

            // if group name is same as current group then we have reached the end
            if (0 == String.Compare(currentGroup, groupName))
                break;
        } while (true);

        // If nonempty, means we have found the resource
        if (0 != resourceList.Count)
        {
            // On failure foundgroupName is left unchanged.
            foundgroupName = currentGroup;
            return CDRConstant.SUCCESS;
        }
        else
        {
            return -2147467259;
        }

    }

    // FindResourceWithAttributeValue finds the resources with attribute value inside the given group.
    // Resource would be of given type, if present, or else any
    // resource is found if the search for atrribut returns the desired value.
    //
    public int FindResourceWithAttributeValue(string clusterName, string groupName, string resourceType,
                                                    string AtttributeName, string value, ref ArrayList resourceList)
    {
        string msg = "";
        string currentResource = null;
        string resourceValue = null;
        ArrayList foundResources = new ArrayList();
        FindResourceW(clusterName, resourceType, groupName, ref foundResources);
        Hashtable attributeValue = new Hashtable();


        // Fetch the attribute values for each of the resource and compare
        //
        for (int index = 0; index < foundResources.Count; index++)
        {
            // The table is reused for every resource, so it is cleared first to keep the previous
            // resource's values out of the match.
            attributeValue.Clear();
            msg = "";
            currentResource = foundResources[index] as String;
            GetResourceAttributeValue(clusterName, groupName, currentResource, AtttributeName, ref msg, ref attributeValue);
            // A resource matches when the single value or any hash table entry equals value. The
            // comparison is case-sensitive and culture-aware, and each resource is added at most
            // once to the caller's list, which is not cleared.
            if (0 == String.Compare(msg, value))
            {
                resourceList.Add(currentResource);
                continue;
            }
            if (0 == attributeValue.Count)
                continue;

            // Iterate through the hash table to find the match
            IEnumerator en = attributeValue.Values.GetEnumerator();
            while (en.MoveNext())
            {
                resourceValue = en.Current as string;
                if (0 == String.Compare(value, resourceValue))
                {
                    resourceList.Add(currentResource);
                    break;
                }
            }
        }

        return CDRConstant.SUCCESS;
    }


    // Get list of mount points that resides on the given RDS id.
    // And list is applicable to given group.
    // 
    // Steps
    //  1. Figure out list of mountpoint in the primary volume repo
    //  2. For each mount point find the mountv resource having the mountopint as value
    //      for it's attribute VolumeName
    //
    public int GetMountVAssociatedWithRDS(string rdsID, string groupName, ref ArrayList mountVResourceList)
    {
        DRPluginProxy.DRRepository.PrimaryVolumesDataTable volumeTab = drRepository.PrimaryVolumes;

        String filter = String.Format(@"RDSID= '{0}'", rdsID);
        DRPluginProxy.DRRepository.PrimaryVolumesRow[] selectedVolumes =
                volumeTab.Select(filter) as DRPluginProxy.DRRepository.PrimaryVolumesRow[];

        // from the group info get cluster name
        string cluster = drRepository.PrimarySite[0].ClusterName;

        // Iterate thourgh all the matched mountpoint and find out associated mountv resource
        //
        for (int count = 0; count < selectedVolumes.Length; count++)
        {
            string mntPoint = selectedVolumes[count].VolumeName;
            // Matches for all volumes of the RDS accumulate in the caller's list. The cluster is
            // always the primary site's.
            FindResourceWithAttributeValue(cluster, groupName, "MountV",
                                              "VolumeName", mntPoint, ref mountVResourceList);

        }
        return CDRConstant.SUCCESS;
    }

    // Check whether we have same RDSName and RVGName present in VVRRShistory and DRReo.
    //
    // returns 1 if the names are unique.
    public int isRVGRDSNamesUnique(string rdsName, string rvgName)
    {
        string filter = String.Format(@"RDSName = '{0}'", rdsName);
        VVRPlugInRep.RDSDataTable rdsTable = GetVVRRepository().RDS;
        VVRPlugInRep.RDSRow[] rdsRows = rdsTable.Select(filter) as VVRPlugInRep.RDSRow[];

        // name already in use
        if (0 != rdsRows.Length)
            return 0;

        // do the same check for rvg name.
        filter = String.Format(@"RVGName = '{0}'", rvgName);
        rdsRows = rdsTable.Select(filter) as VVRPlugInRep.RDSRow[];

        // Returns 1 only when neither name is in the RDS table of the VVR repository; a hit on
        // either gives 0.
        if (0 == rdsRows.Length)
            return 1;

        return 0;
    }

    // Dummy function
    public void SetReplicationInfo()
    {
    }
    public void SetReplicationInfo2()
    {
    }

    private static unsafe class WinApi
    {
        /// <summary>
        /// calloc and free both come from msvcrt, so memory is released by the same runtime that
        /// allocated it.
        /// </summary>
        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void* calloc(UIntPtr num, UIntPtr size);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void free(void* ptr);

        /// <summary>
        /// Returns the number of characters written, not counting the terminator, or 0 on failure.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern uint GetModuleFileNameW(IntPtr hModule, ushort* lpFilename, uint nSize);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr GetModuleHandleW(string lpModuleName);

        [DllImport("kernel32.dll")]
        public static extern uint GetLastError();
    }
}
