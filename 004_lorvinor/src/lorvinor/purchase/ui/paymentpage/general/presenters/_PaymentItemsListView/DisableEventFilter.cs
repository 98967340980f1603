/*
 * An event filter whose FilterEvent returns true for every listener and event it receives.
 */
namespace lorvinor.purchase.ui.paymentpage.general.presenters._PaymentItemsListView {
	public class DisableEventFilter : global::Evtero.Events.Filters.AbstractEventFilter
	{

		public DisableEventFilter() : base()
		{
		}


		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			return true;
		}
	}
}
