namespace lorvinor.purchase
{
	/// <summary>
	/// Controller the root controller keeps for the purchase tracking of the older screens; it
	/// holds the prefix of their payment events, which the root controller sets to the screen the
	/// player is on ("Lobby" or "Gamescene").
	/// </summary>
	public class ObsoleteRootPurchaseTracker : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable
	{
		public ObsoleteRootPurchaseTracker() : base()
		{
		}


		public string paymentEventsPrefix;

	}
}
