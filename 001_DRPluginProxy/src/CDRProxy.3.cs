/*
 * Works on typed repositories held by the proxy: service groups and resources in VCS, replication
 * and site data in DR, plus software and product data. Most methods edit rows in place and report
 * an integer code, where ERROR.ERROR_SUCCESS means success. Two validation steps raise a failure
 * flag in the first ErrorTable row before their work and lower it only when they succeed, so
 * callers should read that flag as well as the return code. Group changes walk a group's parent
 * chain and make groups global per cluster. A resource move is recorded as paired rows marked
 * "Add" and "Delete" rather than by removing rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Security.Principal;
using DRPluginProxy;
using VMPluginProxy;
using VCSPluginProxy;
using ExchPlugInProxy;
using VVRPlugIn;
using SQLPluginProxy;
using SoftwarePluginProxy;
using NICPluginProxy;
using System.Text.RegularExpressions;
namespace DRPluginProxy;
    public partial class CDRProxy : CPlugin,IDisposable
    {
//-----------------------------------------------------------------------------------------------------------------------------------
        public int MakeGroupGlobalRecursive(string primaryClustername, string drClusterName, string groupname)
        {

            // Collects the starting group and its chain of parents into parentGroups. It then
            // makes each collected group global on both clusters unless that cluster shows a
            // VvrRvg resource in it. Returns the first failing MakeGroupGlobal code, or success
            // when every call succeeds or none is needed.
            ArrayList parentGroups=new ArrayList();
            ArrayList resources = null;
            int ret;
            string logMsg;

            // Passed by reference to FindDependentServiceGroup, which fills it with the parent of
            // groupname; the loop compares it against groupname right after the call.
            string parentgroup = "";

            parentGroups = new ArrayList();
            // Climbs the chain until a group is reported as its own parent. Example: if A's parent
            // is B and B's parent is B, the list ends as A, B and the loop stops at B. The
            // comparison is case-sensitive.
            while(true)
            {
                // The Contains check keeps a group from being listed twice.
                if(!parentGroups.Contains(groupname))
                    parentGroups.Add(groupname);
                // The parent is looked up on the DR cluster only; the primary cluster's
                // dependencies are not consulted when building the list.
                ret=FindDependentServiceGroup(drClusterName,groupname,ref parentgroup,false);
                if(0!=String.Compare(groupname,parentgroup))
                {
                    groupname=parentgroup;
                    continue;
                }
                break;
            }
            // Only the first DRVVRRVGInfo row is read. If it names a group, that group is dropped
            // from the list, so it is never made global here.
            DRRepository.DRVVRRVGInfoDataTable drVVRRVGInfo=drRepository.DRVVRRVGInfo;
            if(0 != drVVRRVGInfo.Count)
            {
                DRRepository.DRVVRRVGInfoRow  dVR=drVVRRVGInfo[0];
                if(!dVR.IsNull("GroupName"))
                {
                    string dRVGSGName=dVR.GroupName;
                    if(parentGroups.Contains(dRVGSGName))
                    {
                        parentGroups.Remove(dRVGSGName);
                    }
                }
            }
            resources=new ArrayList();
            // An empty list skips all work and falls through to success.
            if(0 < parentGroups.Count)
            {
                for(int gindex=0;gindex < parentGroups.Count;gindex++)
                {
                    string dependentGroup=parentGroups[gindex] as string;
                    resources.Clear();
                    // FindResourceW fills resources with the group's VvrRvg resources on the
                    // primary cluster. Clearing first keeps the previous group's results from
                    // counting.
                    FindResourceW(primaryClustername, "VvrRvg",dependentGroup, ref resources);
                    if(0 == resources.Count)
                    {
                        logMsg=string.Format("{0} does not contains VvrRvg resource for in cluster {1}. Will be made global",dependentGroup,primaryClustername);
                        GetLogObject().LogDebugMsg(ERROR.ERROR_SUCCESS, (int)BASE_LOG_LEVEL.DEFAULT, "MakeGroupGlobalRecursive", logMsg);
                        // Made global on the primary cluster with the DR cluster as peer and a
                        // last argument of 1. The DR-side call below swaps the cluster order and
                        // passes 0.
                        ret= MakeGroupGlobal(primaryClustername, drClusterName,dependentGroup,1);
                       if(ERROR.ERROR_SUCCESS != ret)
                       {
                            logMsg=string.Format("MakeGroupGlobal could not make Group:'{0}' global. Error Code='{1}'",dependentGroup,ret);
                            GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.MAJOR, "CDRProxy::ConfigureGCO", logMsg);
                            Console.WriteLine(logMsg);
                            return ret;
                        }
                    }
                    else
                    {
                        logMsg=string.Format("{0} contains VvrRvg resource for in cluster {1}. Will not be made global",dependentGroup,primaryClustername);
                        GetLogObject().LogDebugMsg(ERROR.ERROR_SUCCESS, (int)BASE_LOG_LEVEL.DEFAULT, "MakeGroupGlobalRecursive", logMsg);
                    }

                    // The DR cluster is checked on its own, so a group can be made global on one
                    // cluster and skipped on the other.
                    resources.Clear();
                     FindResourceW(drClusterName, "VvrRvg",dependentGroup, ref resources);
                    if(0 == resources.Count)
                    {
                        logMsg=string.Format("{0} does not contains VvrRvg resource for in cluster {1}. Will be made global",dependentGroup,drClusterName);
                        GetLogObject().LogDebugMsg(ERROR.ERROR_SUCCESS, (int)BASE_LOG_LEVEL.DEFAULT, "MakeGroupGlobalRecursive", logMsg);
                       ret= MakeGroupGlobal(drClusterName, primaryClustername,dependentGroup, 0 );
                       if(ERROR.ERROR_SUCCESS != ret)
                       {
                            logMsg=string.Format("MakeGroupGlobal could not make Group:'{0}' global. Error Code='{1}'",dependentGroup,ret);
                            GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.MAJOR, "CDRProxy::ConfigureGCO", logMsg);
                            Console.WriteLine(logMsg);
                            return ret;
                        }
                    }
                    else
                    {
                        logMsg=string.Format("{0} contains VvrRvg resource for in cluster {1}. Will not be made global",dependentGroup,drClusterName);
                        GetLogObject().LogDebugMsg(ERROR.ERROR_SUCCESS, (int)BASE_LOG_LEVEL.DEFAULT, "MakeGroupGlobalRecursive", logMsg);
                    }
                }
            }	
            return ERROR.ERROR_SUCCESS;

        }
        //-----------------------------------------------------------------------------------------------------------------------------------
        public int SelectGCOParameters()
        {
			// Returns success without reading or changing any state.
			return ERROR.ERROR_SUCCESS;
        }

        //-----------------------------------------------------------------------------------------------------------------------------------
        public int AddGCOMACRow(int isPrimary,string nodeName,string macAddress)
        {
            // Upserts a MAC for a node. A nonzero isPrimary targets PrimaryGCONics and zero
            // targets DRGCONICs. The table is searched by Node; the first matching row is updated,
            // or a new row is added when none matches, so repeated calls for one node overwrite
            // the MAC instead of adding rows.
            DRRepository.DRGCONICsRow dRGR;
            DRRepository.PrimaryGCONicsRow pRGR;
            string where;

            if(0 != isPrimary)
            {
                DRRepository.PrimaryGCONicsDataTable  primaryGCOMac = drRepository.PrimaryGCONics;
                where=string.Format("Node= '{0}'",nodeName);
                DRRepository.PrimaryGCONicsRow[] primaryRows=primaryGCOMac.Select(where) as DRRepository.PrimaryGCONicsRow[];
                if(0 == primaryRows.Length)
                {
                    pRGR=primaryGCOMac.NewPrimaryGCONicsRow();
                    pRGR.Node=nodeName;
                    // The row is added before MAC is set, so the assignment below updates a row
                    // already in the table, the same as in the found-row branch.
                    primaryGCOMac.AddPrimaryGCONicsRow(pRGR);
                }
                else
                {
                    pRGR=primaryRows[0];
                }
                pRGR.MAC=macAddress;
            }
            else
            {
                DRRepository.DRGCONICsDataTable drGCOMac = drRepository.DRGCONICs;
                where=string.Format("Node= '{0}'",nodeName);
                // Same lookup as the primary branch, but against the DR table.
                DRRepository.DRGCONICsRow[] drRows=drGCOMac.Select(where) as DRRepository.DRGCONICsRow[];
                if(0 == drRows.Length)
                {
                    dRGR=drGCOMac.NewDRGCONICsRow();
                    dRGR.Node=nodeName;
                    drGCOMac.AddDRGCONICsRow(dRGR);
                }
                else
                {
                    dRGR=drRows[0];
                }
                dRGR.MAC=macAddress;
            }
            return ERROR.ERROR_SUCCESS;

        }

        //-----------------------------------------------------------------------------------------------------------------------------------
        public int PrintChangedRows()
        {
            // VCS Changes
            VCSPluginProxy.VCSRep vcsChanges;
            // Writes each repository to a diagnostic XML file. VCS and VVR are written both in
            // full and as their pending changes; the DR and VM repositories are written in full
            // only.
            VCSPluginProxy.VCSRep fullVCS = GetVCSRepository();
            GetLogObject().DumpRepositoryForDiagnosis( fullVCS,"VCSRep.xml",true);

            // GetChanges returns null when the data set has no added, modified or deleted rows, so
            // the change file is then not written.
            vcsChanges = fullVCS.GetChanges() as VCSPluginProxy.VCSRep;
            if(null != vcsChanges)
            {
                GetLogObject().DumpRepositoryForDiagnosis( vcsChanges,"changedVCS.xml",true);
            }

            // VVR Changes
            VVRPlugIn.VVRPlugInRep vvrChanges;
            // Same pattern as the VCS dump: first the full repository, then only its pending
            // changes.
            VVRPlugIn.VVRPlugInRep fullVVR = GetVVRRepository();
            GetLogObject().DumpRepositoryForDiagnosis( fullVVR,"VVRRep.xml",true);
            
            vvrChanges = fullVVR.GetChanges() as VVRPlugIn.VVRPlugInRep;
            if(null != vvrChanges)
            {
                GetLogObject().DumpRepositoryForDiagnosis( vvrChanges,"changedVVRRep.xml",true);
            }
            // DR Changes
            GetLogObject().DumpRepositoryForDiagnosis( drRepository,"DRRep.xml",true);

            // VM Changes
            VMPluginProxy.VMRep fullVM = GetVMRepository();
            GetLogObject().DumpRepositoryForDiagnosis( fullVM,"VMRep.xml",true);

            return ERROR.ERROR_SUCCESS;
        }
        //-----------------------------------------------------------------------------------------------------------------------------------

        public int ReadVCSRepository()
        {
           // Prints, for each of three VCS tables, the names of columns in error on every row that
           // carries an error. It then turns constraint checking back on for the whole repository.
           VCSRep repository=GetVCSRepository();
            VCSPluginProxy.VCSRep.ResourceDependencyDataTable resourceDependency=repository.ResourceDependency;
                        VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesDataTable serviceGroupsAttributeValues=repository.ServiceGroupsAttributeValues;
            VCSPluginProxy.VCSRep.ServiceGroupsAttributesDataTable serviceGroupsAttributes=repository.ServiceGroupsAttributes;
            
            System.Console.WriteLine("Checking ResourceDependencyRow");
            // GetErrors returns only rows that carry an error, so a table without errors yields an
            // empty array and skips the loop.
            VCSPluginProxy.VCSRep.ResourceDependencyRow[] resourceDependencyRow=(VCSPluginProxy.VCSRep.ResourceDependencyRow[])
                resourceDependency.GetErrors();
            for(int index=0; (index < resourceDependencyRow.Length); index=index + 1)
            {
                // Prints only column names, not the error text; a row with a row-level error but
                // no column error prints nothing.
                DataColumn[] erroredColumns=resourceDependencyRow[index].GetColumnsInError();
                for(int erroredColumnsIndex=0; (erroredColumnsIndex < erroredColumns.Length); erroredColumnsIndex=erroredColumnsIndex + 1)
                {
                    System.Console.WriteLine(erroredColumns[erroredColumnsIndex].ToString());
                }
            }
            
            
            System.Console.WriteLine("Checking ServiceGroupsAttributeValuesRow");
            VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow[] serviceGroupAttributesRow=(VCSPluginProxy.VCSRep.ServiceGroupsAttributeValuesRow[])
                serviceGroupsAttributeValues.GetErrors();
            for(int index=0; (index < serviceGroupAttributesRow.Length); index=index + 1)
            {
                DataColumn  [] erroredColumns=serviceGroupAttributesRow[index].GetColumnsInError();
                for(int erroredColumnsIndex=0; (erroredColumnsIndex < erroredColumns.Length); erroredColumnsIndex=erroredColumnsIndex + 1)
                {
                    System.Console.WriteLine(erroredColumns[erroredColumnsIndex].ToString());
                }
            }
            System.Console.WriteLine("Checking ServiceGroupsAttributesRow");
            VCSPluginProxy.VCSRep.ServiceGroupsAttributesRow[] groupsAttributeRow=(VCSPluginProxy.VCSRep.ServiceGroupsAttributesRow[])
                serviceGroupsAttributes.GetErrors();
            for(int index=0; (index < groupsAttributeRow.Length); index=index + 1)
            {
                DataColumn[] erroredColumns=groupsAttributeRow[index].GetColumnsInError();
                for(int erroredColumnsIndex=0; (erroredColumnsIndex < erroredColumns.Length); erroredColumnsIndex=erroredColumnsIndex + 1)
                {
                    System.Console.WriteLine(erroredColumns[erroredColumnsIndex].ToString());
                }
            }
            // Setting EnforceConstraints to true makes the data set check its constraints and
            // throw a ConstraintException if any row breaks one, so this line can throw after the
            // listing above.
            repository.EnforceConstraints=true;
            return ERROR.ERROR_SUCCESS;
        }
        //-----------------------------------------------------------------------------------------------------------------------------------

        public int ValidateSoftwareRequirements()
        {
            // Checks that each required software is installed on each listed node. Duplicate nodes
            // and duplicate software names are first reduced to one row each, and then every node
            // is checked against every requirement. Missing software still returns success; it is
            // reported through NotifyError, the console and the
            // IsValidateSoftwareRequirementsFailed flag. Other codes come only from an empty node
            // table, an empty requirement table or a failed LoadProductVersionRepository.
            string errorMessage=null;
            DRRepository.SoftwareRequirementDataTable softwareRequirement;
            DRRepository.ValidateSoftwareRequirementsDataTable nodeList;
            int errorIndex;
            string logMsg=null;
            int index;
            string node;
            string softwareName;
            System.Data.DataSet fullDataSet=null;
            string individualStatus=null;
            string softwareStatus=null;
            string dataRowsStatus=null;
            ProductVersion product=null;
            int ret;
            GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::ValidateSoftwareRequirements", "Entered");
            logMsg="";
            bool allRequiredSoftwareInstalled=true;
            string softwareID;
            object[] stringReplacers;
            // GetDataRW fills fullDataSet with the software repository, and softTable is taken
            // from it.
            new CSoftwarePluginProxy().GetDataRW(ref fullDataSet);
            SoftwareTable.SoftwareDataTable softTable=(fullDataSet as SoftwarePluginProxy.SoftwareTable).Software;
            SoftwarePluginProxy.SoftwareTable.SoftwareRow[] softRows;

            nodeList=drRepository.ValidateSoftwareRequirements ;
            // With no nodes the method returns HR_REQ_NO_NODE before the failure flag is touched.
            if(0 == nodeList.Count)
            {
                GetMessage(MessageID.MessageInfo.ST_SRC_NO_NODE_SPECIFIED,ref errorMessage,null);
                NotifyError(errorMessage,MessageID.MessageInfo.ST_SRC_NO_NODE_SPECIFIED);
                GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::ValidateSoftwareRequirements", errorMessage);
                return ERROR.HR_REQ_NO_NODE;
            }
            for( index = 0;index < nodeList.Count;index=index+1)
            {
                node=nodeList[index].Node;
                string where=string.Format("Node= '{0}'",node);
                // For this node name, every row after the first is removed and the removal is
                // accepted, so later loops see one row per node. Example: rows X, Y, X keep the
                // first X and drop the second.
                DRRepository.ValidateSoftwareRequirementsRow[] foundRows=(DRRepository.ValidateSoftwareRequirementsRow[])nodeList.Select(where);
                for(errorIndex=1;errorIndex < foundRows.Length;errorIndex=errorIndex + 1)
                {
                    nodeList.RemoveValidateSoftwareRequirementsRow(foundRows[errorIndex]);
                }
                nodeList.AcceptChanges();
            }
            softwareRequirement=drRepository.SoftwareRequirement;
            // Like the empty-node case, this return happens before the failure flag is raised.
            if(0 == softwareRequirement.Count)
            {
                GetMessage(MessageID.MessageInfo.ST_SRC_NO_SIG_SPECIFIED,ref errorMessage,null);
                GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::ValidateSoftwareRequirements", errorMessage);
                NotifyError(errorMessage,MessageID.MessageInfo.ST_SRC_NO_SIG_SPECIFIED);
                return ERROR.HR_REQ_NO_SIG;
            }
            for(index = 0;index < softwareRequirement.Count;index=index + 1)
            {
                softwareName=softwareRequirement[index].SoftwareName;
                string where=string.Format("SoftwareName= '{0}'",softwareName);
                // The same first-row-wins reduction is applied to requirements, keyed by
                // SoftwareName.
                DRRepository.SoftwareRequirementRow[] foundRows=(DRRepository.SoftwareRequirementRow[])softwareRequirement.Select(where);
                for(errorIndex=1;errorIndex < foundRows.Length;errorIndex=errorIndex + 1)
                {
                    softwareRequirement.RemoveSoftwareRequirementRow(foundRows[errorIndex]);
                }
                softwareRequirement.AcceptChanges();
            }
            // The flag is raised here and lowered only when every node has every requirement. A
            // return after a LoadProductVersionRepository failure therefore leaves it raised.
            drRepository.ErrorTable[0].IsValidateSoftwareRequirementsFailed=true;
            individualStatus=null;
            dataRowsStatus=null;
            product=null;
            ret=LoadProductVersionRepository(ref product);
            if(ret != ERROR.ERROR_SUCCESS)
            {
                GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::ValidateSoftwareRequirements", "LoadProductVersionRepository failed");
                return ret;
            }
            
            // dataRowsStatus starts with the general not-installed message, and each node's
            // missing-software messages are appended after it.
            GetMessage(MessageID.MessageInfo.ST_SRC_SW_NOT_INSTALLED,ref dataRowsStatus,null);
            for(index=0;index < nodeList.Count ;index=index+1)
            {
                individualStatus=null;
                node=nodeList[index].Node;
                for(int i=0 ; i < softwareRequirement.Count;i=i+1)
                {
                    softwareName=softwareRequirement[i].SoftwareName;
                    softwareID = softwareRequirement[i].SoftwareID ;
                    logMsg=string.Format("Checking Software {0} on node {1}",softwareName,node);
                    GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::ValidateSoftwareRequirements", logMsg);
                    // GetInstalledSoftwareRows looks up installed rows by product data, SoftwareID
                    // and node. Null or an empty result falls through, and the software is
                    // recorded as missing.
                    softRows=GetInstalledSoftwareRows(product,softwareID,node);
                    if((null != softRows) && (0 != softRows.Length))
                    {
                        // More than one matching row is logged but still skips the missing path,
                        // so it counts the same as one installed row.
                        if(1 != softRows.Length)
                        {
                            logMsg=string.Format("Multiple rows are found of installed software {0} on node {1}",softwareName,node);
                            GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::ValidateSoftwareRequirements", logMsg);
                            continue;
                        }
                        logMsg=string.Format("Software is installed: {0} on node {1}",softwareName,node);
                        GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::ValidateSoftwareRequirements", logMsg);
                        continue;
                    }
                    stringReplacers=new object[2];
                    stringReplacers[0]=node;
                    stringReplacers[1]=softwareName;
                    // Each missing node and software pair adds one formatted message. For two
                    // nodes that each miss one package, dataRowsStatus ends as the header followed
                    // by two such messages.
                    GetMessage(MessageID.MessageInfo.ST_SRC_IND_SW_NOT_INSTALLED,ref softwareStatus,stringReplacers);
                    individualStatus=individualStatus + softwareStatus;
                    allRequiredSoftwareInstalled=false;
                }
                dataRowsStatus=dataRowsStatus + individualStatus;
                // individualStatus is reset to null for each node, so null here means nothing was
                // missing on this node.
                if((null == individualStatus) || (0 == individualStatus.Length))
                {
                    logMsg=string.Format("Specified softwares are installed on node: '{0}'",node);
                    GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::ValidateSoftwareRequirements", logMsg);
                }
            }
            if(allRequiredSoftwareInstalled)
            {
                logMsg=string.Format("Specified softwares are installed on all nodes");
                GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::ValidateSoftwareRequirements", logMsg);
                drRepository.ErrorTable[0].IsValidateSoftwareRequirementsFailed=false;
            }
            else
            {
                // The combined text, header plus every node's messages, is logged, printed and
                // sent as one notification.
                GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.MAJOR, "CDRProxy::ValidateSoftwareRequirements", dataRowsStatus);
                Console.WriteLine(dataRowsStatus);
                NotifyError(dataRowsStatus,MessageID.MessageInfo.ST_SRC_SW_NOT_INSTALLED);
            }
            // The whole DR repository is written to the console as XML in both outcomes.
            Console.WriteLine(drRepository.GetXml());
            return ERROR.ERROR_SUCCESS;
       }

        //-----------------------------------------------------------------------------------------------------------------------------------
        public int VVRRVGFillNecessaryInfo()
        {
            // For each RDSID found on the primary volumes, sets an IP row and NIC rows for two
            // named nodes to fixed literal values. An existing row found by RDSID (and by Node for
            // NICs) is updated; otherwise a new one is added. The DR volumes then get the same
            // treatment in the DR tables, and the method returns success.
            DRRepository.PrimarySiteIPForReplicationDataTable primarysipfr=
                drRepository.PrimarySiteIPForReplication;
            DRRepository.PrimarySiteNICForReplicationDataTable primarysnicfr=
                drRepository.PrimarySiteNICForReplication;
            DRRepository.PrimaryVolumesDataTable primaryvol=
                drRepository.PrimaryVolumes;
            int count1;
            ArrayList rdsIDList = new ArrayList();
            string  rdsID;
            //Primary Site
            for(count1=0;count1<primaryvol.Count;count1++)
            {
                // RDSID is read from every primary volume row in order; the list check decides
                // whether its rows are written.
                rdsID=primaryvol[count1].RDSID;
                if(rdsIDList.Contains(rdsID)==false)
                {
                    DataRow[] rows;
                    string where;
                    DRRepository.PrimarySiteIPForReplicationRow primarysrow;
                    where=string.Format("RDSID= '{0}'",rdsID);
                    // The IP row is keyed by RDSID: the first match is overwritten, otherwise a
                    // new row is built and added.
                    rows = primarysipfr.Select(where);
                    if(rows.Length!=0)//if row is found
                    {
                        primarysrow=(DRRepository.PrimarySiteIPForReplicationRow)rows[0];
                        primarysrow.IPAddress="10.182.145.202";
                        primarysrow.RDSID=rdsID;
                        primarysrow.SubnetMask="255.255.248.0";
                    }
                    else//row not found
                    {
                        primarysrow=primarysipfr.NewPrimarySiteIPForReplicationRow();
                        primarysrow.IPAddress="10.182.145.202";
                        primarysrow.RDSID=rdsID;
                        primarysrow.SubnetMask="255.255.248.0";
                        primarysipfr.AddPrimarySiteIPForReplicationRow(primarysrow);
                    }
                    DRRepository.PrimarySiteNICForReplicationRow primarysnfr=
                        primarysnicfr.NewPrimarySiteNICForReplicationRow();
                    where=string.Format("Node= 'primary-node-a.example' AND RDSID= '{0}'",rdsID);
                    // NIC rows are keyed by Node and RDSID together, so each node gets its own row
                    // per RDSID. For a found row only MAC changes.
                    rows = primarysnicfr.Select(where);
                    if(rows.Length!=0)//if row is found
                    {
                        ((DRRepository.PrimarySiteNICForReplicationRow)rows[0]).MAC="00-14-22-18-08-9C";
                    }
                    else
                    {
                        primarysnfr= primarysnicfr.NewPrimarySiteNICForReplicationRow();
                        primarysnfr.Node="primary-node-a.example";
                        primarysnfr.RDSID=rdsID;
                        primarysnfr.MAC="00-14-22-18-08-9C";
                        primarysnicfr.AddPrimarySiteNICForReplicationRow(primarysnfr);
                    }
                    primarysnfr= primarysnicfr.NewPrimarySiteNICForReplicationRow();
                    where=string.Format("Node= 'primary-node-b.example' AND RDSID= '{0}'",rdsID);
                    rows = primarysnicfr.Select(where);
                    if(rows.Length!=0)//if row is found
                    {
                        ((DRRepository.PrimarySiteNICForReplicationRow)rows[0]).MAC="00-14-22-18-0B-6D";
                    }
                    else
                    {
                        primarysnfr=primarysnicfr.NewPrimarySiteNICForReplicationRow();
                        primarysnfr.Node="primary-node-b.example";
                        primarysnfr.RDSID=rdsID;
                        primarysnfr.MAC="00-14-22-18-0B-6D";
                        primarysnicfr.AddPrimarySiteNICForReplicationRow(primarysnfr);
                    }
                }
            }
            //DR Site
            DRRepository.DRSiteIPForReplicationDataTable drsipfr=
                drRepository.DRSiteIPForReplication;
            DRRepository.DRSiteNICForReplicationDataTable drsnicfr=
                drRepository.DRSiteNICForReplication;
            DRRepository.DRVolumesDataTable drvol=
                drRepository.DRVolumes;
            // The list is emptied so RDSIDs seen on the primary side do not suppress the DR pass.
            rdsIDList.Clear();
            for(count1=0;count1<drvol.Count;count1++)
            {
                rdsID=drvol[count1].RDSID;
                if(rdsIDList.Contains(rdsID)==false)
                {
                    // Recording the RDSID makes later DR volumes that share it skip this block, so
                    // each RDSID is written once.
                    rdsIDList.Add(rdsID);
                    string where;
                    DRRepository.DRSiteIPForReplicationRow[] rows;
                    DRRepository.DRSiteIPForReplicationRow sipr;
                    where=string.Format("RDSID= '{0}'",rdsID);
                    // For an existing DR IP row only address and mask change, since RDSID already
                    // matches through the filter.
                    rows = drsipfr.Select(where) as DRRepository.DRSiteIPForReplicationRow[];
                    if(rows.Length!=0)//if row is found
                    {
                        sipr=rows[0];
                        sipr.IPAddress="xxx";
                        sipr.SubnetMask="yyy";
                    }
                    else
                    {
                        sipr=drsipfr.NewDRSiteIPForReplicationRow();
                        sipr.IPAddress="xxx";
                        sipr.RDSID=rdsID;
                        sipr.SubnetMask="yyy";
                        drsipfr.AddDRSiteIPForReplicationRow(sipr);
                    }
                    DataRow[] srows;
                    DRRepository.DRSiteNICForReplicationRow snfr;
                    where=string.Format("Node= 'dr-node-a.example' AND RDSID= '{0}'",rdsID);
                    // The DR NIC lookup uses the same Node and RDSID key as the primary side,
                    // against the DR NIC table.
                    srows = drsnicfr.Select(where);
                    if(srows.Length!=0)//if row is found
                    {
                        ((DRRepository.DRSiteNICForReplicationRow)srows[0]).MAC="00-14-22-18-08-9C";
                    }
                    else
                    {
                        snfr=drsnicfr.NewDRSiteNICForReplicationRow();
                        snfr.Node="dr-node-a.example";
                        snfr.RDSID=rdsID;
                        snfr.MAC="ZZZZZZZZZZZZZZ";
                        drsnicfr.AddDRSiteNICForReplicationRow(snfr);
                    }
                    where=string.Format("Node= 'dr-node-b.example' AND RDSID= '{0}'",rdsID);
                    srows = drsnicfr.Select(where);
                    if(srows.Length!=0)//if row is found
                    {
                        ((DRRepository.DRSiteNICForReplicationRow)srows[0]).MAC="00-14-22-18-08-9C";
                    }
                    else
                    {
                        snfr=drsnicfr.NewDRSiteNICForReplicationRow();
                        snfr.Node="dr-node-b.example";
                        snfr.RDSID=rdsID;
                        snfr.MAC="00-14-22-18-08-9C";
                        drsnicfr.AddDRSiteNICForReplicationRow(snfr);
                    }
                }
            }
            return ERROR.ERROR_SUCCESS;
        }
        //-----------------------------------------------------------------------------------------------------------------------------------
        public int GCOFillNecessaryInfo()
        {
			// Returns success without reading or changing any state.
			return ERROR.ERROR_SUCCESS;
        }
        //-----------------------------------------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------------------------------------
        public int MoveResource(	string clusterName,
            string resourceName,
            string sourceServiceGroup,
            string targetServiceGroup)
        {
          
        
            // Moves a resource between service groups of one cluster in the VCS repository. It
            // adds copies of the resource, attribute and attribute-value rows under the target
            // group with Mode "Add" and marks the originals with Mode "Delete"; no row is removed
            // here. Returns success when the groups match or the resource is already in the
            // target, and 87 when the source group lacks it.
            string logMsg=null;
           
            // Case-sensitive check: identical group names need no move.
            if(0 == String.Compare(sourceServiceGroup,targetServiceGroup))
            {
                return ERROR.ERROR_SUCCESS;
            }
            VCSPluginProxy.VCSRep dataSet;
            VCSPluginProxy.VCSRep.ResourcesDataTable resources;
            VCSPluginProxy.VCSRep.ResourcesRow[] rows;
            VCSPluginProxy.VCSRep.ResourcesRow sourceResourceRow;
            string condition;

            dataSet=GetVCSRepository();
            resources=dataSet.Resources;

            condition=string.Format("ClusterName= '{0}' AND GroupName='{1}' AND ResourceName= '{2}'",
                clusterName,targetServiceGroup,resourceName);
            // The target is checked first, so a resource present in both groups is left alone.
            rows=resources.Select(condition) as VCSPluginProxy.VCSRep.ResourcesRow[];
            if(0 != rows.Length)
            {
                logMsg=string.Format("Resource {0} is found in target group {1} in cluster {2}",
                    resourceName,targetServiceGroup,clusterName);
                GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::MoveResource", logMsg);
                return ERROR.ERROR_SUCCESS;
            }

            condition=string.Format("ClusterName= '{0}' AND GroupName='{1}' AND ResourceName= '{2}'",
                clusterName,sourceServiceGroup,resourceName);
            // When the resource is missing from the source group, the method returns 87 and no
            // table is changed.
            rows=resources.Select(condition) as VCSPluginProxy.VCSRep.ResourcesRow[];
            if(0 == rows.Length)
            {
                logMsg=string.Format("Resource {0} is not found in group {1} in cluster {2}",
                    resourceName,sourceServiceGroup,clusterName);
                GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::MoveResource", logMsg);
                return 87;
            }
            // Only the first match is moved; the filter's three columns are expected to pick out
            // one resource row.
            sourceResourceRow=rows[0];
            string resourceGroup=sourceResourceRow.GroupName;
            // This comparison ignores case, unlike the first one, so group names that differ only
            // in letter case end here with success.
            if(0 == String.Compare(resourceGroup,targetServiceGroup,true))
            {
                logMsg=string.Format("Resource {0} is already part of group {1} in cluster {2}",
                    resourceName,targetServiceGroup,clusterName);
                GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::MoveResource", logMsg);
                return ERROR.ERROR_SUCCESS;
            }

            logMsg=string.Format("Resource {0} will be moved to group {1} in cluster {2}",
                resourceName,targetServiceGroup,clusterName);
            GetLogObject().LogDebugMsg(ERROR.HR_ERROR, (int)BASE_LOG_LEVEL.AUDIT, "CDRProxy::MoveResource", logMsg);

            // Constraints are off while the copies and the delete-marked originals coexist.
            // Turning them back on at the end rechecks the data set and throws if the result
            // breaks a constraint.
            dataSet.EnforceConstraints=false;
            VCSPluginProxy.VCSRep.ResourcesRow newResourceRow;
            newResourceRow=resources.NewResourcesRow();
            // Only ClusterName, ResourceName, Type, SystemName when set, and the new group are
            // carried to the new row.
            newResourceRow.ClusterName=sourceResourceRow.ClusterName;
            newResourceRow.ResourceName=sourceResourceRow.ResourceName;
            newResourceRow.Type=sourceResourceRow.Type;
            if(false == sourceResourceRow.IsNull("SystemName"))
            {
                newResourceRow.SystemName=sourceResourceRow.SystemName;
            }
            newResourceRow.GroupName=targetServiceGroup;

            newResourceRow.Mode="Add";
            resources.AddResourcesRow(newResourceRow);
            // The source row stays in the table; only its Mode shows that it is to be deleted.
            sourceResourceRow.Mode="Delete";

            VCSPluginProxy.VCSRep.ResourcesAttributesRow[] sourceAttributeRows;
            VCSPluginProxy.VCSRep.ResourcesAttributesDataTable resourcesAttributes;
            VCSPluginProxy.VCSRep.ResourcesAttributesRow destinationAttributeRow;
            
            resourcesAttributes=dataSet.ResourcesAttributes;
            // condition still names the source group from the lookup above, so this selects the
            // moved resource's attribute rows by cluster, group and resource name.
            sourceAttributeRows=resourcesAttributes.Select(condition) as VCSPluginProxy.VCSRep.ResourcesAttributesRow[];
            VCSPluginProxy.VCSRep.ResourcesAttributesRow attributeRow;
            for(int index=0;index < sourceAttributeRows.Length ;index=index+1)
            {
                attributeRow=sourceAttributeRows[index];
                destinationAttributeRow=resourcesAttributes.NewResourcesAttributesRow();
                // Each copied attribute keeps its name, cluster, dimension and resource under the
                // target group, and its original is marked Delete.
                destinationAttributeRow.AttributeName=attributeRow.AttributeName;
                destinationAttributeRow.ClusterName=attributeRow.ClusterName;
                destinationAttributeRow.Dimension =attributeRow.Dimension  ;
                destinationAttributeRow.ResourceName=attributeRow.ResourceName;
                destinationAttributeRow.GroupName=targetServiceGroup;
                destinationAttributeRow.Mode="Add";
                resourcesAttributes.AddResourcesAttributesRow(destinationAttributeRow);
                attributeRow.Mode="Delete";
            }

            VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow[] ravRows;
            VCSPluginProxy.VCSRep.ResourcesAttributeValuesDataTable ravTable;
            VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow destRows;
            VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow ravRow;
            ravTable=dataSet.ResourcesAttributeValues;
            // Attribute values are copied the same way, carrying Value and, when set, SystemName.
            // SystemName is assigned after the row is added, which updates the row in place.
            ravRows=ravTable.Select(condition) as VCSPluginProxy.VCSRep.ResourcesAttributeValuesRow[];
            for(int index=0;index < ravRows.Length;index=index+1)
            {
                ravRow=ravRows[index];
                destRows=ravTable.NewResourcesAttributeValuesRow();
                destRows.AttributeName=ravRow.AttributeName;
                destRows.ClusterName=ravRow.ClusterName;
                destRows.GroupName=targetServiceGroup;
                destRows.Mode="Add";
                destRows.ResourceName=ravRow.ResourceName;
                destRows.Value=ravRow.Value;
                ravTable.AddResourcesAttributeValuesRow(destRows);
                if(false == ravRow.IsNull("SystemName"))
                {
                    destRows.SystemName=ravRow.SystemName;
                }
                ravRow.Mode="Delete";
            }
            // Re-enabling constraints here validates all the rows added above together.
            dataSet.EnforceConstraints=true;

            return ERROR.ERROR_SUCCESS;

        }

        //-----------------------------------------------------------------------------------------------------------------------------------
        public int GetPrimarySiteInfo()
        {
            // Finds the cluster of the selected primary node and discovers its service groups for
            // the application named by the row's Type. IsGetPrimarySiteInfoFailed is raised before
            // any check and lowered only when discovery succeeds, so every early return leaves it
            // raised.
            string logMsg;
            string errorMessage=null;
            int retValue;

            errorMessage="";
            retValue=ERROR.ERROR_SUCCESS;

            DRRepository.SelectedSiteDataTable selectedSite =drRepository.SelectedSite;
            string primaryNode;
            drRepository.ErrorTable[0].IsGetPrimarySiteInfoFailed=true;
            // An empty SelectedSite table returns HR_NO_ROW_FOR_PRIMARY_NODE after a user
            // notification.
            if(0 == selectedSite.Count)
            {
                object[] rep=new object[1];
                rep[0]=MessageID.MessageInfo.ST_GPM_NO_MAIN_PRIMARY_NODE;
                GetMessage(MessageID.MessageInfo.ST_GPM_NO_MAIN_PRIMARY_NODE,ref errorMessage,null);
                NotifyError(errorMessage,MessageID.MessageInfo.ST_GPM_NO_MAIN_PRIMARY_NODE);
                return ERROR.HR_NO_ROW_FOR_PRIMARY_NODE;
            }
            // Only the first SelectedSite row is used.
            DRRepository.SelectedSiteRow selectedSiteRow = selectedSite[0];


            try
            {
                // Reading a null column through a typed row property throws, so a missing
                // PrimaryNode lands in the catch and the method returns HR_ERROR_READING_TABLE.
                primaryNode=selectedSiteRow.PrimaryNode;
            }
            catch(System.Exception e)
            {
                errorMessage=string.Format("Select primary instance failed with exception: {0}",e.Message);
                GetLogObject().LogDebugMsg(ERROR.ERROR_SUCCESS, (int)BASE_LOG_LEVEL.DEFAULT, "CDRProxy::GetPrimarySiteInfo", errorMessage); 
                logMsg="";
                GetMessage(MessageID.MessageInfo.ST_GPM_PARENT_TABLE_NAME_MISSING,ref logMsg,null);
                NotifyError(logMsg,MessageID.MessageInfo.ST_GPM_PARENT_TABLE_NAME_MISSING);
                return ERROR.HR_ERROR_READING_TABLE;
            }
            string applicationName;
            try
            {
               int type;
               type=selectedSiteRow.Type;
                // Exchange maps to "Exchange" and MSSQL to "SQL". Any other value, or a Type that
                // cannot be read, gives an empty name, and the method goes on.
                switch(type)
                {
                    case (int)APPLICATIONTYPE.Exchange:
                        applicationName="Exchange";
                        break;
                    case (int)APPLICATIONTYPE.MSSQL:
                        applicationName="SQL";
                        break;
                    default:
                        applicationName="";
                        break;
                }
            }
            catch(System.Exception e)
            {
                errorMessage="Application type is not specified in input table. assuming it to be OtherApplication";
                GetLogObject().LogDebugMsg(ERROR.ERROR_SUCCESS, (int)BASE_LOG_LEVEL.MAJOR, "CDRProxy::GetPrimarySiteInfo", errorMessage); 
                GetLogObject().LogDebugMsg(ERROR.ERROR_SUCCESS, (int)BASE_LOG_LEVEL.DEFAULT, "CDRProxy::GetPrimarySiteInfo", e.Message); 
                applicationName="";
            }
            string parentclustername;
            int ret;
            parentclustername= null;
            // FindClusterName fills parentclustername with the cluster holding primaryNode. On
            // failure its code is returned after the user is notified.
            ret=FindClusterName(primaryNode, ref parentclustername);
            if(ERROR.ERROR_SUCCESS != ret)
            {
                errorMessage=string.Format("FindClusterName failed with error code {0}",ret);
                GetLogObject().LogDebugMsg(ERROR.ERROR_SUCCESS, (int)BASE_LOG_LEVEL.DEFAULT, "GetPrimarySiteInfo", errorMessage); 
                object[] rep=new object[1];
                rep[0]=primaryNode;
                GetMessage(MessageID.MessageInfo.ST_GPM_ERR_IN_ITERATION_PRODUCT_NODE_CLUSTER,ref errorMessage,rep);
                GetLogObject().LogDebugMsg(ERROR.ERROR_SUCCESS, (int)BASE_LOG_LEVEL.DEFAULT, "GetPrimarySiteInfo", errorMessage); 
                NotifyError(errorMessage,MessageID.MessageInfo.ST_GPM_ERR_IN_ITERATION_PRODUCT_NODE_CLUSTER);
                return ret;
            }
            // Discovery gets the cluster and the application name, and an empty name is passed as
            // it is. A nonzero result is logged and returned without a user notification.
            ret=DiscoverServiceGroups(parentclustername,applicationName);
            if(0 != ret)
            {
                errorMessage=String.Format("Could not discover information of service groups. DiscoverServiceGroups returned with {0}",ret);
                GetLogObject().LogDebugMsg(ERROR.ERROR_SUCCESS, (int)BASE_LOG_LEVEL.DEFAULT, "CDRProxy::GetPrimarySiteInfo", errorMessage); 
                return ret;
            }
            // Reached only after every step has succeeded; retValue still holds ERROR_SUCCESS.
            drRepository.ErrorTable[0].IsGetPrimarySiteInfoFailed=false;
            return retValue;
        }
    }
