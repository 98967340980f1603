/*
 * Drives the lobby screen's rotating promotion button, the lobby scene presenter and the
 * right-hand panel of button containers. PromotionsPanelModel takes raw promotion entries and
 * passes them through an injected filter. It then cycles through the result one entry at a time,
 * publishing each as a PromotionButtonModel on currentButtonUpdated. Clicks reach showServerPopup,
 * after an analytics event, through a small function object that binds the entry's popup.
 * HeatLobbyViewPresenter connects a SceneView to sounds, a bottom panel, a rooms list, a megabonus
 * indicator and a RightPanelPresenter in initWithView, re-emits table selection and unlock
 * completion on its own signals, and tears these down in onDispose. RightPanelPresenter hands out
 * layout-managed containers and disposes their holders together, and every class answers name-hash
 * lookups to read, write and invoke its members.
 */
using System;

namespace heat.lobby.promotions {
	/// <summary>
	/// Holds the filtered promotion list and a cursor into it. updateData must run before
	/// buttonWasShown or showNextPromotion, because those read _promotions, which stays null until
	/// the first update.
	/// </summary>
	public class PromotionsPanelModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable {
		/// <summary>
		/// Leaves every field at its default: null signals, a null list and index 0. Only the
		/// static helper below creates the signals and stores the dependencies.
		/// </summary>
		public PromotionsPanelModel(global::haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// All setup happens in the static helper, which takes the instance as its first argument.
		/// </summary>
		public PromotionsPanelModel(global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::heat.lobby.promotions.IPromotionsFilter promotionsFilter) {
			global::heat.lobby.promotions.PromotionsPanelModel.__hx_ctor_heat_lobby_promotions_PromotionsPanelModel(this, analyticsTracker, promotionsFilter);
		}
		
		/// <summary>
		/// Creates both signals before any update can emit, starts the cursor at 0 and keeps the
		/// tracker and filter for later calls. _promotions is not set here and stays null until
		/// updatePromotions runs.
		/// </summary>
		public static void __hx_ctor_heat_lobby_promotions_PromotionsPanelModel(global::heat.lobby.promotions.PromotionsPanelModel __hx_this, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::heat.lobby.promotions.IPromotionsFilter promotionsFilter) {
			__hx_this.showServerPopup = momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.currentButtonUpdated = momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this._nextPromotionIndex = 0;
			__hx_this._analyticsTracker = analyticsTracker;
			__hx_this._promotionsFilter = promotionsFilter;
		}
		
		
		/// <summary>
		/// Replaces the list and, if anything survived filtering, shows the first entry at once.
		/// needReset is read before the list is replaced. If a non-empty list is replaced by an
		/// empty one, a null button is published, so currentButton and the signal show that no
		/// promotion is up. If the list was already empty or never set, nothing is emitted.
		/// Example: two promotions, then an update whose filter yields none, gives needReset true
		/// and a single setCurrentButton(null).
		/// </summary>
		public virtual void updateData(global::Array<object> promotionsButtons) {
			bool needReset = ( this._promotions != null && this._promotions.length != 0 );
			this.updatePromotions(promotionsButtons);
			if ((this._promotions.length != 0)) {
				this.showNextPromotion();
			}
			else if (needReset) {
				this.setCurrentButton(default(global::heat.lobby.promotions.PromotionButtonModel));
			}
		}
		
		
		/// <summary>
		/// Advances to the next entry only when there are at least two, so a single promotion keeps
		/// its button without being rebuilt. Requires updateData to have run, since _promotions is
		/// null before that.
		/// </summary>
		public virtual void buttonWasShown() {
			if ((this._promotions.length > 1)) {
				this.showNextPromotion();
			}
		}
		
		
		/// <summary>
		/// A null result from the filter becomes an empty list, so later code can read length
		/// without a null check. The cursor is reset to 0 on every update, so a new list starts
		/// from its first entry even if the old cursor was further along.
		/// </summary>
		public virtual void updatePromotions(global::Array<object> promotionsButtons) {
			global::Array<object> filteredPromotions = this._promotionsFilter.filterPromotions(promotionsButtons);
			if ((filteredPromotions != null)) {
				this._promotions = filteredPromotions;
			}
			else {
				this._promotions = new global::Array<object>(new object[]{});
			}
			
			this._nextPromotionIndex = 0;
		}
		
		
		/// <summary>
		/// Reached when a shown button's callback fires with the popup bound in showNextPromotion.
		/// The analytics event is tracked with no extra parameters or value before the popup signal
		/// is emitted.
		/// </summary>
		public virtual void buttonClick(global::lorvinor.data.dto.ServerPopupDTO popup) {
			this._analyticsTracker.trackEvent("lobby_promotion_button_clicked", null, default(global::haxe.lang.Null<int>));
			this.showServerPopup.emit(popup);
		}
		
		
		/// <summary>
		/// Builds a button for the entry at the cursor, publishes it, then advances the cursor, so
		/// the next call shows the following entry. Each entry is cast to LobbyButtonPromotion, so
		/// the list must hold only that type. The list must also be non-empty, which updateData
		/// checks before calling. isSingle is true only for a one-entry list. Example: three
		/// entries and cursor 0 give a button for entry 0 with isSingle false, and the cursor
		/// becomes 1.
		/// </summary>
		public virtual void showNextPromotion() {
			string nextPromoButtonUrl = ( (global::lorvinor.data.dto.promotions.LobbyButtonPromotion) (this._promotions[this._nextPromotionIndex]) ).imageUrl;
			bool isSingle = ( this._promotions.length == 1 );
			global::lorvinor.data.dto.ServerPopupDTO popup = ( (global::lorvinor.data.dto.promotions.LobbyButtonPromotion) (this._promotions[this._nextPromotionIndex]) ).popup;
			{
				// A bound reference to this instance's buttonClick; together with the popup below
				// it forms the button's click callback.
				global::haxe.lang.Function buttonClick = new global::haxe.lang.Closure(this, "buttonClick", 369704182);
				global::lorvinor.data.dto.ServerPopupDTO popup1 = popup;
				// The wrapper keeps this entry's popup reference, so a later click sends that
				// popup even after the cursor or the list has moved on.
				global::heat.lobby.promotions.PromotionButtonModel buttonData = new global::heat.lobby.promotions.PromotionButtonModel(nextPromoButtonUrl, isSingle, ((global::haxe.lang.Function) (new global::heat.lobby.promotions.PromotionsPanelModel_showNextPromotion_64__Fun(buttonClick, popup1)) ));
				this.setCurrentButton(buttonData);
				// Because the increment follows publishing, _nextPromotionIndex names the entry to
				// be shown next, not the one on screen.
				this.incrementIndex();
			}
		}
		
		
		/// <summary>
		/// Wraps the cursor back to 0 once it passes the last entry. Example: with three entries, 2
		/// becomes 3, which is not below 3, so it resets to 0. With one entry the cursor stays at
		/// 0.
		/// </summary>
		public virtual void incrementIndex() {
			this._nextPromotionIndex++;
			if ((this._nextPromotionIndex >= this._promotions.length)) {
				this._nextPromotionIndex = 0;
			}
		}
		
		
		/// <summary>
		/// Stores the model before emitting, so a listener that reads currentButton during the
		/// signal sees the new value. Null is accepted and emitted too.
		/// </summary>
		public virtual void setCurrentButton(global::heat.lobby.promotions.PromotionButtonModel model) {
			this.currentButton = model;
			this.currentButtonUpdated.emit(model);
		}
		
		
		/// <summary>
		/// Numeric write path for access by name. Only _nextPromotionIndex is handled here; the int
		/// cast truncates the double, so 2.9 becomes 2. Any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				if (( hash == 1473996385 )) {
					this._nextPromotionIndex = ((int) (value) );
					return value;
				}
				else {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Writes the field chosen by the hash of its name, casting the value to that field's type.
		/// Signal and array values go through their type's __hx_cast helper, and unknown hashes
		/// fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 445507180:
					{
						this.showServerPopup = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value)))) );
						return value;
					}
					
					
					case 1027400459:
					{
						this.currentButton = ((global::heat.lobby.promotions.PromotionButtonModel) (value) );
						return value;
					}
					
					
					case 1036078704:
					{
						this.currentButtonUpdated = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value)))) );
						return value;
					}
					
					
					case 1473996385:
					{
						this._nextPromotionIndex = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1442211343:
					{
						this._promotions = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value)))) );
						return value;
					}
					
					
					case 1767010087:
					{
						this._promotionsFilter = ((global::heat.lobby.promotions.IPromotionsFilter) (value) );
						return value;
					}
					
					
					case 937962609:
					{
						this._analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Reads a member by name hash. Method names yield a new Closure bound to this instance on
		/// each call, fields yield their current value, and anything else is passed to the base
		/// class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2107603465:
					{
						return new global::haxe.lang.Closure(this, "setCurrentButton", 2107603465);
					}
					
					
					case 1909668451:
					{
						return new global::haxe.lang.Closure(this, "incrementIndex", 1909668451);
					}
					
					
					case 1225050995:
					{
						return new global::haxe.lang.Closure(this, "showNextPromotion", 1225050995);
					}
					
					
					case 369704182:
					{
						return new global::haxe.lang.Closure(this, "buttonClick", 369704182);
					}
					
					
					case 1297639513:
					{
						return new global::haxe.lang.Closure(this, "updatePromotions", 1297639513);
					}
					
					
					case 1459938042:
					{
						return new global::haxe.lang.Closure(this, "buttonWasShown", 1459938042);
					}
					
					
					case 2065187027:
					{
						return new global::haxe.lang.Closure(this, "updateData", 2065187027);
					}
					
					
					case 445507180:
					{
						return this.showServerPopup;
					}
					
					
					case 1027400459:
					{
						return this.currentButton;
					}
					
					
					case 1036078704:
					{
						return this.currentButtonUpdated;
					}
					
					
					case 1473996385:
					{
						return this._nextPromotionIndex;
					}
					
					
					case 1442211343:
					{
						return this._promotions;
					}
					
					
					case 1767010087:
					{
						return this._promotionsFilter;
					}
					
					
					case 937962609:
					{
						return this._analyticsTracker;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Numeric read path: returns _nextPromotionIndex widened to double and leaves every other
		/// hash to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				if (( hash == 1473996385 )) {
					return ((double) (this._nextPromotionIndex) );
				}
				else {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash, converting entries of dynargs to the parameter types. No
		/// method here returns a value, so a match ends in a null result. Unmatched hashes go to
		/// the base class, whose result is returned directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 2107603465:
					{
						this.setCurrentButton(((global::heat.lobby.promotions.PromotionButtonModel) (dynargs[0]) ));
						break;
					}
					
					
					case 1909668451:
					{
						this.incrementIndex();
						break;
					}
					
					
					case 1225050995:
					{
						this.showNextPromotion();
						break;
					}
					
					
					case 369704182:
					{
						this.buttonClick(((global::lorvinor.data.dto.ServerPopupDTO) (dynargs[0]) ));
						break;
					}
					
					
					case 1297639513:
					{
						this.updatePromotions(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]))) )));
						break;
					}
					
					
					case 1459938042:
					{
						this.buttonWasShown();
						break;
					}
					
					
					case 2065187027:
					{
						this.updateData(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]))) )));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's seven field names, in reverse of their declaration order, before the
		/// base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("showServerPopup");
			baseArr.push("currentButton");
			baseArr.push("currentButtonUpdated");
			baseArr.push("_nextPromotionIndex");
			baseArr.push("_promotions");
			baseArr.push("_promotionsFilter");
			baseArr.push("_analyticsTracker");
			base.__hx_getFields(baseArr);
		}
		
		/// <summary>
		/// Receives the click event in buttonClick; set once in the constructor.
		/// </summary>
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		/// <summary>
		/// Applied to each incoming list in updatePromotions; a null result is treated as an empty
		/// list.
		/// </summary>
		public global::heat.lobby.promotions.IPromotionsFilter _promotionsFilter;
		
		/// <summary>
		/// Filtered entries, each expected to be a LobbyButtonPromotion. Null until the first
		/// updatePromotions call; that call stores an array, which is empty if the filter returned
		/// null.
		/// </summary>
		public global::Array<object> _promotions;
		
		/// <summary>
		/// Index of the entry the next showNextPromotion call will use. incrementIndex keeps it
		/// within 0 to length minus 1, and updatePromotions resets it to 0.
		/// </summary>
		public int _nextPromotionIndex;
		
		/// <summary>
		/// Emits the new PromotionButtonModel, or null when the list has just become empty, each
		/// time setCurrentButton runs.
		/// </summary>
		public global::momo.signals.SignalBase1<object> currentButtonUpdated;
		
		/// <summary>
		/// Last model passed to setCurrentButton; null before the first one and after a reset.
		/// </summary>
		public global::heat.lobby.promotions.PromotionButtonModel currentButton;
		
		/// <summary>
		/// Emits the ServerPopupDTO of a clicked promotion, after the analytics event is tracked.
		/// </summary>
		public global::momo.signals.SignalBase1<object> showServerPopup;
	}
}


