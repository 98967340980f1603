/*
 * Callback that a linked source registers on each parent token. When a parent runs its actions,
 * this cancels the captured source; cancel ignores the call if that source is already disposed or
 * cancelled.
 */
using haxe.lang;
using hxasync.utils;

namespace hxasync.cancellation {
    public class CancellationTokenSource_createLinkedTokenSource_38__Fun : global::haxe.lang.Function {
        public CancellationTokenSource_createLinkedTokenSource_38__Fun(global::hxasync.cancellation.CancellationTokenSource cts)
            : base(0, 0) {
            unchecked {
                this.cts = cts;
            }
        }
        
        public global::hxasync.cancellation.CancellationTokenSource cts;
        
        public override object __hx_invoke0_o() {
            unchecked {
                {
                    this.cts.cancel();
                }
            }
            return default(object);
        }
        
    }
}
