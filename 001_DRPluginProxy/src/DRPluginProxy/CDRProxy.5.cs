/*
 * Provides private helpers for a disaster-recovery plugin proxy. They load a product-version XML
 * file into a typed dataset, queue RLink commit rows in the VVR repository, run a plugin's Commit
 * and grade each commit row's error code, read SQL Server and OLAP instance data from remote
 * registries, rewrite registry-replication key values for DR systems, and stage and run copies of
 * an OLAP data folder. Most inputs come from the shared static drRepository (primary, DR and
 * selected site rows, and selected service groups), turned into filter expressions run against
 * repositories taken from other plugin proxies. Commit work has two phases: fill methods add rows
 * to a commit table, and later PerformCommit or CommitCopyOLAPConfigFile act on those rows.
 * FillDRCommitRowForCopyOLAPConfigFile stores the OLAP instance name in m_strOLAPInstanceName,
 * which CommitCopyOLAPConfigFile reads back, so the fill step has to run before the copy commit.
 */
using System;
using System.Collections;
using System.Text;
using CCCommonInterfaces;
using CommonUtility;
using System.Data;
using ExchPlugInProxy;
using NICPluginProxy;
using SoftwarePluginProxy;
using SQLPluginProxy;
using VCSPluginProxy;
using VVRPlugIn;


