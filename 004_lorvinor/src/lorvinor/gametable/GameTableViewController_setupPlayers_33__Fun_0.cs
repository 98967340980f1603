/*
 * Continuation after all the opponents' seat tasks settle. On fault or cancellation the error goes
 * to throwException and the list is left holding only the user's controller. Otherwise the
 * opponents' controllers are added after it and tcs_sourceXO completes, which ends setupPlayers.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The opponents' seats are built: they follow the user's seat in the players' list, so a seat's
	/// index is its table position.
	/// </summary>
	public class GameTableViewController_setupPlayers_33__Fun_0 : global::haxe.lang.Function
	{
		public GameTableViewController_setupPlayers_33__Fun_0(global::lorvinor.gametable.GameTableViewController _gthis, global::haxe.lang.Function throwException, global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO) : base(1, 0)
		{
			this._gthis = _gthis;
			this.throwException = throwException;
			this.tcs_sourceXO = tcs_sourceXO;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Array<object>> task = ((global::hxasync.Task<global::Array<object>>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.throwException.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// concat returns a new array, so the field is reassigned. With the user's seat and
			// five opponents the list holds six controllers, with the user first.
			this._gthis._playerViewControllers = this._gthis._playerViewControllers.concat(task.get_result().@value);
			this.tcs_sourceXO.setResult(null);
			return null;
		}
		
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
		public global::haxe.lang.Function throwException;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO;
		
	}
}
