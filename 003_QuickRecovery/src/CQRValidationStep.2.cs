namespace QuickRecovery
{
    using System;
    using System.Data;
    using CCCommonInterfaces;

    public partial class CQRValidationStep : CStep
    {
        // Names under which the software plug-in lists an installed SQL Server.
        private const string SQL_SOFTWARE_NAMES = "Microsoft SQL Server 2005,Microsoft SQL Server 2005 (64-bit),Microsoft SQL Server 2008,Microsoft SQL Server 2008 (64-bit)";

        /// <summary>
        /// Discovers the application named in the first ApplicationDetails row ("Exchange" or "SQL")
        /// on its SystemName through the application's plug-in, SQL only where the software plug-in
        /// lists it as installed. Marks the application invalid when the discovery fails.
        /// </summary>
        private void DiscoverSpecifiedApplication()
        {
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CQRValidationStep::DiscoverSpecifiedApplication", "Called...");
            int iRetVal = 1;
            try
            {
                ValidateApplInstalledRep dsStepRep = m_dsStepRep as ValidateApplInstalledRep;
                ValidateApplInstalledRep.ApplicationDetailsRow objAppRow =
                    dsStepRep.ApplicationDetails.Rows[0] as ValidateApplInstalledRep.ApplicationDetailsRow;
                string strSystemName = objAppRow.SystemName;

                if (0 == string.Compare(objAppRow.ApplicationName, "Exchange", true))
                {
                    iRetVal = Discover_Exchange(strSystemName);
                }
                else if (0 == string.Compare(objAppRow.ApplicationName, "SQL", true))
                {
                    int isInstalled = 0;
                    softwarePluginProxy = new CSoftwarePluginProxy();
                    unsafe
                    {
                        IsSQLInstalled(strSystemName, SQL_SOFTWARE_NAMES, &isInstalled);
                    }
                    if (1 == isInstalled)
                    {
                        iRetVal = Discover_SQL(strSystemName);
                    }
                    else
                    {
                        GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRValidationStep::DiscoverSpecifiedApplication", string.Format("SQL Server is not installed on {0}.", strSystemName));
                    }
                }
            }
            catch (Exception ex)
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRValidationStep::DiscoverSpecifiedApplication", ex.ToString());
            }

            if (0 != iRetVal)
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CQRValidationStep::DiscoverSpecifiedApplication", "Discovery failed, the application is marked invalid.");
                SetInvalidApplication();
            }
        }

        /// <summary>
        /// 0 when the Exchange plug-in reports its discovery of the system successful, else 1.
        /// </summary>
        private int Validate_If_Exchange_Discovery_Is_Successful()
        {
            DataSet dsLocalRep = null;
            new CExchPlugInProxy().GetDataRW(ref dsLocalRep);
            return ValidateDiscovery(dsLocalRep, "CQRValidationStep::Validate_If_Exchange_Discovery_Is_Successful");
        }

        /// <summary>
        /// 0 when the SQL plug-in reports its discovery of the system successful, else 1.
        /// </summary>
        private int Validate_If_SQL_Discovery_Is_Successful()
        {
            DataSet dsLocalRepSQL = null;
            new CSQLPluginProxy().GetDataRW(ref dsLocalRepSQL);
            return ValidateDiscovery(dsLocalRepSQL, "CQRValidationStep::Validate_If_SQL_Discovery_Is_Successful");
        }

        // Each Discover row of a plug-in's repository reports its outcome in ErrorCode (0 for success) and ErrorString.
        private int ValidateDiscovery(DataSet dsPluginRep, string strFunction)
        {
            foreach (DataRow objDrDiscover in dsPluginRep.Tables["Discover"].Rows)
            {
                if (objDrDiscover.IsNull("ErrorCode") || 0 != (int)objDrDiscover["ErrorCode"])
                {
                    GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + strFunction, string.Format("Discovery on {0} failed: {1}", objDrDiscover["IP"], objDrDiscover["ErrorString"]));
                    return 1;
                }
            }

            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + strFunction, "Discovery is successful.");
            return 0;
        }
    }
}
