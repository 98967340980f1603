using haxe.lang;

namespace momo.signals
{
    [GenericInterface(typeof(SignalBase1<object>))]
    public interface SignalBase1 : IHxObject, SignalBase, IGenericObject
    {
        object momo_signals_SignalBase1_cast<A_c>();

        /// <summary>
        /// Each arity hides the base cast with new.
        /// </summary>
        new object momo_signals_SignalBase_cast<T_c>();
    }
}
