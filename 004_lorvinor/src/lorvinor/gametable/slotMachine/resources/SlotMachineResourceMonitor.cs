/*
 * Configures the scene-checking resource monitor base for the slot machine by naming its package
 * and its test scene class; loading and the readiness check are inherited.
 */
namespace lorvinor.gametable.slotMachine.resources
{
	/// <summary>
	/// Loads the slot machine's package ("Ext/SlotMachine"); the slot can be shown once its test
	/// scene can be.
	/// </summary>
	public class SlotMachineResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable, global::lorvinor.gametable.slotMachine.resources.ISlotMachineResourceMonitor
	{
		/// <summary>
		/// Builds the object without the base setup; only the other constructor passes loader, UI
		/// factory and analytics tracker to the base constructor helper.
		/// </summary>
		public SlotMachineResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public SlotMachineResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(this, loader, uiFactory, analyticsTracker);
		}

		public override global::System.Type getTestSceneClass()
		{
			return typeof(global::heat.views.ext.slotMachine.slot.SceneTestAssetsReadyView);
		}

		public override string packageToLoad()
		{
			return "Ext/SlotMachine";
		}
	}
}