namespace DRPluginProxy
{
    public partial class CDRProxy : CCCommonInterfaces.CPlugin, IDisposable
    {
        /// <summary>
        /// This method retrieves the version related info from product version repository.
        /// </summary>
        /// <param name="dsProductVersion"></param>
        /// <returns></returns>
        private int LoadProductVersionRepository(ref DRPluginProxy.ProductVersion dsProductVersion)
        {
            string strXMLFileName, fileName;
            int Result = CConstants.E_FAIL;
            string errMessage;
            object[] args = null;
            Exception exc = null;
            errMessage = null;
            fileName = null;
            // Result starts as the same code that the load-failure path reports. So when no usable
            // file entry exists, the method returns this failure without logging or notifying
            // anyone.
            Result = unchecked((int)0xC1470152);

            // Only the first SoftwareVersionFile row is consulted. An empty table or a null
            // FileName skips all work and returns the preset failure code.
            if (CDRProxy.drRepository.SoftwareVersionFile.Count >= 1 && !CDRProxy.drRepository.SoftwareVersionFile[0].IsFileNameNull())
            {

                fileName = CDRProxy.drRepository.SoftwareVersionFile[0].FileName;
                // Surrounding whitespace in the configured name is removed before it is joined
                // into the path.
                fileName = fileName.Trim();
                string sRepositoryFolderPath = new CCCFPathManager().GetInstallPath();

                // The file is looked for under Config/DR beneath the install path.
                strXMLFileName = System.IO.Path.Combine(sRepositoryFolderPath, "Config", "DR", fileName);
                // A missing file gives the second error code, and the full path that was searched
                // becomes the message argument.
                if (System.IO.File.Exists(strXMLFileName))
                {
                    // The caller may pass null. A fresh dataset is then created and handed back
                    // through the ref parameter; otherwise ReadXml reads into the caller's
                    // existing instance.
                    if (null == dsProductVersion)
                    {
                        dsProductVersion = new DRPluginProxy.ProductVersion();
                    }
                    try
                    {
                        dsProductVersion.ReadXml(strXMLFileName);
                        // S_OK is set only after ReadXml returns without throwing. Any exception
                        // leaves Result at the preset code.
                        Result = CConstants.S_OK;
                    }

                    catch (Exception ex)
                    {
                        exc = ex;
                        // The exception is logged and then reported to the user. The returned code
                        // matches the message ID used below.
                        GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_2, LOG_LEVELS.LOG_EXCEPTION, "CDRProxy::LoadProductVersion", "error in loading product version repository");
                        GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_2, LOG_LEVELS.LOG_EXCEPTION, "CDRProxy::LoadProductVersion", exc.Message);


                        // error in loading the product version repository - the repository is corrupt. 

                        errMessage = "";

                        // The ID is parsed from hex text, so it equals the preset Result value.
                        // GetMessage fills errMessage with no format arguments, and NotifyError
                        // reports it under the same ID.
                        GetMessage(uint.Parse("C1470152", System.Globalization.NumberStyles.AllowHexSpecifier), ref errMessage, null);
                        NotifyError(errMessage, uint.Parse("C1470152", System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                else
                {
                    //error in plugin operation becoz product version repository could not be found in the specified path ");
                    Result = unchecked((int)0xC1470153);
                    // The single format argument is the full path that was searched.
                    args = new object[1];
                    args[0] = strXMLFileName;
                    errMessage = "";
                    GetMessage(uint.Parse("C1470153", System.Globalization.NumberStyles.AllowHexSpecifier), ref errMessage, args);
                    NotifyError(errMessage, uint.Parse("C1470153", System.Globalization.NumberStyles.AllowHexSpecifier));
                    GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_2, LOG_LEVELS.LOG_EXCEPTION, "CDRProxy::LoadProductVersion", errMessage);

                }
            }

            // Returns S_OK, the load-failure code, or the file-not-found code.
            return Result;
        }


        /// <summary>
        /// This method fills relevant rows in the RLink table of the VVR repository 
        /// </summary>
        /// <param name="drRLinks">Rows of the RLink table for which the commit operations are to be 
        /// carried out</param>
        /// <param name="toStartReplication">Whether the replication has to be started between the volumes</param>
        /// <returns></returns>
        private int CreateCommitRlinkRows(ArrayList drRLinks, bool toStartReplication)
        {

            VVRPlugInRep sqlvvrRep;
            string strDescMessage = null;
            string strPhysicalHostName;
            DRRepository.DRVVRRVGInfoDataTable drVVRRVGInfoDataTable;
            DataRow dr = null;
            string strFilter;
            string strSecondaryID = null;
            string strRDSID;
            VVRPlugIn.VVRPlugInRep.RDSRow[] results;

            // The DR site's selected node is the physical host whose SecondaryRVG rows are
            // matched. It is also the target system for SETRLINK commit rows.
            strPhysicalHostName = CDRProxy.drRepository.DRSite[0].SelectedNode;
            sqlvvrRep = GetVVRRepository();

            VVRPlugIn.VVRPlugInRep.SecondaryRVGDataTable drSecondaryRVGDataTable;
            VVRPlugIn.VVRPlugInRep.RLinkDataTable drRLinksDataTable;



            // Both tables are members of the dataset returned by GetVVRRepository, so the selects
            // below search that repository's current rows.
            drSecondaryRVGDataTable = sqlvvrRep.SecondaryRVG;
            drRLinksDataTable = sqlvvrRep.RLink;

            // There is one pass per DRVVRRVGInfo row, and each pass adds at most one commit row to
            // drRLinks.
            drVVRRVGInfoDataTable = CDRProxy.drRepository.DRVVRRVGInfo;
            VVRPlugIn.VVRPlugInRep.SecondaryRVGRow[] results1;
            string rvgName = null;
            // This constant is compared with toStartReplication to choose between the two commit
            // modes.
            const bool oneCommitRow = true;

            int i = 0;
            // The guard skips the do-while entirely when the info table is empty, so the body only
            // runs for indices 0 through Count-1.
            if (i != drVVRRVGInfoDataTable.Count)
            {
                do
                {
                    strRDSID = drVVRRVGInfoDataTable[i].RDSID;
                    // Both values are placed inside single quotes in the DataTable filter
                    // expression. For example, RDSID R1 on host H gives "RDSID= 'R1' AND
                    // PhysicalHostName= 'H'".
                    strFilter = string.Format("RDSID= '{0}' AND PhysicalHostName= '{1}'", strRDSID, strPhysicalHostName);


                    results1 = drSecondaryRVGDataTable.Select(strFilter) as VVRPlugIn.VVRPlugInRep.SecondaryRVGRow[];
                    // Both values are reset on every pass so that an earlier RDS's secondary ID or
                    // RVG name cannot carry into this RDS's filter and caption.
                    strSecondaryID = null;
                    rvgName = null;
                    if (0 != results1.Length)
                    {
                        // An RDS with no secondary match on the selected DR node keeps both
                        // values null, so its row's filter names no RLink row.
                        strSecondaryID = results1[0].SecondaryID;
                        strFilter = string.Format("RDSID= '{0}'", strRDSID);


                        // The RVG name comes from the first RDS row with the same RDSID. If there
                        // is none, rvgName stays null and the caption receives an empty insertion.
                        results = sqlvvrRep.RDS.Select(strFilter) as VVRPlugIn.VVRPlugInRep.RDSRow[];
                        if (0 != results.Length)
                        {
                            rvgName = results[0].RVGName;
                        }
                    }

                    // When replication is to start, a CHNGREPSTAT row is queued on the primary
                    // site's selected node with caption resource 166. Otherwise a SETRLINK row is
                    // queued on the DR node with caption resource 147.
                    if (oneCommitRow == toStartReplication)
                    {
                        strDescMessage = GetResourceString(166);
                        strDescMessage = String.Format(strDescMessage, rvgName);
                        // The RLink row is chosen by LocalRVGID equal to the secondary's ID. For
                        // example, secondary ID S1 gives "LocalRVGID= 'S1' AND Mode=
                        // 'CHNGREPSTAT'".
                        strFilter = string.Format("LocalRVGID= '{0}' AND Mode= '{1}'", strSecondaryID, "CHNGREPSTAT");
                        string strSitename = CDRProxy.drRepository.PrimarySite[0].SelectedNode;
                        // FillCommitRow receives the repository, table name, target system, filter
                        // and caption. It returns the prepared row, or null when nothing was
                        // produced.
                        dr = FillCommitRow(sqlvvrRep, "RLink", strSitename, false, 0, strFilter, strDescMessage);
                    }
                    else
                    {
                        strDescMessage = GetResourceString(147);
                        strDescMessage = String.Format(strDescMessage, rvgName);
                        strFilter = string.Format("LocalRVGID= '{0}' AND Mode= '{1}'", strSecondaryID, "SETRLINK");
                        dr = FillCommitRow(sqlvvrRep, "RLink", strPhysicalHostName, false, 0, strFilter, strDescMessage);
                    }

                    // A null result adds nothing, so drRLinks can end up shorter than the info
                    // table.
                    if (null != dr)
                    {
                        // Rows are appended to the caller's list, which is never cleared here. The
                        // caller collects the rows it will later pass to PerformCommit.
                        drRLinks.Add(dr);
                    }

                    i++;
                } while (i < drVVRRVGInfoDataTable.Count);
            }



            // The return value carries no failure information. The caller learns what was queued
            // only through drRLinks.
            return CConstants.S_OK;

        }

        /// <summary>
        /// This method shows the appropriate error message to the user
        /// </summary>
        /// <param name="dwUmiID"></param>
        /// <returns></returns>
        private uint ShowError(uint dwUmiID, object[] obj)
        {
            // GetMessage builds the text for the ID with obj as its format arguments, and
            // NotifyError shows it to the user under the same ID.
            string strMessage = null;

            //the failure is of the commit operation.
            GetMessage(dwUmiID, ref strMessage, obj);
            NotifyError(strMessage, dwUmiID);
            // The ID is returned unchanged so that a caller can pass it on as its own result code.
            return dwUmiID;
        }

        /// <summary>
        /// This method performs the Commit operation on the plugin proxy.
        /// </summary>
        /// <param name="objPlugIn"></param>
        /// <param name="drCommitRow"></param>
        /// <param name="bShowErrorMsg"></param>
        /// <returns></returns>
        private bool PerformCommit(IPluginProxy objPlugIn, DataRow drCommitRow, bool bShowErrorMsg)
        {
            // This overload keeps partial success allowed and lets the caller choose whether a
            // failure is shown or only logged.
            return PerformCommit(objPlugIn, drCommitRow, true, bShowErrorMsg);
        }

        private bool PerformCommit(IPluginProxy objPlugIn, DataRow drCommitRow)
        {
            // This overload forwards to the three-argument overload with bShowErrorMsg true, which
            // allows partial success and shows failures.
            return PerformCommit(objPlugIn, drCommitRow, true);
        }

        private bool PerformCommit(IPluginProxy objPlugIn, DataRow drCommitRow, bool bIsPartialSuccessAllowed, bool bShowErrorMsg)
        {
            // A null row counts as success, so a null FillCommitRow result can be passed straight
            // in.
            if (null == drCommitRow) return true;
            object[] obj;
            try
            {
                // Status-text failures, including a null Description that cannot be cast, are
                // logged and ignored so that the commit still runs.
                ICCGUIStepContainer c = GetGuiContainer() as ICCGUIStepContainer;
                if (c != null)
                {
                    string sMessage = (string)drCommitRow["Description"];
                    c.UpdateStatus(sMessage);
                }
            }
            catch (Exception e)
            {
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::PerformCommit", "gui notification failed");
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::PerformCommit", e.Message);
            }
            // The row is enabled before Commit. IsCommitFailed sets Enabled back to false
            // afterwards, so the row does not stay enabled for later commits.
            EnableCommitRow(ref drCommitRow);

            // Commit is not inside a try block, so any exception it throws reaches the caller
            // before the row is graded.
            objPlugIn.Commit();


            // Any non-zero grade is a failure. Partial success has already been turned into 0 or a
            // failure by IsCommitFailed.
            if (0 != IsCommitFailed(ref drCommitRow, bIsPartialSuccessAllowed))
            {
                if (bShowErrorMsg)
                {
                    obj = new object[1];
                    // The row's description is the single format argument of the failure message.
                    obj[0] = drCommitRow["Description"];
                    ShowError(0xC1470096, obj);
                }
                else
                {
                    // When errors are not shown, the failure is only logged as a warning, and only
                    // if the row has a Description.
                    if (!drCommitRow.IsNull("Description"))
                    {
                        string error = (string)drCommitRow["Description"];
                        GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::PerformCommit failed for", error);
                    }
                }
                // False is returned in both branches, whether the error was shown or only logged.
                return false;
            }
            return true;
        }

        private int IsCommitFailed(ref DataRow drCommitRow, bool bIsPartialSuccessAllowed)
        {
            // A constant true, used to test bIsPartialSuccessAllowed.
            bool allowed = true;
            // Result defaults to 1. A row with a null ErrorCode, or one whose processing throws,
            // therefore counts as failed.
            int Result = 1;
            try
            {
                // Enabled is cleared first, so the row is disabled even if reading the error code
                // throws.
                drCommitRow["Enabled"] = (false);
                if (!drCommitRow.IsNull("ErrorCode"))
                {
                    // The ErrorCode value is unboxed to int. A value of another stored type throws
                    // before the assignment, so Result stays 1.
                    Result = (int)drCommitRow["ErrorCode"];
                    // Code 2 is partial success. Any other stored code is returned as is, so 0
                    // passes and other values fail. For example, code 2 with partial success not
                    // allowed writes ErrorCode 1 and Mode "Fail", and returns 2, which the caller
                    // treats as a failure.
                    if (Result == 2)
                    {
                        if (allowed == bIsPartialSuccessAllowed)
                        {
                            Result = CConstants.S_OK;
                            drCommitRow["ErrorCode"] = (0);
                            drCommitRow["Mode"] = "Success";
                            // AcceptChanges commits the rewritten ErrorCode and Mode to the row,
                            // so they no longer stand as pending edits.
                            drCommitRow.AcceptChanges();
                            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::IsCommitFailed", "allowing partial success.");
                        }
                        else
                        {
                            drCommitRow["ErrorCode"] = (1);
                            drCommitRow["Mode"] = "Fail";
                            drCommitRow.AcceptChanges();
                            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::IsCommitFailed", "NOT allowing partial success, marking operation failed!!!.");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::PerformCommit", "no error code defined.");
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::IsCommitFailed", e.Message);
            }
            // Returns 0 for success, or the non-zero stored code, or 1 when no code could be read.
            return Result;
        }

        /// <summary>
        /// This method returns the nic name of the particular system 
        /// </summary>
        /// <param name="strSys"></param>
        /// <param name="strMAC"></param>
        /// <returns></returns>
        private string GetNicName(string strSys, string strMAC, NICPluginProxy.NICTable dsNicProxy)
        {
            NICPluginProxy.NICTable.NICDataTable drNicRepTable = dsNicProxy.NIC;
            DataRow[] DrNIC;

            // The row must match both the node name and the MAC text exactly as stored. The first
            // match's Name is returned, and no match returns an empty string, not null.
            string strFilter = string.Format("NodeName= '{0}' AND MAC = '{1}' ", strSys, strMAC);
            DrNIC = drNicRepTable.Select(strFilter);
            if (DrNIC.Length > 0)
            {
                return (string)DrNIC[0]["Name"];
            }

            return "";
        }


        /// <summary>
        /// Retrieves Nic Repository.
        /// </summary>
        /// <returns></returns>
        private NICTable GetNicRepository()
        {
            DataSet dr = null;
            IContextInfo ctxtInfo = null;

            // The NIC proxy is created once, cached in m_pNicProxy and given this plugin's
            // context. Later calls reuse it without setting the context again.
            if (null == m_pNicProxy)
            {
                m_pNicProxy = new NICPluginProxy.CNICProxyPlugin();
                GetContext(ref ctxtInfo);
                ((CCCommonInterfaces.CStep)m_pNicProxy).SetContext(ctxtInfo);
            }

            dr = null;
            ((CCCommonInterfaces.CStep)m_pNicProxy).GetDataRW(ref dr);

            return (NICTable)dr;
        }

        /// <summary>
        /// This method returns 1 if strSysName is 64-bit and 0 if it is not.
        /// </summary>
        /// <param name="strSysName"></param>
        /// <returns></returns>
        private int Is64BitSystem(string strSysName)
        {
            int Result;
            SoftwarePluginProxy.SoftwareTable.OSRow[] rowOS;
            bool bIs64Bit;
            string strFilter;

            DataSet ds = null;

            // A new software proxy is created on every call, and no context is set on it before
            // its data is read.
            new CSoftwarePluginProxy().GetDataRW(ref ds);
            SoftwarePluginProxy.SoftwareTable.OSDataTable osDT = ((SoftwarePluginProxy.SoftwareTable)ds).OS;

            strFilter = string.Format("NodeName= '{0}'", strSysName);

            // Only the first OS row for the node decides the result. A node with no OS row is
            // reported as 0, not 64-bit.
            rowOS = osDT.Select(strFilter) as SoftwarePluginProxy.SoftwareTable.OSRow[];
            Result = 0;
            if (0 != rowOS.Length)
            {
                bIs64Bit = rowOS[0].Is64;
                if (bIs64Bit)
                {
                    Result = 1;
                }
            }

            return Result;
        }

        /// <summary>
        /// new method to get the instanceID from the registry.
        /// </summary>
        /// <param name="strNodeName"></param>
        /// <param name="strInstanceType"></param>
        /// <param name="strInstanceName"></param>
        /// <returns></returns>
        private string GetInstanceID(string strNodeName, string strInstanceType, string strInstanceName)
        {
            string strInstanceID = null;
            string strKeyName;
            int iIs64Bit;
            string strCommandOutput = "";

            iIs64Bit = Is64BitSystem(strNodeName);

            strInstanceID = "";

            // The key is the instance-type subkey under Instance Names. For example, type "OLAP"
            // gives "SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\OLAP", and the
            // instance name is the value read.
            strKeyName = string.Format("{0}\\{1}", "SOFTWARE\\Microsoft\\Microsoft SQL Server\\Instance Names", strInstanceType);

            // The first lookup uses both flags set to true. Only a 64-bit node whose first lookup
            // came back empty is retried, with the last flag set to false.
            GetRegistryValue(strNodeName, strKeyName, strInstanceName, true, true, ref strInstanceID, ref strCommandOutput);

            if ((0 == strInstanceID.Length) && (0 != iIs64Bit))
                GetRegistryValue(strNodeName, strKeyName, strInstanceName, true, false, ref strInstanceID, ref strCommandOutput);

            if (0 == strInstanceID.Length)
            {
                // The command output from the last lookup is logged as the error text for the
                // failed read.
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::GetInstanceID",
                    string.Format("Error {0} returned while looking up value for instance {1} on system {2}", strCommandOutput, strInstanceName, strNodeName));
            }
            else
            {
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetInstanceID",
                    string.Format("value for instance {0} on system {1} is {2}", strInstanceName, strNodeName, strInstanceID));
            }

            // Returns an empty string when neither lookup found the value.
            return strInstanceID;
        }

        private int GetInstanceNumber(string strNodeName, string strInstanceType, string strInstanceName)
        {
            int instanceNr;
            string[] strInstanceID;

            string strInstanceID2 = GetInstanceID(strNodeName, strInstanceType, strInstanceName);

            // -1 is returned when the ID is empty or contains no dot.
            instanceNr = -1;

            if (0 == strInstanceID2.Length)
            {
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::GetInstanceNumber", "instance name not found");
            }
            else
            {
                char[] delimiter = ".".ToCharArray();
                // The number is the part after the first dot. For example, "MSSQL.2" splits into
                // "MSSQL" and "2", giving 2. A non-numeric second part makes Int32.Parse throw,
                // and the exception is not caught here.
                strInstanceID = strInstanceID2.Split(delimiter);
                if (strInstanceID.Length >= 2) instanceNr = Int32.Parse(strInstanceID[1]);

                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetInstanceNumber",
                                string.Format("instance number for {0} on system {1} is {2}", strInstanceName, strNodeName, instanceNr));
            }

            return instanceNr;
        }

