/*
 * Asks the server whether a user must give consent, sending a GET request to a configured base URL
 * with a path filled in from the user id and API key. The constructor keeps the API communicator
 * and the raw dynamic config. isUserConsentRequired reads the GdprUrl key from that config on
 * every call and returns a CANCELLED result at once when no URL is available. Otherwise it sends
 * the request through processApiRequest and expects a ConsentStatusDTO response. The remaining
 * members expose the two fields and the method to dynamic lookup by name hash.
 */
using System;

using haxe.lang;
using hxasync;
using hxasync.cancellation;
using hxautofac;
using momo.cs.errors;
using lorvinor.dynamicconfig;
using lorvinor.log;
using lorvinor.onereward.communicators.data;
using lorvinor.servercommunication;
using lorvinor.servercommunication.@base;
using lorvinor.servercommunication.@base.builders;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.onereward.communicators
{
	public class GlobalDataProtectionRegulationCommunicator : HxObject, IInjectable
	{
		public GlobalDataProtectionRegulationCommunicator(EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// getRawDynamicConfig is called on config during construction, so a null config throws
		/// here rather than on the first request.
		/// </summary>
		public GlobalDataProtectionRegulationCommunicator(global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator api, global::lorvinor.dynamicconfig.IProjectConfig config)
		{
			#line 26 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			global::lorvinor.onereward.communicators.GlobalDataProtectionRegulationCommunicator.__hx_ctor_pf_onereward_communicators_GlobalDataProtectionRegulationCommunicator(this, api, config);
		}
		
		
		public static void __hx_ctor_pf_onereward_communicators_GlobalDataProtectionRegulationCommunicator(global::lorvinor.onereward.communicators.GlobalDataProtectionRegulationCommunicator __hx_this, global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator api, global::lorvinor.dynamicconfig.IProjectConfig config)
		{
			#line 27 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			__hx_this._api = api;
			#line 28 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			__hx_this._config = config.getRawDynamicConfig();
		}
		
		
		static GlobalDataProtectionRegulationCommunicator()
		{
			#line 17 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			global::lorvinor.onereward.communicators.GlobalDataProtectionRegulationCommunicator.GDPR_URL_KEY = "GdprUrl";
		}
		
		
		/// <summary>
		/// Resolves to a CommunicatorResult. The cancellation token is passed unchanged to
		/// processApiRequest and is not checked before the config lookup.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> isUserConsentRequired(string targetUserId, string apiKey, CancellationToken cancellationToken)
		{
			#line 33 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			// Template placeholders: ::apiKey:: and ::targetUserId:: are replaced by the
			// same-named fields of the request DTO. With apiKey "k1" and targetUserId "u7", the
			// path becomes "app/k1/user/u7/consent_required".
			string consentUrlFormat = "app/::apiKey::/user/::targetUserId::/consent_required";
			#line 35 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			string gdprUrl = null;
			try
			{
				#line 37 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
				// Only momo ArgumentException from this lookup is caught and handled below; every
				// other exception escapes.
				gdprUrl = this._config.getString(global::lorvinor.onereward.communicators.GlobalDataProtectionRegulationCommunicator.GDPR_URL_KEY);
			}
			catch (global::System.Exception e)
			{
				// Exceptions thrown as Haxe values arrive wrapped in HaxeException, so the wrapped
				// obj is taken out before the type test.
				global::haxe.lang.Exceptions.exception = e;
				object t = e;
				if (( t is global::haxe.lang.HaxeException )) {
					t = ((global::haxe.lang.HaxeException) (e) ).obj;
				}
				if (( t is global::momo.cs.errors.ArgumentException )) {
					global::momo.cs.errors.ArgumentException argumentError = ((global::momo.cs.errors.ArgumentException) (t) );
					#line 39 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
					// Logs and carries on with gdprUrl still null, so the check below turns this
					// failure into a CANCELLED result instead of an exception.
					global::lorvinor.log.PFLog.e(argumentError.message, argumentError, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"isUserConsentRequired", "pf.onereward.communicators.GlobalDataProtectionRegulationCommunicator", "GlobalDataProtectionRegulationCommunicator.hx"}, new int[]{1981972957}, new double[]{39}));
				}
				else
				{
					// Any other exception is rethrown unchanged to the caller.
					throw;
				}
			}
			#line 41 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			// Only a null URL skips the request; any other string is used as the base URL.
			if (string.Equals(gdprUrl, default(string)))
			{
				#line 43 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
				// Returns a task that is already complete, so callers receive CANCELLED without
				// any request being sent.
				return global::hxasync.Task<object>.forResult<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(new global::haxe.lang.Null<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(global::lorvinor.servercommunication.@base.data.CommunicatorResult.CANCELLED, true), null);
			}
			#line 46 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			global::lorvinor.onereward.communicators.data.ConsentStatusRequestDTO consentStatusRequest = new global::lorvinor.onereward.communicators.data.ConsentStatusRequestDTO();
			#line 47 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			consentStatusRequest.targetUserId = targetUserId;
			#line 48 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			consentStatusRequest.apiKey = apiKey;
			#line 50 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			// The base URL comes from config, and the path comes from expanding the template with
			// the DTO filled in above.
			global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder builder = new global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder(gdprUrl, new global::haxe.Template(consentUrlFormat).execute(consentStatusRequest, null));
			#line 51 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			// The same DTO that filled the path is also handed to setQueryData.
			builder.setQueryData(consentStatusRequest);
			#line 52 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			// The identifier is the unfilled template, so it is the same for every user and key.
			builder.setRequestIdentifier(consentUrlFormat);
			#line 53 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			builder.setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod.GET);
			#line 54 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
			// The response is mapped into ConsentStatusDTO, whose consentRequired field carries
			// the answer.
			return this._api.processApiRequest<object>(builder.build(), typeof(global::lorvinor.onereward.communicators.data.ConsentStatusDTO), new global::haxe.lang.Null<int>(3, true), cancellationToken, null);
		}
		
		/// <summary>
		/// Replaces either field by name hash. A value that is not of the field's type fails the
		/// cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 910780513:
				{
					this._config = ((global::lorvinor.dynamicconfig.IRawDynamicConfig) (value) );
					#line 9 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
					return value;
				}
				
				
				case 1058357659:
				{
					this._api = ((global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator) (value) );
					#line 10 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the method as a bound Closure and the fields as their current values; any other
		/// hash goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 777061956:
				{
					return new global::haxe.lang.Closure(this, "isUserConsentRequired", 777061956);
				}
				
				
				case 910780513:
				{
					return this._config;
				}
				
				
				case 1058357659:
				{
					return this._api;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Unpacks the two strings and the token from dynargs in that order and returns the task.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 777061956:
				{
					return this.isUserConsentRequired(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::hxasync.cancellation.CancellationToken) (dynargs[2]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_config");
			baseArr.push("_api");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		#line 9 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
		/// <summary>
		/// Raw config queried for GDPR_URL_KEY on each isUserConsentRequired call.
		/// </summary>
		public global::lorvinor.dynamicconfig.IRawDynamicConfig _config;
		
		#line 10 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
		public global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator _api;
		
		#line 17 "src/pf/onereward/communicators/GlobalDataProtectionRegulationCommunicator.hx"
		/// <summary>
		/// Config key whose value is the base URL for the consent request; assigned in the static
		/// constructor.
		/// </summary>
		public static string GDPR_URL_KEY;
	}
}
