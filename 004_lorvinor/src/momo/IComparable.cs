/*
 * Non-generic face of momo's IComparable, which can be cast to other type arguments.
 */
using haxe.lang;
using System;

namespace momo
{
    [GenericInterface(typeof(IComparable<object>))]
    public interface IComparable : IHxObject, IGenericObject
    {
        object momo_IComparable_cast<T_c>();
    }
}