        /// <summary>
        /// For each service group entry in the given hash table with DR systems, we will update all instance keys in all Registry
        /// resource in the given groupname.
        /// </summary>
        /// <param name="strServiceGroup"></param>
        /// <param name="hashPrimaryInstance"></param>
        /// <param name="hashSecondarySystem"></param>
        private void UpdateHashSecondarySystem(string strServiceGroup, Hashtable hashPrimaryInstance, Hashtable hashSecondarySystem)
        {
            // For each RegRep resource of the group on the primary cluster, the DR cluster's ADD
            // rows of its Keys attribute are replaced. The new rows copy the primary node's Keys
            // values, one row per system in hashSecondarySystem, with any MSSQL.<n> instance
            // number rewritten for that system.
            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::UpdateHashSecondarySystem", "Entered");

            int index, pos = 0;
            string keyvalue;
            string instanceKey, newinstanceKey;
            StringBuilder newkeys = null;

            VCSRep vcs = GetVCSRepository();
            // The primary cluster and primary node select the source values, and the DR cluster
            // name labels the rows that are written.
            string strClusterName = CDRProxy.drRepository.PrimarySite[0].ClusterName;
            string strPrimaryNode = CDRProxy.drRepository.PrimarySite[0].SelectedNode;
            int instanceNr;

            IDictionaryEnumerator MyEnumerator;

            // in this SG filter Registry resources currently
            //Microsoft\Microsoft SQL Server\MSSQL.2
            string strServiceKeyFilterInstance = "Microsoft\\Microsoft SQL Server\\MSSQL.";

            object new_instanceValue;

            string strDrClusterName = CDRProxy.drRepository.DRSite[0].ClusterName;

            // Only RegRep resources of the group on the primary cluster are processed.
            string strResourceFilter = string.Format("GroupName = '{0}' AND ClusterName =  '{1}' AND Type =  'RegRep'", strServiceGroup, strClusterName);
            VCSRep.ResourcesRow[] resourceRows = vcs.Resources.Select(strResourceFilter) as VCSRep.ResourcesRow[];
            int resCounter = resourceRows.Length;

            // here iterate thru resources , in each resouce sew if there is attribute Keys, in each attribute value check if
            // it has the value as Microsoft\Microsoft SQL Server\MSSQL.1, if yes then take the number "1" and find out the 
            // corresponding value from the HashActiveSystem
            //Loop thru Rows.
            for (int i = 0; i < resCounter; i++)
            {
                string resource = resourceRows[i].ResourceName;

                // newly addedvalue
                string strResFilter1 = string.Format("GroupName = '{0}' AND ClusterName =  '{1}' AND AttributeName =  'Keys' AND ResourceName = '{2}' AND Mode='ADD'", strServiceGroup, strDrClusterName, resource);

                // This resource's ADD rows for Keys on the DR cluster are deleted first, so
                // running the method again replaces earlier output instead of adding to it.
                VCSRep.ResourcesAttributeValuesRow[] resRowValues1 = vcs.ResourcesAttributeValues.Select(strResFilter1) as VCSRep.ResourcesAttributeValuesRow[];

                int rows11 = resRowValues1.Length;
                // The loop walks the selected array from its last element to its first. The array
                // is a snapshot, so deleting rows does not shift the elements still to be visited.
                if (0 <= --rows11)
                {
                    do
                    {
                        // Remove existing Rows.
                        resRowValues1[rows11].Delete();
                    } while (0 <= --rows11);
                }

                // newly addedvalue
                string strResFilter = string.Format("GroupName = '{0}' AND ClusterName =  '{1}' AND AttributeName =  'Keys' AND ResourceName = '{2}' AND SystemName = '{3}'", strServiceGroup, strClusterName, resource, strPrimaryNode);


                // The source values are this resource's Keys rows for the primary node only.
                VCSRep.ResourcesAttributeValuesRow[] resRowValues = vcs.ResourcesAttributeValues.Select(strResFilter) as VCSRep.ResourcesAttributeValuesRow[];
                int rows = resRowValues.Length;
                int val;
                if (0 < rows)
                {
                    for (val = 0; val < rows; val++)
                    {
                        instanceKey = resRowValues[val].Value;

                        newinstanceKey = null;
                        // A match counts only past the first character. A value without the
                        // prefix, or one that starts with it, keeps newinstanceKey null and is
                        // copied unchanged.
                        index = instanceKey.IndexOf(strServiceKeyFilterInstance);


                        //found in the attributes.
                        if (index > 0)
                        {
                            index += strServiceKeyFilterInstance.Length;
                            // The number runs from just after the prefix to the next backslash.
                            // For example, "...\MSSQL.2\Setup" gives index at "2", pos at the
                            // following backslash, and instanceNr 2.
                            pos = instanceKey.IndexOf(@"\", index);
                            instanceNr = Int32.Parse(instanceKey.Substring(index, pos - index));
                            // hashPrimaryInstance is indexed by the boxed int instance number, so
                            // its keys must be ints for the lookup to match. The value is the key
                            // used in each secondary system's table.
                            newinstanceKey = (string)hashPrimaryInstance[instanceNr];
                        }


                        // Iterate thru the key's in active systems.
                        MyEnumerator = hashSecondarySystem.GetEnumerator();
                        if (MyEnumerator.MoveNext())
                        {
                            do
                            {
                                string strSystemName = (string)MyEnumerator.Key;
                                if (null == newinstanceKey)
                                {
                                    // With no mapped instance, every system receives the primary's
                                    // key value verbatim.
                                    keyvalue = instanceKey;
                                }
                                else
                                {
                                    new_instanceValue = ((Hashtable)hashSecondarySystem[strSystemName])[newinstanceKey];
                                    newkeys = new StringBuilder("");
                                    // The value is rebuilt from three parts: the text through the
                                    // prefix, the system's mapped value, and the rest from the
                                    // backslash. For example, "...\MSSQL.2\Setup" with mapped
                                    // value 4 becomes "...\MSSQL.4\Setup".
                                    newkeys.Append(instanceKey.Substring(0, index));
                                    newkeys.Append(new_instanceValue.ToString());
                                    newkeys.Append(instanceKey.Substring(pos));
                                    keyvalue = newkeys.ToString();
                                }

                                // One row is written per system, using the DR cluster name and
                                // mode ADD. These are the same criteria the delete step above uses
                                // on the next run.
                                vcs.ResourcesAttributeValues.AddResourcesAttributeValuesRow(resource, strServiceGroup, strDrClusterName, "Keys", strSystemName, keyvalue, "ADD");
                            } while (MyEnumerator.MoveNext());
                        }

                    }
                }

            }
            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::UpdateHashSecondarySystem", "Exited");
        }

        /// <summary>
        /// This will return 1 if any selected service group is Exchange 2010 DB.
        /// </summary>
        /// <returns></returns>
        private int IsExch2010SGSelected()
        {
            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::IsExch2010SGSelected", "Entered");

            int exch2010SGPresent;
            VCSRep vcs = GetVCSRepository();
            string sgName;

            string clusterName = CDRProxy.drRepository.PrimarySite[0].ClusterName;
            exch2010SGPresent = 0;

            // Selected groups are checked in order against the primary cluster, and the search
            // stops at the first group with an Exch2010DB resource.
            int rowCount = drRepository.SelectedServiceGroups.Rows.Count;

            for (int i = 0; i < rowCount; i++)
            {
                sgName = CDRProxy.drRepository.SelectedServiceGroups[i].ServiceGroupName;

                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::IsExch2010SGSelected",
                                            string.Format("Service group is {0}", sgName));

                string resourceFilter = string.Format("GroupName = '{0}' AND ClusterName = '{1}' AND Type = 'Exch2010DB'",
                                                       sgName, clusterName);
                if (vcs.Resources.Select(resourceFilter).Length > 0)
                {
                    GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::IsExch2010SGSelected",
                    "Exchange 2010 sg selected");
                    exch2010SGPresent = 1;
                    break;
                }
            }

