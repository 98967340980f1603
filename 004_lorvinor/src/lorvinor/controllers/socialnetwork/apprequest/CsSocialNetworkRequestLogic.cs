using System;
using lorvinor.controllers.analytics;
using hxasync.cancellation;
using hxasync;
using core;
using lorvinor.data.dto;
using haxe.lang;
using haxe.ds;
using momo.signals;
using Poker.Mobile.Infra.Facebook;
using Poker.Mobile.Infra.UriOpener;
using hxautofac;
using lorvinor.log;
using String = System.String;

namespace lorvinor.controllers.socialnetwork.apprequest{
	/// <summary>
	/// Continuation run when the request task finishes. It removes the four request-logic signal
	/// handlers and then settles the caller's task source exactly once, either through the
	/// try/catch callback or with an operation result.
	/// </summary>
	public class SocialNetworkAppRequestService_requestUsers_33__Fun : Function {
		
		public SocialNetworkAppRequestService_requestUsers_33__Fun(hxasync.cancellation.CancellationToken cancellationToken, SocialNetworkAppRequestService _gthis, Function ___tryCatch, hxasync.TaskCompletionSource<core.OperationResult<SocialNetworkAppRequestResult>> ___tcs) : base(1, 0) {
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.___tryCatch = ___tryCatch;
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The task arrives either as a dynamic argument or, when that is undefined, through
			// the float slot, so both paths are cast to the same task type.
			Task<SocialNetworkAppRequestResult> arg = ( ( __fn_dyn1 == Runtime.undefined ) ? ((Task<SocialNetworkAppRequestResult>) (((object) (__fn_float1) )) ) : ((Task<SocialNetworkAppRequestResult>) (__fn_dyn1) ) );
			Task<SocialNetworkAppRequestResult> task = arg;
			// A faulted or cancelled task goes to the try/catch callback and never reaches the
			// result source here, so that callback must complete the caller's task itself.
			if ((( task.get_isFaulted() || task.get_isCancelled() ))) {
				object e = task.get_error();
				this.___tryCatch.__hx_invoke1_o(0, ((object) (e) ));
			}
			else {
				// The result is read before the signal handlers are removed, so it is captured
				// even though the task has already completed.
				SocialNetworkAppRequestResult r = task.get_result().value;
				((SignalBase1<object>) (SignalBase1<object>.__hx_cast<object>(((SignalBase1) (Runtime.getField(((object) (this._gthis._snRequestLogic) ), "onAppRequestedUsersSuccess", 1799783751, true)) )) )).@remove(((Function) (new Closure(((object) (this._gthis) ), "onAppRequestedUsersSuccess", ((int) (1799783751) )))));
				((SignalBase0)Runtime.getField(((object) (this._gthis._snRequestLogic) ), "onAppRequestedUsersCancel", 1033431670, true)).@remove(((Function) (new Closure(((object) (this._gthis) ), "onAppRequestedUsersCancel", ((int) (1033431670) )))));
				((SignalBase1<object>) (SignalBase1<object>.__hx_cast<object>(((SignalBase1) (Runtime.getField(((object) (this._gthis._snRequestLogic) ), "onAppRequestedUsersFail", 552615898, true)) )) )).@remove(((Function) (new Closure(((object) (this._gthis) ), "onAppRequestedUsersFail", ((int) (552615898) )))));
				((SignalBase0)Runtime.getField(((object) (this._gthis._snRequestLogic) ), "onAppRequestedUsersPermissionCancelled", 1686860038, true)).@remove(((Function) (new Closure(((object) (this._gthis) ), "onAppRequestedUsersPermissionCancelled", ((int) (1686860038) )))));
				// A requested cancellation wins over a successful result: the caller gets an
				// operation result with a default value and isCompleted set to false, and the
				// result r is dropped.
				if (( ( ( this.cancellationToken != default(global::hxasync.cancellation.CancellationToken) ) && this.cancellationToken.get_isCancellationRequested() ) )) {
					OperationResult<SocialNetworkAppRequestResult> val = new OperationResult<SocialNetworkAppRequestResult>(((SocialNetworkAppRequestResult) (default(SocialNetworkAppRequestResult)) ));
					val.isCompleted = false;
					this.___tcs.setResult(val);
				}
				else {
					// Only this branch marks the operation as completed and carries the social
					// network result.
					OperationResult<SocialNetworkAppRequestResult> val1 = new OperationResult<SocialNetworkAppRequestResult>(((SocialNetworkAppRequestResult) (r) ));
					val1.isCompleted = true;
					this.___tcs.setResult(val1);
				}
			}
			// The function is invoked for its side effects, so it returns a null boxed double as
			// its dynamic return value.
			return ((object) (default(Nullable<System.Double>)) );
		}
		
		
		public CancellationToken cancellationToken;
		
