// Stand-in for Haxe's standard library (root Array<T> and _Array.ArrayIterator<T>): a growable array over a
// .NET array. Reading past the end gives the default value and writing past the end grows the array.
namespace haxe.lang
{
	/// <summary>
	/// Lets the runtime read any Array<T> without knowing T.
	/// </summary>
	internal interface IArrayAccess
	{
		object[] toObjects();
	}
}

public class Array<T> : haxe.lang.HxObject, global::Array, haxe.lang.IArrayAccess
{
	public T[] __a;

	public int length;

	public Array()
	{
		this.__a = new T[0];
	}

	public Array(T[] native)
	{
		this.__a = native;
		this.length = native.Length;
	}

	/// <summary>
	/// The array as an Array of T_c_c: the same object when it already is one, else a converted copy.
	/// </summary>
	public static global::Array<T_c_c> __hx_cast<T_c_c>(global::Array me)
	{
		if (me == null)
		{
			return null;
		}
		global::Array<T_c_c> same = me as global::Array<T_c_c>;
		if (same != null)
		{
			return same;
		}
		return (global::Array<T_c_c>) me.Array_cast<T_c_c>();
	}

	object global::Array.Array_cast<T_c>()
	{
		if (this is global::Array<T_c>)
		{
			return this;
		}
		T_c[] converted = new T_c[this.length];
		for (int i = 0; i < this.length; i++)
		{
			converted[i] = haxe.lang.Runtime.genericCast<T_c>(this.__a[i]);
		}
		return new global::Array<T_c>(converted);
	}

	object[] haxe.lang.IArrayAccess.toObjects()
	{
		object[] a = new object[this.length];
		for (int i = 0; i < this.length; i++)
		{
			a[i] = this.__a[i];
		}
		return a;
	}

	void ensure(int size)
	{
		if (size > this.__a.Length)
		{
			T[] grown = new T[System.Math.Max(size, this.__a.Length * 2 + 4)];
			System.Array.Copy(this.__a, grown, this.length);
			this.__a = grown;
		}
	}

	public T this[int key]
	{
		get
		{
			return key >= 0 && key < this.length ? this.__a[key] : default(T);
		}
		set
		{
			if (key >= this.length)
			{
				this.ensure(key + 1);
				this.length = key + 1;
			}
			this.__a[key] = value;
		}
	}

	object global::Array.this[int key]
	{
		get { return this[key]; }
		set { this[key] = haxe.lang.Runtime.genericCast<T>(value); }
	}

	public int push(T x)
	{
		this.ensure(this.length + 1);
		this.__a[this.length++] = x;
		return this.length;
	}

	public haxe.lang.Null<T> pop()
	{
		if (this.length == 0)
		{
			return default(haxe.lang.Null<T>);
		}
		T x = this.__a[--this.length];
		this.__a[this.length] = default(T);
		return new haxe.lang.Null<T>(x, true);
	}

	public haxe.lang.Null<T> shift()
	{
		if (this.length == 0)
		{
			return default(haxe.lang.Null<T>);
		}
		T x = this.__a[0];
		System.Array.Copy(this.__a, 1, this.__a, 0, this.length - 1);
		this.__a[--this.length] = default(T);
		return new haxe.lang.Null<T>(x, true);
	}

	public void unshift(T x)
	{
		this.insert(0, x);
	}

	/// <summary>
	/// A negative pos counts from the end; pos is kept within 0..length.
	/// </summary>
	public void insert(int pos, T x)
	{
		if (pos < 0)
		{
			pos = System.Math.Max(this.length + pos, 0);
		}
		if (pos > this.length)
		{
			pos = this.length;
		}
		this.ensure(this.length + 1);
		System.Array.Copy(this.__a, pos, this.__a, pos + 1, this.length - pos);
		this.__a[pos] = x;
		this.length++;
	}

	/// <summary>
	/// Removes the first element equal to x.
	/// </summary>
	public bool remove(T x)
	{
		int i = this.indexOf(x, default(haxe.lang.Null<int>));
		if (i < 0)
		{
			return false;
		}
		this.spliceVoid(i, 1);
		return true;
	}

	public int indexOf(T x, haxe.lang.Null<int> fromIndex)
	{
		int i = fromIndex.hasValue ? fromIndex.value : 0;
		if (i < 0)
		{
			i = System.Math.Max(this.length + i, 0);
		}
		for (; i < this.length; i++)
		{
			if (haxe.lang.Runtime.eq(this.__a[i], x))
			{
				return i;
			}
		}
		return -1;
	}

	public global::Array<T> copy()
	{
		T[] a = new T[this.length];
		System.Array.Copy(this.__a, a, this.length);
		return new global::Array<T>(a);
	}

