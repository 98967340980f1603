namespace heat.rings
{
	/// <summary>
	/// The catch around the updates of one message.
	/// </summary>
	public class RingsService_onInternalQueueMessage_366__Fun : global::haxe.lang.Function
	{
		public RingsService_onInternalQueueMessage_366__Fun(global::heat.rings.RingsService _gthis, global::haxe.lang.Function onInternalError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onInternalDone) : base(1, 0)
		{
			this._gthis = _gthis;
			this.onInternalError = onInternalError;
			this.tcs = tcs;
			this.onInternalDone = onInternalDone;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			try
			{
				// An update that fails is logged and the rest of the message is dropped; the message
				// still counts as processed, so the queue goes on with the next one.
				this._gthis.logE("Unable to apply ring updates.", error, null);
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
