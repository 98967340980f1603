/*
 * Error handler of the load chain, given the error object. A stale load is logged only at debug
 * level and onError is never called for it. A current one is logged as an error before it is
 * ended. If logging, cancelling or onError throws, the caught error, unwrapped from a
 * HaxeException, goes to rethrowLogged.
 */
namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// The catch of loadStartGameInfo. A load that was cancelled or replaced ends quietly; any other
	/// error ends this load and goes on to the error handler. An error in here is rethrown logged.
	/// </summary>
	public class SlotMachineStartGameModel_loadStartGameInfo_366__Fun : global::haxe.lang.Function
	{
		public SlotMachineStartGameModel_loadStartGameInfo_366__Fun(global::hxasync.cancellation.CancellationTokenSource csCts, global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _gthis, global::haxe.lang.Function rethrowLogged, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.csCts = csCts;
			this._gthis = _gthis;
			this.rethrowLogged = rethrowLogged;
			this.onError = onError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			try
			{
				if (( this._gthis._loadingCTS != this.csCts ))
				{
					this._gthis._log.debug_2(default(global::haxe.lang.Null<int>), "[loadStartGameInfo] Cancelled.", default(string), null);
					return null;
				}
				
				this._gthis._log.error_2(default(global::haxe.lang.Null<int>), global::haxe.lang.Runtime.concat("[loadStartGameInfo] Failed: ", global::Std.@string(error)), default(string), null);
				// cancelCurrentLoading runs before onError, so the handler is called with this
				// load already ended.
				this._gthis.cancelCurrentLoading();
				this.onError.__hx_invoke1_o(0.0, error);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object err = ( (( ex is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (ex) ).obj) : (((object) (ex) )) );
				this.rethrowLogged.__hx_invoke1_o(0.0, err);
			}
			
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationTokenSource csCts;
		
		public global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _gthis;
		
		public global::haxe.lang.Function rethrowLogged;
		
		public global::haxe.lang.Function onError;
		
	}
}
