using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Xml;

using CCCommonInterfaces;
using LogFrmWork;
using CommonUtility;
using VCSPluginProxy;

namespace DRPluginProxy
{
    /// <summary>
    ///     CReplicationType : IReplicationOption
    ///     This class implements the IReplication option interface.
    /// </summary>
    public abstract class CReplicationType : IReplicationOption, IDisposable
    {
        /// <summary>
        ///     This member holds the reference to the DR proxy object.
        ///     Implementing the logic while using this object, will fetch the
        ///     context and the log info from the DR Proxy object.
        /// </summary>
        protected CStep m_pDRProxy;

        /// <summary>
        ///     Holds reference to the repository data set into which proxy object will write the
        ///     attribute value pairs of each resource.
        /// </summary>
        protected DRRepository m_pDRRepDataSet;

        /// <summary>
        ///     Log context.
        /// </summary>
        protected ILogContext m_pLogContext;

        /// <summary>
        ///     Context object.
        /// </summary>
        protected IContextInfo m_pContextInfo;

        /// <summary>
        ///     Resource dll handle.
        /// </summary>
        protected unsafe void* m_hResourceDll;
        protected CVCSHelper m_pVCSHelperObj;

        /// <summary>
        ///     Default constructor.
        /// </summary>
        public CReplicationType()
        {
        }

        /// <summary>
        ///     Sets the DR Proxy object.
        /// </summary>
        /// <param name="pDRProxy">
        ///     Reference to the DR proxy object.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual int SetDRProxyObject(CStep pDRProxy)
        {
            // Only the proxy reference is stored here; the log, context and repository are set
            // separately through SetLog, SetContext and SetRepository, so callers must make those
            // calls as well.
            m_pDRProxy = pDRProxy;

            // The VCS helper gets its own context that carries only the log object taken from the
            // DR proxy, so pDRProxy must not be null and must already hold its log before this
            // call.
            CContext VCSContext = new CContext();
            VCSContext.AddValue(enumContext.CONTEXT_LOG, pDRProxy.GetLogObject());
            CVCSPluginProxy VCSPluginObj = new CVCSPluginProxy();
            VCSPluginObj.SetContext(VCSContext);
            // Each call replaces the helper with a fresh plugin proxy, so state kept in an earlier
            // helper is not carried over.
            m_pVCSHelperObj = new CVCSHelper(VCSPluginObj);

            return 0;
        }

        /// <summary>
        ///     Sets the handle to the loaded resource dll.
        /// </summary>
        /// <param name="pResourceHandle">
        ///     Pointer to the resource dll handle.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual unsafe int SetResourceDLL(HINSTANCE__* pResourceHandle)
        {
            // Only the pointer is kept; this object never frees or unloads the module, which stays
            // owned by the caller.
            m_hResourceDll = pResourceHandle;
            return 0;
        }

        /// <summary>
        ///     Returns handle to the resource dll for which the context handle 
        ///     object is initialized.
        /// </summary>
        /// <param name="out_pResourceHandle">
        ///     The resource dll handle.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual unsafe int GetResourceDLLHandle(void*** out_pResourceHandle)
        {
            // The out parameter is left untouched and 0 is returned, so callers cannot rely on it
            // being filled unless a subclass does so.
            return 0;
        }

        /// <summary>
        ///     Sets reference to the data set object of type DRRepository
        ///     into which proxy will write the attribute value
        ///     pairs gathered by this resource.
        /// </summary>
        /// <param name="pDRRepDataSet">
        ///     Repository data set.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual int SetRepository(DRRepository pDRRepDataSet)
        {
           
            // The repository is shared by reference, so rows that plugins add here are seen by
            // every holder of the same DRRepository.
            m_pDRRepDataSet = pDRRepDataSet;
            return 0;
        }

        /// <summary>
        ///     Returns reference to the Repository annotated data set object.
        /// </summary>
        /// <param name="out_pDRRepDataSet">
        ///     Repository data set into which plugin is supposed to fill the datats
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual int GetRepository(ref DRRepository out_pDRRepDataSet)
        {
            out_pDRRepDataSet = m_pDRRepDataSet;
            return 0;
        }

        /// <summary>
        ///     Sets log context.
        /// </summary>
        /// <param name="pLogContext">
        ///     Log Context.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual int SetLog(ILogContext pLogContext)
        {
            m_pLogContext = pLogContext;
            return 0;
        }

        /// <summary>
        ///     Returns the log context.
        /// </summary>
        /// <param name="out_pLogContext">
        ///     The log context.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual int GetLog(ref ILogContext out_pLogContext)
        {
            out_pLogContext = m_pLogContext;
            return 0;
        }

        /// <summary>
        ///     Sets Context.
        /// </summary>
        /// <param name="pContextInfo">
        ///     Context.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual int SetContext(IContextInfo pContextInfo)
        {
            m_pContextInfo = pContextInfo;
            return 0;
        }

