/*
 * Continuation of TelraniaAuthService.preLogin. It maps the communicator's pre-login answer onto
 * the pre-login completion source. Index 0 gives SUCCESS, index 6 cancels the task and every other
 * index gives ERROR. A faulted call or an exception becomes the task's error.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// After the pre-login call: a success lets the login go on, a cancelled call cancels it;
	/// any other answer is its error.
	/// </summary>
	public class TelraniaAuthService_preLogin_45__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// The completion source whose task preLogin returned.
		/// </summary>
		public TelraniaAuthService_preLogin_45__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.TelraniaPreLoginResult> tcs) : base(1, 0)
		{
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the object, or the float when the object slot is undefined, cast to
			// the communicator task.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A faulted call forwards its error.
				if (task.get_isFaulted())
				{
					this.tcs.trySetError(task.get_error());
					return null;
				}

				// A cancelled task is read as the CANCELLED value, so the index checks below
				// decide its outcome.
				global::lorvinor.servercommunication.@base.data.CommunicatorResult result = ( (task.get_isCancelled()) ? (global::lorvinor.servercommunication.@base.data.CommunicatorResult.CANCELLED) : (task.get_result().@value) );
				// Index 6 cancels the task instead of setting a result; the authenticate
				// continuation checks isCancelled and turns that into CANCELLED.
				if (( result.index == 6 ))
				{
					this.tcs.trySetCancelled(default(global::hxasync.TaskCanceledException));
					return null;
				}

				// Index 0 is the only answer that lets the login go on.
				if (( result.index == 0 ))
				{
					this.tcs.trySetResult(global::lorvinor.authentication.services.data.TelraniaPreLoginResult.SUCCESS);
					return null;
				}

				// Every other index becomes ERROR, with the error extracted from the answer.
				this.tcs.trySetResult(global::lorvinor.authentication.services.data.TelraniaPreLoginResult.ERROR(global::lorvinor.authentication.helpers.ErrorExtractionUtils.extractErrorFromCommunicatorResult<object>(result)));
			}
			catch (global::System.Exception exception)
			{
				// Any exception becomes the error of tcs, unwrapped from a HaxeException.
				global::haxe.lang.Exceptions.exception = exception;
				this.tcs.trySetError(( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.TelraniaPreLoginResult> tcs;

	}
}
