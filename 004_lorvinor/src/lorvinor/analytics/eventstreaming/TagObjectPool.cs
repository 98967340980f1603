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
	
	
	/// <summary>
	/// Pool of event-streaming tag objects of type T. Nothing in the game takes from it yet, so
	/// it holds only what a Haxe generic class needs: its constructors and the cast to another T.
	/// </summary>
	public class TagObjectPool<T> : global::haxe.lang.HxObject, global::lorvinor.analytics.eventstreaming.TagObjectPool
	{
		public TagObjectPool(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TagObjectPool()
		{
			global::lorvinor.analytics.eventstreaming.TagObjectPool<object>.__hx_ctor_pf_analytics_eventstreaming_TagObjectPool<T>(this);
		}
		
		
		public static void __hx_ctor_pf_analytics_eventstreaming_TagObjectPool<T_c>(global::lorvinor.analytics.eventstreaming.TagObjectPool<T_c> __hx_this)
		{
		}
		
		
		public virtual object pf_analytics_eventstreaming_TagObjectPool_cast<T_c>()
		{
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
			{
				return this;
			}
			return new global::lorvinor.analytics.eventstreaming.TagObjectPool<T_c>();
		}
	}
}
