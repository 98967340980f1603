/*
 * Tells the scene-checking resource monitor which package to load for the lobby promotion button
 * and which scene type serves as the readiness test. The base class does the loading and the scene
 * check with these two answers.
 */
namespace heat.lobby.promotions
{
	/// <summary>
	/// Loads the lobby promotion button's package ("Ext/PromotionButton"); the button is built once
	/// its test scene can be shown.
	/// </summary>
	public class PromotionButtonResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable
	{
		/// <summary>
		/// This constructor leaves setup undone. The injected constructor below hands its loader,
		/// UI factory and analytics tracker to the base class's shared setup.
		/// </summary>
		public PromotionButtonResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public PromotionButtonResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(this, loader, uiFactory, analyticsTracker);
		}

		public override global::System.Type getTestSceneClass()
		{
			// The package counts as ready once this scene type can be built.
			return typeof(global::heat.views.ext.promotionButton.SceneTestAssetsReadyView);
		}

		public override string packageToLoad()
		{
			return "Ext/PromotionButton";
		}
	}
}
