/*
 * Continuation after the awaited setup step of onInitializeAsync. On fault or cancellation the
 * error goes to throwException and nothing is built. Otherwise setupActionButtons runs, then
 * setupListeners, and only then does tcs_sourceXO complete. So anything awaiting initialization
 * finds the buttons and listeners already in place.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The seats and containers are set up: the action buttons are built and every listener is
	/// attached, and the initialization is complete.
	/// </summary>
	public class GameTableViewController_onInitializeAsync_33__Fun_0 : global::haxe.lang.Function
	{
		public GameTableViewController_onInitializeAsync_33__Fun_0(global::lorvinor.gametable.GameTableViewController _gthis, global::haxe.lang.Function throwException, global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO) : base(1, 0)
		{
			this._gthis = _gthis;
			this.throwException = throwException;
			this.tcs_sourceXO = tcs_sourceXO;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.throwException.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this._gthis.setupActionButtons();
			this._gthis.setupListeners();
			// The task's type is Unit, so it carries no value and completes with null.
			this.tcs_sourceXO.setResult(null);
			return null;
		}
		
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
		public global::haxe.lang.Function throwException;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO;
		
	}
}
