/*
 * Assembles a TelraniaAuthRequestDTO from app, platform, user and auth-storage data. The user's
 * guest flag decides between a guest credential and a social-network credential. Unlike
 * AuthDataBuilder, this builder keeps one DTO created in the constructor, and every build call
 * fills and returns that same object. build takes each section from a helper: credential fields,
 * installation parameters (which pass through the session tracking service), social-network name
 * and email, and the current session. The remaining overrides expose fields and methods to the
 * haxe runtime by name hash.
 */
using System;using Poker.Mobile.Infra.Android;using Evtero.Scene.V3;using Evtero.Utils;using Evtero;
namespace lorvinor.authentication.communicators.builders
{
	public class TelraniaAuthDataBuilder : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.authentication.communicators.builders.ITelraniaAuthDataBuilder
	{
		
		static TelraniaAuthDataBuilder()
		{
			global::lorvinor.authentication.communicators.builders.TelraniaAuthDataBuilder.EMPTY_LINK = "other";
		}
		
		
		/// <summary>
		/// Leaves _dto and all providers null, so build throws until they are assigned.
		/// </summary>
		public TelraniaAuthDataBuilder(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TelraniaAuthDataBuilder(global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.data.providers.IPlatformDataProvider platformDataProvider, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.helpers.IAuthDataStorage authDataStorage, global::lorvinor.sessiontracking.ISessionTrackingService sessionTrackingService)
		{
			global::lorvinor.authentication.communicators.builders.TelraniaAuthDataBuilder.__hx_ctor_pf_authentication_communicators_builders_TelraniaAuthDataBuilder(this, appDataProvider, platformDataProvider, userDataProvider, authDataStorage, sessionTrackingService);
		}
		
		
		/// <summary>
		/// Creates the single request object that build reuses. The initial credentialTypeId of 0
		/// is overwritten by the first build anyway.
		/// </summary>
		public static void __hx_ctor_pf_authentication_communicators_builders_TelraniaAuthDataBuilder(global::lorvinor.authentication.communicators.builders.TelraniaAuthDataBuilder __hx_this, global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.data.providers.IPlatformDataProvider platformDataProvider, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.helpers.IAuthDataStorage authDataStorage, global::lorvinor.sessiontracking.ISessionTrackingService sessionTrackingService)
		{
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._platformDataProvider = platformDataProvider;
			__hx_this._appDataProvider = appDataProvider;
			__hx_this._authDataStorage = authDataStorage;
			__hx_this._sessionTrackingService = sessionTrackingService;
			__hx_this._dto = new global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO();
			__hx_this._dto.credentialTypeId = 0;
		}
		
		
		public static string EMPTY_LINK;
		
		public global::lorvinor.data.providers.AppDataProvider _appDataProvider;
		
		public global::lorvinor.data.providers.IPlatformDataProvider _platformDataProvider;
		
		/// <summary>
		/// Shared by every build call, so a caller holding an earlier result sees it change when
		/// build runs again.
		/// </summary>
		public global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO _dto;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public global::lorvinor.authentication.helpers.IAuthDataStorage _authDataStorage;
		
		public global::lorvinor.sessiontracking.ISessionTrackingService _sessionTrackingService;
		
		/// <summary>
		/// Fills the stored DTO in place. For a guest this gives credentialTypeId 0, the platform's
		/// authenticationGuid as credential value, an empty authenticator and no social-network
		/// block. For any other user it gives 3, userSocialNetworkId and signedRequest. languageId
		/// is always set to 1.
		/// </summary>
		public virtual global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO build()
		{
			this._dto.credentialTypeId = this.getCredentialTypeId();
			this._dto.languageId = 1;
			this._dto.clientTypeId = this.getClientTypeId();
			this._dto.clientVersion = this._appDataProvider.getVersion();
			this._dto.credentialValue = this.getCredentialValue();
			this._dto.credentialAuthenticator = this.getCredentialAuthenticator();
			this._dto.installationTrackingParametersRequest = this.getInstallationParameters();
			this._dto.snAuthParametersRequest = this.getSocialNetworkParameters();
			this._dto.sessionInfo = this.getSessionInfo();
			return this._dto;
		}
		
		
		/// <summary>
		/// Builds a new installation DTO on each call, renaming some provider values on the way:
		/// trackerDeviceId goes to appsflyerId, ouid to odid and advertisementId to advertiserId.
		/// </summary>
		public virtual global::lorvinor.authentication.communicators.data.InstallationParametersRequestDTO getInstallationParameters()
		{
			global::lorvinor.authentication.communicators.data.InstallationParametersRequestDTO dto = new global::lorvinor.authentication.communicators.data.InstallationParametersRequestDTO();
			dto.appsflyerId = this._appDataProvider.trackerDeviceId;
			dto.udid = this._appDataProvider.udid;
			dto.odid = this._appDataProvider.ouid;
			dto.guid = this._appDataProvider.guid;
			dto.androidId = this._appDataProvider.androidId;
			dto.device = this._appDataProvider.device;
			dto.os = this._appDataProvider.os;
			dto.version = this._appDataProvider.getVersion();
			dto.vendorId = this._appDataProvider.vendorId;
			dto.macAddress = this._appDataProvider.macAddress;
			dto.advertiserId = this._appDataProvider.advertisementId;
			// Uses fillSessionTrackingParameters rather than the
			// fillCSharpSessionTrackingParameters call made by AuthDataBuilder, and does so after
			// every device field has been set.
			this._sessionTrackingService.fillSessionTrackingParameters(dto);
			return dto;
		}
		
		
		/// <summary>
		/// Returns null when the user has no session. Otherwise it reads the session twice, which
		/// assumes get_telraniaSession returns a non-null session whenever get_hasSession is true.
		/// </summary>
		public virtual global::lorvinor.authentication.communicators.data.TelraniaSessionDTO getSessionInfo()
		{
			if (this._userDataProvider.get_hasSession())
			{
				// The session's userId is stored under the name userDbId in the DTO.
				global::lorvinor.authentication.communicators.data.TelraniaSessionDTO sessionDto = new global::lorvinor.authentication.communicators.data.TelraniaSessionDTO();
				sessionDto.sessionId = this._userDataProvider.get_telraniaSession().sessionId;
				sessionDto.userDbId = this._userDataProvider.get_telraniaSession().userId;
				return sessionDto;
			}
			
			return default(global::lorvinor.authentication.communicators.data.TelraniaSessionDTO);
		}
		
		
		/// <summary>
		/// Returns null for guests, and also for other users whose first name, last name and email
		/// are all null or empty.
		/// </summary>
		public virtual global::lorvinor.authentication.communicators.data.SocialNetworkParametersRequestDTO getSocialNetworkParameters()
		{
			if (this._userDataProvider.get_isGuestUser())
			{
				return default(global::lorvinor.authentication.communicators.data.SocialNetworkParametersRequestDTO);
			}
			
			string name = this._authDataStorage.getUserFirstName();
			string surname = this._authDataStorage.getUserLastName();
			string email = this._authDataStorage.getUserEmail();
			// One non-empty value is enough. For example, a name "A" with a null surname and an
			// empty email yields a DTO with firstName "A", lastName null and snEmail "". Empty
			// values are copied as they are.
			if ((( false == global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(name) ) || ( false == global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(surname) ) || ( false == global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(email) ) ))
			{
				global::lorvinor.authentication.communicators.data.SocialNetworkParametersRequestDTO socialNetworkParams = new global::lorvinor.authentication.communicators.data.SocialNetworkParametersRequestDTO();
				socialNetworkParams.firstName = name;
				socialNetworkParams.lastName = surname;
				socialNetworkParams.snEmail = email;
				return socialNetworkParams;
			}
			
			return default(global::lorvinor.authentication.communicators.data.SocialNetworkParametersRequestDTO);
		}
		
		
		public virtual int getClientTypeId()
		{
			return this._appDataProvider.getClientType(this._userDataProvider.get_isGuestUser());
		}
		
		
		/// <summary>
		/// For guests, authenticationGuid is read by name and hash through the haxe runtime rather
		/// than a typed member, and converted to string. Other users send their social-network id.
		/// </summary>
		public virtual string getCredentialValue()
		{
			if (this._userDataProvider.get_isGuestUser())
			{
				return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this._platformDataProvider, "authenticationGuid", 818820897, true));
			}
			else
			{
				return this._userDataProvider.userSocialNetworkId;
			}
		}
		
		
		/// <summary>
		/// Guests send an empty authenticator; other users send the signedRequest held by the user
		/// data provider.
		/// </summary>
		public virtual string getCredentialAuthenticator()
		{
			if (this._userDataProvider.get_isGuestUser())
			{
				return "";
			}
			else
			{
				return this._userDataProvider.signedRequest;
			}
		}
		
		
		/// <summary>
		/// Depends only on the guest flag; the guest value 0 matches the default the constructor
		/// puts on the DTO.
		/// </summary>
		public virtual int getCredentialTypeId()
		{
			if (this._userDataProvider.get_isGuestUser())
			{
				return 0;
			}
			else
			{
				return 3;
			}
		}
		
		
		/// <summary>
		/// Writes a field by its name hash with a direct cast, so an incompatible value throws
		/// InvalidCastException; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1703196221:
				{
					this._appDataProvider = ((global::lorvinor.data.providers.AppDataProvider) (value) );
					return value;
				}
				
				
				case 1546782381:
				{
					this._platformDataProvider = ((global::lorvinor.data.providers.IPlatformDataProvider) (value) );
					return value;
				}
				
				
				case 1058507744:
				{
					this._dto = ((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (value) );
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
				
				
				case 685630119:
				{
					this._sessionTrackingService = ((global::lorvinor.sessiontracking.ISessionTrackingService) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Field hashes return the stored value, and method hashes return a Closure bound to this
		/// instance.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1703196221:
				{
					return this._appDataProvider;
				}
				
				
				case 1546782381:
				{
					return this._platformDataProvider;
				}
				
				
				case 1058507744:
				{
					return this._dto;
				}
				
				
				case 1138937541:
				{
					return this._userDataProvider;
				}
				
				
				case 322047530:
				{
					return this._authDataStorage;
				}
				
				
				case 685630119:
				{
					return this._sessionTrackingService;
				}
				
				
				case 988470062:
				{
					return new global::haxe.lang.Closure(this, "build", 988470062);
				}
				
				
				case 1991188538:
				{
					return new global::haxe.lang.Closure(this, "getInstallationParameters", 1991188538);
				}
				
				
				case 865612270:
				{
					return new global::haxe.lang.Closure(this, "getSessionInfo", 865612270);
				}
				
				
				case 1543499925:
				{
					return new global::haxe.lang.Closure(this, "getSocialNetworkParameters", 1543499925);
				}
				
				
				case 2093134742:
				{
					return new global::haxe.lang.Closure(this, "getClientTypeId", 2093134742);
				}
				
				
				case 1826814500:
				{
					return new global::haxe.lang.Closure(this, "getCredentialValue", 1826814500);
				}
				
				
				case 1589020966:
				{
					return new global::haxe.lang.Closure(this, "getCredentialAuthenticator", 1589020966);
				}
				
				
				case 1631041314:
				{
					return new global::haxe.lang.Closure(this, "getCredentialTypeId", 1631041314);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Every method here takes no arguments, so dynargs is never read; unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 988470062:
				{
					return this.build();
				}
				
				
				case 1991188538:
				{
					return this.getInstallationParameters();
				}
				
				
				case 865612270:
				{
					return this.getSessionInfo();
				}
				
				
				case 1543499925:
				{
					return this.getSocialNetworkParameters();
				}
				
				
				case 2093134742:
				{
					return this.getClientTypeId();
				}
				
				
				case 1826814500:
				{
					return this.getCredentialValue();
				}
				
				
				case 1589020966:
				{
					return this.getCredentialAuthenticator();
				}
				
				
				case 1631041314:
				{
					return this.getCredentialTypeId();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists this class's fields for reflection before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_sessionTrackingService");
			baseArr.push("_authDataStorage");
			baseArr.push("_userDataProvider");
			baseArr.push("_dto");
			baseArr.push("_platformDataProvider");
			baseArr.push("_appDataProvider");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