        /// <summary>
        ///     Returns Context.
        /// </summary>
        /// <param name="out_pContextInfo">
        ///     This is the context object in which the content in being set.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual int GetContext(ref IContextInfo out_pContextInfo)
        {
            out_pContextInfo = m_pContextInfo;
            return 0;
        }

        /// <summary>
        ///     Queries device path and dynamic disk group name for disks which are under replication.
        /// </summary>
        /// <param name="out_errMessage">
        ///     Returns error Message.
        /// </param>
        /// <param name="bContinueWorkflow">
        ///     TRUE if the work flow so be continued, FALSE otherwise.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual unsafe int DiscoverDisksUnderReplication(SiteType eSiteType, ref string out_errMessage, bool* bContinueWorkflow)
        {
            // Base behaviour reports success and leaves the error message and the continue flag
            // untouched; subclasses that need discovery must override.
            return 0;
        }

        /// <summary>
        ///     Validates the service group created in wizard phase.
        /// </summary>
        /// <param name="eValidationPhase">
        ///     Validation phase can be one of the following :
        ///     1. DRWizardPhase.DRWIZARD_PHASE_CLONE_WIZARD_START
        ///     2. DRWizardPhase.DRWIZARD_PHASE_SG_CREATION_SUCCESS
        /// </param>
        /// <param name="out_errMessage">
        ///     Error message.
        /// </param>
        /// <param name="bContinueWorkflow">
        ///     TRUE if the work flow so be continued, FALSE otherwise.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual unsafe int ValidateServiceGroupConfiguration(DRWizardPhase eValidationPhase, ref string out_errMessage, bool* bContinueWorkflow)
        {
            // Base validation always passes, and the continue flag is never written, so its value
            // stays whatever the caller set.
            return 0;
        }

        /// <summary>
        ///     Validates replication configuration created by user using sample service group
        ///     or sample replication window.
        /// </summary>
        /// <param name="eValidationPhase">
        ///     Validation phase can be one of the following :
        ///     1. DRWizardPhase.DRWIZARD_PHASE_PRIMARY_DISCOVERY_START
        ///     2. DRWizardPhase.DRWIZARD_PHASE_PRIMARY_DISCOVERY_END
        ///     3. DRWizardPhase.DRWIZARD_PHASE_REPLICATION_WIZARD2_RESOURCES_CREATED
        /// </param>
        /// <param name="out_errMessage">
        ///     Error message.
        /// </param>
        /// <param name="out_bContinueWorkflow">
        ///     TRUE if the work flow so be continued, FALSE otherwise.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual unsafe int ValidateReplicationConfiguration(DRWizardPhase eValidationPhase, ref string out_errMessage, bool* out_bContinueWorkflow)
        {
            // Base validation always passes without writing the continue flag or the error
            // message.
            return 0;
        }

        /// <summary>
        ///     This function returns the location of HTML file 
        /// </summary>
        /// <param name="out_FullyQualifiedHtmlFilePath">
        ///     Full path for replication_information.html.
        /// </param>
        /// <returns>
        ///     0 for success.
        /// </returns>
        public virtual int GetReplicationInformationHtmlFilePath(ref string out_FullyQualifiedHtmlFilePath)
        {
            // The path is left unchanged here, so a caller gets back whatever string it passed in.
            return 0;
        }

        /// <summary>
        ///     Discovers all the DR Replication instances & responses with the result (Table in repository).
        /// </summary>
        /// <param name="out_errMessage">
        ///     Error message.
        /// </param>
        /// <param name="bContinueWorkflow">
        ///     TRUE if the work flow so be continued, FALSE otherwise.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual unsafe int Discover(ref string out_errMessage, bool* bContinueWorkflow)
        {
            // Base discovery writes nothing to the repository.
            return 0;
        }
        /// <summary>
        ///     Discovers resource information required while creating VCS resource.
        ///     Stores the output in data repository.
        /// </summary>
        /// <param name="out_errMessage">
        ///     Error message.
        /// </param>
        /// <param name="bContinueWorkflow">
        ///     TRUE if the work flow so be continued, FALSE otherwise.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual unsafe int DiscoverVCSResourceInformation(ref string out_errMessage, bool* bContinueWorkflow)
        {
            return 0;
        }

        /// <summary>
        ///     Creates resource, which has to be maintained by VCS while the workflow case of cloning is on.
        ///     Discover() must be called before calling this function.
        /// </summary>
        /// <param name="out_errMessage">
        ///     Error message.
        /// </param>
        /// <param name="bContinueWorkflow">
        ///     TRUE if we need to continue on going workflow, FALSE otherwise.
        /// </param>
        /// <returns>
        ///     Returns 0 on success.
        /// </returns>
        public virtual unsafe int CreateVCSResource(ref string out_errMessage, bool* bContinueWorkflow)
        {
            // Base implementation creates no resource and still reports success.
            return 0;
        }

