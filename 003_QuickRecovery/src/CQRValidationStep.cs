/*
 * Decides when the selected application must be discovered again and runs the Exchange or SQL
 * plugin discovery that this needs, working on the ValidateApplInstalledRep held in m_dsStepRep.
 * OnNextApplicationSelectionPage reads row 0 of ApplicationDetails and QRValidations, calls
 * DiscoverSpecifiedApplication when a flag asks for it, then clears ShouldDiscover.
 * Discover_Exchange and Discover_SQL each take a proxy's repository, clear it, add one Discover
 * row carrying the system name, run Discover, and return 1 on any failure or else the result of a
 * follow-up validation call. IsSQLInstalled queries the software plugin table with a row filter
 * built through EscapeFilterValue, and SetInvalidApplication writes the "No" that forces the next
 * discovery.
 */
namespace QuickRecovery
{
    using System;
    using System.Data;
    using CCCommonInterfaces;
    using System.Windows.Forms;
    using System.Text;


    public partial class CQRValidationStep : CStep
    {
        /// <summary>
        /// Repository source for IsSQLInstalled, which calls GetDataRW on it with no null check.
        /// </summary>
        private CSoftwarePluginProxy softwarePluginProxy = null;

        //
        // Constructor(s)
        //
        public CQRValidationStep()           
        {
            // No rows are seeded here, so ApplicationDetails and QRValidations must each hold a
            // row 0 before OnNextApplicationSelectionPage runs; the row indexers throw on an empty
            // table.
            m_dsStepRep = new ValidateApplInstalledRep();
        }

        private void Init()
        {
        }

