// Stand-in for the wizard framework's log-level and flag vocabularies (CCCommonInterfaces), the
// numbers the plug-ins pass as the first two arguments of the logger's LogDebugMsg. The real values
// are not known; each vocabulary numbers its members in order. The ones the code passes without an
// (int) cast are classes of int constants.
namespace CCCommonInterfaces
{
    public static class LogLevels { public const int logCRITICAL = 0, logDEBUG = 1; }

    public static class DEBUG_LOG_TYPE { public const int ERROR_LOG = 0, OVERVIEW_LOG = 1, LOTS_OF_LOGS = 2; }

    public static class LOG_FILTERS { public const int LOG_FILTER_1 = 1, LOG_FILTER_2 = 2; }

    public static class LOG_LEVELS { public const int LOG_EXCEPTION = 0, LOG_WARNING = 1, LOG_DEBUG = 2; }

    public static class DebugLogLevel { public const int ERROR = 0, LIFE_CYCLE_FUNC_LEVEL = 1; }

    public static class LogLevel { public const int DEV_PROBLEM = 0, WARNING = 1, INFORMATIVE = 2; }

    public enum enumlogseverity { SevInfo }

    public enum logmsgtype { msgError }

    public enum LOG_TYPE { MSG_ERROR }

    public enum LOG_LEVEL { ERROR }

    public enum BASE_LOG_LEVEL { MAJOR, DEFAULT, AUDIT }

    public enum EXECUTOR { PLUGIN, PROXY, HELPER }

    public class Log4CPPWrapper
    {
        public enum LOGVALUE { DEBUG, NOISE }
    }


}
