namespace lorvinor.dynamicconfig.cache{
	/// <summary>
	/// Cache of the downloaded dynamic config. Nothing in this build reads or fills it; the
	/// platform module registers its mobile implementation.
	/// </summary>
	public interface IDynamicConfigCache : global::haxe.lang.IHxObject
	{
	}
}
