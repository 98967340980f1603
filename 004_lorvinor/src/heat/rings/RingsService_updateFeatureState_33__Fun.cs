/*
 * Continuation of updateFeatureState that runs after a Task<Unit> ends. A fault, a cancellation,
 * or any exception thrown while the result is handled goes to onInternalError as its one argument.
 * Otherwise the feature state is refreshed and tcs is completed.
 */
namespace heat.rings
{
	/// <summary>
	/// Runs when segmentation has the rings feature's availability: its state is read, and the
	/// wait ends.
	/// </summary>
	public class RingsService_updateFeatureState_33__Fun : global::haxe.lang.Function
	{
		public RingsService_updateFeatureState_33__Fun(global::heat.rings.RingsService _gthis, global::haxe.lang.Function onInternalError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onInternalDone) : base(1, 0)
		{
			this._gthis = _gthis;
			this.onInternalError = onInternalError;
			this.tcs = tcs;
			this.onInternalDone = onInternalDone;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			try
			{
				global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onInternalError.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}
			
				// Segmentation is ready now; the state it reports is taken over.
				this._gthis.updateFeatureStateFromSegmentationService();
				// tcs is completed with null, and only after the state update returned without
				// throwing.
				this.tcs.setResult(null);
			}
			catch (global::System.Exception ex)
			{
				// The caught exception is recorded in haxe.lang.Exceptions.exception before it is
				// reported.
				global::haxe.lang.Exceptions.exception = ex;
				// A HaxeException is unwrapped to the object it carries; other exceptions go on as
				// themselves.
				object errorObject = ( (ex is global::haxe.lang.HaxeException) ? (((global::haxe.lang.HaxeException) (ex) ).obj) : ((object) (ex) ) );
				this.onInternalError.__hx_invoke1_o(0.0, errorObject);
			}
			
			return null;
		}
		
		
		public global::heat.rings.RingsService _gthis;
		
		public global::haxe.lang.Function onInternalError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onInternalDone;
		
	}
}
