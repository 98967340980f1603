namespace heat.personalOffers
{
	/// <summary>
	/// A lobby feature: it keeps the personal offer model in step with the lobby data. A new offer
	/// is shown in its popup at once; after that the lobby button offers it until it ends, and an
	/// offer the lobby data no longer carries is dropped.
	/// </summary>
	public class PersonalOffersController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable
	{
		public PersonalOffersController(global::heat.personalOffers.PersonalOfferModel model, global::lorvinor.serverpopup.ServerPopupController serverPopupController)
		{
			this._model = model;
			this._serverPopupController = serverPopupController;
		}

		public global::heat.personalOffers.PersonalOfferModel _model;

		public global::lorvinor.serverpopup.ServerPopupController _serverPopupController;

		public override bool handleEvent(global::core.controllers.infra.events.IEvent e)
		{
			if (e is global::lorvinor.controllers.lobby.LobbyUpdatedEvent)
			{
				global::lorvinor.data.dto.LobbyDTO lobby = ((global::lorvinor.controllers.lobby.LobbyUpdatedEvent) (e) ).data;
				this.updateOffer((lobby.promotions != null) ? lobby.promotions.personalOfferPromotion : null);
			}
			return base.handleEvent(e);
		}

		public virtual void updateOffer(global::lorvinor.data.dto.promotions.PersonalOfferPromotion offer)
		{
			if (offer == null || offer.popup == null)
			{
				if (this._model.stateOnClient != global::heat.personalOffers.dto.PersonalOfferStateOnClient.Undefined)
				{
					this._model.onPersonalOfferDeactivated();
				}
				return;
			}
			if (this._model.stateOnClient == global::heat.personalOffers.dto.PersonalOfferStateOnClient.Undefined)
			{
				this._model.onPersonalOfferTriggered(offer);
				this._model.onStartDisplayingInPopup();
				this._serverPopupController.showPopupOutOfOrder(((global::lorvinor.serverpopup.IServerPopup) (offer.popup) )).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onOfferPopupShown", 1946408290), null, null);
			}
		}

		/// <summary>
		/// Closing the popup is what makes the offer wait on the lobby button.
		/// </summary>
		public virtual global::Unit onOfferPopupShown(global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult> task)
		{
			this._model.onStopDisplayingInPopup();
			return global::Unit.NOTHING;
		}
	}
}
