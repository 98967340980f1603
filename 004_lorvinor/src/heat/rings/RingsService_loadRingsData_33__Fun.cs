namespace heat.rings
{
	/// <summary>
	/// Runs when the rings progress request has answered: a success becomes the rings data and data
	/// listeners are told; a failure marks the data loading as failed.
	/// </summary>
	public class RingsService_loadRingsData_33__Fun : global::haxe.lang.Function
	{
		public RingsService_loadRingsData_33__Fun(global::heat.rings.RingsService _gthis, global::haxe.lang.Function onInternalError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onInternalDone) : base(1, 0)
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
				global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onInternalError.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}
			
				global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
				if (( result.index == 0 ))
				{
					// The progress reply carries the whole rings state; it replaces what was there.
					global::heat.rings.communicator.RingsProgressResponseDto response = ((global::heat.rings.communicator.RingsProgressResponseDto) (result.@params[0]) );
					this._gthis.data = response.result;
					this._gthis._dataLoadingError = false;
					this._gthis.dataChanged.emit();
				}
				else
				{
					// A failed request leaves no data and puts the service in its error state; the session
					// goes on without rings data.
					this._gthis.logE(global::haxe.lang.Runtime.concat("Unable to load rings data: ", global::Std.@string(result)), null, null);
					this._gthis._dataLoadingError = true;
				}
			
				this.tcs.setResult(null);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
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
