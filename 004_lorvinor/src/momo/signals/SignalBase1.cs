/*
 * One-argument signal on top of SignalBase, which keeps the listeners as Haxe Functions. emit
 * takes its snapshot from listenersToEmit, so once listeners are dropped before any call, and
 * listeners added during an emit wait for the next one. If a listener throws, the remaining
 * listeners of that emit are not called.
 */
using haxe.lang;

namespace momo.signals
{
    [GenericInterface(typeof(SignalBase1<object>))]
    public interface SignalBase1 : IHxObject, SignalBase, IGenericObject
    {
        object momo_signals_SignalBase1_cast<A_c>();

        new object momo_signals_SignalBase_cast<T_c>();
    }

    /// <summary>
    /// A signal with one argument: emit hands them to each listener.
    /// </summary>
    public class SignalBase1<A> : SignalBase<Function>, SignalBase1
    {
        public SignalBase1(EmptyObject empty) : base(EmptyObject.EMPTY)
        {
        }

        /// <summary>
        /// The base EmptyObject constructor skips SignalBase's setup; the static initializer below
        /// then creates the empty _slots array.
        /// </summary>
        public SignalBase1() : base(EmptyObject.EMPTY)
        {
            SignalBase1<object>.__hx_ctor_momo_signals_SignalBase1<A>(this);
        }

        public static void __hx_ctor_momo_signals_SignalBase1<A_c>(SignalBase1<A_c> __hx_this)
        {
            SignalBase<object>.__hx_ctor_momo_signals_SignalBase<Function>(__hx_this);
        }

        public static object __hx_cast<A_c_c>(SignalBase1 me)
        {
            return me == null ? null : me.momo_signals_SignalBase1_cast<A_c_c>();
        }

        /// <summary>
        /// The copy for other type arguments shares the listeners with this signal.
        /// </summary>
        public virtual object momo_signals_SignalBase1_cast<A_c>()
        {
            if (Runtime.eq(typeof(A), typeof(A_c)))
            {
                return this;
            }
            SignalBase1<A_c> copy = new SignalBase1<A_c>(EmptyObject.EMPTY);
            // Both objects share one _slots array, and add, remove and clear push or splice it in
            // place, so either object sees the other's changes.
            copy._slots = this._slots;
            return copy;
        }

        public virtual void emit(A a)
        {
            foreach (Function listener in this.listenersToEmit())
            {
                // The argument goes in the object slot, with 0.0 in the unused number slot.
                listener.__hx_invoke1_o(0.0, a);
            }
        }
    }
}
