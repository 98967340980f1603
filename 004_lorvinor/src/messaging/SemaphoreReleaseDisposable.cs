namespace messaging {
/// <summary>
/// Holds a taken semaphore; disposing releases it, once.
/// </summary>
public class SemaphoreReleaseDisposable: global::System.IDisposable {
    public global::core.@async.AsyncSemaphore _semaphore;
    public SemaphoreReleaseDisposable(global::core.@async.AsyncSemaphore semaphore) {
        this._semaphore = semaphore;
    }
    public virtual void Dispose() {
        if (this._semaphore != null) {
            global::core.@async.AsyncSemaphore semaphore = this._semaphore;
            this._semaphore = null;
            semaphore.release();
        }
    }
}
} // end namespace messaging