	public global::Array<T> concat(global::Array<T> a)
	{
		T[] all = new T[this.length + a.length];
		System.Array.Copy(this.__a, all, this.length);
		System.Array.Copy(a.__a, 0, all, this.length, a.length);
		return new global::Array<T>(all);
	}

	/// <summary>
	/// Elements from pos up to end (not included); negative positions count from the end.
	/// </summary>
	public global::Array<T> slice(int pos, haxe.lang.Null<int> end)
	{
		int e = end.hasValue ? end.value : this.length;
		if (pos < 0)
		{
			pos = System.Math.Max(this.length + pos, 0);
		}
		if (e < 0)
		{
			e = this.length + e;
		}
		e = System.Math.Min(e, this.length);
		if (pos >= e)
		{
			return new global::Array<T>();
		}
		T[] a = new T[e - pos];
		System.Array.Copy(this.__a, pos, a, 0, e - pos);
		return new global::Array<T>(a);
	}

	/// <summary>
	/// Removes len elements from pos (negative pos counts from the end) and returns them.
	/// </summary>
	public global::Array<T> splice(int pos, int len)
	{
		if (pos < 0)
		{
			pos = System.Math.Max(this.length + pos, 0);
		}
		if (len < 0 || pos >= this.length)
		{
			return new global::Array<T>();
		}
		len = System.Math.Min(len, this.length - pos);
		T[] removed = new T[len];
		System.Array.Copy(this.__a, pos, removed, 0, len);
		System.Array.Copy(this.__a, pos + len, this.__a, pos, this.length - pos - len);
		for (int i = this.length - len; i < this.length; i++)
		{
			this.__a[i] = default(T);
		}
		this.length -= len;
		return new global::Array<T>(removed);
	}

	public void spliceVoid(int pos, int len)
	{
		this.splice(pos, len);
	}

	public global::Array<T> filter(haxe.lang.Function f)
	{
		global::Array<T> result = new global::Array<T>();
		for (int i = 0; i < this.length; i++)
		{
			if (haxe.lang.Runtime.toBool(f.__hx_invoke1_o(0.0, this.__a[i])))
			{
				result.push(this.__a[i]);
			}
		}
		return result;
	}

	public global::Array<S> map<S>(haxe.lang.Function f)
	{
		S[] a = new S[this.length];
		for (int i = 0; i < this.length; i++)
		{
			a[i] = haxe.lang.Runtime.genericCast<S>(f.__hx_invoke1_o(0.0, this.__a[i]));
		}
		return new global::Array<S>(a);
	}

	/// <summary>
	/// Sorts in place by f(a, b) (negative: a first); equal elements keep their order.
	/// </summary>
	public void sort(haxe.lang.Function f)
	{
		// Haxe's own Array.sort makes no promise that equal elements keep their order.
		T[] sorted = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Take(this.__a, this.length), x => x, new FunctionComparer(f)));
		System.Array.Copy(sorted, this.__a, this.length);
	}

	sealed class FunctionComparer : System.Collections.Generic.IComparer<T>
	{
		readonly haxe.lang.Function f;

		public FunctionComparer(haxe.lang.Function f)
		{
			this.f = f;
		}

		public int Compare(T a, T b)
		{
			return haxe.lang.Runtime.toInt(this.f.__hx_invoke2_o(0.0, a, 0.0, b));
		}
	}

	public string join(string sep)
	{
		string[] parts = new string[this.length];
		for (int i = 0; i < this.length; i++)
		{
			parts[i] = haxe.lang.Runtime.stringOf(this.__a[i]);
		}
		return string.Join(sep, parts);
	}

	public void reverse()
	{
		System.Array.Reverse(this.__a, 0, this.length);
	}

	public _Array.ArrayIterator<T> iterator()
	{
		return new _Array.ArrayIterator<T>(this);
	}

	object global::Array.iterator()
	{
		return this.iterator();
	}

	public string toString()
	{
		return "[" + this.join(",") + "]";
	}

	public override string ToString()
	{
		return this.toString();
	}
}

namespace _Array
{
	public class ArrayIterator<T> : haxe.lang.HxObject, global::_Array.ArrayIterator
	{
		public global::Array<T> array;

		public int current;

		public ArrayIterator(global::Array<T> array)
		{
			this.array = array;
		}

		object global::_Array.ArrayIterator._Array_ArrayIterator_cast<T_c>()
		{
			if (this is ArrayIterator<T_c>)
			{
				return this;
			}
			ArrayIterator<T_c> it = new ArrayIterator<T_c>(global::Array<object>.__hx_cast<T_c>(this.array));
			it.current = this.current;
			return it;
		}

		public bool hasNext()
		{
			return this.current < this.array.length;
		}

		public T next()
		{
			return this.array[this.current++];
		}
	}
}
