/*
 * Answers any interface through a handler delegate. Make builds a DispatchProxy for the interface
 * and hands it the handler, so every call on the proxy goes to Handler with the called method and
 * its arguments. Storage builds one such proxy over a fresh dictionary.
 */
using System;
using System.Reflection;

namespace Tests.ServerComm
{
    using System.Collections.Generic;

    /// <summary>An interface answered by a handler: the config values a test sets, storage in memory, tracking that keeps nothing.</summary>
    public class Answering : DispatchProxy
    {
        public Func<MethodInfo, object[], object> Handler;

        public static T Make<T>(Func<MethodInfo, object[], object> handler)
        {
            object proxy = Create<T, Answering>();
            ((Answering)proxy).Handler = handler;
            return (T)proxy;
        }

        /// <summary>
        /// When the handler answers null for a method that returns a value type, the caller gets
        /// that type's default instead; a bool method answered with null yields false.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args)
        {
            object answer = Handler(method, args);
            if (answer == null && method.ReturnType.IsValueType && method.ReturnType != typeof(void))
            {
                return Activator.CreateInstance(method.ReturnType);
            }
            return answer;
        }

        public static global::lorvinor.storage.IStorage Storage()
        {
            var kept = new Dictionary<string, object>();
            // Calls are matched by method name only. A second save of the same key overwrites the
            // first, and a get of an absent key answers null.
            return Answering.Make<global::lorvinor.storage.IStorage>((m, a) => m.Name switch
            {
                "save" => kept[(string)a[0]] = a[1],
                "get" => kept.TryGetValue((string)a[0], out var v) ? v : null,
                "has" => kept.ContainsKey((string)a[0]),
                "remove" => kept.Remove((string)a[0]),
                _ => null,
            });
        }
    }
}
