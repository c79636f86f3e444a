namespace DRPluginProxy
{
    // The plug-in's return codes, message ids and resource-string ids.
    //
    // Message ids follow the HRESULT layout the plug-in's literals use: facility 0x147, and the same
    // number is the UMI id (as uint) and the return value (as int); 0xC1470005 = 3242655749u is
    // returned as -1052311547. Where a caller shows a message and returns a literal, the id is that
    // literal. Ids that are also cast to int as constants carry no severity bits (0x0147xxxx), so
    // both casts hold. Ids the code does not reveal take codes from 0x200 up, which no literal uses.
    // Resource-string ids are small numbers; the code uses 147, 166, 186, 191 and 192 unnamed, so
    // the named ones start at 201.

    public static class CDRConstant
    {
        public const int SUCCESS = 0;
        // The plug-in returns literal 87 for missing or empty input.
        public const int ERROR_INVALID_PARAMETER = 87;
    }

    public enum Resource : uint
    {
        // Resource strings; the two titles take {0} = group and {1} = cluster, the task one {0}.
        DR_CONFIGURATION_COMPLETE = 241,
        DR_CONFIGURATION_WITH_ERRORS = 242,
        NO_GCOVVR_OPTION = 243,
        FAILED_CONFIG_TASK = 244,
        // Messages.
        PERFORM_SOFTWARE_PRECHECK_ERROR = 0xC1470200,
        MORE_THAN_ONE_REPLICATION = 0xC1470201
    }

    public enum StringID : uint
    {
        IDS_GCO_REPORT_FIRST_TEXT = 201,
        IDS_REPORT_PRIMARY_TEXT = 202,
        IDS_REPORT_DR_TEXT = 203,
        IDS_REPORT_DRGENERIC = 204,
        IDS_REPORT_PRIMARYGENERIC = 205,
        IDS_REPORT_SECONDIPWITH32BITMASK = 206,
        IDS_REPORT_NETWORKIDLABEL = 207,
        IDS_REPORT_IFANYCHANGES = 208,
        IDS_REPORT_WARNING = 209,
        IDS_REPORT_PRIMARYCLUSTER = 210,
        IDS_REPORT_DRCLUSTER = 211,
        IDS_REPORT_AUTHENTICATION = 212,
        IDS_REPORT_PASSWORD = 213,
        IDS_REPORT_CLUSTERPREFIXLBL = 214,
        IDS_REPORT_CLUSTERSUBNETLBL = 215,
        IDS_GCO_DRGENERIC_SECONDVIRTUALIPNAMELBL = 216,
        IDS_GCO_PRIMARYGENERIC_SECONDVIRTUALIPNAMELBL = 217,
        IDS_NETWORK_EXISTING_RES_IP_TEXT = 218,
        IDS_NETWORK_EXISTING_RES_PREFIX_TEXT = 219,
        IDS_NETWORK_EXISTING_RES_SUBNET_TEXT = 220,
        IDS_PRIMARY_GENERAL_GCO_NICS = 221,
        IDS_REPORT_THIRDCELLTEXT = 222,
        IDS_STRING_PRINT_TOOLTIP = 223
    }

    public enum HOSTRESID : uint
    {
        _SIO_DR_PE_TABHEADER_SQL = 231,
        _SIO_DR_PE_TABHEADER_EXCH = 232,
        _SIO_DR_PE_TABHEADER_VERIFY = 233
    }

    public class MessageCatalog
    {
        public enum MessageID
        {
            DiscoverGroupsMsgsql = 0x01470210,
            DiscoverGroupsMsgExch = 0x01470211,
            DiscoverGroupsForExtendedApps = 0x01470212,
            MIDDSConfigFailure = 0x01470213,
            InvalidNode = 0x01470214,
            Invalid_Resultrow = 0x01470215,
            More_Resultrows = 0x01470216,
            Exception_in_CheckResult = 0x01470217,
            FailToFindResource = 0x01470218,
            NoRDSFound = 0x01470219
        }
    }

    public class MessageID
    {
        public class MessageInfo
        {
            public const uint ST_SRC_NO_NODE_SPECIFIED = 0xC1470220;
            public const uint ST_SRC_NO_SIG_SPECIFIED = 0xC1470221;
            public const uint ST_SRC_SW_NOT_INSTALLED = 0xC1470222;
            public const uint ST_SRC_IND_SW_NOT_INSTALLED = 0xC1470223;
            public const uint ST_GPM_NO_MAIN_PRIMARY_NODE = 0xC1470224;
            public const uint ST_GPM_PARENT_TABLE_NAME_MISSING = 0xC1470225;
            public const uint ST_GPM_ERR_IN_ITERATION_PRODUCT_NODE_CLUSTER = 0xC1470226;
        }
    }

    public static class ERROR
    {
        public const int ERROR_SUCCESS = 0;
        // The plug-in's generic failure literal, E_FAIL.
        public const int HR_ERROR = unchecked((int)0x80004005);
        // Each is returned right after its message is shown, so it is that message's id.
        public const int HR_REQ_NO_NODE = unchecked((int)MessageID.MessageInfo.ST_SRC_NO_NODE_SPECIFIED);
        public const int HR_REQ_NO_SIG = unchecked((int)MessageID.MessageInfo.ST_SRC_NO_SIG_SPECIFIED);
        public const int HR_NO_ROW_FOR_PRIMARY_NODE = unchecked((int)MessageID.MessageInfo.ST_GPM_NO_MAIN_PRIMARY_NODE);
        public const int HR_ERROR_READING_TABLE = unchecked((int)MessageID.MessageInfo.ST_GPM_PARENT_TABLE_NAME_MISSING);
    }

    // AppType.Type, read with the values SelectedSite.Type has: 0 Exchange, 1 SQL, 2 neither.
    public enum ProductTypes
    {
        EXCH = 0,
        SQL = 1,
        SFW = 2
    }

    public enum ExceptionErrors
    {
        SUCCESS = 0,
        FAILURE = unchecked((int)0x80004005)
    }

    public enum ErrorMsgStrings : uint
    {
        SRELATION_MGR_NULL = 0xC1470230
    }

    public enum COMMON_MESSAGES
    {
        MMN_AT_CLUSTER_SERVER_NODES_COULDNOT_BE_FOUND = 0x01470231
    }

    public enum CustomErrors
    {
        ERROR_INVALID_PARAMETER = CDRConstant.ERROR_INVALID_PARAMETER,
        ERROR_OBJECT_NOT_FOUND = 0x01470232,
        ERROR_ATTRIBUTE_NAME_ADD_FAILURE = 0x01470233,
        ERROR_ATTRIBUTE_VALUE_ADD_FAILURE = 0x01470234,
        ERROR_TO_BE_ASSIGNED = 0x01470235
    }

    // Each message's callers return the literal that is its id.
    public enum BaseException : uint
    {
        SYSTEMNOTCLUSTERMEMBER = 0xC1470001,
        SETRESINFODATATABLEEMPTY = 0xC1470005,
        INVALIDVMSETTINGSATPDC = 0xC1470173
    }

    public enum CDRProxyErrorCodes
    {
        CDRPROXY_OK = 0
    }

    public enum Status
    {
        SUCCESS = 0,
        ERROR_GENERAL = unchecked((int)0x80004005),
        MORE_THAN_ONE_REPLICATION_OPTION = unchecked((int)Resource.MORE_THAN_ONE_REPLICATION)
    }

    // The log type and level pairs: the literal calls log entries as (0, 2) and exceptions as (3, 0).
    public class CVVR2PluginDebug
    {
        public enum TRACE_FLAG
        {
            FLAG_INFO = 0,
            FLAG_ERROR = 3,
            FLAG_ALL = 0
        }

        public enum MSG_FILE_ID
        {
            ID_DRHelper = 2,
            ID_DRHelperPlugIn = 1
        }
    }

    // Modes of the rows handed to other plug-ins, as the helpers write them.
    public static class CDRPluginHelper
    {
        public const string CON_ROW_START_MODE = "Started";
        public const string CON_ROW_ADD_MODE = "Add";
        public const string CON_ROW_SET_MODE = "Set";
    }
}
