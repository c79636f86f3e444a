using System;

using CCCommonInterfaces;

using DRPluginProxy;

public partial class CHostValidateStep
{
    /// <summary>
    /// Discover and ValidateOS without the notice: discovers every secondary host, then sets the
    /// Error flag of the latest MetaData row, the one the caller added, when the first secondary
    /// host's OS differs from the primary's. Exceptions are logged and not rethrown.
    /// </summary>
    public void ValidateSoftwareWithoutMessage()
    {
        try
        {
            Discover();

            HostRepository.MetaDataRow r = (HostRepository.MetaDataRow)m_pRep.MetaData.Rows[m_pRep.MetaData.Rows.Count - 1];
            string primeHost = ((HostRepository.PrimaryHostsRow)m_pRep.PrimaryHosts.Rows[0]).HostName;

            m_strFailedHost = null;
            r.Error = !IsMatchingOSInstalled(GetOS(primeHost));
        }
        catch (Exception ex)
        {
            base.GetLogObject().LogDebugMsg((int)enumlogseverity.SevInfo, 0,
                                            "CHostValidateStep::ValidateSoftwareWithoutMessage", ex.Message);
        }
    }
}
