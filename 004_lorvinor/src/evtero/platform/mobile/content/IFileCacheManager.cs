/*
 * Contract for a cache of file data under string keys. Data goes in as a byte array or a stream
 * and comes back as a Stream, either at once or through a cancellable hxasync Task. Entries are
 * deleted one at a time or in bulk by key prefix.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using System.IO;

namespace evtero.platform.mobile.content
{
    public interface IFileCacheManager : IHxObject
    {
        void add(string key, byte[] bytes);

        void addStream(string key, Stream stream);

        bool has(string key);

        Stream get(string key);

        Task<Stream> getAsync(string key, CancellationToken cancellationToken);

        string[] getAllKeysSortedByDate(string prefix);

        bool delete(string key);

        Task<bool> deleteAsync(string key, CancellationToken cancellationToken);

        bool deleteAll(string keyPrefix, string excludingPostfix);
    }
}
