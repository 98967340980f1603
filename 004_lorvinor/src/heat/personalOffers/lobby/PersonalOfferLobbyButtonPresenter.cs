namespace heat.personalOffers.lobby
{
	/// <summary>
	/// The deal button of the lobby's bottom panel: it appears once the player has been offered the
	/// personal offer, counts down a time-limited one and opens the offer's popup again when tapped.
	/// </summary>
	public class PersonalOfferLobbyButtonPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>
	{
		public PersonalOfferLobbyButtonPresenter(global::haxe.lang.EmptyObject empty)
		{
		}

		public PersonalOfferLobbyButtonPresenter(global::heat.personalOffers.PersonalOfferModel model, global::heat.personalOffers.formatters.IPersonalOffersFormatter formatter, global::lorvinor.serverpopup.ServerPopupController serverPopupController)
		{
			global::heat.personalOffers.lobby.PersonalOfferLobbyButtonPresenter.__hx_ctor_heat_personalOffers_lobby_PersonalOfferLobbyButtonPresenter(this, model, formatter, serverPopupController);
		}

		public static void __hx_ctor_heat_personalOffers_lobby_PersonalOfferLobbyButtonPresenter(global::heat.personalOffers.lobby.PersonalOfferLobbyButtonPresenter __hx_this, global::heat.personalOffers.PersonalOfferModel model, global::heat.personalOffers.formatters.IPersonalOffersFormatter formatter, global::lorvinor.serverpopup.ServerPopupController serverPopupController)
		{
			__hx_this._model = model;
			__hx_this._formatter = formatter;
			__hx_this._serverPopupController = serverPopupController;
			__hx_this._isShown = false;
			__hx_this.soundsBlocked = false;
		}

		public global::heat.views.lobby.selectTable.SceneView view;

		public global::heat.personalOffers.PersonalOfferModel _model;

		public global::heat.personalOffers.formatters.IPersonalOffersFormatter _formatter;

		public global::lorvinor.serverpopup.ServerPopupController _serverPopupController;

		public bool _isShown;

		/// <summary>
		/// Set while something covers the lobby: the button appears without its sound then.
		/// </summary>
		public bool soundsBlocked;

		/// <summary>
		/// The lobby's sounds, given by the bottom panel once it has them.
		/// </summary>
		public global::heat.views.lobby.sounds.SoundsSelectTableView lobbySounds;

		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}

		public virtual void initWithView(object view)
		{
			this.initWithView(((global::heat.views.lobby.selectTable.SceneView) (view) ));
		}

		/// <summary>
		/// The button shows at once for an offer already seen, so a lobby built after the offer's
		/// popup has it from the start.
		/// </summary>
		public virtual void initWithView(global::heat.views.lobby.selectTable.SceneView view)
		{
			this.view = view;
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnDeal) ).Clicked += new global::System.Action(this.onDealClicked);
			this._model.activeOfferUpdated.@add(new global::haxe.lang.Closure(this, "onActiveOfferUpdated", 1543276516));
			this._model.activeOfferTimeUpdated.@add(new global::haxe.lang.Closure(this, "onActiveOfferTimeUpdated", 324057047));
			this.updateButton();
		}

		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.selectTable.SceneView);
		}

		/// <summary>
		/// The model waits for this listener to finish its update before its step counts as done.
		/// </summary>
		public virtual void onActiveOfferUpdated(global::hxasync.TaskCompletionSource<global::Unit> updated)
		{
			this.updateButton();
			updated.setResult(null);
		}

		/// <summary>
		/// The button is for an offer the player has already been offered (its popup closed), while
		/// it is active and its popup is not open again.
		/// </summary>
		public virtual void updateButton()
		{
			global::heat.personalOffers.dto.PersonalOfferStateOnClient state = this._model.stateOnClient;
			bool show = this._model.get_isOfferActive() && !this._model.isDisplayingInPopup && (state == global::heat.personalOffers.dto.PersonalOfferStateOnClient.WasOffered || state == global::heat.personalOffers.dto.PersonalOfferStateOnClient.WasShownInLobby);
			if (show && !this._isShown)
			{
				this._isShown = true;
				this.view.bottomPanel_ButtonsDefaultToDeal();
				if (!this.soundsBlocked && this.lobbySounds != null)
				{
					global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this.lobbySounds.sndDealBtnAppearingSound);
				}
				if (this._model.get_isLimitedByTime())
				{
					this.view.timerDeal_ShowTimer();
					this.onActiveOfferTimeUpdated();
				}
				else
				{
					this.view.timerDeal_HideTimer();
				}
				this._model.onStartDisplayingInLobby();
			}
			else if (!show && this._isShown)
			{
				this._isShown = false;
				this.view.bottomPanel_ButtonsDealToDefault();
				this._model.onStopDisplayingInLobby();
			}
		}

		public virtual void onActiveOfferTimeUpdated()
		{
			if (this._isShown && this._model.get_isLimitedByTime())
			{
				((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtDealTimer) ).FormattedTextLine.Text = this._formatter.formatRemainingTime(this._model.get_timeToFinish());
			}
		}

		public virtual void onDealClicked()
		{
			if (!this._isShown || this._model.get_popup() == null)
			{
				return;
			}
			this._model.onStartDisplayingInPopup();
			this._serverPopupController.showPopupOutOfOrder(((global::lorvinor.serverpopup.IServerPopup) (this._model.get_popup()) )).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onOfferPopupClosed", 2000182267), null, null);
		}

		public virtual global::Unit onOfferPopupClosed(global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult> task)
		{
			this._model.onStopDisplayingInPopup();
			return global::Unit.NOTHING;
		}

		public virtual void Dispose()
		{
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnDeal) ).Clicked -= new global::System.Action(this.onDealClicked);
			this._model.activeOfferUpdated.@remove(new global::haxe.lang.Closure(this, "onActiveOfferUpdated", 1543276516));
			this._model.activeOfferTimeUpdated.@remove(new global::haxe.lang.Closure(this, "onActiveOfferTimeUpdated", 324057047));
		}
	}
}
