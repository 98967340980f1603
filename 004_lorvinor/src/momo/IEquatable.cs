/*
 * Non-generic face of momo's IEquatable, plus the generic one, which compares itself with another
 * T.
 */
using haxe.lang;
using System;

namespace momo
{
    [GenericInterface(typeof(IEquatable<object>))]
    public interface IEquatable : IHxObject, IGenericObject
    {
        object momo_IEquatable_cast<T_c>();
    }

    public interface IEquatable<T> : IHxObject, IEquatable, IGenericObject
    {
        bool equals(T other);
    }
}
