/*
 * Continues RingsService initialization once the preceding Task<Unit> ends. A faulted or cancelled
 * task, or a cancelled token, ends the chain through finishInitialization. Otherwise
 * initializeMessaging is started and its task goes to RingsService_initialize_33__Fun_1. The
 * token, service and callback are passed on unchanged, so every link of the chain reports to the
 * same finishInitialization.
 */
namespace heat.rings
{
	/// <summary>
	/// Runs when the rings data has loaded: the session subscribes to ring updates next.
	/// </summary>
	public class RingsService_initialize_33__Fun_0 : global::haxe.lang.Function
	{
		public RingsService_initialize_33__Fun_0(global::hxasync.cancellation.CancellationToken cancellationToken, global::heat.rings.RingsService _gthis, global::haxe.lang.Function finishInitialization) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.finishInitialization = finishInitialization;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The object slot is used unless it holds haxe.lang.Runtime.undefined; in that case
			// the boxed float slot is cast, and that cast throws.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.finishInitialization.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			if (this.cancellationToken.get_isCancellationRequested())
			{
				// A cancelled token after a successful step reports null instead of an error.
				this.finishInitialization.__hx_invoke1_o(0.0, null);
				return null;
			}
			
			global::hxasync.Task<global::Unit> awaiter = this._gthis.initializeMessaging().getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::heat.rings.RingsService_initialize_33__Fun_1(this.cancellationToken, this._gthis, this.finishInitialization), null, null).continueWith<object>(new global::heat.rings.RingsService_initialize_39__Fun_2(this.finishInitialization), null, null);
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::heat.rings.RingsService _gthis;
		
		public global::haxe.lang.Function finishInitialization;
		
	}
}
