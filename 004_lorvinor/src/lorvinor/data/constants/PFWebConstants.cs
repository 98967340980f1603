/*
 * Holds the content-type values and the API action names for web requests as public static
 * strings, filled in by the static constructor. C# runs that constructor before the first read of
 * any of these fields, so a reader never sees them unassigned. The fields are not readonly: any
 * code can reassign one at runtime, and every later reader gets the new text. Instances carry no
 * state, so constructing one only satisfies the haxe object model.
 */
namespace lorvinor.data.constants {
    public class PFWebConstants : global::haxe.lang.HxObject {
        
        /// <summary>
        /// Each assignment stands alone, so their order here does not matter. A new action needs
        /// both an assignment here and a field declaration below; without the assignment the field
        /// stays null.
        /// </summary>
        static PFWebConstants() {
            // The form type names no charset while the JSON type states UTF-8 explicitly, so the
            // two strings are not interchangeable as a Content-Type value.
            global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_FORM_URL_ENCODED = "application/x-www-form-urlencoded";
            global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8 = "application/json; charset=UTF-8";
            // The action values from here to API_VERIFY_PURCHASE are PascalCase words with no
            // suffix. The constant names only mirror them, and callers receive the literal value,
            // so the exact spelling of each value is what counts.
            global::lorvinor.data.constants.PFWebConstants.API_AUTHENTICATE = "Authenticate";
            global::lorvinor.data.constants.PFWebConstants.API_GET_PLAYER_PROFILE = "GetPlayerProfile";
            global::lorvinor.data.constants.PFWebConstants.API_GET_FRIENDS = "GetFriends";
            global::lorvinor.data.constants.PFWebConstants.API_GET_FRIEND_REQUESTS = "GetFriendRequests";
            global::lorvinor.data.constants.PFWebConstants.API_GET_CURRENT_POKER_ROUND = "GetCurrentPokerRound";
            global::lorvinor.data.constants.PFWebConstants.API_GET_STORE = "GetStore";
            global::lorvinor.data.constants.PFWebConstants.API_GET_PLAYER_SETTINGS = "GetPlayerSettings";
            global::lorvinor.data.constants.PFWebConstants.API_GET_CHAT = "GetChat";
            global::lorvinor.data.constants.PFWebConstants.API_GET_CHAT_TEXTS = "GetChatTexts";
            global::lorvinor.data.constants.PFWebConstants.API_GET_POKER_ROUND = "GetPokerRound";
            global::lorvinor.data.constants.PFWebConstants.API_GET_LOBBY = "GetLobby";
            global::lorvinor.data.constants.PFWebConstants.API_PING = "Ping";
            global::lorvinor.data.constants.PFWebConstants.API_GET_ALL_GUEST_AVATARS = "GetAllGuestAvatars";
            global::lorvinor.data.constants.PFWebConstants.API_GET_GAME_SERVERS_STATUS = "GetGameServersStatus";
            global::lorvinor.data.constants.PFWebConstants.API_POST_CLIENT_TRACKING_DATA_ON_LAUNCH = "PostClientTrackingDataOnLaunch";
            global::lorvinor.data.constants.PFWebConstants.API_CLAIM_BONUS = "ClaimBonus";
            global::lorvinor.data.constants.PFWebConstants.API_CLAIM_REWARD = "ClaimReward";
            global::lorvinor.data.constants.PFWebConstants.API_CLAIM_SPECIAL_ACTION = "ClaimSpecialAction";
            global::lorvinor.data.constants.PFWebConstants.API_UPDATE_FRIENDSHIP = "UpdateFriendship";
            global::lorvinor.data.constants.PFWebConstants.API_UPDATE_FRIEND_REQUEST = "UpdateFriendRequest";
            global::lorvinor.data.constants.PFWebConstants.API_UPDATE_DEVICE_TOKEN = "UpdateDeviceToken";
            global::lorvinor.data.constants.PFWebConstants.API_UPDATE_PROFILE = "UpdateProfile";
            global::lorvinor.data.constants.PFWebConstants.API_UPDATE_POPUP_CONSUMPTION = "UpdatePopupConsumption";
            global::lorvinor.data.constants.PFWebConstants.API_REVEAL_PLAYER_CARDS = "RevealPlayerCards";
            global::lorvinor.data.constants.PFWebConstants.API_JOIN_GAME = "JoinGame";
            global::lorvinor.data.constants.PFWebConstants.API_REGISTER_ONLINE_GAME = "RegisterOnlineGame";
            global::lorvinor.data.constants.PFWebConstants.API_REGISTER_GAME = "RegisterGame";
            global::lorvinor.data.constants.PFWebConstants.API_ADD_MESSAGE = "AddMessage";
            global::lorvinor.data.constants.PFWebConstants.API_SEND_CHAT_MESSAGE = "SendChatMessage";
            global::lorvinor.data.constants.PFWebConstants.API_LEAVE_GAME = "LeaveGame";
            global::lorvinor.data.constants.PFWebConstants.API_MAKE_ACTION = "MakeAction";
            global::lorvinor.data.constants.PFWebConstants.API_ADD_PLAYERS_TO_GAME = "AddPlayersToGame";
            global::lorvinor.data.constants.PFWebConstants.API_SET_NOTIFICATION_SETTING = "SetNotificationSetting";
            global::lorvinor.data.constants.PFWebConstants.API_VERIFY_PURCHASE = "VerifyPurchase";
            // These five values, through API_MERGE, use camelCase with a .do suffix, a different
            // naming scheme from the actions above; keep the suffix and the letter case exactly as
            // written.
            global::lorvinor.data.constants.PFWebConstants.API_PRE_LOGIN = "preLogin.do";
            global::lorvinor.data.constants.PFWebConstants.API_LOGIN = "login.do";
            global::lorvinor.data.constants.PFWebConstants.API_GET_SESSION_TOKEN = "getSessionToken.do";
            global::lorvinor.data.constants.PFWebConstants.API_GET_MERGE_INFO = "getMergeInfo.do";
            global::lorvinor.data.constants.PFWebConstants.API_MERGE = "merge.do";
            // The constant's name and its value differ, so when tracing this action in request
            // data, search for the value rather than the name.
            global::lorvinor.data.constants.PFWebConstants.API_VERIFY_VIDEO_REWARD = "IsIronSourceEventValid";
            global::lorvinor.data.constants.PFWebConstants.API_IS_TRANSACTION_COMPLETE = "IsTransactionComplete";
        }
        
        
        /// <summary>
        /// Takes haxe's EmptyObject marker and skips the init routine. The class has no instance
        /// state, so both constructors produce equivalent objects.
        /// </summary>
        public PFWebConstants(global::haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Runs the static init routine, which is empty because all the data in this class is
        /// static.
        /// </summary>
        public PFWebConstants() {
            global::lorvinor.data.constants.PFWebConstants.__hx_ctor_pf_data_constants_PFWebConstants(this);
        }
        
        
        public static void __hx_ctor_pf_data_constants_PFWebConstants(global::lorvinor.data.constants.PFWebConstants __hx_this) {
        }
        
        
        /// <summary>
        /// Each field below is null only until the static constructor runs. A reassignment made at
        /// runtime lasts for the rest of the process, since nothing here resets it.
        /// </summary>
        public static string CONTENT_TYPE_FORM_URL_ENCODED;
        
        public static string CONTENT_TYPE_JSON_UTF8;
        
        public static string API_AUTHENTICATE;
        
        public static string API_GET_PLAYER_PROFILE;
        
        public static string API_GET_FRIENDS;
        
        public static string API_GET_FRIEND_REQUESTS;
        
        public static string API_GET_CURRENT_POKER_ROUND;
        
        public static string API_GET_STORE;
        
        public static string API_GET_PLAYER_SETTINGS;
        
        public static string API_GET_CHAT;
        
        public static string API_GET_CHAT_TEXTS;
        
        public static string API_GET_POKER_ROUND;
        
        public static string API_GET_LOBBY;
        
        public static string API_PING;
        
        public static string API_GET_ALL_GUEST_AVATARS;
        
        public static string API_GET_GAME_SERVERS_STATUS;
        
        public static string API_POST_CLIENT_TRACKING_DATA_ON_LAUNCH;
        
        public static string API_CLAIM_BONUS;
        
        public static string API_CLAIM_REWARD;
        
        public static string API_CLAIM_SPECIAL_ACTION;
        
        public static string API_UPDATE_FRIENDSHIP;
        
        public static string API_UPDATE_FRIEND_REQUEST;
        
        public static string API_UPDATE_DEVICE_TOKEN;
        
        public static string API_UPDATE_PROFILE;
        
        public static string API_UPDATE_POPUP_CONSUMPTION;
        
        public static string API_REVEAL_PLAYER_CARDS;
        
        public static string API_JOIN_GAME;
        
        public static string API_REGISTER_ONLINE_GAME;
        
        public static string API_REGISTER_GAME;
        
        public static string API_ADD_MESSAGE;
        
        public static string API_SEND_CHAT_MESSAGE;
        
        public static string API_LEAVE_GAME;
        
        public static string API_MAKE_ACTION;
        
        public static string API_ADD_PLAYERS_TO_GAME;
        
        public static string API_SET_NOTIFICATION_SETTING;
        
        public static string API_VERIFY_PURCHASE;
        
        public static string API_PRE_LOGIN;
        
        public static string API_LOGIN;
        
        public static string API_GET_SESSION_TOKEN;
        
        public static string API_GET_MERGE_INFO;
        
        public static string API_MERGE;
        
        public static string API_VERIFY_VIDEO_REWARD;
        
        public static string API_IS_TRANSACTION_COMPLETE;
        
    }
}
