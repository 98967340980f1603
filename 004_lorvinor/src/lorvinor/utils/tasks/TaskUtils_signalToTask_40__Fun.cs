namespace lorvinor.utils.tasks {
    /// <summary>
    /// Closure run when the token is cancelled: it cancels the pending task, then detaches the
    /// signal's handler so the signal cannot complete it any more.
    /// </summary>
    public class TaskUtils_signalToTask_40__Fun : haxe.lang.Function {
        public TaskUtils_signalToTask_40__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function signalHandler, global::momo.signals.SignalBase0 signal) : base(0, 0) {
            this.tcs = tcs;
            this.signalHandler = signalHandler;
            this.signal = signal;
        }
        
        
        public global::hxasync.TaskCompletionSource<global::Unit> tcs;
        
        public global::haxe.lang.Function signalHandler;
        
        public global::momo.signals.SignalBase0 signal;
        
        public override object __hx_invoke0_o() {
            // trySetCancelled is used instead of a throwing setter, so a task already completed or
            // cancelled elsewhere is left as it is.
            this.tcs.trySetCancelled(default(global::hxasync.TaskCanceledException));
            this.signal.remove(this.signalHandler);
            return null;
        }
        
    }
}
