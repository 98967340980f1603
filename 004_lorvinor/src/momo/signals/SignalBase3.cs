using haxe.lang;

namespace momo.signals
{
    [GenericInterface(typeof(SignalBase3<object, object, object>))]
    public interface SignalBase3 : IHxObject, SignalBase, IGenericObject
    {
        object momo_signals_SignalBase3_cast<A_c, B_c, C_c>();

        new object momo_signals_SignalBase_cast<T_c>();
    }
}
