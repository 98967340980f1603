/*
 * Stores typed values under string keys; Get takes a default value, and TryGet returns a bool and
 * passes the value through an out parameter.
 */
using System.Collections.Generic;

namespace Poker.Mobile.Infra.Settings
{
    public interface IKeyValueStorage
    {
        T Get<T>(string key, T defaultValue);
        bool TryGet<T>(string key, out T value);
        void Put<T>(string key, T value);
        void Clear();
        bool IsSet<T>(string key);
        void Remove(string key);
        IList<string> GetAllKeys();
    }
}
