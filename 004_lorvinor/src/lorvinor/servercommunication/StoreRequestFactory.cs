/*
 * Creates request messages for the in-app store: loading the store as a GET and verifying a
 * purchase as a POST. Each call reads the game server base URL from _uriProvider at that moment.
 * It then passes default Null flag, timeout and retry arguments to the inherited builder methods.
 * The constructor runs the CalnenorPokerRequestFactory initializer before storing the provider.
 * The __hx_ overrides expose the provider field and both methods to the Haxe runtime's hash-based
 * dynamic access.
 */
namespace lorvinor.servercommunication{
	public class StoreRequestFactory : global::lorvinor.servercommunication.CalnenorPokerRequestFactory{
		/// <summary>
		/// Skips all setup and leaves _uriProvider null, so both create methods throw until the
		/// field is assigned.
		/// </summary>
		public StoreRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public StoreRequestFactory(global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::lorvinor.servercommunication.StoreRequestFactory.__hx_ctor_pf_servercommunication_StoreRequestFactory(this, credentialsStorage, appManifest, userDataProvider, uriProvider);
		}
		
		
		public static  void __hx_ctor_pf_servercommunication_StoreRequestFactory(global::lorvinor.servercommunication.StoreRequestFactory __hx_this, global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider){
			// The base initializer takes the three shared dependencies first; the URI provider is
			// stored afterwards.
			global::lorvinor.servercommunication.CalnenorPokerRequestFactory.__hx_ctor_pf_servercommunication_CalnenorPokerRequestFactory(__hx_this, credentialsStorage, appManifest, userDataProvider);
			__hx_this._uriProvider = uriProvider;
		}
		
		
		/// <summary>
		/// Shared by both create methods as the source of the server base URL.
		/// </summary>
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		/// <summary>
		/// The DTO type comes from the purchase framework package, not lorvinor.data.dto, unlike the
		/// other factories.
		/// </summary>
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetStoreRequest(global::lorvinor.purchase.framework.ops.communicators.data.GetStoreRequestDTO dto){
			// GET to the store endpoint with all optional arguments left unset.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_STORE, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createVerifyPurchaseRequest(global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseRequestDTO dto){
			// Purchase verification is a POST to its own endpoint, again with no timeout or retry
			// count.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_VERIFY_PURCHASE, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			// Handles the _uriProvider hash with a cast, so a non-null value of another type
			// throws. All other hashes go to the base.
			if (( hash == 1858720446 )) {
				this._uriProvider = ((global::lorvinor.servercommunication.uriprovider.IUriProvider) (value) );
				return value;
			}
			else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			// Method hashes give bound closures and the field hash gives the provider. The numbers
			// must match those in __hx_setField and __hx_invokeField.
			switch (hash){
				case 564203897:
				{
					return new global::haxe.lang.Closure(this, "createVerifyPurchaseRequest", 564203897);
				}
				
				
				case 341889928:
				{
					return new global::haxe.lang.Closure(this, "createGetStoreRequest", 341889928);
				}
				
				
				case 1858720446:
				{
					return this._uriProvider;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs){
			// The untyped argument in slot 0 is cast to the matched method's DTO type, so a
			// mismatched argument throws.
			switch (hash){
				case 341889928:
				{
					return this.createGetStoreRequest(((global::lorvinor.purchase.framework.ops.communicators.data.GetStoreRequestDTO) (dynargs[0]) ));
				}
				
				
				case 564203897:
				{
					return this.createVerifyPurchaseRequest(((global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseRequestDTO) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_uriProvider");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
