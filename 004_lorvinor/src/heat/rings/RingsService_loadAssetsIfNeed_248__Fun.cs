/*
 * Finishes the wait in loadAssetsIfNeed when the resource monitor raises onAssetsLoadingFinished.
 * The cancellation registration and the event handler live in one-element arrays shared with the
 * code that set them up. Clearing a slot here is therefore seen by the cancellation path too. tcs
 * is completed last.
 */
namespace heat.rings
{
	/// <summary>
	/// Runs when the resource monitor has finished loading the assets: the wait ends.
	/// </summary>
	public class RingsService_loadAssetsIfNeed_248__Fun : global::haxe.lang.Function
	{
		public RingsService_loadAssetsIfNeed_248__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs, global::hxasync.cancellation.CancellationTokenRegistration[] cancellationRegistration, global::haxe.lang.Function[] onInternalAssetsLoadingFinished, global::heat.rings.RingsService _gthis) : base(0, 0)
		{
			this.tcs = tcs;
			this.cancellationRegistration = cancellationRegistration;
			this.onInternalAssetsLoadingFinished = onInternalAssetsLoadingFinished;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// Whichever of loading-finished and cancellation comes first removes both, so neither
			// stays registered.
			if (( this.cancellationRegistration[0] != null ))
			{
				this.cancellationRegistration[0].Dispose();
				// The slot is nulled so a second run skips the Dispose.
				this.cancellationRegistration[0] = null;
			}
			
			if (( this.onInternalAssetsLoadingFinished[0] != null ))
			{
				this._gthis._resourceMonitor.onAssetsLoadingFinished.@remove(this.onInternalAssetsLoadingFinished[0]);
				this.onInternalAssetsLoadingFinished[0] = null;
			}
			
			// trySetResult leaves a tcs that was already finished, for example by cancellation, as
			// it is.
			this.tcs.trySetResult(global::Unit.NOTHING);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::hxasync.cancellation.CancellationTokenRegistration[] cancellationRegistration;
		
		public global::haxe.lang.Function[] onInternalAssetsLoadingFinished;
		
		public global::heat.rings.RingsService _gthis;
		
	}
}
