/*
 * Supplies a fixed vocabulary of values with almost no behaviour: a nested int-backed result-code
 * enum, integer size limits, single-bit flag sets for zombie-session matching and for locking,
 * attribute key strings (most of them lowercase and grouped by prefix such as appcontext_, login_,
 * refresh_, logout_, transfer_ and config_), and XML query strings. The only logic is fourteen
 * builder methods, each of which joins a fixed query element with a caller-given version
 * attribute. Those builders feed the public static *_LATEST fields. The fields are filled once
 * when the type initializes and are the only mutable state here. Const members are fixed into
 * callers when those callers compile, while the static fields and builders are read at run time.
 */
namespace com.fenrotia.licensing
{
    /// <summary>
    /// Holds only constants, a nested enum, static string builders and static fields, all reached
    /// through the type name, for example LicensingConstants.StatusCodes.FENROTIA_SUCCESS or
    /// LicensingConstants.FENROTIA_LOCK_ALL. The class is neither static nor sealed, so it can
    /// still be instantiated or derived from, but an instance carries no data of its own. Const
    /// members can appear in switch case labels and attribute arguments. The static string fields
    /// cannot, because they are not compile-time constants.
    /// </summary>
    public class LicensingConstants
    {
        /// <summary>
        /// Result codes. Every member has an explicit value, so adding, removing or reordering
        /// members never shifts another member's number. The values fall in three runs:
        /// 210001–210264, 214097–214115 and 220001–220005. Numbers are missing inside the runs, for
        /// example 210029–210033. Casting an int from such a gap to StatusCodes does not throw; it
        /// yields an unnamed value whose ToString() is just the digits. FENROTIA_SUCCESS is the only
        /// member equal to zero, so default(StatusCodes) and any unassigned field of this type read
        /// as success.
        /// </summary>
        public enum StatusCodes
        {

            /// <summary>
            /// FENROTIA_SUCCESS (0)
            /// </summary>

            FENROTIA_SUCCESS = 0,

            /// <summary>
            /// FENROTIA_NO_LICENSE_GIVEN (210001)
            /// </summary>

            FENROTIA_NO_LICENSE_GIVEN = 210001,

            /// <summary>
            /// FENROTIA_APP_UNNAMED (210002)
            /// </summary>

            FENROTIA_APP_UNNAMED = 210002,

            /// <summary>
            /// FENROTIA_HOST_UNKNOWN (210003)
            /// </summary>

            FENROTIA_HOST_UNKNOWN = 210003,

            /// <summary>
            /// FENROTIA_NO_SERVER_FILE (210004)
            /// </summary>

            FENROTIA_NO_SERVER_FILE = 210004,

            /// <summary>
            /// FENROTIA_NO_SERVER_RUNNING (210005)
            /// </summary>

            FENROTIA_NO_SERVER_RUNNING = 210005,

            /// <summary>
            /// FENROTIA_APP_NODE_LOCKED (210006)
            /// </summary>

            FENROTIA_APP_NODE_LOCKED = 210006,

            /// <summary>
            /// FENROTIA_NO_KEY_TO_RETURN (210007)
            /// </summary>

            FENROTIA_NO_KEY_TO_RETURN = 210007,

            /// <summary>
            /// FENROTIA_RETURN_FAILED (210008)
            /// </summary>

            FENROTIA_RETURN_FAILED = 210008,

            /// <summary>
            /// FENROTIA_NO_MORE_CLIENTS (210009)
            /// </summary>

            FENROTIA_NO_MORE_CLIENTS = 210009,

            /// <summary>
            /// FENROTIA_NO_MORE_FEATURES (210010)
            /// </summary>

            FENROTIA_NO_MORE_FEATURES = 210010,

            /// <summary>
            /// FENROTIA_CALLING_ERROR (210011)
            /// </summary>

            FENROTIA_CALLING_ERROR = 210011,

            /// <summary>
            /// FENROTIA_INTERNAL_ERROR (210012)
            /// </summary>

            FENROTIA_INTERNAL_ERROR = 210012,

            /// <summary>
            /// FENROTIA_SEVERE_INTERNAL_ERROR (210013)
            /// </summary>

            FENROTIA_SEVERE_INTERNAL_ERROR = 210013,

            /// <summary>
            /// FENROTIA_NO_SERVER_RESPONSE (210014)
            /// </summary>

            FENROTIA_NO_SERVER_RESPONSE = 210014,

            /// <summary>
            /// FENROTIA_USER_EXCLUDED (210015)
            /// </summary>

            FENROTIA_USER_EXCLUDED = 210015,

            /// <summary>
            /// FENROTIA_UNKNOWN_SHARED_ID (210016)
            /// </summary>

            FENROTIA_UNKNOWN_SHARED_ID = 210016,

            /// <summary>
            /// FENROTIA_NO_RESPONSE_TO_BROADCAST (210017)
            /// </summary>

            FENROTIA_NO_RESPONSE_TO_BROADCAST = 210017,

            /// <summary>
            /// FENROTIA_NO_SUCH_FEATURE (210018)
            /// </summary>

            FENROTIA_NO_SUCH_FEATURE = 210018,

            /// <summary>
            /// FENROTIA_ADD_LIC_FAILED (210019)
            /// </summary>

            FENROTIA_ADD_LIC_FAILED = 210019,

            /// <summary>
            /// FENROTIA_DELETE_LIC_FAILED (210020)
            /// </summary>

            FENROTIA_DELETE_LIC_FAILED = 210020,

            /// <summary>
            /// FENROTIA_LOCAL_UPDATE (210021)
            /// </summary>

            FENROTIA_LOCAL_UPDATE = 210021,

            /// <summary>
            /// FENROTIA_REMOTE_UPDATE (210022)
            /// </summary>

            FENROTIA_REMOTE_UPDATE = 210022,

            /// <summary>
            /// FENROTIA_VENDORIDMISMATCH (210023)
            /// </summary>

            FENROTIA_VENDORIDMISMATCH = 210023,

            /// <summary>
            /// FENROTIA_MULTIPLE_VENDORID_FOUND (210024)
            /// </summary>

            FENROTIA_MULTIPLE_VENDORID_FOUND = 210024,

            /// <summary>
            /// FENROTIA_BAD_SERVER_MESSAGE (210025)
            /// </summary>

            FENROTIA_BAD_SERVER_MESSAGE = 210025,

            /// <summary>
            /// FENROTIA_CLK_TAMP_FOUND (210026)
            /// </summary>

            FENROTIA_CLK_TAMP_FOUND = 210026,

            /// <summary>
            /// FENROTIA_NOT_AUTHORIZED (210027)
            /// </summary>

            FENROTIA_NOT_AUTHORIZED = 210027,

            /// <summary>
            /// FENROTIA_INVALID_DOMAIN (210028)
            /// </summary>

            FENROTIA_INVALID_DOMAIN = 210028,

            /// <summary>
            /// FENROTIA_LOG_FILE_NAME_NOT_FOUND (210034)
            /// </summary>

            FENROTIA_LOG_FILE_NAME_NOT_FOUND = 210034,

            /// <summary>
            /// FENROTIA_LOG_FILE_NAME_NOT_CHANGED (210035)
            /// </summary>

            FENROTIA_LOG_FILE_NAME_NOT_CHANGED = 210035,

            /// <summary>
            /// FENROTIA_FINGERPRINT_MISMATCH (210036)
            /// </summary>

            FENROTIA_FINGERPRINT_MISMATCH = 210036,

            /// <summary>
            /// FENROTIA_TRIAL_LIC_EXHAUSTED (210037)
            /// </summary>

            FENROTIA_TRIAL_LIC_EXHAUSTED = 210037,

            /// <summary>
            /// FENROTIA_NO_UPDATES_SO_FAR (210038)
            /// </summary>

            FENROTIA_NO_UPDATES_SO_FAR = 210038,

            /// <summary>
            /// FENROTIA_ALL_UNITS_RELEASED (210039)
            /// </summary>

            FENROTIA_ALL_UNITS_RELEASED = 210039,

            /// <summary>
            /// FENROTIA_QUEUED_HANDLE (210040)
            /// </summary>

            FENROTIA_QUEUED_HANDLE = 210040,

            /// <summary>
            /// FENROTIA_ACTIVE_HANDLE (210041)
            /// </summary>

            FENROTIA_ACTIVE_HANDLE = 210041,

            /// <summary>
            /// FENROTIA_AMBIGUOUS_HANDLE (210042)
            /// </summary>

            FENROTIA_AMBIGUOUS_HANDLE = 210042,

            /// <summary>
            /// FENROTIA_NOMORE_QUEUE_RESOURCES (210043)
            /// </summary>

            FENROTIA_NOMORE_QUEUE_RESOURCES = 210043,

            /// <summary>
            /// FENROTIA_NO_SUCH_CLIENT (210044)
            /// </summary>

            FENROTIA_NO_SUCH_CLIENT = 210044,

            /// <summary>
            /// FENROTIA_CLIENT_NOT_AUTHORIZED (210045)
            /// </summary>

            FENROTIA_CLIENT_NOT_AUTHORIZED = 210045,

            /// <summary>
            /// FENROTIA_LEADER_NOT_PRESENT (210047)
            /// </summary>

            FENROTIA_LEADER_NOT_PRESENT = 210047,

            /// <summary>
            /// FENROTIA_SERVER_ALREADY_PRESENT (210048)
            /// </summary>

            FENROTIA_SERVER_ALREADY_PRESENT = 210048,

            /// <summary>
            /// FENROTIA_SERVER_NOT_PRESENT (210049)
            /// </summary>

            FENROTIA_SERVER_NOT_PRESENT = 210049,

            /// <summary>
            /// FENROTIA_FILE_OPEN_ERROR (210050)
            /// </summary>

            FENROTIA_FILE_OPEN_ERROR = 210050,

            /// <summary>
            /// FENROTIA_BAD_HOSTNAME (210051)
            /// </summary>

            FENROTIA_BAD_HOSTNAME = 210051,

            /// <summary>
            /// FENROTIA_DIFF_LIB_VER (210052)
            /// </summary>

            FENROTIA_DIFF_LIB_VER = 210052,

            /// <summary>
            /// FENROTIA_NON_REDUNDANT_SRVR (210053)
            /// </summary>

            FENROTIA_NON_REDUNDANT_SRVR = 210053,

            /// <summary>
            /// FENROTIA_MSG_TO_LEADER (210054)
            /// </summary>

            FENROTIA_MSG_TO_LEADER = 210054,

            /// <summary>
            /// FENROTIA_CONTACT_FAILOVER_SERVER (210055)
            /// </summary>

            FENROTIA_CONTACT_FAILOVER_SERVER = 210055,

