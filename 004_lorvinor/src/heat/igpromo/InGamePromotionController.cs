namespace heat.igpromo
{
	/// <summary>
	/// The in-game promotion as a feature of the table: the badge is put on the table's view and
	/// shows the feature model (first the promotion it holds from an earlier table), the server's
	/// in-game promotions go to the model, and the badge's requests (open the payment page, join a
	/// table) bubble up to the table as InGamePromotionActionEvents.
	/// </summary>
	public class InGamePromotionController : global::sydenor.common.controllers.infra.ControllerBase, global::lorvinor.gametable.features.IGameTableFeatureController, global::hxautofac.IInjectable
	{
		public InGamePromotionController(global::heat.igpromo.InGamePromotionPresenter presenter, global::lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel featureModel, global::lorvinor.serverpopup.ServerPopupController serverPopupController) : base()
		{
			this._presenter = presenter;
			this._featureModel = featureModel;
			this._serverPopupController = serverPopupController;
		}
		
		
		public global::heat.igpromo.InGamePromotionPresenter _presenter;
		
		public global::lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel _featureModel;
		
		public global::lorvinor.serverpopup.ServerPopupController _serverPopupController;
		
		public virtual void setGameScene(global::lorvinor.gametable.GameTableViewController scene)
		{
			this._presenter.initWithView(scene.view);
			this._presenter.initWithModel(this._featureModel);
			if (( this._featureModel._activePromo != null ))
			{
				this._presenter.onNewPromoData(this._featureModel._activePromo);
			}
			
			this._presenter.openPaymentPageInitialized.@add(new global::haxe.lang.Closure(this, "onOpenPaymentPage", 1548034668));
			this._presenter.joinTableInitialized.@add(new global::haxe.lang.Closure(this, "onJoinTable", 1857578661));
			this._serverPopupController.inGamePromotionReceived.@add(new global::haxe.lang.Closure(this._featureModel, "onPromotionReceived", 1497976389));
		}
		
		
		public virtual void onOpenPaymentPage()
		{
			this.dispatchBubblingEvent(new global::heat.igpromo.@event.InGamePromotionActionEvent(global::heat.igpromo.@event.InGamePromotionActionEventType.OpenPaymentPage));
		}
		
		
		public virtual void onJoinTable(global::heat.igpromo.InGamePromotionJoinTableEventData data)
		{
			this.dispatchBubblingEvent(new global::heat.igpromo.@event.InGamePromotionActionEvent(global::heat.igpromo.@event.InGamePromotionActionEventType.JoinTable(data.minBuyIn, data.gameMode, data.bigBlind, data.fastPurchaseMultiplier)));
		}
		
		
		public override void onDispose()
		{
			this._serverPopupController.inGamePromotionReceived.@remove(new global::haxe.lang.Closure(this._featureModel, "onPromotionReceived", 1497976389));
			this._presenter.openPaymentPageInitialized.@remove(new global::haxe.lang.Closure(this, "onOpenPaymentPage", 1548034668));
			this._presenter.joinTableInitialized.@remove(new global::haxe.lang.Closure(this, "onJoinTable", 1857578661));
			this._presenter.Dispose();
		}
		
		
	}
}
