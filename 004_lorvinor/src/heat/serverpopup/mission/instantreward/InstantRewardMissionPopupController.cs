/*
 * Connects an instant-reward popup to a top panel that shows the balance. On initialize it
 * subscribes to the presenter's showTopPanelAnimation signal. When popup data is set up, it builds
 * a top panel controller in the root view context, sets it to the popup context and passes it the
 * user info. When the signal fires, the panel is attached and animates the real balance from its
 * value before the reward to its current value; the subscription is removed on dispose before the
 * base dispose runs.
 */
using hxautofac;
using lorvinor.presenters;
using lorvinor.serverpopup.mission;
using lorvinor.serverpopup.mission.data;
using sydenor.common.ui;
using sydenor.common.ui.viewcontext;
using britevex.shared;
using britevex.shared.common.model;
using lorvinor.data.providers;
using lorvinor.controllers;
using lorvinor.onereward.topPanel;

namespace heat.serverpopup.mission.instantreward {
	public class InstantRewardMissionPopupController : BaseMissionPopupController {
		public InstantRewardMissionPopupController(PresenterFactory presenterFactory, ControllerFactory controllerFactory, UserDataProvider userDataProvider, IBalance balance) : base(presenterFactory) {
			this._controllerFactory = controllerFactory;
			this._userDataProvider = userDataProvider;
			this._balance = balance;
		}

		public override void onInitialize() {
			base.onInitialize();
			// The cast needs the presenter the base created to implement IInstantRewardPresenter;
			// any other presenter throws InvalidCastException here.
			var presenter = (IInstantRewardPresenter)this._popupPresenter;
			presenter.showTopPanelAnimation.add(new global::haxe.lang.Closure(this, "onShowRewardAnimation", 1303006009));
		}

		public override void setupPopupData(MissionPopupDataModel data, IViewContext viewContext) {
			base.setupPopupData(data, viewContext);
			this._topPanelController = this._controllerFactory.createEx<BaseTopPanelController>(typeof(BaseTopPanelController), null).withContext(_rootViewContext).build();
			this._topPanelController.setContext(TopPanelContext.POPUP);
			this._topPanelController.setupData(_userDataProvider.userInfo, default(global::haxe.lang.Null<bool>));
		}

		public override IShowingBehavior createShowingBehaviour() {
			return new GenericShowingBehavior(null);
		}

		public override void onDispose() {
			var presenter = (IInstantRewardPresenter)_popupPresenter;
			presenter.showTopPanelAnimation.remove(new global::haxe.lang.Closure(this, "onShowRewardAnimation", 1303006009));
			base.onDispose();
		}

		public virtual void onShowRewardAnimation(double rewardAmount) {
			this.addController(_topPanelController);
			// Counts from the balance minus the reward up to the balance, so a balance of 5000
			// after a 1200 reward animates from 3800 to 5000. This relies on setupPopupData having
			// already created _topPanelController.
			this._topPanelController.startClaimRewardAnimation(this._balance.get_realBalance() - rewardAmount, this._balance.get_realBalance());
		}

		public ControllerFactory _controllerFactory;
		public UserDataProvider _userDataProvider;
		public IBalance _balance;
		public BaseTopPanelController _topPanelController;
	}
}
