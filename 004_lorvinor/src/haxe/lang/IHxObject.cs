/*
 * Dynamic field access that every Haxe object supports. Fields can be read, set, looked up,
 * deleted and invoked by name, with a hash given alongside the name. The _f variants carry numbers
 * as double, and __hx_getFields lists the field names into an array.
 */
using System;

namespace haxe.lang
{
    public interface IHxObject
    {
        bool __hx_deleteField(string field, int hash);
        object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck);
        double __hx_lookupField_f(string field, int hash, bool throwErrors);
        object __hx_lookupSetField(string field, int hash, object value);
        double __hx_lookupSetField_f(string field, int hash, double value);
        double __hx_setField_f(string field, int hash, double value, bool handleProperties);
        object __hx_setField(string field, int hash, object value, bool handleProperties);
        object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties);
        double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties);
        object __hx_invokeField(string field, int hash, Array dynargs);
        void __hx_getFields(Array<object> baseArr);
    }
}
