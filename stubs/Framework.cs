// Stand-in for the wizard framework (CCCommonInterfaces, LogFrmWork): the step and plug-in base
// classes, the context, the logger and the GUI container that the wizard host hands to its steps and
// plug-ins. The logger writes each message as a line to standard error; the GUI container writes its
// question or notice there too and answers with the message-box result the setting DR_UMI_REPLY holds.
using System;
using System.Collections;
using System.Data;
using System.IO;
using LogFrmWork;
using StubSupport;

namespace LogFrmWork
{
    public interface ILogContext
    {
        void LogDebugMsg(int type, int level, string function, string message);
        void DumpRepositoryForDiagnosis(DataSet ds, string fileName, bool overwrite);
    }

    /// <summary>Writes log lines to standard error; a dumped repository goes to the temp folder.</summary>
    public class CLogContext : ILogContext
    {
        public void LogDebugMsg(int type, int level, string function, string message)
        {
            Console.Error.WriteLine("[{0},{1}] {2}: {3}", type, level, function, message);
        }

        public void DumpRepositoryForDiagnosis(DataSet ds, string fileName, bool overwrite)
        {
            string path = Path.Combine(Path.GetTempPath(), fileName);
            ds.WriteXml(path);
            Console.Error.WriteLine("[dump] {0}", path);
        }
    }
}

namespace CCCommonInterfaces
{
    public enum enumPRI { CCERR_DEBUG_ALL = 0, CCERR_DEBUG_CRITICAL = 1 }

    public enum enumContext { CONTEXT_LOG, CONTEXT_APPNAME }

    public enum CApplicationType { CAPPTYPE_UNKNOWN, CAPPTYPE_SQL2K5 }

    public static class CConstants { public const int S_OK = 0, E_FAIL = unchecked((int)0x80004005); }

    public interface IContextInfo
    {
        int AddValue(enumContext key, object value);
        int GetValue(enumContext key, ref object value);
    }

    public class CContext : IContextInfo
    {
        private readonly Hashtable m_values = new Hashtable();

        public int AddValue(enumContext key, object value)
        {
            m_values[key] = value;
            return 0;
        }

        public int GetValue(enumContext key, ref object value)
        {
            if (!m_values.ContainsKey(key))
                return 1;
            value = m_values[key];
            return 0;
        }
    }

    public interface IPluginProxy
    {
        int Discover();
        int Commit();
    }

    /// <summary>A page's step: the wizard binds the page to the repository GetDataRW hands out.</summary>
    public class CStep : IDisposable
    {
        private static readonly ILogContext s_log = new CLogContext();
        protected DataSet m_dsStepRep;
        private IContextInfo m_context;

        public ILogContext GetLogObject() { return s_log; }

        public string GetStringForDebug() { return GetType().Name + " "; }

        public int GetContext(ref IContextInfo ctx)
        {
            ctx = m_context;
            return 0;
        }

        public int SetContext(IContextInfo ctx)
        {
            m_context = ctx;
            return 0;
        }

        public virtual int GetDataRW(ref DataSet ds)
        {
            ds = m_dsStepRep;
            return 0;
        }

        public virtual int OnStepLoad() { return 0; }

        public virtual int OnStepPreBind(string stepName) { return 0; }

        public ICCGUIStepContainer GetGuiContainer() { return CGuiContainer.Instance; }

        /// <summary>The wizard's language, the one it was installed in: English (1033), whatever the machine's.</summary>
        public int GetLCID() { return 1033; }

        public virtual void Dispose() { }

        protected void Finalize() { }
    }
}

namespace CCCommonInterfaces
{
    public interface IPluginRemote { }

    /// <summary>A plug-in: a step whose repository the wizard discovers and commits through.</summary>
    public class CPlugin : CStep, IPluginProxy
    {
        private IPluginRemote m_boundPlugin;

        /// <summary>The name is the plug-in's resource module, which is not here.</summary>
        protected CPlugin(string pluginName) { }

        public virtual int Discover() { return 0; }

        public virtual int OnDiscover(string table, string filter) { return 0; }

        public virtual int Commit() { return 0; }

        public virtual int Commit(string table, string filter) { return 0; }

        public virtual int OnCommit(DataTable commitTable) { return 0; }

        public virtual int SetBoundPlugin(IPluginRemote plugin)
        {
            m_boundPlugin = plugin;
            return 0;
        }

        public virtual int GetBoundPlugin(ref IPluginRemote plugin)
        {
            plugin = m_boundPlugin;
            return 0;
        }

        /// <summary>The resource module is not here: the text is the id.</summary>
        public string GetResourceString(uint id) { return ResourceText.Of(id); }

        /// <summary>Gives the repository the Discover and Commit tables every plug-in repository has.</summary>
        public int UpdateSchema(DataSet ds)
        {
            if (!ds.Tables.Contains("Discover") && !ds.Tables.Contains("Commit"))
                HostData.AddControlTables(ds);
            return 0;
        }
    }

    [Flags]
    public enum UMIFlag { UMI_FLAG_OK = 0x0, UMI_FLAG_CANCEL = 0x1, UMI_FLAG_WARNING = 0x30 }

    public enum NOTIFICATION_TYPE { NOTIFY_YESNO = 0x4 }

    public interface ICCGUIStepContainer
    {
        int UMINotify(string message, string caption, long flags, uint umiId, bool overrideIcon = false);
        void UpdateStatus(string message);
    }

    /// <summary>Writes the question or notice to standard error and answers with DR_UMI_REPLY.</summary>
    internal class CGuiContainer : ICCGUIStepContainer
    {
        internal static readonly CGuiContainer Instance = new CGuiContainer();

        /// <summary>
        /// The reply is the message-box result number in DR_UMI_REPLY; unset, it is the box's first
        /// button: 6 (Yes) for a Yes/No box, else 1 (OK).
        /// </summary>
        public int UMINotify(string message, string caption, long flags, uint umiId, bool overrideIcon = false)
        {
            string setting = Environment.GetEnvironmentVariable("DR_UMI_REPLY");
            long buttons = flags & 0xF;
            int reply = string.IsNullOrEmpty(setting) ? (buttons == 3 || buttons == 4 ? 6 : 1) : int.Parse(setting);
            Console.Error.WriteLine("[UMI 0x{0:X8}, flags {1}] {2} -> {3}", umiId, flags, message, reply);
            return reply;
        }

        public void UpdateStatus(string message) { Console.Error.WriteLine("[status] {0}", message); }
    }

    /// <summary>The column names of a plug-in's Commit table, and the resource mode for an offline that ignores the parent.</summary>
    public static class CClientHelper
    {
        public const string CON_COMMIT_TBL = "Commit", CON_TABLE_NAME_FIELD = "TableName", CON_IP_FIELD = "IP",
            CON_RECURSIVE_FIELD = "Recursive", CON_DIRECTION_FIELD = "Direction", CON_FILTER_FIELD = "Filter",
            CON_MODE_FIELD = "Mode", CON_DESC_FIELD = "Description", CON_ENABLED_FIELD = "Enabled";
        public const string CON_OFFLINE_IGNORE_PARENT_SYNCH = "OfflineIgnoreParentSynch";
    }

    /// <summary>Which side of a step a pass covers.</summary>
    public enum eStepType { SOURCE_ONLY = 0, TARGET_ONLY = 1, BOTH = 2 }

    /// <summary>Application types, as the selected site's Type holds them.</summary>
    public enum APPLICATIONTYPE { Exchange = 0, MSSQL = 1 }
}
