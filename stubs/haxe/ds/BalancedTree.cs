// Stand-in for Haxe's standard library (haxe.ds.BalancedTree<K,V>, EnumValueMap<K,V>, TreeNode<K,V>,
// ArraySort): ordered maps kept as sorted key and value lists, and a stable sort.
using System.Collections.Generic;

namespace haxe.ds
{
	public class BalancedTree<K, V> : haxe.lang.HxObject, haxe.ds.BalancedTree, haxe.IMap<K, V>
	{
		readonly System.Collections.Generic.List<K> keyList = new System.Collections.Generic.List<K>();

		readonly System.Collections.Generic.List<V> valueList = new System.Collections.Generic.List<V>();

		public BalancedTree()
		{
		}

		/// <summary>
		/// Orders the keys; the default compares numbers and strings.
		/// </summary>
		public virtual int compare(K k1, K k2)
		{
			return haxe.lang.Runtime.compare(k1, k2);
		}

		/// <summary>
		/// The position of the key, or the bitwise complement of where it would go.
		/// </summary>
		int find(K key)
		{
			int lo = 0;
			int hi = this.keyList.Count - 1;
			while (lo <= hi)
			{
				int mid = (lo + hi) >> 1;
				int c = this.compare(key, this.keyList[mid]);
				if (c == 0)
				{
					return mid;
				}
				if (c < 0)
				{
					hi = mid - 1;
				}
				else
				{
					lo = mid + 1;
				}
			}
			return ~lo;
		}

		public object haxe_ds_BalancedTree_cast<K_c, V_c>()
		{
			return this;
		}

		public object haxe_IMap_cast<K_c, V_c>()
		{
			return this;
		}

		public void @set(K key, V value)
		{
			int i = this.find(key);
			if (i >= 0)
			{
				this.valueList[i] = value;
				return;
			}
			this.keyList.Insert(~i, key);
			this.valueList.Insert(~i, value);
		}

		public haxe.lang.Null<V> @get(K key)
		{
			int i = this.find(key);
			return i < 0 ? default(haxe.lang.Null<V>) : new haxe.lang.Null<V>(this.valueList[i], true);
		}

		public bool exists(K key)
		{
			return this.find(key) >= 0;
		}

		public bool @remove(K key)
		{
			int i = this.find(key);
			if (i < 0)
			{
				return false;
			}
			this.keyList.RemoveAt(i);
			this.valueList.RemoveAt(i);
			return true;
		}

		/// <summary>
		/// The keys in order.
		/// </summary>
		public object keys()
		{
			return new global::Array<K>(this.keyList.ToArray()).iterator();
		}

		/// <summary>
		/// The values in key order.
		/// </summary>
		public object iterator()
		{
			return new global::Array<V>(this.valueList.ToArray()).iterator();
		}

		public string toString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder("{");
			for (int i = 0; i < this.keyList.Count; i++)
			{
				sb.Append(i == 0 ? "" : ", ").Append(haxe.lang.Runtime.stringOf(this.keyList[i])).Append(" => ").Append(haxe.lang.Runtime.stringOf(this.valueList[i]));
			}
			return sb.Append("}").ToString();
		}

		public override string ToString()
		{
			return this.toString();
		}
	}

	/// <summary>
	/// A map keyed by enum values: by constructor index, then by the arguments one by one.
	/// </summary>
	public class EnumValueMap<K, V> : BalancedTree<K, V>, haxe.ds.EnumValueMap
	{
		public EnumValueMap()
		{
		}

		public object haxe_ds_EnumValueMap_cast<K_c, V_c>()
		{
			return this;
		}

		public override int compare(K k1, K k2)
		{
			return this.compareArg(k1, k2);
		}

		public int compareArgs(global::Array a1, global::Array a2)
		{
			object[] x = haxe.lang.Runtime.toObjects(a1);
			object[] y = haxe.lang.Runtime.toObjects(a2);
			if (x.Length != y.Length)
			{
				return x.Length - y.Length;
			}
			for (int i = 0; i < x.Length; i++)
			{
				int d = this.compareArg(x[i], y[i]);
				if (d != 0)
				{
					return d;
				}
			}
			return 0;
		}

		public int compareArg(object v1, object v2)
		{
			haxe.lang.Enum e1 = v1 as haxe.lang.Enum;
			haxe.lang.Enum e2 = v2 as haxe.lang.Enum;
			if (e1 != null && e2 != null)
			{
				if (e1.index != e2.index)
				{
					return e1.index - e2.index;
				}
				object[] p1 = (e1 as haxe.lang.ParamEnum)?.@params ?? new object[0];
				object[] p2 = (e2 as haxe.lang.ParamEnum)?.@params ?? new object[0];
				return this.compareArgs(new global::Array<object>(p1), new global::Array<object>(p2));
			}
			if (v1 is global::Array && v2 is global::Array)
			{
				return this.compareArgs((global::Array) v1, (global::Array) v2);
			}
			if (haxe.lang.Runtime.eq(v1, v2))
			{
				return 0;
			}
			if (v1 == null || v2 == null)
			{
				return v1 == null ? -1 : 1;
			}
			if (haxe.lang.Runtime.isNumber(v1) && haxe.lang.Runtime.isNumber(v2) || v1 is string && v2 is string || v1 is System.IComparable && v1.GetType() == v2.GetType())
			{
				return haxe.lang.Runtime.compare(v1, v2);
			}
			return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(v1) < System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(v2) ? -1 : 1;
		}
	}

	/// <summary>
	/// Named by the TreeNode interface only.
	/// </summary>
	public class TreeNode<K, V> : haxe.lang.HxObject
	{
	}

	public class ArraySort
	{
		/// <summary>
		/// Sorts in place by cmp(a, b); equal elements keep their order.
		/// </summary>
		public static void sort<T>(global::Array<T> a, haxe.lang.Function cmp)
		{
			a.sort(cmp);
		}
	}
}
