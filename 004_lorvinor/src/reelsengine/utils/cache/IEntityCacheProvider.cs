namespace reelsengine.utils.cache
{
	/// <summary>
	/// Marks an owner of an entity cache (the reel engine).
	/// </summary>
	public interface IEntityCacheProvider : global::haxe.lang.IHxObject
	{
	}
}