            /// <summary>
            /// FENROTIA_UNRESOLVED_IP_ADDRESS (210056)
            /// </summary>

            FENROTIA_UNRESOLVED_IP_ADDRESS = 210056,

            /// <summary>
            /// FENROTIA_UNRESOLVED_HOSTNAME (210057)
            /// </summary>

            FENROTIA_UNRESOLVED_HOSTNAME = 210057,

            /// <summary>
            /// FENROTIA_INVALID_IP_ADDRESS (210058)
            /// </summary>

            FENROTIA_INVALID_IP_ADDRESS = 210058,

            /// <summary>
            /// FENROTIA_SERVER_FILE_SYNC (210059)
            /// </summary>

            FENROTIA_SERVER_FILE_SYNC = 210059,

            /// <summary>
            /// FENROTIA_POOL_FULL (210060)
            /// </summary>

            FENROTIA_POOL_FULL = 210060,

            /// <summary>
            /// FENROTIA_ONLY_SERVER (210061)
            /// </summary>

            FENROTIA_ONLY_SERVER = 210061,

            /// <summary>
            /// FENROTIA_FEATURE_INACTIVE (210062)
            /// </summary>

            FENROTIA_FEATURE_INACTIVE = 210062,

            /// <summary>
            /// FENROTIA_MAJORITY_RULE_FAILURE (210063)
            /// </summary>

            FENROTIA_MAJORITY_RULE_FAILURE = 210063,

            /// <summary>
            /// FENROTIA_CONF_FILE_ERROR (210064)
            /// </summary>

            FENROTIA_CONF_FILE_ERROR = 210064,

            /// <summary>
            /// FENROTIA_NON_REDUNDANT_FEATURE (210065)
            /// </summary>

            FENROTIA_NON_REDUNDANT_FEATURE = 210065,

            /// <summary>
            /// FENROTIA_NO_TRIAL_INFO (210066)
            /// </summary>

            FENROTIA_NO_TRIAL_INFO = 210066,

            /// <summary>
            /// FENROTIA_TRIAL_INFO_FAILED (210067)
            /// </summary>

            FENROTIA_TRIAL_INFO_FAILED = 210067,

            /// <summary>
            /// FENROTIA_NOT_LINKED_TO_INTEGRATED_LIBRARY (210069)
            /// </summary>

            FENROTIA_NOT_LINKED_TO_INTEGRATED_LIBRARY = 210069,

            /// <summary>
            /// FENROTIA_CLIENT_COMMUTER_CODE_DOES_NOT_EXIST (210070)
            /// </summary>

            FENROTIA_CLIENT_COMMUTER_CODE_DOES_NOT_EXIST = 210070,

            /// <summary>
            /// FENROTIA_NO_MORE_COMMUTER_CODE (210072)
            /// </summary>

            FENROTIA_NO_MORE_COMMUTER_CODE = 210072,

            /// <summary>
            /// FENROTIA_GET_COMMUTER_INFO_FAILED (210073)
            /// </summary>

            FENROTIA_GET_COMMUTER_INFO_FAILED = 210073,

            /// <summary>
            /// FENROTIA_UNABLE_TO_UNINSTALL_CLIENT_COMMUTER_CODE (210074)
            /// </summary>

            FENROTIA_UNABLE_TO_UNINSTALL_CLIENT_COMMUTER_CODE = 210074,

            /// <summary>
            /// FENROTIA_ISSUE_COMMUTER_CODE_FAILED (210075)
            /// </summary>

            FENROTIA_ISSUE_COMMUTER_CODE_FAILED = 210075,

            /// <summary>
            /// FENROTIA_UNABLE_TO_ISSUE_COMM_CODE_OR_NON_COMM_LICENSE (210076)
            /// </summary>

            FENROTIA_UNABLE_TO_ISSUE_COMM_CODE_OR_NON_COMM_LICENSE = 210076,

            /// <summary>
            /// FENROTIA_NOT_ENOUGH_COMMUTER_KEYS_AVAILABLE (210077)
            /// </summary>

            FENROTIA_NOT_ENOUGH_COMMUTER_KEYS_AVAILABLE = 210077,

            /// <summary>
            /// FENROTIA_INVALID_INFO_FROM_CLIENT (210078)
            /// </summary>

            FENROTIA_INVALID_INFO_FROM_CLIENT = 210078,

            /// <summary>
            /// FENROTIA_CLIENT_ALREADY_EXIST (210079)
            /// </summary>

            FENROTIA_CLIENT_ALREADY_EXIST = 210079,

            /// <summary>
            /// FENROTIA_COMMUTER_CODE_ALREADY_EXIST (210081)
            /// </summary>

            FENROTIA_COMMUTER_CODE_ALREADY_EXIST = 210081,

            /// <summary>
            /// FENROTIA_SERVER_SYNC_IN_PROGRESS (210082)
            /// </summary>

            FENROTIA_SERVER_SYNC_IN_PROGRESS = 210082,

            /// <summary>
            /// FENROTIA_REMOTE_CHECKOUT (210083)
            /// </summary>

            FENROTIA_REMOTE_CHECKOUT = 210083,

            /// <summary>
            /// FENROTIA_UNABLE_TO_INSTALL_COMMUTER_CODE (210084)
            /// </summary>

            FENROTIA_UNABLE_TO_INSTALL_COMMUTER_CODE = 210084,

            /// <summary>
            /// FENROTIA_UNABLE_TO_GET_MACHINE_ID_STRING (210085)
            /// </summary>

            FENROTIA_UNABLE_TO_GET_MACHINE_ID_STRING = 210085,

            /// <summary>
            /// FENROTIA_INVALID_MACHINEID_STR (210086)
            /// </summary>

            FENROTIA_INVALID_MACHINEID_STR = 210086,

            /// <summary>
            /// FENROTIA_EXCEEDS_LICENSE_LIFE (210087)
            /// </summary>

            FENROTIA_EXCEEDS_LICENSE_LIFE = 210087,

            /// <summary>
            /// FENROTIA_TERMINAL_SERVER_FOUND (210088)
            /// </summary>

            FENROTIA_TERMINAL_SERVER_FOUND = 210088,

            /// <summary>
            /// FENROTIA_INAPPROPRIATE_LIBRARY (210089)
            /// </summary>

            FENROTIA_INAPPROPRIATE_LIBRARY = 210089,

            /// <summary>
            /// FENROTIA_INVALID_FILETYPE (210090)
            /// </summary>

            FENROTIA_INVALID_FILETYPE = 210090,

            /// <summary>
            /// FENROTIA_NOT_SUPPORTED (210091)
            /// </summary>

            FENROTIA_NOT_SUPPORTED = 210091,

            /// <summary>
            /// FENROTIA_INVALID_LICENSE (210092)
            /// </summary>

            FENROTIA_INVALID_LICENSE = 210092,

            /// <summary>
            /// FENROTIA_DUPLICATE_LICENSE (210093)
            /// </summary>

            FENROTIA_DUPLICATE_LICENSE = 210093,

            /// <summary>
            /// FENROTIA_CANNOT_DELETE_UPGRADED_LIC (210097)
            /// </summary>

            FENROTIA_CANNOT_DELETE_UPGRADED_LIC = 210097,

            /// <summary>
            /// FENROTIA_UPGRADE_NOT_ALLOWED (210098)
            /// </summary>

            FENROTIA_UPGRADE_NOT_ALLOWED = 210098,

            /// <summary>
            /// FENROTIA_FEATURE_MARKED_FOR_DELETION (210099)
            /// </summary>

            FENROTIA_FEATURE_MARKED_FOR_DELETION = 210099,

            /// <summary>
            /// FENROTIA_NETWORK_SRVR (210102)
            /// </summary>

            FENROTIA_NETWORK_SRVR = 210102,

            /// <summary>
            /// FENROTIA_PERPETUAL_OR_REPOSITORY_LICENSE (210103)
            /// </summary>

            FENROTIA_PERPETUAL_OR_REPOSITORY_LICENSE = 210103,

            /// <summary>
            /// FENROTIA_COMMUTER_CHECKOUT (210104)
            /// </summary>

            FENROTIA_COMMUTER_CHECKOUT = 210104,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_NO_FEATURE (210105)
            /// </summary>

            FENROTIA_REVOKE_ERR_NO_FEATURE = 210105,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_CORRUPT_MESSAGE (210106)
            /// </summary>

            FENROTIA_REVOKE_ERR_CORRUPT_MESSAGE = 210106,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_OUT_VALID_RANGE (210107)
            /// </summary>

            FENROTIA_REVOKE_ERR_OUT_VALID_RANGE = 210107,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_MD5_PLUGIN_LOAD_FAIL (210108)
            /// </summary>

            FENROTIA_REVOKE_ERR_MD5_PLUGIN_LOAD_FAIL = 210108,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_MD5_PLUGIN_EXEC_FAIL (210109)
            /// </summary>

            FENROTIA_REVOKE_ERR_MD5_PLUGIN_EXEC_FAIL = 210109,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_INSUFFICIENT_FEATURE_LICENSES (210110)
            /// </summary>

            FENROTIA_REVOKE_ERR_INSUFFICIENT_FEATURE_LICENSES = 210110,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_INSUFFICIENT_DEFAULT_GROUP (210111)
            /// </summary>

            FENROTIA_REVOKE_ERR_INSUFFICIENT_DEFAULT_GROUP = 210111,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_INSUFFICIENT_FREE_IN_DEFAULT (210112)
            /// </summary>

            FENROTIA_REVOKE_ERR_INSUFFICIENT_FREE_IN_DEFAULT = 210112,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_INVALID_SESSION_ID (210113)
            /// </summary>

            FENROTIA_REVOKE_ERR_INVALID_SESSION_ID = 210113,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_INVALID_PASSWORD (210114)
            /// </summary>

            FENROTIA_REVOKE_ERR_INVALID_PASSWORD = 210114,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_INTERNAL_SERVER (210115)
            /// </summary>

            FENROTIA_REVOKE_ERR_INTERNAL_SERVER = 210115,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_INFINITE_GRP_DIST (210116)
            /// </summary>

            FENROTIA_REVOKE_ERR_INFINITE_GRP_DIST = 210116,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_INFINITE_LIC_IN_USE (210117)
            /// </summary>

            FENROTIA_REVOKE_ERR_INFINITE_LIC_IN_USE = 210117,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_INFINITE_LIC_FINITE_REQ (210118)
            /// </summary>

            FENROTIA_REVOKE_ERR_INFINITE_LIC_FINITE_REQ = 210118,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_TICKET_GENERATION (210119)
            /// </summary>

            FENROTIA_REVOKE_ERR_TICKET_GENERATION = 210119,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_CODGEN_VERSION_UNSUPPORTED (210120)
            /// </summary>

