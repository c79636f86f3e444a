namespace QuickRecovery
{
    using System;
    using System.Data;
    using CCCommonInterfaces;
    using System.Windows.Forms;

    public class CPolicyExistsStep : CStep
    {
        //
        // Constructor(s)
        //
        public CPolicyExistsStep()
        {
            // Starts with one PageValidation row flagged for a first evaluation, with
            // IsPolicyExists false until CheckIfPolicyExists runs.
            PolicyExistsRep localRep = new PolicyExistsRep();
            m_dsStepRep = localRep;
            PolicyExistsRep.PageValidationRow drPageValidation = localRep.PageValidation.NewPageValidationRow();
            drPageValidation.RePopulateData = true;
            drPageValidation.GroupDataChanged = true;
            drPageValidation.PageDataChanged = true; // For navigation pane
            drPageValidation.IsPolicyExists = false;

            localRep.PageValidation.AddPageValidationRow(drPageValidation);
        }

        private void Init()
        {

        }

        public void CheckIfPolicyExists()
        {

            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CPolicyExistsStep::CheckIfPolicyExists()", "CheckIfPolicyExists() Been Called.");
            PolicyExistsRep.PageValidationRow drPageValidation;
            try
            {
                PolicyExistsRep localRep = m_dsStepRep as PolicyExistsRep;
                drPageValidation = localRep.PageValidation.Rows[0] as PolicyExistsRep.PageValidationRow;

                if (drPageValidation.RePopulateData || drPageValidation.GroupDataChanged)
                {
                    // A policy counts as existing as soon as ObjectDetails holds any row.
                    int iRowCount = localRep.ObjectDetails.Count;
                    if (iRowCount != 0)
                    {
                        //policy is applied
                        drPageValidation.IsPolicyExists = true;
                        GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CPolicyExistsStep::CheckIfPolicyExists()", "Policy Exists On The selected objects..");
                    }
                    else
                    {
                        //policy is not applied.
                        drPageValidation.IsPolicyExists = false;
                        GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CPolicyExistsStep::CheckIfPolicyExists()", "Policy Does Not Exist On The selected objects..");
                    }

                    // IsGroupAdded is set whenever the counts differ in either direction, e.g. 3
                    // groups with 2 objects, or 2 groups with 3 objects.
                    if (localRep.StorageGroupDetails.Count != iRowCount)
                    {
                        drPageValidation.IsGroupAdded = true;
                    }
                    else
                    {
                        drPageValidation.IsGroupAdded = false;
                    }

                    // Both flags are cleared so the check repeats only after a later change sets
                    // one of them again; PageDataChanged stays true for the navigation pane.
                    drPageValidation.RePopulateData = false;
                    drPageValidation.GroupDataChanged = false;                    
                    drPageValidation.PageDataChanged = true;


                }
            }
            catch (Exception e)
            {
                GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_CRITICAL, GetStringForDebug() + "CPolicyExists::CheckIfPolicyExists()", e.ToString());
            }
        }// CheckIfPolicyExists Ends

        /// <summary>
        /// Appends one row to the Commit table of dsVmRep and returns it. A missing Commit table
        /// leaves objDataCommitTable null so NewRow throws, and a missing column makes the DataRow
        /// indexer throw ArgumentException.
        /// </summary>
        public DataRow AddVMCommitRow(ref VMPluginProxy.VMRep dsVmRep, string strTableName, string strIp,
            byte bRecursive, int nDirection, string strFilter, string strMode, string strDescription)
        {
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CPolicyExistsStep::AddVMCommitRow", "Entered");
            DataRow objDrNewCommitRow;
            DataTable objDataCommitTable = dsVmRep.Tables["Commit"];

            objDrNewCommitRow = objDataCommitTable.NewRow();
            objDrNewCommitRow["TableName"] = strTableName;
            objDrNewCommitRow["IP"] = strIp;
            objDrNewCommitRow["Recursive"] = bRecursive;
            objDrNewCommitRow["Direction"] = nDirection;
            objDrNewCommitRow["Filter"] = strFilter;
            objDrNewCommitRow["Mode"] = strMode;
            objDrNewCommitRow["Description"] = strDescription;
            objDrNewCommitRow["Enabled"] = true;	//P2vServer is not setting this property, the proxy requests this to be set
            objDataCommitTable.Rows.Add(objDrNewCommitRow);
            GetLogObject().LogDebugMsg(0, (int)enumPRI.CCERR_DEBUG_ALL, GetStringForDebug() + "CPolicyExistsStep::AddVMCommitRow", "Exited");
            return objDrNewCommitRow;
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
    }
    #endregion
}