		public SocialNetworkAppRequestService _gthis;
		
		public Function ___tryCatch;
		
		public TaskCompletionSource<core.OperationResult<SocialNetworkAppRequestResult>> ___tcs;
		
	}
}


namespace lorvinor.controllers.socialnetwork.apprequest{
	/// <summary>
	/// Settings for one friend-invite request: dialog title and message, who receives it, and a
	/// metadata string passed through to the social network.
	/// </summary>
	public class InviteFriendsRequestSettings : HxObject {
		
		public InviteFriendsRequestSettings(EmptyObject empty) {
		}
		
		
		public InviteFriendsRequestSettings(string title, string message, SocialNetworkRecipientsType socialNetworkRecipientsType, string metaData) {
			global::lorvinor.controllers.socialnetwork.apprequest.InviteFriendsRequestSettings.__hx_ctor_pf_controllers_socialnetwork_apprequest_InviteFriendsRequestSettings(this, title, message, socialNetworkRecipientsType, metaData);
		}
		
		
		public static void __hx_ctor_pf_controllers_socialnetwork_apprequest_InviteFriendsRequestSettings(global::lorvinor.controllers.socialnetwork.apprequest.InviteFriendsRequestSettings __hx_this, string title, string message, SocialNetworkRecipientsType socialNetworkRecipientsType, string metaData) {
			__hx_this.title = title;
			__hx_this.message = message;
			__hx_this.socialNetworkRecipientsType = socialNetworkRecipientsType;
			__hx_this.metaData = metaData;
		}
		
