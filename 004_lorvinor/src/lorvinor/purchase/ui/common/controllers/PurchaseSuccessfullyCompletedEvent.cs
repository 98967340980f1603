namespace lorvinor.purchase.ui.common.controllers
{
	/// <summary>
	/// Bubbles up from a purchase the server verified and credited, so those above (the root)
	/// can bring what depends on the chips up to date.
	/// </summary>
	public class PurchaseSuccessfullyCompletedEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public PurchaseSuccessfullyCompletedEvent(global::haxe.lang.EmptyObject empty)
		{
		}


		public PurchaseSuccessfullyCompletedEvent()
		{
			global::lorvinor.purchase.ui.common.controllers.PurchaseSuccessfullyCompletedEvent.__hx_ctor_pf_purchase_ui_common_controllers_PurchaseSuccessfullyCompletedEvent(this);
		}


		public static void __hx_ctor_pf_purchase_ui_common_controllers_PurchaseSuccessfullyCompletedEvent(global::lorvinor.purchase.ui.common.controllers.PurchaseSuccessfullyCompletedEvent __hx_this)
		{
		}

	}
}
