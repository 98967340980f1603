using haxe.lang;

namespace momo.system.particles
{
    [GenericInterface(typeof(UpdatableFunction<object>))]
    public interface UpdatableFunction : IHxObject, IGenericObject
    {
        object momo_system_particles_UpdatableFunction_cast<T_c>();
    }
}
