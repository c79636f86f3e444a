namespace QuickRecovery
{
    using System;
    using CCCommonInterfaces;
    using System.Text;

    /// <summary>
    /// Builds the filter string naming the application type, instance and groups to discover, and
    /// the table name for the XML discovery request.
    /// </summary>
    public class CFormulateFilterStep : CStep
    {
        //
        // Constructor(s)
        //
        public CFormulateFilterStep()
        {
            // The repository starts with exactly one PageValidation row and one XMLFilePath row;
            // every method reads row 0 of these tables.
            FormulateFilterRep localRep = new FormulateFilterRep();
            m_dsStepRep = localRep;

            //Initialize the property table with the default value for first time
            FormulateFilterRep.PageValidationRow drPageValidation = localRep.PageValidation.NewPageValidationRow();
            drPageValidation.RePopulateData = true;
            drPageValidation.PageDataChanged = true;
            drPageValidation.GroupDataChanged = true;
            drPageValidation.Filter = "";
            drPageValidation.FilterClusterType = "";
            localRep.PageValidation.AddPageValidationRow(drPageValidation);


            // Shared data
            FormulateFilterRep.XMLFilePathRow drXMLDiscover = localRep.XMLFilePath.NewXMLFilePathRow();
            // With this default, FormulateTableNameForXMLDiscover produces "-1,XMLFilePath".
            drXMLDiscover.ApplicationType = -1;
            drXMLDiscover.TableName = "";
            localRep.XMLFilePath.AddXMLFilePathRow(drXMLDiscover);
        }

        private void Init()
        {
        } //	Init

        /*
            Formulate filter creates a filter string based on the application type and the selected objects.
            This is used in call to XmlDiscover exe for actual excution of the discovery of the selected
            object type of a selected application. 
        */
        public void FormulateFilter()
        {
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CFormulateFilterStep::FormulateFilter", "Been Called.");

            StringBuilder sbFilter = null;

            FormulateFilterRep localRep = m_dsStepRep as FormulateFilterRep;
            try
            {
                FormulateFilterRep.PageValidationRow pvRow =
                    localRep.PageValidation.Rows[0] as FormulateFilterRep.PageValidationRow;
                // Only the first InstanceDetails row is used, whatever the number of instances.
                if (pvRow.RePopulateData || pvRow.GroupDataChanged)
                {
                    sbFilter = new StringBuilder();

                    StringBuilder sbFilterForClusterType = new StringBuilder();

                    //Loop through the instance and group tables to create the filter. It will be
                    //applicationtype,instancename,groupID1,groupID2,....,groupIDN
                    if (0 == localRep.InstanceDetails.Count)
                    {
                        GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CFormulateFilterStep::FormulateFilter", "No instance present!");
                        // Returning here leaves the flags and the previous Filter unchanged, so
                        // the filter is built again on the next call.
                        return;
                    }

                    FormulateFilterRep.InstanceDetailsRow drInstance =
                        localRep.InstanceDetails.Rows[0] as FormulateFilterRep.InstanceDetailsRow;

                    int iAppType = drInstance.ApplicationType;

                    sbFilter.Append(Convert.ToString(iAppType));
                    sbFilter.Append(",");

                    sbFilterForClusterType.Append(Convert.ToString(iAppType));
                    sbFilterForClusterType.Append(",");

                    // The version comparison is case-sensitive. Example for EXCH2010, type 2,
                    // groups G1 (ID 10) and G2 (ID 11): Filter "2,G1,10,11", FilterClusterType
                    // "2,G1,G2". With no groups both strings stop at "2,".
                    if (localRep.AppInstances.Count > 0 && !localRep.AppInstances[0].IsNull("Version") &&
                        String.Compare(localRep.AppInstances[0].Version, "EXCH2010") == 0)
                    {
                        int storageGroupsCount = localRep.StorageGroupDetails.Count;

                        if (storageGroupsCount > 0)
                        {
                            sbFilter.Append(localRep.StorageGroupDetails[0].GroupName);
                            sbFilter.Append(",");
                        }

                        for (int i = 0; i < storageGroupsCount; i++)
                        {
                            FormulateFilterRep.StorageGroupDetailsRow drStorage =
                                localRep.StorageGroupDetails.Rows[i] as FormulateFilterRep.StorageGroupDetailsRow;

                            sbFilter.Append(drStorage.GroupID);
                            sbFilterForClusterType.Append(drStorage.GroupName);

                            if (i != (storageGroupsCount - 1)) //check if this is the last item
                            {
                                sbFilterForClusterType.Append(",");
                                sbFilter.Append(",");
                            }
                        }
                    }
                    else
                    {
                        // Example with type 2, instance INST and group IDs 10 and 11: Filter
                        // "2,INST,10,11", FilterClusterType "2,INST". With no groups Filter keeps
                        // a trailing comma, "2,INST,".
                        sbFilter.Append(drInstance.InstanceName);
                        sbFilter.Append(",");

                        sbFilterForClusterType.Append(drInstance.InstanceName);

                        int iCnt = localRep.StorageGroupDetails.Count;
                        for (int i = 0; i < iCnt; i++)
                        {
                            FormulateFilterRep.StorageGroupDetailsRow drStorage =
                                localRep.StorageGroupDetails.Rows[i] as FormulateFilterRep.StorageGroupDetailsRow;

                            sbFilter.Append(drStorage.GroupID);
                            if (i != (iCnt - 1)) //check if this is the last item
                            {
                                sbFilter.Append(",");
                            }
                        }
                    }

                    pvRow.Filter = sbFilter.ToString();
                    pvRow.FilterClusterType = sbFilterForClusterType.ToString();
                    GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CFormulateFilterStep::FormulateFilter", string.Format("Filter = {0}", sbFilter));
                    GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CFormulateFilterStep::FormulateFilter", string.Format("FilterForClusType = {0}", sbFilterForClusterType));

                    pvRow.RePopulateData = false;
                    // GroupDataChanged stays true, so the filter is rebuilt on every later call
                    // until another step clears it.
                    pvRow.GroupDataChanged = true; // if Filter data changed
                    pvRow.PageDataChanged = true;

                }
            }
            catch (Exception e)
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CFormulateFilterStep::FormulateFilter", e.ToString());
            }

        } // End of FormulateFilter Function

        /*
            Creates the TableName for XmlDiscover.
        */
        public void FormulateTableNameForXMLDiscover()
        {
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CFormulateFilterStep::FormulateTableNameForXMLDiscover", "Been Called.");
            StringBuilder sbTableName;
            FormulateFilterRep localRep = m_dsStepRep as FormulateFilterRep;
            try
            {
                FormulateFilterRep.PageValidationRow pvRow =
                    localRep.PageValidation.Rows[0] as FormulateFilterRep.PageValidationRow;
                // FormulateFilter clears RePopulateData on this same row, so this must run before
                // it; afterwards the table name is no longer rebuilt.
                if (pvRow.RePopulateData == true)
                {
                    FormulateFilterRep.XMLFilePathRow xmlRow = localRep.XMLFilePath[0];
                    sbTableName = new StringBuilder();
                    sbTableName.Append(xmlRow.ApplicationType);
                    sbTableName.Append(",");
                    sbTableName.Append("XMLFilePath");
                    xmlRow.TableName = sbTableName.ToString();
                }
            }
            catch (Exception e)
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CFormulateFilterStep::FormulateTableNameForXMLDiscover", e.ToString());
            }
        } // End of FormulateTableNameForXMLDiscover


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
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
