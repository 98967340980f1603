using global::haxe.lang;
namespace lorvinor.analytics.eventstreaming{
	/// <summary>
	/// Generic marker interface; the attribute ties it to its generic form with object as the type
	/// argument.
	/// </summary>
	[global::haxe.lang.GenericInterface(typeof(global::lorvinor.analytics.eventstreaming.TagObjectPool<object>))]
	public interface TagObjectPool : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
	{
		object pf_analytics_eventstreaming_TagObjectPool_cast<T_c>();
	}
}
