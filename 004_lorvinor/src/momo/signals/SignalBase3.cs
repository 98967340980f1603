/*
 * Three-argument signal over SignalBase's Function listener list. Listeners run in the order they
 * were added, each receiving a, b and c. Adding the same function object twice keeps a single
 * slot, so it runs once per emit.
 */
using haxe.lang;

namespace momo.signals
{
    [GenericInterface(typeof(SignalBase3<object, object, object>))]
    public interface SignalBase3 : IHxObject, SignalBase, IGenericObject
    {
        object momo_signals_SignalBase3_cast<A_c, B_c, C_c>();

        new object momo_signals_SignalBase_cast<T_c>();
    }

    /// <summary>
    /// A signal with three arguments: emit hands them to each listener.
    /// </summary>
    public class SignalBase3<A, B, C> : SignalBase<Function>, SignalBase3
    {
        public SignalBase3(EmptyObject empty) : base(EmptyObject.EMPTY)
        {
        }

        public SignalBase3() : base(EmptyObject.EMPTY)
        {
            // The EmptyObject base constructor skips SignalBase's setup. The static initializer
            // then makes the empty _slots array, while the cast copy below takes the original's
            // array instead.
            SignalBase3<object, object, object>.__hx_ctor_momo_signals_SignalBase3<A, B, C>(this);
        }

        public static void __hx_ctor_momo_signals_SignalBase3<A_c, B_c, C_c>(SignalBase3<A_c, B_c, C_c> __hx_this)
        {
            SignalBase<object>.__hx_ctor_momo_signals_SignalBase<Function>(__hx_this);
        }

        public static object __hx_cast<A_c_c, B_c_c, C_c_c>(SignalBase3 me)
        {
            return me == null ? null : me.momo_signals_SignalBase3_cast<A_c_c, B_c_c, C_c_c>();
        }

        /// <summary>
        /// The copy for other type arguments shares the listeners with this signal.
        /// </summary>
        public virtual object momo_signals_SignalBase3_cast<A_c, B_c, C_c>()
        {
            // All three type arguments must match for this instance to be returned; otherwise a
            // copy that shares the listeners is made.
            if (Runtime.eq(typeof(A), typeof(A_c)) && Runtime.eq(typeof(B), typeof(B_c)) && Runtime.eq(typeof(C), typeof(C_c)))
            {
                return this;
            }
            SignalBase3<A_c, B_c, C_c> copy = new SignalBase3<A_c, B_c, C_c>(EmptyObject.EMPTY);
            copy._slots = this._slots;
            return copy;
        }

        public virtual void emit(A a, B b, C c)
        {
            foreach (Function listener in this.listenersToEmit())
            {
                // Each argument goes in its object slot, with 0.0 in the unused number slots.
                listener.__hx_invoke3_o(0.0, a, 0.0, b, 0.0, c);
            }
        }
    }
}
