using System;
using System.Data;
using VCSPluginProxy;

namespace DRPluginProxy
{
    public partial class CPluginHelper
    {
        // Names in the cluster repository, as the plug-in writes them elsewhere by literal.
        public const string CON_CLUSTERSERVICE_TYPE = "ClusterService";
        public const string CON_ADDRESS_ATTRIBUTE = "Address";
        public const string CON_LANMAN_TYPE = "Lanman";
        public const string CON_MOUNT_TYPE = "MountV";
        public const string CON_DISKGROUP_TYPE = "VMDg";
        public const string CON_STATE_ATTRIBUTE = "State";
        // A resource State of "2" means online.
        public const string CON_RESOURCES_ONLINE_STATE = "2";
        public const string CON_GLOBAL_SYSTEM = "global";
        public const string CON_DNSCRITICALFORONLINE_ATTRIBUTE = "DNSCriticalForOnline";
        public const string CON_DNSUPDATE_ATTRIBUTE = "DNSUpdateRequired";
        public const string CON_DNS_OPTION = "DNSOption";
        public const string CON_DNS_PURGE_DUPLICATE_OPTION = "PurgeDuplicate";

        // The cluster plug-in's proxy, by the assembly and class name it is created from.
        public static readonly string CON_VCS_PLUGIN = typeof(CVCSPluginProxy).Assembly.GetName().Name;
        public static readonly string CON_VCS_PROXY = typeof(CVCSPluginProxy).FullName;

        /// <summary>
        /// The discovery result of a plug-in for a node: the last Discover row for that IP (the latest
        /// request, as CSRDFReplication.Discover adds one for each node on every run) gives its
        /// ErrorCode, and its ErrorString when that is not 0; no row or an unreadable code give their
        /// own message ID.
        /// </summary>
        public int GetDiscoveryResult(DataSet pRepository, string pStrDiscoveryOnNode, ref string pStrErrorMessage)
        {
            int nResult = 0;

            try
            {
                string strFilter = string.Format("IP= '{0}'", pStrDiscoveryOnNode.Replace("'", "''"));
                DataRow[] rows = pRepository.Tables["Discover"].Select(strFilter);

                if (0 == rows.Length)
                {
                    nResult = (int)MessageCatalog.MessageID.Invalid_Resultrow;
                }
                else
                {
                    nResult = Convert.ToInt32(rows[rows.Length - 1]["ErrorCode"]);
                    if (0 != nResult)
                        pStrErrorMessage = rows[rows.Length - 1]["ErrorString"] as string;
                }
            }
            catch (Exception)
            {
                nResult = (int)MessageCatalog.MessageID.Exception_in_CheckResult;
            }

            return nResult;
        }
    }
}
