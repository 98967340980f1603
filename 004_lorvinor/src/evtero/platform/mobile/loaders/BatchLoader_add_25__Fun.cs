/*
 * One-argument function that BatchLoader.add attaches to a child's completed signal. It takes the
 * loader the signal passes and calls the stored callback with that loader's content, not with the
 * loader itself.
 */
using haxe.lang;
using evtero.platform.mobile.loaders;

namespace evtero.platform.mobile.loaders {
	public class BatchLoader_add_25__Fun<T> : haxe.lang.Function {
		public BatchLoader_add_25__Fun(haxe.lang.Function callback) : base(1, 0) {
			this.callback = callback;
		}
		
		
		public haxe.lang.Function callback;
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			evtero.platform.mobile.loaders.Loader<T> return_;
			// When the argument arrives as a number, the object slot holds undefined and the value
			// is in the double slot, so that value is boxed and cast instead.
			if (object.ReferenceEquals(__fn_dyn1, global::haxe.lang.Runtime.undefined)) {
				return_ = ((evtero.platform.mobile.loaders.Loader<T>) (global::evtero.platform.mobile.loaders.Loader<object>.__hx_cast<T>((evtero.platform.mobile.loaders.Loader) ((object) (__fn_float1) )) ));
			}
			 else {
				return_ = ((evtero.platform.mobile.loaders.Loader<T>) (global::evtero.platform.mobile.loaders.Loader<object>.__hx_cast<T>((evtero.platform.mobile.loaders.Loader) (__fn_dyn1) )) );
			}
			evtero.platform.mobile.loaders.Loader<T> a = return_;
			this.callback.__hx_invoke1_o(((double) (0) ), ((object) (((evtero.platform.mobile.loaders.Loader<T>) (a) ).content) ));
			return null;
		}
		
		
	}
}
