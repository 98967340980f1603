/*
 * Pairs one signal listener with its once flag. SignalBase keeps these in _slots, finds them by
 * comparing listeners with Runtime.eq, and reads the flag when it takes the listeners for an emit.
 */
using haxe.lang;

namespace momo.signals
{
    [GenericInterface(typeof(SignalSlot<object>))]
    public interface SignalSlot : IHxObject, IGenericObject
    {
        object momo_signals_SignalSlot_cast<T_c>();
    }

    /// <summary>
    /// One listener of a signal; a once slot is dropped before its listener is called.
    /// </summary>
    public class SignalSlot<T> : HxObject, SignalSlot
    {
        public SignalSlot(EmptyObject empty)
        {
        }

        public SignalSlot(T listener, bool once)
        {
            SignalSlot<object>.__hx_ctor_momo_signals_SignalSlot<T>(this, listener, once);
        }

        public static void __hx_ctor_momo_signals_SignalSlot<T_c>(SignalSlot<T_c> __hx_this, T_c listener, bool once)
        {
            __hx_this.listener = listener;
            // once is read at emit time, so setting it on a slot already in a signal changes
            // whether its next emit removes it.
            __hx_this.once = once;
        }

        public static object __hx_cast<T_c_c>(SignalSlot me)
        {
            return me == null ? null : me.momo_signals_SignalSlot_cast<T_c_c>();
        }

        public T listener;

        public bool once;

        public virtual object momo_signals_SignalSlot_cast<T_c>()
        {
            if (Runtime.eq(typeof(T), typeof(T_c)))
            {
                return this;
            }
            // For another type argument, a new slot is built with the listener passed through
            // Runtime.genericCast and the same once flag. The copy is separate, so changing a
            // field of one leaves the other as it was.
            return new SignalSlot<T_c>(Runtime.genericCast<T_c>(this.listener), this.once);
        }
    }
}
