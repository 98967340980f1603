/*
 * Non-generic comparer face, plus the generic comparer whose compare(x, y) returns an int.
 */
using haxe.lang;

namespace momo
{
    [GenericInterface(typeof(IComparer<object>))]
    public interface IComparer : IHxObject, IGenericObject
    {
        object momo_IComparer_cast<T_c>();
    }

    public interface IComparer<T> : IHxObject, IComparer, IGenericObject
    {
        int compare(T x, T y);
    }
}
