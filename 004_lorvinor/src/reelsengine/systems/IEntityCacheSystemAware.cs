/*
 * Lets an entity cache mapping system be set through a setter.
 */
namespace reelsengine.systems
{
    public interface IEntityCacheSystemAware : haxe.lang.IHxObject
    {
        EntityCacheMappingSystem set_entityCacheMappingSystem(EntityCacheMappingSystem value);
    }
}
