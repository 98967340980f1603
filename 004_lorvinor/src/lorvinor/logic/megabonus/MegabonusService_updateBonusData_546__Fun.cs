namespace lorvinor.logic.megabonus
{
	/// <summary>
	/// The final step of updateBonusData when it fails: the returned task takes the error.
	/// </summary>
	public class MegabonusService_updateBonusData_546__Fun : global::haxe.lang.Function
	{
		public MegabonusService_updateBonusData_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> promise) : base(1, 0)
		{
			this.promise = promise;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.promise.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> promise;
		
	}
}