            FENROTIA_REVOKE_ERR_CODGEN_VERSION_UNSUPPORTED = 210120,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_RDNT_LIC_UNSUPPORED (210121)
            /// </summary>

            FENROTIA_REVOKE_ERR_RDNT_LIC_UNSUPPORED = 210121,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_UNEXPECTED_AUTH_CHLG_PKT (210123)
            /// </summary>

            FENROTIA_REVOKE_ERR_UNEXPECTED_AUTH_CHLG_PKT = 210123,

            /// <summary>
            /// FENROTIA_REVOKE_ERR_TRIAL_LIC_UNSUPPORED (210124)
            /// </summary>

            FENROTIA_REVOKE_ERR_TRIAL_LIC_UNSUPPORED = 210124,

            /// <summary>
            /// FENROTIA_REQUIRED_LOCK_FIELDS_NOT_FOUND (210125)
            /// </summary>

            FENROTIA_REQUIRED_LOCK_FIELDS_NOT_FOUND = 210125,

            /// <summary>
            /// FENROTIA_NOT_ENOUGH_LOCK_FIELDS (210126)
            /// </summary>

            FENROTIA_NOT_ENOUGH_LOCK_FIELDS = 210126,

            /// <summary>
            /// FENROTIA_REMOTECHECKOUT_NOT_ALLOWED_PERPETUAL_OR_REPOSITORY (210127)
            /// </summary>

            FENROTIA_REMOTECHECKOUT_NOT_ALLOWED_PERPETUAL_OR_REPOSITORY = 210127,

            /// <summary>
            /// FENROTIA_GRACE_LIC_INSTALL_FAIL (210128)
            /// </summary>

            FENROTIA_GRACE_LIC_INSTALL_FAIL = 210128,

            /// <summary>
            /// FENROTIA_NOT_SUPPORTED_IN_NONET_LIBRARY_OR_MODE (210129)
            /// </summary>

            FENROTIA_NOT_SUPPORTED_IN_NONET_LIBRARY_OR_MODE = 210129,

            /// <summary>
            /// FENROTIA_NO_ACTIVE_HANDLE (210130)
            /// </summary>

            FENROTIA_NO_ACTIVE_HANDLE = 210130,

            /// <summary>
            /// FENROTIA_LIBRARY_NOT_INITIALIZED (210131)
            /// </summary>

            FENROTIA_LIBRARY_NOT_INITIALIZED = 210131,

            /// <summary>
            /// FENROTIA_LIBRARY_ALREADY_INITIALIZED (210132)
            /// </summary>

            FENROTIA_LIBRARY_ALREADY_INITIALIZED = 210132,

            /// <summary>
            /// FENROTIA_RESOURCE_LOCK_FAILURE (210133)
            /// </summary>

            FENROTIA_RESOURCE_LOCK_FAILURE = 210133,

            /// <summary>
            /// FENROTIA_INSTALL_STORE_NOT_SET (210134)
            /// </summary>

            FENROTIA_INSTALL_STORE_NOT_SET = 210134,

            /// <summary>
            /// FENROTIA_NO_MORE_LICENSE_STORES (210135)
            /// </summary>

            FENROTIA_NO_MORE_LICENSE_STORES = 210135,

            /// <summary>
            /// FENROTIA_NO_SUCH_LICENSE_STORE (210136)
            /// </summary>

            FENROTIA_NO_SUCH_LICENSE_STORE = 210136,

            /// <summary>
            /// FENROTIA_LICENSE_STORE_FULL (210137)
            /// </summary>

            FENROTIA_LICENSE_STORE_FULL = 210137,

            /// <summary>
            /// FENROTIA_STORE_SIZE_TOO_SMALL (210138)
            /// </summary>

            FENROTIA_STORE_SIZE_TOO_SMALL = 210138,

            /// <summary>
            /// FENROTIA_NO_MORE_LICENSES (210139)
            /// </summary>

            FENROTIA_NO_MORE_LICENSES = 210139,

            /// <summary>
            /// FENROTIA_NO_SUCH_LICENSE (210140)
            /// </summary>

            FENROTIA_NO_SUCH_LICENSE = 210140,

            /// <summary>
            /// FENROTIA_LICENSE_IN_USE (210141)
            /// </summary>

            FENROTIA_LICENSE_IN_USE = 210141,

            /// <summary>
            /// FENROTIA_SET_LICENSE_PRECEDENCE_FAILED (210142)
            /// </summary>

            FENROTIA_SET_LICENSE_PRECEDENCE_FAILED = 210142,

            /// <summary>
            /// FENROTIA_STORE_ACCESS_ERROR (210143)
            /// </summary>

            FENROTIA_STORE_ACCESS_ERROR = 210143,

            /// <summary>
            /// FENROTIA_STORE_DATA_INCONSISTENT (210144)
            /// </summary>

            FENROTIA_STORE_DATA_INCONSISTENT = 210144,

            /// <summary>
            /// FENROTIA_STORE_OPEN_ERROR (210145)
            /// </summary>

            FENROTIA_STORE_OPEN_ERROR = 210145,

            /// <summary>
            /// FENROTIA_LICENSE_STORE_QUERY_FAILED (210146)
            /// </summary>

            FENROTIA_LICENSE_STORE_QUERY_FAILED = 210146,

            /// <summary>
            /// FENROTIA_LOCK_SELECTOR_INVALID (210147)
            /// </summary>

            FENROTIA_LOCK_SELECTOR_INVALID = 210147,

            /// <summary>
            /// FENROTIA_LOCK_CODE_NOT_SUPPORTED (210148)
            /// </summary>

            FENROTIA_LOCK_CODE_NOT_SUPPORTED = 210148,

            /// <summary>
            /// FENROTIA_LOCK_CODE_VER_INVALID (210149)
            /// </summary>

            FENROTIA_LOCK_CODE_VER_INVALID = 210149,

            /// <summary>
            /// FENROTIA_LOCK_CODE_INVALID (210150)
            /// </summary>

            FENROTIA_LOCK_CODE_INVALID = 210150,

            /// <summary>
            /// FENROTIA_NO_AVAILABLE_MACHINE_ID (210151)
            /// </summary>

            FENROTIA_NO_AVAILABLE_MACHINE_ID = 210151,

            /// <summary>
            /// FENROTIA_CODE_GENERATOR_LIBRARY_FAILED (210152)
            /// </summary>

            FENROTIA_CODE_GENERATOR_LIBRARY_FAILED = 210152,

            /// <summary>
            /// FENROTIA_TRIAL_LIC_DATA_ACCESS_ERROR (210153)
            /// </summary>

            FENROTIA_TRIAL_LIC_DATA_ACCESS_ERROR = 210153,

            /// <summary>
            /// FENROTIA_TRIAL_LIC_DATA_INCONSISTENT (210154)
            /// </summary>

            FENROTIA_TRIAL_LIC_DATA_INCONSISTENT = 210154,

            /// <summary>
            /// FENROTIA_TRIAL_LIC_DATE_RESTRICTED (210155)
            /// </summary>

            FENROTIA_TRIAL_LIC_DATE_RESTRICTED = 210155,

            /// <summary>
            /// FENROTIA_TRIAL_LIC_NOT_ACTIVATED (210156)
            /// </summary>

            FENROTIA_TRIAL_LIC_NOT_ACTIVATED = 210156,

            /// <summary>
            /// FENROTIA_CALL_SEQUENCE_ERROR (210157)
            /// </summary>

            FENROTIA_CALL_SEQUENCE_ERROR = 210157,

            /// <summary>
            /// FENROTIA_RECORD_NOT_FOUND (210158)
            /// </summary>

            FENROTIA_RECORD_NOT_FOUND = 210158,

            /// <summary>
            /// FENROTIA_NO_MORE_RECORDS (210159)
            /// </summary>

            FENROTIA_NO_MORE_RECORDS = 210159,

            /// <summary>
            /// FENROTIA_LICENSE_NOT_PROCESSED (210160)
            /// </summary>

            FENROTIA_LICENSE_NOT_PROCESSED = 210160,

            /// <summary>
            /// FENROTIA_CONFIGURATION_NOT_ALLOWED (210161)
            /// </summary>

            FENROTIA_CONFIGURATION_NOT_ALLOWED = 210161,

            /// <summary>
            /// FENROTIA_EXCEEDS_MAX_SIZE (210162)
            /// </summary>

            FENROTIA_EXCEEDS_MAX_SIZE = 210162,

            /// <summary>
            /// FENROTIA_VALUE_OUT_OF_RANGE (210163)
            /// </summary>

            FENROTIA_VALUE_OUT_OF_RANGE = 210163,

            /// <summary>
            /// FENROTIA_PERSISTENCE_CONFIGURATION_ERROR (210164)
            /// </summary>

            FENROTIA_PERSISTENCE_CONFIGURATION_ERROR = 210164,

            /// <summary>
            /// FENROTIA_NONET_LIBRARY (210165)
            /// </summary>

            FENROTIA_NONET_LIBRARY = 210165,

            /// <summary>
            /// FENROTIA_STORE_ALREADY_EXISTS (210166)
            /// </summary>

            FENROTIA_STORE_ALREADY_EXISTS = 210166,

            /// <summary>
            /// FENROTIA_BACKUP_CONFIGURATION_ERROR (210167)
            /// </summary>

            FENROTIA_BACKUP_CONFIGURATION_ERROR = 210167,

            /// <summary>
            /// FENROTIA_RECORD_CORRUPT (210168)
            /// </summary>

            FENROTIA_RECORD_CORRUPT = 210168,

            /// <summary>
            /// FENROTIA_LICENSE_RECORD_EMPTY (210169)
            /// </summary>

            FENROTIA_LICENSE_RECORD_EMPTY = 210169,

            /// <summary>
            /// FENROTIA_SAVE_LICENSE_FILE_WRITE_ERROR (210170)
            /// </summary>

            FENROTIA_SAVE_LICENSE_FILE_WRITE_ERROR = 210170,

            /// <summary>
            /// FENROTIA_SAVE_LICENSE_FILE_ALREADY_EXISTS (210171)
            /// </summary>

            FENROTIA_SAVE_LICENSE_FILE_ALREADY_EXISTS = 210171,

            /// <summary>
            /// FENROTIA_PERSISTENCE_STORE_FULL (210172)
            /// </summary>

            FENROTIA_PERSISTENCE_STORE_FULL = 210172,

            /// <summary>
            /// FENROTIA_CLEAN_REPAIR_NOT_REQUIRED (210173)
            /// </summary>

            FENROTIA_CLEAN_REPAIR_NOT_REQUIRED = 210173,

            /// <summary>
            /// FENROTIA_CLEAN_REPAIR_ATTEMPTED (210174)
            /// </summary>

