namespace momo.cs
{
	/// <summary>
	/// Set kept as a plain array, so add is a linear scan and insertion order is kept.
	/// </summary>
	public class CsCustomSet<T>
	{

		/** The comparer of this set uses */
		public IEqualityComparer<T> comparer;

		/** The list object of this set */
		public Array<T> items;

		/** Constructor initializes fields in this set object
		 *
		 * @param comparer Specify the comparer that this set object uses
		 */
		public CsCustomSet(IEqualityComparer<T> comparer)
		{
			items = new Array<T>();
			this.comparer = comparer;
		}

		/** Append item into this set
		 *
		 * @param item Specify the item that will be appended to this set
		 * @returns True if successfully appended, otherwise false
		 */
		public virtual bool add(T item)
		{
			int i = 0;
			while (i < items.length)
			{
				T it = items[i];
				i++;
				// A null comparer throws here; the constructor does not check it.
				if (comparer.equals_2(it, item))
				{
					return false;
				}
			}
			items.push(item);
			return true;
		}

		/** Removes the all items in this set that match condition in function
		 *
		 * @param func Specifies a haxe function like (item:T):Bool with arbitrary condition what will be removed
		 * @returns The number of removed items
		 */
		public virtual int removeWhere(haxe.lang.Function func)
		{
			var result = 0;
			var i = 0;
			while (i < items.length)
			{
				// After a splice the next item moves into slot i, so i only advances when nothing
				// is removed.
				if (haxe.lang.Runtime.toBool(func.__hx_invoke1_o(0d, items[i])))
				{
					items.splice(i, 1);
					result++;
				}
				else
				{
					i++;
				}
			}
			return result;
		}
	}
}
