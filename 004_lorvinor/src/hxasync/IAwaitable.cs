/*
 * Anything that can hand back an hxasync Task of T to await.
 */
namespace hxasync
{
    public interface IAwaitable<T>
    {
        Task<T> getAwaiter();
    }
}
