/// <summary>
/// Declares integer enumerations for states, result codes, sizes, screen positions and modes. All
/// of them sit at global scope except eModes, which is in NativeDialogModes. None has methods, so
/// each type's only behaviour is the mapping between member names and int values. That mapping is
/// what a cast from int depends on, so changing a value or the order of implicit members changes
/// which name a given int produces.
/// </summary>
public enum GP_RTM_PackageType {
    /// <summary>
    /// With no explicit values, RELIABLE is 0 and UNRELIABLE is 1, so swapping the two lines swaps
    /// their meaning.
    /// </summary>
    RELIABLE,
    UNRELIABLE,
};

/// <summary>
/// Same implicit 0 and 1 numbering as GP_RTM_PackageType, but the two types are separate, so
/// converting between them needs an explicit cast.
/// </summary>
public enum GP_RTM_MessageType {
    Reliable,
    Unreliable,
};

public enum GooglePurchaseState {
    PURCHASED = 0,
    CANCELED  = 1,
    REFUNDED  = 2,
};



public enum GPCollectionType {
    GLOBAL  = 0,
    FRIENDS = 1,
};

/// <summary>
/// The values number a 3 by 3 grid row by row, so value = row * 3 + column. For example, Right is
/// row 1, column 2, giving 1 * 3 + 2 = 5.
/// </summary>
public enum ScreenPosition {
    UpperLeft = 0,
    UpperMiddle = 1,
    UpperRight  = 2,

    Left   = 3,
    Middle = 4,
    Right  = 5,

    LowerLeft   = 6,
    LowerMiddle = 7,
    LowerRight  = 8
}

/// <summary>
/// Numbering starts at 1, so casting 0 gives a value that matches no named member.
/// </summary>
public enum GP_QuestState {
    STATE_UPCOMING  = 1,
    STATE_OPEN      = 2,
    STATE_ACCEPTED  = 3,
    STATE_COMPLETED = 4,
    STATE_EXPIRED   = 5,
    STATE_FAILED    = 6
}

public enum GP_QuestSortOrder {
   SORT_ORDER_RECENTLY_UPDATED_FIRST = 0,
   SORT_ORDER_ENDING_SOON_FIRST      = 1
};

public enum AndroidDialogResult {
	YES      = 0,
	NO       = 1,
	RATED    = 2,
	REMIND   = 3,
	DECLINED = 4,
	CLOSED   = 5
};


public enum GADInAppResolution {
    RESOLUTION_SUCCESS = 0,
    RESOLUTION_FAILURE = 1, 
    RESOLUTION_INVALID_PRODUCT = 2,
    RESOLUTION_CANCELLED = 3
};

public enum GADBannerSize {
    BANNER = 1,
    SMART_BANNER = 2,
    FULL_BANNER = 3,
    LEADERBOARD = 4,
    MEDIUM_RECTANGLE = 5
};

/// <summary>
/// The first three codes match the first three of GP_GamesActivityResultCodes, so those ints mean
/// the same in both types.
/// </summary>
public enum AdroidActivityResultCodes {
    RESULT_OK = -1,    RESULT_CANCELED = 0,  RESULT_FIRST_USER = 1
};

/// <summary>
/// Beyond the shared -1, 0 and 1, the extra codes run in order from 10001 to 10008.
/// </summary>
public enum GP_GamesActivityResultCodes {
	 RESULT_OK                = -1,    RESULT_CANCELED           = 0,  RESULT_FIRST_USER = 1,
     RESULT_RECONNECT_REQUIRED = 10001, RESULT_SIGN_IN_FAILED     = 10002,
     RESULT_LICENSE_FAILED     = 10003, RESULT_APP_MISCONFIGURED  = 10004,
     RESULT_LEFT_ROOM          = 10005, RESULT_NETWORK_FAILURE    = 10006,
     RESULT_SEND_REQUEST_FAILED= 10007, RESULT_INVALID_ROOM       = 10008
};

public enum GP_RTM_RoomStatus {
    /// <summary>
    /// ROOM_VARIANT_DEFAULT is -1, below the four statuses numbered 0 to 3.
    /// </summary>
    ROOM_VARIANT_DEFAULT = -1,
    ROOM_STATUS_INVITING = 0,
    ROOM_STATUS_AUTO_MATCHING = 1,
    ROOM_STATUS_CONNECTING    = 2,
    ROOM_STATUS_ACTIVE        = 3
};

public enum GP_RTM_ParticipantStatus {
    STATUS_NOT_INVITED_YET = 0,
    STATUS_INVITED         = 1,
    STATUS_JOINED          = 2,
    STATUS_DECLINED        = 3,
    STATUS_LEFT            = 4,
    STATUS_FINISHED        = 5,
    STATUS_UNRESPONSIVE    = 6
    
};

public enum FacebookProfileImageSize {
	large  = 0,
	normal = 1,
	small  = 2,
	square = 3
};

public enum GPAchievementState {
	STATE_UNLOCKED  = 0,
	STATE_REVEALED  = 1,
	STATE_HIDDEN    = 2
}

public enum GPAchievementType {
	TYPE_STANDARD     = 0,
	TYPE_INCREMENTAL  = 1
}

public enum GPConnectionState {
	STATE_UNCONFIGURED    = 0,
	STATE_DISCONNECTED    = 1,
	STATE_CONNECTING      = 2,
	STATE_CONNECTED       = 3
}

/// <summary>
/// The values are not contiguous. Nothing is named for 8 to 13 or 16 to 1999, and casting one of
/// those ints gives an unnamed value.
/// </summary>
public enum GP_AppStateStatusCodes {
    STATUS_OK                               = 0,
    STATUS_INTERNAL_ERROR                   = 1,
    STATUS_CLIENT_RECONNECT_REQUIRED        = 2,
    STATUS_NETWORK_ERROR_STALE_DATA         = 3,
    STATUS_NETWORK_ERROR_NO_DATA            = 4,
    STATUS_NETWORK_ERROR_OPERATION_DEFERRED = 5,
    STATUS_NETWORK_ERROR_OPERATION_FAILED   = 6,
    STATUS_DEVELOPER_ERROR                  = 7,
    STATUS_INTERRUPTED                      = 14,
    STATUS_TIMEOUT                          = 15,
    STATUS_WRITE_OUT_OF_DATE_VERSION        = 2000,
    STATUS_WRITE_SIZE_EXCEEDED              = 2001,
    STATUS_STATE_KEY_NOT_FOUND              = 2002,
    STATUS_STATE_KEY_LIMIT_EXCEEDED         = 2003
}

/// <summary>
/// The members are listed in descending order of value, so declaration order does not match numeric
/// order. Female is 0.
/// </summary>
public enum GoogleGenger {
	Unknown = 2,
	Male    = 1,
	Female  = 0
}

/// <summary>
/// Also listed in descending order of value, with TODAY as 0 and ALL_TIME as 2.
/// </summary>
public enum GPBoardTimeSpan {
	ALL_TIME = 2,
	WEEK     = 1,
	TODAY    = 0
}

public enum GPLogLevel {
    VERBOSE = 0,
    INFO    = 1,
    WARNING = 2,
    ERROR   = 3
};

public enum GPGameRequestType {
	TYPE_GIFT = 1,
	TYPE_WISH = 2
};

namespace NativeDialogModes {
    /// <summary>
    /// The only enumeration here inside a namespace, so callers outside it use
    /// NativeDialogModes.eModes.
    /// </summary>
    public enum eModes {
        WEBVIEW_DIALOG_MODE = 0,
        FAST_APP_SWITCH_SHARE_DIALOG = 1
    }
}
