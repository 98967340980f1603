/*
 * Holds the shared outcome signals of a social-network user request and reports its failures. A
 * subclass sends the request from requestUsers and fires the success, cancel, fail or
 * permission-cancelled signal. onRequestUsersErrorCb is the shared error path: it logs the error
 * text to the analytics tracker, then emits a fixed SocialNetworkError on the fail signal. The
 * __hx_ field methods let the runtime read, write, list and call the same members by name, so they
 * must stay in step with the declared fields.
 */
using lorvinor.controllers.analytics;
using haxe.lang;
using haxe.ds;
using momo.signals;

namespace lorvinor.controllers.socialnetwork.apprequest{
	/// <summary>
	/// Common request logic. It owns the four outcome signals that callers subscribe to, and it
	/// turns errors into analytics plus a fail signal.
	/// </summary>
	public class BaseSocialNetworkRequestLogic : HxObject, ISocialNetworkRequestLogic {
		
		/// <summary>
		/// Leaves every signal and the tracker null until the static constructor body is run on
		/// this instance.
		/// </summary>
		public BaseSocialNetworkRequestLogic(EmptyObject empty) {
		}
		
		
		public BaseSocialNetworkRequestLogic(IAnalyticsTracker analytics) {
			global::lorvinor.controllers.socialnetwork.apprequest.BaseSocialNetworkRequestLogic.__hx_ctor_pf_controllers_socialnetwork_apprequest_BaseSocialNetworkRequestLogic(this, analytics);
		}
		
		
		/// <summary>
		/// All four signals are created before anything else runs, so subscribers can attach before
		/// the first request is made.
		/// </summary>
		public static void __hx_ctor_pf_controllers_socialnetwork_apprequest_BaseSocialNetworkRequestLogic(global::lorvinor.controllers.socialnetwork.apprequest.BaseSocialNetworkRequestLogic __hx_this, IAnalyticsTracker analytics) {
			__hx_this.onAppRequestedUsersSuccess = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.onAppRequestedUsersCancel = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onAppRequestedUsersFail = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.onAppRequestedUsersPermissionCancelled = global::momo.signals._Signal0.Signal0_Impl_._new();
			// A null tracker is not rejected here; the interface call in onRequestUsersErrorCb
			// would then throw a NullReferenceException.
			__hx_this._analytics = analytics;
		}
		
		
		/// <summary>
		/// The base class does nothing here. A subclass has to override this to send a request, or
		/// no signal will ever fire.
		/// </summary>
		public virtual void requestUsers(string title, string message, SocialNetworkRecipientsType recipientsType, string metaData) {
		}
		
		
		/// <summary>
		/// The raw error text is sent only to analytics. Listeners always receive the same generic
		/// error with code -1, whatever the cause.
		/// </summary>
		public virtual void onRequestUsersErrorCb(object error) {
			StringMap<object> data = new StringMap<object>();
			// The payload carries one key, exception_message, which holds the error converted to
			// text by Std.string.
			data.@set("exception_message", ((object) (Std.@string(((object) (error) ))) ));
			// Analytics is called before the signal is emitted, so the error is recorded even if a
			// fail listener throws.
			this._analytics.track3rdPartyError("SOCIAL_NETWORK_REQUEST_USERS", data);
			this.onAppRequestedUsersFail.emit(((object) (new global::lorvinor.facebook.SocialNetworkError(-1, "SOCIAL NETWORK COMMUNICATION ERROR")) ));
		}
		
		/// <summary>
		/// Each case casts the value to its field's type, so a value of the wrong type throws
		/// InvalidCastException instead of being stored; a hash with no case goes to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1164851719:
				{
					this._analytics = ((lorvinor.controllers.analytics.IAnalyticsTracker) (@value) );
					return @value;
				}
				
				
				case 1686860038:
				{
					this.onAppRequestedUsersPermissionCancelled = ((global::momo.signals.SignalBase0) (@value) );
					return @value;
				}
				
				
				case 552615898:
				{
					// The value is first cast to the non-generic SignalBase1 and then converted
					// through __hx_cast to the object-typed form that the field holds.
					this.onAppRequestedUsersFail = ((SignalBase1<object>) (SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (@value) ))) );
					return @value;
				}
				
				
				case 1033431670:
				{
					this.onAppRequestedUsersCancel = ((global::momo.signals.SignalBase0) (@value) );
					return @value;
				}
				
				
				case 1799783751:
				{
					this.onAppRequestedUsersSuccess = ((SignalBase1<object>) (SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (@value) ))) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, field hashes return the field's
		/// current value, and any other hash goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 59528623:
				{
					return new Closure(this, "onRequestUsersErrorCb", 59528623);
				}
				
				
				case 1174675961:
				{
					return new Closure(this, "requestUsers", 1174675961);
				}
				
				
				case 1164851719:
				{
					return this._analytics;
				}
				
				
				case 1686860038:
				{
					return this.onAppRequestedUsersPermissionCancelled;
				}
				
				
				case 552615898:
				{
					return this.onAppRequestedUsersFail;
				}
				
				
				case 1033431670:
				{
					return this.onAppRequestedUsersCancel;
				}
				
				
				case 1799783751:
				{
					return this.onAppRequestedUsersSuccess;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// requestUsers expects four entries in dynargs, in the order title, message, recipients
		/// type, metadata; the three text arguments pass through Runtime.toString.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 59528623:
				{
					this.onRequestUsersErrorCb(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1174675961:
				{
					{
						this.requestUsers(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )), global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )), ((SocialNetworkRecipientsType) (dynargs[2]) ), global::haxe.lang.Runtime.toString(((object) (dynargs[3]) )));
						break;
					}
					
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Both methods handled here return void, so the caller gets null.
			return default(object);
		}
		
		
		/// <summary>
		/// This class's five names are pushed before the base class adds its own, so they come
		/// first in the list.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_analytics");
			baseArr.push("onAppRequestedUsersPermissionCancelled");
			baseArr.push("onAppRequestedUsersFail");
			baseArr.push("onAppRequestedUsersCancel");
			baseArr.push("onAppRequestedUsersSuccess");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public SignalBase1<object> onAppRequestedUsersSuccess;
		
		public SignalBase0 onAppRequestedUsersCancel;
		
		public SignalBase1<object> onAppRequestedUsersFail;
		
		public SignalBase0 onAppRequestedUsersPermissionCancelled;
		
		public IAnalyticsTracker _analytics;
		
	}
}
