/*
 * Stores byte blobs as files under one directory, with each key used as a file name. Every
 * operation except listing by date catches its own exceptions and logs the outcome as JSON through
 * the shared logger. Failure is reported by returning false or null, or, for Add, by deleting the
 * file being written.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Poker.Mobile.Infra.Logs;
using Poker.Mobile.Infra.Storage;

namespace Poker.Mobile.Infra.Cache
{
    public class FileCacheManager
    {
        private readonly IDirectory _storage;

        public FileCacheManager(IDirectory storage)
        {
            _storage = storage;
            // Creates the directory up front, before any file in it is opened.
            _storage.Create();
        }

        public void Add(string key, byte[] bytes)
        {
            var isSuccess = true;
            var file = _storage.File(key);
            try
            {
                using (Stream stream = file.Open(XFileMode.Write))
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception e)
            {
                isSuccess = false;
                BaseLogger.Instance.Debug(e.Message);
                // Removes a partly written file so a failed Add leaves no truncated entry for Has
                // or Get to find.
                file.DeleteSafe();
            }

            LogAction("add bytes to cache", new
            {
                Key = key,
                IsSuccess = isSuccess
            });
        }

        public void Add(string key, Stream streamToAdd)
        {
            var isSuccess = true;
            var file = _storage.File(key);
            try
            {
                using (var stream = file.Open(XFileMode.Write))
                {
                    // Rewinds the source first so the whole stream is copied even if it was read
                    // before. A non-seekable source throws here and takes the failure path.
                    streamToAdd.Position = 0;
                    streamToAdd.CopyTo(stream);
                }
            }
            catch (Exception e)
            {
                isSuccess = false;
                BaseLogger.Instance.Debug(e.Message);
                file.DeleteSafe();
            }

            LogAction("add stream to cache", new
            {
                Key = key,
                IsSuccess = isSuccess
            });
        }

        public bool Has(string key)
        {
            bool result;
            try
            {
                // An error while checking is treated as the key being absent.
                result = _storage.File(key).Exists;
            }
            catch (Exception)
            {
                result = false;
            }

            LogAction("has key in cache", new
            {
                Key = key,
                Exists = result
            });

            return result;
        }

        public byte[] Get(string key)
        {
            byte[] result = null;
            try
            {
                // A missing file and a read error both produce null, so callers cannot tell them
                // apart.
                if (_storage.File(key).Exists)
                {
                    using (Stream stream = _storage.File(key).Open(XFileMode.Read))
                    using (var memStream = new MemoryStream())
                    {
                        stream.CopyTo(memStream);
                        result = memStream.ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Debug(e.Message);
            }

            LogAction("get bytes from cache", new
            {
                Key = key,
                IsSuccess = result != null
            });
            return result;
        }

        public string[] GetAllKeysSortedByDate(string prefix)
        {
            LogAction("get all keys sorted by date", new
            {
                Prefix = prefix
            });

            // Sorted oldest first by creation time, and only file names are returned, so they can
            // be used as keys. This call is not wrapped in try, so storage errors reach the
            // caller.
            return _storage.GetFiles(prefix + "*")
                .OrderBy(f => f.CreationTime.ToFileTimeUtc())
                .Select(f => Path.GetFileName(f.Path))
                .ToArray();
        }

        public bool Delete(string key)
        {
            bool result = false;
            try
            {
                if (_storage.File(key).Exists)
                {
                    _storage.File(key).Delete();
                    result = true;
                }
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Debug(e.Message);
            }

            LogAction("delete key from cache", new
            {
                Key = key,
                IsSuccess = result
            });
            return result;
        }

        public bool DeleteAll(string keyPrefix, string excludingPostfix = null)
        {
            var cnt = 0;
            bool result = false;
            try
            {
                // A null listing is treated as no files. Example: prefix "img_" with postfix
                // ".tmp" deletes img_1 but keeps img_2.tmp.
                var fileInfos = _storage.GetFiles(keyPrefix + "*") ?? new IFile[0];
                if (!string.IsNullOrEmpty(excludingPostfix))
                {
                    fileInfos = fileInfos.Where(fi =>!fi.Path.EndsWith(excludingPostfix, StringComparison.Ordinal)).ToArray();
                }
                // Counts the matched files, not confirmed deletions; the result is true once the
                // loop completes.
                cnt = fileInfos.Length;
                foreach (var fileInfo in fileInfos)
                {
                    fileInfo.DeleteSafe();
                }
                
                result = true;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Debug(e.Message);
            }

            LogAction("delete all keys with prefix", new
            {
                KeyPrefix = keyPrefix,
                IsSuccess = result,
                NumberOfAffectedElements = cnt
            });
            return result;
        }

        private static void LogAction(string tag, object data)
        {
            // Anonymous objects serialize to JSON, for example {"Key":"a","IsSuccess":true}.
            var dataString = JsonConvert.SerializeObject(data);
            BaseLogger.Instance.Debug(string.Format("File cache|{0}. Data: {1}", tag, dataString));
        }
    }
}
