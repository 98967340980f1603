/*
 * Runs the payment page popup. onInit builds the scrolling item list inside the view, wires the
 * two close buttons and list selection, and plays the opening sound. setupData has to come after
 * onInit, since it fills the list created there. Picking an item closes the popup at once with a
 * Selected result carrying that item. Every other close path plays the panel's hide animation
 * first, and only when that action reports Done does closePopup close with a Closed result naming
 * the reason and no item. dispose removes the selection listener and button handlers that onInit
 * added.
 */
using System;

using haxe.lang;

namespace lorvinor.purchase.ui.paymentpage.general.presenters
{
	public class PaymentPagePopupPresenter : lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupResult, heat.views.lobby.popups.paymentPage.ScenePaymentPageView>
	{


		public PokerFriendsGame _game;
		public lorvinor.data.providers.UserDataProvider _userDataProvider;
		public britevex.shared.UIFactory _uiFactory;
		public PaymentItemsListView _itemsList;
		public heat.views.lobby.sounds.SoundsPaymentPageStorePopupView _sounds;

		public lorvinor.presenters.PresenterFactory _presenterFactory;

		public PaymentPagePopupPresenter(PokerFriendsGame game, lorvinor.data.providers.UserDataProvider userDataProvider, britevex.shared.UIFactory uiFactory, lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._game = game;
			this._userDataProvider = userDataProvider;
			this._uiFactory = uiFactory;
			this._presenterFactory = presenterFactory;
		}


		public virtual global::heat.views.lobby.popups.paymentPage.ScenePaymentPageView get_paymentPageView()
		{
			return this.popup.view;
		}


		public override void onInit()
		{
			this.popup.setDrawOrder(1300);
			this._sounds = this._uiFactory.createAndInitialize<heat.views.lobby.sounds.SoundsPaymentPageStorePopupView>(typeof(heat.views.lobby.sounds.SoundsPaymentPageStorePopupView));
			((global::Evtero.Scene.V3.ContainerNode) (this.popup)).AddChild(this._sounds);
			// Std.string turns the level into text, so level 12 shows as "LEVEL 12".
			string levelText = global::Std.@string(this._userDataProvider.userLevel);
			this.get_paymentPageView().level.FormattedTextLine.Text = global::haxe.lang.Runtime.concat("LEVEL ", levelText);
			global::heat.views.lobby.popups.paymentPage.ScenePaymentPageView scenePaymentPageView = this.get_paymentPageView();
			global::Evtero.Scene.V3.Widgets.ButtonNode buttonNode = scenePaymentPageView.btnClose;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode abstractButtonNode = buttonNode;
			// btnClose reports the same reason as a background click, "DimmedBackground";
			// btnCloseX reports "CloseButton".
			abstractButtonNode.Clicked += new System.Action(onDimmedBackgroundClicked);
			global::heat.views.lobby.popups.paymentPage.ScenePaymentPageView scenePaymentPageView1 = this.get_paymentPageView();
			global::Evtero.Scene.V3.Widgets.ButtonNode buttonNode1 = scenePaymentPageView1.btnCloseX;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode abstractButtonNode1 = buttonNode1;
			abstractButtonNode1.Clicked += new System.Action(onXButtonClicked);
			this.get_paymentPageView().panel_ShowPanel();
			global::lorvinor.log.PFLog.d("Payment Page | onShow", default(global::haxe.lang.Null<double>), new DynamicObject(new int[] { 302979532, 1547539107, 1648581351 }, new object[] { "onInit", "pf.purchase.ui.paymentpage.general.presenters.PaymentPagePopupPresenter", "PaymentPagePopupPresenter.hx" }, new int[] { 1981972957 }, new double[] { 60 }));
			// One do-nothing function is created once, cached in __hx_current and passed as all
			// four arrow callbacks of the list.
			Function onItemClose;
			if (PaymentPagePopupPresenter_onInit_63__Fun.__hx_current != null)
				onItemClose = PaymentPagePopupPresenter_onInit_63__Fun.__hx_current;
			else
			{
				global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupPresenter_onInit_63__Fun noop = new global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupPresenter_onInit_63__Fun();
				PaymentPagePopupPresenter_onInit_63__Fun.__hx_current = noop;
				onItemClose = noop;
			}

			// Both arrow nodes are hidden before they are handed to the list view.
			this.get_paymentPageView().arrowRightarrowbtnArrow.Visible = (this.get_paymentPageView().arrowLeftarrowbtnArrow.Visible = false);
			this._itemsList = new PaymentItemsListView(this._game, this._presenterFactory, this.get_paymentPageView().contItems.BoundingRect.Size, this.get_paymentPageView().arrowRightarrowbtnArrow, onItemClose, onItemClose, this.get_paymentPageView().arrowLeftarrowbtnArrow, onItemClose, onItemClose);
			this.get_paymentPageView().contItems.AddChild(this._itemsList);
			// Removes shadowSide from its parent with Dispose mode, so the node cannot be reused
			// afterwards.
			global::Evtero.Scene.V3.AbstractNode shadowParent = this.get_paymentPageView().shadowSide.Parent;
			(shadowParent as global::Evtero.Scene.V3.ContainerNode).RemoveChild(this.get_paymentPageView().shadowSide, global::Evtero.Components.ComponentRemoveMode.Dispose);
			global::momo.signals.SignalBase1<object> selectedSignal = this._itemsList.itemSelected;
			// Selections go to onItemSelected; dispose removes this listener again.
			selectedSignal.@add(new Closure(this, "onItemSelected", 1065735757));
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.storePopupAppearsSound);
		}


