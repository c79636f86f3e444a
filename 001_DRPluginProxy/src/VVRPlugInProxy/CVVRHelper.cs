using System;
using System.Data ;
using VVRPlugIn;

namespace VVRPlugInProxy
{
    /// <summary>
    /// CVVRHelper 
    /// </summary>
    public class CVVRHelper : IDisposable
    {
        /// <summary>
        /// Proxy Object
        /// </summary>
        protected CVVRPlugInProxy m_pProxyObject;

        /// <summary>
        /// Proxy Data Repository
        /// </summary>
        protected VVRPlugInRep m_pProxyDataRepository;

        /// <summary>
        /// Commit Table
        /// </summary>
        protected DataTable m_pCommitTable;

        /// <summary>
        /// Discovery Table
        /// </summary>
        protected DataTable m_pDiscoveryTable;

        /// <summary>
        /// Initializes all the internal member with passed in proxy object. 
        /// </summary>
        /// <param name="pProxyObject">
        /// Proxy object.
        /// </param>
        public CVVRHelper(CVVRPlugInProxy pProxyObject)
        {
            m_pProxyObject = pProxyObject;
            // Tables are cached once at construction; replacing the proxy's data set later leaves
            // this helper pointing at the old tables.
            _Initialize();
        }

        #region IDisposable Members

        /// <summary>
        /// Implementation of Dispose according to .NET Framework guidelines.
        /// </summary>
        /// <param name="bIsDisposing">
        /// This is to ensure that managed and unmanaged resources are disposed depending
        /// on whether the object is being disposed explicitly or being destroyed by garbage collector.
        /// </param>
        protected virtual void Dispose(bool bIsDisposing)
        {
        }

        /// <summary>
        /// Dispose function for this object, this tells consumers not to worry about unmanaged
        /// resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Initializes the proxy object and data repository
        /// </summary>
        private void _Initialize()
        {
            VVRPlugInRep pProxyDataRepository;
            DataSet pRepository = null;

            // The proxy's data set must be a VVRPlugInRep, or the cast that follows throws
            // InvalidCastException.
            m_pProxyObject.GetDataRW(ref pRepository);
            pProxyDataRepository = (VVRPlugInRep)pRepository;
            m_pProxyDataRepository = pProxyDataRepository;

            // Initialize table level memeber from the proxy repository.
            m_pDiscoveryTable = (DataTable)pProxyDataRepository.Tables["Discover"];
            // The Discover and Commit tables are looked up by name and come back null if absent,
            // so later row calls would throw.
            m_pCommitTable = m_pProxyDataRepository.Tables["Commit"];
        }

        /// <summary>
        /// Get emrbedded repository.
        /// </summary>
        /// <returns>
        /// Returns the data repository embedded in this object.
        /// </returns>
        public VVRPlugInRep GetRepository()
        {
            return m_pProxyDataRepository;
        }

        /// <summary>
        /// Gets VVR Commit table.
        /// </summary>
        /// <returns>
        /// Returns the commit table.
        /// </returns>
        public DataTable GetCommitTable()
        {
            return m_pCommitTable;
        }

        /// <summary>
        /// Gets VVR Discovery table.
        /// </summary>
        /// <returns>
        /// Returns the discovery table.
        /// </returns>
        public DataTable GetDiscoveryTable()
        {
            return m_pDiscoveryTable;
        }

        /// <summary>
        /// Discover VVR
        /// </summary>
        /// <param name="pStrHostName">
        /// Host name
        /// </param>
        /// <param name="refErrorMessage">
        /// Error message.
        /// </param>
        /// <returns>
        /// Returns 0 on success.
        /// </returns>
        public int DiscoverVVR(string pStrHostName, ref string refErrorMessage)
        {
            return _DiscoverVVR(pStrHostName, ref refErrorMessage);
        }

        /// <summary>
        /// Create Row in VVR Commit Table.
        /// </summary>
        public DataRow CreateCommitRow(string pStrCommitableTableName, string pStrHostNameToCommitOn, bool bIsRecursiveCommit,
                                       int nCommitDirection, string pStrCommitFilter, string pStrCommitDescription)
        {
            // The row is created detached, with Enabled false, and it only reaches the table
            // through AddCommitRow.
            DataRow oNewRow = m_pCommitTable.NewRow();
            oNewRow["TableName"] = pStrCommitableTableName;
            oNewRow["IP"] = pStrHostNameToCommitOn;
            oNewRow["Recursive"] = bIsRecursiveCommit;
            oNewRow["Direction"] = nCommitDirection;
            oNewRow["Filter"] = pStrCommitFilter;
            // Every new commit row starts in the "Started" mode.
            oNewRow["Mode"] = "Started";
            oNewRow["Description"] = pStrCommitDescription;
            oNewRow["Enabled"] = false;

            return oNewRow;
        }

        /// <summary>
        /// Add a commit row (A commit table row represenets a potential commit transaction to Replication.)
        /// </summary>
        /// <param name="pCommitRow">
        /// Row to be added.
        /// </param>
        /// <param name="bEnabled">
        /// Specify TRUE if the row is to be enabled for a subsequent commit operation.
        /// </param>
        /// <returns>
        /// Returns 0 on success.
        /// </returns>
        public int AddCommitRow(DataRow pCommitRow, bool bEnabled)
        {
            DataTable pCommitTable = m_pCommitTable;
            // Enabled is set just before the add, so the value passed here overrides the false set
            // by CreateCommitRow.
            pCommitRow["Enabled"] = bEnabled;
            // Adding a row that already belongs to a table throws, so each row can be added only
            // once.
            pCommitTable.Rows.Add(pCommitRow);
            return 0;
        }

