/*
 * Stores and reads the signed-in user's data through an IStorage under fixed keys, with fallbacks.
 * The user id comes from a stub user first, then from storage, then from a restore service. The FB
 * token flag falls back to a restored player mode. The name and email entries are kept per social
 * network id; for guest users these calls only log a warning. The remaining overrides let the haxe
 * runtime read, write and call members dynamically, with one integer key per member.
 */
using System;
using haxe.lang;
using lorvinor.authentication.helpers;
using lorvinor.data.providers;
using lorvinor.log;
using lorvinor.logic;
using lorvinor.logic.guest;
using lorvinor.storage;

namespace lorvinor.authentication.helpers
{
	#line 1 "src/main/authentication/helpers/LoginHelper.hx"
	public class LoginHelper : global::haxe.lang.HxObject, global::lorvinor.authentication.helpers.IAuthDataStorage, hxautofac.IInjectable
	{
		/// <summary>
		/// The key strings are set once here. The name and email keys are only prefixes, joined to
		/// the social network id on each call.
		/// </summary>
		static LoginHelper()
		{
			global::lorvinor.authentication.helpers.LoginHelper.USER_ID_KEY = "user_id";
			global::lorvinor.authentication.helpers.LoginHelper.FB_ACCESS_TOKEN_KEY = "has_access_token";
			global::lorvinor.authentication.helpers.LoginHelper.USER_FIRST_NAME_KEY = "user_first_name";
			global::lorvinor.authentication.helpers.LoginHelper.USER_LAST_NAME_KEY = "user_last_name";
			global::lorvinor.authentication.helpers.LoginHelper.USER_EMAIL_KEY = "user_email";
		}
		
		
		public LoginHelper(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Assigns all four dependencies through the static helper; the EmptyObject constructor
		/// leaves them null.
		/// </summary>
		public LoginHelper(global::lorvinor.storage.IStorage storage, global::lorvinor.logic.guest.IPFUserDataRestoreService restoreService, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.logic.StubUserLogic stubUserLogic)
		{
			global::lorvinor.authentication.helpers.LoginHelper.__hx_ctor_pf_authentication_helpers_LoginHelper(this, storage, restoreService, userDataProvider, stubUserLogic);
		}
		
		
		public static   void __hx_ctor_pf_authentication_helpers_LoginHelper(global::lorvinor.authentication.helpers.LoginHelper __hx_this, global::lorvinor.storage.IStorage storage, global::lorvinor.logic.guest.IPFUserDataRestoreService restoreService, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.logic.StubUserLogic stubUserLogic)
		{
			__hx_this._storage = storage;
			__hx_this._pfRestoreService = restoreService;
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._stubUserLogic = stubUserLogic;
		}
		
		
		/// <summary>
		/// A user counts as new when getUserId yields 0, as it does after LogoutController saves 0.
		/// The id is a double, so the comparison goes through floatEquals.
		/// </summary>
		public virtual    bool isNewUser()
		{
			return global::momo.cs.CsMath.floatEquals(0, this.getUserId(), default(global::haxe.lang.Null<double>));
		}
		
		
		/// <summary>
		/// A stub user id wins over anything stored; otherwise the stored id or its restored
		/// fallback is returned. Example: stub id 42 with 7 stored gives 42.
		/// </summary>
		public virtual    double getUserId()
		{
			if (! this._stubUserLogic.stubUserId.hasValue)
			{
				return this.getUserIdFromStorage();
			}
			
			return this._stubUserLogic.stubUserId.value;
		}
		
		
		public virtual    double getUserIdFromStorage()
		{
			// The stored value becomes a nullable double, so a missing key and a stored 0 are told
			// apart. Only the missing key reaches the restore service.
			global::haxe.lang.Null<double> userId = global::haxe.lang.Null<object>.ofDynamic<double>(this._storage.get(global::lorvinor.authentication.helpers.LoginHelper.USER_ID_KEY, lorvinor.storage.StorageMode.ExactKey));
			if (! userId.hasValue)
			{
				return this._pfRestoreService.TryRestoreUserId();
			}
			
			return userId.value;
		}
		
		
		/// <summary>
		/// Overwrites the single id entry; saving 0 makes isNewUser true when no stub id is set.
		/// </summary>
		public virtual    void saveUserId(double userId)
		{
			this._storage.save(global::lorvinor.authentication.helpers.LoginHelper.USER_ID_KEY, userId, lorvinor.storage.StorageMode.ExactKey);
		}
		
		
		public virtual    void saveUserFirstName(string name)
		{
			// For a guest user the write is skipped after a warning: nothing is stored and no
			// error is raised.
			if (this._userDataProvider.get_isGuestUser())
			{
				global::lorvinor.log.PFLog.w("WARNING!| Trying to save social network data for guest user.", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"saveUserFirstName", "pf.authentication.helpers.LoginHelper", "LoginHelper.hx"}, new int[]{1981972957}, new double[]{58.0}));
				return;
			}
			
