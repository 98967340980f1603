namespace lorvinor.utils
{
	/// <summary>
	/// Something the back button can cancel: cancel calls the function it was made with.
	/// </summary>
	public class CancellableHandler : global::haxe.lang.HxObject, global::core.ICancallable
	{
		public CancellableHandler(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public CancellableHandler(global::haxe.lang.Function onCancel)
		{
			global::lorvinor.utils.CancellableHandler.__hx_ctor_pf_utils_CancellableHandler(this, onCancel);
		}
		
		
		public static void __hx_ctor_pf_utils_CancellableHandler(global::lorvinor.utils.CancellableHandler __hx_this, global::haxe.lang.Function onCancel)
		{
			__hx_this._onCancel = onCancel;
		}
		
		
		public global::haxe.lang.Function _onCancel;
		
		public virtual void cancel()
		{
			this._onCancel.__hx_invoke0_o();
		}
		
	}
}
