/*
 * Validates hosts by running software discovery on each secondary host and comparing the OS of the
 * first secondary host with the OS of the first primary host. All state lives in two static fields
 * shared by every instance: a HostRepository dataset and a software plugin proxy. OnStepLoad
 * creates both once, and it must run before the other methods. Discovery writes each host name
 * into the proxy's Discover table, triggers the proxy and then checks that host's ErrorCode, while
 * OS lookups read the proxy's OS table by node name. ValidateOS reports a mismatch through the
 * MetaData row's Error flag and a user notification.
 */
using System;
using System.Data;

using LogFrmWork;
using CCCommonInterfaces;



using CommonUtility;

using DRPluginProxy;

public partial class CHostValidateStep : CStep
{
    /// <summary>
    /// Shared by all instances; its Discover and OS tables are what the discovery and OS lookups
    /// read.
    /// </summary>
    private static IPluginProxy m_SWProxy;
    /// <summary>
    /// Shared repository of primary hosts, secondary hosts and metadata; GetDataRW hands out this
    /// same object.
    /// </summary>
    private static HostRepository m_pRep;

    /// <summary>
    /// Name of the secondary host whose OS did not match; IsMatchingOSInstalled sets it, ValidateOS
    /// resets it at the start of each run and puts it in the notification.
    /// </summary>
    private string m_strFailedHost;

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted DataTable.Select literal, e.g.
    /// O'Neil becomes O''Neil and the filter reads IP = 'O''Neil'. Null passes through, and
    /// string.Format then renders it as an empty literal.
    /// </summary>
    private static string EscapeFilterValue(string strValue)
    {
        if (strValue == null)
            return null;

        return strValue.Replace("'", "''");
    }

    private void Discover(IPluginProxy pProxy, string strHostName)
    {
        DataSet discResult = null;
        DataRow needle = null;
        DataRow NewRow = null;

        try
        {
            base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, (int)logmsgtype.msgError, "CHostValidateStep::Discover", "Discovering ...");

            base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, (int)logmsgtype.msgError, "CHostValidateStep::Discover", strHostName);

            discResult = null;

            ((CStep)pProxy).GetDataRW(ref discResult);

            DataTable t = discResult.Tables["Discover"];

            string strFilter = string.Format("{0} = '{1}'", "IP", EscapeFilterValue(strHostName));

            DataRow[] drHostRows = t.Select(strFilter);


            // Only the first matching row is deleted; Select skips rows marked Deleted, so the
            // later VerifyDiscovery lookup finds the new row rather than a stale one.
            if (drHostRows != null && drHostRows.Length > 0)
            {
                drHostRows[0].Delete();
            }


            // Only IP is set on the new row; VerifyDiscovery later reads ErrorCode from the row
            // that matches this IP.
            needle = t.NewRow();

            NewRow = needle;

            NewRow["IP"] = strHostName;

            t.Rows.Add(NewRow);

            // Runs after the row is added so the host is in the discovery input; a failed
            // verification is only logged and is not reported to callers.
            pProxy.Discover();

            if (!VerifyDiscovery(pProxy, strHostName))
            {
                base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo,
                                                (int)logmsgtype.msgError,
                                                "CHostValidateStep::Discover",
                                                "Warning : Software discovery failed on"  );

