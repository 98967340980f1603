/*
 * Bridges the Facebook invite-friends dialog to the base request logic's signals. requestUsers
 * subscribes to the four invite events on the Facebook object and then opens the dialog with
 * recipients built from the recipients type. Whichever of the four results arrives first
 * unsubscribes all four handlers and reports success, failure, cancel or cancelled permission. The
 * remaining members let the Haxe runtime read, set and call members by the hash of their name.
 */
using lorvinor.controllers.analytics;
using lorvinor.data.dto;
using haxe.lang;
using Poker.Mobile.Infra.Facebook;
using lorvinor.log;
using String = System.String;

namespace lorvinor.controllers.socialnetwork.apprequest{
	public class CsSocialNetworkRequestLogic : BaseSocialNetworkRequestLogic {
		
		/// <summary>
		/// Does no setup, so _facebook and the base's state stay unset until something assigns
		/// them.
		/// </summary>
		public CsSocialNetworkRequestLogic(EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The base is built empty, and the real setup is done in order by the static helper below.
		/// </summary>
		public CsSocialNetworkRequestLogic(Poker.Mobile.Infra.Facebook.IFacebook facebook, IAnalyticsTracker analytics) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.controllers.socialnetwork.apprequest.CsSocialNetworkRequestLogic.__hx_ctor_pf_controllers_socialnetwork_apprequest_CsSocialNetworkRequestLogic(this, facebook, analytics);
		}
		
		
		public static void __hx_ctor_pf_controllers_socialnetwork_apprequest_CsSocialNetworkRequestLogic(global::lorvinor.controllers.socialnetwork.apprequest.CsSocialNetworkRequestLogic __hx_this, Poker.Mobile.Infra.Facebook.IFacebook facebook, IAnalyticsTracker analytics) {
			// The base is set up first, with the analytics tracker, and only then is the Facebook
			// object stored.
			global::lorvinor.controllers.socialnetwork.apprequest.BaseSocialNetworkRequestLogic.__hx_ctor_pf_controllers_socialnetwork_apprequest_BaseSocialNetworkRequestLogic(__hx_this, analytics);
			__hx_this._facebook = facebook;
		}
		
		
		/// <summary>
		/// Subscribing before the dialog opens means a result raised while the dialog is showing
		/// already finds its handler.
		/// </summary>
		public override void requestUsers(string title, string message, SocialNetworkRecipientsType recipientsType, string metaData) {
			this.subscribeToEvents();
			this.showInviteFriendsDialog(title, message, recipientsType, metaData);
		}
		
		
		public virtual void showInviteFriendsDialog(string title, string message, SocialNetworkRecipientsType recipientsType, string metaData) {
			// When the recipients type has an index other than 0, 1 or 2, no case matches and
			// RecipientsType keeps the default of a new Recipients.
			Recipients recipientsObj = new Recipients();
			{
				int recipientsIndex = recipientsType.index;
				switch (recipientsIndex) {
					case 0:
					{
						recipientsObj.RecipientsType = RecipientsType.Playing;
						break;
					}
					
					
					case 1:
					{
						recipientsObj.RecipientsType = RecipientsType.NonPlaying;
						break;
					}
					
					
					case 2:
					{
						// Only this case carries a parameter: the list of user ids to invite.
						global::Array<object> users = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((Array) (recipientsType.@params[0]) ))) );
						string[] temp = new string[((int) (users.length) )];
						{
							int index = 0;
							int count = ((int) (users.length) );
							{
								while (( index < count )) {
									int i = index++;
									// Each id becomes a string through the runtime, so a numeric
									// id 123 and the text "abc" give the array {"123", "abc"}.
									temp[((int) (i) )] = global::haxe.lang.Runtime.toString(((object) (users[((int) (i) )]) ));
								}
								
							}
							
						}
						
						string[] friendsArray = temp;
						recipientsObj.Friends = friendsArray;
						recipientsObj.RecipientsType = RecipientsType.Users;
						break;
					}
					
					
				}
				
			}
			
			// The title, message and metaData are passed through unchanged.
			this._facebook.ShowInviteFriendsDialog(title, message, recipientsObj, metaData);
		}
		
		
		public virtual void onInviteSuccess(string[] ids) {
			SocialNetworkRequestedUsersDTO usersDTO = new SocialNetworkRequestedUsersDTO();
			{
				global::Array<object> idsArray = new global::Array<object>();
				{
					int index = 0;
					// The Facebook ids come as a C# array and are copied one by one into a Haxe
					// Array, which is the type the DTO field holds.
					int count = ((System.Array) (ids) ).Length;
					{
						while (( index < count )) {
							int i = index++;
							idsArray.push(((object) (ids[((int) (i) )]) ));
						}
						
					}
					
				}
				
				((SocialNetworkRequestedUsersDTO) (usersDTO) ).to = ((global::Array<object>) (idsArray) );
				// Unsubscribing before emitting means a listener that starts a new request
				// straight away keeps the fresh subscriptions it makes.
				this.unsubscribeFromEvents();
				this.onAppRequestedUsersSuccess.emit(((object) (usersDTO) ));
			}
			
		}
		
		
		public virtual void onInviteFailed(string message) {
			this.unsubscribeFromEvents();
			// The failure message goes to the base's error callback instead of a signal.
			this.onRequestUsersErrorCb(((object) (message) ));
		}
		
		
		public virtual void onInviteCancelled() {
			this.unsubscribeFromEvents();
			this.onAppRequestedUsersCancel.emit();
		}
		
		
		public virtual void onInvitePermissionCanceled() {
			this.unsubscribeFromEvents();
			this.onAppRequestedUsersPermissionCancelled.emit();
		}
		
		
		/// <summary>
		/// Each call adds one copy of each of the four handlers. Each result removes one copy, so
		/// one requestUsers call pairs with one result.
		/// </summary>
		public virtual void subscribeToEvents() {
			Poker.Mobile.Infra.Facebook.IFacebook successSource = this._facebook;
			Poker.Mobile.Infra.Facebook.IFacebook successTarget = successSource;
			successTarget.FriendsInviteSuccess += this.onInviteSuccess;
			Poker.Mobile.Infra.Facebook.IFacebook failedSource = this._facebook;
			Poker.Mobile.Infra.Facebook.IFacebook failedTarget = failedSource;
			failedTarget.FriendsInviteFailed += this.onInviteFailed;
			Poker.Mobile.Infra.Facebook.IFacebook cancelledSource = this._facebook;
			Poker.Mobile.Infra.Facebook.IFacebook cancelledTarget = cancelledSource;
			cancelledTarget.FriendsInviteCancelled += this.onInviteCancelled;
			Poker.Mobile.Infra.Facebook.IFacebook permissionSource = this._facebook;
			Poker.Mobile.Infra.Facebook.IFacebook permissionTarget = permissionSource;
			permissionTarget.FriendsInvitePermissionCancelled += this.onInvitePermissionCanceled;
		}
		
		
		/// <summary>
		/// _facebook has to be the same object that subscribeToEvents used, or the handlers stay
		/// attached to the earlier one.
		/// </summary>
		public virtual void unsubscribeFromEvents() {
			Poker.Mobile.Infra.Facebook.IFacebook successSource = this._facebook;
			Poker.Mobile.Infra.Facebook.IFacebook successTarget = successSource;
			successTarget.FriendsInviteSuccess -= this.onInviteSuccess;
			Poker.Mobile.Infra.Facebook.IFacebook failedSource = this._facebook;
			Poker.Mobile.Infra.Facebook.IFacebook failedTarget = failedSource;
			failedTarget.FriendsInviteFailed -= this.onInviteFailed;
			Poker.Mobile.Infra.Facebook.IFacebook cancelledSource = this._facebook;
			Poker.Mobile.Infra.Facebook.IFacebook cancelledTarget = cancelledSource;
			cancelledTarget.FriendsInviteCancelled -= this.onInviteCancelled;
			Poker.Mobile.Infra.Facebook.IFacebook permissionSource = this._facebook;
			Poker.Mobile.Infra.Facebook.IFacebook permissionTarget = permissionSource;
			permissionTarget.FriendsInvitePermissionCancelled -= this.onInvitePermissionCanceled;
		}
		
		
		/// <summary>
		/// Sets a field by the hash of its name. Only _facebook is handled here, and every other
		/// hash goes to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1362772645:
				{
					this._facebook = ((Poker.Mobile.Infra.Facebook.IFacebook) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// For a method name this gives a Closure bound to this instance, so it can be called
		/// later. For _facebook it gives the object itself.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 955431252:
				{
					return new Closure(this, "unsubscribeFromEvents", 955431252);
				}
				
				
				case 1639848030:
				{
					return new Closure(this, "subscribeToEvents", 1639848030);
				}
				
				
				case 1664559856:
				{
					return new Closure(this, "onInvitePermissionCanceled", 1664559856);
				}
				
				
				case 622015785:
				{
					return new Closure(this, "onInviteCancelled", 622015785);
				}
				
				
				case 398690341:
				{
					return new Closure(this, "onInviteFailed", 398690341);
				}
				
				
				case 1421049435:
				{
					return new Closure(this, "onInviteSuccess", 1421049435);
				}
				
				
				case 1371908215:
				{
					return new Closure(this, "showInviteFriendsDialog", 1371908215);
				}
				
				
				case 1174675961:
				{
					return new Closure(this, "requestUsers", 1174675961);
				}
				
				
				case 1362772645:
				{
					return this._facebook;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by the hash of its name, with arguments taken from dynargs in order. The
		/// void methods fall through to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 1174675961:
				{
					// requestUsers is not called directly but through the runtime's slow
					// reflective call.
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 955431252:
				{
					this.unsubscribeFromEvents();
					break;
				}
				
				
				case 1639848030:
				{
					this.subscribeToEvents();
					break;
				}
				
				
				case 1664559856:
				{
					this.onInvitePermissionCanceled();
					break;
				}
				
				
				case 622015785:
				{
					this.onInviteCancelled();
					break;
				}
				
				
				case 398690341:
				{
					{
						this.onInviteFailed(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
						break;
					}
					
				}
				
				
				case 1421049435:
				{
					{
						this.onInviteSuccess(((string[]) (dynargs[0]) ));
						break;
					}
					
				}
				
				
				case 1371908215:
				{
					{
						this.showInviteFriendsDialog(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )), global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )), ((SocialNetworkRecipientsType) (dynargs[2]) ), global::haxe.lang.Runtime.toString(((object) (dynargs[3]) )));
						break;
					}
					
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// This class's field is listed before the base's fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_facebook");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Must be set before requestUsers runs, since subscribing, showing the dialog and
		/// unsubscribing all go through it.
		/// </summary>
		public Poker.Mobile.Infra.Facebook.IFacebook _facebook;
		
	}
}