            FENROTIA_CLEAN_REPAIR_ATTEMPTED = 210174,

            /// <summary>
            /// FENROTIA_CLEAN_NOT_RECOVERABLE (210175)
            /// </summary>

            FENROTIA_CLEAN_NOT_RECOVERABLE = 210175,

            /// <summary>
            /// FENROTIA_CLEAN_WRONG_FILE (210176)
            /// </summary>

            FENROTIA_CLEAN_WRONG_FILE = 210176,

            /// <summary>
            /// FENROTIA_CLEAN_REPAIR_FAIL (210177)
            /// </summary>

            FENROTIA_CLEAN_REPAIR_FAIL = 210177,

            /// <summary>
            /// FENROTIA_CLEAN_REPAIR_COMPLETE_LOSS (210178)
            /// </summary>

            FENROTIA_CLEAN_REPAIR_COMPLETE_LOSS = 210178,

            /// <summary>
            /// FENROTIA_CLEAN_REPAIR_WITH_LOSS (210179)
            /// </summary>

            FENROTIA_CLEAN_REPAIR_WITH_LOSS = 210179,

            /// <summary>
            /// FENROTIA_LICENSE_NOT_LOCKED (210180)
            /// </summary>

            FENROTIA_LICENSE_NOT_LOCKED = 210180,

            /// <summary>
            /// FENROTIA_LICENSE_NOT_EXPIRED_AND_HAS_VALID_LOCK_CODE (210181)
            /// </summary>

            FENROTIA_LICENSE_NOT_EXPIRED_AND_HAS_VALID_LOCK_CODE = 210181,

            /// <summary>
            /// FENROTIA_LOCK_CODE_MISMATCH (210182)
            /// </summary>

            FENROTIA_LOCK_CODE_MISMATCH = 210182,

            /// <summary>
            /// FENROTIA_HANDLER_ALREADY_REGISTERED (210183)
            /// </summary>

            FENROTIA_HANDLER_ALREADY_REGISTERED = 210183,

            /// <summary>
            /// FENROTIA_NON_TRIAL_LICENSE (210184)
            /// </summary>

            FENROTIA_NON_TRIAL_LICENSE = 210184,

            /// <summary>
            /// FENROTIA_ADD_LIC_CANCELLED_BY_USER (210185)
            /// </summary>

            FENROTIA_ADD_LIC_CANCELLED_BY_USER = 210185,

            /// <summary>
            /// FENROTIA_NO_UPDATE_REQUIRED (210186)
            /// </summary>

            FENROTIA_NO_UPDATE_REQUIRED = 210186,

            /// <summary>
            /// FENROTIA_LICENSE_ALREADY_REVOKED (210187)
            /// </summary>

            FENROTIA_LICENSE_ALREADY_REVOKED = 210187,

            /// <summary>
            /// FENROTIA_LICENSE_START_DATE_NOT_REACHED (210188)
            /// </summary>

            FENROTIA_LICENSE_START_DATE_NOT_REACHED = 210188,

            /// <summary>
            /// FENROTIA_REHOST_BUFFER_TOO_SMALL (210193)
            /// </summary>

            FENROTIA_REHOST_BUFFER_TOO_SMALL = 210193,

            /// <summary>
            /// FENROTIA_REHOST_BUFFER_TOO_SMALL_UNEXPECTED (210194)
            /// </summary>

            FENROTIA_REHOST_BUFFER_TOO_SMALL_UNEXPECTED = 210194,

            /// <summary>
            /// FENROTIA_REHOST_PARAMETERS_ERROR (210195)
            /// </summary>

            FENROTIA_REHOST_PARAMETERS_ERROR = 210195,

            /// <summary>
            /// FENROTIA_REHOST_UNSUPPORTED_ALGO (210196)
            /// </summary>

            FENROTIA_REHOST_UNSUPPORTED_ALGO = 210196,

            /// <summary>
            /// FENROTIA_REHOST_INVALID_DATA_FORMAT (210197)
            /// </summary>

            FENROTIA_REHOST_INVALID_DATA_FORMAT = 210197,

            /// <summary>
            /// FENROTIA_REHOST_INVALID_REQUEST_DATA (210198)
            /// </summary>

            FENROTIA_REHOST_INVALID_REQUEST_DATA = 210198,

            /// <summary>
            /// FENROTIA_REHOST_UNSUPPORTED_OPERATION_TYPE (210199)
            /// </summary>

            FENROTIA_REHOST_UNSUPPORTED_OPERATION_TYPE = 210199,

            /// <summary>
            /// FENROTIA_REHOST_ALLOCATE_MEMORY_FAILURE (210200)
            /// </summary>

            FENROTIA_REHOST_ALLOCATE_MEMORY_FAILURE = 210200,

            /// <summary>
            /// FENROTIA_REHOST_TAG_NOT_FOUND (210201)
            /// </summary>

            FENROTIA_REHOST_TAG_NOT_FOUND = 210201,

            /// <summary>
            /// FENROTIA_REHOST_DIFFERENT_LOCK_INFO (210202)
            /// </summary>

            FENROTIA_REHOST_DIFFERENT_LOCK_INFO = 210202,

            /// <summary>
            /// FENROTIA_REHOST_LICENSE_IN_USE (210203)
            /// </summary>

            FENROTIA_REHOST_LICENSE_IN_USE = 210203,

            /// <summary>
            /// FENROTIA_REHOST_UNEXPECTED_ERROR (210204)
            /// </summary>

            FENROTIA_REHOST_UNEXPECTED_ERROR = 210204,

            /// <summary>
            /// FENROTIA_REHOST_HAVE_BEEN_REVOKED_BEFORE (210205)
            /// </summary>

            FENROTIA_REHOST_HAVE_BEEN_REVOKED_BEFORE = 210205,

            /// <summary>
            /// FENROTIA_REHOST_REVOKE_OVER_TOTAL (210206)
            /// </summary>

            FENROTIA_REHOST_REVOKE_OVER_TOTAL = 210206,

            /// <summary>
            /// FENROTIA_REHOST_LICENSE_EXIST (210207)
            /// </summary>

            FENROTIA_REHOST_LICENSE_EXIST = 210207,

            /// <summary>
            /// FENROTIA_REHOST_CANCELED_BY_USER (210208)
            /// </summary>

            FENROTIA_REHOST_CANCELED_BY_USER = 210208,

            /// <summary>
            /// FENROTIA_REHOST_STATUS_NOT_DEFINED (210209)
            /// </summary>

            FENROTIA_REHOST_STATUS_NOT_DEFINED = 210209,

            /// <summary>
            /// FENROTIA_GRACE_CODE_LENGTH_OVERFLOW_ERROR (210210)
            /// </summary>

            FENROTIA_GRACE_CODE_LENGTH_OVERFLOW_ERROR = 210210,

            /// <summary>
            /// FENROTIA_ERROR_NO_MORE_FINGERPRINT_VALUE (210211)
            /// </summary>

            FENROTIA_ERROR_NO_MORE_FINGERPRINT_VALUE = 210211,

            /// <summary>
            /// FENROTIA_ERROR_FINGERPRINT_NOT_FOUND (210212)
            /// </summary>

            FENROTIA_ERROR_FINGERPRINT_NOT_FOUND = 210212,

            /// <summary>
            /// FENROTIA_LICENSE_DELETION_NOT_ALLOWED (210213)
            /// </summary>

            FENROTIA_LICENSE_DELETION_NOT_ALLOWED = 210213,

            /// <summary>
            /// FENROTIA_EXPIRED_COMMUTER_CODE (210215)
            /// </summary>

            FENROTIA_EXPIRED_COMMUTER_CODE = 210215,

            /// <summary>
            /// FENROTIA_COMMUTER_CODE_DATE_RESTRICTED (210216)
            /// </summary>

            FENROTIA_COMMUTER_CODE_DATE_RESTRICTED = 210216,

            /// <summary>
            /// FENROTIA_NEW_RECORD_FOUND (210217)
            /// </summary>

            FENROTIA_NEW_RECORD_FOUND = 210217,

            /// <summary>
            /// FENROTIA_NO_RECORDS_FOUND (210218)
            /// </summary>

            FENROTIA_NO_RECORDS_FOUND = 210218,

            /// <summary>
            /// FENROTIA_OPERATION_NOT_SUCCESSFUL (210219)
            /// </summary>

            FENROTIA_OPERATION_NOT_SUCCESSFUL = 210219,

            /// <summary>
            /// FENROTIA_ERROR_READING_SERVER_CONFIG_FILE (210220)
            /// </summary>

            FENROTIA_ERROR_READING_SERVER_CONFIG_FILE = 210220,

            /// <summary>
            /// FENROTIA_CHECKOUT_NOT_ALLOWED_FROM_NONPRIMARY_LEADER (210221)
            /// </summary>

            FENROTIA_CHECKOUT_NOT_ALLOWED_FROM_NONPRIMARY_LEADER = 210221,

            /// <summary>
            /// FENROTIA_REHOST_LIC_VERSION_NOT_SUPPORTED (210222)
            /// </summary>

            FENROTIA_REHOST_LIC_VERSION_NOT_SUPPORTED = 210222,

            /// <summary>
            /// FENROTIA_USAGE_FILE_TAMPERED (210223)
            /// </summary>

            FENROTIA_USAGE_FILE_TAMPERED = 210223,

            /// <summary>
            /// FENROTIA_NO_MATCH_FOUND (210224)
            /// </summary>

            FENROTIA_NO_MATCH_FOUND = 210224,

            /// <summary>
            /// FENROTIA_INVALID_TCPIP_VERSION (210225)
            /// </summary>

            FENROTIA_INVALID_TCPIP_VERSION = 210225,

            /// <summary>
            /// FENROTIA_VIRTUAL_MACHINE_IS_DETECTED (210226)
            /// </summary>

            FENROTIA_VIRTUAL_MACHINE_IS_DETECTED = 210226,

            /// <summary>
            /// FENROTIA_GRACE_LIC_TIME_TAMPER_INIT_FAIL (210227)
            /// </summary>

            FENROTIA_GRACE_LIC_TIME_TAMPER_INIT_FAIL = 210227,

            /// <summary>
            /// FENROTIA_REVOKE_LIC_DATA_INCONSISTENT (210228)
            /// </summary>

            FENROTIA_REVOKE_LIC_DATA_INCONSISTENT = 210228,

            /// <summary>
            /// FENROTIA_TOO_MANY_OPERATIONS_IN_SINGLE_PT (210229)
            /// </summary>

            FENROTIA_TOO_MANY_OPERATIONS_IN_SINGLE_PT = 210229,

