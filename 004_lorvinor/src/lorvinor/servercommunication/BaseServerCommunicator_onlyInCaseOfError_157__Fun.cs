/*
 * Continuation for a task of ObsoleteCommunicatorResult that lets a handler replace an ERROR
 * result. The handler is given the error object and must return an ObsoleteCommunicatorResult.
 * Every other outcome passes through as it is.
 */
namespace lorvinor.servercommunication
{
	/// <summary>
	/// Continuation that hands an ERROR result's PFCommError to the handler and returns what the
	/// handler returns; SUCCESS and CANCELLED pass through. A faulted task stays faulted.
	/// </summary>
	public class BaseServerCommunicator_onlyInCaseOfError_157__Fun<TResult> : global::haxe.lang.Function
	{
		public BaseServerCommunicator_onlyInCaseOfError_157__Fun(global::haxe.lang.Function handler) : base(1, 0)
		{
			this.handler = handler;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument may come in the number slot or the object slot; an undefined object
			// slot means the number slot holds it.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) (__fn_dyn1) )) );
			if (task.get_isFaulted())
			{
				// The error is thrown again, so the task built from this continuation faults as
				// well instead of carrying a result.
				throw global::haxe.lang.HaxeException.wrap(task.get_error());
			}

			if (task.get_isCancelled())
			{
				return global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.CANCELLED;
			}

			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = task.get_result().@value;
			// Case 1 is ERROR; its first parameter is the error passed to the handler. A null
			// result is returned unchanged.
			if (( ( result != null ) && ( result.index == 1 ) ))
			{
				// A handler that returns something other than an ObsoleteCommunicatorResult fails
				// at this cast.
				return ((global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult) (this.handler.__hx_invoke1_o(0.0, result.@params[0])) );
			}

			return result;
		}


		public global::haxe.lang.Function handler;

	}
}
