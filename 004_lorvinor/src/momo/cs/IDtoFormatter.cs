/*
 * Deserializes string data into an object of the given type.
 */
using haxe.lang;
using System;

namespace momo.cs
{
    public interface IDtoFormatter : IHxObject
    {
        T deserialize<T>(System.Type type, string strData);
    }
}