            /// <summary>
            /// FENROTIA_PT_ALREADY_EXECUTED_FOR_THIS_OPERATION (210230)
            /// </summary>

            FENROTIA_PT_ALREADY_EXECUTED_FOR_THIS_OPERATION = 210230,

            /// <summary>
            /// FENROTIA_PT_VENDOR_ID_MISMATCH (210231)
            /// </summary>

            FENROTIA_PT_VENDOR_ID_MISMATCH = 210231,

            /// <summary>
            /// FENROTIA_REVOKE_EXPIRED_LIC_FOUND (210232)
            /// </summary>

            FENROTIA_REVOKE_EXPIRED_LIC_FOUND = 210232,

            /// <summary>
            /// FENROTIA_COMMUTER_CHECKOUT_NOT_ALLOWED (210233)
            /// </summary>

            FENROTIA_COMMUTER_CHECKOUT_NOT_ALLOWED = 210233,

            /// <summary>
            /// FENROTIA_RDP_SESSION_FOUND (210234)
            /// </summary>

            FENROTIA_RDP_SESSION_FOUND = 210234,

            /// <summary>
            /// FENROTIA_NOT_ENOUGH_COMMUTER_KEYS_FOR_DURATION (210235)
            /// </summary>

            FENROTIA_NOT_ENOUGH_COMMUTER_KEYS_FOR_DURATION = 210235,

            /// <summary>
            /// FENROTIA_REHOST_UNSUPPORTED_PT_VERSION (210236)
            /// </summary>

            FENROTIA_REHOST_UNSUPPORTED_PT_VERSION = 210236,

            /// <summary>
            /// FENROTIA_DEFERRED_REVOCATION_SUCCESS (210237)
            /// </summary>

            FENROTIA_DEFERRED_REVOCATION_SUCCESS = 210237,

            /// <summary>
            /// FENROTIA_LIC_ALREADY_SCHEDULED_FOR_DEFERRED_REVOKE (210238)
            /// </summary>

            FENROTIA_LIC_ALREADY_SCHEDULED_FOR_DEFERRED_REVOKE = 210238,

            /// <summary>
            /// FENROTIA_OPERATION_NOT_ALLOWED_AFTER_DEFERRED_REVOCATION (210239)
            /// </summary>

            FENROTIA_OPERATION_NOT_ALLOWED_AFTER_DEFERRED_REVOCATION = 210239,

            /// <summary>
            /// FENROTIA_DEFERRED_REVOCATION_NOT_ALLOWED (210240)
            /// </summary>

            FENROTIA_DEFERRED_REVOCATION_NOT_ALLOWED = 210240,

            /// <summary>
            /// FENROTIA_USAGE_LOG_BACKUP_DISABLED (210241)
            /// </summary>

            FENROTIA_USAGE_LOG_BACKUP_DISABLED = 210241,

            /// <summary>
            /// FENROTIA_COMMUTER_DATA_INCONSISTENT (210242)
            /// </summary>

            FENROTIA_COMMUTER_DATA_INCONSISTENT = 210242,

            /// <summary>
            /// FENROTIA_NON_INTENDED_SERVER_CONTACTED (210243)
            /// </summary>

            FENROTIA_NON_INTENDED_SERVER_CONTACTED = 210243,

            /// <summary>
            /// FENROTIA_OPERATION_ONLY_ALLOWED_ON_LEADER_SERVER (210244)
            /// </summary>

            FENROTIA_OPERATION_ONLY_ALLOWED_ON_LEADER_SERVER = 210244,

            /// <summary>
            /// FENROTIA_LICENSE_UPGRADE_DENIED (210245)
            /// </summary>

            FENROTIA_LICENSE_UPGRADE_DENIED = 210245,

            /// <summary>
            /// FENROTIA_LOWER_SIGNING_KEYINDEX_IN_LIC (210248)
            /// </summary>

            FENROTIA_LOWER_SIGNING_KEYINDEX_IN_LIC = 210248,

            /// <summary>
            /// FENROTIA_INCOMPATIBLE_COMMUTER_CODE (210250)
            /// </summary>

            FENROTIA_INCOMPATIBLE_COMMUTER_CODE = 210250,

            /// <summary>
            /// FENROTIA_COMMUTER_CODE_TOO_OLD (210251)
            /// </summary>

            FENROTIA_COMMUTER_CODE_TOO_OLD = 210251,

            /// <summary>
            /// FENROTIA_LEASE_LICENSE_CANCELLED (210252)
            /// </summary>

            FENROTIA_LEASE_LICENSE_CANCELLED = 210252,

            /// <summary>
            /// FENROTIA_LEASE_INPROGRESS (210253)
            /// </summary>

            FENROTIA_LEASE_INPROGRESS = 210253,

            /// <summary>
            /// FENROTIA_CANCELLED_FROM_CLIENT (210254)
            /// </summary>

            FENROTIA_CANCELLED_FROM_CLIENT = 210254,

            /// <summary>
            /// FENROTIA_SCC_COMMUNICATION_FAILED (210255)
            /// </summary>

            FENROTIA_SCC_COMMUNICATION_FAILED = 210255,

            /// <summary>
            /// FENROTIA_ZOMBIE_LOGIN_SESSION (210256)
            /// </summary>

            FENROTIA_ZOMBIE_LOGIN_SESSION = 210256,

            /// <summary>
            /// FENROTIA_USER_SESSION_TERMINATED (210257)
            /// </summary>

            FENROTIA_USER_SESSION_TERMINATED = 210257,

            /// <summary>
            /// FENROTIA_SCC_MACHINE_FINGERPRINT_CHANGED (210258)
            /// </summary>

            FENROTIA_SCC_MACHINE_FINGERPRINT_CHANGED = 210258,

            /// <summary>
            /// FENROTIA_SCC_MACHINE_NOT_FOUND (210259)
            /// </summary>

            FENROTIA_SCC_MACHINE_NOT_FOUND = 210259,

            /// <summary>
            /// FENROTIA_SCC_CUSTOMER_NOT_FOUND (210260)
            /// </summary>

            FENROTIA_SCC_CUSTOMER_NOT_FOUND = 210260,

            /// <summary>
            /// FENROTIA_NONCLOUD_LIC_ADDED_ON_CLOUD_LM (210261)
            /// </summary>

            FENROTIA_NONCLOUD_LIC_ADDED_ON_CLOUD_LM = 210261,

            /// <summary>
            /// FENROTIA_NOT_SUPPORTED_IN_CLOUDLM_MODE (210262)
            /// </summary>

            FENROTIA_NOT_SUPPORTED_IN_CLOUDLM_MODE = 210262,

            /// <summary>
            /// FENROTIA_CLOUDLM_MODE_NOT_SUPPORTED_IN_NONSCP_LIBRARY (210263)
            /// </summary>

            FENROTIA_CLOUDLM_MODE_NOT_SUPPORTED_IN_NONSCP_LIBRARY = 210263,

            /// <summary>
            /// NTL_CLOCK_SKEW_ERROR (210264)
            /// </summary>

            NTL_CLOCK_SKEW_ERROR = 210264,

            /// <summary>
            /// FENROTIA_INVALID_LOGIN_SESSION (214097)
            /// </summary>

            FENROTIA_INVALID_LOGIN_SESSION = 214097,

            /// <summary>
            /// FENROTIA_INSUFFICIENTUNITS (214098)
            /// </summary>

            FENROTIA_INSUFFICIENTUNITS = 214098,

            /// <summary>
            /// FENROTIA_LICENSESYSNOTAVAILABLE (214099)
            /// </summary>

            FENROTIA_LICENSESYSNOTAVAILABLE = 214099,

            /// <summary>
            /// FENROTIA_LICENSETERMINATED (214100)
            /// </summary>

            FENROTIA_LICENSETERMINATED = 214100,

            /// <summary>
            /// FENROTIA_NOAUTHORIZATIONAVAILABLE (214101)
            /// </summary>

            FENROTIA_NOAUTHORIZATIONAVAILABLE = 214101,

            /// <summary>
            /// FENROTIA_NOLICENSESAVAILABLE (214102)
            /// </summary>

            FENROTIA_NOLICENSESAVAILABLE = 214102,

            /// <summary>
            /// FENROTIA_NORESOURCES (214103)
            /// </summary>

            FENROTIA_NORESOURCES = 214103,

            /// <summary>
            /// FENROTIA_NO_NETWORK (214104)
            /// </summary>

            FENROTIA_NO_NETWORK = 214104,

            /// <summary>
            /// FENROTIA_NO_MSG_TEXT (214105)
            /// </summary>

            FENROTIA_NO_MSG_TEXT = 214105,

            /// <summary>
            /// FENROTIA_UNKNOWN_STATUS (214106)
            /// </summary>

            FENROTIA_UNKNOWN_STATUS = 214106,

            /// <summary>
            /// FENROTIA_BAD_INDEX (214107)
            /// </summary>

            FENROTIA_BAD_INDEX = 214107,

            /// <summary>
            /// FENROTIA_NO_MORE_UNITS (214108)
            /// </summary>

            FENROTIA_NO_MORE_UNITS = 214108,

            /// <summary>
            /// FENROTIA_LICENSE_EXPIRED (214109)
            /// </summary>

            FENROTIA_LICENSE_EXPIRED = 214109,

            /// <summary>
            /// FENROTIA_BUFFER_TOO_SMALL (214110)
            /// </summary>

            FENROTIA_BUFFER_TOO_SMALL = 214110,

            /// <summary>
            /// FENROTIA_NO_SUCCESS (214111)
            /// </summary>

            FENROTIA_NO_SUCCESS = 214111,

            /// <summary>
            /// FENROTIA_GRACE_EXPIRED (214112)
            /// </summary>

            FENROTIA_GRACE_EXPIRED = 214112,

            /// <summary>
            /// FENROTIA_GRACE_INVALID_STATE (214113)
            /// </summary>

            FENROTIA_GRACE_INVALID_STATE = 214113,

            /// <summary>
            /// FENROTIA_GRACE_HOURS_EXHAUSTED (214114)
            /// </summary>

            FENROTIA_GRACE_HOURS_EXHAUSTED = 214114,

            /// <summary>
            /// FENROTIA_INSUFFICIENTUNITS_ON_FOLLOWER (214115)
            /// </summary>

            FENROTIA_INSUFFICIENTUNITS_ON_FOLLOWER = 214115,

            /// <summary>
            /// FENROTIA_INVALID_APP_CONTEXT (220001)
            /// </summary>

            FENROTIA_INVALID_APP_CONTEXT = 220001,

            /// <summary>
            /// FENROTIA_INVALID_ATTR_KEY (220002)
            /// </summary>

            FENROTIA_INVALID_ATTR_KEY = 220002,

