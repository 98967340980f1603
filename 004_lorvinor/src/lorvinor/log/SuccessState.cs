/*
 * A log-sending state that reports success. On construction it sets the owner's title to SUCCESS
 * followed by the given token, and its process step returns an already completed task whose next
 * state is null.
 */
using haxe.lang;
using System.Runtime.CompilerServices;

namespace lorvinor.log {
	public class SuccessState : global::lorvinor.log.SendLogsState {
		
		public SuccessState(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SuccessState(global::lorvinor.log.ISendLogsController stateOwner, string token) : base(global::haxe.lang.EmptyObject.EMPTY) {
			lorvinor.log.SuccessState.__hx_ctor_pf_log_SuccessState(this, stateOwner, token);
		}
		
		
		public static void __hx_ctor_pf_log_SuccessState(lorvinor.log.SuccessState __hx_this, global::lorvinor.log.ISendLogsController stateOwner, string token) {
			{
				global::lorvinor.log.SendLogsState.__hx_ctor_pf_log_SendLogsState(__hx_this, stateOwner);
				// For a token abc the title becomes SUCCESS abc, with a single space from the
				// literal prefix.
				__hx_this._stateOwner.setTitle(global::haxe.lang.Runtime.concat("SUCCESS ", token));
			}
		}
		
		
		public override global::hxasync.Task<global::lorvinor.log.SendLogsState> process() {
			// The task is already complete with a null result and a default cancellation token, so
			// awaiting it does not wait.
			return global::hxasync.Task<object>.forResult<lorvinor.log.SendLogsState>(default(global::haxe.lang.Null<global::lorvinor.log.SendLogsState>), default(global::hxasync.cancellation.CancellationToken));
		}
		
		
		/// <summary>
		/// The reflective read returns a closure for `process` and defers every other name to the
		/// base state.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				switch (hash) {
					case 1900716655:
					{
						return new global::haxe.lang.Closure(this, "process", 1900716655);
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
	}
}



#pragma warning restore 109
