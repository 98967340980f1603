using haxe.lang;

namespace momo.signals
{
    [GenericInterface(typeof(SignalBase<object>))]
    public interface SignalBase : IHxObject, IGenericObject
    {
        object momo_signals_SignalBase_cast<T_c>();

        /// <summary>
        /// dispose and clear are separate calls.
        /// </summary>
        void dispose();

        void clear();
    }
}
