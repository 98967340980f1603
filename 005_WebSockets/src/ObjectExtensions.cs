using System;

namespace WebSockets
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Disposes the object when it is IDisposable; otherwise, and for null, does nothing.
        /// </summary>
        public static void DisposeIfDisposable(this object obj)
        {
            (obj as IDisposable)?.Dispose();
        }
    }
}
