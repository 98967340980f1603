/*
 * A one-argument callback that receives the finished task of an app request and turns it into the
 * OperationResult of the TaskCompletionSource it captured. A faulted or cancelled task hands its
 * error to the captured try-catch function and leaves the completion source alone. On success it
 * first detaches four handlers of the captured service from the signals of its _snRequestLogic,
 * and only then sets the result. A cancellation requested on the captured token at that point
 * replaces the result with an incomplete, empty one.
 */
using System;
using hxasync.cancellation;
using hxasync;
using core;
using haxe.lang;
using momo.signals;

namespace lorvinor.controllers.socialnetwork.apprequest{
	public class SocialNetworkAppRequestService_requestUsers_33__Fun : Function {
		
		public SocialNetworkAppRequestService_requestUsers_33__Fun(hxasync.cancellation.CancellationToken cancellationToken, SocialNetworkAppRequestService _gthis, Function ___tryCatch, hxasync.TaskCompletionSource<core.OperationResult<SocialNetworkAppRequestResult>> ___tcs) : base(1, 0) {
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.___tryCatch = ___tryCatch;
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument normally arrives in the object slot; the double slot is used only when
			// the object slot holds Runtime.undefined.
			Task<SocialNetworkAppRequestResult> arg = ( ( __fn_dyn1 == Runtime.undefined ) ? ((Task<SocialNetworkAppRequestResult>) (((object) (__fn_float1) )) ) : ((Task<SocialNetworkAppRequestResult>) (__fn_dyn1) ) );
			Task<SocialNetworkAppRequestResult> task = arg;
			// Faulted and cancelled tasks take the same path, so a cancellation reaches
			// ___tryCatch as an error.
			if ((( task.get_isFaulted() || task.get_isCancelled() ))) {
				object e = task.get_error();
				this.___tryCatch.__hx_invoke1_o(0, ((object) (e) ));
			}
			else {
				// The payload is read from the result's value field.
				SocialNetworkAppRequestResult r = task.get_result().value;
				((SignalBase1<object>) (SignalBase1<object>.__hx_cast<object>(((SignalBase1) (Runtime.getField(((object) (this._gthis._snRequestLogic) ), "onAppRequestedUsersSuccess", 1799783751, true)) )) )).@remove(((Function) (new Closure(((object) (this._gthis) ), "onAppRequestedUsersSuccess", ((int) (1799783751) )))));
				((SignalBase0)Runtime.getField(((object) (this._gthis._snRequestLogic) ), "onAppRequestedUsersCancel", 1033431670, true)).@remove(((Function) (new Closure(((object) (this._gthis) ), "onAppRequestedUsersCancel", ((int) (1033431670) )))));
				((SignalBase1<object>) (SignalBase1<object>.__hx_cast<object>(((SignalBase1) (Runtime.getField(((object) (this._gthis._snRequestLogic) ), "onAppRequestedUsersFail", 552615898, true)) )) )).@remove(((Function) (new Closure(((object) (this._gthis) ), "onAppRequestedUsersFail", ((int) (552615898) )))));
				((SignalBase0)Runtime.getField(((object) (this._gthis._snRequestLogic) ), "onAppRequestedUsersPermissionCancelled", 1686860038, true)).@remove(((Function) (new Closure(((object) (this._gthis) ), "onAppRequestedUsersPermissionCancelled", ((int) (1686860038) )))));
				// A default (null) token counts as not cancelled. A requested cancellation
				// discards r even though the request succeeded.
				if (( ( ( this.cancellationToken != default(global::hxasync.cancellation.CancellationToken) ) && this.cancellationToken.get_isCancellationRequested() ) )) {
					// For example, cancelled after a SUCCESS gives isCompleted false and a null
					// value.
					OperationResult<SocialNetworkAppRequestResult> val = new OperationResult<SocialNetworkAppRequestResult>(((SocialNetworkAppRequestResult) (default(SocialNetworkAppRequestResult)) ));
					val.isCompleted = false;
					this.___tcs.setResult(val);
				}
				else {
					OperationResult<SocialNetworkAppRequestResult> val1 = new OperationResult<SocialNetworkAppRequestResult>(((SocialNetworkAppRequestResult) (r) ));
					val1.isCompleted = true;
					this.___tcs.setResult(val1);
				}
			}
			// Returns null: the default of a nullable double, boxed.
			return ((object) (default(Nullable<System.Double>)) );
		}
		
		
		public CancellationToken cancellationToken;
		
		public SocialNetworkAppRequestService _gthis;
		
		/// <summary>
		/// Gets the task's error when the task faulted or was cancelled.
		/// </summary>
		public Function ___tryCatch;
		
		public TaskCompletionSource<core.OperationResult<SocialNetworkAppRequestResult>> ___tcs;
		
	}
}