		/// <summary>
		/// Fields are matched by their precomputed name hash, so these case values must stay in
		/// step with the hashes used by getField and by callers.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 720573327:
				{
					// String fields go through the runtime string conversion, so a non-string
					// value is stored as its text form and is not rejected.
					this.metaData = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 1708442293:
				{
					this.socialNetworkRecipientsType = ((SocialNetworkRecipientsType) (@value) );
					return @value;
				}
				
				
				case 437335495:
				{
					this.message = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 272307608:
				{
					this.title = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 720573327:
				{
					return this.metaData;
				}
				
				
				case 1708442293:
				{
					return this.socialNetworkRecipientsType;
				}
				
				
				case 437335495:
				{
					return this.message;
				}
				
				
				case 272307608:
				{
					return this.title;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The listed names must match the fields handled by setField and getField, or reflection
		/// will list fields it cannot reach.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("metaData");
			baseArr.push("socialNetworkRecipientsType");
			baseArr.push("message");
			baseArr.push("title");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public string title;
		
		public string message;
		
		public SocialNetworkRecipientsType socialNetworkRecipientsType;
		
		public string metaData;
		
	}
}


namespace lorvinor.controllers.socialnetwork.apprequest{
	/// <summary>
	/// Request logic that routes invites through the social network SDK wrapper. Handlers are
	/// attached just before the dialog opens and are detached by whichever outcome arrives first.
	/// </summary>
	public class CsSocialNetworkRequestLogic : BaseSocialNetworkRequestLogic {
		
		public CsSocialNetworkRequestLogic(EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public CsSocialNetworkRequestLogic(Poker.Mobile.Infra.Facebook.IFacebook facebook, IAnalyticsTracker analytics) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.controllers.socialnetwork.apprequest.CsSocialNetworkRequestLogic.__hx_ctor_pf_controllers_socialnetwork_apprequest_CsSocialNetworkRequestLogic(this, facebook, analytics);
		}
		
		
		public static void __hx_ctor_pf_controllers_socialnetwork_apprequest_CsSocialNetworkRequestLogic(global::lorvinor.controllers.socialnetwork.apprequest.CsSocialNetworkRequestLogic __hx_this, Poker.Mobile.Infra.Facebook.IFacebook facebook, IAnalyticsTracker analytics) {
			global::lorvinor.controllers.socialnetwork.apprequest.BaseSocialNetworkRequestLogic.__hx_ctor_pf_controllers_socialnetwork_apprequest_BaseSocialNetworkRequestLogic(__hx_this, analytics);
			__hx_this._facebook = facebook;
		}
		
		
		/// <summary>
		/// Subscribing must come before the dialog is shown, or an outcome raised straight away by
		/// the SDK would be missed.
		/// </summary>
		public override void requestUsers(string title, string message, SocialNetworkRecipientsType recipientsType, string metaData) {
			this.subscribeToEvents();
			this.showInviteFriendsDialog(title, message, recipientsType, metaData);
		}
		
		
		/// <summary>
		/// Maps the game's recipient type onto the SDK's recipient type. An index other than 0, 1
		/// or 2 leaves the recipients object at its defaults and still opens the dialog.
		/// </summary>
		public virtual void showInviteFriendsDialog(string title, string message, SocialNetworkRecipientsType recipientsType, string metaData) {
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
						// Only the Users case carries a parameter: the array of user ids stored at
						// params[0] by SocialNetworkRecipientsType.Users.
						global::Array<object> users = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((Array) (recipientsType.@params[0]) ))) );
						// Each id is converted to text. For example, ids [12, "ab"] become ["12",
						// "ab"], and an empty array gives an empty friends list.
						string[] temp = new string[((int) (users.length) )];
						{
							int index = 0;
							int count = ((int) (users.length) );
							{
								while (( index < count )) {
									int i = index++;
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
			
			this._facebook.ShowInviteFriendsDialog(title, message, recipientsObj, metaData);
		}
		
		
		/// <summary>
		/// Copies the SDK's id array into a Haxe array for the DTO. An empty array still reports
		/// success, with no recipients.
		/// </summary>
		public virtual void onInviteSuccess(string[] ids) {
			SocialNetworkRequestedUsersDTO usersDTO = new SocialNetworkRequestedUsersDTO();
			{
				global::Array<object> idsArray = new global::Array<object>();
				{
					int index = 0;
					int count = ((System.Array) (ids) ).Length;
					{
						while (( index < count )) {
							int i = index++;
							idsArray.push(((object) (ids[((int) (i) )]) ));
						}
						
					}
					
				}
				
				((SocialNetworkRequestedUsersDTO) (usersDTO) ).to = ((global::Array<object>) (idsArray) );
				// Handlers are detached before the signal is emitted, so a listener that starts
				// another request subscribes again on a clean slate and is not invoked twice.
				this.unsubscribeFromEvents();
				this.onAppRequestedUsersSuccess.emit(((object) (usersDTO) ));
			}
			
		}
		
		
		/// <summary>
		/// A failure is turned into the base class's generic error signal after it is tracked by
		/// analytics.
		/// </summary>
		public virtual void onInviteFailed(string message) {
			this.unsubscribeFromEvents();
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
		/// Each call adds another handler to every event. Calling requestUsers twice without an
		/// outcome in between makes one outcome fire twice. Removing a handler with -= only takes
		/// away one copy.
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
		/// Called from every outcome handler, so every completed request leaves no handler attached
		/// to the SDK events.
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
		/// requestUsers goes through the slow reflective call path, while the other methods are
		/// dispatched directly by hash.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 1174675961:
				{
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
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_facebook");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public Poker.Mobile.Infra.Facebook.IFacebook _facebook;
		
	}
}


namespace lorvinor.controllers.socialnetwork.apprequest{
	/// <summary>
	/// Outcome of an app request. Its indices must line up with __hx_constructs: 0 SUCCESS, 1
	/// CANCEL, 2 FAIL, 3 PERMISSION_CANCELED.
	/// </summary>
	public class SocialNetworkAppRequestResult : ParamEnum {
		
		public SocialNetworkAppRequestResult(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static SocialNetworkAppRequestResult SUCCESS(lorvinor.data.dto.SocialNetworkRequestedUsersDTO result) {
			return new SocialNetworkAppRequestResult(0, new object[]{((object) (result) )});
		}
		
		
		public static SocialNetworkAppRequestResult FAIL(lorvinor.facebook.SocialNetworkError snError) {
			return new SocialNetworkAppRequestResult(2, new object[]{((object) (snError) )});
		}
		
		
		/// <summary>
		/// The tag is read from the constructs array by index, so reordering that array changes
		/// every tag.
		/// </summary>
		public override string getTag() {
			return global::lorvinor.controllers.socialnetwork.apprequest.SocialNetworkAppRequestResult.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Cases without a payload are shared singletons that carry null params.
		/// </summary>
		public static readonly SocialNetworkAppRequestResult CANCEL = ((SocialNetworkAppRequestResult) (new SocialNetworkAppRequestResult(1, null)) );
		
		public static readonly SocialNetworkAppRequestResult PERMISSION_CANCELED = ((SocialNetworkAppRequestResult) (new SocialNetworkAppRequestResult(3, null)) );
		
		public new static readonly string[] __hx_constructs = new string[]{"SUCCESS", "CANCEL", "FAIL", "PERMISSION_CANCELED"};
		
	}
}


namespace lorvinor.controllers.socialnetwork.apprequest{
	/// <summary>
	/// Common request logic. It owns the four outcome signals that callers subscribe to, and it
	/// turns errors into analytics plus a fail signal.
	/// </summary>
	public class BaseSocialNetworkRequestLogic : HxObject, ISocialNetworkRequestLogic {
		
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
			data.@set("exception_message", ((object) (Std.@string(((object) (error) ))) ));
			this._analytics.track3rdPartyError("SOCIAL_NETWORK_REQUEST_USERS", data);
			this.onAppRequestedUsersFail.emit(((object) (new global::lorvinor.facebook.SocialNetworkError(-1, "SOCIAL NETWORK COMMUNICATION ERROR")) ));
		}
		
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
			
			return default(object);
		}
		
		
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


namespace lorvinor.controllers.socialnetwork.apprequest{
	/// <summary>
	/// Who receives an invite. Playing and NonPlaying have no payload, while Users at index 2
	/// carries an array of ids.
	/// </summary>
	public class SocialNetworkRecipientsType : ParamEnum {
		
		public SocialNetworkRecipientsType(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static SocialNetworkRecipientsType Users(global::Array<object> users) {
			return new SocialNetworkRecipientsType(2, new object[]{((object) (users) )});
		}
		
		
		public override string getTag() {
			return global::lorvinor.controllers.socialnetwork.apprequest.SocialNetworkRecipientsType.__hx_constructs[this.index];
		}
		
		
		public static readonly SocialNetworkRecipientsType Playing = ((SocialNetworkRecipientsType) (new SocialNetworkRecipientsType(0, null)) );
		
		public static readonly SocialNetworkRecipientsType NonPlaying = ((SocialNetworkRecipientsType) (new SocialNetworkRecipientsType(1, null)) );
		
		/// <summary>
		/// The order must match the indices that the mapping in showInviteFriendsDialog switches
		/// on.
		/// </summary>
		public new static readonly string[] __hx_constructs = new string[]{"Playing", "NonPlaying", "Users"};
		
	}
}


namespace lorvinor.controllers.openurl{
	/// <summary>
	/// Opens URLs by handing them straight to the injected URI opener. No checking or normalising
	/// is done here.
	/// </summary>
	public class CsOpenUrlLogic : HxObject, IOpenUrlLogic, IInjectable {
		
		public CsOpenUrlLogic(EmptyObject empty) {
		}
		
		
		public CsOpenUrlLogic(Poker.Mobile.Infra.UriOpener.IUriOpener uriOpener) {
			global::lorvinor.controllers.openurl.CsOpenUrlLogic.__hx_ctor_pf_controllers_openurl_CsOpenUrlLogic(this, uriOpener);
		}
		
		
		public static void __hx_ctor_pf_controllers_openurl_CsOpenUrlLogic(global::lorvinor.controllers.openurl.CsOpenUrlLogic __hx_this, Poker.Mobile.Infra.UriOpener.IUriOpener uriOpener) {
			__hx_this._uriOpener = uriOpener;
		}
		
		
		public virtual void openUrl(string url) {
			Poker.Mobile.Infra.UriOpener.IUriOpener uriOpener = this._uriOpener;
			uriOpener.Open(url);
		}
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 551868164:
				{
					this._uriOpener = ((Poker.Mobile.Infra.UriOpener.IUriOpener) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 551868164:
				{
					return this._uriOpener;
				}
				
				
				case 1077270981:
				{
					return new Closure(this, "openUrl", 1077270981);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 1077270981:
				{
					{
						this.openUrl(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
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
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_uriOpener");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public IUriOpener _uriOpener;
		
	}
}


namespace lorvinor.controllers.facebook.fullscreenlogic{
	/// <summary>
	/// Base class for full-screen toggling. The toggle does nothing unless a subclass overrides it.
	/// The settings provider is stored for subclasses.
	/// </summary>
	public class BaseToggleFullScreenLogic : HxObject, IToggleFullScreenLogic {
		
		public BaseToggleFullScreenLogic(EmptyObject empty) {
		}
		
		
		public BaseToggleFullScreenLogic(lorvinor.data.providers.AppSettingsProvider settingsProvider) {
			global::lorvinor.controllers.facebook.fullscreenlogic.BaseToggleFullScreenLogic.__hx_ctor_pf_controllers_facebook_fullscreenlogic_BaseToggleFullScreenLogic(this, settingsProvider);
		}
		
		
		public static void __hx_ctor_pf_controllers_facebook_fullscreenlogic_BaseToggleFullScreenLogic(global::lorvinor.controllers.facebook.fullscreenlogic.BaseToggleFullScreenLogic __hx_this, lorvinor.data.providers.AppSettingsProvider settingsProvider) {
			__hx_this._settingsProvider = settingsProvider;
		}
		
		
		public virtual void toggleFullScreen() {
		}
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 546321299:
				{
					this._settingsProvider = ((lorvinor.data.providers.AppSettingsProvider) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 546321299:
				{
					return this._settingsProvider;
				}
				
				
				case 2023240463:
				{
					return new Closure(this, "toggleFullScreen", 2023240463);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 2023240463:
				{
					this.toggleFullScreen();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_settingsProvider");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::lorvinor.data.providers.AppSettingsProvider _settingsProvider;
		
	}
}


namespace lorvinor.controllers.facebook.fullscreenlogic{
	public class SaFlashToggleFullScreenLogic : BaseToggleFullScreenLogic, IInjectable {
		
		public SaFlashToggleFullScreenLogic(EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SaFlashToggleFullScreenLogic(lorvinor.data.providers.AppSettingsProvider settingsProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.controllers.facebook.fullscreenlogic.SaFlashToggleFullScreenLogic.__hx_ctor_pf_controllers_facebook_fullscreenlogic_SaFlashToggleFullScreenLogic(this, settingsProvider);
		}
		
		
		public static void __hx_ctor_pf_controllers_facebook_fullscreenlogic_SaFlashToggleFullScreenLogic(global::lorvinor.controllers.facebook.fullscreenlogic.SaFlashToggleFullScreenLogic __hx_this, lorvinor.data.providers.AppSettingsProvider settingsProvider) {
			global::lorvinor.controllers.facebook.fullscreenlogic.BaseToggleFullScreenLogic.__hx_ctor_pf_controllers_facebook_fullscreenlogic_BaseToggleFullScreenLogic(__hx_this, settingsProvider);
		}
		
		
		/// <summary>
		/// On this platform the call is only logged at debug level, and the screen mode never
		/// changes.
		/// </summary>
		public override void toggleFullScreen() {
			global::lorvinor.log.PFLog.d("Not supported toggleFullScreen", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"toggleFullScreen", "lorvinor.controllers.facebook.fullscreenlogic.SaFlashToggleFullScreenLogic", "SaFlashToggleFullScreenLogic.hx"}, new int[]{1981972957}, new double[]{16}));
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 2023240463:
				{
					return new Closure(this, "toggleFullScreen", 2023240463);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
}


namespace lorvinor.controllers.facebook.showlinkslogic{
	public class BaseShowLinksLogic : HxObject, IInjectable, IShowLinksLogic {
		
		public BaseShowLinksLogic(EmptyObject empty) {
		}
		
		
		public BaseShowLinksLogic(lorvinor.utils.SupportPageUtils supportPageUtils) {
			global::lorvinor.controllers.facebook.showlinkslogic.BaseShowLinksLogic.__hx_ctor_pf_controllers_facebook_showlinkslogic_BaseShowLinksLogic(this, supportPageUtils);
		}
		
		
		public static void __hx_ctor_pf_controllers_facebook_showlinkslogic_BaseShowLinksLogic(global::lorvinor.controllers.facebook.showlinkslogic.BaseShowLinksLogic __hx_this, lorvinor.utils.SupportPageUtils supportPageUtils) {
			__hx_this._supportPageUtils = supportPageUtils;
		}
		
		
		/// <summary>
		/// The support URL is looked up on every call, so a change to the support page address
		/// takes effect without rebuilding this object.
		/// </summary>
		public virtual void showLinks() {
			this.show(this.getSupportUrl());
		}
		
		
		/// <summary>
		/// Does nothing in the base class. A subclass decides how the link is presented.
		/// </summary>
		public virtual void show(string supportUrl) {
		}
		
		
		public virtual string getSupportUrl() {
			return this._supportPageUtils.get_supportPageUrl();
		}
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1404815794:
				{
					this._supportPageUtils = ((lorvinor.utils.SupportPageUtils) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 803858134:
				{
					return new Closure(this, "getSupportUrl", 803858134);
				}
				
				
				case 1280496893:
				{
					return new Closure(this, "show", 1280496893);
				}
				
				
				case 593905916:
				{
					return new Closure(this, "showLinks", 593905916);
				}
				
				
				case 1404815794:
				{
					return this._supportPageUtils;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 803858134:
				{
					return this.getSupportUrl();
				}
				
				
				case 1280496893:
				{
					{
						this.show(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
						break;
					}
					
				}
				
				
				case 593905916:
				{
					this.showLinks();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_supportPageUtils");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public lorvinor.utils.SupportPageUtils _supportPageUtils;
		
	}
}


namespace lorvinor.controllers.facebook.showlinkslogic{
	public class SaShowLinksLogic : BaseShowLinksLogic {
		
		public SaShowLinksLogic(EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SaShowLinksLogic(lorvinor.utils.SupportPageUtils supportPageUtils) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.controllers.facebook.showlinkslogic.SaShowLinksLogic.__hx_ctor_pf_controllers_facebook_showlinkslogic_SaShowLinksLogic(this, supportPageUtils);
		}
		
		
		public static void __hx_ctor_pf_controllers_facebook_showlinkslogic_SaShowLinksLogic(global::lorvinor.controllers.facebook.showlinkslogic.SaShowLinksLogic __hx_this, lorvinor.utils.SupportPageUtils supportPageUtils) {
			global::lorvinor.controllers.facebook.showlinkslogic.BaseShowLinksLogic.__hx_ctor_pf_controllers_facebook_showlinkslogic_BaseShowLinksLogic(__hx_this, supportPageUtils);
		}
		
		
		/// <summary>
		/// The support URL is still computed by showLinks, but here the call is only logged and no
		/// page is opened.
		/// </summary>
		public override void show(string supportUrl) {
			global::lorvinor.log.PFLog.d("Not supported", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"show", "lorvinor.controllers.facebook.showlinkslogic.SaShowLinksLogic", "SaShowLinksLogic.hx"}, new int[]{1981972957}, new double[]{14}));
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1280496893:
				{
					return new Closure(this, "show", 1280496893);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
}


namespace lorvinor.controllers.facebook.sidebars{
	public class SaToggleSidebarLogic : HxObject, IInjectable, IToggleSidebarLogic {
		
		public SaToggleSidebarLogic(EmptyObject empty) {
		}
		
		
		public SaToggleSidebarLogic() {
			global::lorvinor.controllers.facebook.sidebars.SaToggleSidebarLogic.__hx_ctor_pf_controllers_facebook_sidebars_SaToggleSidebarLogic(this);
		}
		
		
		public static void __hx_ctor_pf_controllers_facebook_sidebars_SaToggleSidebarLogic(global::lorvinor.controllers.facebook.sidebars.SaToggleSidebarLogic __hx_this) {
		}
		
		
		/// <summary>
		/// The visibility argument is ignored and the call is only logged.
		/// </summary>
		public virtual void toggleSidebar(bool visible) {
			global::lorvinor.log.PFLog.d("Not supported", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"toggleSidebar", "lorvinor.controllers.facebook.sidebars.SaToggleSidebarLogic", "SaToggleSidebarLogic.hx"}, new int[]{1981972957}, new double[]{13}));
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 830062440:
				{
					return new Closure(this, "toggleSidebar", 830062440);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 830062440:
				{
					this.toggleSidebar(global::haxe.lang.Runtime.toBool(((object) (dynargs[0]) )));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
	}
}
