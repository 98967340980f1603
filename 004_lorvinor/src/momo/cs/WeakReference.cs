using haxe.lang;

namespace momo.cs
{
    [GenericInterface(typeof(WeakReference<object>))]
    public interface WeakReference : IHxObject, IGenericObject
    {
        object momo_cs_WeakReference_cast<T_c>();
    }
}
