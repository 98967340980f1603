/*
 * Something that can try, once, to acknowledge, and returns a Task for it.
 */
using hxasync;

namespace messaging
{
    public interface IAcknowledgeable
    {
        Task<Unit> tryAcknowledgeOnce();
    }
}
