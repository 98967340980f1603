/*
 * Turns the signal-based invite request of an ISocialNetworkRequestLogic into a task. requestUsers
 * creates a fresh inner completion source, subscribes four handlers to the logic's outcome signals
 * by name, starts the request and chains a continuation that feeds the caller's outer task. Each
 * handler turns one signal into a SocialNetworkAppRequestResult on the inner source. An exception
 * thrown during setup goes to the error function, which faults the outer task. The inner source
 * sits in a field shared by every call, so handlers resolve whichever source was created last.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using core;
using momo.signals;
using hxautofac;

namespace lorvinor.controllers.socialnetwork.apprequest{
	/// <summary>
	/// Asks the social network for users to invite and gives the outcome as a task: it listens to
	/// the request logic's four outcome signals for one request, and the continuation
	/// (SocialNetworkAppRequestService_requestUsers_33__Fun) detaches them again.
	/// </summary>
	public class SocialNetworkAppRequestService : HxObject, IInjectable {
		
		/// <summary>
		/// Does no setup, so _snRequestLogic stays null until the static constructor body runs.
		/// </summary>
		public SocialNetworkAppRequestService(EmptyObject empty) {
		}
		
		
		public SocialNetworkAppRequestService(ISocialNetworkRequestLogic snRequestLogic) {
			global::lorvinor.controllers.socialnetwork.apprequest.SocialNetworkAppRequestService.__hx_ctor_pf_controllers_socialnetwork_apprequest_SocialNetworkAppRequestService(this, snRequestLogic);
		}
		
		
		/// <summary>
		/// Holds the real constructor body so that both constructors can share it.
		/// </summary>
		public static void __hx_ctor_pf_controllers_socialnetwork_apprequest_SocialNetworkAppRequestService(global::lorvinor.controllers.socialnetwork.apprequest.SocialNetworkAppRequestService __hx_this, ISocialNetworkRequestLogic snRequestLogic) {
			__hx_this._snRequestLogic = snRequestLogic;
		}
		
		
		/// <summary>
		/// Completes with the request's outcome; a cancelled token gives a result that is not
		/// completed. A failure of the request itself faults the task.
		/// </summary>
		public virtual Task<OperationResult<SocialNetworkAppRequestResult>> requestUsers(InviteFriendsRequestSettings settings, CancellationToken cancellationToken) {
			TaskCompletionSource<OperationResult<SocialNetworkAppRequestResult>> tcs = new TaskCompletionSource<OperationResult<SocialNetworkAppRequestResult>>(default(CancellationTokenSource));
			Function tryCatch = new SocialNetworkAppRequestService_requestUsers_36__Fun(tcs);
			try {
				// The source is created before the listeners are attached and the request starts.
				// If the logic raises a signal synchronously inside requestUsers, that signal
				// still resolves this call's source.
				this._requestCompletion = new TaskCompletionSource<SocialNetworkAppRequestResult>(default(CancellationTokenSource));
				((SignalBase1<object>) (SignalBase1<object>.__hx_cast<object>(((SignalBase1) (Runtime.getField(((object) (this._snRequestLogic) ), "onAppRequestedUsersSuccess", 1799783751, true)) )) )).@add(((Function) (new Closure(((object) (this) ), "onAppRequestedUsersSuccess", ((int) (1799783751) )))));
				((SignalBase0)Runtime.getField(((object) (this._snRequestLogic) ), "onAppRequestedUsersCancel", 1033431670, true)).@add(((Function) (new Closure(((object) (this) ), "onAppRequestedUsersCancel", ((int) (1033431670) )))));
				((SignalBase1<object>) (SignalBase1<object>.__hx_cast<object>(((SignalBase1) (Runtime.getField(((object) (this._snRequestLogic) ), "onAppRequestedUsersFail", 552615898, true)) )) )).@add(((Function) (new Closure(((object) (this) ), "onAppRequestedUsersFail", ((int) (552615898) )))));
				((SignalBase0)Runtime.getField(((object) (this._snRequestLogic) ), "onAppRequestedUsersPermissionCancelled", 1686860038, true)).@add(((Function) (new Closure(((object) (this) ), "onAppRequestedUsersPermissionCancelled", ((int) (1686860038) )))));
				// Starts the request only after all four listeners are attached, so no outcome
				// signal can be missed.
				this._snRequestLogic.requestUsers(settings.title, settings.message, settings.socialNetworkRecipientsType, settings.metaData);
				// The continuation gets both tryCatch and the outer tcs, so it can report a
				// failure the same way the catch block does.
				this._requestCompletion.task.continueWith<object>(new SocialNetworkAppRequestService_requestUsers_33__Fun(cancellationToken, this, tryCatch, tcs), null, null);
			}
			catch (System.Exception caught) {
				// Records the exception in the shared Exceptions.exception slot before handling
				// it.
				Exceptions.exception = caught;
				object thrown = caught;
				// For a wrapped HaxeException, the wrapped Haxe value is passed on, so the outer
				// task faults with the value that was thrown rather than the wrapper.
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				// The 0.0 fills the unused float slot; because thrown is never Runtime.undefined,
				// the error function uses thrown.
				tryCatch.__hx_invoke1_o(0.0, thrown);
			}
			return tcs.task;
		}
		
		
		public virtual void onAppRequestedUsersSuccess(global::lorvinor.data.dto.SocialNetworkRequestedUsersDTO users) {
			// trySetResult lets only the first outcome count. A later signal on the same source is
			// ignored and does not throw.
			this._requestCompletion.trySetResult(SocialNetworkAppRequestResult.SUCCESS(users));
		}
		
		
		public virtual void onAppRequestedUsersCancel() {
			this._requestCompletion.trySetResult(SocialNetworkAppRequestResult.CANCEL);
		}
		
		
		public virtual void onAppRequestedUsersFail(global::lorvinor.facebook.SocialNetworkError error) {
			this._requestCompletion.trySetResult(SocialNetworkAppRequestResult.FAIL(error));
		}
		
		
		public virtual void onAppRequestedUsersPermissionCancelled() {
			this._requestCompletion.trySetResult(SocialNetworkAppRequestResult.PERMISSION_CANCELED);
		}
		
		
		/// <summary>
		/// The logic whose signals and requestUsers call drive every request.
		/// </summary>
		public ISocialNetworkRequestLogic _snRequestLogic;
		
		/// <summary>
		/// Replaced on each requestUsers call; every outcome handler reads it at the moment it
		/// fires.
		/// </summary>
		public TaskCompletionSource<SocialNetworkAppRequestResult> _requestCompletion;
		
	}
}


namespace lorvinor.controllers.socialnetwork.apprequest{
	/// <summary>
	/// Error path of requestUsers: a failed request faults the caller's task.
	/// </summary>
	public class SocialNetworkAppRequestService_requestUsers_36__Fun : Function {
		
		public SocialNetworkAppRequestService_requestUsers_36__Fun(TaskCompletionSource<core.OperationResult<SocialNetworkAppRequestResult>> ___tcs) : base(1, 0) {
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the dynamic argument is Runtime.undefined, the float argument is boxed and used
			// as the error.
			object e = ( ( __fn_dyn1 == Runtime.undefined ) ? ((object) (__fn_float1) ) : (((object) (__fn_dyn1) )) );
			this.___tcs.setError(e);
			return null;
		}
		
		
		/// <summary>
		/// The caller's outer completion source, shared with the try block that created this
		/// function.
		/// </summary>
		public TaskCompletionSource<core.OperationResult<SocialNetworkAppRequestResult>> ___tcs;
		
	}
}
