/*
 * Zero-argument function that Loader.performComplete passes to haxe.Timer.delay; when run, it
 * calls the stored emit function f with the loader a.
 */
using haxe.lang;
using evtero.platform.mobile.loaders;

namespace evtero.platform.mobile.loaders {
	public class Loader_performComplete_53__Fun<T> : haxe.lang.Function {
		public Loader_performComplete_53__Fun(haxe.lang.Function f, evtero.platform.mobile.loaders.Loader<T> a) : base(0, 0) {
			this.f = f;
			this.a = a;
		}
		
		
		public haxe.lang.Function f;
		public evtero.platform.mobile.loaders.Loader<T> a;
		public override object __hx_invoke0_o() {
			this.f.__hx_invoke1_o(((double) (0) ), ((object) (this.a) ));
			return null;
		}
		
		
	}
}