namespace heat.lobby.promotions {
	/// <summary>
	/// Zero-argument function object that calls a stored function with a stored popup.
	/// showNextPromotion uses it as a button's click callback.
	/// </summary>
	public class PromotionsPanelModel_showNextPromotion_64__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Keeps the function to call and the single argument it will receive.
		/// </summary>
		public  PromotionsPanelModel_showNextPromotion_64__Fun(global::haxe.lang.Function f, global::lorvinor.data.dto.ServerPopupDTO a1) : base(0, 0) {
			this.f = f;
			this.a1 = a1;
		}
		
		
		/// <summary>
		/// Calls f with one argument, putting 0 in the numeric slot and the popup in the object
		/// slot. The result of f is discarded and null is returned.
		/// </summary>
		public override object __hx_invoke0_o() {
			this.f.__hx_invoke1_o(((double) (0) ), ((object) (this.a1) ));
			return default(object);
		}
		
		
		public global::haxe.lang.Function f;
		
		public global::lorvinor.data.dto.ServerPopupDTO a1;
	}
}


namespace heat.lobby.presenters {
	/// <summary>
	/// Presenter for the lobby's SceneView. The constructor only stores services. initWithView must
	/// run before start, disable, the music methods, setRoomsData or onDispose, because those read
	/// the view, bottomPanel, the sound presenters and _roomsListView that it sets up.
	/// </summary>
	public class HeatLobbyViewPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object> {
		/// <summary>
		/// Leaves every field at its default, including both outgoing signals.
		/// </summary>
		public HeatLobbyViewPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// Passes every injected service to the static helper, where the setup happens.
		/// </summary>
		public HeatLobbyViewPresenter(global::lorvinor.sound.SoundController soundController, global::britevex.shared.UIFactory uiFactory, global::Autofac.IComponentContext componentContext, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.lobby.rooms.IRoomsListItemsFactory roomsListItemsFactory, global::lorvinor.imagecache.LocalImageCache imageCache, global::sydenor.common.network.WebImageLoader webImageLoader, global::heat.lobby.presenters.RightPanelPresenter rightPanelPresenter) {
			global::heat.lobby.presenters.HeatLobbyViewPresenter.__hx_ctor_heat_lobby_presenters_HeatLobbyViewPresenter(this, soundController, uiFactory, componentContext, presenterFactory, roomsListItemsFactory, imageCache, webImageLoader, rightPanelPresenter);
		}
		
