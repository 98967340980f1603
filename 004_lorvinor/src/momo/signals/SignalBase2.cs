using haxe.lang;

namespace momo.signals
{
    [GenericInterface(typeof(SignalBase2<object, object>))]
    public interface SignalBase2 : IHxObject, SignalBase, IGenericObject
    {
        object momo_signals_SignalBase2_cast<A_c, B_c>();

        new object momo_signals_SignalBase_cast<T_c>();
    }
}
