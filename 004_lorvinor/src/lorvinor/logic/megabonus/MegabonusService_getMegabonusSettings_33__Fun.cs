/*
 * Handles a finished communicator task: faulted or cancelled tasks and nonzero result cases go to
 * onError, while case 0 completes promise with the settings from the response.
 */
namespace lorvinor.logic.megabonus
{
	/// <summary>
	/// Runs when the wheel settings have arrived: they are the result; a failed request is the error.
	/// </summary>
	public class MegabonusService_getMegabonusSettings_33__Fun : global::haxe.lang.Function
	{
		public MegabonusService_getMegabonusSettings_33__Fun(global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.megabonusservice.data.MegabonusSettingsDto> promise) : base(1, 0)
		{
			this.onError = onError;
			this.promise = promise;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task is read from __fn_dyn1, falling back to __fn_float1 only when __fn_dyn1 is
			// the runtime's undefined marker.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			// Index 0 is the only success case; any other result is passed whole to onError, and
			// promise is then not completed here.
			if (( result.index != 0 ))
			{
				this.onError.__hx_invoke1_o(0.0, result);
				return null;
			}
			
			// A params[0] that is not a GetSettingsResponseDto makes this cast throw.
			this.promise.setResult(((global::lorvinor.servercommunication.megabonusservice.data.GetSettingsResponseDto) (result.@params[0]) ).result);
			return null;
		}
		
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.megabonusservice.data.MegabonusSettingsDto> promise;
		
	}
}
