namespace heat.rings
{
	/// <summary>
	/// Runs when the feature state is known: availability listeners are told, and with the feature on,
	/// the rings data is loaded next.
	/// </summary>
	public class RingsService_initialize_33__Fun : global::haxe.lang.Function
	{
		public RingsService_initialize_33__Fun(global::hxasync.cancellation.CancellationToken cancellationToken, global::heat.rings.RingsService _gthis, global::haxe.lang.Function finishInitialization) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.finishInitialization = finishInitialization;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.finishInitialization.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// A session that was deinitialized meanwhile stops here; its token is cancelled.
			if (this.cancellationToken.get_isCancellationRequested())
			{
				this.finishInitialization.__hx_invoke1_o(0.0, null);
				return null;
			}
			
			// The feature state is known now, so listeners can tell whether rings are on at all.
			this._gthis.availabilityChanged.emit();
			if (!(this._gthis.get_featureEnabled()))
			{
				this.finishInitialization.__hx_invoke1_o(0.0, null);
				return null;
			}
			
			global::hxasync.Task<global::Unit> awaiter = this._gthis.loadRingsData(this.cancellationToken).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::heat.rings.RingsService_initialize_33__Fun_0(this.cancellationToken, this._gthis, this.finishInitialization), null, null).continueWith<object>(new global::heat.rings.RingsService_initialize_39__Fun_2(this.finishInitialization), null, null);
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::heat.rings.RingsService _gthis;
		
		public global::haxe.lang.Function finishInitialization;
		
	}
}
