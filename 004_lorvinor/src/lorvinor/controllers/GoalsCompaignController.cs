namespace lorvinor.controllers
{
	/// <summary>
	/// The goals campaign's controller. The game registers it once (CommonStaticTypesModule) and
	/// the root controller resolves it at start; nothing in the game calls on it, so it holds no
	/// members of its own.
	/// </summary>
	public class GoalsCompaignController : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public GoalsCompaignController(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GoalsCompaignController()
		{
			global::lorvinor.controllers.GoalsCompaignController.__hx_ctor_lorvinor_controllers_GoalsCompaignController(this);
		}
		
		
		public static void __hx_ctor_lorvinor_controllers_GoalsCompaignController(global::lorvinor.controllers.GoalsCompaignController __hx_this)
		{
		}
		
		
	}
}
