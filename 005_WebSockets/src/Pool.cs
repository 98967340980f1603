/*
 * Keeps a stack of reusable objects behind one lock. Take pops a free object or builds a new one.
 * Return pushes an object back. Dispose empties the stack through the dispose callback and marks
 * the pool closed, so later returns are disposed at once.
 */
using System;
using System.Collections.Generic;

namespace WebSockets
{
    /// <summary>
    /// Keeps objects for reuse. Take creates a new one when none is free; an object returned after
    /// the pool is disposed is disposed at once.
    /// </summary>
    public sealed class Pool<T> : IDisposable
    {
        private readonly Stack<T> _items = new Stack<T>();
        private readonly Action<T> _dispose;
        private readonly Func<T> _create;
        private bool _disposed;

        public Pool(int initialCount, Action<T> dispose, Func<T> create)
        {
            _dispose = dispose;
            _create = create;
            for (int i = 0; i < initialCount; i++)
            {
                // No lock is needed here because no other thread can reach the pool while it is
                // being built.
                _items.Push(create());
            }
        }

        public T Take()
        {
            lock (_items)
            {
                if (_items.Count > 0)
                {
                    return _items.Pop();
                }
            }
            // The factory runs outside the lock, so slow creation doesn't hold up other callers,
            // and an empty pool never blocks.
            return _create();
        }

        public void Return(T item)
        {
            lock (_items)
            {
                if (!_disposed)
                {
                    _items.Push(item);
                    return;
                }
            }
            _dispose(item);
        }

        /// <summary>
        /// Objects still on loan aren't tracked here; each is disposed only when it comes back
        /// through Return.
        /// </summary>
        public void Dispose()
        {
            lock (_items)
            {
                _disposed = true;
                while (_items.Count > 0)
                {
                    _dispose(_items.Pop());
                }
            }
        }
    }
}