        /// <summary>
        ///     This function uses RepDataSet to assemble data from various Plug rep and creates the summary XML. 
        ///     The SummaryXml is later, Transformed to HTML for display in summary page.  
        /// </summary>
        /// <param name="in_SummaryFilePath">
        ///     Summary XML file path.
        /// </param>
        /// <returns>
        ///     0 for success.
        /// </returns>
        public virtual int WriteReplicationSummary(string in_SummaryFilePath)
        {
            // No file is written by the base class; a subclass must override to produce the
            // summary.
            return 0;
        }

        /// <summary>
        ///     This function returns the XSLT file path.
        /// </summary>
        /// <returns>
        ///     The XSLT file path.
        /// </returns>
        public virtual string GetSummaryXSLTFilePath()
        {
            // An empty path means the base class offers no XSLT of its own.
            return "";
        }

        /// <summary>
        ///     This function writes the TaskStatus of the WizardTask to 
        ///     the Repository. 
        /// </summary>
        /// <returns>
        ///     0 for success.
        /// </returns>
        public virtual int WriteTaskStatus()
        {
            // Nothing is added to the repository by the base class.
            return 0;
        }

        /// <summary>
        ///     Return Full file path for Resource file.
        /// </summary>
        public string GetFullResourceFilePath(string strFileName)
        {
            string strResourceFolderPath = "";
            int nRetVal = 0;

            // The resource folder depends on the application id held in the context.
            CCCFPathManager objCCF = new CCCFPathManager();

            object output = null;
            // SetContext must have been called first, otherwise m_pContextInfo is null and this
            // call throws.
            nRetVal = m_pContextInfo.GetValue(enumContext.CONTEXT_APPNAME, ref output);
            // If the application id cannot be read, the folder stays empty and only the bare file
            // name is returned.
            if (nRetVal == 0)
            {
                int nApp = (int)output;
                strResourceFolderPath = objCCF.GetResourceFolderPath(nApp);
            }

            // Plain concatenation with no separator added, so the folder path must already end
            // with one; for example "C:\res\" and "a.xml" give "C:\res\a.xml".
            string strFullPathForResourceFile = string.Format("{0}{1}", strResourceFolderPath, strFileName);
            return strFullPathForResourceFile;
        }

        /// <summary>
        ///     Write xml without relational information (primary key, foreign key), from DataSet object.
        /// </summary>
        public int WriteXmlWithoutXslt(DataSet dsDatasetToBeShown, string strXmlFilePath)
        {
            string strXmlWithXSL = dsDatasetToBeShown.GetXml();
            StringBuilder oNewXml = new StringBuilder("");
            // Both searches start at the beginning of the text; an "xmlns" found before the first
            // '>' sits inside the root element's start tag.
            int nIndex = strXmlWithXSL.IndexOf("xmlns", 0);
            int nIndexToRemoveTill = strXmlWithXSL.IndexOf(">", 0);
            // Removes from the namespace declaration up to the end of the root start tag, keeping
            // the '>'. For example, <Ds xmlns="u"> becomes <Ds >. A root start tag without a
            // namespace declaration is left as it is.
            string strXmlWithOutXSLTInfo = strXmlWithXSL;
            if ((nIndex != -1) && (nIndex < nIndexToRemoveTill))
                strXmlWithOutXSLTInfo = strXmlWithXSL.Remove(nIndex, nIndexToRemoveTill - nIndex);
            oNewXml.Append(strXmlWithOutXSLTInfo);
            // Passing null encoding writes UTF-8, and an existing file at this path is
            // overwritten.
            XmlTextWriter oTxtWriter = new XmlTextWriter(strXmlFilePath, null);
            // WriteRaw copies the text unchanged, so no XML declaration or escaping is added.
            oTxtWriter.WriteRaw(oNewXml.ToString());
            oTxtWriter.Flush();
            // The writer is not closed if an earlier step throws, which leaves the file handle
            // open until finalization.
            oTxtWriter.Close();
            return 0;
        }

        /// <summary>
        ///     This function asks for plugin helper to see what is the latest sg created, and
        ///     we need plugins to give the tasks they have done.
        /// </summary>
        /// <param name="strTask">
        ///     task name.
        /// </param>
        public void AddTaskDetailsForFinishPage(string strTask)
        {
            DRRepository repository = null;
            // The repository comes through the virtual getter, so an override decides which data
            // set gets the task row. A null repository makes the next line throw.
            GetRepository(ref repository);
            // Each call adds a row, so passing the same task twice lists it twice on the finish
            // page.
            repository.ResultTableTask.AddResultTableTaskRow(strTask);
        }

        #region IDisposable Members

        /// <summary>
        ///     Implementation of Dispose according to .NET Framework guidelines.
        /// </summary>
        /// <param name="bDisposing">
        ///     This is to ensure that managed and unmanaged resources are disposed depending
        ///     on whether the object is being disposed explicitly or being destroyed by garbage collector.
        /// </param>
        protected virtual void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                // Currently there is no managed resource hence nothing currently.
            }
        }

        /// <summary>
        ///     Dispose function for this object, this tells consumers not to worry about unmanaged
        ///     resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // No finalizer is declared here, so this call matters only to subclasses that add one.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
