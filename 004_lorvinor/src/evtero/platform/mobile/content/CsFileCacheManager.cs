/*
 * Adapts the platform FileCacheManager to the content loaders' IFileCacheManager. Each call
 * forwards to the wrapped manager. get turns the cached bytes into a read-only stream. The async
 * methods do their work synchronously and return a task that already holds the result.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using System.IO;

namespace evtero.platform.mobile.content
{
    /// <summary>
    /// The file cache of the content loaders over the platform's file cache manager (the one the
    /// platform module hands in): bytes and streams are stored by key, and the async calls give
    /// tasks that are already complete.
    /// </summary>
    public class CsFileCacheManager : HxObject, IFileCacheManager, hxautofac.IInjectable
    {
        public CsFileCacheManager(EmptyObject empty)
        {
        }

        /// <summary>
        /// The wrapped manager is the only state, and every method needs it set; the EmptyObject
        /// constructor does not set it.
        /// </summary>
        public CsFileCacheManager(global::Poker.Mobile.Infra.Cache.FileCacheManager fileCacheManager)
        {
            global::evtero.platform.mobile.content.CsFileCacheManager.__hx_ctor_evtero_platform_mobile_content_CsFileCacheManager(this, fileCacheManager);
        }


        public static void __hx_ctor_evtero_platform_mobile_content_CsFileCacheManager(global::evtero.platform.mobile.content.CsFileCacheManager __hx_this, global::Poker.Mobile.Infra.Cache.FileCacheManager fileCacheManager)
        {
            __hx_this._fileCacheManager = fileCacheManager;
        }

        public global::Poker.Mobile.Infra.Cache.FileCacheManager _fileCacheManager;

        public virtual void add(string key, byte[] bytes)
        {
            this._fileCacheManager.Add(key, bytes);
        }

        public virtual void addStream(string key, Stream stream)
        {
            // Forwards to the Stream overload of the wrapped Add, which handles reading the
            // stream.
            this._fileCacheManager.Add(key, stream);
        }

        public virtual bool has(string key)
        {
            return this._fileCacheManager.Has(key);
        }

        /// <summary>
        /// Null when the key is not cached.
        /// </summary>
        public virtual Stream get(string key)
        {
            byte[] bytes = this._fileCacheManager.Get(key);
            // The returned array is wrapped without copying and with writing disabled. Each call
            // gives a new stream positioned at 0.
            return bytes == null ? null : new MemoryStream(bytes, false);
        }

        public virtual Task<Stream> getAsync(string key, CancellationToken cancellationToken)
        {
            // get runs before the task is made, so the read happens on the calling thread. A miss
            // gives a completed task holding null.
            return Task<object>.forResult<Stream>(new Null<Stream>(this.get(key), true), cancellationToken);
        }

        public virtual string[] getAllKeysSortedByDate(string prefix)
        {
            return this._fileCacheManager.GetAllKeysSortedByDate(prefix);
        }

        public virtual bool delete(string key)
        {
            return this._fileCacheManager.Delete(key);
        }

        public virtual Task<bool> deleteAsync(string key, CancellationToken cancellationToken)
        {
            // The deletion has already happened when the task is returned, and delete's bool
            // result is passed through.
            return Task<object>.forResult<bool>(new Null<bool>(this.delete(key), true), cancellationToken);
        }

        public virtual bool deleteAll(string keyPrefix, string excludingPostfix)
        {
            return this._fileCacheManager.DeleteAll(keyPrefix, excludingPostfix);
        }
    }
}
