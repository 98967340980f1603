namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Attached after the continuation of executeLockedAsync: an error thrown inside it goes to dispose.
	/// </summary>
	public class BaseMessenger_executeLockedAsync_39__Fun_0 : global::haxe.lang.Function {
		public BaseMessenger_executeLockedAsync_39__Fun_0(global::haxe.lang.Function dispose) : base(1, 0) {
			this.dispose = dispose;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted()) {
				this.dispose.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function dispose;
		
	}
}
