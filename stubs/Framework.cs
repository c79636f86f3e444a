// Stand-in for the wizard framework (CCCommonInterfaces, LogFrmWork): the step base class, the
// context, the logger and the GUI container that the wizard host hands to its steps and plug-ins.
// The logger writes each message as a line to standard error.
using System;
using System.Collections;
using System.Data;
using System.IO;
using LogFrmWork;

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

        public virtual void Dispose() { }

        protected void Finalize() { }
    }
}