		/// <summary>
		/// A system cancel takes the same animated close path, with reason "SystemCancel".
		/// </summary>
		public override void onCancel()
		{
			this.onClose("SystemCancel");
		}


		public virtual void onDimmedBackgroundClicked()
		{
			this.onClose("DimmedBackground");
		}


		public virtual void onXButtonClicked()
		{
			this.onClose("CloseButton");
		}


		/// <summary>
		/// Closing waits for the hide animation. closeWithType binds the reason to closePopup, and
		/// the Done handler calls it, then unsubscribes itself.
		/// </summary>
		public virtual void onClose(string closeType)
		{
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Payment Page | onClose | ", closeType), default(global::haxe.lang.Null<double>), new DynamicObject(new int[] { 302979532, 1547539107, 1648581351 }, new object[] { "onClose", "pf.purchase.ui.paymentpage.general.presenters.PaymentPagePopupPresenter", "PaymentPagePopupPresenter.hx" }, new int[] { 1981972957 }, new double[] { 93 }));
			global::haxe.lang.Function listener = new Closure(this, "closePopup", 292972372);
			string closeTypeArg = closeType;
			global::haxe.lang.Function closeWithType = new global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupPresenter_onClose_95__Fun_0(listener, closeTypeArg);
			global::Evtero.Actions.AbstractAction hideAction = this.get_paymentPageView().panel.StateMachine.FindStateById("hide_panel").EnterAction;
			// The handler sits in a one-element array so it can read its own delegate from
			// action[0] when removing itself from Done.
			System.Action[] doneHandler = new System.Action[1];
			doneHandler[0] = new System.Action(new global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupPresenter_onClose_95__Fun(hideAction, closeWithType, doneHandler).Delegate);
			hideAction.Done += doneHandler[0];
			// The hide starts only after the Done handler is attached, so its completion is not
			// missed.
			this.get_paymentPageView().panel_HidePanel();
		}


		/// <summary>
		/// Reached from onClose once the hide action is done; the result is Closed(closeType) with
		/// a null item.
		/// </summary>
		public virtual void closePopup(string closeType)
		{
			global::lorvinor.log.PFLog.d("Payment Page closed", default(global::haxe.lang.Null<double>), new DynamicObject(new int[] { 302979532, 1547539107, 1648581351 }, new object[] { "closePopup", "pf.purchase.ui.paymentpage.general.presenters.PaymentPagePopupPresenter", "PaymentPagePopupPresenter.hx" }, new int[] { 1981972957 }, new double[] { 100 }));
			this.popup.doClose(new global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupResult(global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPageResultType.Closed(closeType), default(global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel)));
		}


		/// <summary>
		/// Closes at once, without the hide animation, after logging the product id and price.
		/// </summary>
		public virtual void onItemSelected(global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel item)
		{
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Item selected ", item.id.productId), "; price "), global::haxe.lang.Runtime.toString(item.price)), default(global::haxe.lang.Null<double>), new DynamicObject(new int[] { 302979532, 1547539107, 1648581351 }, new object[] { "onItemSelected", "pf.purchase.ui.paymentpage.general.presenters.PaymentPagePopupPresenter", "PaymentPagePopupPresenter.hx" }, new int[] { 1981972957 }, new double[] { 105 }));
			this.popup.doClose(new global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupResult(global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPageResultType.Selected, item));
		}