            /// <summary>
            /// FENROTIA_INVALID_ATTR_VALUE (220003)
            /// </summary>

            FENROTIA_INVALID_ATTR_VALUE = 220003,

            /// <summary>
            /// FENROTIA_DEPRECATED_ATTR (220004)
            /// </summary>

            FENROTIA_DEPRECATED_ATTR = 220004,

            /// <summary>
            /// FENROTIA_ACTIVE_LOGIN_SESSION_EXIST (220005)
            /// </summary>

            FENROTIA_ACTIVE_LOGIN_SESSION_EXIST = 220005,
        }

        /// <summary>
        /// The text opens with four spaces, indents its second line further, and ends in two
        /// newline characters, so writing it as is prints an indented two-line block followed by
        /// one empty line. Its line breaks are \n alone, with no \r.
        /// </summary>
        public const string FENROTIA_COPYRIGHT_STR = "    Copyright (C) 2023 NORVEVO\n         All Rights Reserved.\n\n";
        /// <summary>
        /// Integer limits that sit beside the string keys. Because each is const, its number is
        /// compiled into any caller that names it, so a new value here reaches such callers only
        /// once they are rebuilt. Feature names get 25.
        /// </summary>
        public const int FENROTIA_MAX_FEATURE_NAME_LEN = 25;
        /// <summary>
        /// Kept separate from the name limit, 12 here against 25, so a buffer sized for one is the
        /// wrong size for the other.
        /// </summary>
        public const int FENROTIA_MAX_FEATURE_VERSION_LEN = 12;
        /// <summary>
        /// 64 for a server name, more than twice the 31 allowed for a custom host name below. The
        /// two limits are independent literals with no relation written in code.
        /// </summary>
        public const int FENROTIA_MAX_SERVER_NAME_LEN = 64;
        /// <summary>
        /// 255 is 0xFF, the largest value an unsigned byte can hold.
        /// </summary>
        public const int FENROTIA_MAX_VENDOR_USAGE_DATA_LEN = 255;
        /// <summary>
        /// The challenge limit of 30 is larger than the response limit of 16 on the next line, so
        /// neither value can stand in for the other when sizing storage for a challenge and its
        /// response.
        /// </summary>
        public const int FENROTIA_MAX_CHAL_DATA_LEN = 30;
        public const int FENROTIA_MAX_RESP_DATA_LEN = 16;
        /// <summary>
        /// Shares the number 25 with the feature-name limit but is a separate constant, so changing
        /// one leaves the other at 25.
        /// </summary>
        public const int FENROTIA_MAX_VENDOR_IDENTIFIER_LEN = 25;
        /// <summary>
        /// Custom host names and identity user names on the next line both cap at 31. They are
        /// written as two literals, and neither is derived from the other.
        /// </summary>
        public const int FENROTIA_MAX_CUSTOM_HOSTNAME_LEN = 31;
        public const int FENROTIA_MAX_IDENTITY_USERNAME_LEN = 31;
        /// <summary>
        /// 256 for a file path, the largest of the length limits in this type.
        /// </summary>
        public const int FENROTIA_MAX_FILE_PATH_LEN = 256;
        /// <summary>
        /// The identifier flags occupy separate bits, so they combine with |. For example, hostname
        /// plus fingerprint is 0x1 | 0x4 = 0x5, and (0x5 &amp;
        /// FENROTIA_ZOMBIE_SESSION_IDENTIFIER_USERNAME) gives 0, which shows the user name is not
        /// part of that mask.
        /// </summary>
        public const int FENROTIA_ZOMBIE_SESSION_IDENTIFIER_HOSTNAME = 0x1;
        public const int FENROTIA_ZOMBIE_SESSION_IDENTIFIER_USERNAME = 0x2;
        /// <summary>
        /// 0x4 is the highest identifier bit, so masks built from the three flags range from 0x1 to
        /// 0x7.
        /// </summary>
        public const int FENROTIA_ZOMBIE_SESSION_IDENTIFIER_MACHINE_FINGERPRINT = 0x4;
        /// <summary>
        /// 0x7 is 0x1 | 0x2 | 0x4, every identifier bit defined above. It is written as a literal,
        /// so a new flag such as 0x8 would not be covered by this value until it is edited to 0xF.
        /// </summary>
        public const int FENROTIA_ZOMBIE_SESSION_IDENTIFIER_ALL = 0x7;

        /// <summary>
        /// A lowercase word pair. Under C# string ==, which compares ordinally, "yes" is not equal
        /// to "Yes" or "YES", so code that builds values should use these constants rather than
        /// retyped words.
        /// </summary>
        public const string FENROTIA_ATTR_YES = "yes";
        public const string FENROTIA_ATTR_NO = "no";

        /// <summary>
        /// Three fixed words that share the FENROTIA_ERROR_FILE_ prefix. They are ordinary strings,
        /// so nothing in this type tells one of them apart from a file path spelt the same way,
        /// such as a file literally named none.
        /// </summary>
        public const string FENROTIA_ERROR_FILE_NONE = "none";
        public const string FENROTIA_ERROR_FILE_STDOUT = "stdout";
        public const string FENROTIA_ERROR_FILE_STDERR = "stderr";

        /// <summary>
        /// Key indexes are held as strings, not integers, so comparing one with an int needs
        /// int.Parse or ToString first. For example, "1" == 1.ToString() is true.
        /// </summary>
        public const string FENROTIA_RSA_SIGNING_KEY_INDEX = "1";
        /// <summary>
        /// Holds the same text as the RSA index, "1", so a test against either constant matches
        /// both. The AES index on the next line is "0".
        /// </summary>
        public const string FENROTIA_DEFAULT_SIGNING_KEY_INDEX = "1";
        public const string FENROTIA_AES_SIGNING_KEY_INDEX = "0";
        /// <summary>
        /// Lowercase and hyphen-separated, unlike the underscore-separated attribute keys.
        /// </summary>
        public const string FENROTIA_CLOUDLM = "fenrotia-cloudlm";

        /// <summary>
        /// The three values follow one pattern: allow or disallow terminal, then allow or disallow
        /// rdp. BOTH_TYPES disallows both, ONLY_TERMINAL disallows terminal while allowing rdp, and
        /// NONE allows both. The fourth combination, allow-terminal-disallow-rdp, has no constant
        /// here.
        /// </summary>
        public const string FENROTIA_CONTROL_REMOTE_BOTH_TYPES = "disallow-terminal-disallow-rdp";
        public const string FENROTIA_CONTROL_REMOTE_ONLY_TERMINAL = "disallow-terminal-allow-rdp";
        public const string FENROTIA_CONTROL_REMOTE_NONE = "allow-terminal-allow-rdp";

        /// <summary>
        /// Application-context attribute keys. All share the appcontext_ prefix and are lowercase
        /// snake_case. The text is exact, so a misspelt key is simply a different key. The status
        /// codes include FENROTIA_INVALID_ATTR_KEY and FENROTIA_INVALID_ATTR_VALUE for keys and values that
        /// are not accepted.
        /// </summary>
        public const string FENROTIA_ATTR_APPCONTEXT_CONTACT_SERVER = "appcontext_contact_server";
        public const string FENROTIA_ATTR_APPCONTEXT_NETWORK_TIMEOUT = "appcontext_network_timeout";
        public const string FENROTIA_ATTR_APPCONTEXT_CONTROL_REMOTE_SESSION = "appcontext_control_remote_session";
        public const string FENROTIA_ATTR_APPCONTEXT_REQUEST_GRACE = "appcontext_request_grace";
        public const string FENROTIA_ATTR_APPCONTEXT_ENABLE_LOCAL_RENEWAL = "appcontext_enable_local_renewal";
        public const string FENROTIA_ATTR_APPCONTEXT_HOSTNAME = "appcontext_hostname";
        public const string FENROTIA_ATTR_APPCONTEXT_SERVER_PORT = "appcontext_server_port";
        /// <summary>
        /// Three keys mention broadcast: this one, appcontext_enable_exhaustive_broadcast and
        /// login_disable_grace_broadcast. They are distinct strings under two prefixes, so setting
        /// one has no bearing on the text of the others.
        /// </summary>
        public const string FENROTIA_ATTR_APPCONTEXT_BROADCAST_INTERVAL = "appcontext_broadcast_interval";
        public const string FENROTIA_ATTR_APPCONTEXT_DEFAULT_ERROR_HANDLER = "appcontext_default_error_handler";
        public const string FENROTIA_ATTR_APPCONTEXT_AUTO_REFRESH = "appcontext_auto_refresh";
        public const string FENROTIA_ATTR_APPCONTEXT_XDISPLAYNAME = "appcontext_xdisplayname";
        public const string FENROTIA_ATTR_APPCONTEXT_VENDOR_DEFINED_SHARINGID = "appcontext_vendor_defined_sharingid";
        public const string FENROTIA_ATTR_APPCONTEXT_MINIMUM_SIGNING_KEY_INDEX = "appcontext_minimum_signing_key_index";
        /// <summary>
        /// appcontext_contact_server, listed earlier, is a leading substring of this key. A
        /// StartsWith test on the shorter key therefore also matches the list key, and only a
        /// whole-string comparison keeps the two apart.
        /// </summary>
        public const string FENROTIA_ATTR_APPCONTEXT_CONTACT_SERVER_LIST = "appcontext_contact_server_list";
        public const string FENROTIA_ATTR_APPCONTEXT_ENABLE_EXHAUSTIVE_BROADCAST = "appcontext_enable_exhaustive_broadcast";

