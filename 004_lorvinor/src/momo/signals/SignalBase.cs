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

    /// <summary>
    /// Listener store of every signal: the slots, in the order they were added, are in _slots, which a
    /// cast copy shares; _singleSlot stays null. A listener that is already there is not added again.
    /// </summary>
    public class SignalBase<T> : HxObject, SignalBase
    {
        public SignalBase(EmptyObject empty)
        {
        }

        public SignalBase()
        {
            SignalBase<object>.__hx_ctor_momo_signals_SignalBase<T>(this);
        }

        public static void __hx_ctor_momo_signals_SignalBase<T_c>(SignalBase<T_c> __hx_this)
        {
            __hx_this._slots = new global::Array<object>();
        }

        public static object __hx_cast<T_c_c>(SignalBase me)
        {
            return me == null ? null : me.momo_signals_SignalBase_cast<T_c_c>();
        }

        public SignalSlot<T> _singleSlot;

        public global::Array<object> _slots;

        public virtual object momo_signals_SignalBase_cast<T_c>()
        {
            if (Runtime.eq(typeof(T), typeof(T_c)))
            {
                return this;
            }
            SignalBase<T_c> copy = new SignalBase<T_c>(EmptyObject.EMPTY);
            copy._slots = this._slots;
            return copy;
        }

        public virtual void add(T listener)
        {
            this.addSlot(listener, false);
        }

        public virtual void addOnce(T listener)
        {
            this.addSlot(listener, true);
        }

        public virtual void addSlot(T listener, bool once)
        {
            if (this.indexOf(listener) < 0)
            {
                this._slots.push(new SignalSlot<T>(listener, once));
            }
        }

        public virtual void remove(T listener)
        {
            int index = this.indexOf(listener);
            if (index >= 0)
            {
                this._slots.splice(index, 1);
            }
        }

        public virtual int indexOf(T listener)
        {
            for (int i = 0; i < this._slots.length; i++)
            {
                if (Runtime.eq(((SignalSlot<T>) this._slots[i]).listener, listener))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The listeners to call for one emit, taken before any of them runs, so a listener added or
        /// removed by another one counts from the next emit; once slots are removed here.
        /// </summary>
        public virtual Function[] listenersToEmit()
        {
            global::Array<object> slots = this._slots.copy();
            Function[] listeners = new Function[slots.length];
            for (int i = 0; i < listeners.Length; i++)
            {
                SignalSlot<T> slot = (SignalSlot<T>) slots[i];
                if (slot.once)
                {
                    this.remove(slot.listener);
                }
                listeners[i] = (Function) (object) slot.listener;
            }
            return listeners;
        }

        public virtual void clear()
        {
            this._slots.splice(0, this._slots.length);
        }

        public virtual void dispose()
        {
            this.clear();
        }
    }
}
