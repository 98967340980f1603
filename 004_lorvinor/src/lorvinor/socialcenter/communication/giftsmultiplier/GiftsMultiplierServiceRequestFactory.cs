/*
 * Builds the request message that fetches gift multipliers from their own service. The constructor
 * runs the base TelraniaRequestFactory setup and then stores a URI provider and a user data
 * provider. createGetGiftsMultipliersRequest combines three things into a GET request: the service
 * URL from getServiceUrl, a path prefixed by getApiPath, and a new session DTO. The remaining
 * overrides expose the two provider fields and the three methods to dynamic access by hash, and
 * hand unmatched hashes to the base class.
 */
namespace lorvinor.socialcenter.communication.giftsmultiplier {
	public class GiftsMultiplierServiceRequestFactory : global::lorvinor.servercommunication.TelraniaRequestFactory, global::lorvinor.socialcenter.communication.giftsmultiplier.IGiftsMultipliersServiceRequestFactory, global::hxautofac.IInjectable {
		/// <summary>
		/// C# runs this once, before the first instance is created or a static field is read, so
		/// API_BASE_PATH is already set whenever getApiPath reads it.
		/// </summary>
		static GiftsMultiplierServiceRequestFactory() {
			global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultiplierServiceRequestFactory.API_BASE_PATH = "multipliers";
			global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultiplierServiceRequestFactory.API_GIFTS_MULTIPLIERS = "coupons-user-to-user-amount/segment-coupons-gift-user-to-user-amount-multiplier";
		}
		
		
		/// <summary>
		/// Assigns neither provider, so getServiceUrl throws NullReferenceException on this
		/// instance until _uriProvider is set, for example through __hx_setField.
		/// </summary>
		public GiftsMultiplierServiceRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Calls the base with EmptyObject and then runs the static initialiser, which performs the
		/// base factory setup itself before storing the providers.
		/// </summary>
		public GiftsMultiplierServiceRequestFactory(global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider, global::lorvinor.data.providers.UserDataProvider userDataProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultiplierServiceRequestFactory.__hx_ctor_pf_socialcenter_communication_giftsmultiplier_GiftsMultiplierServiceRequestFactory(this, uriProvider, userDataProvider);
		}
		
		
		/// <summary>
		/// Base factory setup runs first and both providers are stored afterwards; neither argument
		/// is checked for null here.
		/// </summary>
		public static void __hx_ctor_pf_socialcenter_communication_giftsmultiplier_GiftsMultiplierServiceRequestFactory(global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultiplierServiceRequestFactory __hx_this, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider, global::lorvinor.data.providers.UserDataProvider userDataProvider) {
			global::lorvinor.servercommunication.TelraniaRequestFactory.__hx_ctor_pf_servercommunication_TelraniaRequestFactory(((global::lorvinor.servercommunication.TelraniaRequestFactory) (__hx_this) ));
			__hx_this.userDataProvider = userDataProvider;
			__hx_this._uriProvider = uriProvider;
		}
		
		
		/// <summary>
		/// Prefix that getApiPath puts before every method path; it is assigned only in the static
		/// constructor.
		/// </summary>
		public static string API_BASE_PATH;
		
		public static string API_GIFTS_MULTIPLIERS;
		
		public global::lorvinor.data.providers.UserDataProvider userDataProvider;
		
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		/// <summary>
		/// getApiPath turns the literal into
		/// "multipliers/coupons-user-to-user-amount/segment-coupons-gift-user-to-user-amount-multiplier".
		/// The body is a fresh TelraniaSessionRequestDTO with nothing added here, and
		/// createApiRequestWithParameters in the base class builds the message from URL, path, body
		/// and method.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetGiftsMultipliersRequest() {
			return this.createApiRequestWithParameters(this.getServiceUrl(), this.getApiPath("coupons-user-to-user-amount/segment-coupons-gift-user-to-user-amount-multiplier"), new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
		}
		
		
		/// <summary>
		/// Asks the injected provider on every call, so replacing _uriProvider takes effect on the
		/// next request that is built.
		/// </summary>
		public virtual string getServiceUrl() {
			return this._uriProvider.getGiftsMultiplierServiceApiUrl();
		}
		
		
		/// <summary>
		/// Prefixes the method with API_BASE_PATH, for example "abc" gives "multipliers/abc".
		/// </summary>
		public virtual string getApiPath(string apiMethod) {
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultiplierServiceRequestFactory.API_BASE_PATH, "/"), apiMethod);
		}
		
		
		/// <summary>
		/// Assigns _uriProvider or userDataProvider when the hash matches one of them, casting
		/// value to that field's type, so an object of the wrong type throws InvalidCastException.
		/// Any other hash goes to the base class. The value passed in is returned as is.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties = true) {
			switch (hash) {
				case 1858720446:
				{
					this._uriProvider = ( (global::lorvinor.servercommunication.uriprovider.IUriProvider) (value) );
					return value;
				}
				
				
				case 728227942:
				{
					this.userDataProvider = ( (global::lorvinor.data.providers.UserDataProvider) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, which can be invoked later. Field
		/// hashes return the current field value, and unknown hashes fall back to the base lookup.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors = true, bool isCheck = false, bool handleProperties = true) {
			switch (hash) {
				case 54126953:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getApiPath", 54126953)) );
				}
				
				
				case 1504178800:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getServiceUrl", 1504178800)) );
				}
				
				
				case 282607398:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "createGetGiftsMultipliersRequest", 282607398)) );
				}
				
				
				case 1858720446:
				{
					return this._uriProvider;
				}
				
				
				case 728227942:
				{
					return this.userDataProvider;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls the matching method directly; getApiPath's single argument is first converted with
		/// Runtime.toString, and other hashes go to the base.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 54126953:
				{
					return this.getApiPath(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1504178800:
				{
					return this.getServiceUrl();
				}
				
				
				case 282607398:
				{
					return this.createGetGiftsMultipliersRequest();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's field names, in reverse declaration order, before the base class adds
		/// its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_uriProvider");
			baseArr.push("userDataProvider");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
