namespace lorvinor.targetlist {
	/// <summary>
	/// Hands on the list made as the target list it is.
	/// </summary>
	public class TargetListController_asTargetList_60__Fun<T> : global::haxe.lang.Function where T : global::lorvinor.targetlist.TargetListPresenter {
		public TargetListController_asTargetList_60__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<T> task = ((global::hxasync.Task<T>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			return ((global::lorvinor.targetlist.TargetListPresenter) (task.get_result().@value) );
		}
		
	}
}
