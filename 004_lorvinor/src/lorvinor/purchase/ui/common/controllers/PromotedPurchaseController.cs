namespace lorvinor.purchase.ui.common.controllers
{
	/// <summary>
	/// Controller of a purchase started from the store's promoted listing. The platform module
	/// registers it; no screen in this build starts one.
	/// </summary>
	public class PromotedPurchaseController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable
	{
		public PromotedPurchaseController() : base()
		{
		}
	}
}
