/*
 * Stores each value as a serialized file named by its key inside one directory, and keeps an
 * in-memory cache that reads check first and writes update before touching disk. A read that finds
 * a file deserializes it and caches the result, so later reads of that key skip the disk.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Poker.Mobile.Infra.Storage;
using XLog;

namespace Poker.Mobile.Infra.Settings
{
    public class FilePerKeyValueStorage : IKeyValueStorage
    {
        private readonly ConcurrentDictionary<string, object> _memoryCache;
        private readonly IDirectory _storage;
        private readonly IObjectSerializer _serializer;

        public FilePerKeyValueStorage(IDirectory storage, IObjectSerializer serializer)
        {
            _memoryCache = new ConcurrentDictionary<string, object>();
            _storage = storage;
            _serializer = serializer;
            _storage.Create();
        }

        public IList<string> GetAllKeys()
        {
            try
            {
                // Keys are file names without directory; any failure while listing yields an empty
                // list.
                return _storage.GetFiles("*").Select(f => Path.GetFileName(f.Path)).ToList();
            }
            catch
            {
                return new string[] { };
            }
        }

        public T Get<T>(string key, T defaultValue)
        {
            T val;
            if (TryGet(key, out val))
            {
                return val;
            }
            return defaultValue;
        }

        public bool TryGet<T>(string key, out T value)
        {
            object val;
            if (_memoryCache.TryGetValue(key, out val))
            {
                // The cast sits outside the try, so a cached value of another type throws rather
                // than returning false.
                value = (T)val;
                return true;
            }

            try
            {
                // Any error while opening or deserializing is swallowed and reported as a missing
                // key.
                if (_storage.File(key).Exists)
                {
                    var src = _storage.File(key).Open(XFileMode.Read);
                    value = _serializer.Read<T>(src);
                    _memoryCache[key] = value;
                    return true;
                }
            }
            catch
            {
            }
            value = default(T);
            return false;
        }

        public bool IsSet<T>(string key)
        {
            T val;
            return TryGet(key, out val);
        }
        public void Put<T>(string key, T value)
        {
            // The cache is set first, so this process still reads the value even if the write
            // below fails and the file is deleted.
            _memoryCache[key] = value;
            var destFile = _storage.File(key);
            try
            {
                var destination = destFile.Open(XFileMode.Write);
                _serializer.Write(destination, value);
            }
            catch
            {
                destFile.DeleteSafe();
            }
        }

        public void Clear()
        {
            _memoryCache.Clear();
            foreach (var file in _storage.GetFiles("*"))
            {
                file.DeleteSafe();
            }
        }

        public void Remove(string key)
        {
            // The key is used as a file search pattern; nothing is removed, not even from the
            // cache, unless exactly one file matches.
            var files = _storage.GetFiles(key);
            if (files.Length == 0) return;
            if (files.Length > 1)
            {
                return;
            }
            object val;
            _memoryCache.TryRemove(key, out val);
            var file = files[0];
            file.DeleteSafe();
        }
    }
}