                base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo,
                                                (int)logmsgtype.msgError,
                                                "CHostValidateStep::Discover",
                                                strHostName);
            }
        }

        catch (Exception exp)
        {
            // Any exception, such as a missing Discover table or an ErrorCode that is not an int,
            // is logged and swallowed, so the public Discover loop moves on to the next secondary
            // host.
            base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, 
                                (int)logmsgtype.msgError, 
                                "CHostValidateStep::Discover", 
                                exp.Message);
        }
    }

    public void Discover()
    {
        // Discovers every secondary host in table order through the shared proxy; needs OnStepLoad
        // to have created m_pRep and m_SWProxy.
        for (int i = 0; i < m_pRep.SecondaryHosts.Rows.Count; i++)
        {
            string strHostName = ((HostRepository.SecondaryHostsRow)(m_pRep.SecondaryHosts.Rows[i])).HostName;
            
            Discover(m_SWProxy, strHostName);
        }
    }

    /// <summary>
    /// Sets the MetaData Error flag and notifies the user when the secondary OS differs from the
    /// primary's; exceptions are logged, set the Error flag and are not rethrown.
    /// </summary>
    public void ValidateOS()
    {
        HostRepository.MetaDataDataTable t = null;
        HostRepository.MetaDataRow r = null;

        string primeHost;
        string primeOs;
        object[] oarrArgs = null;
        Exception ex = null;

        try
        {
            // Last task failed host
            m_strFailedHost = null;

            t = (HostRepository.MetaDataDataTable)m_pRep.MetaData;

            // Expects the single MetaData row seeded by OnStepLoad; if the table is empty the
            // indexer throws while r is still null, so the catch cannot set Error.
            r = (HostRepository.MetaDataRow)t.Rows[0];
            r.Error = false;

            // For now only the 1st host will be validated incase of multiple secondaries
            primeHost = ((HostRepository.PrimaryHostsRow)m_pRep.PrimaryHosts.Rows[0]).HostName;

            // GetOS yields Major:Minor, e.g. MajorVersion 6 and MinorVersion 1 give 6:1, or null
            // when the OS table has no row for the host.
            primeOs = GetOS(primeHost);

            base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, (int)logmsgtype.msgError,
                                            "CHostValidateStep::ValidateOS", "OS on ");

            base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, (int)logmsgtype.msgError,
                                            "CHostValidateStep::ValidateOS", primeHost);

            base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, (int)logmsgtype.msgError,
                                            "CHostValidateStep::ValidateOS", primeOs);
            // Check if the current OS on the failed host matches the OS on Primary
            if (!IsMatchingOSInstalled(primeOs))
            {
                // On mismatch the message gets the failing secondary's name as argument 0 and the
                // primary's name as argument 1.
                r.Error = true;
                oarrArgs = new object[2];
                oarrArgs[0] = m_strFailedHost;
                oarrArgs[1] = primeHost;
                base.GetGuiContainer().UMINotify(GetErrorString(-1052311272, oarrArgs), 
                            null, 0, 3242656024u);
                return;
            }
        }

        catch (Exception inner_ex)
        {
            ex = inner_ex;
            base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, 0,
                                            "CHostValidateStep::ValidateOS", ex.Message);
            // r is null when the failure came before the MetaData row was fetched; in that case
            // the Error flag is left unchanged.
            if (null != r)
            {
                r.Error = true;
            }
        }
    }
    
    public override int GetDataRW(ref DataSet o_pdsStepDS)
    {
        // Hands out the shared repository reference itself, so edits made by callers land in the
        // static state.
        o_pdsStepDS = m_pRep;
        return 0;
    }
    
    /// <summary>
    /// Starting from null makes OnStepLoad's null check create the repository and proxy on the
    /// first load only.
    /// </summary>
    static CHostValidateStep()
    {
        m_SWProxy = null;
        m_pRep = null;
    }

    public override int OnStepLoad()
    {
        // Runs once for the shared static state: later loads reuse the repository and proxy, so
        // the proxy receives a context only on the first load.
        if (m_pRep == null)
        {
            m_pRep = new HostRepository();
            m_SWProxy = new CSoftwarePluginProxy();

            IContextInfo pInfo = null;

            GetContext(ref pInfo);
            ((CStep)m_SWProxy).SetContext(pInfo);

            // Seeds the one MetaData row that ValidateOS reads as row 0, with Apptype 0 and
            // Refresh false.
            HostRepository.MetaDataDataTable mndt = m_pRep.MetaData;
            HostRepository.MetaDataRow mndr = mndt.NewMetaDataRow();
            mndr.Apptype = 0;
            mndr.Refresh = false;
            mndt.AddMetaDataRow(mndr);

            HostRepository.PrimaryHostsDataTable t;
            HostRepository.PrimaryHostsRow primStep;

            t = (m_pRep.PrimaryHosts);

            // Adds an empty PrimaryHosts row so that row 0 exists; its HostName is not set here.
            primStep = t.NewPrimaryHostsRow();

            // Add this initialized row
            (t).AddPrimaryHostsRow(primStep);
        }

        return 0;
    }

    /// <summary>
    /// Clears only the secondary hosts, so the MetaData and primary rows survive each rebind;
    /// m_pRep must already exist from OnStepLoad.
    /// </summary>
    public override int OnStepPreBind(string pStepName)
    {
        // Reset secondary host discovery
        m_pRep.SecondaryHosts.Clear();
        return 0;
    }

    /// <summary>
    /// True only when the Discover table has a row for this IP whose ErrorCode unboxes to 0. An
    /// empty table, no matching row or a nonzero code give false, and a DBNull ErrorCode throws
    /// InvalidCastException.
    /// </summary>
    private bool VerifyDiscovery(IPluginProxy pProxy, string strHostName)
    {
        DataRow[] drHostRows;

        DataSet discResult = null;

        ((CStep)pProxy).GetDataRW(ref discResult);

        DataTable t = discResult.Tables["Discover"];

        if (t.Rows.Count != 0)
        {
            string strFilter = string.Format("IP = '{0}'", EscapeFilterValue(strHostName));
            drHostRows = t.Select(strFilter);

            if (drHostRows.Length != 0)
            {
                if ((int)drHostRows[0]["ErrorCode"] == 0)
                    return true;
            }
        }

        return false;
    }

    private bool IsMatchingOSInstalled(string strHost)
    {
        string primeHost;
        // primeHost here holds the first secondary host's name; its OS is compared with strHost,
        // which ValidateOS passes as the primary's OS string.
        primeHost = ((HostRepository.SecondaryHostsRow)m_pRep.SecondaryHosts.Rows[0]).HostName;
        string primeOs = GetOS(primeHost);
        base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, (int)logmsgtype.msgError,
                "CHostValidateStep::IsMatchingOSInstalled", "OS on ");

        base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, (int)logmsgtype.msgError,
                                        "CHostValidateStep::IsMatchingOSInstalled", primeHost);

        base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, (int)logmsgtype.msgError,
                                        "CHostValidateStep::IsMatchingOSInstalled", primeOs);

        // The comparison is case-sensitive. Two nulls compare equal, so a pair with no OS rows on
        // either side counts as matching, while null against 6:1 counts as a mismatch.
        if (string.Compare(strHost, primeOs) != 0)
        {
            m_strFailedHost = primeHost;
            return false;
        }

        return true;

    }

    private string GetOS(string strHostName)
    {
        string strOS = null;

        // The as-cast yields null if the shared proxy is some other IPluginProxy, and the next
        // call then throws, which ValidateOS catches.
        CSoftwarePluginProxy proxy = m_SWProxy as CSoftwarePluginProxy;

        DataSet isw = null;

        DataRow[] r;

        proxy.GetDataRW(ref isw);

        string strQuery = string.Format("NodeName = '{0}'", EscapeFilterValue(strHostName));

        // Only the first row for the node is used, and the cast requires the rows to be typed
        // SoftwareTable.OSRow rows.
        r = isw.Tables["OS"].Select(strQuery);

        if (r.Length != 0)
        {
            SoftwarePluginProxy.SoftwareTable.OSRow s = (SoftwarePluginProxy.SoftwareTable.OSRow)r[0];

            strOS = string.Format("{0}:{1}", s.MajorVersion, s.MinorVersion);
        }

        return strOS;
    }

    private string GetErrorString(int lErrId, object[] argLIST)
    {
        string msgPtr = null;
        // Looks the message up in the DRPlugin resource for the step's LCID, passing argLIST as
        // its arguments; msgPtr stays null if the lookup leaves it unset.
        CMngResource octResource = new CMngResource("DRPlugin", (UInt32)base.GetLCID());

        octResource.GetMessageString(lErrId, ref msgPtr, argLIST);

        return msgPtr;
    }
}
