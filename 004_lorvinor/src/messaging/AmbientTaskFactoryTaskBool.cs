namespace messaging {
/// <summary>
/// Task factories for work that messaging starts without awaiting it: message handlers (primary)
/// and its own background work such as a reconnect (utility). Both run on the scheduler that is
/// ambient for Haxe code: the game thread's once TaskUtils is initialized, else the default one.
/// </summary>
public class AmbientTaskFactoryTaskBool {
    public global::System.Threading.Tasks.TaskFactory<global::hxasync.Task<bool>> _primaryTaskFactory;
    public global::System.Threading.Tasks.TaskFactory<global::Unit> _utilityTaskFactory;
    public AmbientTaskFactoryTaskBool() {
        global::System.Threading.Tasks.TaskScheduler scheduler = global::evtero.ext.TaskUtils.get_isInitialized() ? global::evtero.ext.TaskUtils._gameThread.TaskScheduler : global::System.Threading.Tasks.TaskScheduler.Default;
        this._primaryTaskFactory = new global::System.Threading.Tasks.TaskFactory<global::hxasync.Task<bool>>(scheduler);
        this._utilityTaskFactory = new global::System.Threading.Tasks.TaskFactory<global::Unit>(scheduler);
    }
    public virtual global::System.Threading.Tasks.TaskFactory<global::hxasync.Task<bool>> get_primaryTaskFactory() {
        return this._primaryTaskFactory;
    }
    public virtual global::System.Threading.Tasks.TaskFactory<global::Unit> get_utilityTaskFactory() {
        return this._utilityTaskFactory;
    }
}
} // end namespace messaging
