/*
 * Sends an authentication request and returns its task. authenticateAsync first asks the injected
 * AuthRequestFactory to turn the AuthRequestDTO into a request message. It then hands that message
 * to the CalneNorPokerCommunicator, naming PokerPlayerDTO as the reply type, and chains a
 * continuation built from the communicator's checkForReconnect method. Both collaborators are
 * stored by the injecting constructor and only read afterwards, by authenticateAsync. The __hx_
 * overrides expose the same fields and method to the haxe.lang runtime's dynamic access by hash.
 */
namespace lorvinor.authentication.communicators {
	public class AuthCommunicator : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.authentication.communicators.IAuthCommunicator {
		
		/// <summary>
		/// Leaves _communicator and _requestFactory null; they must be assigned, for instance
		/// through __hx_setField, before authenticateAsync is called.
		/// </summary>
		public AuthCommunicator(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public AuthCommunicator(global::lorvinor.servercommunication.CalneNorPokerCommunicator communicator, global::lorvinor.authentication.communicators.AuthRequestFactory requestFactory) {
			global::lorvinor.authentication.communicators.AuthCommunicator.__hx_ctor_pf_authentication_communicators_AuthCommunicator(this, communicator, requestFactory);
		}
		
		
		/// <summary>
		/// Does the work of the injecting constructor: it stores both references exactly as given,
		/// with no null checks.
		/// </summary>
		public static void __hx_ctor_pf_authentication_communicators_AuthCommunicator(global::lorvinor.authentication.communicators.AuthCommunicator __hx_this, global::lorvinor.servercommunication.CalneNorPokerCommunicator communicator, global::lorvinor.authentication.communicators.AuthRequestFactory requestFactory) {
			unchecked {
				__hx_this._communicator = communicator;
				__hx_this._requestFactory = requestFactory;
			}
		}
		
		
		public global::lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;
		
		public global::lorvinor.authentication.communicators.AuthRequestFactory _requestFactory;
		
		/// <summary>
		/// The DTO only ever reaches the factory; the communicator sees just the built message. The
		/// cancellation token passed in applies to the request, while continueWith gets a default
		/// token and a default executor.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> authenticateAsync(global::lorvinor.authentication.communicators.data.AuthRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				global::lorvinor.servercommunication.IRequestMessage requestMessage = this._requestFactory.createAuthRequest(dto);
				// The Closure refers to checkForReconnect on the communicator instance by name and
				// hash, not through a typed delegate. onlyInCaseOfError adapts it into the
				// continuation whose result becomes the ObsoleteCommunicatorResult of the returned
				// task.
				return this._communicator.processDtoRequest<object>(requestMessage, typeof(global::lorvinor.data.dto.PokerPlayerDTO), cancellationToken).continueWith<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(global::lorvinor.servercommunication.BaseServerCommunicator.onlyInCaseOfError<global::lorvinor.data.dto.PokerPlayerDTO>(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._communicator, "checkForReconnect", 2068407606)) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
		}
		
		
		/// <summary>
		/// Assigns the field selected by hash and returns the value unchanged; any hash not matched
		/// here is passed to the base class, so inherited fields stay reachable.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 524734644:
				{
					this._communicator = ((global::lorvinor.servercommunication.CalneNorPokerCommunicator) (value) );
					return value;
				}
				
				
				case 1786758618:
				{
					this._requestFactory = ((global::lorvinor.authentication.communicators.AuthRequestFactory) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns a field value, or for authenticateAsync a new Closure bound to this instance on
		/// every read; unmatched hashes fall through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 2063829735:
				{
					return new global::haxe.lang.Closure(this, "authenticateAsync", 2063829735);
				}
				
				
				case 1786758618:
				{
					return this._requestFactory;
				}
				
				
				case 524734644:
				{
					return this._communicator;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls authenticateAsync with the first two dynamic arguments cast to their declared
		/// types; an argument of another type makes the cast throw an InvalidCastException.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 2063829735:
				{
					return this.authenticateAsync(((global::lorvinor.authentication.communicators.data.AuthRequestDTO) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's two field names before the base class appends its own; methods are not
		/// listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_requestFactory");
			baseArr.push("_communicator");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
