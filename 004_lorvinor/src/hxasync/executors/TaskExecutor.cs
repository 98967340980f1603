/*
 * Runs a Haxe function that is given as a runnable.
 */
using haxe.lang;

namespace hxasync.executors
{
    public interface TaskExecutor : IHxObject
    {
        void execute(Function runnable);
    }
}