			// The key is the prefix followed directly by the social network id, so id 123 gives
			// "user_first_name123" and each social account keeps its own name.
			this._storage.save(global::haxe.lang.Runtime.concat(global::lorvinor.authentication.helpers.LoginHelper.USER_FIRST_NAME_KEY, this._userDataProvider.userSocialNetworkId), name, lorvinor.storage.StorageMode.ExactKey);
		}
		
		
		public virtual    string getUserFirstName()
		{
			// A guest user gets null after a warning, and storage is not read.
			if (this._userDataProvider.get_isGuestUser())
			{
				global::lorvinor.log.PFLog.w("WARNING!| Trying to get social network data for guest user.", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getUserFirstName", "pf.authentication.helpers.LoginHelper", "LoginHelper.hx"}, new int[]{1981972957}, new double[]{71.0}));
				return default(string);
			}
			
			// Reads the same per-account key that saveUserFirstName writes and converts the stored
			// value to a string.
			return global::haxe.lang.Runtime.toString(this._storage.get(global::haxe.lang.Runtime.concat(global::lorvinor.authentication.helpers.LoginHelper.USER_FIRST_NAME_KEY, this._userDataProvider.userSocialNetworkId), lorvinor.storage.StorageMode.ExactKey));
		}
		
		
		public virtual    void saveUserLastName(string name)
		{
			// Follows the same guest rule and key scheme as saveUserFirstName, using the last-name
			// prefix.
			if (this._userDataProvider.get_isGuestUser())
			{
				global::lorvinor.log.PFLog.w("WARNING!| Trying to save social network data for guest user.", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"saveUserLastName", "pf.authentication.helpers.LoginHelper", "LoginHelper.hx"}, new int[]{1981972957}, new double[]{83.0}));
				return;
			}
			
