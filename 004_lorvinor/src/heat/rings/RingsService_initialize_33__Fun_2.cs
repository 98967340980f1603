namespace heat.rings
{
	/// <summary>
	/// Runs when the assets are loaded: availability listeners are told again, and the session has
	/// started.
	/// </summary>
	public class RingsService_initialize_33__Fun_2 : global::haxe.lang.Function
	{
		public RingsService_initialize_33__Fun_2(global::hxasync.cancellation.CancellationToken cancellationToken, global::heat.rings.RingsService _gthis, global::haxe.lang.Function finishInitialization) : base(1, 0)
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
			
			// Data and assets may both be ready now, which changes isReadyToUse.
			if (!(this.cancellationToken.get_isCancellationRequested()))
			{
				this._gthis.availabilityChanged.emit();
			}
			
			this.finishInitialization.__hx_invoke1_o(0.0, null);
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::heat.rings.RingsService _gthis;
		
		public global::haxe.lang.Function finishInitialization;
		
	}
}