            if (0 == exch2010SGPresent)
            {
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::IsExch2010SGSelected", "Exchange 2010 sg not selected");
            }

            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::IsExch2010SGSelected", "Exited");
            // Returns 1 or 0 rather than a bool. An empty selection returns 0.
            return exch2010SGPresent;
        }

        // Fill in the DRCommit row for performing the copy OLAP config file.
        private void FillDRCommitRowForCopyOLAPConfigFile()
        {
            string serviceName, serviceGroupName;
            string strClusterName, strDrClusterName;
            int i;
            ArrayList SQLResourceTypes;
            string olapInstanceName = null;
            bool isSQLResPresent;
            Exception exc = null;

            serviceName = null;
            serviceGroupName = null;
            olapInstanceName = null;

            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::FillDRCommitRowForCopyOLAPConfigFile", "Entered");
            try
            {
                // If app type is not SQL, do nothing
                if (1 != (GetApplicationType()))
                {
                    GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::FillDRCommitRowForCopyOLAPConfigFile", "Application type not SQL. Do nothing.");
                }
                else
                {
                    GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::FillDRCommitRowForCopyOLAPConfigFile", "Application type is SQL. Proceed.");

                    // application type is SQL ! lets start processing
                    SQLResourceTypes = new ArrayList();

                    // A group counts as SQL if it has a resource of either type.
                    SQLResourceTypes.Add("SQLServer2008");
                    SQLResourceTypes.Add("SQLServer");

                    isSQLResPresent = false;

                    strClusterName = CDRProxy.drRepository.PrimarySite[0].ClusterName;
                    strDrClusterName = CDRProxy.drRepository.DRSite[0].ClusterName;
                    // get the service group name, let's check if it has a SQL Server resource
                    serviceGroupName = null;
                    GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::FillDRCommitRowForCopyOLAPConfigFile", "Iterating through selected service groups.");
                    // The search stops at the first group with a SQL resource. Only that group is
                    // then checked for an OLAP service, and other selected groups are not
                    // considered.
                    for (i = 0; i < (CDRProxy.drRepository.SelectedServiceGroups.Count); i++)
                    {
                        serviceGroupName = CDRProxy.drRepository.SelectedServiceGroups[i].ServiceGroupName;

                        if (0 != IsServiceGroupContainsResourceOfTypes(strClusterName, serviceGroupName, SQLResourceTypes))
                        {
                            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::FillDRCommitRowForCopyOLAPConfigFile", "Found SQLServer2008/2012 resource.");
                            isSQLResPresent = true;
                            break;
                        }
                    }

                    if (!isSQLResPresent)
                    {
                        GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::FillDRCommitRowForCopyOLAPConfigFile", "No SQLServer2008/2012 resource. Do nothing.");
                    }
                    else
                    {
                        // SQL service resource is present in this service group. Proceeding to get the data directory
                        // folder from the registry at the location mentioned below
                        // HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Microsoft SQL Server\MSAS.MSSQLSERVER\Setup
                        // Also the actual service resource name will start with name 'MSOLAP$' or 'MSSQLServerOLAPService'.
                        // The user instance name is present in the above registry path after prefix MSAS.
                        // Check if the service group has GenericService resource
                        serviceName = GetOLAPResourceServiceName(strClusterName, serviceGroupName);

                        // An empty or null service name means no GenericService resource in the
                        // group looked like an analysis service.
                        if ((null != serviceName) && (0 < serviceName.Length))
                        {
                            // user instance name of the OLAP service is derived from the OLAP service name in the resource
                            // e.g. serviceName = 'MSOLAP$MSSQLSERVER2', Instance name = MSSQLSERVER2
                            // serviceName = 'MSSQLServerOLAPServcie', Instance name = MSSQLSERVER
                            olapInstanceName = GetOLAPInstanceName(serviceName);

                            // Store the olapInstanceName so that it can be used again in the Commit for performing the Copy operation
                            m_strOLAPInstanceName = olapInstanceName;

                            if ((null != serviceName) && (0 < serviceName.Length))
                            {
                                // now call the Set Commit row for OLAP config file copy.
                                SetOLAPConfigFileCopy(strDrClusterName, serviceGroupName, olapInstanceName);
                            }
                            else
                            {
                                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::FillDRCommitRowForCopyOLAPConfigFile", "ServiceName attribute value not found.");
                            }
                        }
                        else
                        {
                            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::FillDRCommitRowForCopyOLAPConfigFile", "No OLAP generic service resource. Do nothing.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged as a warning and swallowed. Commit rows added before the
                // failure stay in the commit table.
                exc = ex;
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::FillDRCommitRowForCopyOLAPConfigFile", exc.Message);
            }
            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::FillDRCommitRowForCopyOLAPConfigFile", "Exiting");
            return;
        }

        // Here we need to fill in the commit row for copy OLAP config file.
        // This creates a commit row with its caption for each secondary node whose data folder differs.
        private void SetOLAPConfigFileCopy(string strClusterName, string strServiceGroupName, string strOLAPInstanceName)
        {
            string olapDataDir, newOlapDataDir;
            string activeSecondarySystem;
            int noOfsystems, i;
            string[] secondaryNodes;
            char[] charSeparator = new char[] { ':' };
            string secondaryNode;
            string captionTemplate;
            string captionTemplateMessage;
            string[] messageObj;
            DataSet dsCommitSource = null;
            Exception exc = null;
            VCSRep vcsRep;
            string sgSelectionFilter;

            VCSRep.ServiceGroupsAttributeValuesRow[] activeSecondarySystemRows;
            olapDataDir = null;
            activeSecondarySystem = null;
            secondaryNode = null;
            vcsRep = null;
            activeSecondarySystemRows = null;
            secondaryNodes = null;
            secondaryNode = null;
            captionTemplateMessage = null;
            captionTemplate = null;

            captionTemplateMessage = null;
            exc = null;

            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::SetOLAPConfigFileCopy", "Entered");
            try
            {
                dsCommitSource = null;
                // Rows go into this plugin's own dataset from GetDataRW. CommitCopyOLAPConfigFile
                // later reads its Commit table from the same source.
                GetDataRW(ref dsCommitSource);
                // Despite its name, this variable holds the primary site's selected node. Its
                // DataDir is the source value every node is compared against.
                activeSecondarySystem = CDRProxy.drRepository.PrimarySite[0].SelectedNode;

                olapDataDir = GetOLAPInstanceRegistryInfo(activeSecondarySystem, strOLAPInstanceName, "DataDir");

                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::SetOLAPConfigFileCopy", string.Format("OLAPDataDir on primary found is {0}", olapDataDir));

                // Filter the VCSRep to find out the list of secondary systems for this service group
                sgSelectionFilter = string.Format("SGName = '{0}' AND ClusterName = '{1}' AND AttributeName = 'SystemList'", strServiceGroupName, strClusterName);
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::SetOLAPConfigFileCopy", string.Format("Filter for ServiceGroupsAttributeValues is {0}", sgSelectionFilter));

                vcsRep = GetVCSRepository();
                activeSecondarySystemRows = vcsRep.ServiceGroupsAttributeValues.Select(sgSelectionFilter) as VCSRep.ServiceGroupsAttributeValuesRow[];

                // let's iterate, to find select systems other than the active secondary system, get the registry values for those.
                noOfsystems = activeSecondarySystemRows.Length;
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::SetOLAPConfigFileCopy", string.Format("DR site service group systems - {0}", Convert.ToString(noOfsystems)));
                for (i = 0; i < noOfsystems; i++)
                {
                    // The node name is the part of the value before the ':' separator.
                    secondaryNodes = activeSecondarySystemRows[i].Value.Split(charSeparator);
                    secondaryNode = secondaryNodes[0];

                    newOlapDataDir = GetOLAPInstanceRegistryInfo(secondaryNode, strOLAPInstanceName, "DataDir");

                    GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::SetOLAPConfigFileCopy", string.Format("OLAPDataDir on secondary node {0} found is {1}", secondaryNode, newOlapDataDir));

                    // The comparison ignores case. A node with the same DataDir as the source is
                    // skipped. When both lookups return null they compare equal and the node is
                    // skipped, but null compared with a found value counts as different.
                    if (0 != (string.Compare(olapDataDir, newOlapDataDir, true)))
                    {
                        // copy the folder only if it's different from the source.
                        GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::SetOLAPConfigFileCopy", "Added secondary node to ArrayList");

                        // Next set the caption template, and create the description row
                        captionTemplate = GetResourceString(191);
                        GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::SetOLAPConfigFileCopy", string.Format("Task template is {0}", captionTemplate));

                        // In the caption, {0} is the primary node and {1} is the target node.
                        captionTemplateMessage = string.Format(captionTemplate, activeSecondarySystem, secondaryNode);
                        GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::SetOLAPConfigFileCopy", string.Format("Task description is {0}", captionTemplateMessage));

                        // We add the row in the commit table, the commit table will be processed later.
                        FillCommitRow(dsCommitSource, "", secondaryNode, false, 0, "SystemName = '*'", captionTemplateMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so rows queued for earlier nodes in the
                // loop remain.
                exc = ex;
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::SetOLAPConfigFileCopy", ((null != exc.Message) && (0 < exc.Message.Length)) ? exc.Message : "");
            }

            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::SetOLAPConfigFileCopy", "Exiting");
        }

        private int GetApplicationType()
        {
            int appType;
            Exception exc = null;
            DRPluginProxy.DRRepository.SelectedSiteRow drSite = null;

            exc = null;
            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetApplicationType", "Entered");
            // 2 is the fallback returned when SelectedSite has no row or reading Type throws.
            appType = 2;

            DRPluginProxy.DRRepository.SelectedSiteDataTable selectedSites = CDRProxy.drRepository.SelectedSite;
            try
            {
                // Indexing an empty table throws, and that exception is caught below, leaving the
                // fallback value.
                drSite = selectedSites[0] as DRPluginProxy.DRRepository.SelectedSiteRow;
                appType = drSite.Type;
            }
            catch (Exception ex)
            {
                exc = ex;
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::GetApplicationType", exc.Message);
            }
            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetApplicationType", "Exiting");
            return appType;
        }

        private string GetOLAPResourceServiceName(string strClusterName, string strServiceGroupName)
        {
            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPResourceServiceName", "Entered");

            int i;
            string ServiceName, olapInstanceName, ResourceName;
            string Filter;
            DataRow[] drRows;
            Exception exc = null;
            string serviceName = null;

            try
            {
                // Only GenericService resources of the group on the given cluster are candidates.
                Filter = string.Format("ClusterName = '{0}' AND GroupName = '{1}' AND Type = 'GenericService'", strClusterName, strServiceGroupName);
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPResourceServiceName", string.Format("Filter to apply on Resources table is {0}", Filter));

                drRows = GetVCSRepository().Resources.Select(Filter);

                for (i = 0; i < drRows.Length; i++)
                {
                    ResourceName = drRows[i]["ResourceName"].ToString();

                    ServiceName = null;
                    Hashtable out_dictOther = new Hashtable();

                    // The ServiceName attribute is read for each candidate. A fresh Hashtable is
                    // passed on every call to receive the other outputs.
                    GetResourceAttributeValue(strClusterName, strServiceGroupName, ResourceName, "ServiceName", ref ServiceName, ref out_dictOther);

                    olapInstanceName = GetOLAPInstanceName(ServiceName);
                    // A candidate counts as an analysis service only when the derived instance
                    // name is not empty. The first resource passing that test wins, and null is
                    // returned when none does or when the lookup throws.
                    if ((null != olapInstanceName) && (0 < olapInstanceName.Length))
                    {
                        // User instance name is not null, this is an OLAP service
                        serviceName = ServiceName;
                        GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPResourceServiceName", string.Format("Found OLAP generic service resource {0}", ResourceName));
                        GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPResourceServiceName", string.Format("Found OLAP service {0}", ServiceName));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                exc = ex;
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::GetOLAPResourceServiceName", exc.Message);
            }

            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPResourceServiceName", "Exiting");
            return serviceName;
        }

        // ServiceName for a OLAP is 'MSSQLServerOLAPService' for default instance and 'MSOLAP$<INSTANCE_NAME>' for named instances.
        private string GetOLAPInstanceName(string strServiceName)
        {
            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPInstanceName", "Entered");

            string olapInstanceName = null;
            if ((null != strServiceName) && 0 < strServiceName.Length)
            {
                string[] serviceNames;
                char[] charSeparator = new char[] { '$' };

                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPInstanceName", string.Format("service name is {0}", strServiceName));

                // The default-instance service name is matched ignoring case.
                if (0 == (string.Compare(strServiceName, "MSSQLServerOLAPService", true)))
                {
                    // default instance.
                    olapInstanceName = "MSSQLSERVER";
                }
                else
                {
                    // For example, "MSOLAP$INST1" splits into "MSOLAP" and "INST1", giving INST1.
                    // Only the second part is used when there are more separators, and a name such
                    // as "OtherSvc" yields null.
                    serviceNames = strServiceName.Split(charSeparator);
                    if ((1 < serviceNames.Length) &&
                        (0 == string.Compare(serviceNames[0], "MSOLAP", true)))
                    {
                        olapInstanceName = serviceNames[1];
                    }
                    else
                    {
                        GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::GetOLAPInstanceName", "Not an OLAP service."); ;
                    }
                }
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPInstanceName", string.Format("OLAP instance name found is {0}", olapInstanceName));
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPInstanceName", "Exiting");
                return olapInstanceName;
            }
            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::GetOLAPInstanceName", "Invalid service name.");
            // A null or empty service name returns null without any further checks.
            return null;
        }

        // the following function can used ot info in the Registry on the OLAP Instance ex. this method can be used for the
        // DataDir value name to get teh data folder location on the system.
        private string GetOLAPInstanceRegistryInfo(string strSystemName, string strOLAPInstanceName, string strValueName)
        {
            string registryInfo = null;
            string strKeyName;
            int iIs64Bit;
            string strCommandOutput, strInstanceID;


            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPInstanceRegistryInfo", "Entered");

            registryInfo = null;
            strCommandOutput = null;

            // The OLAP instance ID comes from the Instance Names\OLAP subkey. If none is found,
            // the ID is empty and the key becomes "...Microsoft SQL Server\Setup".
            strInstanceID = GetInstanceID(strSystemName, "OLAP", strOLAPInstanceName);

            strKeyName = string.Format("{0}{1}\\Setup", "SOFTWARE\\Microsoft\\Microsoft SQL Server\\", strInstanceID);

            iIs64Bit = Is64BitSystem(strSystemName);

            // The first read uses both flags set to true. Only a 64-bit node whose first read came
            // back empty is read again, with the first flag set to false.
            GetRegistryValue(strSystemName, strKeyName, strValueName, true, true, ref registryInfo, ref strCommandOutput);

            if ((null == registryInfo || registryInfo.Length < 1))
            {
                if (0 != iIs64Bit) GetRegistryValue(strSystemName, strKeyName, strValueName, false, true, ref registryInfo, ref strCommandOutput);
            }

            if (((null == registryInfo) || (registryInfo.Length < 1)))
            {
                GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_WARNING, "CDRProxy::GetOLAPInstanceRegistryInfo", string.Format("Did not find {0} value-data.", strValueName));
            }

            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::GetOLAPInstanceRegistryInfo", "Exiting");
            // Returns null when no read filled the value, because registryInfo starts as null.
            return registryInfo;
        }

        // we already have the OLAP Instance Name stored in m_strOLAPInstanceName
        private void CommitCopyOLAPConfigFile()
        {
            int i;
            DataRow drCommit;
            string resourceMode;
            string commitMode;
            bool bStatus;
            string strPrimarySystemName;
            string strSecondarySystemName;
            DataTable commitDT;
            string validationMessage;
            DataSet dsCommitSource = null;
            int commitDTSize;

            resourceMode = null;
            validationMessage = null;
            strPrimarySystemName = null;
            dsCommitSource = null;

            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::CommitCopyOLAPConfigFile", "Entered");

            // The source of every copy is the primary site's selected node.
            strPrimarySystemName = CDRProxy.drRepository.PrimarySite[0].SelectedNode;

            dsCommitSource = null;
            GetDataRW(ref dsCommitSource);
            // Every row of the plugin's Commit table is processed, with no check of its Enabled or
            // Mode column.
            commitDT = dsCommitSource.Tables["Commit"];
            commitDTSize = commitDT.Rows.Count;
            for (i = 0; i < commitDTSize; i++)
            {
                drCommit = commitDT.Rows[i];

                // The row shows InProgress during the copy, and Success or Fail replaces it
                // afterwards.
                drCommit["Mode"] = "InProgress";

                // The target system is read from the row's IP column.
                strSecondarySystemName = drCommit["IP"].ToString();

                validationMessage = null;
                resourceMode = null;

                // The instance name comes from m_strOLAPInstanceName, set earlier by
                // FillDRCommitRowForCopyOLAPConfigFile. validationMessage and resourceMode come
                // back by ref and only feed the failure caption.
                bStatus = CopyOLAPConfigPerSystem(strPrimarySystemName, strSecondarySystemName, m_strOLAPInstanceName, ref validationMessage, ref resourceMode);


                if ((true == bStatus)) commitMode = "Success";
                else commitMode = "Fail";

                drCommit["Mode"] = commitMode;

                if (!bStatus)
                {
                    string captionTemplate = GetResourceString(192);
                    // In the caption, {0} is the validation message, {1} the primary node, {2} the
                    // resource mode and {3} the target node.
                    string[] captionTemplateMessage = new string[4];
                    captionTemplateMessage[0] = validationMessage;
                    captionTemplateMessage[1] = strPrimarySystemName;
                    captionTemplateMessage[2] = resourceMode;
                    captionTemplateMessage[3] = strSecondarySystemName;

                    string newCaption = string.Format(captionTemplate, captionTemplateMessage);
                    // A failure only adds a summary line. The loop goes on to the next row, and
                    // the method reports nothing to its caller.
                    AddTaskDetailsForSummary(newCaption);
                }
            }

            GetLogObject().LogDebugMsg(LOG_FILTERS.LOG_FILTER_1, LOG_LEVELS.LOG_DEBUG, "CDRProxy::CommitCopyOLAPConfigFile", "Exiting");
        }
    }
}