        /// <summary>
        /// Login keys share the login_ prefix, and some of their suffixes recur elsewhere.
        /// units_required also appears under refresh_ and transfer_, vendor_usage_data under
        /// refresh_, logout_ and transfer_, and usage_count_multiplier under refresh_ and logout_.
        /// Each is a distinct string, so a value set under one prefix belongs to a different key
        /// from its namesake under another.
        /// </summary>
        public const string FENROTIA_ATTR_LOGIN_FEATURE_VERSION = "login_feature_version";
        public const string FENROTIA_ATTR_LOGIN_UNITS_REQUIRED = "login_units_required";
        public const string FENROTIA_ATTR_LOGIN_VENDOR_USAGE_DATA = "login_vendor_usage_data";
        /// <summary>
        /// Challenge secret and challenge data keys exist for both login and refresh, while the
        /// challenge size key appears only under login.
        /// </summary>
        public const string FENROTIA_ATTR_LOGIN_CHALLENGE_SECRET = "login_challenge_secret";
        public const string FENROTIA_ATTR_LOGIN_CHALLENGE_SIZE = "login_challenge_size";
        public const string FENROTIA_ATTR_LOGIN_CHALLENGE_DATA = "login_challenge_data";
        public const string FENROTIA_ATTR_LOGIN_VENDOR_ISOLATION_IDENTIFIER = "login_vendor_isolation_identifier";
        public const string FENROTIA_ATTR_LOGIN_IGNORE_GRACE_ERROR = "login_grace_error";
        /// <summary>
        /// login_identity_string and transfer_identity_string share a suffix. identity_username
        /// further down uses identity_ as its prefix instead, so the three are unrelated strings.
        /// </summary>
        public const string FENROTIA_ATTR_LOGIN_IDENTITY_STRING = "login_identity_string";
        public const string FENROTIA_ATTR_LOGIN_USAGE_COUNT_MULTIPLIER = "login_usage_count_multiplier";
        public const string FENROTIA_ATTR_LOGIN_DISABLE_GRACE_BROADCAST = "login_disable_grace_broadcast";
        /// <summary>
        /// This key and the mask key after it go together; the mask's bits are the
        /// FENROTIA_ZOMBIE_SESSION_IDENTIFIER_* flags above.
        /// </summary>
        public const string FENROTIA_ATTR_LOGIN_ZOMBIE_SESSION = "login_zombie_session";
        /// <summary>
        /// The session key's text is a leading substring of this mask key's text, so only an exact
        /// comparison separates them. Mask values are built from the identifier flags, for example
        /// 0x3 for hostname plus user name.
        /// </summary>
        public const string FENROTIA_ATTR_LOGIN_ZOMBIE_SESSION_IDENTIFIER_MASK = "login_zombie_session_identifier_mask";

        /// <summary>
        /// Refresh keys mirror several login keys by suffix. grace_switch_time appears only under
        /// refresh_.
        /// </summary>
        public const string FENROTIA_ATTR_REFRESH_VENDOR_USAGE_DATA = "refresh_vendor_usage_data";
        public const string FENROTIA_ATTR_REFRESH_CHALLENGE_SECRET = "refresh_challenge_secret";
        public const string FENROTIA_ATTR_REFRESH_CHALLENGE_DATA = "refresh_challenge_data";
        public const string FENROTIA_ATTR_REFRESH_GRACE_SWITCH_TIME = "refresh_grace_switch_time";
        public const string FENROTIA_ATTR_REFRESH_UNITS_REQUIRED = "refresh_units_required";
        public const string FENROTIA_ATTR_REFRESH_USAGE_COUNT_MULTIPLIER = "refresh_usage_count_multiplier";

        /// <summary>
        /// Logout has units_to_release where login, refresh and transfer use units_required, so no
        /// logout_units_required key exists among these constants.
        /// </summary>
        public const string FENROTIA_ATTR_LOGOUT_VENDOR_USAGE_DATA = "logout_vendor_usage_data";
        public const string FENROTIA_ATTR_LOGOUT_UNITS_TO_RELEASE = "logout_units_to_release";
        public const string FENROTIA_ATTR_LOGOUT_USAGE_COUNT_MULTIPLIER = "logout_usage_count_multiplier";

        /// <summary>
        /// The only key whose text starts with identity_.
        /// </summary>
        public const string FENROTIA_ATTR_IDENTITY_USERNAME = "identity_username";

        /// <summary>
        /// Lock flags are single bits that combine with |, and membership is tested with &amp;. For
        /// example, FENROTIA_LOCK_HOSTNAME | FENROTIA_LOCK_ETHERNET is 0x0008 | 0x0010 = 0x0018,
        /// that is 24, and (0x0018 &amp; FENROTIA_LOCK_DISK_ID) is 0, so disk id is not in that
        /// mask.
        /// </summary>
        public const int FENROTIA_LOCK_ID_PROM = 0x0001;
        public const int FENROTIA_LOCK_IP_ADDR = 0x0002;
        public const int FENROTIA_LOCK_DISK_ID = 0x0004;
        public const int FENROTIA_LOCK_HOSTNAME = 0x0008;
        public const int FENROTIA_LOCK_ETHERNET = 0x0010;
        public const int FENROTIA_LOCK_PORTABLE_SERV = 0x0080;
        /// <summary>
        /// CUSTOM (0x0100) and CUSTOMEX (0x0400, next line) are different bits. Setting one says
        /// nothing about the other, and a mask of 0x0500 carries both.
        /// </summary>
        public const int FENROTIA_LOCK_CUSTOM = 0x0100;
        public const int FENROTIA_LOCK_CUSTOMEX = 0x0400;
        /// <summary>
        /// 0x0800 is 2048. Together with CPU info and UUID it forms the run 0x0800, 0x1000, 0x2000
        /// at the top of the set.
        /// </summary>
        public const int FENROTIA_LOCK_HARD_DISK_SERIAL = 0x0800;
        /// <summary>
        /// 0x1000 is 4096. The UUID flag on the next line, 0x2000 = 8192, is the highest bit used,
        /// so every lock mask built from these flags stays below 0x4000.
        /// </summary>
        public const int FENROTIA_LOCK_CPU_INFO = 0x1000;
        /// <summary>
        /// To remove one flag from the full set, combine the set with the flag's complement using
        /// &amp;. For example, FENROTIA_LOCK_ALL &amp; ~FENROTIA_LOCK_IP_ADDR = 15775 - 2 = 15773,
        /// or 0x3D9D.
        /// </summary>
        public const int FENROTIA_LOCK_UUID = 0x2000;
        /// <summary>
        /// Equals the OR of every FENROTIA_LOCK_* flag above: 1+2+4+8+16+128+256+1024+2048+4096+8192 =
        /// 15775, which is 0x3D9F. Bits 0x0020, 0x0040 and 0x0200 are not in it because no flag
        /// here uses them. The value is written as a decimal sum, so a new lock flag is left out of
        /// this mask until the number is updated by hand.
        /// </summary>
        public const int FENROTIA_LOCK_ALL = 15775;

        /// <summary>
        /// Transfer keys use the transfer_ prefix. units_required, vendor_usage_data and
        /// identity_string repeat suffixes from the login keys, while lock_mask and
        /// extension_in_days occur only here.
        /// </summary>
        public const string FENROTIA_ATTR_TRANSFER_UNITS_REQUIRED = "transfer_units_required";
        public const string FENROTIA_ATTR_TRANSFER_VENDOR_USAGE_DATA = "transfer_vendor_usage_data";
        /// <summary>
        /// The lock mask's name matches the FENROTIA_LOCK_* bit flags above; FENROTIA_LOCK_ALL is the union
        /// of all of them.
        /// </summary>
        public const string FENROTIA_ATTR_TRANSFER_LOCK_MASK = "transfer_lock_mask";
        /// <summary>
        /// The unit, days, is part of the key text itself.
        /// </summary>
        public const string FENROTIA_ATTR_TRANSFER_EXTENSION_IN_DAYS = "transfer_extension_in_days";
        public const string FENROTIA_ATTR_TRANSFER_IDENTITY_STRING = "transfer_identity_string";

        /// <summary>
        /// Callback type names are camelCase, unlike the snake_case attribute keys, so neither of
        /// them equals any key above.
        /// </summary>
        public const string FENROTIA_CALLBACK_TYPE_CUSTOM_FINGERPRINT = "customFingerprint";
        /// <summary>
        /// Despite the shared trace-writer wording, customTraceWriter and config_trace_writer_file
        /// are unrelated strings, and one cannot be passed where the other is compared.
        /// </summary>
        public const string FENROTIA_CALLBACK_TYPE_CUSTOM_TRACE_WRITER = "customTraceWriter";

        /// <summary>
        /// The \" escapes put literal double quotes into the text, so the value is a self-closing
        /// XML element whose query attribute is sessionInfo and which has no version attribute. Its
        /// versioned counterpart is FENROTIA_SESSIONINFO_LATEST, built by the matching method
        /// further down.
        /// </summary>
        public const string FENROTIA_SESSIONINFO = "<sentinelQuery query=\"sessionInfo\"/>";
        public const string FENROTIA_QUERY_FEATURE_INFO = "<sentinelQuery query=\"featureInfo\"/>";
        public const string FENROTIA_QUERY_LICENSE_INFO = "<sentinelQuery query=\"licenseInfo\"/>";
        public const string FENROTIA_QUERY_CLIENT_INFO = "<sentinelQuery query=\"clientInfo\"/>";
        public const string FENROTIA_QUERY_LIBRARY_INFO = "<sentinelQuery query=\"libraryInfo\"/>";
        public const string FENROTIA_QUERY_RECIPIENT_INFO = "<sentinelQuery query=\"recipientInfo\"/>";
        public const string FENROTIA_QUERY_FINGERPRINT_INFO = "<sentinelQuery query=\"fingerprintInfo\"/>";
        public const string FENROTIA_QUERY_APPCONTEXT_INFO = "<sentinelQuery query=\"appContextInfo\"/>";
        public const string FENROTIA_QUERY_SERVER_INFO = "<sentinelQuery query=\"serverInfo\"/>";
        /// <summary>
        /// The query name featureCumulativeTrialInfo is typed here and again in its builder method
        /// below. The two literals are independent, so editing one does not change the other.
        /// </summary>
        public const string FENROTIA_QUERY_FEATURE_CUMULATIVE_TRIAL_INFO = "<sentinelQuery query=\"featureCumulativeTrialInfo\"/>";
        /// <summary>
        /// Last of the unversioned query constants. syncLicenseJobInfo, lockCodeInfo and usageInfo
        /// have builders and LATEST fields but no unversioned constant like these.
        /// </summary>
        public const string FENROTIA_QUERY_SERVERPOOL_INFO = "<sentinelQuery query=\"serverPoolInfo\"/>";
        /// <summary>
        /// Uses a different element from the query constants: an empty, self-closing scope element
        /// with no attributes.
        /// </summary>
        public const string FENROTIA_QUERY_SCOPE_NONE = "<sentinelScope/>";
        