        /// <summary>
        /// Runs outside any try block, so a missing row 0 or a null ShouldDiscover value throws to
        /// the caller.
        /// </summary>
        public void OnNextApplicationSelectionPage()
        {
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::OnNextApplicationSelectionPage", "Called...");
            bool bDiscover;
            ValidateApplInstalledRep.ApplicationDetailsRow objAppRow;
            ValidateApplInstalledRep dsStepRep = m_dsStepRep as ValidateApplInstalledRep;
            objAppRow = dsStepRep.ApplicationDetails.Rows[0] as ValidateApplInstalledRep.ApplicationDetailsRow;

            bDiscover = false;

            //Discovery should be done if Intct has not yet discovered the selected application
            if (objAppRow.ShouldDiscover == true)
            {
                bDiscover = true;
            }

            // Check for exchange instance validity
            ValidateApplInstalledRep.QRValidationsRow objRow;

            objRow = dsStepRep.QRValidations[0];
            // A null IsInstancesValid leaves the decision to ShouldDiscover alone; a false value
            // forces discovery.
            if (!objRow.IsIsInstancesValidNull())
            {
                if (objRow.IsInstancesValid == true)
                {
                    bDiscover = bDiscover;
                }
                else
                {
                    bDiscover = true;
                }
            }

            // && binds tighter than ||, so this reads (IsApplicationValid not null and equal to
            // "No" ignoring case) or bDiscover; for example "no" with bDiscover false still
            // discovers.
            if ((!objRow.IsIsApplicationValidNull()) && (0 == string.Compare(objRow.IsApplicationValid, "No", true)) || (bDiscover == true))
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::OnNextApplicationSelectionPage", "Discovering the application.");
                // ShouldDiscover is cleared and DataChanged set after the call returns, so a later
                // call skips discovery unless the validation row says otherwise.
                DiscoverSpecifiedApplication();
                //Set that application has been not discovered
                objAppRow.ShouldDiscover = false;
                objAppRow.DataChanged = true;
            }
            else
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::OnNextApplicationSelectionPage", "DO NOT discover the application again.");
            }
        }

        public void CheckSupportedCluster()
        {
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::CheckSupportedCluster", "Called...");

            try
            {
                // Both tables must be non-empty before row 0 is read; otherwise the method only
                // logs that it was called.
                ValidateApplInstalledRep objStepRep = m_dsStepRep as ValidateApplInstalledRep;
                if ((objStepRep.ClusterInfo.Count != 0) && (objStepRep.ApplicationDetails.Count != 0))
                {
                    int iClusterType = (objStepRep.ClusterInfo.Rows[0] as ValidateApplInstalledRep.ClusterInfoRow).ClusterType;
                    // The value read is the first row's ApplicationName, which is only written to
                    // the log below; no state in the repository changes.
                    var iAppType = (objStepRep.ApplicationDetails.Rows[0] as ValidateApplInstalledRep.ApplicationDetailsRow).ApplicationName;

                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("Application Type = {0} , Cluster Type = {1}", iAppType, iClusterType);
                    GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::CheckSupportedCluster", sb.ToString());
                }

            }
            catch (Exception exInfo)
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRValidationStep::CheckSupportedCluster", string.Format("Exception Occurred ! {0}", exInfo.ToString()));
            }
        }

        /// <summary>
        /// Returns 1 on a null repository, a non-zero Discover result or any exception; otherwise
        /// it returns whatever Validate_If_Exchange_Discovery_Is_Successful yields.
        /// </summary>
        private int Discover_Exchange(string strSystemName)
        {
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::Discover_Exchange", "Called...");

            try
            {
                IContextInfo objContext;

                objContext = null;
                objContext = new CContext();
                // The context carries this step's log object to the proxy, passed on through
                // SetContext before Discover runs.
                objContext.AddValue(enumContext.CONTEXT_LOG, GetLogObject());
                //get the proxy
                CExchPlugInProxy objExchProxy = new CExchPlugInProxy();

                //Get the repository.
                DataSet dsLocalRep = null;
                objExchProxy.GetDataRW(ref dsLocalRep);
                if (null == dsLocalRep)
                {
                    GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, "CQRValidationStep::Discover_Exchange", "Some problems with the exchange discovery.");
                    return 1;
                }

                ExchPlugIn.ExchPlugInRep objDsExchRep = dsLocalRep as ExchPlugIn.ExchPlugInRep;
                // Clear followed by AcceptChanges empties every table and leaves no pending row
                // states, so the Discover row added next is the only request row.
                objDsExchRep.Clear();
                objDsExchRep.AcceptChanges();
                //Add a discover row.
                DataRow objDrExchange;
                objDrExchange = objDsExchRep.Tables["Discover"].NewRow();
                objDrExchange["IP"] = strSystemName;
                // Each call adds exactly one request row, keyed by the system name in IP and the
                // table name "ExchOrg".
                objDrExchange["TableName"] = "ExchOrg";

                objDsExchRep.Tables["Discover"].Rows.Add(objDrExchange);
                //Set the context
                if (null != objContext)
                {
                    objExchProxy.SetContext(objContext);
                }
                //Discover the application on the specific system
                int iExchDiscoverRetVal = objExchProxy.Discover();
                if (0 != iExchDiscoverRetVal)
                {
                    GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, "CQRValidationStep::Discover_Exchange", "Some problems with the exchange discovery.");
                    return 1;
                }

                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::Discover_Exchange", "Exchange Discovery Has Been Executed.");
                // The dump happens only after a successful Discover, unlike the SQL path.
                GetLogObject().DumpRepositoryForDiagnosis(objDsExchRep, "Rep_QR_Discover_Exchange.xml", true);
            }

            catch (System.Exception ex)
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRValidationStep::Discover_Exchange", ex.ToString());
                return 1;
            }

            return Validate_If_Exchange_Discovery_Is_Successful();
        }

        /// <summary>
        /// Same return convention as Discover_Exchange: 1 for failure, otherwise
        /// Validate_If_SQL_Discovery_Is_Successful.
        /// </summary>
        private int Discover_SQL(string strSystemName)
        {
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::Discover_SQL", "Called...");

            IContextInfo objContext = null;
            DataSet dsLocalRepSQL = null;
            try
            {
                objContext = null;
                // The context comes from GetContext; if it stays null, SetContext is skipped and
                // the proxy runs without one.
                GetContext(ref objContext);

                //Now discover the application
                CSQLPluginProxy objSQLProxy = new CSQLPluginProxy();

                dsLocalRepSQL = null;
                objSQLProxy.GetDataRW(ref dsLocalRepSQL);

                if (null == dsLocalRepSQL)
                {
                    GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, "CQRValidationStep::Discover_SQL", "Some problems with the SQL discovery.");
                    return 1;
                }

                SQLPluginProxy.SQLRepository objSqlRep = dsLocalRepSQL as SQLPluginProxy.SQLRepository;
                // Clear is not followed by AcceptChanges here, and the Discover row carries only
                // IP, with no TableName.
                objSqlRep.Clear();

                //Add a discover row.
                DataRow objDrSQLDiscover;
                objDrSQLDiscover = objSqlRep.Tables["Discover"].NewRow();
                objDrSQLDiscover["IP"] = strSystemName;
                objSqlRep.Tables["Discover"].Rows.Add(objDrSQLDiscover);

                //Set the context
                if (null != objContext)
                {
                    objSQLProxy.SetContext(objContext);
                }

                int retVal = objSQLProxy.Discover();
                // The repository is dumped before retVal is checked, so the diagnosis file is
                // written even when discovery fails.
                GetLogObject().DumpRepositoryForDiagnosis(objSqlRep, "Rep_QR_Discover_SQL.xml", true);
                
                if (0 != retVal)
                {
                    GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, "CQRValidationStep::Discover_SQL", "Some problems with the SQL discovery.");
                    return 1;
                }

                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::Discover_SQL", "SQL Discovery Has Been Executed.");
            }

            catch (System.Exception ex)
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRValidationStep::Discover_SQL", ex.ToString());
                return 1;
            }

            return Validate_If_SQL_Discovery_Is_Successful();
        }

        /// This function checks the discoverd software plugin for a specific software
        unsafe private int IsSQLInstalled(string nodeName, string softwareName, int* isInstalled)
        {
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::IsSQLInstalled", "Entered");
            string sSoftwareName = "";
            int nIndex = 0;

            DataSet dsSoftwarePluginRep = null;

            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::IsSQLInstalled", string.Format("Software name to check if it is installed = {0}", softwareName));

            //Get the plugin repository.
            softwarePluginProxy.GetDataRW(ref dsSoftwarePluginRep);
            //obtain the software table data.
            SoftwarePluginProxy.SoftwareTable.SoftwareDataTable dtSoftwareTable = (dsSoftwarePluginRep as SoftwarePluginProxy.SoftwareTable).Software;
            //This selector clause
            string sItemSelector = "(NodeName = '";
            // Values are escaped before being put inside quotes, so a name containing an
            // apostrophe cannot end the literal early.
            sItemSelector += EscapeFilterValue(nodeName);
            sItemSelector += "') AND (";

            //Split the argument in softwareName property with a delimiter to get individual software names
            string delimStr = ",";
            char[] delimiter = delimStr.ToCharArray();
            // Split always returns at least one element for a non-null string: "" gives one empty
            // name and so the clause Name = ''; a null softwareName throws here.
            string[] split = softwareName.Split(delimiter);
            sSoftwareName = "";
            nIndex = 0;

            if (split.Length > 0)
            {
                do
                {
                    // Names are not trimmed, so "A, B" produces Name = ' B' with a leading space.
                    GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::IsSQLInstalled", string.Format("Installed Software = {0}", split[nIndex]));
                    if (nIndex != 0)
                    {
                        sSoftwareName += " OR ";
                    }
                    sSoftwareName += "Name = '";
                    sSoftwareName += EscapeFilterValue(split[nIndex]);
                    sSoftwareName += "'";
                    nIndex++;
                }
                while (nIndex < split.Length);
            }
            sSoftwareName += ")";

            // Example: nodeName "N1" and softwareName "X,Y" give "(NodeName = 'N1') AND (Name =
            // 'X' OR Name = 'Y')".
            string sQueryString = sItemSelector + sSoftwareName;
            SoftwarePluginProxy.SoftwareTable.SoftwareRow[] soArray = (SoftwarePluginProxy.SoftwareTable.SoftwareRow[])dtSoftwareTable.Select(sQueryString);
            if (soArray.Length > 0)
                *isInstalled = 1;
            else
                *isInstalled = 0;

            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::IsSQLInstalled", "Leaving");
            return 0;
        }

        // Doubles single quotes so a value stays a literal inside a row filter expression
        internal static string EscapeFilterValue(string value)
        {
            // Example: O'Brien becomes O''Brien; a null value is returned unchanged, and appending
            // it to a string adds nothing.
            return value == null ? value : value.Replace("'", "''");
        }

        private void SetInvalidApplication()
        {
            ValidateApplInstalledRep dsStepRep = m_dsStepRep as ValidateApplInstalledRep;
            ValidateApplInstalledRep.QRValidationsRow objqrRow = 
            dsStepRep.QRValidations.Rows[0] as ValidateApplInstalledRep.QRValidationsRow;
            // The value "No" is matched case-insensitively by OnNextApplicationSelectionPage and
            // forces discovery on the next call.
            objqrRow.IsApplicationValid = "No";
        }



        #region IDisposable Implementation

        /// <summary>
        /// Specialized method. Presents a canonical interface for releasing the
        /// unmanaged resources used by this (readonly for the moment) property.
        /// This is the one defined in MSDN Documentation for implementing
        /// IDisposable Interface.
        /// </summary>
        /// <remarks>
        /// Implementation of the conceptual pattern specified here:
        /// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconfinalizedisposemethodpattern.asp
        /// </remarks>
        /// @see <see cref="Dispose() "/>
        protected virtual void Dispose(bool disposing)
        {
            // Only the finalizer path (disposing false) reaches base.Finalize; an explicit Dispose
            // releases nothing here.
            if (!disposing)
            {
                //Call the base class Finalize
                base.Finalize();
            }
        }

        /// <summary>
        /// Release resources involved in this property
        /// </summary>
        /// <remarks>
        /// Classes which implement this interface should also call GC.SuppressFinalization(this)
        /// at the end of the most-derived class' Dispose() method.
        /// </remarks>
        public sealed override void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // Suppressing finalization after Dispose(true) keeps the finalizer path in
            // Dispose(bool) from running later for this object.
            GC.SuppressFinalize(this);
        }
    }
    #endregion  IDisposable Implementation

}
