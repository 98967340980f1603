// Stand-in for Haxe's standard library (haxe.ds.IntMap<T> and its key and value iterators).
namespace haxe.ds
{
	public class IntMap<T> : haxe.lang.HxObject, haxe.ds.IntMap, haxe.IMap<int, T>
	{
		internal MapStore<int, T> store = new MapStore<int, T>(null);

		public IntMap()
		{
		}

		/// <summary>
		/// The map as an IntMap of T_c_c: the same object when it already is one, else a converted copy.
		/// </summary>
		public static global::haxe.ds.IntMap<T_c_c> __hx_cast<T_c_c>(haxe.ds.IntMap me)
		{
			return me == null ? null : (global::haxe.ds.IntMap<T_c_c>) me.haxe_ds_IntMap_cast<T_c_c>();
		}

		public object haxe_ds_IntMap_cast<T_c>()
		{
			if (this is IntMap<T_c>)
			{
				return this;
			}
			IntMap<T_c> copy = new IntMap<T_c>();
			copy.store = this.store.convert<T_c>();
			return copy;
		}

		public object haxe_IMap_cast<K_c, V_c>()
		{
			if (typeof(K_c) != typeof(int))
			{
				return new MapView<int, T, K_c, V_c>(this);
			}
			return this.haxe_ds_IntMap_cast<V_c>();
		}

		public int lookup(int key)
		{
			return this.store.lookup(key);
		}

		public void resize(int newNBuckets)
		{
			this.store.resize(newNBuckets);
		}

		public void @set(int key, T value)
		{
			this.store.set(key, value);
		}

		public haxe.lang.Null<T> @get(int key)
		{
			return this.store.get(key);
		}

		public bool exists(int key)
		{
			return this.store.lookup(key) >= 0;
		}

		public bool @remove(int key)
		{
			return this.store.remove(key);
		}

		public object keys()
		{
			return new haxe.ds._IntMap.IntMapKeyIterator<T>(this);
		}

		public object iterator()
		{
			return new haxe.ds._IntMap.IntMapValueIterator<T>(this);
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

namespace haxe.ds._IntMap
{
	/// <summary>
	/// Walks the keys present when it was made.
	/// </summary>
	public class IntMapKeyIterator<T> : haxe.lang.HxObject, haxe.ds._IntMap.IntMapKeyIterator
	{
		readonly int[] keys;

		int i;

		public IntMapKeyIterator(haxe.ds.IntMap<T> m)
		{
			this.keys = m.store.keys.ToArray();
		}

		public object haxe_ds__IntMap_IntMapKeyIterator_cast<T_c>()
		{
			return this;
		}

		public bool hasNext()
		{
			return this.i < this.keys.Length;
		}

		public int next()
		{
			return this.keys[this.i++];
		}
	}

	/// <summary>
	/// Walks the values present when it was made.
	/// </summary>
	public class IntMapValueIterator<T> : haxe.lang.HxObject, haxe.ds._IntMap.IntMapValueIterator
	{
		readonly T[] values;

		int i;

		public IntMapValueIterator(haxe.ds.IntMap<T> m)
		{
			this.values = m.store.values.ToArray();
		}

		public object haxe_ds__IntMap_IntMapValueIterator_cast<T_c>()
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
