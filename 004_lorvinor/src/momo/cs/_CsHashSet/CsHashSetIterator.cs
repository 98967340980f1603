using haxe.lang;

namespace momo.cs._CsHashSet
{
    [GenericInterface(typeof(CsHashSetIterator<object>))]
    public interface CsHashSetIterator : IHxObject, IGenericObject
    {
        object momo_cs__CsHashSet_CsHashSetIterator_cast<T_c>();

        bool hasNext();

        /// <summary>
        /// Moves forward without returning the item.
        /// </summary>
        void getNext();
    }
}
