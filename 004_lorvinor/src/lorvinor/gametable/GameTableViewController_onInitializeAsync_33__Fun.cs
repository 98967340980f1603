namespace lorvinor.gametable
{
	/// <summary>
	/// The scene view has been built: it becomes the controller's view, the first-session tooltips
	/// get their player and the sounds are set up, then the seats and containers are set up.
	/// </summary>
	public class GameTableViewController_onInitializeAsync_33__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_onInitializeAsync_33__Fun(global::hxasync.cancellation.CancellationToken cancellation, global::lorvinor.gametable.GameTableViewController _gthis, global::haxe.lang.Function throwException, global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO, global::haxe.lang.Function throwException_546) : base(1, 0)
		{
			this.cancellation = cancellation;
			this._gthis = _gthis;
			this.throwException = throwException;
			this.tcs_sourceXO = tcs_sourceXO;
			this.throwException_546 = throwException_546;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::heat.views.lobby.games.SceneView> task = ((global::hxasync.Task<global::heat.views.lobby.games.SceneView>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.throwException.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this._gthis.view = task.get_result().@value;
			// The user's seat takes this player for its own first-session tooltip, so it must exist
			// before setupContainers creates the seats.
			this._gthis._ftueTooltipsActionPlayer = new global::lorvinor.utils.ActionPlayer(this._gthis.view.FramePulse);
			this._gthis.setupSounds();
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(this._gthis.setupContainers(this.cancellation).getAwaiter()).continueWith<object>(new global::lorvinor.gametable.GameTableViewController_onInitializeAsync_33__Fun_0(this._gthis, this.throwException, this.tcs_sourceXO), null, null).continueWith<object>(new global::lorvinor.gametable.GameTableViewController_onInitializeAsync_39__Fun(this.throwException), null, null);
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellation;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
		public global::haxe.lang.Function throwException;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO;
		
		public global::haxe.lang.Function throwException_546;
		
	}
}
