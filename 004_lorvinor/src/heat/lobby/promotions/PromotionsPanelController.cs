namespace heat.lobby.promotions {
	/// <summary>
	/// The promotion button of one panel: it shows the model's current promotion, hiding the one
	/// before it; several promotions take turns, each cycling out before the next comes in. A tap
	/// opens the promotion's server popup.
	/// </summary>
	public class PromotionsPanelController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable {
		public PromotionsPanelController(global::heat.lobby.promotions.PromotionsPanelModel model, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.serverpopup.ServerPopupController serverPopupController, global::Evtero.Game game) {
			this._model = model;
			this._presenterFactory = presenterFactory;
			this._serverPopupController = serverPopupController;
			this._activator = new global::Evtero.Actions.ActionActivator(game.FramePulse, null);
		}
		
		
		public global::heat.lobby.promotions.PromotionsPanelModel _model;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.serverpopup.ServerPopupController _serverPopupController;
		
		public global::Evtero.Actions.ActionActivator _activator;
		
		public global::heat.lobby.promotions.PromotionButtonPresenter _button;
		
		public override void onInitialize() {
			this._button = this._presenterFactory.createAndInitialize_heat_views_ext_promotionButton_PromotionButtonView_heat_lobby_promotions_PromotionButtonPresenter(typeof(global::heat.lobby.promotions.PromotionButtonPresenter));
		}
		
		
		/// <summary>
		/// A promotion the model already holds is shown at once; later ones come through its signal.
		/// </summary>
		public override void onStart() {
			this._model.currentButtonUpdated.@add(new global::haxe.lang.Closure(this, "onCurrentButtonUpdated", 1724187951));
			this._model.showServerPopup.@add(new global::haxe.lang.Closure(this, "onShowServerPopup", 1501800461));
			if (this._model.currentButton != null) {
				this.onCurrentButtonUpdated(this._model.currentButton);
			}
			
		}
		
		
		public override void onStop() {
			this._model.currentButtonUpdated.@remove(new global::haxe.lang.Closure(this, "onCurrentButtonUpdated", 1724187951));
			this._model.showServerPopup.@remove(new global::haxe.lang.Closure(this, "onShowServerPopup", 1501800461));
			this._activator.Stop();
			this._canvas.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._button.view) ), global::Evtero.Components.ComponentRemoveMode.Remove);
		}
		
		
		public override void onDispose() {
			this._button.Dispose();
		}
		
		
		/// <summary>
		/// A new button stops what the old one was doing: it is hidden, the new image loaded and
		/// shown. A single promotion stays; one of several cycles out, and its end asks the model for
		/// the next.
		/// </summary>
		public virtual void onCurrentButtonUpdated(global::heat.lobby.promotions.PromotionButtonModel button) {
			this._activator.Stop();
			// The button joins the panel with its first promotion: before it, it has no promotion to show or open.
			if (button != null) {
				this._canvas.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._button.view) ));
			}
			if (button == null) {
				this._activator.Action = this._button.hideAction();
			}
			else if (button.isSingle) {
				this._activator.Action = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{this._button.hideAction(), this._button.initializeAction(button), this._button.showAction()}));
			}
			else {
				this._activator.Action = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{this._button.hideAction(), this._button.initializeAction(button), this._button.showCycleAction(), new global::momo.ext.actions.LazyAction(new global::haxe.lang.Closure(this, "buttonShownAction", 2117051029))}));
			}
			
			this._activator.Start();
		}
		
		
		/// <summary>
		/// A shown button cycles until the view reports it hidden; one whose image did not load is
		/// skipped after the hide time.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction buttonShownAction() {
			global::haxe.lang.Function next = new global::haxe.lang.Closure(this._model, "buttonWasShown", 1459938042);
			if (this._button._imageLoadingSuccess) {
				object handler = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._button._hidden, "addOnce", 99598402)}, new int[]{}, new double[]{});
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{new global::momo.ext.actions.WaitAction(handler), global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(next, default(global::haxe.lang.Null<bool>))}));
			}
			
			return new global::momo.ext.actions.DelayedFuncAction(next, global::heat.lobby.promotions.PromotionButtonPresenter.HIDE_ANIMATION_DURATION);
		}
		
		
		public virtual void onShowServerPopup(global::lorvinor.data.dto.ServerPopupDTO popup) {
			this._serverPopupController.showPopupOutOfOrder(((global::lorvinor.serverpopup.IServerPopup) (popup) ));
		}
		
	}
}
