using haxe.lang;

namespace momo.signals
{
    [GenericInterface(typeof(SignalSlot<object>))]
    public interface SignalSlot : IHxObject, IGenericObject
    {
        object momo_signals_SignalSlot_cast<T_c>();
    }
}
