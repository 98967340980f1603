/*
 * Runs an action inside a monitor lock on the given object; a null lock object throws.
 */
using System;

namespace Poker.Mobile.Infra.Threading
{
    public class Locker
    {
        public static void ExecuteUnderLock(Action action, object lockObject)
        {
            lock (lockObject)
            {
                action();
            }
        }
    }
}
