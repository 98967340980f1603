/*
 * Gives a value of any type for a number progress.
 */
using haxe.lang;

namespace momo.system.particles
{
    public interface IUpdatableFunction : IHxObject
    {
        object update(double progress);
    }
}
