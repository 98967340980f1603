/*
 * A no-argument signal built on SignalBase. Listeners are plain functions, and emit calls each one
 * returned by listenersToEmit, in that order, with no arguments.
 */
using haxe.lang;

namespace momo.signals
{
    /// <summary>
    /// A signal without arguments: emit calls each listener with none.
    /// </summary>
    public class SignalBase0 : SignalBase<Function>
    {
        /// <summary>
        /// Both constructors pass EMPTY to the base; only the parameterless one runs the
        /// initializer.
        /// </summary>
        public SignalBase0(EmptyObject empty) : base(EmptyObject.EMPTY)
        {
        }

        public SignalBase0() : base(EmptyObject.EMPTY)
        {
            SignalBase0.__hx_ctor_momo_signals_SignalBase0(this);
        }

        public static void __hx_ctor_momo_signals_SignalBase0(SignalBase0 __hx_this)
        {
            SignalBase<object>.__hx_ctor_momo_signals_SignalBase<Function>(__hx_this);
        }

        public virtual void emit()
        {
            foreach (Function listener in this.listenersToEmit())
            {
                listener.__hx_invoke0_o();
            }
        }
    }
}
