/*
 * Non-generic equality comparer face, plus the generic one, which tests two values with equals_2
 * and hashes one value with getHashCode_1.
 */
using haxe.lang;

namespace momo
{
    [GenericInterface(typeof(IEqualityComparer<object>))]
    public interface IEqualityComparer : IHxObject, IGenericObject
    {
        object momo_IEqualityComparer_cast<T_c>();
    }

    public interface IEqualityComparer<T> : IHxObject, IEqualityComparer, IGenericObject
    {
        bool equals_2(T a, T b);

        int getHashCode_1(T a);
    }
}
