// Stand-in for Haxe's standard library (haxe.ds): the slot table behind StringMap, IntMap and ObjectMap.
// Each key has a slot; a removed slot is filled from the last one, so slots stay packed.
using System.Collections.Generic;

namespace haxe.ds
{
	internal sealed class MapStore<K, V>
	{
		readonly Dictionary<K, int> slots;

		internal readonly System.Collections.Generic.List<K> keys = new System.Collections.Generic.List<K>();

		internal readonly System.Collections.Generic.List<V> values = new System.Collections.Generic.List<V>();

		internal MapStore(IEqualityComparer<K> comparer)
		{
			this.slots = new Dictionary<K, int>(comparer);
		}

		internal int lookup(K key)
		{
			int slot;
			return key != null && this.slots.TryGetValue(key, out slot) ? slot : -1;
		}

		internal void resize(int capacity)
		{
			this.slots.EnsureCapacity(capacity);
			this.keys.Capacity = System.Math.Max(this.keys.Capacity, capacity);
			this.values.Capacity = System.Math.Max(this.values.Capacity, capacity);
		}

		internal void set(K key, V value)
		{
			int slot = this.lookup(key);
			if (slot >= 0)
			{
				this.values[slot] = value;
				return;
			}
			this.slots[key] = this.keys.Count;
			this.keys.Add(key);
			this.values.Add(value);
		}

		internal haxe.lang.Null<V> get(K key)
		{
			int slot = this.lookup(key);
			return slot < 0 ? default(haxe.lang.Null<V>) : new haxe.lang.Null<V>(this.values[slot], true);
		}

		internal bool remove(K key)
		{
			int slot = this.lookup(key);
			if (slot < 0)
			{
				return false;
			}
			// Filling the gap from the last slot reorders the remaining keys, so toString order
			// differs from insertion order after a removal; Haxe maps promise no order.
			int last = this.keys.Count - 1;
			if (slot != last)
			{
				this.keys[slot] = this.keys[last];
				this.values[slot] = this.values[last];
				this.slots[this.keys[slot]] = slot;
			}
			this.keys.RemoveAt(last);
			this.values.RemoveAt(last);
			this.slots.Remove(key);
			return true;
		}

		/// <summary>
		/// "{k => v, ...}".
		/// </summary>
		internal string toString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder("{");
			for (int i = 0; i < this.keys.Count; i++)
			{
				sb.Append(i == 0 ? "" : ", ").Append(haxe.lang.Runtime.stringOf(this.keys[i])).Append(" => ").Append(haxe.lang.Runtime.stringOf(this.values[i]));
			}
			return sb.Append("}").ToString();
		}

		internal MapStore<K, V2> convert<V2>()
		{
			MapStore<K, V2> copy = new MapStore<K, V2>(this.slots.Comparer);
			for (int i = 0; i < this.keys.Count; i++)
			{
				copy.set(this.keys[i], haxe.lang.Runtime.genericCast<V2>(this.values[i]));
			}
			return copy;
		}
	}
}
