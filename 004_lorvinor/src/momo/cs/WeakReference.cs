/*
 * Wraps System.WeakReference in the Haxe generic-cast scheme, so a typed weak handle can be recast
 * without touching its target.
 */
using haxe.lang;

namespace momo.cs
{
    [GenericInterface(typeof(WeakReference<object>))]
    public interface WeakReference : IHxObject, IGenericObject
    {
        object momo_cs_WeakReference_cast<T_c>();
    }

    /// <summary>
    /// Holds its target without keeping it alive; get_target is null once the target is collected.
    /// </summary>
    public class WeakReference<T> : HxObject, WeakReference
    {
        /// <summary>
        /// Bare handle: _reference stays null until it is assigned, as the cast below does, and
        /// get_target throws until then.
        /// </summary>
        public WeakReference(EmptyObject empty)
        {
        }

        public WeakReference(T target)
        {
            WeakReference<object>.__hx_ctor_momo_cs_WeakReference<T>(this, target);
        }

        public static void __hx_ctor_momo_cs_WeakReference<T_c>(WeakReference<T_c> __hx_this, T_c target)
        {
            // A null target gives a reference whose Target is null from the start.
            __hx_this._reference = new global::System.WeakReference(target);
        }

        public global::System.WeakReference _reference;

        public virtual T get_target()
        {
            // Runtime.genericCast converts the untyped Target to T on each call.
            return Runtime.genericCast<T>(this._reference.Target);
        }

        public virtual object momo_cs_WeakReference_cast<T_c>()
        {
            if (Runtime.eq(typeof(T), typeof(T_c)))
            {
                return this;
            }
            // The copy shares the same System.WeakReference, so both handles lose the target at
            // the same moment.
            WeakReference<T_c> copy = new WeakReference<T_c>(EmptyObject.EMPTY);
            copy._reference = this._reference;
            return copy;
        }
    }
}