        /// <summary>
        /// Three config_ keys lack the scp_ part: this one, config_trace_level and
        /// config_lservrc_file. All the later config_ keys include it.
        /// </summary>
        public const string FENROTIA_ATTR_CONFIG_TRACE_WRITER_FILE = "config_trace_writer_file";   
		public const string FENROTIA_ATTR_CONFIG_TRACE_LEVEL = "config_trace_level";              
		public const string FENROTIA_ATTR_CONFIG_LSERVRC_FILE = "config_lservrc_file";             
	    public const string FENROTIA_ATTR_CONFIG_SCP_USE_CONFIG_FILE = "config_scp_use_config_file";       
		public const string FENROTIA_ATTR_CONFIG_SCP_YPS_ADDRESS = "config_scp_yps_address";                 
		public const string FENROTIA_ATTR_CONFIG_SCP_TENANT_HOST_ADDRESS = "config_scp_tenant_host_address"; 
		public const string FENROTIA_ATTR_CONFIG_SCP_FINGERPRINT_FRIENDLYNAME = "config_scp_fingerprint_friendlyname"; 
		public const string FENROTIA_ATTR_CONFIG_SCP_CONNECTION_TIMEOUT = "config_scp_connection_timeout";             
		public const string FENROTIA_ATTR_CONFIG_SCP_CONNECTION_RETRY_COUNT = "config_scp_connection_retry_count";     
		/// <summary>
		/// Six proxy keys follow, all starting with config_scp_proxy_: mode, host, user, password,
		/// port and pac. These strings only name settings and hold none of their values.
		/// </summary>
		public const string FENROTIA_ATTR_CONFIG_SCP_PROXY_MODE = "config_scp_proxy_mode";                           
		public const string FENROTIA_ATTR_CONFIG_SCP_PROXY_HOST = "config_scp_proxy_host";                           
		public const string FENROTIA_ATTR_CONFIG_SCP_PROXY_USER = "config_scp_proxy_user";                           
		public const string FENROTIA_ATTR_CONFIG_SCP_PROXY_PASSWORD = "config_scp_proxy_password";                   
		public const string FENROTIA_ATTR_CONFIG_SCP_PROXY_PORT = "config_scp_proxy_port";                           
		public const string FENROTIA_ATTR_CONFIG_SCP_PROXY_PAC = "config_scp_proxy_pac";                             
		public const string FENROTIA_ATTR_CONFIG_SCP_PKID = "config_scp_pkid";                                       
		/// <summary>
		/// product_variant, product_quantity and product_key_list further down share the
		/// config_scp_product_ prefix.
		/// </summary>
		public const string FENROTIA_ATTR_CONFIG_SCP_PRODUCT_VARIANT = "config_scp_product_variant";                
		public const string FENROTIA_ATTR_CONFIG_SCP_PRODUCT_QUANTITY = "config_scp_product_quantity";              
		public const string FENROTIA_ATTR_CONFIG_SCP_CUSTOMERID = "config_scp_customerid";                          
		public const string FENROTIA_ATTR_CONFIG_SCP_REGISTRATION_TOKEN = "config_scp_registration_token";          
		/// <summary>
		/// This key and the next one, config_scp_customer_key_list, share the _key_list suffix.
		/// </summary>
		public const string FENROTIA_ATTR_CONFIG_SCP_PRODUCT_KEY_LIST = "config_scp_product_key_list";              
		public const string FENROTIA_ATTR_CONFIG_SCP_CUSTOMER_LIST = "config_scp_customer_key_list";                
		/// <summary>
		/// Unlike the config_ keys above, the text of this key and the next has no prefix:
		/// trace_function and trace_error.
		/// </summary>
		public const string FENROTIA_ATTR_CONFIG_TRACE_FUNCTION = "trace_function";                                  
		public const string FENROTIA_ATTR_CONFIG_TRACE_ERROR = "trace_error";                                        

        /// <summary>
        /// Builds the sessionInfo query element with a version attribute by plain concatenation. v
        /// is inserted verbatim, so it must already be valid attribute text such as 1.1, which
        /// yields the same text as FENROTIA_SESSIONINFO_LATEST. C# concatenation treats a null v as
        /// empty, giving version="", the same result as passing the empty string.
        /// </summary>
        public static string FENROTIA_SESSIONINFO_VERSION(string v)
        {
            // Each call concatenates into a new string, so two results can be equal by == while
            // being different objects. Compare them by value, not with ReferenceEquals.
            return "<sentinelQuery query=\"sessionInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// Same pattern with the featureInfo query. Passing "1.1" reproduces
        /// FENROTIA_QUERY_FEATURE_INFO_LATEST. Passing "2.0" produces the same element with
        /// version="2.0", since nothing here checks v against a list of versions.
        /// </summary>
        public static string FENROTIA_QUERY_FEATURE_INFO_VERSION(string v)
        {
            // The only difference from the constant FENROTIA_QUERY_FEATURE_INFO is the version
            // attribute inserted before the closing />.
            return "<sentinelQuery query=\"featureInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// Builds the licenseInfo element, and v = "1.1" matches
        /// FENROTIA_QUERY_LICENSE_INFO_LATEST. The method reads no fields, so it can run during
        /// type initialization without depending on field order.
        /// </summary>
        public static string FENROTIA_QUERY_LICENSE_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"licenseInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// Builder for clientInfo. Its LATEST field passes "1.1", one of five queries at that
        /// version.
        /// </summary>
        public static string FENROTIA_QUERY_CLIENT_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"clientInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// Builder for libraryInfo. Its LATEST field passes "1.0", so calling it with "1.1" gives a
        /// string that is not equal to that field.
        /// </summary>
        public static string FENROTIA_QUERY_LIBRARY_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"libraryInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// Builder for recipientInfo. A v with surrounding spaces, such as " 1.0", keeps its
        /// spaces, so the result differs from FENROTIA_QUERY_RECIPIENT_INFO_LATEST.
        /// </summary>
        public static string FENROTIA_QUERY_RECIPIENT_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"recipientInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// Builder for fingerprintInfo. Its LATEST field uses 1.1, while libraryInfo and
        /// recipientInfo just above stay at 1.0.
        /// </summary>
        public static string FENROTIA_QUERY_FINGERPRINT_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"fingerprintInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// The query name is appContextInfo with a capital C, the same text as in
        /// FENROTIA_QUERY_APPCONTEXT_INFO, even though the constant names spell it APPCONTEXT.
        /// String comparison in C# is case-sensitive by default, so appcontextInfo would not match.
        /// </summary>
        public static string FENROTIA_QUERY_APPCONTEXT_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"appContextInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// Builder for serverInfo. With v = "1.0" it produces the text stored in
        /// FENROTIA_QUERY_SERVER_INFO_LATEST.
        /// </summary>
        public static string FENROTIA_QUERY_SERVER_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"serverInfo\" version=\"" + v + "\"/>";
        }

        public static string FENROTIA_QUERY_FEATURE_CUMULATIVE_TRIAL_INFO_VERSION(string v)
        {
            // This literal and the unversioned constant
            // FENROTIA_QUERY_FEATURE_CUMULATIVE_TRIAL_INFO each spell the query name on their own,
            // so a rename has to be made in both places for the two forms to stay aligned.
            return "<sentinelQuery query=\"featureCumulativeTrialInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// Builder for serverPoolInfo, the last builder that has an unversioned constant
        /// counterpart, FENROTIA_QUERY_SERVERPOOL_INFO.
        /// </summary>
        public static string FENROTIA_QUERY_SERVERPOOL_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"serverPoolInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// With no unversioned constant, this method and its LATEST field are the only places in
        /// this type where the syncLicenseJobInfo query name appears.
        /// </summary>
        public static string FENROTIA_QUERY_SYNC_LICENSE_JOB_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"syncLicenseJobInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// Builder for lockCodeInfo. Like syncLicenseJobInfo, it exists here only in versioned
        /// form.
        /// </summary>
        public static string FENROTIA_QUERY_LOCK_CODE_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"lockCodeInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// Last builder. With v = "1.0" it yields the usageInfo element with version="1.0", the
        /// text stored in FENROTIA_QUERY_USAGE_INFO_LATEST.
        /// </summary>
        public static string FENROTIA_QUERY_USAGE_INFO_VERSION(string v)
        {
            return "<sentinelQuery query=\"usageInfo\" version=\"" + v + "\"/>";
        }

        /// <summary>
        /// These are static fields rather than const because a method call is never a compile-time
        /// constant. They are built once, when the type initializes. Callers read them at run time,
        /// so changing a version here takes effect without rebuilding dependent assemblies. The
        /// const strings above differ: their text is copied into callers at compile time. For
        /// example, FENROTIA_SESSIONINFO_LATEST is &lt;sentinelQuery query="sessionInfo"
        /// version="1.1"/&gt;. Versions differ per query: sessionInfo, featureInfo, licenseInfo,
        /// clientInfo and fingerprintInfo use 1.1, and the rest use 1.0.
        /// </summary>
        public static string FENROTIA_SESSIONINFO_LATEST = FENROTIA_SESSIONINFO_VERSION("1.1");
        /// <summary>
        /// Fields initialize in the order written, but each initializer calls a builder that reads
        /// no other field, so reordering these lines does not change any value. The fields are
        /// public and not readonly, so an assignment from any code replaces the string that every
        /// later reader sees.
        /// </summary>
        public static string FENROTIA_QUERY_FEATURE_INFO_LATEST = FENROTIA_QUERY_FEATURE_INFO_VERSION("1.1");
        public static string FENROTIA_QUERY_LICENSE_INFO_LATEST = FENROTIA_QUERY_LICENSE_INFO_VERSION("1.1");
        public static string FENROTIA_QUERY_CLIENT_INFO_LATEST = FENROTIA_QUERY_CLIENT_INFO_VERSION("1.1");
        public static string FENROTIA_QUERY_LIBRARY_INFO_LATEST = FENROTIA_QUERY_LIBRARY_INFO_VERSION("1.0");
        public static string FENROTIA_QUERY_RECIPIENT_INFO_LATEST = FENROTIA_QUERY_RECIPIENT_INFO_VERSION("1.0");
        public static string FENROTIA_QUERY_FINGERPRINT_INFO_LATEST = FENROTIA_QUERY_FINGERPRINT_INFO_VERSION("1.1");
        public static string FENROTIA_QUERY_APPCONTEXT_INFO_LATEST = FENROTIA_QUERY_APPCONTEXT_INFO_VERSION("1.0");
        public static string FENROTIA_QUERY_SERVER_INFO_LATEST = FENROTIA_QUERY_SERVER_INFO_VERSION("1.0");
        public static string FENROTIA_QUERY_FEATURE_CUMULATIVE_TRIAL_INFO_LATEST = FENROTIA_QUERY_FEATURE_CUMULATIVE_TRIAL_INFO_VERSION("1.0");
        public static string FENROTIA_QUERY_SERVERPOOL_INFO_LATEST = FENROTIA_QUERY_SERVERPOOL_INFO_VERSION("1.0");
        public static string FENROTIA_QUERY_SYNC_LICENSE_JOB_INFO_LATEST = FENROTIA_QUERY_SYNC_LICENSE_JOB_INFO_VERSION("1.0");
        public static string FENROTIA_QUERY_LOCK_CODE_INFO_LATEST = FENROTIA_QUERY_LOCK_CODE_INFO_VERSION("1.0");
        public static string FENROTIA_QUERY_USAGE_INFO_LATEST = FENROTIA_QUERY_USAGE_INFO_VERSION("1.0");

    }
}
