/*
 * Two-argument signal over the shared SignalBase listener list. Example: with L1 added by addOnce
 * and L2 added by add, emit(x, y) calls L1 and then L2 with x and y. The next emit calls only L2,
 * because listenersToEmit removed the once slot while taking its snapshot.
 */
using haxe.lang;

namespace momo.signals
{
    [GenericInterface(typeof(SignalBase2<object, object>))]
    public interface SignalBase2 : IHxObject, SignalBase, IGenericObject
    {
        object momo_signals_SignalBase2_cast<A_c, B_c>();

        new object momo_signals_SignalBase_cast<T_c>();
    }

    /// <summary>
    /// A signal with two arguments: emit hands them to each listener.
    /// </summary>
    public class SignalBase2<A, B> : SignalBase<Function>, SignalBase2
    {
        public SignalBase2(EmptyObject empty) : base(EmptyObject.EMPTY)
        {
        }

        public SignalBase2() : base(EmptyObject.EMPTY)
        {
            // The base is built with EmptyObject so it skips its own setup; the static initializer
            // then runs SignalBase's setup to make _slots.
            SignalBase2<object, object>.__hx_ctor_momo_signals_SignalBase2<A, B>(this);
        }

        public static void __hx_ctor_momo_signals_SignalBase2<A_c, B_c>(SignalBase2<A_c, B_c> __hx_this)
        {
            SignalBase<object>.__hx_ctor_momo_signals_SignalBase<Function>(__hx_this);
        }

        public static object __hx_cast<A_c_c, B_c_c>(SignalBase2 me)
        {
            return me == null ? null : me.momo_signals_SignalBase2_cast<A_c_c, B_c_c>();
        }

        /// <summary>
        /// The copy for other type arguments shares the listeners with this signal.
        /// </summary>
        public virtual object momo_signals_SignalBase2_cast<A_c, B_c>()
        {
            if (Runtime.eq(typeof(A), typeof(A_c)) && Runtime.eq(typeof(B), typeof(B_c)))
            {
                return this;
            }
            SignalBase2<A_c, B_c> copy = new SignalBase2<A_c, B_c>(EmptyObject.EMPTY);
            // Sharing one _slots array means add, remove and clear on either object act on both,
            // because they push and splice it in place.
            copy._slots = this._slots;
            return copy;
        }

        public virtual void emit(A a, B b)
        {
            foreach (Function listener in this.listenersToEmit())
            {
                // Each argument goes in its object slot, with 0.0 in the matching number slot.
                listener.__hx_invoke2_o(0.0, a, 0.0, b);
            }
        }
    }
}
