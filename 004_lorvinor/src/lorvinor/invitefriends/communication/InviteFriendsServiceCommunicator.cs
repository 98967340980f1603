/*
 * Sends the invite-friends API calls. Each public method asks the injected
 * InviteFriendsServiceRequestFactory for a TelraniaApiRequestMessage, then hands it to the
 * inherited processApiRequest with the DTO type the response should be mapped into. Methods that
 * need the current user do not take it as an argument; they read it from the inherited
 * _userDataProvider through get_complexUserId(). The __hx_ members make _requestFactory and the
 * four request methods reachable by field name and hash, and pass every other name on to the base
 * class.
 */
using System;
using hxautofac=global::hxautofac;
using lorvinor=global::lorvinor;
using hxasync=global::hxasync;
namespace lorvinor.invitefriends.communication {
	
	
	public class InviteFriendsServiceCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Builds an instance without running the constructor helper, so _requestFactory stays null
		/// until it is assigned, for example through __hx_setField.
		/// </summary>
		public InviteFriendsServiceCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The real constructor: all wiring happens in the static helper, so that helper must run
		/// before any request method is used.
		/// </summary>
		public InviteFriendsServiceCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory requestFactory, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.data.providers.UserDataProvider userDataProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.invitefriends.communication.InviteFriendsServiceCommunicator.__hx_ctor_pf_invitefriends_communication_InviteFriendsServiceCommunicator(this, requestManager, eventDispatcher, requestFactory, refreshService, userDataProvider);
		}
		
		
		/// <summary>
		/// The base helper runs first and gets the arguments in its own order, with
		/// userDataProvider before refreshService. The factory is stored afterwards, and it is the
		/// only state this class adds.
		/// </summary>
		public static void __hx_ctor_pf_invitefriends_communication_InviteFriendsServiceCommunicator(global::lorvinor.invitefriends.communication.InviteFriendsServiceCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory requestFactory, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.data.providers.UserDataProvider userDataProvider) {
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(__hx_this, requestManager, eventDispatcher, userDataProvider, refreshService);
			__hx_this._requestFactory = requestFactory;
		}
		
		
		/// <summary>
		/// Builds every request message sent by this class. A null value here makes all four
		/// request methods throw NullReferenceException.
		/// </summary>
		public global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory _requestFactory;
		
		/// <summary>
		/// The caller supplies the sender id, unlike the other methods, which read the user id
		/// themselves. The factory turns the three values into a POST body, and the reply is mapped
		/// into TableInviteFriendsResponseDTO. The last three processApiRequest arguments are left
		/// at their null defaults.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> inviteFriendsToTable(string gameId, string senderId, global::Array<object> receivers) {
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = ((global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage) (this._requestFactory.createTableInviteFriendsRequest(gameId, senderId, receivers)) );
			return this.processApiRequest<object>(message, typeof(global::lorvinor.invitefriends.communication.dto.response.TableInviteFriendsResponseDTO), default(global::haxe.lang.Null<int>), null, null);
		}
		
		
		/// <summary>
		/// The path user id is the externalId of the current complex user id. includedTables may be
		/// null, in which case the factory leaves the table filter out of the query; the reply is
		/// mapped into OnlineFriendsDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getOnlineFriends(global::Array<object> includedTables) {
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = ((global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage) (this._requestFactory.createGetOnlineFriendsRequest(this._userDataProvider.get_complexUserId().externalId, includedTables)) );
			return this.processApiRequest<object>(message, typeof(global::lorvinor.invitefriends.communication.dto.response.OnlineFriendsDTO), default(global::haxe.lang.Null<int>), null, null);
		}
		
		
		/// <summary>
		/// The two ids come from one UserId: externalId fills the URL path, and id, converted by
		/// Std.string, is sent as the inviterId query value. The reply is mapped into
		/// InviteLinkResponseDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getInviteLink(string inviteMethod, string callScreen) {
			global::lorvinor.models.UserId userId = this._userDataProvider.get_complexUserId();
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = ((global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage) (this._requestFactory.createInviteLinkRequest(userId.externalId, inviteMethod, global::Std.@string(userId.id), callScreen)) );
			return this.processApiRequest<object>(message, typeof(global::lorvinor.invitefriends.communication.dto.response.InviteLinkResponseDTO), default(global::haxe.lang.Null<int>), null, null);
		}
		
		
		/// <summary>
		/// Takes the same inputs and user ids as getInviteLink. It uses a different factory method
		/// and maps the reply into InviteFriendsDataResponseDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getInviteSettings(string inviteMethod, string callScreen) {
			global::lorvinor.models.UserId userId = this._userDataProvider.get_complexUserId();
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage ___tmp = ((global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage) (this._requestFactory.createInviteSettingsRequest(userId.externalId, inviteMethod, global::Std.@string(userId.id), callScreen)) );
			global::System.Type type = typeof(global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataResponseDTO);
			return this.processApiRequest<object>(___tmp, type, default(global::haxe.lang.Null<int>), null, null);
		}
		
		
		/// <summary>
		/// Only _requestFactory is handled here. The value is cast directly to the factory type, so
		/// a value of another type throws InvalidCastException; all other names go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1786758618:
				{
					this._requestFactory = ((global::lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Looking up a method name returns a new Closure bound to this instance on every call; the
		/// closure carries the method name and hash. Looking up _requestFactory returns the stored
		/// reference.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1786758618:
				{
					return this._requestFactory;
				}
				
				
				case 1528826983:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "inviteFriendsToTable", 1528826983)) );
				}
				
				
				case 93429132:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getOnlineFriends", 93429132)) );
				}
				
				
				case 95529625:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getInviteLink", 95529625)) );
				}
				
				
				case 765676290:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getInviteSettings", 765676290)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Arguments are unpacked from dynargs by position. Strings pass through Runtime.toString
		/// and arrays through Array&lt;object&gt;.__hx_cast, so callers must put them in the same
		/// order as the typed method signature.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1528826983:
				{
					return this.inviteFriendsToTable(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[2]) ))) ));
				}
				
				
				case 93429132:
				{
					return this.getOnlineFriends(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
				}
				
				
				case 95529625:
				{
					return this.getInviteLink(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 765676290:
				{
					return this.getInviteSettings(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's one field before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_requestFactory");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