		/// <summary>
		/// Fills and shows the list built in onInit, then sets the league texts; for example,
		/// "gold" and 1.5 give "GOLD LEAGUE BENEFITS: " and "x1.5". A null leagueName throws at
		/// ToUpperInvariant.
		/// </summary>
		public virtual void setupData(Array<object> items, double benefit, string leagueName, int focusedItemIndex, sydenor.common.ui.controls.IWebImageCache imageCache, bool cacheReady)
		{
			PaymentItemsListView itemsList = this._itemsList;
			itemsList.setupData(items, focusedItemIndex, imageCache, cacheReady);
			itemsList.show();
			string leagueTitle = leagueName.ToUpperInvariant();
			this.get_paymentPageView().benefitsTitle.FormattedTextLine.Text = global::haxe.lang.Runtime.concat(leagueTitle, " LEAGUE BENEFITS: ");
			string benefitText = global::Std.@string(benefit);
			this.get_paymentPageView().benefits.FormattedTextLine.Text = global::haxe.lang.Runtime.concat("x", benefitText);
		}


		/// <summary>
		/// The button handlers come off because C# removes a delegate with the same target and
		/// method, even though these are new Action instances.
		/// </summary>
		public virtual void dispose()
		{
			global::momo.signals.SignalBase1<object> selectedSignal = this._itemsList.itemSelected;
			selectedSignal.@remove(new Closure(this, "onItemSelected", 1065735757));
			global::heat.views.lobby.popups.paymentPage.ScenePaymentPageView scenePaymentPageView = this.get_paymentPageView();
			global::Evtero.Scene.V3.Widgets.ButtonNode buttonNode = scenePaymentPageView.btnClose;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode abstractButtonNode = buttonNode;
			abstractButtonNode.Clicked -= new System.Action(onDimmedBackgroundClicked);
			global::heat.views.lobby.popups.paymentPage.ScenePaymentPageView scenePaymentPageView1 = this.get_paymentPageView();
			global::Evtero.Scene.V3.Widgets.ButtonNode buttonNode1 = scenePaymentPageView1.btnCloseX;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode abstractButtonNode1 = buttonNode1;
			abstractButtonNode1.Clicked -= new System.Action(onXButtonClicked);
		}


		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.paymentPage.ScenePaymentPageView);
		}
	}



	/// <summary>
	/// Takes no arguments and returns null; it is the shared arrow callback passed in onInit.
	/// </summary>
	public class PaymentPagePopupPresenter_onInit_63__Fun : Function
	{
		public static PaymentPagePopupPresenter_onInit_63__Fun __hx_current;

		public PaymentPagePopupPresenter_onInit_63__Fun() : base(0, 0)
		{
		}


		public override object __hx_invoke0_o()
		{
			return default(object);
		}


	}



	/// <summary>
	/// Done handler for the hide action. It runs listener, which is closePopup with its reason, and
	/// then detaches itself through action[0], so it fires once.
	/// </summary>
	public class PaymentPagePopupPresenter_onClose_95__Fun : Function
	{

		public Function listener;
		public global::Evtero.Actions.AbstractAction this2;
		public System.Action[] action;

		public PaymentPagePopupPresenter_onClose_95__Fun(global::Evtero.Actions.AbstractAction this2, Function listener, System.Action[] action) : base(0, 0)
		{
			this.listener = listener;
			this.this2 = this2;
			this.action = action;
		}


		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return default(object);
		}
		public void Delegate()
		{
			this.listener.__hx_invoke0_o();
			this.this2.Done -= this.action[0];
		}
	}



	/// <summary>
	/// Binds the close reason a1 to f. Invoking it calls f with that one string in the object slot;
	/// the 0 fills the float slot.
	/// </summary>
	public class PaymentPagePopupPresenter_onClose_95__Fun_0 : Function
	{

		public Function f;

		public string a1;
		public PaymentPagePopupPresenter_onClose_95__Fun_0(Function f, string a1) : base(0, 0)
		{
			this.f = f;
			this.a1 = a1;
		}


		public override object __hx_invoke0_o()
		{
			this.f.__hx_invoke1_o(0, this.a1);
			return default(object);
		}


	}
}
