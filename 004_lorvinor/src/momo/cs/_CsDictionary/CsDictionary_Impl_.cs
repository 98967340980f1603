using System;

namespace momo.cs._CsDictionary
{
    /// <summary>
    /// Static helpers of the CsDictionary abstract over a Haxe map.
    /// </summary>
    public sealed class CsDictionary_Impl_
    {
        public static bool containsKey<K, V>(global::haxe.IMap<K, V> this1, K key)
        {
            return this1.exists(key);
        }


        public static bool exists<K, V>(global::haxe.IMap<K, V> this1, K key)
        {
            return this1.exists(key);
        }


        public static global::haxe.lang.Null<V> @get<K, V>(global::haxe.IMap<K, V> this1, K key)
        {
            return this1.@get(key);
        }


        /// <summary>
        /// Adds a new key; as with a .NET dictionary, a key that is already present is an error.
        /// </summary>
        public static void @add<K, V>(global::haxe.IMap<K, V> this1, K key, V value)
        {
            if (this1.exists(key))
            {
                throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentException("An item with the same key has already been added.", default(string), default(global::momo.cs.errors.CsException)));
            }
            this1.@set(key, value);
        }


        public static bool @remove<K, V>(global::haxe.IMap<K, V> this1, K key)
        {
            return this1.@remove(key);
        }


        /// <summary>
        /// Hands the value of a present key to outValue and returns true; a missing key returns false
        /// and outValue is not called.
        /// </summary>
        public static bool tryGetValue<K, V>(global::haxe.IMap<K, V> this1, K key, global::haxe.lang.Function outValue)
        {
            if (!(this1.exists(key)))
            {
                return false;
            }

            outValue.__hx_invoke1_o(0.0, ((object) (this1.@get(key).@value) ));
            return true;
        }


        /// <summary>
        /// The key already in the map that equals key, so that an equal value stands for one entry;
        /// key itself when there is none.
        /// </summary>
        public static K tryGetStructKey<K, V>(global::haxe.IMap<K, V> this1, K key)
        {
            object keys = this1.keys();
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
            {
                K existing = global::haxe.lang.Runtime.genericCast<K>(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
                if (global::haxe.lang.Runtime.eq(existing, key))
                {
                    return existing;
                }

            }

            return key;
        }

    }
}
