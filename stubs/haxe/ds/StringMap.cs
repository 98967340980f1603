// Stand-in for Haxe's standard library (haxe.ds.StringMap<T> and its key and value iterators).
namespace haxe.ds
{
	public class StringMap<T> : haxe.lang.HxObject, haxe.ds.StringMap, haxe.IMap<string, T>
	{
		internal MapStore<string, T> store = new MapStore<string, T>(System.StringComparer.Ordinal);

		public StringMap()
		{
		}

		/// <summary>
		/// The map as a StringMap of T_c_c: the same object when it already is one, else a converted copy.
		/// </summary>
		public static global::haxe.ds.StringMap<T_c_c> __hx_cast<T_c_c>(haxe.ds.StringMap me)
		{
			return me == null ? null : (global::haxe.ds.StringMap<T_c_c>) me.haxe_ds_StringMap_cast<T_c_c>();
		}

		public object haxe_ds_StringMap_cast<T_c>()
		{
			if (this is StringMap<T_c>)
			{
				return this;
			}
			StringMap<T_c> copy = new StringMap<T_c>();
			copy.store = this.store.convert<T_c>();
			return copy;
		}

		public object haxe_IMap_cast<K_c, V_c>()
		{
			if (typeof(K_c) != typeof(string))
			{
				return new MapView<string, T, K_c, V_c>(this);
			}
			return this.haxe_ds_StringMap_cast<V_c>();
		}

		public int lookup(string key)
		{
			return this.store.lookup(key);
		}

		public void resize(int newNBuckets)
		{
			this.store.resize(newNBuckets);
		}

		public void @set(string key, T value)
		{
			this.store.set(key, value);
		}

		public haxe.lang.Null<T> @get(string key)
		{
			return this.store.get(key);
		}

		public bool exists(string key)
		{
			return this.store.lookup(key) >= 0;
		}

		public bool @remove(string key)
		{
			return this.store.remove(key);
		}

		public object keys()
		{
			return new haxe.ds._StringMap.StringMapKeyIterator<T>(this);
		}

		public object iterator()
		{
			return new haxe.ds._StringMap.StringMapValueIterator<T>(this);
		}

		public string toString()
		{
			return this.store.toString();
		}

		public override string ToString()
		{
			return this.toString();
		}
	}
}

namespace haxe.ds._StringMap
{
	/// <summary>
	/// Walks the keys present when it was made.
	/// </summary>
	public class StringMapKeyIterator<T> : haxe.lang.HxObject, haxe.ds._StringMap.StringMapKeyIterator
	{
		readonly string[] keys;

		int i;

		public StringMapKeyIterator(haxe.ds.StringMap<T> m)
		{
			// Haxe's own StringMap iterators read the buckets as they go, so there a key removed
			// mid-walk is skipped, while this copy still returns it.
			this.keys = m.store.keys.ToArray();
		}

		public object haxe_ds__StringMap_StringMapKeyIterator_cast<T_c>()
		{
			return this;
		}

		public bool hasNext()
		{
			return this.i < this.keys.Length;
		}

		public string next()
		{
			return this.keys[this.i++];
		}
	}

	/// <summary>
	/// Walks the values present when it was made.
	/// </summary>
	public class StringMapValueIterator<T> : haxe.lang.HxObject, haxe.ds._StringMap.StringMapValueIterator
	{
		readonly T[] values;

		int i;

		public StringMapValueIterator(haxe.ds.StringMap<T> m)
		{
			this.values = m.store.values.ToArray();
		}

		public object haxe_ds__StringMap_StringMapValueIterator_cast<T_c>()
		{
			return this;
		}

		public bool hasNext()
		{
			return this.i < this.values.Length;
		}

		public T next()
		{
			return this.values[this.i++];
		}
	}
}
