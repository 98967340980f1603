using System;

namespace lorvinor.dynamicconfig
{
	/// <summary>
	/// The state the accessors depend on is the two config maps, which only the load path writes;
	/// the remaining fields are the injected dependencies and the completion source for loading.
	/// </summary>
	public class DynamicConfigWrapper : global::haxe.lang.HxObject, global::lorvinor.dynamicconfig.IProjectConfig, global::haxe.lang.IHxObject, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Builds an instance without running the initializing routine, so every field stays null
		/// and neither map exists; an accessor called on such an instance before its fields are set
		/// would dereference a null map.
		/// </summary>
		public DynamicConfigWrapper(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Forwards to the static routine below, which takes the instance as a parameter and does
		/// all of the setup.
		/// </summary>
		public DynamicConfigWrapper(global::lorvinor.data.providers.AppDataProvider appData, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.config.IConfigsListProvider serversListProvider, global::lorvinor.storage.IStorage storage, global::lorvinor.dynamicconfig.DynamicConfigParser dynamicConfigParser)
		{
			global::lorvinor.dynamicconfig.DynamicConfigWrapper.__hx_ctor_pf_dynamicconfig_DynamicConfigWrapper(this, appData, userDataProvider, serversListProvider, storage, dynamicConfigParser);
		}
		
		
		/// <summary>
		/// Stores the five dependencies and creates empty maps and a fresh _loadTcs; the
		/// serversListProvider argument becomes _configListProvider.
		/// </summary>
		public static void __hx_ctor_pf_dynamicconfig_DynamicConfigWrapper(global::lorvinor.dynamicconfig.DynamicConfigWrapper __hx_this, global::lorvinor.data.providers.AppDataProvider appData, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.config.IConfigsListProvider serversListProvider, global::lorvinor.storage.IStorage storage, global::lorvinor.dynamicconfig.DynamicConfigParser dynamicConfigParser)
		{
			// No argument is checked for null; a null dependency fails only when a method first
			// uses it, for example _storage in getConfig or _appData in the parse calls.
			__hx_this._appData = appData;
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._configListProvider = serversListProvider;
			__hx_this._storage = storage;
			__hx_this._dynamicConfigParser = dynamicConfigParser;
			// Both maps start empty, so every accessor returns its default until
			// parseEmbeddedConfig or onSuccessfulParse has put entries in them.
			__hx_this._configMap = new global::haxe.ds.StringMap<object>();
			__hx_this._configLoginTypeMap = new global::haxe.ds.StringMap<int>();
			// Created with no cancellation source; within this class onLoadComplete is the only
			// method that completes it.
			__hx_this._loadTcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
		}
		/// <summary>
		/// From here down the constants name config keys, but the accessors below pass equal string
		/// literals instead of reading these fields, so editing a constant's value does not change
		/// which entry an accessor reads. Key case does not matter for lookups because
		/// getStringParameter lowercases the key: "RemoteAssetsUrl" is looked up as
		/// "remoteassetsurl".
		/// </summary>
		public static string REMOTE_ASSETS_URL = "RemoteAssetsUrl";
		
		public static string AGE_GATE_KEY = "agegate";
		
		public static string GAME_CENTER_ENABLED_KEY = "gamecenterenabled";
		
		public static string FB_PERMISSIONS = "FbPermissions";
		
		public static string VERIFY_PURCHASE_MOCK_SUCCESS = "verifypurchasesuccess";
		
		public static string PROFILE_EDITING_ENABLED_KEY = "profileEdit";
		
		public static string BASE_SERVER_URL_KEY = "ServerEndpoint";
		
		public static string TELRANIA_USER_SERVICE_URL_KEY = "UserServiceUrl";
		
		public static string TELRANIA_PROFILE_SERVICE_URL_KEY = "ProfileServiceUrl";
		
		public static string REDIRECTOR_SERVICE_API_URL_KEY = "RedirectorServiceUrl";
		
		/// <summary>
		/// Unlike the other keys this one holds a dot and an underscore; it is still looked up
		/// lowercased, as "rings.service_url".
		/// </summary>
		public static string RINGS_SERVICE_API_URL_KEY = "rings.service_url";
		
		public static string SOCIAL_SERVICE_API_URL_KEY = "SocialServiceUrl";
		
		public static string GIFTS_MULTIPLIER_SERVICE_API_URL_KEY = "GiftsMultiplierServiceUrl";
		
		public static string INVITE_FRIENDS_BONUS_API_URL = "InviteFriendsBonusUrl";
		
		public static string TABLE_INVITE_FRIENDS_API_URL = "TableInviteFriendsUrl";
		
		public static string COUPON_SERVICE_API_URL_KEY = "CouponServiceUrl";
		
		public static string USER_BONUSES_SERVICE_URL = "UserBonusesServiceUrl";
		
		public static string BONUS_SERVICE_API_URL_KEY = "BonusServiceUrl";
		
		public static string SEGMENTATION_SERVICE_API_URL_KEY = "SegmentationServiceUrl";
		
		public static string NEW_PAYMENT_SERVICE_URL = "NewPaymentServiceUrl";
		
		public static string CUSTOM_CHAT = "CustomChat";
		
		public static string USE_REMOTE_EVENT_STREAM_CONFIG = "UseRemoteEventStreamConfig";
		
		public static string EVENT_STREAM_CONFIG_URL = "EventStreamConfigUrl";
		
		public static string IP_ADDRESS_SERVICE_URL = "IpAddressServiceUrl";
		
		public static string EVENT_STREAM_SERVICE_URL = "EventStreamServiceUrl";
		
		public static string RATE_US = "RateUs";
		
		public static string EVENT_STEAM_ENABLED = "EventStreamEnabled";
		
		public static string SUPPORT_PAGE_LINK_TEMPLATE = "SupportPageLinkTemplate";
		
		public static string SUPPORT_PAGE_WITH_TICKET_LINK_TEMPLATE = "SupportPageWithTicketLinkTemplate";
		
		public static string NO_ACTION_REQUEST = "NoActionRequest";
		
		public static string BACKGROUNDS_ASSETS_SUFFIX = "BackgroundsAssetSuffix";
		
		public static string SOCIAL_CENTER_ASSETS_SUFFIX = "SocialCenterAssetSuffix";
		
		/// <summary>
		/// Read through getIntParameter with no default, so a missing or non-numeric value gives 0.
		/// </summary>
		public static string TELRANIA_LOGIN_ENABLED_PERCENTAGE = "TelraniaLoginEnabledPercentage";
		
		public static string TELRANIA_LOGIN_ENABLED_IGNORE_ERRORS_PERCENTAGE = "TelraniaLoginEnabledIgnoreErrorsPercentage";
		
		public static string SOCIAL_CENTER_ENABLED = "SocialCenterEnabled";
		
		public static string ADVISER_SERVICE_URL = "AdviserServiceUrl";
		
		public static string UTILS_SERVICE_URL = "UtilsServiceUrl";
		
		public static string CONFIG_BASE_URL = "ConfigBaseUrl";
		
		public static string MVER_CALCULATION = "MverCalculation";
		
		public static string MERGE_POLLING_DELAY_MILLISECONDS = "MergePollingDelayMilliseconds";
		
		public static string MERGE_POLLING_TRIES_COUNT = "MergePollingTriesCount";
		
		public static string TABLE_INVITE_DELAY_PERIOD_MINUTES = "TableInviteDelayPeriodMinutes";
		
		/// <summary>
		/// A default value, not a key: tableInviteDelayPeriodMinutes passes the same text "60" as
		/// its fallback, and parseFloat turns it into 60.0.
		/// </summary>
		public static string DEFAULT_TABLE_INVITE_PERIOD_MINUTES = "60";
		
		public static string VIDEO_REWARD_POLLING_DELAY_MILLISECONDS = "VideoRewardPollingDelayMilliseconds";
		
		public static string VIDEO_REWARD_POLLING_TRIES_COUNT = "VideoRewardPollingTriesCount";
		
		public static string IS_MAINTENANCE = "isMaintenance";
		
		public static string NPS_POLLING_DELAY_MILLISECONDS = "NpsPollingDelayMilliseconds";
		
		public static string NPS_POLLING_TRIES_COUNT = "NpsPollingTriesCount";
		
		public static string NPS_TRANSACTION_EXPIRATION_MINUTES = "NpsTransactionExpirationMinutes";
		
		public static string INVITE_FRIEND_BONUS_IMAGE_URL = "InviteFriendBonusImageUrl";
		
		/// <summary>
		/// These three are storage keys, not config keys: getConfig reads and writes them with
		/// StorageMode.ExactKey to remember the chosen config descriptor.
		/// </summary>
		public static string SELECTED_CONFIG_URL = "SELECTED_CONFIG_URL";
		
		public static string SELECTED_CONFIG_NAME = "SELECTED_CONFIG_NAME";
		
		public static string SELECTED_CONFIG_VISUAL_NAME = "SELECTED_CONFIG_VISUAL_NAME";
		
		/// <summary>
		/// Completed by onLoadComplete with Unit.NOTHING on both parse success and parse failure,
		/// so it signals that handling a load finished, not that it worked.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> _loadTcs;
		
		/// <summary>
		/// Consulted only when storage does not hold both a usable URL and name.
		/// </summary>
		public global::lorvinor.config.IConfigsListProvider _configListProvider;
		
		/// <summary>
		/// Holds the three SELECTED_CONFIG_ entries that getConfig reads and writes.
		/// </summary>
		public global::lorvinor.storage.IStorage _storage;
		
		/// <summary>
		/// Fills a value map and a login type map from raw text; used for both the embedded and the
		/// downloaded config.
		/// </summary>
		public global::lorvinor.dynamicconfig.DynamicConfigParser _dynamicConfigParser;
		
		/// <summary>
		/// Supplies the version and the platform name to both parse calls.
		/// </summary>
		public global::lorvinor.data.providers.AppDataProvider _appData;
		
		/// <summary>
		/// Read only for get_playerMode in getStringParameter, where it filters entries by login
		/// type.
		/// </summary>
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		/// <summary>
		/// Live settings: embedded entries first, then downloaded entries copied over them; every
		/// value copied in by onSuccessfulParse is stored as a string.
		/// </summary>
		public global::haxe.ds.StringMap<object> _configMap;
		
		/// <summary>
		/// Per-key login type: 0 makes the entry readable in every player mode, and any other value
		/// makes it readable only while it equals the current player mode.
		/// </summary>
		public global::haxe.ds.StringMap<int> _configLoginTypeMap;
		
		/// <summary>
		/// Resolves the config descriptor through getConfig and continues from it in callbacks; the
		/// returned task belongs to a local tcs, not to _loadTcs, and is settled only through the
		/// resolve and reject closures built here.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> loadConfig(global::haxe.lang.Function selectConfig)
		{
			// Captured so the continuation can call back into this instance.
			global::lorvinor.dynamicconfig.DynamicConfigWrapper self = this;
			global::hxasync.TaskCompletionSource<global::Unit> tcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function resolve = new global::lorvinor.dynamicconfig.DynamicConfigWrapper_loadConfig_546__Fun(tcs);
			// reject is built around resolve, so both outcomes go through the same tcs.
			global::haxe.lang.Function reject = new global::lorvinor.dynamicconfig.DynamicConfigWrapper_loadConfig_366__Fun(resolve);
			try
			{
				// getConfig reports its own failures, such as a config list without exactly one
				// entry, by rejecting its task rather than throwing, so those failures reach the
				// continuations and not the catch below.
				global::hxasync.Task<global::lorvinor.config.ConfigDto> configTask = this.getConfig(selectConfig).getAwaiter();
				((global::hxasync.Task<global::lorvinor.config.ConfigDto>) (global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.config.ConfigDto>(configTask)) ).continueWith<object>(new global::lorvinor.dynamicconfig.DynamicConfigWrapper_loadConfig_33__Fun(self, reject, tcs, resolve), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.dynamicconfig.DynamicConfigWrapper_loadConfig_39__Fun_0(reject), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception caughtException)
			{
				// Only exceptions thrown synchronously while the chain is being set up land here;
				// the exception is recorded in haxe.lang.Exceptions.exception before being passed
				// on.
				global::haxe.lang.Exceptions.exception = caughtException;
				object e = caughtException;
				// A HaxeException wraps a value thrown from Haxe code; unwrapping it hands reject
				// the thrown value itself rather than the wrapper.
				if (( e is global::haxe.lang.HaxeException ))
				{
					e = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
				}
				
				object exception = e;
				// Routes the caught value into reject, so a synchronous failure reaches callers
				// through the returned task instead of as a thrown exception.
				reject.__hx_invoke1_o(((double) (0) ), exception);
			}
			
			// Returned before any continuation has run; callers have to wait on it rather than
			// assume the descriptor has already been handled.
			return tcs.task;
		}
		
		
		/// <summary>
		/// Chooses the config descriptor: a cached one from storage when both its URL and name are
		/// usable, otherwise the single entry from the configs list provider, which is then cached.
		/// Every path calls setResult or reject before the method returns.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.config.ConfigDto> getConfig(global::haxe.lang.Function selectConfig)
		{
			global::hxasync.TaskCompletionSource<global::lorvinor.config.ConfigDto> tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.config.ConfigDto>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function resolve = new global::lorvinor.dynamicconfig.DynamicConfigWrapper_getConfig_546__Fun(tcs);
			global::haxe.lang.Function reject = new global::lorvinor.dynamicconfig.DynamicConfigWrapper_getConfig_366__Fun(resolve);
			try
			{
				global::lorvinor.config.ConfigDto config = default(global::lorvinor.config.ConfigDto);
				// All three cached values are read even when the first is unusable; hasValue below
				// treats null, empty and the text "null" alike as absent.
				string cachedUrl = global::haxe.lang.Runtime.toString(this._storage.get(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_URL, global::lorvinor.storage.StorageMode.ExactKey));
				string cachedName = global::haxe.lang.Runtime.toString(this._storage.get(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_NAME, global::lorvinor.storage.StorageMode.ExactKey));
				// The visual name is read but never checked, so a cached descriptor may carry a
				// null or empty visual name.
				string cachedVisualName = global::haxe.lang.Runtime.toString(this._storage.get(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_VISUAL_NAME, global::lorvinor.storage.StorageMode.ExactKey));
				// URL and name must both be usable. Example: URL "u" is stored but the name is
				// empty, so the cache is ignored and the list provider decides instead.
				if (( this.hasValue(cachedUrl) && this.hasValue(cachedName) ))
				{
					// Rebuilt from the cached parts; the list provider is not called on this path.
					config = global::lorvinor.config.ConfigDto.Create(cachedName, cachedUrl, cachedVisualName);
					tcs.setResult(config);
				}
				else
				{
					global::lorvinor.config.ConfigDto configDto = default(global::lorvinor.config.ConfigDto);
					// Reached only when the cache lacks a usable URL or name.
					global::Array<object> configs = this._configListProvider.getConfigsList();
					// Exactly one entry is required: an empty list and a list of two both reject
					// with InvalidOperationException, and nothing is written to storage.
					if (( configs.length != 1 ))
					{
						reject.__hx_invoke1_o(((double) (0) ), ((object) (new global::momo.cs.errors.InvalidOperationException("ConfigsListProvider should return one config")) ));
						// This return is needed: without it execution would go on to configs[0]
						// after the task had already been rejected, and an empty list would throw
						// there.
						return tcs.task;
					}
					
					// Cast from the untyped array; an entry that is not a ConfigDto throws, and
					// the catch below turns that into a rejection.
					configDto = ((global::lorvinor.config.ConfigDto) (configs[0]) );
					config = configDto;
					// Cached before the result is set, so the next getConfig call takes the
					// storage branch as long as URL and name pass hasValue.
					this._storage.save(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_URL, config.url, global::lorvinor.storage.StorageMode.ExactKey);
					this._storage.save(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_NAME, config.name, global::lorvinor.storage.StorageMode.ExactKey);
					this._storage.save(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_VISUAL_NAME, config.visualName, global::lorvinor.storage.StorageMode.ExactKey);
					tcs.setResult(config);
				}
			}
			catch (global::System.Exception caughtException)
			{
				// Exceptions from storage or the provider end up here and reject the task instead
				// of escaping; unwrapping works as in loadConfig.
				global::haxe.lang.Exceptions.exception = caughtException;
				object e = caughtException;
				if (( e is global::haxe.lang.HaxeException ))
				{
					e = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
				}
				
				object exception = e;
				reject.__hx_invoke1_o(((double) (0) ), exception);
			}
			
			return tcs.task;
		}
		
		
		/// <summary>
		/// Runs after the config loader finishes: it turns the loader outcome into a
		/// ParseConfigResult and then completes _loadTcs. The embedded config is parsed on both the
		/// success and failure paths, so a failed download still leaves the embedded settings in
		/// the live maps.
		/// </summary>
		public virtual void onLoadComplete(global::evtero.platform.mobile.loaders.Loader<object> loader)
		{
			// content is read only when the loader reports success; a failed load never touches
			// the downloaded text.
			global::lorvinor.dynamicconfig.ParseConfigResult parseResult = ((global::lorvinor.dynamicconfig.ParseConfigResult) (loader.get_isSuccess() ? this.onSuccessfulLoad(global::haxe.lang.Runtime.toString(loader.content)) : this.onFailedLoad()) );
			// Case 0 carries no parameters and is what onSuccessfulParse returns through
			// ParseConfigResult.Success; case 1 carries the message that ParseConfigResult.Error
			// was built with in params[0].
			switch (((int) (parseResult.index) ))
			{
				case 0:
				{
					// Success only releases waiters on _loadTcs; the merged values are already in
					// the maps by now.
					this._loadTcs.trySetResult(global::Unit.NOTHING);
					break;
				}
				
				
				case 1:
				{
					// The error text, for example "Error on parse loaded config" or "Config loaded
					// unsuccesfully | Error on parse embeddedConfig".
					string message = global::haxe.lang.Runtime.toString(parseResult.@params[0]);
					// Passed to PFLog.d together with an object naming the method, class and file.
					global::lorvinor.log.PFLog.d(message, null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoadComplete", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{168}));
					// An error still completes _loadTcs with a result rather than a failure, so
					// anything awaiting it proceeds with whatever the maps hold, which may be only
					// the embedded entries or none.
					this._loadTcs.trySetResult(global::Unit.NOTHING);
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Parses the embedded config first so its entries sit in the live maps before the
		/// downloaded text is merged on top; the embedded result only chooses which message goes to
		/// PFLog.d before parseLoadedConfig runs.
		/// </summary>
		public virtual global::lorvinor.dynamicconfig.ParseConfigResult onSuccessfulLoad(string loadedConfig)
		{
			global::lorvinor.log.PFLog.d("Config loaded succesfully", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSuccessfulLoad", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{178}));
			if (this.parseEmbeddedConfig())
			{
				return this.onSuccessfulEmbeddedConfigParse(loadedConfig);
			}
			
			// A failed embedded parse does not stop the downloaded config from being parsed and
			// merged.
			return this.onFailedEmbeddedConfigParse(loadedConfig);
		}
		
		
		/// <summary>
		/// Still parses the embedded config so the live maps hold its entries despite the failed
		/// download; the result is Error in both branches and only the message differs.
		/// </summary>
		public virtual global::lorvinor.dynamicconfig.ParseConfigResult onFailedLoad()
		{
			string errorMessage = "Config loaded unsuccesfully";
			if (this.parseEmbeddedConfig())
			{
				return global::lorvinor.dynamicconfig.ParseConfigResult.Error(errorMessage);
			}
			
			// Builds "Config loaded unsuccesfully | Error on parse embeddedConfig"; the leading
			// concat with an empty string leaves the text unchanged.
			return global::lorvinor.dynamicconfig.ParseConfigResult.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", errorMessage), " | Error on parse embeddedConfig"));
		}
		
		
		/// <summary>
		/// Parses the resource named embedded.dynamicConfig straight into the live maps, not into
		/// fresh ones, using this instance's version and platform name. The return value is
		/// whatever tryParseConfig returns; the key dump below runs either way.
		/// </summary>
		public virtual bool parseEmbeddedConfig()
		{
			global::lorvinor.log.PFLog.d("Parse embedded config.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"parseEmbeddedConfig", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{192}));
			string rawEmbeddedConfig = global::haxe.Resource.getString("embedded.dynamicConfig");
			// The Closure refers to embeddedCofigKeyValidateHandler by a name string and a hash,
			// and the hash case for it appears in __hx_getField and __hx_invokeField, so renaming
			// the method means changing the string and those cases together.
			bool result = this._dynamicConfigParser.tryParseConfig(this._appData.getVersion(), this._appData.get_platformName(), rawEmbeddedConfig, this._configMap, this._configLoginTypeMap, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("embeddedCofigKeyValidateHandler"), ((int) (1247303491) )));
			// Walks every key now in _configMap, including any left from an earlier parse, and
			// passes each key with its value to PFLog.d.
			object keyIterator = ((global::haxe.ds._StringMap.StringMapKeyIterator<object>) (new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._configMap) ))) ))) );
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keyIterator, "hasNext", ((int) (407283053) ), null)))
			{
				string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keyIterator, "next", ((int) (1224901875) ), null));
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Embedded config | key \"", key), "\" = "), global::haxe.lang.Runtime.toString(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._configMap) ))) ).get(key).toDynamic())), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"parseEmbeddedConfig", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{196}));
			}
			
			return result;
		}
		
		
		public virtual global::lorvinor.dynamicconfig.ParseConfigResult onSuccessfulEmbeddedConfigParse(string loadedConfig)
		{
			global::lorvinor.log.PFLog.d("Embedded config parsed succesfully", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSuccessfulEmbeddedConfigParse", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{202}));
			return this.parseLoadedConfig(loadedConfig);
		}
		
		
		/// <summary>
		/// Same as onSuccessfulEmbeddedConfigParse apart from the message; both continue into
		/// parseLoadedConfig.
		/// </summary>
		public virtual global::lorvinor.dynamicconfig.ParseConfigResult onFailedEmbeddedConfigParse(string loadedConfig)
		{
			global::lorvinor.log.PFLog.d("Error on parse embedded config", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onFailedEmbeddedConfigParse", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{208}));
			return this.parseLoadedConfig(loadedConfig);
		}
		
		
		/// <summary>
		/// Parses the downloaded text into fresh local maps, so a failed parse leaves the live maps
		/// as the embedded parse left them, and only a successful one is merged.
		/// </summary>
		public virtual global::lorvinor.dynamicconfig.ParseConfigResult parseLoadedConfig(string loadedConfig)
		{
			global::haxe.ds.StringMap<object> configMap = new global::haxe.ds.StringMap<object>();
			global::haxe.ds.StringMap<int> configLoginTypeMap = new global::haxe.ds.StringMap<int>();
			// Same version and platform arguments as the embedded parse, but key checks go to
			// loadedConfigKeyValidateHandler, referred to by name and hash.
			if (this._dynamicConfigParser.tryParseConfig(this._appData.getVersion(), this._appData.get_platformName(), loadedConfig, configMap, configLoginTypeMap, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("loadedConfigKeyValidateHandler"), ((int) (1296878972) ))))
			{
				return this.onSuccessfulParse(configMap, configLoginTypeMap);
			}
			
			// Nothing from a failed parse reaches the live maps.
			return this.onFailedParse();
		}
		
		
		/// <summary>
		/// Merges the freshly parsed maps into the live ones: every loaded key is written, so
		/// loaded values win over embedded ones, while keys found only in the embedded config stay.
		/// Example: embedded serverendpoint = "a" and loaded serverendpoint = "b" end as "b" with
		/// an overwrite message; a loaded key x with no embedded entry is simply added.
		/// </summary>
		public virtual global::lorvinor.dynamicconfig.ParseConfigResult onSuccessfulParse(global::haxe.ds.StringMap<object> configMap, global::haxe.ds.StringMap<int> configLoginTypeMap)
		{
			global::lorvinor.log.PFLog.d("Parsing Succeed! Merge embedded config with loaded", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSuccessfulParse", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{223}));
			object keyIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (configMap) ));
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keyIterator, "hasNext", ((int) (407283053) ), null)))
			{
				string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keyIterator, "next", ((int) (1224901875) ), null));
				// The exists check only decides whether an overwrite is reported; the set after
				// this block runs for every loaded key either way.
				if (((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._configMap) ))) ).exists(key))
				{
					// Compared as strings, so values with equal text never produce an overwrite
					// message.
					if (! (global::System.String.Equals(global::haxe.lang.Runtime.toString(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._configMap) ))) ).get(key).toDynamic()), global::haxe.lang.Runtime.toString(configMap.get(key).toDynamic()))) )
					{
						global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Overwrite key ", key), " | embbeded value \""), global::haxe.lang.Runtime.toString(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._configMap) ))) ).get(key).toDynamic())), "\" | loaded value \""), global::haxe.lang.Runtime.toString(configMap.get(key).toDynamic())), "\""), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSuccessfulParse", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{226}));
					}
					
				}
				
				((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._configMap) ))) ).set(key, global::haxe.lang.Runtime.toString(configMap.get(key).toDynamic()));
			}
			
			{
				// Login types merge by the same rule, key by key. A key whose value came from the
				// loaded config keeps its embedded login type if the loaded config gave it none.
				object loginTypeKeyIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(((global::haxe.ds.StringMap<int>) (configLoginTypeMap) ));
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(loginTypeKeyIterator, "hasNext", ((int) (407283053) ), null)))
				{
					string key1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(loginTypeKeyIterator, "next", ((int) (1224901875) ), null));
					if (((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (this._configLoginTypeMap) ))) ).exists(key1))
					{
						// Runtime.eq compares the two boxed ints; a difference only produces a
						// message.
						if (! (global::haxe.lang.Runtime.eq(((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (this._configLoginTypeMap) ))) ).get(key1).toDynamic(), configLoginTypeMap.get(key1).toDynamic())) )
						{
							global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("By login type - overwrite key  ", key1), " | embbeded value \""), global::haxe.lang.Runtime.toString(((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (this._configLoginTypeMap) ))) ).get(key1).toDynamic())), "\" | loaded value \""), global::haxe.lang.Runtime.toString(configLoginTypeMap.get(key1).toDynamic())), "\""), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSuccessfulParse", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{233}));
						}
						
					}
					
					((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (this._configLoginTypeMap) ))) ).set(key1, configLoginTypeMap.get(key1).value);
				}
				
				global::lorvinor.log.PFLog.d("Embedded config merged with loaded config", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSuccessfulParse", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{237}));
				// Success is returned once both passes finish; no merged value is checked.
				return global::lorvinor.dynamicconfig.ParseConfigResult.Success;
			}
		}
		
		
		/// <summary>
		/// Returns an Error carrying the same text that is passed to PFLog.d here, and
		/// onLoadComplete passes that text to PFLog.d a second time.
		/// </summary>
		public virtual global::lorvinor.dynamicconfig.ParseConfigResult onFailedParse()
		{
			string errorMessage = "Error on parse loaded config";
			global::lorvinor.log.PFLog.d(errorMessage, null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onFailedParse", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{243}));
			return global::lorvinor.dynamicconfig.ParseConfigResult.Error(errorMessage);
		}
		
		
		/// <summary>
		/// Called back for keys of the embedded config; when the key is already in the given map,
		/// the key name goes to PFLog.e. It returns true in both cases.
		/// </summary>
		public virtual bool embeddedCofigKeyValidateHandler(global::haxe.ds.StringMap<object> configMap, string key)
		{
			if (configMap.exists(key))
			{
				global::lorvinor.log.PFLog.e(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("WARNING! Duplicate key in embedded config file. Key: ", key), "."), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"embeddedCofigKeyValidateHandler", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{249}));
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Same check for the downloaded config; only the message text differs.
		/// </summary>
		public virtual bool loadedConfigKeyValidateHandler(global::haxe.ds.StringMap<object> configMap, string key)
		{
			if (configMap.exists(key))
			{
				global::lorvinor.log.PFLog.e(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("WARNING! Duplicate key in loaded config file. Key: ", key), "."), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadedConfigKeyValidateHandler", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{257}));
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Central lookup behind every typed accessor. It lowercases the name, requires the key in
		/// _configMap, then requires its login type to be 0 or equal to the player's current mode;
		/// in every other case the caller's default comes back.
		/// </summary>
		public virtual string getStringParameter(string paramName, string defaultValue)
		{
			// Lowercased with the invariant culture so lookups do not depend on the device locale;
			// "ServerEndpoint" becomes "serverendpoint", so an accessor can only find entries
			// stored under lowercase keys.
			string key = paramName.ToLowerInvariant();
			if (((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._configMap) ))) ).exists(key))
			{
				// Example: login type 0 returns the value in any mode; login type 2 returns it
				// only while get_playerMode() is 2, and in mode 1 the default comes back even
				// though the key exists. The mode is read on every call, so the same key can
				// answer differently after the mode changes.
				if (( global::haxe.lang.Runtime.eq(((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (this._configLoginTypeMap) ))) ).get(key).toDynamic(), ((int) (0) )) || global::haxe.lang.Runtime.eq(((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (this._configLoginTypeMap) ))) ).get(key).toDynamic(), this._userDataProvider.get_playerMode()) ))
				{
					// Values come back as strings; the bool and int accessors parse them after
					// this.
					return global::haxe.lang.Runtime.toString(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._configMap) ))) ).get(key).toDynamic());
				}
				
			}
			
			// Also returned when the key exists but its login type filters it out.
			return defaultValue;
		}
		
		
		/// <summary>
		/// A present value always wins over the default, even when its text is not a recognized
		/// true value: with default true, "false" and "yes" both give false.
		/// </summary>
		public virtual bool getBoolParameter(string paramName, global::haxe.lang.Null<bool> defaultValue)
		{
			// An absent default counts as false.
			bool resultDefault = ( defaultValue.hasValue && defaultValue.value );
			string value = this.getStringParameter(paramName, default(string));
			// A null result means no usable entry; an empty string counts as present and parses to
			// false.
			if (! (global::System.String.Equals(value, default(string))) )
			{
				return this.parseBool(value);
			}
			
			return resultDefault;
		}
		
		
		/// <summary>
		/// Returns the parsed int when the text parses, otherwise the default, and an absent
		/// default counts as 0.
		/// </summary>
		public virtual int getIntParameter(string paramName, global::haxe.lang.Null<int> defaultvalue)
		{
			int resultDefault = ( (! (defaultvalue.hasValue) ) ? (((int) (0) )) : ((defaultvalue).@value) );
			string value = this.getStringParameter(paramName, default(string));
			// A null or non-numeric value leaves parsedResult without a value, which selects the
			// default.
			global::haxe.lang.Null<int> parsedResult = global::Std.parseInt(value);
			if (parsedResult.hasValue)
			{
				return parsedResult.value;
			}
			
			return resultDefault;
		}
		
		
		/// <summary>
		/// Case-sensitive: only the exact texts "true" and "enable" count, so "True", "1" and "yes"
		/// all give false.
		/// </summary>
		public virtual bool parseBool(string value)
		{
			return ( global::System.String.Equals(value, "true") || global::System.String.Equals(value, "enable") );
		}
		
		
		public virtual bool showAgeGate()
		{
			// No default, so a missing or filtered agegate entry reads as false.
			return this.getBoolParameter("agegate", default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual bool isMaintenance()
		{
			return this.getBoolParameter("isMaintenance", default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual string getRemoteAssetsUrl()
		{
			return this.getStringParameter("RemoteAssetsUrl", default(string));
		}
		
		
		public virtual bool gameCenterEnabled()
		{
			return this.getBoolParameter("gamecenterenabled", default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual string getFBPermissions()
		{
			// Falls back to an empty string instead of null, unlike most string accessors here,
			// which return null.
			return this.getStringParameter("FbPermissions", "");
		}
		
		
		public virtual bool verifyPurchaseMockSuccess()
		{
			return this.getBoolParameter("verifypurchasesuccess", default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual string baseServerUrl()
		{
			// Returns null when the key is absent or filtered, so callers handle a missing
			// endpoint themselves.
			return this.getStringParameter("ServerEndpoint", default(string));
		}
		
		
		public virtual string getUserServiceUrl()
		{
			return this.getStringParameter("UserServiceUrl", default(string));
		}
		
		
		public virtual string getProfileServiceUrl()
		{
			return this.getStringParameter("ProfileServiceUrl", default(string));
		}
		
		
		public virtual string getRedirectorServiceUrl()
		{
			return this.getStringParameter("RedirectorServiceUrl", default(string));
		}
		
		
		public virtual string getRingsServiceUrl()
		{
			return this.getStringParameter("rings.service_url", default(string));
		}
		
		
		public virtual string getSocialServiceUrl()
		{
			return this.getStringParameter("SocialServiceUrl", default(string));
		}
		
		
		public virtual string getGiftsMultiplierServiceApiUrl()
		{
			return this.getStringParameter("GiftsMultiplierServiceUrl", default(string));
		}
		
		
		public virtual string getCouponServiceUrl()
		{
			return this.getStringParameter("CouponServiceUrl", default(string));
		}
		
		
		public virtual string getUserBonusesServiceApiUrl()
		{
			return this.getStringParameter("UserBonusesServiceUrl", default(string));
		}
		
		
		public virtual string getInviteFriendsBonusServiceApiUrl()
		{
			return this.getStringParameter("InviteFriendsBonusUrl", default(string));
		}
		
		
		public virtual string getTableInviteFriendsServiceApiUrl()
		{
			return this.getStringParameter("TableInviteFriendsUrl", default(string));
		}
		
		
		public virtual string getNewPaymentServiceUrl()
		{
			return this.getStringParameter("NewPaymentServiceUrl", default(string));
		}
		
		
		public virtual bool profileEditingEnabled()
		{
			return this.getBoolParameter("profileEdit", default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual bool isCustomChatEnabled()
		{
			return this.getBoolParameter("CustomChat", default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual bool isRateUsEnabled()
		{
			return this.getBoolParameter("RateUs", default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual bool isEventStreamEnabled()
		{
			return this.getBoolParameter("EventStreamEnabled", default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Used by getConfig to judge cached storage values: null, empty and the literal text
		/// "null" all count as no value, while whitespace-only text counts as a value.
		/// </summary>
		public virtual bool hasValue(string value)
		{
			return ( ( ! (global::System.String.Equals(value, default(string))) ) && ( ! (global::System.String.Equals(value, "null")) ) && ( ! (global::System.String.Equals(value, "")) ) );
		}
		
		
		public virtual bool isUseRemoteEventStreamConfig()
		{
			return this.getBoolParameter("UseRemoteEventStreamConfig", default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual string getEventStreamConfigUrl()
		{
			return this.getStringParameter("EventStreamConfigUrl", default(string));
		}
		
		
		public virtual string getIpAddressServiceUrl()
		{
			return this.getStringParameter("IpAddressServiceUrl", default(string));
		}
		
		
		public virtual string getEventStreamServiceUrl()
		{
			return this.getStringParameter("EventStreamServiceUrl", default(string));
		}
		
		
		public virtual int getEventStreamServiceTimeout()
		{
			// Fixed at 10; no config key is read for it.
			return 10;
		}
		
		
		public virtual string supportPageLinkTemplate()
		{
			return this.getStringParameter("SupportPageLinkTemplate", default(string));
		}
		
		
		public virtual string supportPageWithTicketLinkTemplate()
		{
			return this.getStringParameter("SupportPageWithTicketLinkTemplate", default(string));
		}
		
		
		public virtual bool sendNoActionRequest()
		{
			// Defaults to true, so only a present value other than "true" or "enable" turns it
			// off.
			return this.getBoolParameter("NoActionRequest", new global::haxe.lang.Null<bool>(true, true));
		}
		
		
		public virtual string tableBackgroundsAssetSuffix()
		{
			return this.getStringParameter("BackgroundsAssetSuffix", "");
		}
		
		
		public virtual string socialCenterAssetSuffix()
		{
			return this.getStringParameter("SocialCenterAssetSuffix", "");
		}
		
		
		public virtual int telraniaLoginEnabledPercentage()
		{
			// A missing or unparsable value gives 0.
			return this.getIntParameter("TelraniaLoginEnabledPercentage", default(global::haxe.lang.Null<int>));
		}
		
		
		public virtual int telraniaLoginEnabledIgnoreErrorsPercentage()
		{
			return this.getIntParameter("TelraniaLoginEnabledIgnoreErrorsPercentage", default(global::haxe.lang.Null<int>));
		}
		
		
		public virtual string getBonusServiceUrl()
		{
			return this.getStringParameter("BonusServiceUrl", default(string));
		}
		
		
		public virtual string getSegmentationServiceUrl()
		{
			return this.getStringParameter("SegmentationServiceUrl", default(string));
		}
		
		
		public virtual string adviserServiceUrl()
		{
			return this.getStringParameter("AdviserServiceUrl", default(string));
		}
		
		
		public virtual int getMergePollingDelayMilliseconds()
		{
			return this.getIntParameter("MergePollingDelayMilliseconds", default(global::haxe.lang.Null<int>));
		}
		
		
		public virtual int getMergePollingTriesCount()
		{
			// Defaults to one try when the key is absent or does not parse.
			return this.getIntParameter("MergePollingTriesCount", new global::haxe.lang.Null<int>(1, true));
		}
		
		
		public virtual int getVideoRewardPollingDelayMilliseconds()
		{
			return this.getIntParameter("VideoRewardPollingDelayMilliseconds", default(global::haxe.lang.Null<int>));
		}
		
		
		public virtual int getVideoRewardPollingTriesCount()
		{
			return this.getIntParameter("VideoRewardPollingTriesCount", new global::haxe.lang.Null<int>(1, true));
		}
		
		
		public virtual int getNpsPollingTriesCount()
		{
			// Defaults to 3 tries.
			return this.getIntParameter("NpsPollingTriesCount", new global::haxe.lang.Null<int>(3, true));
		}
		
		
		public virtual int getNpsPollingDelayMilliseconds()
		{
			// Defaults to 1000 milliseconds.
			return this.getIntParameter("NpsPollingDelayMilliseconds", new global::haxe.lang.Null<int>(1000, true));
		}
		
		
		/// <summary>
		/// The key is built by appending reason, so each reason has its own entry: reason "Gift"
		/// reads "npstransactionexpirationminutesgift" after lowercasing. Minutes become
		/// milliseconds: the default 1440 gives 1440 × 60000 = 86,400,000, and a config value of 30
		/// gives 1,800,000.
		/// </summary>
		public virtual double getTransactionExpirationTime(string reason)
		{
			double paramValue = ( this.getIntParameter(global::haxe.lang.Runtime.concat("NpsTransactionExpirationMinutes", reason), new global::haxe.lang.Null<int>(1440, true)) * 60000.0 );
			return ((double) (paramValue) );
		}
		
		
		public virtual string getInviteBonusImageUrl()
		{
			return this.getStringParameter("InviteFriendBonusImageUrl", "");
		}
		
		
		public virtual global::lorvinor.dynamicconfig.IRawDynamicConfig getRawDynamicConfig()
		{
			// Creates a new wrapper around this instance on every call rather than reusing one.
			return new global::lorvinor.dynamicconfig.RawDynamicConfig(this);
		}
		
		
		public virtual string getUtilsServiceUrl()
		{
			return this.getStringParameter("UtilsServiceUrl", "");
		}
		
		
		public virtual bool isMVerCalculationEnabled()
		{
			// Defaults to true.
			return this.getBoolParameter("MverCalculation", new global::haxe.lang.Null<bool>(true, true));
		}
		
		
		public virtual double tableInviteDelayPeriodMinutes()
		{
			// Read as text and parsed as a float, so fractional minutes such as "0.5" give 0.5;
			// text that is not a number gives NaN from Std.parseFloat, while an absent key falls
			// back to 60.
			return global::Std.parseFloat(this.getStringParameter("TableInviteDelayPeriodMinutes", "60"));
		}
		
		
		public virtual string getConfigBaseUrl()
		{
			return this.getStringParameter("ConfigBaseUrl", "");
		}
		
		
		/// <summary>
		/// Dynamic write by field-name hash: each case matches one of the eight instance fields,
		/// assigns the value with a cast and returns it, and unknown hashes go to the base class. A
		/// value of the wrong type throws on the cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1119436698:
				{
					// Cast through StringMap.__hx_cast so an untyped StringMap can be stored in
					// the typed field.
					this._configLoginTypeMap = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 467668155:
				{
					this._configMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 1138937541:
				{
					this._userDataProvider = ((global::lorvinor.data.providers.UserDataProvider) (value) );
					return value;
				}
				
				
				case 1836072172:
				{
					this._appData = ((global::lorvinor.data.providers.AppDataProvider) (value) );
					return value;
				}
				
				
				case 1040820833:
				{
					this._dynamicConfigParser = ((global::lorvinor.dynamicconfig.DynamicConfigParser) (value) );
					return value;
				}
				
				
				case 2120300732:
				{
					this._storage = ((global::lorvinor.storage.IStorage) (value) );
					return value;
				}
				
				
				case 1954978224:
				{
					this._configListProvider = ((global::lorvinor.config.IConfigsListProvider) (value) );
					return value;
				}
				
				
				case 1117466399:
				{
					this._loadTcs = ((global::hxasync.TaskCompletionSource<global::Unit>) (value) );
					return value;
				}
				
				
				default:
				{
					// Fields of the base class are handled there.
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic read by hash: method names return a new Closure bound to this instance, field
		/// names return the field itself, and anything else goes to the base class. A method added
		/// to this class can only be reached dynamically once cases for it exist here and in
		/// __hx_invokeField.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				// Each Closure carries the method name and the same hash, so a dynamic call on it
				// is dispatched by that pair.
				case 1717457606:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getConfigBaseUrl"), ((int) (1717457606) ));
				}
				
				
				case 2033048818:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("tableInviteDelayPeriodMinutes"), ((int) (2033048818) ));
				}
				
				
				case 431959960:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("isMVerCalculationEnabled"), ((int) (431959960) ));
				}
				
				
				case 819325909:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getUtilsServiceUrl"), ((int) (819325909) ));
				}
				
				
				case 227927375:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getRawDynamicConfig"), ((int) (227927375) ));
				}
				
				
				case 277514772:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getInviteBonusImageUrl"), ((int) (277514772) ));
				}
				
				
				case 1018897892:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getTransactionExpirationTime"), ((int) (1018897892) ));
				}
				
				
				case 1405066957:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getNpsPollingDelayMilliseconds"), ((int) (1405066957) ));
				}
				
				
				case 1837340702:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getNpsPollingTriesCount"), ((int) (1837340702) ));
				}
				
				
				case 1582592421:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getVideoRewardPollingTriesCount"), ((int) (1582592421) ));
				}
				
				
				case 155587622:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getVideoRewardPollingDelayMilliseconds"), ((int) (155587622) ));
				}
				
				
				case 1826445559:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getMergePollingTriesCount"), ((int) (1826445559) ));
				}
				
				
				case 853580564:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getMergePollingDelayMilliseconds"), ((int) (853580564) ));
				}
				
				
				case 255227236:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("adviserServiceUrl"), ((int) (255227236) ));
				}
				
				
				case 659793970:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getSegmentationServiceUrl"), ((int) (659793970) ));
				}
				
				
				case 21216707:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getBonusServiceUrl"), ((int) (21216707) ));
				}
				
				
				case 1203712046:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("telraniaLoginEnabledIgnoreErrorsPercentage"), ((int) (1203712046) ));
				}
				
				
				case 1433994481:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("telraniaLoginEnabledPercentage"), ((int) (1433994481) ));
				}
				
				
				case 240346783:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("socialCenterAssetSuffix"), ((int) (240346783) ));
				}
				
				
				case 1682363082:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("tableBackgroundsAssetSuffix"), ((int) (1682363082) ));
				}
				
				
				case 1780356304:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("sendNoActionRequest"), ((int) (1780356304) ));
				}
				
				
				case 739859908:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("supportPageWithTicketLinkTemplate"), ((int) (739859908) ));
				}
				
				
				case 1229282674:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("supportPageLinkTemplate"), ((int) (1229282674) ));
				}
				
				
				case 1671445840:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getEventStreamServiceTimeout"), ((int) (1671445840) ));
				}
				
				
				case 772901534:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getEventStreamServiceUrl"), ((int) (772901534) ));
				}
				
				
				case 1310700081:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getIpAddressServiceUrl"), ((int) (1310700081) ));
				}
				
				
				case 1486312937:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getEventStreamConfigUrl"), ((int) (1486312937) ));
				}
				
				
				case 1123598905:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("isUseRemoteEventStreamConfig"), ((int) (1123598905) ));
				}
				
				
				case 1041287607:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("hasValue"), ((int) (1041287607) ));
				}
				
				
				case 573270513:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("isEventStreamEnabled"), ((int) (573270513) ));
				}
				
				
				case 431941753:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("isRateUsEnabled"), ((int) (431941753) ));
				}
				
				
				case 15495438:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("isCustomChatEnabled"), ((int) (15495438) ));
				}
				
				
				case 1127026002:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("profileEditingEnabled"), ((int) (1127026002) ));
				}
				
				
				case 408012822:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getNewPaymentServiceUrl"), ((int) (408012822) ));
				}
				
				
				case 783298966:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getTableInviteFriendsServiceApiUrl"), ((int) (783298966) ));
				}
				
				
				case 1969835937:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getInviteFriendsBonusServiceApiUrl"), ((int) (1969835937) ));
				}
				
				
				case 630402206:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getUserBonusesServiceApiUrl"), ((int) (630402206) ));
				}
				
				
				case 768069494:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getCouponServiceUrl"), ((int) (768069494) ));
				}
				
				
				case 116259900:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getGiftsMultiplierServiceApiUrl"), ((int) (116259900) ));
				}
				
				
				case 1847738621:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getSocialServiceUrl"), ((int) (1847738621) ));
				}
				
				
				case 678807271:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getRingsServiceUrl"), ((int) (678807271) ));
				}
				
				
				case 1884819983:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getRedirectorServiceUrl"), ((int) (1884819983) ));
				}
				
				
				case 1947830093:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getProfileServiceUrl"), ((int) (1947830093) ));
				}
				
				
				case 144426907:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getUserServiceUrl"), ((int) (144426907) ));
				}
				
				
				case 2037342747:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("baseServerUrl"), ((int) (2037342747) ));
				}
				
				
				case 1879772703:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("verifyPurchaseMockSuccess"), ((int) (1879772703) ));
				}
				
				
				case 456393298:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getFBPermissions"), ((int) (456393298) ));
				}
				
				
				case 390916058:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("gameCenterEnabled"), ((int) (390916058) ));
				}
				
				
				case 943256400:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getRemoteAssetsUrl"), ((int) (943256400) ));
				}
				
				
				case 755700297:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("isMaintenance"), ((int) (755700297) ));
				}
				
				
				case 598770413:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showAgeGate"), ((int) (598770413) ));
				}
				
				
				case 1220662781:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("parseBool"), ((int) (1220662781) ));
				}
				
				
				case 104974448:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getIntParameter"), ((int) (104974448) ));
				}
				
				
				case 170878377:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getBoolParameter"), ((int) (170878377) ));
				}
				
				
				case 94333602:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getStringParameter"), ((int) (94333602) ));
				}
				
				
				case 1296878972:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("loadedConfigKeyValidateHandler"), ((int) (1296878972) ));
				}
				
				
				case 1247303491:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("embeddedCofigKeyValidateHandler"), ((int) (1247303491) ));
				}
				
				
				case 1916234327:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onFailedParse"), ((int) (1916234327) ));
				}
				
				
				case 1372231962:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onSuccessfulParse"), ((int) (1372231962) ));
				}
				
				
				case 138428794:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("parseLoadedConfig"), ((int) (138428794) ));
				}
				
				
				case 1740173771:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onFailedEmbeddedConfigParse"), ((int) (1740173771) ));
				}
				
				
				case 1961578446:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onSuccessfulEmbeddedConfigParse"), ((int) (1961578446) ));
				}
				
				
				case 1037803391:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("parseEmbeddedConfig"), ((int) (1037803391) ));
				}
				
				
				case 215306370:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onFailedLoad"), ((int) (215306370) ));
				}
				
				
				case 819555103:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onSuccessfulLoad"), ((int) (819555103) ));
				}
				
				
				case 1663061182:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onLoadComplete"), ((int) (1663061182) ));
				}
				
				
				case 1143529464:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getConfig"), ((int) (1143529464) ));
				}
				
				
				case 2096989576:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("loadConfig"), ((int) (2096989576) ));
				}
				
				
				// From here on the cases return field values instead of closures.
				case 1119436698:
				{
					return this._configLoginTypeMap;
				}
				
				
				case 467668155:
				{
					return this._configMap;
				}
				
				
				case 1138937541:
				{
					return this._userDataProvider;
				}
				
				
				case 1836072172:
				{
					return this._appData;
				}
				
				
				case 1040820833:
				{
					return this._dynamicConfigParser;
				}
				
				
				case 2120300732:
				{
					return this._storage;
				}
				
				
				case 1954978224:
				{
					return this._configListProvider;
				}
				
				
				case 1117466399:
				{
					return this._loadTcs;
				}
				
				
				default:
				{
					// Unknown hashes, including those of base-class members, are resolved by the
					// base class.
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call by hash: each case unpacks dynargs into typed arguments and calls the
		/// matching method.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1717457606:
				{
					return this.getConfigBaseUrl();
				}
				
				
				case 2033048818:
				{
					return this.tableInviteDelayPeriodMinutes();
				}
				
				
				case 431959960:
				{
					return this.isMVerCalculationEnabled();
				}
				
				
				case 819325909:
				{
					return this.getUtilsServiceUrl();
				}
				
				
				case 227927375:
				{
					return this.getRawDynamicConfig();
				}
				
				
				case 277514772:
				{
					return this.getInviteBonusImageUrl();
				}
				
				
				case 1018897892:
				{
					// The argument goes through Runtime.toString, so a non-string value passed
					// dynamically is converted to text before the key is built.
					return this.getTransactionExpirationTime(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1405066957:
				{
					return this.getNpsPollingDelayMilliseconds();
				}
				
				
				case 1837340702:
				{
					return this.getNpsPollingTriesCount();
				}
				
				
				case 1582592421:
				{
					return this.getVideoRewardPollingTriesCount();
				}
				
				
				case 155587622:
				{
					return this.getVideoRewardPollingDelayMilliseconds();
				}
				
				
				case 1826445559:
				{
					return this.getMergePollingTriesCount();
				}
				
				
				case 853580564:
				{
					return this.getMergePollingDelayMilliseconds();
				}
				
				
				case 255227236:
				{
					return this.adviserServiceUrl();
				}
				
				
				case 659793970:
				{
					return this.getSegmentationServiceUrl();
				}
				
				
				case 21216707:
				{
					return this.getBonusServiceUrl();
				}
				
				
				case 1203712046:
				{
					return this.telraniaLoginEnabledIgnoreErrorsPercentage();
				}
				
				
				case 1433994481:
				{
					return this.telraniaLoginEnabledPercentage();
				}
				
				
				case 240346783:
				{
					return this.socialCenterAssetSuffix();
				}
				
				
				case 1682363082:
				{
					return this.tableBackgroundsAssetSuffix();
				}
				
				
				case 1780356304:
				{
					return this.sendNoActionRequest();
				}
				
				
				case 739859908:
				{
					return this.supportPageWithTicketLinkTemplate();
				}
				
				
				case 1229282674:
				{
					return this.supportPageLinkTemplate();
				}
				
				
				case 1671445840:
				{
					return this.getEventStreamServiceTimeout();
				}
				
				
				case 772901534:
				{
					return this.getEventStreamServiceUrl();
				}
				
				
				case 1310700081:
				{
					return this.getIpAddressServiceUrl();
				}
				
				
				case 1486312937:
				{
					return this.getEventStreamConfigUrl();
				}
				
				
				case 1123598905:
				{
					return this.isUseRemoteEventStreamConfig();
				}
				
				
				case 1041287607:
				{
					return this.hasValue(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 573270513:
				{
					return this.isEventStreamEnabled();
				}
				
				
				case 431941753:
				{
					return this.isRateUsEnabled();
				}
				
				
				case 15495438:
				{
					return this.isCustomChatEnabled();
				}
				
				
				case 1127026002:
				{
					return this.profileEditingEnabled();
				}
				
				
				case 408012822:
				{
					return this.getNewPaymentServiceUrl();
				}
				
				
				case 783298966:
				{
					return this.getTableInviteFriendsServiceApiUrl();
				}
				
				
				case 1969835937:
				{
					return this.getInviteFriendsBonusServiceApiUrl();
				}
				
				
				case 630402206:
				{
					return this.getUserBonusesServiceApiUrl();
				}
				
				
				case 768069494:
				{
					return this.getCouponServiceUrl();
				}
				
				
				case 116259900:
				{
					return this.getGiftsMultiplierServiceApiUrl();
				}
				
				
				case 1847738621:
				{
					return this.getSocialServiceUrl();
				}
				
				
				case 678807271:
				{
					return this.getRingsServiceUrl();
				}
				
				
				case 1884819983:
				{
					return this.getRedirectorServiceUrl();
				}
				
				
				case 1947830093:
				{
					return this.getProfileServiceUrl();
				}
				
				
				case 144426907:
				{
					return this.getUserServiceUrl();
				}
				
				
				case 2037342747:
				{
					return this.baseServerUrl();
				}
				
				
				case 1879772703:
				{
					return this.verifyPurchaseMockSuccess();
				}
				
				
				case 456393298:
				{
					return this.getFBPermissions();
				}
				
				
				case 390916058:
				{
					return this.gameCenterEnabled();
				}
				
				
				case 943256400:
				{
					return this.getRemoteAssetsUrl();
				}
				
				
				case 755700297:
				{
					return this.isMaintenance();
				}
				
				
				case 598770413:
				{
					return this.showAgeGate();
				}
				
				
				case 1220662781:
				{
					return this.parseBool(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 104974448:
				{
					// Null.ofDynamic turns an untyped default into Null<int>, so passing null from
					// dynamic code gives the accessor's absent-default behaviour of 0.
					return this.getIntParameter(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 170878377:
				{
					// Same conversion for the bool default; null here means a default of false.
					return this.getBoolParameter(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				}
				
				
				case 94333602:
				{
					return this.getStringParameter(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 1296878972:
				{
					return this.loadedConfigKeyValidateHandler(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 1247303491:
				{
					return this.embeddedCofigKeyValidateHandler(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 1916234327:
				{
					return this.onFailedParse();
				}
				
				
				case 1372231962:
				{
					return this.onSuccessfulParse(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
				}
				
				
				case 138428794:
				{
					return this.parseLoadedConfig(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1740173771:
				{
					return this.onFailedEmbeddedConfigParse(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1961578446:
				{
					return this.onSuccessfulEmbeddedConfigParse(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1037803391:
				{
					return this.parseEmbeddedConfig();
				}
				
				
				case 215306370:
				{
					return this.onFailedLoad();
				}
				
				
				case 819555103:
				{
					return this.onSuccessfulLoad(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1663061182:
				{
					// onLoadComplete returns nothing, so this case breaks out and the method
					// returns null below.
					this.onLoadComplete(((global::evtero.platform.mobile.loaders.Loader<object>) (global::evtero.platform.mobile.loaders.Loader<object>.__hx_cast<object>(((global::evtero.platform.mobile.loaders.Loader) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 1143529464:
				{
					return this.getConfig(((global::haxe.lang.Function) (dynargs[0]) ));
				}
				
				
				case 2096989576:
				{
					return this.loadConfig(((global::haxe.lang.Function) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only from the onLoadComplete case.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds the names of the eight instance fields to baseArr before the base class adds its
		/// own; this list should stay in step with the field cases in __hx_getField and
		/// __hx_setField.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_configLoginTypeMap");
			baseArr.push("_configMap");
			baseArr.push("_userDataProvider");
			baseArr.push("_appData");
			baseArr.push("_dynamicConfigParser");
			baseArr.push("_storage");
			baseArr.push("_configListProvider");
			baseArr.push("_loadTcs");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
