/*
 * Holds the completion source, result class, per-call dispatcher and removeListeners, so the reply
 * can be handled after processRequest has returned.
 */
namespace lorvinor.servercommunication.@base
{
	/// <summary>
	/// Runs once for the reply (completed or failed): detaches the listener, parses the reply and
	/// settles the task, unless a cancellation has settled it already.
	/// </summary>
	public class TelraniaServiceCommunicator_processRequest_64__Fun<TResult> : global::haxe.lang.Function
	{
		public TelraniaServiceCommunicator_processRequest_64__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs, global::System.Type resultClass, global::lorvinor.events.IEventDispatcher eventDispatcher, global::haxe.lang.Function removeListeners, global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator _gthis) : base(1, 0)
		{
			this.tcs = tcs;
			this.resultClass = resultClass;
			this.eventDispatcher = eventDispatcher;
			this.removeListeners = removeListeners;
			this._gthis = _gthis;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the PFResponseMessage from either onComplete or onError.
			global::lorvinor.servercommunication.PFResponseMessage response = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::lorvinor.servercommunication.PFResponseMessage) (((object) (__fn_float1) )) )) : (((global::lorvinor.servercommunication.PFResponseMessage) (__fn_dyn1) )) );
			// Detaching comes first, before the reply is parsed or any error is dispatched.
			this.removeListeners.__hx_invoke0_o();
			// Parsing, including any TELRANIA_SERVICE_ERROR dispatch, happens before the task is
			// settled.
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = this._gthis.parseResponse<TResult>(response, this.resultClass, this.eventDispatcher);
			this.tcs.trySetResult(result);
			return null;
		}


		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs;

		public global::System.Type resultClass;

		/// <summary>
		/// May be null; dispatchError then uses the communicator's own dispatcher.
		/// </summary>
		public global::lorvinor.events.IEventDispatcher eventDispatcher;

		public global::haxe.lang.Function removeListeners;

		public global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator _gthis;

	}
}
