/*
 * Iterates a CsHashSet from a copy made up front. The constructor walks the set's intMap, whose
 * values are arrays of items, and joins them in bucket order into _items. After that, hasNext and
 * next only move _index along that array.
 */
using haxe.lang;

namespace momo.cs._CsHashSet
{
    [GenericInterface(typeof(CsHashSetIterator<object>))]
    public interface CsHashSetIterator : IHxObject, IGenericObject
    {
        object momo_cs__CsHashSet_CsHashSetIterator_cast<T_c>();

        bool hasNext();

        void getNext();
    }

    /// <summary>
    /// Walks the items of a CsHashSet, bucket by bucket, as they were when it was made.
    /// </summary>
    public class CsHashSetIterator<T> : HxObject, CsHashSetIterator
    {
        public CsHashSetIterator(EmptyObject empty)
        {
        }

        public CsHashSetIterator(global::momo.cs.CsHashSet<T> set)
        {
            CsHashSetIterator<object>.__hx_ctor_momo_cs__CsHashSet_CsHashSetIterator<T>(this, set);
        }

        public static void __hx_ctor_momo_cs__CsHashSet_CsHashSetIterator<T_c>(CsHashSetIterator<T_c> __hx_this, global::momo.cs.CsHashSet<T_c> set)
        {
            __hx_this._items = new global::Array<T_c>();
            // Each value from the intMap iterator is cast to Array<T_c>, and concat builds a new
            // array, so the set's own arrays are not held.
            object buckets = set.intMap.iterator();
            while (Runtime.toBool(Runtime.callField(buckets, "hasNext", 407283053, null)))
            {
                __hx_this._items = __hx_this._items.concat((global::Array<T_c>) Runtime.callField(buckets, "next", 1224901875, null));
            }
            // Example: buckets [a, b] and [c] give _items [a, b, c], so next returns a, b and c,
            // and hasNext is false after three calls.
            __hx_this._index = 0;
        }

        public global::Array<T> _items;

        public int _index;

        public virtual bool hasNext()
        {
            // An empty set leaves _items empty, so hasNext is false at once.
            return this._index < this._items.length;
        }

        public virtual T next()
        {
            return this._items[this._index++];
        }

        public virtual void getNext()
        {
            // Advances _index without returning anything, so the item at that position is skipped
            // for next.
            this._index++;
        }

        public virtual object momo_cs__CsHashSet_CsHashSetIterator_cast<T_c>()
        {
            if (Runtime.eq(typeof(T), typeof(T_c)))
            {
                return this;
            }
            CsHashSetIterator<T_c> copy = new CsHashSetIterator<T_c>(EmptyObject.EMPTY);
            // The copy gets a recast items array and the same position, and moves on independently
            // from there.
            copy._items = global::Array<object>.__hx_cast<T_c>(this._items);
            copy._index = this._index;
            return copy;
        }
    }
}
