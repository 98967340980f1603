// Stand-in for Haxe's standard library (haxe.ds.ObjectMap<K,V> and its key and value iterators): a map
// keyed by objects.
namespace haxe.ds
{
	public class ObjectMap<K, V> : haxe.lang.HxObject, haxe.ds.ObjectMap, haxe.IMap<K, V>
	{
		internal MapStore<K, V> store = new MapStore<K, V>(null);

		public ObjectMap()
		{
		}

		/// <summary>
		/// The map as an ObjectMap of K_c_c to V_c_c: the same object when it already is one, else a
		/// converted copy.
		/// </summary>
		public static global::haxe.ds.ObjectMap<K_c_c, V_c_c> __hx_cast<K_c_c, V_c_c>(haxe.ds.ObjectMap me)
		{
			return me == null ? null : (global::haxe.ds.ObjectMap<K_c_c, V_c_c>) me.haxe_ds_ObjectMap_cast<K_c_c, V_c_c>();
		}

		public object haxe_ds_ObjectMap_cast<K_c, V_c>()
		{
			if (this is ObjectMap<K_c, V_c>)
			{
				return this;
			}
			ObjectMap<K_c, V_c> copy = new ObjectMap<K_c, V_c>();
			for (int i = 0; i < this.store.keys.Count; i++)
			{
				copy.store.set(haxe.lang.Runtime.genericCast<K_c>(this.store.keys[i]), haxe.lang.Runtime.genericCast<V_c>(this.store.values[i]));
			}
			return copy;
		}

		public object haxe_IMap_cast<K_c, V_c>()
		{
			return this.haxe_ds_ObjectMap_cast<K_c, V_c>();
		}

		public void resize(int newNBuckets)
		{
			this.store.resize(newNBuckets);
		}

		public void @set(K key, V value)
		{
			this.store.set(key, value);
		}

		public haxe.lang.Null<V> @get(K key)
		{
			return this.store.get(key);
		}

		public bool exists(K key)
		{
			return this.store.lookup(key) >= 0;
		}

		public bool @remove(K key)
		{
			return this.store.remove(key);
		}

		public object keys()
		{
			return new haxe.ds._ObjectMap.ObjectMapKeyIterator<K, V>(this);
		}

		public object iterator()
		{
			return new haxe.ds._ObjectMap.ObjectMapValueIterator<K, V>(this);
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

namespace haxe.ds._ObjectMap
{
	public class ObjectMapKeyIterator<T, V> : haxe.lang.HxObject, haxe.ds._ObjectMap.ObjectMapKeyIterator
	{
		readonly T[] keys;

		int i;

		public ObjectMapKeyIterator(haxe.ds.ObjectMap<T, V> m)
		{
			// Copies the keys when the iterator is made, so keys set or removed afterwards do not
			// change this walk; Haxe's own iterator reads the map's buckets as it goes.
			this.keys = m.store.keys.ToArray();
		}

		public object haxe_ds__ObjectMap_ObjectMapKeyIterator_cast<T_c, V_c>()
		{
			return this;
		}

		public bool hasNext()
		{
			return this.i < this.keys.Length;
		}

		public T next()
		{
			return this.keys[this.i++];
		}
	}

	public class ObjectMapValueIterator<K, T> : haxe.lang.HxObject, haxe.ds._ObjectMap.ObjectMapValueIterator
	{
		readonly T[] values;

		int i;

		public ObjectMapValueIterator(haxe.ds.ObjectMap<K, T> m)
		{
			// Values are copied the same way, unlike Haxe's iterator, which reads them live.
			this.values = m.store.values.ToArray();
		}

		public object haxe_ds__ObjectMap_ObjectMapValueIterator_cast<K_c, T_c>()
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