		/// <summary>
		/// Creates the two outgoing signals and stores the services. The image cache kept is the
		/// value returned by setup with the "Lobby" name, not the argument itself, and the right
		/// panel presenter is stored as rightPanel.
		/// </summary>
		public static void __hx_ctor_heat_lobby_presenters_HeatLobbyViewPresenter(global::heat.lobby.presenters.HeatLobbyViewPresenter __hx_this, global::lorvinor.sound.SoundController soundController, global::britevex.shared.UIFactory uiFactory, global::Autofac.IComponentContext componentContext, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.lobby.rooms.IRoomsListItemsFactory roomsListItemsFactory, global::lorvinor.imagecache.LocalImageCache imageCache, global::sydenor.common.network.WebImageLoader webImageLoader, global::heat.lobby.presenters.RightPanelPresenter rightPanelPresenter) {
			__hx_this.roomUnclockCompleted = momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.gameTableSelected = momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this._soundController = soundController;
			__hx_this._uiFactory = uiFactory;
			__hx_this._presenterFactory = presenterFactory;
			__hx_this._componentContext = componentContext;
			__hx_this._roomsListItemsFactory = roomsListItemsFactory;
			__hx_this._imageCache = imageCache.setup("Lobby", default(global::haxe.lang.Null<int>));
			__hx_this._webImageLoader = webImageLoader;
			__hx_this.rightPanel = rightPanelPresenter;
		}
		
		
		/// <summary>
		/// Returns this unchanged, whatever the type argument.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			return this;
		}
		
		
		/// <summary>
		/// Untyped entry point. It casts to SceneView, which throws InvalidCastException for any
		/// other view type, and forwards to the typed overload.
		/// </summary>
		public virtual void initWithView(object view) {
			this.initWithView(((global::heat.views.lobby.selectTable.SceneView) (view) ));
		}
		
		
		/// <summary>
		/// Order matters here. The lobby sounds node must exist before the bottom panel receives
		/// it, and the image cache is initialised before RoomsListView is built with it. The list's
		/// table selection is routed through onTableSelected to gameTableSelected. The room arrows
		/// and side shadow are hidden. Last, the megabonus indicator is created and the right panel
		/// is given view.contButtons, which it needs before handing out containers.
		/// </summary>
		public virtual void initWithView(global::heat.views.lobby.selectTable.SceneView view) {
			this.view = view;
			// The LOBBY generic sound presenter wires button sounds across the view and has its
			// own view node added as a child; onDispose removes both again.
			this._lobbyGenericSounds = this._soundController.getGenericSound("LOBBY");
			this._lobbyGenericSounds.initButtonsSound(this.view, null);
			((global::Evtero.Scene.V3.ContainerNode) (this.view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) ((global::heat.views.common.commonSounds.SoundsGenericView) (this._lobbyGenericSounds.view) )));
			// Created through the UI factory and added to the scene; onDispose removes it with
			// Dispose mode.
			this._lobbySounds = this._uiFactory.createAndInitialize<global::heat.views.lobby.sounds.SoundsSelectTableView>(typeof(global::heat.views.lobby.sounds.SoundsSelectTableView));
			((global::Evtero.Scene.V3.ContainerNode) (this.view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._lobbySounds) ));
			// The bottom panel is created against this same view and then given the lobby sounds;
			// start later starts only this panel.
			this.bottomPanel = this._presenterFactory.createWithView_heat_lobby_presenters_LobbyBottomPanelView_heat_lobby_presenters_LobbyBottomPanelPresenter(typeof(global::heat.lobby.presenters.LobbyBottomPanelPresenter), this.view);
			this.bottomPanel.set_lobbySounds(this._lobbySounds);
			// A separate POPUP generic sound presenter drives the background music methods below.
			this._genericSounds = this._soundController.getGenericSound("POPUP");
			this._imageCache.initialize();
			// The list is sized from the contentRooms bounds and then added as a child of that
			// node.
			this._roomsListView = new global::lorvinor.presenters.RoomsListView(this.view.contentRooms.Game, this.view.contentRooms.BoundingRect.Size, this._soundController, this._imageCache, this._presenterFactory);
			this.view.btnArrowRoomTop.Visible = false;
			this.view.btnArrowRoomBottom.Visible = false;
			// Selections from the list are relayed outward by onTableSelected; onDispose removes
			// this listener.
			global::momo.signals.SignalBase1<object> this1 = this._roomsListView.tableSelected;
			this1.add(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onTableSelected", 1160954858)) ));
			((global::Evtero.Scene.V3.ContainerNode) (view.contentRooms) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._roomsListView) ));
			this.view.shadowSide.Visible = false;
			{
				// The indicator is bound to the view, and the right panel's layout is the view's
				// contButtons group.
				this.megabonusIndicator = this._presenterFactory.createWithView_heat_megabonus_MegabonusLobbyIndicatorView_heat_megabonus_MegabonusLobbyIndicatorPresenter(typeof(global::heat.megabonus.MegabonusLobbyIndicatorPresenter), view);
				this.rightPanel.initContainers(view.contButtons);
			}
		}
		
		
		/// <summary>
		/// IDisposable entry point; all teardown is in onDispose.
		/// </summary>
		public virtual void Dispose() {
			this.onDispose();
		}
		
		
		/// <summary>
		/// The view type this presenter expects, matching the cast in initWithView.
		/// </summary>
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.lobby.selectTable.SceneView);
		}
		
		
		/// <summary>
		/// Blocks or restores input on the view's first child only, not on the view itself. The
		/// view must have at least one child.
		/// </summary>
		public virtual void disable(bool disabled) {
			global::System.Collections.Generic.IReadOnlyList<global::Evtero.Scene.V3.AbstractNode> _g_children = this.view.Children;
			( (global::Evtero.Scene.V3.AbstractNode) (_g_children[0]) ).BlockEvents = disabled;
		}
		
		
		/// <summary>
		/// Starts only the bottom panel. initWithView must run first, since bottomPanel is null
		/// before it.
		/// </summary>
		public virtual void start() {
			this.bottomPanel.start();
		}
		
		
		/// <summary>
		/// The null check makes this a no-op before initWithView creates the indicator.
		/// </summary>
		public virtual void hideMegabonusTooltip() {
			if ((this.megabonusIndicator != default(global::heat.megabonus.MegabonusLobbyIndicatorPresenter))) {
				this.megabonusIndicator.clearTooltipDelay();
			}
		}
		
		
		/// <summary>
		/// Same guard as hideMegabonusTooltip: nothing happens while the indicator is unset.
		/// </summary>
		public virtual void showMegabonusTooltip() {
			if ((this.megabonusIndicator != default(global::heat.megabonus.MegabonusLobbyIndicatorPresenter))) {
				this.megabonusIndicator.showTooltipWithDelay();
			}
		}
		
		
		/// <summary>
		/// Sets the flag on the bottom panel's personal offer button, and unblockNoise clears it.
		/// Neither touches any other sound.
		/// </summary>
		public virtual void blockNoise() {
			this.bottomPanel.personalOfferButton.soundsBlocked = true;
		}
		
		
		public virtual void unblockNoise() {
			this.bottomPanel.personalOfferButton.soundsBlocked = false;
		}
		
		
		/// <summary>
		/// Disposes the bottom panel and nulls it, so a repeated call skips that step. It then
		/// removes the rooms list listener, disposes the megabonus indicator and right panel, and
		/// detaches both sound nodes. The generic sounds view is only removed from the scene, while
		/// the lobby sounds node built in initWithView is removed with Dispose mode.
		/// </summary>
		public virtual void onDispose() {
			if ((this.bottomPanel != default(global::heat.lobby.presenters.LobbyBottomPanelPresenter))) {
				this.bottomPanel.Dispose();
				this.bottomPanel = default(global::heat.lobby.presenters.LobbyBottomPanelPresenter);
			}
			
			global::momo.signals.SignalBase1<object> this1 = this._roomsListView.tableSelected;
			this1.remove(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onTableSelected", 1160954858)) ));
			this.megabonusIndicator.Dispose();
			this.rightPanel.Dispose();
			this._lobbyGenericSounds.disposeButtonsSound(this.view);
			((global::Evtero.Scene.V3.ContainerNode) (this.view) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) ((global::heat.views.common.commonSounds.SoundsGenericView) (this._lobbyGenericSounds.view) )), global::Evtero.Components.ComponentRemoveMode.Remove);
			((global::Evtero.Scene.V3.ContainerNode) (this.view) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._lobbySounds) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
		}
		
		
		/// <summary>
		/// Backs the topPanelContainer name that __hx_getFields reports and __hx_getField reads
		/// through this getter.
		/// </summary>
		public virtual global::Evtero.Scene.V3.ContainerNode get_topPanelContainer() {
			return this.view.topPanelCont;
		}
		
		
		/// <summary>
		/// Background music goes through the POPUP sound presenter. The fade-in passes a null
		/// argument, while stopBGMusic passes an explicit 0.
		/// </summary>
		public virtual void startBGMusic() {
			this._genericSounds.fadeInBGMusic(default(global::haxe.lang.Null<double>));
		}
		
		
		/// <summary>
		/// Lowering and restoring the volume are separate calls on the same presenter; nothing here
		/// counts or pairs them.
		/// </summary>
		public virtual void lowerBgMusicVolume() {
			this._genericSounds.decreaseBackgroundVolume();
		}
		
		
		public virtual void normalizeBgMusicVolume() {
			this._genericSounds.increaseBackgroundVolume();
		}
		
		
		public virtual void stopBGMusic() {
			this._genericSounds.fadeOutBGMusic(new global::haxe.lang.Null<double>(0, true));
		}
		
		
		/// <summary>
		/// Plays the applause node of the lobby sounds created in initWithView.
		/// </summary>
		public virtual void playIntroSound() {
			global::Evtero.Scene.V3.SoundPlayerNode _this = this._lobbySounds.applauseSound;
			_this.Play();
		}
		
		
		/// <summary>
		/// Turns raw rooms into list items via the factory, gives them to the list view with the
		/// target table id, then starts image preloads for the same items. targetTableId may be
		/// null.
		/// </summary>
		public virtual void setRoomsData(global::Array<object> rooms, global::haxe.lang.Null<double> targetTableId, global::lorvinor.serverpopup.RoomUnlockInfo unlockedRoomInfo) {
			global::Array<object> roomsData = this._roomsListItemsFactory.createRoomsListItems(rooms, targetTableId, unlockedRoomInfo);
			this._roomsListView.setData(roomsData, targetTableId);
			this.preloadPromoImages(roomsData);
		}
		
		
		/// <summary>
		/// Requests a download for each room table with a non-null, non-empty promo image URL, and
		/// skips other item kinds. The loader's result is not kept here. Example: a table with a
		/// URL, a table with an empty URL and a non-table item lead to exactly one load call.
		/// </summary>
		public virtual void preloadPromoImages(global::Array<object> roomsData) {
			int _g = 0;
			while ((_g < roomsData.length)) {
				global::lorvinor.models.IRoomsListItem item = ( (global::lorvinor.models.IRoomsListItem) (roomsData[_g]) );
				_g++;
				if (( item is global::lorvinor.models.RoomTableModel )) {
					global::lorvinor.models.RoomTableModel roomItem = ( (global::lorvinor.models.RoomTableModel) (item) );
					if ((( !(string.Equals(roomItem.promoImageUrl, default(string))) ) && ( !(string.Equals(roomItem.promoImageUrl, "")) ))) {
						this._webImageLoader.load(roomItem.promoImageUrl, null, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>));
					}
				}
			}
		}
		
		
		/// <summary>
		/// Listener attached in initWithView; relays the chosen table on gameTableSelected.
		/// </summary>
		public virtual void onTableSelected(global::lorvinor.models.RoomTableModel table) {
			this.gameTableSelected.emit(table);
		}
		
		
		/// <summary>
		/// Subscribes onRoomUnlock to the list's completion signal before starting the animation,
		/// so a completion emitted during the start call is still relayed.
		/// </summary>
		public virtual void showRoomUnlockAnimation(double roomId, int userLevel) {
			global::momo.signals.SignalBase0 this1 = this._roomsListView.roomUnclockCompleted;
			this1.add(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onRoomUnlock", 196980030)) ));
			this._roomsListView.showRoomUnlockAnimation(roomId, userLevel);
		}
		
		
		/// <summary>
		/// Re-emits the list's completion, with no arguments, on this presenter's
		/// roomUnclockCompleted signal.
		/// </summary>
		public virtual void onRoomUnlock() {
			this.roomUnclockCompleted.emit();
		}
		
		
		/// <summary>
		/// Writes the field chosen by its name hash with a direct cast. gameTableSelected goes
		/// through the signal type's cast helper, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1481312123:
					{
						this._lobbySounds = ((global::heat.views.lobby.sounds.SoundsSelectTableView) (value) );
						return value;
					}
					
					
					case 1560259196:
					{
						this._genericSounds = ((global::lorvinor.sound.GenericSoundsPresenter) (value) );
						return value;
					}
					
					
					case 487108708:
					{
						this._lobbyGenericSounds = ((global::lorvinor.sound.GenericSoundsPresenter) (value) );
						return value;
					}
					
					
					case 1075274120:
					{
						this.rightPanel = ((global::heat.lobby.presenters.RightPanelPresenter) (value) );
						return value;
					}
					
					
					case 170536497:
					{
						this.roomUnclockCompleted = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					case 404994082:
					{
						this.megabonusIndicator = ((global::heat.megabonus.MegabonusLobbyIndicatorPresenter) (value) );
						return value;
					}
					
					
					case 2098032185:
					{
						this._webImageLoader = ((global::sydenor.common.network.WebImageLoader) (value) );
						return value;
					}
					
					
					case 527183366:
					{
						this._imageCache = ((global::lorvinor.imagecache.LocalImageCache) (value) );
						return value;
					}
					
					
					case 2075583873:
					{
						this._roomsListItemsFactory = ((global::heat.lobby.rooms.IRoomsListItemsFactory) (value) );
						return value;
					}
					
					
					case 785484951:
					{
						this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
						return value;
					}
					
					
					case 882582732:
					{
						this._soundController = ((global::lorvinor.sound.SoundController) (value) );
						return value;
					}
					
					
					case 1709019940:
					{
						this._balanceAnimator = ((global::momo.ext.ReversibleProgressAnimator) (value) );
						return value;
					}
					
					
					case 1519898684:
					{
						this._roomsListView = ((global::lorvinor.presenters.RoomsListView) (value) );
						return value;
					}
					
					
					case 1435237649:
					{
						this._componentContext = ((global::Autofac.IComponentContext) (value) );
						return value;
					}
					
					
					case 1378451425:
					{
						this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (value) );
						return value;
					}
					
					
					case 585306137:
					{
						this.bottomPanel = ((global::heat.lobby.presenters.LobbyBottomPanelPresenter) (value) );
						return value;
					}
					
					
					case 1820109111:
					{
						this.gameTableSelected = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value)))) );
						return value;
					}
					
					
					case 1313813093:
					{
						this.view = ((global::heat.views.lobby.selectTable.SceneView) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Reads by name hash. Method names yield a new bound Closure, fields yield their value,
		/// and the topPanelContainer property is read through its getter. Other hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 196980030:
					{
						return new global::haxe.lang.Closure(this, "onRoomUnlock", 196980030);
					}
					
					
					case 1457371336:
					{
						return new global::haxe.lang.Closure(this, "showRoomUnlockAnimation", 1457371336);
					}
					
					
					case 1160954858:
					{
						return new global::haxe.lang.Closure(this, "onTableSelected", 1160954858);
					}
					
					
					case 1159229854:
					{
						return new global::haxe.lang.Closure(this, "preloadPromoImages", 1159229854);
					}
					
					
					case 1639319616:
					{
						return new global::haxe.lang.Closure(this, "setRoomsData", 1639319616);
					}
					
					
					case 1235981783:
					{
						return new global::haxe.lang.Closure(this, "playIntroSound", 1235981783);
					}
					
					
					case 1104048350:
					{
						return new global::haxe.lang.Closure(this, "stopBGMusic", 1104048350);
					}
					
					
					case 1334532813:
					{
						return new global::haxe.lang.Closure(this, "normalizeBgMusicVolume", 1334532813);
					}
					
					
					case 254091225:
					{
						return new global::haxe.lang.Closure(this, "lowerBgMusicVolume", 254091225);
					}
					
					
					case 1673672830:
					{
						return new global::haxe.lang.Closure(this, "startBGMusic", 1673672830);
					}
					
					
					case 1038930409:
					{
						return new global::haxe.lang.Closure(this, "get_topPanelContainer", 1038930409);
					}
					
					
					case 318191936:
					{
						return new global::haxe.lang.Closure(this, "onDispose", 318191936);
					}
					
					
					case 1664443046:
					{
						return new global::haxe.lang.Closure(this, "unblockNoise", 1664443046);
					}
					
					
					case 1998992141:
					{
						return new global::haxe.lang.Closure(this, "blockNoise", 1998992141);
					}
					
					
					case 1429466547:
					{
						return new global::haxe.lang.Closure(this, "showMegabonusTooltip", 1429466547);
					}
					
					
					case 1954408312:
					{
						return new global::haxe.lang.Closure(this, "hideMegabonusTooltip", 1954408312);
					}
					
					
					case 67859554:
					{
						return new global::haxe.lang.Closure(this, "start", 67859554);
					}
					
					
					case 827877864:
					{
						return new global::haxe.lang.Closure(this, "disable", 827877864);
					}
					
					
					case 807316085:
					{
						return new global::haxe.lang.Closure(this, "getViewType", 807316085);
					}
					
					
					case 144550015:
					{
						return new global::haxe.lang.Closure(this, "Dispose", 144550015);
					}
					
					
					case 1169282747:
					{
						return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
					}
					
					
					case 1481312123:
					{
						return this._lobbySounds;
					}
					
					
					case 1560259196:
					{
						return this._genericSounds;
					}
					
					
					case 487108708:
					{
						return this._lobbyGenericSounds;
					}
					
					
					case 1075274120:
					{
						return this.rightPanel;
					}
					
					
					case 170536497:
					{
						return this.roomUnclockCompleted;
					}
					
					
					case 404994082:
					{
						return this.megabonusIndicator;
					}
					
					
					case 2098032185:
					{
						return this._webImageLoader;
					}
					
					
					case 527183366:
					{
						return this._imageCache;
					}
					
					
					case 2075583873:
					{
						return this._roomsListItemsFactory;
					}
					
					
					case 785484951:
					{
						return this._uiFactory;
					}
					
					
					case 882582732:
					{
						return this._soundController;
					}
					
					
					case 1709019940:
					{
						return this._balanceAnimator;
					}
					
					
					case 1519898684:
					{
						return this._roomsListView;
					}
					
					
					case 1435237649:
					{
						return this._componentContext;
					}
					
					
					case 1378451425:
					{
						return this._presenterFactory;
					}
					
					
					case 585306137:
					{
						return this.bottomPanel;
					}
					
					
					case 1061080850:
					{
						return this.get_topPanelContainer();
					}
					
					
					case 1820109111:
					{
						return this.gameTableSelected;
					}
					
					
					case 1313813093:
					{
						return this.view;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Invokes a method by name hash with arguments converted from dynargs. setRoomsData's
		/// second argument is wrapped as a nullable double. Only get_topPanelContainer and
		/// getViewType return a value; the rest yield null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 196980030:
					{
						this.onRoomUnlock();
						break;
					}
					
					
					case 1457371336:
					{
						this.showRoomUnlockAnimation(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
						break;
					}
					
					
					case 1160954858:
					{
						this.onTableSelected(((global::lorvinor.models.RoomTableModel) (dynargs[0]) ));
						break;
					}
					
					
					case 1159229854:
					{
						this.preloadPromoImages(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]))) )));
						break;
					}
					
					
					case 1639319616:
					{
						this.setRoomsData(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]))) )), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[1]), ((global::lorvinor.serverpopup.RoomUnlockInfo) (dynargs[2]) ));
						break;
					}
					
					
					case 1235981783:
					{
						this.playIntroSound();
						break;
					}
					
					
					case 1104048350:
					{
						this.stopBGMusic();
						break;
					}
					
					
					case 1334532813:
					{
						this.normalizeBgMusicVolume();
						break;
					}
					
					
					case 254091225:
					{
						this.lowerBgMusicVolume();
						break;
					}
					
					
					case 1673672830:
					{
						this.startBGMusic();
						break;
					}
					
					
					case 1038930409:
					{
						return this.get_topPanelContainer();
					}
					
					
					case 318191936:
					{
						this.onDispose();
						break;
					}
					
					
					case 1664443046:
					{
						this.unblockNoise();
						break;
					}
					
					
					case 1998992141:
					{
						this.blockNoise();
						break;
					}
					
					
					case 1429466547:
					{
						this.showMegabonusTooltip();
						break;
					}
					
					
					case 1954408312:
					{
						this.hideMegabonusTooltip();
						break;
					}
					
					
					case 67859554:
					{
						this.start();
						break;
					}
					
					
					case 827877864:
					{
						this.disable(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 807316085:
					{
						return this.getViewType();
					}
					
					
					case 144550015:
					{
						this.Dispose();
						break;
					}
					
					
					case 1169282747:
					{
						this.initWithView(((global::heat.views.lobby.selectTable.SceneView) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists nineteen names, including the topPanelContainer property, before the base class
		/// adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_lobbySounds");
			baseArr.push("_genericSounds");
			baseArr.push("_lobbyGenericSounds");
			baseArr.push("rightPanel");
			baseArr.push("roomUnclockCompleted");
			baseArr.push("megabonusIndicator");
			baseArr.push("_webImageLoader");
			baseArr.push("_imageCache");
			baseArr.push("_roomsListItemsFactory");
			baseArr.push("_uiFactory");
			baseArr.push("_soundController");
			baseArr.push("_balanceAnimator");
			baseArr.push("_roomsListView");
			baseArr.push("_componentContext");
			baseArr.push("_presenterFactory");
			baseArr.push("bottomPanel");
			baseArr.push("topPanelContainer");
			baseArr.push("gameTableSelected");
			baseArr.push("view");
			base.__hx_getFields(baseArr);
		}
		
		/// <summary>
		/// Scene this presenter controls; set in initWithView and read again by disable, onDispose
		/// and get_topPanelContainer.
		/// </summary>
		public global::heat.views.lobby.selectTable.SceneView view;
		
		/// <summary>
		/// Emits the RoomTableModel chosen in the rooms list.
		/// </summary>
		public global::momo.signals.SignalBase1<object> gameTableSelected;
		
		/// <summary>
		/// Created in initWithView; onDispose disposes it and sets it back to null.
		/// </summary>
		public global::heat.lobby.presenters.LobbyBottomPanelPresenter bottomPanel;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::Autofac.IComponentContext _componentContext;
		
		/// <summary>
		/// Rooms list built in initWithView. Its tableSelected and roomUnclockCompleted signals
		/// feed this presenter's own signals.
		/// </summary>
		public global::lorvinor.presenters.RoomsListView _roomsListView;
		
		public global::momo.ext.ReversibleProgressAnimator _balanceAnimator;
		
		public global::lorvinor.sound.SoundController _soundController;
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::heat.lobby.rooms.IRoomsListItemsFactory _roomsListItemsFactory;
		
		/// <summary>
		/// Holds the cache returned by setup in the constructor; initialised in initWithView before
		/// the rooms list receives it.
		/// </summary>
		public global::lorvinor.imagecache.LocalImageCache _imageCache;
		
		public global::sydenor.common.network.WebImageLoader _webImageLoader;
		
		public global::heat.megabonus.MegabonusLobbyIndicatorPresenter megabonusIndicator;
		
		/// <summary>
		/// Emitted each time the rooms list reports a finished unlock animation to onRoomUnlock.
		/// </summary>
		public global::momo.signals.SignalBase0 roomUnclockCompleted;
		
		/// <summary>
		/// Injected; it receives the container layout in initWithView and is disposed in onDispose.
		/// </summary>
		public global::heat.lobby.presenters.RightPanelPresenter rightPanel;
		
		/// <summary>
		/// LOBBY generic sounds, used for button sounds; their view is attached as a scene child.
		/// </summary>
		public global::lorvinor.sound.GenericSoundsPresenter _lobbyGenericSounds;
		
		/// <summary>
		/// POPUP generic sounds, used for background music fades and volume.
		/// </summary>
		public global::lorvinor.sound.GenericSoundsPresenter _genericSounds;
		
		public global::heat.views.lobby.sounds.SoundsSelectTableView _lobbySounds;
	}
}


namespace heat.lobby.presenters {
	/// <summary>
	/// Supplies containers for the right-hand button column. initContainers must be called with the
	/// layout group before getNextButtonContainer, and Dispose releases every holder created since
	/// the last Dispose.
	/// </summary>
	public class RightPanelPresenter : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable {
		/// <summary>
		/// Leaves _disposeQueue null, unlike the other constructor.
		/// </summary>
		public RightPanelPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		public RightPanelPresenter(global::Evtero.Game game) {
			global::heat.lobby.presenters.RightPanelPresenter.__hx_ctor_heat_lobby_presenters_RightPanelPresenter(this, game);
		}
		
		/// <summary>
		/// Starts with an empty dispose queue; the layout arrives later through initContainers.
		/// </summary>
		public static void __hx_ctor_heat_lobby_presenters_RightPanelPresenter(global::heat.lobby.presenters.RightPanelPresenter __hx_this, global::Evtero.Game game) {
			__hx_this._disposeQueue = new global::Array<object>(new object[]{});
			__hx_this._game = game;
		}
		
		
		public virtual void initContainers(global::Evtero.Scene.V3.Layout.LinearLayoutGroupNode containersLayout) {
			this._containersLayout = containersLayout;
		}
		
		
		/// <summary>
		/// Each call creates a new item container and makes it the content of a fixed-size bounds
		/// layout element. That element is appended to the layout group, and the element, not the
		/// card, is queued for disposal. The card is returned for the caller to fill. Example:
		/// three calls add three elements to the layout and leave three entries in the queue.
		/// </summary>
		public virtual global::Evtero.Scene.V3.ContainerNode getNextButtonContainer() {
			global::heat.lobby.rightpanel.RightPanelItemContainer card = new global::heat.lobby.rightpanel.RightPanelItemContainer(this._game);
			global::Evtero.Scene.V3.Layout.BoundsLayoutElementNode layoutHolder = new global::Evtero.Scene.V3.Layout.BoundsLayoutElementNode(this._game, global::Evtero.Scene.SizeMode.Fixed);
			((global::Evtero.Scene.V3.Layout.LayoutElementContentNode<global::Evtero.Scene.V3.AbstractNode, global::Evtero.Scene.V3.Layout.BoundsLayoutElement>) (layoutHolder) ).SetContentAsChild(((global::Evtero.Scene.V3.AbstractNode) (card) ));
			((global::Evtero.Scene.V3.Layout.AbstractLayoutGroupNode) (this._containersLayout) ).AddLayoutElementAsChild<global::Evtero.Scene.V3.Layout.BoundsLayoutElementNode>(layoutHolder);
			this._disposeQueue.push(layoutHolder);
			return card;
		}
		
		
		/// <summary>
		/// Disposes the queued elements in creation order, each cast to IDisposable. It then starts
		/// a fresh empty queue, so a second call has nothing left to dispose.
		/// </summary>
		public virtual void Dispose() {
			{
				int _g = 0;
				global::Array<object> _g1 = this._disposeQueue;
				while ((_g < _g1.length)) {
					global::System.IDisposable disposable = ( (global::System.IDisposable) (_g1[_g]) );
					_g++;
					disposable.Dispose();
				}
				
			}
			
			this._disposeQueue = new global::Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// The switch handles the queue and the layout, and the check after it handles _game;
		/// anything else goes to the base class. The queue value passes through the array type's
		/// cast helper.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1705537361:
					{
						this._disposeQueue = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value)))) );
						return value;
					}
					
					case 1288736443:
					{
						this._containersLayout = ((global::Evtero.Scene.V3.Layout.LinearLayoutGroupNode) (value) );
						return value;
					}
					
					default:
					{
						break;
					}
				}
				
				if (( hash == 2003832785 )) {
					this._game = ((global::Evtero.Game) (value) );
					return value;
				}
				else {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Method names yield bound closures, fields their values, and other hashes the base class
		/// result.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 144550015:
					{
						return new global::haxe.lang.Closure(this, "Dispose", 144550015);
					}
					
					
					case 319004230:
					{
						return new global::haxe.lang.Closure(this, "getNextButtonContainer", 319004230);
					}
					
					
					case 1784534850:
					{
						return new global::haxe.lang.Closure(this, "initContainers", 1784534850);
					}
					
					
					case 2003832785:
					{
						return this._game;
					}
					
					
					case 1705537361:
					{
						return this._disposeQueue;
					}
					
					
					case 1288736443:
					{
						return this._containersLayout;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Only getNextButtonContainer returns a value; Dispose and initContainers yield null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 144550015:
					{
						this.Dispose();
						break;
					}
					
					
					case 319004230:
					{
						return this.getNextButtonContainer();
					}
					
					
					case 1784534850:
					{
						this.initContainers(((global::Evtero.Scene.V3.Layout.LinearLayoutGroupNode) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds the three field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_game");
			baseArr.push("_disposeQueue");
			baseArr.push("_containersLayout");
			base.__hx_getFields(baseArr);
		}
		
		/// <summary>
		/// Layout group set by initContainers; getNextButtonContainer appends new elements to it.
		/// </summary>
		public global::Evtero.Scene.V3.Layout.LinearLayoutGroupNode _containersLayout;
		
		/// <summary>
		/// Layout elements created by getNextButtonContainer and not yet disposed.
		/// </summary>
		public global::Array<object> _disposeQueue;
		
		/// <summary>
		/// Passed to each node created in getNextButtonContainer.
		/// </summary>
		public global::Evtero.Game _game;
	}
}
