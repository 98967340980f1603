/*
 * Assembles an AuthRequestDTO for an authentication call from injected providers. Device and
 * tracking identifiers come from the app data provider, the user id and Facebook access token from
 * the auth data storage, guest status from the user data provider, and the location URL from the
 * URL logic. Callers may set the signed token and the merge-check flag through chained setters
 * before calling build. build copies whatever those two fields hold at that moment, then hands the
 * finished DTO to the session tracking service. The remaining overrides let the haxe runtime read,
 * write, list and invoke this builder's members by name hash.
 */
using System;using Poker.Mobile.Infra.Android;using Evtero.Scene.V3;using Evtero.Utils;using Evtero;
namespace lorvinor.authentication.communicators.builders
{
	public class AuthDataBuilder : global::haxe.lang.HxObject, global::lorvinor.authentication.communicators.builders.IAuthDataBuilder, global::hxautofac.IInjectable
	{
		
		/// <summary>
		/// Runs once before the type is first used; build stamps these two values onto every DTO it
		/// creates.
		/// </summary>
		static AuthDataBuilder()
		{
			global::lorvinor.authentication.communicators.builders.AuthDataBuilder.AUTHENTICATE_REQUEST_VERSION = 4;
			global::lorvinor.authentication.communicators.builders.AuthDataBuilder.DEFAULT_MVER = "0";
		}
		
		
		/// <summary>
		/// Leaves every dependency null, so build throws on its first provider access unless the
		/// fields are first assigned directly or through __hx_setField.
		/// </summary>
		public AuthDataBuilder(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Dependency-injection constructor; it forwards to the static helper, which does the
		/// actual field assignment.
		/// </summary>
		public AuthDataBuilder(global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.helpers.IAuthDataStorage authDataStorage, global::lorvinor.storage.IStorage storage, global::lorvinor.controllers.location.IGetUrlLogic getUrlLogic, global::lorvinor.sessiontracking.ISessionTrackingService sessionTrackingService)
		{
			global::lorvinor.authentication.communicators.builders.AuthDataBuilder.__hx_ctor_pf_authentication_communicators_builders_AuthDataBuilder(this, appDataProvider, userDataProvider, authDataStorage, storage, getUrlLogic, sessionTrackingService);
		}
		
		
		/// <summary>
		/// Stores the six dependencies only; _signedToken, _checkMergeRequired and _userId keep
		/// their language defaults of null, false and 0 until set.
		/// </summary>
		public static void __hx_ctor_pf_authentication_communicators_builders_AuthDataBuilder(global::lorvinor.authentication.communicators.builders.AuthDataBuilder __hx_this, global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.helpers.IAuthDataStorage authDataStorage, global::lorvinor.storage.IStorage storage, global::lorvinor.controllers.location.IGetUrlLogic getUrlLogic, global::lorvinor.sessiontracking.ISessionTrackingService sessionTrackingService)
		{
			__hx_this._appDataProvider = appDataProvider;
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._authDataStorage = authDataStorage;
			__hx_this._sessionTrackingService = sessionTrackingService;
			__hx_this._storage = storage;
			__hx_this._getUrlLogic = getUrlLogic;
		}
		
		
		public static int AUTHENTICATE_REQUEST_VERSION;
		
		public static string DEFAULT_MVER;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public double _userId;
		
		public global::lorvinor.authentication.helpers.IAuthDataStorage _authDataStorage;
		
		public global::lorvinor.data.providers.AppDataProvider _appDataProvider;
		
		public global::lorvinor.storage.IStorage _storage;
		
		public global::lorvinor.controllers.location.IGetUrlLogic _getUrlLogic;
		
		public global::lorvinor.sessiontracking.ISessionTrackingService _sessionTrackingService;
		
		/// <summary>
		/// Copied into the DTO unchanged by build, so it is null there if setTelraniaToken was
		/// never called.
		/// </summary>
		public string _signedToken;
		
		/// <summary>
		/// False until setCheckMergeRequired is called; the value then persists for every later
		/// build on the same instance.
		/// </summary>
		public bool _checkMergeRequired;
		
		/// <summary>
		/// Returns this so a call such as setTelraniaToken(t).setCheckMergeRequired(true).build()
		/// can be chained.
		/// </summary>
		public virtual global::lorvinor.authentication.communicators.builders.AuthDataBuilder setTelraniaToken(string token)
		{
			this._signedToken = token;
			return this;
		}
		
		
		public virtual global::lorvinor.authentication.communicators.builders.AuthDataBuilder setCheckMergeRequired(bool checkMergeRequired)
		{
			this._checkMergeRequired = checkMergeRequired;
			return this;
		}
		
		
		/// <summary>
		/// Creates a fresh DTO on every call, so earlier results are not touched by later builds.
		/// Only trackerId, campaignId and clickId are coerced from null to ""; the other provider
		/// strings pass through as they are, null included.
		/// </summary>
		public virtual global::lorvinor.authentication.communicators.data.AuthRequestDTO build()
		{
			global::lorvinor.authentication.communicators.data.AuthRequestDTO dto = new global::lorvinor.authentication.communicators.data.AuthRequestDTO();
			dto.apiVersion = global::lorvinor.authentication.communicators.builders.AuthDataBuilder.AUTHENTICATE_REQUEST_VERSION;
			// The user id comes from the auth data storage, not from this builder's own _userId
			// field.
			dto.userId = this._authDataStorage.getUserId();
			dto.playerMode = this.getPlayerMode();
			dto.deviceToken = this._appDataProvider.notificationToken;
			dto.facebookToken = this._authDataStorage.getFBAccessToken();
			dto.deviceType = this._appDataProvider.deviceType;
			dto.openUDID = this._appDataProvider.openUdid;
			// Copied from the DTO's openUDID assigned just above, so deviceId and openUDID always
			// carry the same value.
			dto.deviceId = dto.openUDID;
			dto.appModification = this._appDataProvider.appModification;
			// For example, a null trackerId from the provider arrives in the DTO as "", while a
			// non-null value is kept as it is.
			dto.trackerId = this.getValueOrEmptyString(this._appDataProvider.trackerId);
			dto.trackerDeviceId = this._appDataProvider.trackerDeviceId;
			dto.trackerCampaignId = this.getValueOrEmptyString(this._appDataProvider.campaignId);
			dto.clickid = this.getValueOrEmptyString(this._appDataProvider.clickId);
			dto.mver = global::lorvinor.authentication.communicators.builders.AuthDataBuilder.DEFAULT_MVER;
			dto.requestUrl = this._getUrlLogic.getLocationUrl();
			dto.androidId = this._appDataProvider.androidId;
			dto.vendorId = this._appDataProvider.vendorId;
			dto.advertisementId = this._appDataProvider.advertisementId;
			dto.macAddress = this._appDataProvider.macAddress;
			dto.guid = this._appDataProvider.guid;
			dto.udid = this._appDataProvider.udid;
			dto.ouid = this._appDataProvider.ouid;
			dto.signedToken = this._signedToken;
			dto.checkMergeRequired = this._checkMergeRequired;
			dto.clientTypeId = this.getClientTypeId();
			// Called only after every other field is filled, so the tracking service receives the
			// fully populated DTO.
			this._sessionTrackingService.fillCSharpSessionTrackingParameters(dto);
			return dto;
		}
		
		
		/// <summary>
		/// The result depends only on the guest flag: a guest user gets 2, anyone else gets 1.
		/// </summary>
		public virtual int getPlayerMode()
		{
			if (this._userDataProvider.get_isGuestUser())
			{
				return 2;
			}
			
			return 1;
		}
		
		
		/// <summary>
		/// string.Equals against default(string) is true only for null. So null becomes "", while
		/// "" and any other value come back unchanged.
		/// </summary>
		public virtual string getValueOrEmptyString(string value)
		{
			if (string.Equals(value, default(string)))
			{
				return "";
			}
			
			return value;
		}
		
		
		/// <summary>
		/// Lets the app data provider choose the client type from the guest flag; the Telrania
		/// builder makes the same call.
		/// </summary>
		public virtual int getClientTypeId()
		{
			return this._appDataProvider.getClientType(this._userDataProvider.get_isGuestUser());
		}
		
		
		/// <summary>
		/// Numeric fast path for dynamic writes; only the double field _userId is handled here, and
		/// every other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 812010661 ))
			{
				this._userId = ((double) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Writes a field chosen by its name hash. Reference-typed fields are cast directly, so a
		/// value of an incompatible type throws InvalidCastException. Primitive fields are
		/// converted through the haxe runtime, and unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 812010661:
				{
					this._userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1138937541:
				{
					this._userDataProvider = ((global::lorvinor.data.providers.UserDataProvider) (value) );
					return value;
				}
				
				
				case 322047530:
				{
					this._authDataStorage = ((global::lorvinor.authentication.helpers.IAuthDataStorage) (value) );
					return value;
				}
				
				
				case 1703196221:
				{
					this._appDataProvider = ((global::lorvinor.data.providers.AppDataProvider) (value) );
					return value;
				}
				
				
				case 2120300732:
				{
					this._storage = ((global::lorvinor.storage.IStorage) (value) );
					return value;
				}
				
				
				case 1866906662:
				{
					this._getUrlLogic = ((global::lorvinor.controllers.location.IGetUrlLogic) (value) );
					return value;
				}
				
				
				case 685630119:
				{
					this._sessionTrackingService = ((global::lorvinor.sessiontracking.ISessionTrackingService) (value) );
					return value;
				}
				
				
				case 642658686:
				{
					this._signedToken = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 856606318:
				{
					this._checkMergeRequired = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads a field by hash. A method hash returns a Closure bound to this instance, so the
		/// method can be called later by name.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 812010661:
				{
					return this._userId;
				}
				
				
				case 1138937541:
				{
					return this._userDataProvider;
				}
				
				
				case 322047530:
				{
					return this._authDataStorage;
				}
				
				
				case 1703196221:
				{
					return this._appDataProvider;
				}
				
				
				case 2120300732:
				{
					return this._storage;
				}
				
				
				case 1866906662:
				{
					return this._getUrlLogic;
				}
				
				
				case 685630119:
				{
					return this._sessionTrackingService;
				}
				
				
				case 642658686:
				{
					return this._signedToken;
				}
				
				
				case 856606318:
				{
					return this._checkMergeRequired;
				}
				
				
				case 988470062:
				{
					return new global::haxe.lang.Closure(this, "build", 988470062);
				}
				
				
				case 358155064:
				{
					return new global::haxe.lang.Closure(this, "setTelraniaToken", 358155064);
				}
				
				
				case 106402449:
				{
					return new global::haxe.lang.Closure(this, "setCheckMergeRequired", 106402449);
				}
				
				
				case 127208346:
				{
					return new global::haxe.lang.Closure(this, "getPlayerMode", 127208346);
				}
				
				
				case 1886474976:
				{
					return new global::haxe.lang.Closure(this, "getValueOrEmptyString", 1886474976);
				}
				
				
				case 2093134742:
				{
					return new global::haxe.lang.Closure(this, "getClientTypeId", 2093134742);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read counterpart of __hx_setField_f; only _userId is answered here.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (( hash == 812010661 ))
			{
				return this._userId;
			}
			else
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Invokes a method by hash. The two setters convert dynargs[0] first and return this
		/// builder, and the argument-free methods ignore dynargs.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 988470062:
				{
					return this.build();
				}
				
				
				case 358155064:
				{
					return this.setTelraniaToken(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 106402449:
				{
					return this.setCheckMergeRequired(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				case 127208346:
				{
					return this.getPlayerMode();
				}
				
				
				case 1886474976:
				{
					return this.getValueOrEmptyString(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 2093134742:
				{
					return this.getClientTypeId();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists this class's field names for reflection, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_checkMergeRequired");
			baseArr.push("_signedToken");
			baseArr.push("_sessionTrackingService");
			baseArr.push("_getUrlLogic");
			baseArr.push("_storage");
			baseArr.push("_appDataProvider");
			baseArr.push("_authDataStorage");
			baseArr.push("_userId");
			baseArr.push("_userDataProvider");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
