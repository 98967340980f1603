/*
 * Continuation chained after each handleUpdate call in the update loop: a faulted or cancelled
 * update goes to onUpdatesError and ends the loop, while a finished one lets listeners see the
 * changed data and re-enters the loop step.
 */
namespace heat.rings
{
	/// <summary>
	/// Runs when an update has been applied and its handlers are done: data listeners are told, and the
	/// next update follows.
	/// </summary>
	public class RingsService_onInternalQueueMessage_133__Fun_0 : global::haxe.lang.Function
	{
		public RingsService_onInternalQueueMessage_133__Fun_0(global::heat.rings.RingsService _gthis, global::haxe.lang.Function onUpdatesError, global::haxe.lang.Function[] iterateRingsUpdates) : base(1, 0)
		{
			this._gthis = _gthis;
			this.onUpdatesError = onUpdatesError;
			// The one-element array holds the loop step and is read when invoked, not when this
			// object is built.
			this.iterateRingsUpdates = iterateRingsUpdates;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// No later update of this message is applied and dataChanged is not emitted.
				this.onUpdatesError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Emitted once per update, so listeners see the data after every single update, not
			// only at the message's end.
			this._gthis.dataChanged.emit();
			this.iterateRingsUpdates[0].__hx_invoke0_o();
			return null;
		}
		
		
		public global::heat.rings.RingsService _gthis;
		
		public global::haxe.lang.Function onUpdatesError;
		
		public global::haxe.lang.Function[] iterateRingsUpdates;
		
	}
}
