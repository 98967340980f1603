/*
 * Stores items in an IntMap of buckets keyed by an integer hash, and scans each bucket linearly
 * with equals. Hashing and equality both go to the supplied comparer first. Without one, hashing
 * falls back to a reflected getHashCode method, the string length or the integer value, and
 * equality falls back to runtime equality. The set also serves as its own equality comparer. add
 * checks contains first, so an item that is equal to a stored one is not added again.
 */
namespace momo.cs
{
	using momo.cs.errors;

	public class CsHashSet<T> : global::haxe.lang.HxObject, IEqualityComparer<T>
	{
		public haxe.ds.IntMap<object> intMap;
		public IEqualityComparer<T> _comparer;

		public CsHashSet(IEqualityComparer<T> comparer)
		{
			intMap = new haxe.ds.IntMap<object>();
			this._comparer = comparer;
		}

		public virtual IEqualityComparer<T> get_comparer() { return _comparer; }

		/// <summary>
		/// Buckets only narrow the search, so distinct items may share a hash; contains still
		/// compares each bucket entry with equals.
		/// </summary>
		public virtual int getHashCode_1( T item )
		{
			if( get_comparer() != null )
			{
				return get_comparer().getHashCode_1( item );
			}

			object getHashMethod = Reflect.getProperty(item, "getHashCode");
			if( getHashMethod is haxe.lang.Function )
			{
				return haxe.lang.Runtime.toInt(Reflect.callMethod(item, getHashMethod, new Array<object>()));
			}

			// Strings hash to their length, so "ab" and "cd" land in the same bucket and only
			// equals tells them apart.
			if( (object)item is string )
			{
				var it = haxe.lang.Runtime.toString(item);
				return it.Length;
			}

			if( (object)item is int || (object)item is uint || haxe.lang.Runtime.isInt(item) )
			{
				return haxe.lang.Runtime.toInt(item);
			}
			// Any other type, when there is no comparer and no getHashCode method, ends here in an
			// ArgumentException that names the item and this class.
			var cls = Type.getClassName(Type.getClass<object>(this));
			throw haxe.lang.HaxeException.wrap(new ArgumentException("Not supported item=" + Std.@string(item) + " type in " + cls + ".getHashCode(item)", null, null));
		}

		public virtual bool equals(T a, T b)
		{
			if( get_comparer() != null )
			{
				return get_comparer().equals_2(a, b);
			}

			return haxe.lang.Runtime.eq(a, b);
		}

		public virtual bool equals_2(T a, T b)
		{
			return equals(a, b);
		}

		public virtual bool add(T item)
		{
			if( !contains(item) )
			{
				var hash = getHashCode_1(item);
				// The bucket for this hash may not exist yet; a null array means a new one is
				// created and stored before the push.
				var array = (Array<T>)intMap.get(hash).value;
				if( array == null )
				{
					array = new Array<T>();
					intMap.set(hash, array);
				}
				array.push(item);

				return true;
			}

			return false;
		}

		public virtual bool contains(T item)
		{
			var hash = getHashCode_1(item);
			if( intMap.exists(hash) )
			{
				var array = (Array<T>)intMap.get(hash).value;
				int i = 0;
				while( i < array.length )
				{
					T it = array[i];
					i++;
					if( equals(it, item) ) return true;
				}
			}

			return false;
		}

		public virtual object iterator() { return new _CsHashSet.CsHashSetIterator<T>(this); }

		/// <summary>
		/// A set for other type arguments shares the buckets; its comparer is used as it is.
		/// </summary>
		public virtual object momo_IEqualityComparer_cast<T_c>()
		{
			// When the type arguments match, the set itself is returned instead of a copy.
			if( haxe.lang.Runtime.eq(typeof(T), typeof(T_c)) ) return this;
			var copy = new CsHashSet<T_c>((IEqualityComparer<T_c>)(object)_comparer);
			copy.intMap = intMap;
			return copy;
		}
	}
}
