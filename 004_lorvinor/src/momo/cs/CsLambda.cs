/*
 * Turns any object that exposes an iterator method into an Array, and sorts such arrays by a key.
 * It calls iterator, hasNext and next through reflection, so no static interface is required.
 * toArray and toList behave alike and take at most count items when count has a value. orderBy
 * copies the source with toArray and sorts the copy with ArraySort. The comparison projects both
 * elements with the key selector and compares the keys, either with the given comparer or with
 * runtime comparison.
 */
namespace momo.cs
{
	using momo.cs.errors;

	public class CsLambda
	{
		public static Array<T> toArray<T>(object iter, haxe.lang.Null<int> count)
		{
			var result = new Array<T>();
			var index = 0;
			object it = Reflect.callMethod(iter, Reflect.field(iter, "iterator"), new Array<object>());
			while( haxe.lang.Runtime.toBool(Reflect.callMethod(it, Reflect.field(it, "hasNext"), new Array<object>())) )
			{
				T value = haxe.lang.Runtime.genericCast<T>(Reflect.callMethod(it, Reflect.field(it, "next"), new Array<object>()));

				// next is read before the limit is tested, so with count 2 over a, b, c the result
				// is a, b, and the iterator has already handed over c.
				if( count.hasValue && index == count.value ) break;

				result.push(value);

				index++;
			}

			return result;
		}

		public static Array<T> toList<T>(object iter, haxe.lang.Null<int> count)
		{
			var result = new Array<T>();
			var result2 = result;
			var index2 = 0;
			object it = Reflect.callMethod(iter, Reflect.field(iter, "iterator"), new Array<object>());
			while( haxe.lang.Runtime.toBool(Reflect.callMethod(it, Reflect.field(it, "hasNext"), new Array<object>())) )
			{
				T value = haxe.lang.Runtime.genericCast<T>(Reflect.callMethod(it, Reflect.field(it, "next"), new Array<object>()));

				if( count.hasValue && index2 == count.value ) break;

				result2.push(value);

				index2++;
			}

			return result2;
		}

		public static Array<T> orderBy<T>(object source, haxe.lang.Function keySelector, IComparer comparer)
		{
			if( source == null )
			{
				throw haxe.lang.HaxeException.wrap(new ArgumentNullException("CsLambda#orderBy: source is null.", null, null));
			}
			if( keySelector == null )
			{
				throw haxe.lang.HaxeException.wrap(new ArgumentNullException("CsLambda#orderBy: keySelector is null.", null, null));
			}

			// The source is only iterated; a null count copies every item, and the sorted result
			// is this new array.
			var arr = toArray<T>(source, default(haxe.lang.Null<int>));
			haxe.ds.ArraySort.sort<T>(arr, new KeyComparison<T>(keySelector, comparer));
			return arr;
		}

		private sealed class KeyComparison<T> : haxe.lang.Function
		{
			private readonly haxe.lang.Function keySelector;
			private readonly IComparer comparer;

			public KeyComparison(haxe.lang.Function keySelector, IComparer comparer) : base(2, 1)
			{
				this.keySelector = keySelector;
				this.comparer = comparer;
			}

			public override double __hx_invoke2_f(double firstFloat, object firstDyn, double secondFloat, object secondDyn)
			{
				// A value may arrive in the float slot while the dynamic slot holds undefined. The
				// first argument is read into b and the second into a, so o1 always belongs to the
				// first element.
				T b = firstDyn == haxe.lang.Runtime.undefined ? haxe.lang.Runtime.genericCast<T>(firstFloat) : haxe.lang.Runtime.genericCast<T>(firstDyn);
				T a = secondDyn == haxe.lang.Runtime.undefined ? haxe.lang.Runtime.genericCast<T>(secondFloat) : haxe.lang.Runtime.genericCast<T>(secondDyn);
				object o1 = keySelector.__hx_invoke1_o(0d, b);
				object o2 = keySelector.__hx_invoke1_o(0d, a);

				// With a comparer, its compare field is called by reflection and the result is
				// used as it is. Otherwise the keys give 1, -1 or 0, which sorts in ascending key
				// order.
				if( comparer != null ) return haxe.lang.Runtime.toInt(Reflect.callMethod(comparer, Reflect.field(comparer, "compare"), new Array<object>(new object[] { o1, o2 })));
				else if( haxe.lang.Runtime.compare(o1, o2) > 0 ) return 1;
				else if( haxe.lang.Runtime.compare(o1, o2) < 0 ) return -1;
				return 0;
			}
		}
	}
}