			this._storage.save(global::haxe.lang.Runtime.concat(global::lorvinor.authentication.helpers.LoginHelper.USER_LAST_NAME_KEY, this._userDataProvider.userSocialNetworkId), name, lorvinor.storage.StorageMode.ExactKey);
		}
		
		
		public virtual    string getUserLastName()
		{
			// Follows the same guest rule as getUserFirstName, reading the last-name key for the
			// current social network id.
			if (this._userDataProvider.get_isGuestUser())
			{
				global::lorvinor.log.PFLog.w("WARNING!| Trying to get social network data for guest user.", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getUserLastName", "pf.authentication.helpers.LoginHelper", "LoginHelper.hx"}, new int[]{1981972957}, new double[]{96.0}));
				return default(string);
			}
			
			return global::haxe.lang.Runtime.toString(this._storage.get(global::haxe.lang.Runtime.concat(global::lorvinor.authentication.helpers.LoginHelper.USER_LAST_NAME_KEY, this._userDataProvider.userSocialNetworkId), lorvinor.storage.StorageMode.ExactKey));
		}
		
		
		public virtual    void saveUserEmail(string email)
		{
			// Follows the same guest rule and key scheme as saveUserFirstName, using the email
			// prefix.
			if (this._userDataProvider.get_isGuestUser())
			{
				global::lorvinor.log.PFLog.w("WARNING!| Trying to save social network data for guest user.", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"saveUserEmail", "pf.authentication.helpers.LoginHelper", "LoginHelper.hx"}, new int[]{1981972957}, new double[]{108.0}));
				return;
			}
			
			this._storage.save(global::haxe.lang.Runtime.concat(global::lorvinor.authentication.helpers.LoginHelper.USER_EMAIL_KEY, this._userDataProvider.userSocialNetworkId), email, lorvinor.storage.StorageMode.ExactKey);
		}
		
		
		public virtual    string getUserEmail()
		{
			// Follows the same guest rule as getUserFirstName, reading the email key for the
			// current social network id.
			if (this._userDataProvider.get_isGuestUser())
			{
				global::lorvinor.log.PFLog.w("WARNING!| Trying to get social network data for guest user.", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getUserEmail", "pf.authentication.helpers.LoginHelper", "LoginHelper.hx"}, new int[]{1981972957}, new double[]{121.0}));
				return default(string);
			}
			
			return global::haxe.lang.Runtime.toString(this._storage.get(global::haxe.lang.Runtime.concat(global::lorvinor.authentication.helpers.LoginHelper.USER_EMAIL_KEY, this._userDataProvider.userSocialNetworkId), lorvinor.storage.StorageMode.ExactKey));
		}
		
		
		/// <summary>
		/// Stores only a boolean flag, not the token itself; getFBAccessToken reads the token from
		/// the user data provider instead.
		/// </summary>
		public virtual    void setFBToken(bool hasToken)
		{
			this._storage.save(global::lorvinor.authentication.helpers.LoginHelper.FB_ACCESS_TOKEN_KEY, hasToken, lorvinor.storage.StorageMode.ExactKey);
		}
		
		
		public virtual    bool hasFBAccessToken()
		{
			// A missing flag falls back to the restore service. A stored false, as written at
			// logout, is returned as it is.
			global::haxe.lang.Null<bool> hasToken = global::haxe.lang.Null<object>.ofDynamic<bool>(this._storage.get(global::lorvinor.authentication.helpers.LoginHelper.FB_ACCESS_TOKEN_KEY, lorvinor.storage.StorageMode.ExactKey));
			if (! hasToken.hasValue)
			{
				// With no stored flag, the result is true only when the restored player mode
				// equals 1.
				return ((int) (this._pfRestoreService.TryRestorePlayerMode()) ) == 1;
			}
			
			return hasToken.value;
		}
		
		
		/// <summary>
		/// While a stub user id is set, the provider's accessToken is never returned; an empty
		/// string comes back instead.
		/// </summary>
		public virtual    string getFBAccessToken()
		{
			if (! this._stubUserLogic.stubUserId.hasValue)
			{
				return this._userDataProvider.accessToken;
			}
			
			return "";
		}
		
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			// Each case matches one of the four dependency fields and casts the value to that
			// field's type. A value of another type throws InvalidCastException, a null clears the
			// field, and unmatched keys go to the base class.
			switch (hash)
			{
				case 625626182:
				{
					this._stubUserLogic = ((global::lorvinor.logic.StubUserLogic) (value) );
					return value;
				}
				
				
				case 1138937541:
				{
					this._userDataProvider = ((global::lorvinor.data.providers.UserDataProvider) (value) );
					return value;
				}
				
				
				case 406563196:
				{
					this._pfRestoreService = ((global::lorvinor.logic.guest.IPFUserDataRestoreService) (value) );
					return value;
				}
				
				
				case 2120300732:
				{
					this._storage = ((global::lorvinor.storage.IStorage) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			// Methods come back as closures bound to this instance and dependency fields as their
			// current values; unmatched keys go to the base class.
			switch (hash)
			{
				case 842854531:
				{
					return new global::haxe.lang.Closure(this, "getFBAccessToken", 842854531);
				}
				
				
				case 1657882431:
				{
					return new global::haxe.lang.Closure(this, "hasFBAccessToken", 1657882431);
				}
				
				
				case 1867724987:
				{
					return new global::haxe.lang.Closure(this, "setFBToken", 1867724987);
				}
				
				
				case 687348059:
				{
					return new global::haxe.lang.Closure(this, "getUserEmail", 687348059);
				}
				
				
				case 1046217172:
				{
					return new global::haxe.lang.Closure(this, "saveUserEmail", 1046217172);
				}
				
				
				case 372110050:
				{
					return new global::haxe.lang.Closure(this, "getUserLastName", 372110050);
				}
				
				
				case 1780866057:
				{
					return new global::haxe.lang.Closure(this, "saveUserLastName", 1780866057);
				}
				
				
				case 1856160858:
				{
					return new global::haxe.lang.Closure(this, "getUserFirstName", 1856160858);
				}
				
				
				case 328654163:
				{
					return new global::haxe.lang.Closure(this, "saveUserFirstName", 328654163);
				}
				
				
				case 178832931:
				{
					return new global::haxe.lang.Closure(this, "saveUserId", 178832931);
				}
				
				
				case 1203914773:
				{
					return new global::haxe.lang.Closure(this, "getUserIdFromStorage", 1203914773);
				}
				
				
				case 1044759612:
				{
					return new global::haxe.lang.Closure(this, "getUserId", 1044759612);
				}
				
				
				case 24689665:
				{
					return new global::haxe.lang.Closure(this, "isNewUser", 24689665);
				}
				
				
				case 625626182:
				{
					return this._stubUserLogic;
				}
				
				
				case 1138937541:
				{
					return this._userDataProvider;
				}
				
				
				case 406563196:
				{
					return this._pfRestoreService;
				}
				
				
				case 2120300732:
				{
					return this._storage;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			// Each argument is converted from dynargs with the runtime converters before the typed
			// call. Void methods break out of the switch and yield null.
			switch (hash)
			{
				case 842854531:
				{
					return this.getFBAccessToken();
				}
				
				
				case 1657882431:
				{
					return this.hasFBAccessToken();
				}
				
				
				case 1867724987:
				{
					this.setFBToken(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 687348059:
				{
					return this.getUserEmail();
				}
				
				
				case 1046217172:
				{
					this.saveUserEmail(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 372110050:
				{
					return this.getUserLastName();
				}
				
				
				case 1780866057:
				{
					this.saveUserLastName(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1856160858:
				{
					return this.getUserFirstName();
				}
				
				
				case 328654163:
				{
					this.saveUserFirstName(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 178832931:
				{
					this.saveUserId(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 1203914773:
				{
					return this.getUserIdFromStorage();
				}
				
				
				case 1044759612:
				{
					return this.getUserId();
				}
				
				
				case 24689665:
				{
					return this.isNewUser();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void cases, which have no result of their own.
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Lists only the four dependency fields, not the static key strings.
			baseArr.push("_stubUserLogic");
			baseArr.push("_userDataProvider");
			baseArr.push("_pfRestoreService");
			baseArr.push("_storage");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Set once by the static constructor and read by getUserIdFromStorage and saveUserId.
		/// </summary>
		public static string USER_ID_KEY;
		
		/// <summary>
		/// Set once by the static constructor; key of the boolean token flag.
		/// </summary>
		public static string FB_ACCESS_TOKEN_KEY;
		
		/// <summary>
		/// Set once by the static constructor and used as a prefix joined to the social network id.
		/// </summary>
		public static string USER_FIRST_NAME_KEY;
		
		public static string USER_LAST_NAME_KEY;
		
		public static string USER_EMAIL_KEY;
		
		/// <summary>
		/// Holds every entry this class reads or writes; set by the constructor helper or by a
		/// dynamic write.
		/// </summary>
		public    global::lorvinor.storage.IStorage _storage;
		
		/// <summary>
		/// Consulted only when the id or the token flag is missing from storage.
		/// </summary>
		public    global::lorvinor.logic.guest.IPFUserDataRestoreService _pfRestoreService;
		
		/// <summary>
		/// Supplies the guest check, the social network id used in keys, and the access token.
		/// </summary>
		public    global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		/// <summary>
		/// Its stubUserId, when it has a value, overrides the stored id and suppresses the access
		/// token.
		/// </summary>
		public    global::lorvinor.logic.StubUserLogic _stubUserLogic;
		
	}
}
