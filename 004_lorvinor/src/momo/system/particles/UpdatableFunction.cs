/*
 * Adapts a Haxe Function to IUpdatableFunction: update calls the function with the progress and
 * returns whatever it returns. T takes part only in the generic-cast scheme.
 */
using haxe.lang;

namespace momo.system.particles
{
    [GenericInterface(typeof(UpdatableFunction<object>))]
    public interface UpdatableFunction : IHxObject, IGenericObject
    {
        object momo_system_particles_UpdatableFunction_cast<T_c>();
    }

    /// <summary>
    /// An IUpdatableFunction over a Haxe function of the progress.
    /// </summary>
    public class UpdatableFunction<T> : HxObject, UpdatableFunction, IUpdatableFunction
    {
        public UpdatableFunction(EmptyObject empty)
        {
        }

        public UpdatableFunction(Function function)
        {
            UpdatableFunction<object>.__hx_ctor_momo_system_particles_UpdatableFunction<T>(this, function);
        }

        public static void __hx_ctor_momo_system_particles_UpdatableFunction<T_c>(UpdatableFunction<T_c> __hx_this, Function function)
        {
            __hx_this.function = function;
        }

        public Function function;

        public virtual object update(double progress)
        {
            // The progress goes in the number slot, with Runtime.undefined in the object slot; a
            // null function throws here.
            return this.function.__hx_invoke1_o(progress, Runtime.undefined);
        }

        public virtual object momo_system_particles_UpdatableFunction_cast<T_c>()
        {
            if (Runtime.eq(typeof(T), typeof(T_c)))
            {
                return this;
            }
            // A recast is a new wrapper around the same function object.
            return new UpdatableFunction<T_c>(this.function);
        }
    }
}