        /// <summary>
        /// Get Primary RVG ID
        /// </summary>
        public int GetPrimaryRvgId(string pStRdsId, ref string out_pPrimaryRvgId)
        {
            // Get Primary RVG ID from RDS ID
            DataRow[] pRow;
            int nRetVal = 0;
            VVRPlugInRep.PrimaryRVGDataTable pPrimaryTable = m_pProxyDataRepository.PrimaryRVG;
            VVRPlugInRep.PrimaryRVGRow pPrimaryRow;

            // The id goes into the filter expression without escaping, so a quote in it breaks the
            // expression and Select throws.
            string strCriteria = string.Format("RDSID= '{0}'", pStRdsId);
            pRow = pPrimaryTable.Select(strCriteria);
            // Zero matches and duplicate matches are both reported as 1, and in either case the
            // out value is left unchanged.
            if (1 == pRow.Length)
            {
                pPrimaryRow = pRow[0] as VVRPlugInRep.PrimaryRVGRow;
                out_pPrimaryRvgId = pPrimaryRow.PrimaryID;
            }
            else
            {
                nRetVal = 1;
            }

            return nRetVal;
        }

        /// <summary>
        /// Get Secondary RVG ID
        /// </summary>
        public int GetSecondaryRvgId(string pStRdsId, string pStrSecondaryHostName, ref string out_pSecondaryRvgId)
        {
            // Get Secondary RVG ID from RDS ID and host name
            DataRow[] pRow;
            int nRetVal = 0;
            VVRPlugInRep.SecondaryRVGDataTable pSecondaryTable = m_pProxyDataRepository.SecondaryRVG;
            VVRPlugInRep.SecondaryRVGRow pSecondaryRow;

            // A match needs both the RDS id and the physical host name; neither value is escaped
            // for quotes.
            string strCriteria = string.Format("RDSID= '{0}' AND PhysicalHostName = '{1}'", pStRdsId, pStrSecondaryHostName);
            pRow = pSecondaryTable.Select(strCriteria);
            if (1 == pRow.Length)
            {
                pSecondaryRow = pRow[0] as VVRPlugInRep.SecondaryRVGRow;
                out_pSecondaryRvgId = pSecondaryRow.SecondaryID;
            }
            else
            {
                nRetVal = 1;
            }

            return nRetVal;
        }

        /// <summary>
        /// Request to Get RLINK Row, for given primary and DR combination
        /// </summary>
        public VVRPlugInRep.RLinkRow GetRLink(string pStrPrimarySiteRvgId, string pStrDRSiteRvgId)
        {
            VVRPlugInRep.RLinkDataTable pRLinkTable = m_pProxyDataRepository.RLink;
            DataRow[] pRow;

            VVRPlugInRep.RLinkRow pRLinkRow = null;

            string strCriteria = string.Format("LocalRVGID= '{0}' AND RemoteRVGID = '{1}'", pStrPrimarySiteRvgId, pStrDRSiteRvgId);
            pRow = pRLinkTable.Select(strCriteria);
            // Returns null both when no link is found and when more than one matches, so callers
            // cannot tell the two apart.
            if (pRow.Length == 1)
            {
                pRLinkRow = (pRow[0]) as VVRPlugInRep.RLinkRow;
            }

            return pRLinkRow;
        }

        /// <summary>
        /// Discover VVR
        /// </summary>
        protected int _DiscoverVVR(string pStrHostName, ref string refErrorMessage)
        {
            DataRow oNewDataRow;
            int nRetVal = 0;

            try
            {
                VVRPlugInRep pPlugRepData = m_pProxyDataRepository;

                DataTable dataTable = m_pDiscoveryTable;
                // A request row for the host is added before discovery, and the proxy reads the
                // enabled rows from this table. The row is never removed, so repeated calls for
                // one host pile up rows.
                oNewDataRow = dataTable.NewRow();
                oNewDataRow["IP"] = pStrHostName;
                oNewDataRow["Enabled"] = true;
                dataTable.Rows.Add(oNewDataRow);

                nRetVal = m_pProxyObject.Discover();
                if (0 == nRetVal)
                {
                    // The host name is not escaped. When earlier rows exist for the same host, the
                    // first match, not the newest row, gives the error code.
                    string strCriteria = string.Format("IP = '{0}'", pStrHostName);
                    // If no row matches, indexing [0] throws, and the catch turns that into
                    // int.MaxValue.
                    oNewDataRow = dataTable.Select(strCriteria)[0];
                    // A null ErrorCode means success, and the proxy's return value of 0 stands.
                    if (false == oNewDataRow.IsNull("ErrorCode"))
                    {
                        nRetVal = (int)(oNewDataRow["ErrorCode"]);
                        if ((0 != nRetVal) &&
                            (false == oNewDataRow.IsNull("ErrorString")))
                        {
                            refErrorMessage = oNewDataRow["ErrorString"] as string;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // int.MaxValue marks a failure raised as an exception, as distinct from error
                // codes the plugin reports.
                nRetVal = int.MaxValue;
                refErrorMessage = e.Message;
            }

            return nRetVal;
        }
    }
}
