/*
 * Handles the completion of one lobby request task. A faulted or cancelled task goes to the
 * ___error function. A successful result completes ___tcs directly, except when it is an error
 * case with status -9. In that case, while _gthis.canRetry allows it on the shared counter, the
 * code waits _retryDelay under cancellationToken and then hands control to a follow-up function
 * object. Failures during the retry setup go to errFn.
 */
#pragma warning disable 109


namespace lorvinor.leagueservice {
	/// <summary>
	/// Captures the state shared with the other function objects of the same lobby request: the
	/// retry counter, the cancellation token, the communicator, the completion source and the error
	/// handlers.
	/// </summary>
	public class LeagueServiceCommunicator_getLobbyInternal_33__Fun : global::haxe.lang.Function {
		
		public LeagueServiceCommunicator_getLobbyInternal_33__Fun(int[] retryCounter1, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.leagueservice.LeagueServiceCommunicator _gthis, global::haxe.lang.Function ___tryCatch, global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs, global::haxe.lang.Function ___error) : base(1, 0) {
			unchecked {
				this.retryCounter1 = retryCounter1;
				this.cancellationToken = cancellationToken;
				this._gthis = _gthis;
				this.___tryCatch = ___tryCatch;
				this.___tcs = ___tcs;
				this.___error = ___error;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				// The task arrives in the dynamic slot. If that slot is Runtime.undefined, the
				// float slot is boxed and cast instead, so either calling convention yields the
				// same task.
				global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> res = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (((object) (__fn_float1) ))) ) : (((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (__fn_dyn1) )) );
				if ( ( res.get_isFaulted() || res.get_isCancelled() ) ) {
					object e = res.get_error();
					this.___error.__hx_invoke1_o(((double) (0) ), ((object) (e) ));
				}
				else {
					// Wrapping the result in a one-element array lets the same slot be handed to
					// the retry continuation below.
					global::lorvinor.servercommunication.@base.data.CommunicatorResult[] r = new global::lorvinor.servercommunication.@base.data.CommunicatorResult[]{res.get_result().value};
					// Index 1 selects the result variant that carries parameters: params[0] is
					// read as an integer status code and params[1] as a string error code.
					if ( ( global::haxe.lang.Runtime.toInt(r[0].index) == 1 ) ) {
						string apiErrorCode = global::haxe.lang.Runtime.toString(r[0].@params[1]);
						int statusCode = global::haxe.lang.Runtime.toInt(r[0].@params[0]);
						if ( ( statusCode == -9 ) ) {
							global::lorvinor.log.PFLog.w("LeagueServiceCommunicator::getLobbyInternal: INVALID SESSION!", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getLobbyInternal", "pf.leagueservice.LeagueServiceCommunicator", "LeagueServiceCommunicator.hx"}, new int[]{1981972957}, new double[]{((double) (63) )}));
							// Element 0 of the shared counter decides whether another attempt is
							// allowed.
							if ( this._gthis.canRetry(global::haxe.lang.Runtime.toInt(this.retryCounter1[0])) ) {
								global::lorvinor.log.PFLog.w("LeagueServiceCommunicator::getLobbyInternal: RETRY getLobby", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getLobbyInternal", "pf.leagueservice.LeagueServiceCommunicator", "LeagueServiceCommunicator.hx"}, new int[]{1981972957}, new double[]{((double) (65) )}));
								// errFn is used twice: by the catch block below for exceptions
								// raised synchronously, and by the second continuation in the
								// chain.
								global::haxe.lang.Function errFn = new global::lorvinor.leagueservice.LeagueServiceCommunicator_getLobbyInternal_366__Fun(this.___tryCatch, this.___tcs, this.___error);
								try {
									global::hxasync.Task<Unit> delayAwaiter = global::hxasync.Task<object>.delay(this._gthis._retryDelay, this.cancellationToken).getAwaiter();
									// The first continuation runs after the delay with the shared
									// counter and result slot. The second receives errFn.
									global::hxasync.tools.AsyncCallStack.csWrap<Unit>(delayAwaiter).continueWith<object>(new global::lorvinor.leagueservice.LeagueServiceCommunicator_getLobbyInternal_33__Fun_0(this.retryCounter1, r, this.cancellationToken, this._gthis, errFn, this.___tcs), null, null).continueWith<object>(new global::lorvinor.leagueservice.LeagueServiceCommunicator_getLobbyInternal_39__Fun_0(errFn), null, null);
								}
								catch (global::System.Exception __temp_catchallException161) {
									// A HaxeException is unwrapped to its payload so errFn
									// receives the thrown value, not the wrapper.
									global::haxe.lang.Exceptions.exception = __temp_catchallException161;
									object ex = ((object) (__temp_catchallException161) );
									if (( ex is global::haxe.lang.HaxeException )) {
										ex = ((global::haxe.lang.HaxeException) (__temp_catchallException161) ).obj;
									}
									object details = ((object) (ex) );
									errFn.__hx_invoke1_o(((double) (0) ), details);
								}
							}
							else {
								global::lorvinor.log.PFLog.e("LeagueService::updateLeagueData NO_RETRIES", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getLobbyInternal", "pf.leagueservice.LeagueServiceCommunicator", "LeagueServiceCommunicator.hx"}, new int[]{1981972957}, new double[]{((double) (74) )}));
								// With no retries left, the failed result itself completes the
								// task, so callers still get a result rather than an error.
								this.___tcs.setResult(r[0]);
							}
						}
						else {
							this.___tcs.setResult(r[0]);
						}
					}
					else {
						this.___tcs.setResult(r[0]);
					}
				}
				return null;
			}
		}
		
		
		/// <summary>
		/// One-element array, so every function object created for this request reads the same
		/// counter slot.
		/// </summary>
		public int[] retryCounter1;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::lorvinor.leagueservice.LeagueServiceCommunicator _gthis;
		
		public global::haxe.lang.Function ___tryCatch;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs;
		
		public global::haxe.lang.Function ___error;
		
	}
}
