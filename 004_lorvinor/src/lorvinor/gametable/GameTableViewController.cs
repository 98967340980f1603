/*
 * Runs the poker table screen. It builds the table scene and its seat controllers asynchronously,
 * connects the scene's buttons, chat lists and raise bar to its own handlers, and passes user
 * intent outward through public signals such as actionBtnClicked and sendChatClicked. Game code
 * pushes state in through the update and force-update methods (action buttons, pot, community
 * cards, seats) and gets back composed animation actions (deal, flip, win, reset) that it runs
 * itself. Slot 0 of _playerViewControllers holds the user's seat controller and the slots from 1
 * up hold opponents, and most seat methods rely on that layout. setupSounds must run before
 * setupActionButtons, setupListeners runs after the buttons, chat lists, raise bar and seats
 * exist, and onDispose undoes its subscriptions.
 */
namespace lorvinor.gametable {
	/// <summary>
	/// Besides the controller base it implements IDisposable and IInjectable, and it overrides the
	/// base lifecycle hooks onInitializeAsync, onStart, onStop and onDispose. Nearly all state is
	/// kept in public fields. Collaborating code can therefore read flags such as isBottomChatShown
	/// or the raise bar control directly, and the open-state flags below must be kept in step with
	/// the scene by every method that opens or closes a panel.
	/// </summary>
	public class GameTableViewController : global::sydenor.common.controllers.infra.ControllerBase, global::System.IDisposable, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Stores the injected services and gives every flag its starting value. It does not touch
		/// the scene: view, the chat lists, the raise bar, the action buttons and the seat array
		/// are all assigned later, so they stay null until initialization has run. The order of the
		/// plain assignments does not matter, except that _componentContext has to be stored before
		/// the raise-options provider is resolved from it.
		/// </summary>
		public GameTableViewController(global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.sound.SoundController soundController, global::lorvinor.data.providers.ITableBackgroundProvider tableBackgroundProvider, global::sydenor.common.network.WebImageLoader webImageLoader, global::core.INavigationStack navigationStack, global::lorvinor.events.EventDispatcher eventDispather, global::lorvinor.device.keyboard.IKeyboardTracker keyboardTracker, global::lorvinor.service.Vibrator vibrator, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.assets.BackgroundsResourceMonitor backgroundResourceMonitor, global::lorvinor.formatting.gametable.IGameTableFormatter formatter, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.socialcenter.SocialDataProvider socialDataProvider, global::Autofac.IComponentContext componentContext, global::heat.gametable.tooltips.ItIsYouTooltipModel itIsYouTooltipModel, global::lorvinor.gametable.GameTableModel gameTableModel, global::britevex.shared.IControllerFactory controllerFactory, global::britevex.shared.common.model.IBalance balanceModel) {
			unchecked {
				#line 102 "lorvinor/gametable/GameTableViewController.hx"
				// The field starts as a task that has already completed with Unit. A new-round
				// reset built before anyone calls doBeforeRoundStart therefore has nothing to wait
				// for and carries straight on.
				this._newRoundStartingAction = global::hxasync.Task<object>.fromResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), default(global::hxasync.cancellation.CancellationToken));
				#line 88 "lorvinor/gametable/GameTableViewController.hx"
				this._blockBottomChat = false;
				#line 84 "lorvinor/gametable/GameTableViewController.hx"
				this._isBackMenuShown = false;
				#line 78 "lorvinor/gametable/GameTableViewController.hx"
				this._isChatAvailable = true;
				#line 80 "lorvinor/gametable/GameTableViewController.hx"
				this._isChatShown = false;
				#line 77 "lorvinor/gametable/GameTableViewController.hx"
				this._isBottomPanelShown = false;
				#line 86 "lorvinor/gametable/GameTableViewController.hx"
				// All the open-state flags start as closed, so the first show call on each panel
				// goes through its guard and actually opens the panel.
				this.isBottomChatShown = false;
				#line 74 "lorvinor/gametable/GameTableViewController.hx"
				// Zero outstanding hide requests means the back-menu button may be shown;
				// requestHideBackMenuButton and requestShowBackMenuButton move this count up and
				// down.
				this._hideBackMenuButtonRequestsCount = 0;
				#line 62 "lorvinor/gametable/GameTableViewController.hx"
				this._raiseBarOpenActionId = 0;
				#line 59 "lorvinor/gametable/GameTableViewController.hx"
				// Index 2 is the third entry of _actionButtons, the
				// PokerActionButtonControlWithRaiseOptions created in setupActionButtons, which
				// sets the same value again before building the array.
				this._raiseButtonIndex = 2;
				#line 42 "lorvinor/gametable/GameTableViewController.hx"
				this.chatEnabled = false;
				#line 128 "lorvinor/gametable/GameTableViewController.hx"
				// Local snapshot of the community card ids and the pot amount. updatePot compares
				// new pot values against potAmount to choose between a first show, a growing pot
				// and a win, so the resets must zero it between hands.
				this._model = new global::lorvinor.models.PokerTableModel();
				#line 166 "lorvinor/gametable/GameTableViewController.hx"
				this._itIsYouTooltipModel = itIsYouTooltipModel;
				#line 167 "lorvinor/gametable/GameTableViewController.hx"
				this._uiFactory = uiFactory;
				#line 168 "lorvinor/gametable/GameTableViewController.hx"
				this._presenterFactory = presenterFactory;
				#line 169 "lorvinor/gametable/GameTableViewController.hx"
				this._soundController = soundController;
				#line 170 "lorvinor/gametable/GameTableViewController.hx"
				this._tableBackgroundProvider = tableBackgroundProvider;
				#line 171 "lorvinor/gametable/GameTableViewController.hx"
				this._analyticsTracker = analyticsTracker;
				#line 172 "lorvinor/gametable/GameTableViewController.hx"
				this._navigationStack = navigationStack;
				#line 173 "lorvinor/gametable/GameTableViewController.hx"
				this._keyboardTracker = keyboardTracker;
				#line 174 "lorvinor/gametable/GameTableViewController.hx"
				this._projectConfig = projectConfig;
				#line 175 "lorvinor/gametable/GameTableViewController.hx"
				this._backgroundResourceMonitor = backgroundResourceMonitor;
				#line 176 "lorvinor/gametable/GameTableViewController.hx"
				this._formatter = formatter;
				#line 177 "lorvinor/gametable/GameTableViewController.hx"
				this._socialDataProvider = socialDataProvider;
				#line 178 "lorvinor/gametable/GameTableViewController.hx"
				this._componentContext = componentContext;
				#line 180 "lorvinor/gametable/GameTableViewController.hx"
				// Taken from the Autofac component context instead of being a constructor
				// parameter. Autofac's Resolve throws when no IRaiseOptionsAbTestProvider is
				// registered, so a missing registration makes construction fail here.
				this._raiseOptionsAbTestProvider = ((global::lorvinor.gametable.actions.IRaiseOptionsAbTestProvider) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::lorvinor.gametable.actions.IRaiseOptionsAbTestProvider))) );
				#line 181 "lorvinor/gametable/GameTableViewController.hx"
				this._gameTableModel = gameTableModel;
				#line 183 "lorvinor/gametable/GameTableViewController.hx"
				this._controllerFactory = controllerFactory;
				#line 185 "lorvinor/gametable/GameTableViewController.hx"
				this._webImageLoader = webImageLoader;
				#line 187 "lorvinor/gametable/GameTableViewController.hx"
				this._eventDispather = eventDispather;
				#line 188 "lorvinor/gametable/GameTableViewController.hx"
				this._vibrator = vibrator;
				#line 190 "lorvinor/gametable/GameTableViewController.hx"
				this._abTestProvider = abTestProvider;
				#line 198 "lorvinor/gametable/GameTableViewController.hx"
				this._balanceModel = balanceModel;
				#line 200 "lorvinor/gametable/GameTableViewController.hx"
				// Every outward signal is created here, before initialization, so subscribers can
				// attach as soon as the controller exists. The handlers below only emit on these
				// signals and never subscribe to them.
				this.backToLobbyClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 201 "lorvinor/gametable/GameTableViewController.hx"
				this.newTableClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 202 "lorvinor/gametable/GameTableViewController.hx"
				this.getChipsClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 203 "lorvinor/gametable/GameTableViewController.hx"
				this.onBottomChatStateChanged = global::momo.signals._Signal1.Signal1_Impl_._new<bool>();
				#line 204 "lorvinor/gametable/GameTableViewController.hx"
				this.chatBtnClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 205 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarShowed = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 206 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarHided = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 207 "lorvinor/gametable/GameTableViewController.hx"
				// actionBtnClicked carries an action id and an amount. delayedActionSelected
				// carries the same pair for a pre-selected action, and delayedActionUnselected
				// carries only the id.
				this.actionBtnClicked = global::momo.signals._Signal2.Signal2_Impl_._new<int, double>();
				#line 208 "lorvinor/gametable/GameTableViewController.hx"
				this.delayedActionSelected = global::momo.signals._Signal2.Signal2_Impl_._new<int, double>();
				#line 209 "lorvinor/gametable/GameTableViewController.hx"
				this.delayedActionUnselected = global::momo.signals._Signal1.Signal1_Impl_._new<int>();
				#line 210 "lorvinor/gametable/GameTableViewController.hx"
				this.joinBtnClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 211 "lorvinor/gametable/GameTableViewController.hx"
				this.inviteBtnClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 212 "lorvinor/gametable/GameTableViewController.hx"
				this.chatMessageSelected = global::momo.signals._Signal1.Signal1_Impl_._new<int>();
				#line 213 "lorvinor/gametable/GameTableViewController.hx"
				this.playerSelected = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
				#line 214 "lorvinor/gametable/GameTableViewController.hx"
				this.levelUp = global::momo.signals._Signal1.Signal1_Impl_._new<int>();
				#line 215 "lorvinor/gametable/GameTableViewController.hx"
				this.sendChatClicked = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
				#line 216 "lorvinor/gametable/GameTableViewController.hx"
				this.handRankClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 217 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarClosedOnEditing = global::momo.signals._Signal1.Signal1_Impl_._new<double>();
				#line 218 "lorvinor/gametable/GameTableViewController.hx"
				this.userShowCardsClicked = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
				#line 220 "lorvinor/gametable/GameTableViewController.hx"
				// The back menu and the side chat each get a CancellableHandler wrapping their own
				// hide method. showBackMenu and showChat register it with _navigationStack and
				// hideBackMenu and hideChat unregister it, so the stack holds a handler only while
				// its panel is open.
				this._backMenuHandler = new global::lorvinor.utils.CancellableHandler(new global::haxe.lang.Closure(this, "hideBackMenu", 1281257032));
				#line 221 "lorvinor/gametable/GameTableViewController.hx"
				this._sideChatHandler = new global::lorvinor.utils.CancellableHandler(new global::haxe.lang.Closure(this, "hideChat", 445466810));
			}
		}
		
		
		/// <summary>
		/// Returns the player that queues the first-session tooltip sequences. showYouTooltip
		/// pushes into it and resetTableState clears it. The constructor does not assign it, so it
		/// is null until something else sets it.
		/// </summary>
		public virtual global::lorvinor.utils.ActionPlayer get_ftueTooltipsActionPlayer() {
			unchecked {
				#line 105 "lorvinor/gametable/GameTableViewController.hx"
				return this._ftueTooltipsActionPlayer;
			}
		}
		
		
		/// <summary>
		/// Creates the table scene asynchronously and returns a task that is completed through a
		/// TaskCompletionSource rather than by the creation task itself. The first continuation
		/// receives the created SceneView along with the cancellation token, this controller and
		/// both error handlers, and carries on with the rest of the setup. The second continuation
		/// gets only throwException, so faults from the chain end up there. A throw while the chain
		/// is being started is caught below and sent to the same handler.
		/// </summary>
		public override global::hxasync.Task<global::Unit> onInitializeAsync(global::hxasync.cancellation.CancellationToken cancellation) {
			unchecked {
				#line 134 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				// The completion source's task is what callers await. It finishes only when one of
				// the helpers that hold the source completes it, not when this method returns.
				global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
				
				#line 136 "lorvinor/gametable/GameTableViewController.hx"
				// throwException_546 is the inner handler and the only one built with the
				// completion source. throwException wraps it, so every failure path, synchronous
				// or from a continuation, reaches the source through the wrapper.
				global::haxe.lang.Function throwException_546 = new GameTableViewController_onInitializeAsync_546__Fun(tcs_sourceXO);
				
				global::haxe.lang.Function throwException = new GameTableViewController_onInitializeAsync_366__Fun(throwException_546);
				try {
					// The factory creates and initializes the SceneView asynchronously with the
					// given token, and the awaiter is then wrapped so that the continuations below
					// can be attached to it.
					global::hxasync.Task<global::heat.views.lobby.games.SceneView> createAndInitializeAsync_183_BM = this._uiFactory.createAndInitializeAsync<global::heat.views.lobby.games.SceneView>(typeof(global::heat.views.lobby.games.SceneView), cancellation).getAwaiter();
					
					#line 185 "lorvinor/gametable/GameTableViewController.hx"
					global::hxasync.tools.AsyncCallStack.csWrap<global::heat.views.lobby.games.SceneView>(createAndInitializeAsync_183_BM)
					#line 301 "lorvinor/gametable/GameTableViewController.hx"
					.continueWith<object>(new GameTableViewController_onInitializeAsync_33__Fun(cancellation, _gthis, throwException, tcs_sourceXO, throwException_546), null, null)
					#line 352 "lorvinor/gametable/GameTableViewController.hx"
					.continueWith<object>(new GameTableViewController_onInitializeAsync_39__Fun_0(throwException), null, null);
				}
				catch (global::System.Exception __ex__) {
					#line 359 "lorvinor/gametable/GameTableViewController.hx"
					// The caught exception is recorded in the runtime's static exception slot
					// before it is unwrapped.
					global::haxe.lang.Exceptions.exception = __ex__;
					
					#line 359 "lorvinor/gametable/GameTableViewController.hx"
					object exc = __ex__;
					
					#line 359 "lorvinor/gametable/GameTableViewController.hx"
					// A HaxeException boxes a thrown value that is not itself an exception. Its
					// obj field is what was actually thrown, so the handler receives the original
					// payload rather than the wrapper.
					if (( exc is global::haxe.lang.HaxeException )) {
						#line 359 "lorvinor/gametable/GameTableViewController.hx"
						exc = ((global::haxe.lang.HaxeException) (__ex__) ).obj;
					}
					
					#line 359 "lorvinor/gametable/GameTableViewController.hx"
					throwException.__hx_invoke1_o(0.0, exc);
				}
				
				#line 360 "lorvinor/gametable/GameTableViewController.hx"
				// Returned at once, while the continuations may still be pending.
				return tcs_sourceXO.task;
			}
		}
		
		
		/// <summary>
		/// Attaches the scene to the canvas, then computes chip0's world parameters from its
		/// parent's transform model, so chip0 has a correct world position as soon as the view is
		/// attached. removePlayerFromTableAnimation uses chip0 as the target of a seat's chips
		/// handoff.
		/// </summary>
		public override void onStart() {
			unchecked {
				#line 363 "lorvinor/gametable/GameTableViewController.hx"
				this._canvas.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this.view) ));
				
				#line 364 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.AbstractNode chip0 = this.view.chip0;
				
				#line 364 "lorvinor/gametable/GameTableViewController.hx"
				chip0.TransformModel.CalculateWorldParams(chip0.Parent.CalculateTransformModel());
			}
		}
		
		
		public override void onStop() {
			unchecked {
				#line 366 "lorvinor/gametable/GameTableViewController.hx"
				// Removes the scene from the canvas with ComponentRemoveMode.Dispose, so it is
				// detached and disposed in one step.
				this._canvas.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this.view) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			}
		}
		
		
		/// <summary>
		/// Undoes what setupListeners and the setup methods attached: it detaches the button, chat,
		/// raise bar, action-button and seat handlers, disposes the action buttons, the user's seat
		/// controller and the raise bar, tears down the generic sounds, removes the touch filter
		/// and finally disposes the scene. It reads view, _chatList, raiseBarControl,
		/// _actionButtons and every seat slot, so those must have been assigned by initialization.
		/// </summary>
		public override void onDispose() {
			unchecked {
				#line 368 "lorvinor/gametable/GameTableViewController.hx"
				// Signal handlers are removed with a new Closure that names the same method on
				// this object, the same form setupListeners used to add them.
				this.get_userViewController().showCardsClicked.@remove(new global::haxe.lang.Closure(this, "onUserShowCardsClicked", 1180247051));
				
				#line 369 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this1 = this.view.btnCardRank;
				
				#line 369 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this2 = this1;
				
				#line 369 "lorvinor/gametable/GameTableViewController.hx"
				// Events are detached with -=. C# delegate equality compares target and method, so
				// a new delegate for the same method removes the one that setupListeners added.
				this2.Clicked -= new global::System.Action(this.onCardRankButtonClicked);
				
				#line 371 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this3 = this.view.closeBtn;
				
				#line 371 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this4 = this3;
				
				#line 371 "lorvinor/gametable/GameTableViewController.hx"
				this4.Clicked -= new global::System.Action(this.onCloseChatButtonClicked);
				
				#line 372 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this5 = this.view.backBtn;
				
				#line 372 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this6 = this5;
				
				#line 372 "lorvinor/gametable/GameTableViewController.hx"
				this6.Clicked -= new global::System.Action(this.onBackMenuButtonClicked);
				
				#line 373 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this7 = this.view.btnLobby;
				
				#line 373 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this8 = this7;
				
				#line 373 "lorvinor/gametable/GameTableViewController.hx"
				this8.Clicked -= new global::System.Action(this.onBackToLobbyButtonClicked);
				
				#line 374 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this9 = this.view.btnNewTable;
				
				#line 374 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this10 = this9;
				
				#line 374 "lorvinor/gametable/GameTableViewController.hx"
				this10.Clicked -= new global::System.Action(this.onNewTableButtonClicked);
				
				#line 375 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this11 = this.view.btnGetChips;
				
				#line 375 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this12 = this11;
				
				#line 375 "lorvinor/gametable/GameTableViewController.hx"
				this12.Clicked -= new global::System.Action(this.onGetChipsButtonClicked);
				
				#line 377 "lorvinor/gametable/GameTableViewController.hx"
				// The raise bar's confirm signal is released before the bar itself is disposed
				// further down.
				this.raiseBarControl.raiseValueConfirmed.@remove(new global::haxe.lang.Closure(this, "onRaiseBarConfirmButtonClicked", 319494491));
				
				#line 379 "lorvinor/gametable/GameTableViewController.hx"
				this._chatList.messageSelected.@remove(new global::haxe.lang.Closure(this, "onChatMessageSelected", 653032811));
				
				#line 380 "lorvinor/gametable/GameTableViewController.hx"
				this._chatList.sendClicked.@remove(new global::haxe.lang.Closure(this, "onSendClicked", 1730340704));
				
				#line 381 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this13 = this.view.btnChatOpen;
				
				#line 381 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this14 = this13;
				
				#line 381 "lorvinor/gametable/GameTableViewController.hx"
				this14.Clicked -= new global::System.Action(this.onOpenChatButtonClicked);
				
				#line 382 "lorvinor/gametable/GameTableViewController.hx"
				this._chatList.messageSelected.@remove(new global::haxe.lang.Closure(this, "onChatMessageSelected", 653032811));
				
				#line 383 "lorvinor/gametable/GameTableViewController.hx"
				this._chatList.sendClicked.@remove(new global::haxe.lang.Closure(this, "onSendClicked", 1730340704));
				
				#line 384 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 384 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 384 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._actionButtons;
					
					#line 384 "lorvinor/gametable/GameTableViewController.hx"
					// Each action button is disposed and then detached from its click, select and
					// unselect signals.
					while (( _g < _g1.length )) {
						#line 384 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.presenters.PokerActionButtonControl button = ((global::lorvinor.presenters.PokerActionButtonControl) (_g1[_g]) );
						
						#line 384 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 385 "lorvinor/gametable/GameTableViewController.hx"
						button.dispose();
						
						#line 386 "lorvinor/gametable/GameTableViewController.hx"
						button.actionClicked.@remove(new global::haxe.lang.Closure(this, "onActionButtonClicked", 382951264));
						
						#line 387 "lorvinor/gametable/GameTableViewController.hx"
						button.actionSelected.@remove(new global::haxe.lang.Closure(this, "onDelayedActionSelected", 1784576724));
						
						#line 388 "lorvinor/gametable/GameTableViewController.hx"
						button.actionUnselected.@remove(new global::haxe.lang.Closure(this, "onDelayedActionUnselected", 192033389));
					}
				}
				
				#line 390 "lorvinor/gametable/GameTableViewController.hx"
				// The user's seat is detached from its join, selection and level-up signals, then
				// disposed.
				this.get_userViewController().joinInviteButtonClicked.@remove(new global::haxe.lang.Closure(this, "onJoinButtonClicked", 1914887276));
				
				#line 391 "lorvinor/gametable/GameTableViewController.hx"
				this.get_userViewController().playerSelected.@remove(new global::haxe.lang.Closure(this, "onPlayerSelected", 1342810203));
				
				#line 392 "lorvinor/gametable/GameTableViewController.hx"
				this.get_userViewController().levelUp.@remove(new global::haxe.lang.Closure(this, "onLevelUp", 2032239008));
				
				#line 393 "lorvinor/gametable/GameTableViewController.hx"
				this.get_userViewController().Dispose();
				
				#line 394 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 394 "lorvinor/gametable/GameTableViewController.hx"
					// The loop starts at 1 because slot 0 holds the user's controller. Each later
					// slot is cast with as to the opponent type and then used, so every slot from
					// 1 up must hold a GameTableOpponentViewController.
					int _g = 1;
					
					#line 394 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = this._playerViewControllers.length;
					
					#line 394 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 394 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 396 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController playerController = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[i]) );
						
						#line 396 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.GameTableOpponentViewController opponent = playerController as global::lorvinor.gametable.players.GameTableOpponentViewController;
						
						#line 397 "lorvinor/gametable/GameTableViewController.hx"
						// The invite button and seat selection handlers are released, mirroring
						// the opponent loop in setupListeners.
						opponent.joinInviteButtonClicked.@remove(new global::haxe.lang.Closure(this, "onInviteButtonClicked", 541137261));
						
						#line 398 "lorvinor/gametable/GameTableViewController.hx"
						global::momo.signals.SignalBase1<object> opponentPlayerSelected = opponent.playerSelected;
						
						#line 398 "lorvinor/gametable/GameTableViewController.hx"
						opponentPlayerSelected.@remove(new global::haxe.lang.Closure(this, "onPlayerSelected", 1342810203));
						
						// A fold still flying, on the seat's own activator, stops with the table's views.
						opponent._foldActionActivator.Stop();
					}
				}
				
				#line 401 "lorvinor/gametable/GameTableViewController.hx"
				// The hiddenWhileEditing handler is removed before the raise bar is disposed.
				this.raiseBarControl.hiddenWhileEditing.@remove(new global::haxe.lang.Closure(this, "raiseBarHiddenWhileEditing", 1033877016));
				
				#line 403 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarControl.dispose();
				
				#line 404 "lorvinor/gametable/GameTableViewController.hx"
				// Button sounds are torn down before the generic sound view is removed and
				// disposed, which reverses the order used in setupSounds.
				this._genericSound.disposeButtonsSound(this.view);
				
				#line 405 "lorvinor/gametable/GameTableViewController.hx"
				this.view.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (((global::heat.views.common.commonSounds.SoundsGenericView) (this._genericSound.view) )) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
				
				#line 406 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ContainerNode this15 = this.view;
				
				#line 406 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ContainerNode this16 = this15;
				
				#line 406 "lorvinor/gametable/GameTableViewController.hx"
				// Removes the touch filter that setupListeners installed, so processViewEvent no
				// longer runs for this scene.
				this16.EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._viewEventFilter) ));
				
				#line 407 "lorvinor/gametable/GameTableViewController.hx"
				// The scene is disposed last, after every child controller and handler that
				// referred to it has been released.
				this.view.Dispose();
			}
		}
		
		
		/// <summary>
		/// Hands callers the scene's panelLeague container, where the league target list is placed.
		/// </summary>
		public virtual global::Evtero.Scene.V3.ContainerNode get_targetListContainer() {
			unchecked {
				#line 409 "lorvinor/gametable/GameTableViewController.hx"
				return this.view.panelLeague;
			}
		}
		
		
		/// <summary>
		/// Hands callers the scene's messageLeague control, the message node of the league target
		/// list.
		/// </summary>
		public virtual global::Evtero.Scene.V3.ControlNode get_targetListMessage() {
			unchecked {
				#line 413 "lorvinor/gametable/GameTableViewController.hx"
				return this.view.messageLeague;
			}
		}
		
		
		/// <summary>
		/// Gives the user's seat the callback that supplies league-point positions and uses the
		/// scene's orb_point as the top point for orbs. Both settings go to the seat-0 controller,
		/// so slot 0 must hold the user's controller.
		/// </summary>
		public virtual void setupUserOrbs(global::haxe.lang.Function getter) {
			unchecked {
				#line 417 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.GameTableUserViewController this1 = this.get_userViewController();
				
				#line 417 "lorvinor/gametable/GameTableViewController.hx"
				// Both settings are applied to one fetched instance, so get_userViewController is
				// called only once here.
				this1.leaguePointsPositionGetter = getter;
				
				#line 418 "lorvinor/gametable/GameTableViewController.hx"
				this1.set_orbTopPoint(this.view.orb_point);
			}
		}
		
		
		/// <summary>
		/// handStrength arrives on a 0 to 100 scale and is passed on as a fraction, so 75 becomes
		/// 0.75, together with the hand name.
		/// </summary>
		public virtual void updateHandStrengthMeter(double handStrength, string handName) {
			unchecked {
				#line 423 "lorvinor/gametable/GameTableViewController.hx"
				this.get_userViewController().setHandInfo(handName, ( handStrength / 100.0 ));
			}
		}
		
		
		/// <summary>
		/// Builds the three action-button controls, from left to right on btn0, btn1 and btn2, each
		/// with its checkbox and a pair of glow nodes; the third is the raise-options variant that
		/// also gets the two extra rise buttons. It passes _gameTableSounds, the analytics tracker
		/// and the event dispatcher to that variant, so setupSounds has to run first.
		/// setupListeners subscribes to these controls, so it must run afterwards.
		/// </summary>
		public virtual void setupActionButtons() {
			unchecked {
				#line 428 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 429 "lorvinor/gametable/GameTableViewController.hx"
				// The raise button index is reset together with the array, keeping it pointing at
				// the raise-options control at position 2.
				this._raiseButtonIndex = 2;
				
				#line 430 "lorvinor/gametable/GameTableViewController.hx"
				// Each button takes its PokerActionModel from a separate call to modelFunc, a
				// function that captures this controller.
				global::haxe.lang.Function modelFunc = new GameTableViewController_setupActionButtons_379__Fun(_gthis);
				
				#line 427 "lorvinor/gametable/GameTableViewController.hx"
				// Array order is the button index used throughout: updateActionButtons pairs entry
				// i with actions[i], and _raiseButtonIndex 2 selects the third entry, the only one
				// able to show raise options.
				this._actionButtons = new global::Array<object>(new object[]{((global::lorvinor.presenters.PokerActionButtonControl) (new global::lorvinor.presenters.PokerActionButtonControl(this._formatter, this.view.btn0, this.view.checkbox0, new global::Array<object>(new object[]{this.view.leftGlow1, this.view.leftGlow2}), ((global::lorvinor.gametable.actions.PokerActionModel) (modelFunc.__hx_invoke0_o()) ))) ), ((global::lorvinor.presenters.PokerActionButtonControl) (new global::lorvinor.presenters.PokerActionButtonControl(this._formatter, this.view.btn1, this.view.checkbox1, new global::Array<object>(new object[]{this.view.centerGlow1, this.view.centerGlow2}), ((global::lorvinor.gametable.actions.PokerActionModel) (modelFunc.__hx_invoke0_o()) ))) ), ((global::lorvinor.presenters.PokerActionButtonControl) (new global::lorvinor.PokerActionButtonControlWithRaiseOptions(this._formatter, this.view.btn2, this.view.checkbox2, new global::Array<object>(new object[]{this.view.rightGlow1, this.view.rightGlow2}), this.view.btnRise1, this.view.chboxRise1, this.view.btnRise2, this.view.chboxRise2, this._gameTableSounds, this._analyticsTracker, this._eventDispather, ((global::lorvinor.gametable.actions.PokerActionModel) (modelFunc.__hx_invoke0_o()) ))) )});
			}
		}
		
		
		/// <summary>
		/// Returns the user seat's show-cards button action for the caller to schedule.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction displayUserShowCardsButtonAction() {
			unchecked {
				#line 434 "lorvinor/gametable/GameTableViewController.hx"
				return this.get_userViewController().displayShowCardsButtonAction();
			}
		}
		
		
		/// <summary>
		/// Asks the social data provider about a player's friendship. When externalUserId is null,
		/// SocialDataProvider.getEmptyExternalUserId derives an external id from playerId instead,
		/// so the provider always receives a string key.
		/// </summary>
		public virtual global::lorvinor.socialcenter.FriendshipType getFrienshipType(double playerId, string externalUserId) {
			unchecked {
				#line 438 "lorvinor/gametable/GameTableViewController.hx"
				return this._socialDataProvider.getFriendshipType(( ( ! (global::haxe.lang.Runtime.refEq(externalUserId, default(object))) ) ? externalUserId : global::lorvinor.socialcenter.SocialDataProvider.getEmptyExternalUserId(playerId) ));
			}
		}
		
		
		/// <summary>
		/// Emits handRankClicked first, then closes the back menu and records the analytics event.
		/// hideBackMenu does nothing when the menu is already closed, so this handler also works
		/// from a closed menu.
		/// </summary>
		public virtual void onCardRankButtonClicked() {
			unchecked {
				#line 445 "lorvinor/gametable/GameTableViewController.hx"
				this.handRankClicked.emit();
				
				#line 446 "lorvinor/gametable/GameTableViewController.hx"
				this.hideBackMenu();
				
				#line 447 "lorvinor/gametable/GameTableViewController.hx"
				this._analyticsTracker.trackEvent("GameScene_Popup_HandRankChart_Appears", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// hideChat skips the panel work when the chat is already closed, but the close sound and
		/// the analytics event still fire in that case.
		/// </summary>
		public virtual void onCloseChatButtonClicked() {
			unchecked {
				#line 451 "lorvinor/gametable/GameTableViewController.hx"
				this.hideChat();
				
				#line 452 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.SoundPlayerNode _g = this._gameTableSounds.sideChatClickedToCloseSound;
				
				#line 452 "lorvinor/gametable/GameTableViewController.hx"
				_g.Play();
				
				#line 454 "lorvinor/gametable/GameTableViewController.hx"
				this._analyticsTracker.trackEvent("GameScene_ChatPopupButton_ClickToClose", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// Queues the first-session "you" indicator when the tooltip model says it is needed. It
		/// marks the display as started at once and pushes one sequence that plays the indicator,
		/// waits for the indicator control to raise youIndicatorEnded, switches it to the empty
		/// state, and then marks the tooltip shown and finished. The sequence goes onto
		/// _ftueTooltipsActionPlayer, which must be assigned by then. resetTableState clears that
		/// player and then calls this method again.
		/// </summary>
		public virtual void showYouTooltip() {
			unchecked {
				#line 473 "lorvinor/gametable/GameTableViewController.hx"
				if (this._itIsYouTooltipModel.needDisplayTooltip()) {
					#line 476 "lorvinor/gametable/GameTableViewController.hx"
					// startDisplaying runs now, while markTooltipAsShown and finishDisplaying are
					// only the last two steps of the queued sequence, after the wait for
					// youIndicatorEnded.
					this._itIsYouTooltipModel.startDisplaying();
					
					#line 478 "lorvinor/gametable/GameTableViewController.hx"
					this._ftueTooltipsActionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this.view, "firstSessionIndicator_YouIndicator", 874199398), new global::haxe.lang.Null<bool>(false, true)), global::lorvinor.utils.ControlNodeExtensions.waitForEventAction(this.view.firstSessionIndicator, "youIndicatorEnded"), global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this.view, "firstSessionIndicator_FirstSessionEmpty", 128148593), default(global::haxe.lang.Null<bool>)), global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this._itIsYouTooltipModel, "markTooltipAsShown", 819976361), new global::haxe.lang.Null<bool>(false, true)), global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this._itIsYouTooltipModel, "finishDisplaying", 1924743699), default(global::haxe.lang.Null<bool>))})), null);
				}
			}
		}
		
		
		/// <summary>
		/// Creates the TABLE generic sound presenter, hooks its button sounds to the scene and
		/// attaches its view. It then fetches the game-table sound node and attaches that as well.
		/// Many handlers play _gameTableSounds members directly and setupActionButtons hands it to
		/// the raise-options button, so this must run before both.
		/// </summary>
		public virtual void setupSounds() {
			unchecked {
				#line 489 "lorvinor/gametable/GameTableViewController.hx"
				this._genericSound = this._soundController.getGenericSound("TABLE");
				
				#line 490 "lorvinor/gametable/GameTableViewController.hx"
				// Button sounds are hooked to the whole scene, and onDispose undoes this with
				// disposeButtonsSound on the same view.
				this._genericSound.initButtonsSound(this.view, null);
				
				#line 491 "lorvinor/gametable/GameTableViewController.hx"
				this.view.AddChild(((global::Evtero.Scene.V3.AbstractNode) (((global::heat.views.common.commonSounds.SoundsGenericView) (this._genericSound.view) )) ));
				
				#line 493 "lorvinor/gametable/GameTableViewController.hx"
				// The game-table sound node is added as a child of the scene, so it is disposed
				// together with the scene in onDispose.
				this._gameTableSounds = this._soundController.getGameTableSounds();
				
				#line 494 "lorvinor/gametable/GameTableViewController.hx"
				this.view.AddChild(((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this._gameTableSounds) )) ));
			}
		}
		
		
		/// <summary>
		/// Runs setupPlayers first and attaches its own continuation after it, so the work in that
		/// continuation sees the seat controllers already created. Errors follow the same
		/// completion-source pattern as onInitializeAsync, and the returned task finishes only when
		/// a continuation completes the source.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> setupContainers(global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				#line 504 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
				
				#line 506 "lorvinor/gametable/GameTableViewController.hx"
				global::haxe.lang.Function throwException_546 = new GameTableViewController_setupContainers_546__Fun(tcs_sourceXO);
				
				global::haxe.lang.Function throwException = new GameTableViewController_setupContainers_366__Fun(throwException_546);
				try {
					// Seat creation is started here, and the chain below continues only after it
					// has finished.
					global::hxasync.Task<global::Unit> setupPlayers_711_BM = this.setupPlayers(cancellationToken).getAwaiter();
					
					#line 544 "lorvinor/gametable/GameTableViewController.hx"
					global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(setupPlayers_711_BM)
					#line 601 "lorvinor/gametable/GameTableViewController.hx"
					.continueWith<object>(new GameTableViewController_setupContainers_33__Fun(_gthis, throwException, tcs_sourceXO, throwException_546), null, null)
					#line 612 "lorvinor/gametable/GameTableViewController.hx"
					.continueWith<object>(new GameTableViewController_setupContainers_39__Fun(throwException), null, null);
				}
				catch (global::System.Exception __ex__) {
					#line 619 "lorvinor/gametable/GameTableViewController.hx"
					global::haxe.lang.Exceptions.exception = __ex__;
					
					#line 619 "lorvinor/gametable/GameTableViewController.hx"
					object exc = __ex__;
					
					#line 619 "lorvinor/gametable/GameTableViewController.hx"
					if (( exc is global::haxe.lang.HaxeException )) {
						#line 619 "lorvinor/gametable/GameTableViewController.hx"
						exc = ((global::haxe.lang.HaxeException) (__ex__) ).obj;
					}
					
					#line 619 "lorvinor/gametable/GameTableViewController.hx"
					throwException.__hx_invoke1_o(0.0, exc);
				}
				
				#line 620 "lorvinor/gametable/GameTableViewController.hx"
				return tcs_sourceXO.task;
			}
		}
		
		
		/// <summary>
		/// Creates the user's seat controller first. The continuation, which also gets the
		/// cancellation token, builds the remaining seats. The returned task completes through the
		/// completion source, so awaiting it covers the whole seat setup.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> setupPlayers(global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				#line 622 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
				
				#line 624 "lorvinor/gametable/GameTableViewController.hx"
				global::haxe.lang.Function throwException_546 = new GameTableViewController_setupPlayers_546__Fun(tcs_sourceXO);
				
				global::haxe.lang.Function throwException = new GameTableViewController_setupPlayers_366__Fun(throwException_546);
				try {
					// The user's seat is created before the opponents, which matches slot 0 being
					// reserved for it.
					global::hxasync.Task<global::lorvinor.gametable.players.GameTableUserViewController> createUserViewController_534_BM = this.createUserViewController(cancellationToken).getAwaiter();
					
					#line 650 "lorvinor/gametable/GameTableViewController.hx"
					global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.gametable.players.GameTableUserViewController>(createUserViewController_534_BM)
					#line 705 "lorvinor/gametable/GameTableViewController.hx"
					.continueWith<object>(new GameTableViewController_setupPlayers_33__Fun(cancellationToken, _gthis, throwException, tcs_sourceXO, throwException_546), null, null)
					#line 713 "lorvinor/gametable/GameTableViewController.hx"
					.continueWith<object>(new GameTableViewController_setupPlayers_39__Fun_1(throwException), null, null);
				}
				catch (global::System.Exception __ex__) {
					#line 720 "lorvinor/gametable/GameTableViewController.hx"
					global::haxe.lang.Exceptions.exception = __ex__;
					
					#line 720 "lorvinor/gametable/GameTableViewController.hx"
					object exc = __ex__;
					
					#line 720 "lorvinor/gametable/GameTableViewController.hx"
					if (( exc is global::haxe.lang.HaxeException )) {
						#line 720 "lorvinor/gametable/GameTableViewController.hx"
						exc = ((global::haxe.lang.HaxeException) (__ex__) ).obj;
					}
					
					#line 720 "lorvinor/gametable/GameTableViewController.hx"
					throwException.__hx_invoke1_o(0.0, exc);
				}
				
				#line 721 "lorvinor/gametable/GameTableViewController.hx"
				return tcs_sourceXO.task;
			}
		}
		
		
		/// <summary>
		/// Builds the user's seat controller through the controller factory, mounts it on the
		/// scene's user node and lets the configurator prepare it. The continuation passes the
		/// built controller to the completion source, so awaiting the returned task yields that
		/// controller.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.gametable.players.GameTableUserViewController> createUserViewController(global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				#line 735 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				global::hxasync.TaskCompletionSource<global::lorvinor.gametable.players.GameTableUserViewController> tcs_sourceXO = new global::hxasync.TaskCompletionSource<global::lorvinor.gametable.players.GameTableUserViewController>(default(global::hxasync.cancellation.CancellationTokenSource));
				
				#line 737 "lorvinor/gametable/GameTableViewController.hx"
				global::haxe.lang.Function throwException_546 = new GameTableViewController_createUserViewController_546__Fun(tcs_sourceXO);
				
				global::haxe.lang.Function throwException = new GameTableViewController_createUserViewController_366__Fun(throwException_546);
				try {
					#line 739 "lorvinor/gametable/GameTableViewController.hx"
					// Builder chain: withContext shares this controller's viewContext, withCanvas
					// chooses the node the seat draws into, and set applies a configurator that
					// captures this controller. buildAsync then runs with the token.
					global::hxasync.Task<global::lorvinor.gametable.players.GameTableUserViewController> createEx_576_BM = this._controllerFactory.createEx<global::lorvinor.gametable.players.GameTableUserViewController>(typeof(global::lorvinor.gametable.players.GameTableUserViewController), null).withContext(this.viewContext).withCanvas(this.view.user).@set(new GameTableViewController_createUserViewController_472__Fun(_gthis)).buildAsync(cancellationToken).getAwaiter();
					
					#line 741 "lorvinor/gametable/GameTableViewController.hx"
					global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.gametable.players.GameTableUserViewController>(createEx_576_BM)
					#line 774 "lorvinor/gametable/GameTableViewController.hx"
					.continueWith<object>(new GameTableViewController_createUserViewController_33__Fun(throwException, tcs_sourceXO), null, null)
					#line 782 "lorvinor/gametable/GameTableViewController.hx"
					.continueWith<object>(new GameTableViewController_createUserViewController_39__Fun(throwException), null, null);
				}
				catch (global::System.Exception __ex__) {
					#line 789 "lorvinor/gametable/GameTableViewController.hx"
					global::haxe.lang.Exceptions.exception = __ex__;
					
					#line 789 "lorvinor/gametable/GameTableViewController.hx"
					object exc = __ex__;
					
					#line 789 "lorvinor/gametable/GameTableViewController.hx"
					if (( exc is global::haxe.lang.HaxeException )) {
						#line 789 "lorvinor/gametable/GameTableViewController.hx"
						exc = ((global::haxe.lang.HaxeException) (__ex__) ).obj;
					}
					
					#line 789 "lorvinor/gametable/GameTableViewController.hx"
					throwException.__hx_invoke1_o(0.0, exc);
				}
				
				#line 790 "lorvinor/gametable/GameTableViewController.hx"
				return tcs_sourceXO.task;
			}
		}
		
		
		/// <summary>
		/// Same builder pattern as createUserViewController, but for an opponent seat drawn into
		/// oppNode. Its configurator also captures position, the seat index. The task is typed as
		/// IPlayerViewController so the result fits _playerViewControllers, whose slots from 1 are
		/// later cast back to the opponent type.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.gametable.players.IPlayerViewController> createOpponentViewController(global::Evtero.Scene.V3.ControlNode oppNode, int position, global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				#line 793 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				global::hxasync.TaskCompletionSource<global::lorvinor.gametable.players.IPlayerViewController> tcs_sourceXO = new global::hxasync.TaskCompletionSource<global::lorvinor.gametable.players.IPlayerViewController>(default(global::hxasync.cancellation.CancellationTokenSource));
				
				#line 795 "lorvinor/gametable/GameTableViewController.hx"
				global::haxe.lang.Function throwException_546 = new GameTableViewController_createOpponentViewController_546__Fun(tcs_sourceXO);
				
				global::haxe.lang.Function throwException = new GameTableViewController_createOpponentViewController_366__Fun(throwException_546);
				try {
					#line 797 "lorvinor/gametable/GameTableViewController.hx"
					global::hxasync.Task<global::lorvinor.gametable.players.GameTableOpponentViewController> createEx_576_BM = this._controllerFactory.createEx<global::lorvinor.gametable.players.GameTableOpponentViewController>(typeof(global::lorvinor.gametable.players.GameTableOpponentViewController), null).withContext(this.viewContext).withCanvas(oppNode).@set(new GameTableViewController_createOpponentViewController_483__Fun(position, _gthis)).buildAsync(cancellationToken).getAwaiter();
					
					#line 799 "lorvinor/gametable/GameTableViewController.hx"
					global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.gametable.players.GameTableOpponentViewController>(createEx_576_BM)
					#line 822 "lorvinor/gametable/GameTableViewController.hx"
					.continueWith<object>(new GameTableViewController_createOpponentViewController_33__Fun(throwException, tcs_sourceXO), null, null)
					#line 830 "lorvinor/gametable/GameTableViewController.hx"
					.continueWith<object>(new GameTableViewController_createOpponentViewController_39__Fun(throwException), null, null);
				}
				catch (global::System.Exception __ex__) {
					#line 837 "lorvinor/gametable/GameTableViewController.hx"
					global::haxe.lang.Exceptions.exception = __ex__;
					
					#line 837 "lorvinor/gametable/GameTableViewController.hx"
					object exc = __ex__;
					
					#line 837 "lorvinor/gametable/GameTableViewController.hx"
					if (( exc is global::haxe.lang.HaxeException )) {
						#line 837 "lorvinor/gametable/GameTableViewController.hx"
						exc = ((global::haxe.lang.HaxeException) (__ex__) ).obj;
					}
					
					#line 837 "lorvinor/gametable/GameTableViewController.hx"
					throwException.__hx_invoke1_o(0.0, exc);
				}
				
				#line 838 "lorvinor/gametable/GameTableViewController.hx"
				return tcs_sourceXO.task;
			}
		}
		
		
		/// <summary>
		/// Connects the scene buttons, both chat lists, the raise bar, the action buttons and every
		/// seat to this controller's handlers, then builds the pot-disappear hook and installs the
		/// touch filter. It reads _chatList, _bottomChatList, raiseBarControl, _actionButtons and
		/// each seat, so all of them must exist when it runs, and onDispose undoes the
		/// subscriptions.
		/// </summary>
		public virtual void setupListeners() {
			unchecked {
				#line 840 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this1 = this.view.backBtn;
				
				#line 840 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this2 = this1;
				
				#line 840 "lorvinor/gametable/GameTableViewController.hx"
				// The back button opens and closes the menu, while the next three buttons belong
				// to that menu and each also closes it in its handler.
				this2.Clicked += new global::System.Action(this.onBackMenuButtonClicked);
				
				#line 841 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this3 = this.view.btnLobby;
				
				#line 841 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this4 = this3;
				
				#line 841 "lorvinor/gametable/GameTableViewController.hx"
				this4.Clicked += new global::System.Action(this.onBackToLobbyButtonClicked);
				
				#line 842 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this5 = this.view.btnNewTable;
				
				#line 842 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this6 = this5;
				
				#line 842 "lorvinor/gametable/GameTableViewController.hx"
				this6.Clicked += new global::System.Action(this.onNewTableButtonClicked);
				
				#line 843 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this7 = this.view.btnGetChips;
				
				#line 843 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this8 = this7;
				
				#line 843 "lorvinor/gametable/GameTableViewController.hx"
				this8.Clicked += new global::System.Action(this.onGetChipsButtonClicked);
				
				#line 845 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this9 = this.view.btnChatOpen;
				
				#line 845 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this10 = this9;
				
				#line 845 "lorvinor/gametable/GameTableViewController.hx"
				this10.Clicked += new global::System.Action(this.onOpenChatButtonClicked);
				
				#line 847 "lorvinor/gametable/GameTableViewController.hx"
				global::momo.signals.SignalBase2<int, object> this11 = this._chatList.messageSelected;
				
				#line 847 "lorvinor/gametable/GameTableViewController.hx"
				// The side list reports through onSideChatMessageSelected and the bottom list
				// through onBottomChatMessageSelected. Both pass on to onChatMessageSelected and
				// differ only in the analytics event they record.
				this11.@add(new global::haxe.lang.Closure(this, "onSideChatMessageSelected", 1810089620));
				
				#line 848 "lorvinor/gametable/GameTableViewController.hx"
				global::momo.signals.SignalBase1<object> this12 = this._chatList.sendClicked;
				
				#line 848 "lorvinor/gametable/GameTableViewController.hx"
				// Only the side list's send button is wired. The bottom list is subscribed for
				// preset message selection alone.
				this12.@add(new global::haxe.lang.Closure(this, "onSendClicked", 1730340704));
				
				#line 850 "lorvinor/gametable/GameTableViewController.hx"
				global::momo.signals.SignalBase2<int, object> this13 = this._bottomChatList.messageSelected;
				
				#line 850 "lorvinor/gametable/GameTableViewController.hx"
				this13.@add(new global::haxe.lang.Closure(this, "onBottomChatMessageSelected", 203471872));
				
				#line 852 "lorvinor/gametable/GameTableViewController.hx"
				global::momo.signals.SignalBase1<double> this14 = this.raiseBarControl.raiseValueConfirmed;
				
				#line 852 "lorvinor/gametable/GameTableViewController.hx"
				// A confirmed raise amount goes to onRaiseBarConfirmButtonClicked, which hides the
				// bar and emits the raise.
				this14.@add(new global::haxe.lang.Closure(this, "onRaiseBarConfirmButtonClicked", 319494491));
				
				#line 854 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 854 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 854 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._actionButtons;
					
					#line 854 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1.length )) {
						#line 854 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.presenters.PokerActionButtonControl button = ((global::lorvinor.presenters.PokerActionButtonControl) (_g1[_g]) );
						
						#line 854 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 855 "lorvinor/gametable/GameTableViewController.hx"
						// Each action button reports clicks and the select and unselect of
						// pre-selected actions. onDelayedActionSelected uses the sender to clear
						// the choices on the other buttons.
						button.actionClicked.@add(new global::haxe.lang.Closure(this, "onActionButtonClicked", 382951264));
						
						#line 856 "lorvinor/gametable/GameTableViewController.hx"
						button.actionSelected.@add(new global::haxe.lang.Closure(this, "onDelayedActionSelected", 1784576724));
						
						#line 857 "lorvinor/gametable/GameTableViewController.hx"
						button.actionUnselected.@add(new global::haxe.lang.Closure(this, "onDelayedActionUnselected", 192033389));
					}
				}
				
				#line 859 "lorvinor/gametable/GameTableViewController.hx"
				// The community card list starts empty. forceUpdateTableCards and removeTableCards
				// replace it later, and resetTableState resets it.
				this._communityCards = new global::Array<object>();
				
				#line 860 "lorvinor/gametable/GameTableViewController.hx"
				global::momo.signals.SignalBase0 this15 = this.get_userViewController().joinInviteButtonClicked;
				
				#line 860 "lorvinor/gametable/GameTableViewController.hx"
				// The user's seat forwards join, player selection and level-up events, each
				// re-emitted by a one-line handler below.
				this15.@add(new global::haxe.lang.Closure(this, "onJoinButtonClicked", 1914887276));
				
				#line 861 "lorvinor/gametable/GameTableViewController.hx"
				global::momo.signals.SignalBase1<object> this16 = this.get_userViewController().playerSelected;
				
				#line 861 "lorvinor/gametable/GameTableViewController.hx"
				this16.@add(new global::haxe.lang.Closure(this, "onPlayerSelected", 1342810203));
				
				#line 862 "lorvinor/gametable/GameTableViewController.hx"
				global::momo.signals.SignalBase1<int> this17 = this.get_userViewController().levelUp;
				
				#line 862 "lorvinor/gametable/GameTableViewController.hx"
				this17.@add(new global::haxe.lang.Closure(this, "onLevelUp", 2032239008));
				
				#line 863 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 863 "lorvinor/gametable/GameTableViewController.hx"
					// Slots from 1 are opponents. Each forwards its invite button to
					// onInviteButtonClicked and its selection to onPlayerSelected, the same
					// handler the user's seat uses, so playerSelected fires for any seat.
					int _g = 1;
					
					#line 863 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = this._playerViewControllers.length;
					
					#line 863 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 863 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 865 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController this18 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[i]) );
						
						#line 865 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.GameTableOpponentViewController opponent = this18 as global::lorvinor.gametable.players.GameTableOpponentViewController;
						
						#line 866 "lorvinor/gametable/GameTableViewController.hx"
						opponent.joinInviteButtonClicked.@add(new global::haxe.lang.Closure(this, "onInviteButtonClicked", 541137261));
						
						#line 867 "lorvinor/gametable/GameTableViewController.hx"
						global::momo.signals.SignalBase1<object> this19 = opponent.playerSelected;
						
						#line 867 "lorvinor/gametable/GameTableViewController.hx"
						this19.@add(new global::haxe.lang.Closure(this, "onPlayerSelected", 1342810203));
					}
				}
				
				#line 871 "lorvinor/gametable/GameTableViewController.hx"
				// onSkipAction, delayAction and action all refer to one action, the pot
				// container's move into its disappear state.
				global::Evtero.Actions.AbstractAction onSkipAction = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.potContainer, "disappear");
				
				#line 872 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction delayAction = onSkipAction;
				
				#line 873 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction action = delayAction;
				
				#line 872 "lorvinor/gametable/GameTableViewController.hx"
				// _onPotDisappeared is a dynamic object holding a single function built around
				// that action. updatePot calls its addOnce field by name and passes a callback
				// that carries the new pot amount.
				this._onPotDisappeared = ((object) (new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((global::haxe.lang.Function) (new GameTableViewController_setupListeners_522__Fun(action)) )}, new int[]{}, new double[]{})) );
				
				#line 875 "lorvinor/gametable/GameTableViewController.hx"
				// While the user is editing, the bar's hiddenWhileEditing signal goes to
				// raiseBarHiddenWhileEditing, which re-emits the amount as
				// raiseBarClosedOnEditing.
				this.raiseBarControl.hiddenWhileEditing.@add(new global::haxe.lang.Closure(this, "raiseBarHiddenWhileEditing", 1033877016));
				
				#line 877 "lorvinor/gametable/GameTableViewController.hx"
				// The filter sees events passing through the scene and hands them to
				// processViewEvent, which acts only on touches that no child accepted.
				this._viewEventFilter = new global::momo.system.EventListenerFilter(new global::haxe.lang.Closure(this, "processViewEvent", 1841770246));
				
				#line 878 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ContainerNode this20 = this.view;
				
				#line 878 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ContainerNode this21 = this20;
				
				#line 878 "lorvinor/gametable/GameTableViewController.hx"
				this21.EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._viewEventFilter) ));
				
				#line 880 "lorvinor/gametable/GameTableViewController.hx"
				// The user's show-cards button is wired after the filter, and onDispose detaches
				// it first.
				this.get_userViewController().showCardsClicked.@add(new global::haxe.lang.Closure(this, "onUserShowCardsClicked", 1180247051));
				
				#line 882 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this22 = this.view.btnCardRank;
				
				#line 882 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this23 = this22;
				
				#line 882 "lorvinor/gametable/GameTableViewController.hx"
				this23.Clicked += new global::System.Action(this.onCardRankButtonClicked);
				
				#line 884 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this24 = this.view.closeBtn;
				
				#line 884 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this25 = this24;
				
				#line 884 "lorvinor/gametable/GameTableViewController.hx"
				this25.Clicked += new global::System.Action(this.onCloseChatButtonClicked);
			}
		}
		
		
		/// <summary>
		/// Fixed at 5. addPlayerOnTable and removePlayerFromTable compare a seat position against
		/// it, so seat 5 is used as a position and the seat array needs at least six slots for
		/// those paths.
		/// </summary>
		public virtual int get_maxPlayersCount() {
			unchecked {
				#line 886 "lorvinor/gametable/GameTableViewController.hx"
				return 5;
			}
		}
		
		
		/// <summary>
		/// Supplies the scene's topPanelCont container to callers that place the top panel.
		/// </summary>
		public virtual global::Evtero.Scene.V3.ContainerNode get_topPanelContainer() {
			unchecked {
				#line 891 "lorvinor/gametable/GameTableViewController.hx"
				return this.view.topPanelCont;
			}
		}
		
		
		/// <summary>
		/// Supplies the scene's missionRewardCont container to callers that place the mission
		/// reward popup.
		/// </summary>
		public virtual global::Evtero.Scene.V3.ContainerNode get_missionPopupContainer() {
			unchecked {
				#line 893 "lorvinor/gametable/GameTableViewController.hx"
				return this.view.missionRewardCont;
			}
		}
		
		
		/// <summary>
		/// Plain setter that returns the value it stores. chatEnabled decides in hideRaiseBar
		/// whether the chat button comes back, and enableSideChat and disableSideChat flip it.
		/// </summary>
		public virtual bool set_chatEnabled(bool value) {
			unchecked {
				#line 42 "lorvinor/gametable/GameTableViewController.hx"
				return this.chatEnabled = value;
			}
		}
		
		
		/// <summary>
		/// Closes the message editor when _chatList is already assigned, then hides the panel's
		/// chat button. The null check lets it run before the chat list exists.
		/// </summary>
		public virtual void hidePanelChatButton() {
			unchecked {
				#line 918 "lorvinor/gametable/GameTableViewController.hx"
				if (( this._chatList != default(object) )) {
					#line 919 "lorvinor/gametable/GameTableViewController.hx"
					this._chatList.hideChatMessageEditor(default(global::haxe.lang.Null<bool>));
				}
				
				#line 921 "lorvinor/gametable/GameTableViewController.hx"
				this.view.panelChat_HideButton();
			}
		}
		
		
		/// <summary>
		/// Sends show_panel to the state machines of both the buttons panel and its shadow, so the
		/// two move together; hideButtonsPanel does the same with hide_panel. Neither one checks
		/// the current state. showBottomPanel does that through _isBottomPanelShown.
		/// </summary>
		public virtual void showButtonsPanel() {
			unchecked {
				#line 926 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ControlNode _g = this.view.panelBtns;
				
				#line 926 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Fsm.BaseState _g1 = _g.StateMachine;
				
				#line 926 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Events.Event _g2 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("show_panel")) );
				
				#line 926 "lorvinor/gametable/GameTableViewController.hx"
				_g1.SendEvent(_g2);
				
				#line 927 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ControlNode _g3 = this.view.panelBtnsShadow;
				
				#line 927 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Fsm.BaseState _g4 = _g3.StateMachine;
				
				#line 927 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Events.Event _g5 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("show_panel")) );
				
				#line 927 "lorvinor/gametable/GameTableViewController.hx"
				_g4.SendEvent(_g5);
			}
		}
		
		
		/// <summary>
		/// Mirror of showButtonsPanel: both the panel and its shadow receive hide_panel.
		/// </summary>
		public virtual void hideButtonsPanel() {
			unchecked {
				#line 930 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ControlNode _g = this.view.panelBtns;
				
				#line 930 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Fsm.BaseState _g1 = _g.StateMachine;
				
				#line 930 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Events.Event _g2 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("hide_panel")) );
				
				#line 930 "lorvinor/gametable/GameTableViewController.hx"
				_g1.SendEvent(_g2);
				
				#line 931 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ControlNode _g3 = this.view.panelBtnsShadow;
				
				#line 931 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Fsm.BaseState _g4 = _g3.StateMachine;
				
				#line 931 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Events.Event _g5 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("hide_panel")) );
				
				#line 931 "lorvinor/gametable/GameTableViewController.hx"
				_g4.SendEvent(_g5);
			}
		}
		
		
		/// <summary>
		/// Sets the flag that showBottomChat checks before opening, then closes the bottom chat if
		/// it is open. No method of this class clears the flag, so from then on showBottomChat does
		/// nothing.
		/// </summary>
		public virtual void blockBottomChat() {
			unchecked {
				#line 935 "lorvinor/gametable/GameTableViewController.hx"
				this._blockBottomChat = true;
				
				#line 936 "lorvinor/gametable/GameTableViewController.hx"
				this.hideBottomChat();
			}
		}
		
		
		/// <summary>
		/// Opens the bottom chat only when it is closed and not blocked. The flag is flipped before
		/// onBottomChatStateChanged fires, so subscribers that read isBottomChatShown already see
		/// true, and the panel's state machine receives show after that.
		/// </summary>
		public virtual void showBottomChat() {
			unchecked {
				#line 393 "lorvinor/gametable/GameTableViewController.hx"
				if (( ! (this.isBottomChatShown) )) {
					if ( ! (this._blockBottomChat) ) {
						#line 394 "lorvinor/gametable/GameTableViewController.hx"
						this.isBottomChatShown = true;
						
						#line 939 "lorvinor/gametable/GameTableViewController.hx"
						this.onBottomChatStateChanged.emit(this.isBottomChatShown);
						
						#line 940 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Scene.V3.ControlNode _g = this.view.panelChatBottom;
						
						#line 940 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Fsm.BaseState _g1 = _g.StateMachine;
						
						#line 940 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Events.Event _g2 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("show")) );
						
						#line 940 "lorvinor/gametable/GameTableViewController.hx"
						_g1.SendEvent(_g2);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Closes the bottom chat only when it is open. The flag is cleared before
		/// onBottomChatStateChanged fires with false, and the panel's state machine then receives
		/// hide.
		/// </summary>
		public virtual void hideBottomChat() {
			unchecked {
				#line 409 "lorvinor/gametable/GameTableViewController.hx"
				if (this.isBottomChatShown) {
					#line 410 "lorvinor/gametable/GameTableViewController.hx"
					this.isBottomChatShown = false;
					
					#line 943 "lorvinor/gametable/GameTableViewController.hx"
					this.onBottomChatStateChanged.emit(this.isBottomChatShown);
					
					#line 944 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.ControlNode _g = this.view.panelChatBottom;
					
					#line 944 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Fsm.BaseState _g1 = _g.StateMachine;
					
					#line 944 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Events.Event _g2 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("hide")) );
					
					#line 944 "lorvinor/gametable/GameTableViewController.hx"
					_g1.SendEvent(_g2);
				}
			}
		}
		
		
		/// <summary>
		/// Hides both center glow nodes, the glow pair given to the middle action button in
		/// setupActionButtons.
		/// </summary>
		public virtual void hideCenterGlow() {
			unchecked {
				#line 947 "lorvinor/gametable/GameTableViewController.hx"
				((global::Evtero.Components.GameComponent) (this.view.centerGlow1) ).Visible = false;
				
				#line 948 "lorvinor/gametable/GameTableViewController.hx"
				((global::Evtero.Components.GameComponent) (this.view.centerGlow2) ).Visible = false;
			}
		}
		
		
		/// <summary>
		/// Hides the button directly and ignores the request count; requestHideBackMenuButton is
		/// the counted way to hide it.
		/// </summary>
		public virtual void hideBackMenuButton() {
			unchecked {
				#line 952 "lorvinor/gametable/GameTableViewController.hx"
				((global::Evtero.Components.GameComponent) (this.view.backBtn) ).Visible = false;
			}
		}
		
		
		/// <summary>
		/// Shows the button directly, even when hide requests are still outstanding;
		/// requestShowBackMenuButton respects the count.
		/// </summary>
		public virtual void showBackMenuButton() {
			unchecked {
				#line 956 "lorvinor/gametable/GameTableViewController.hx"
				((global::Evtero.Components.GameComponent) (this.view.backBtn) ).Visible = true;
			}
		}
		
		
		/// <summary>
		/// Counts nested hide requests and hides the button at once. With two requests outstanding,
		/// the first requestShowBackMenuButton lowers the count to 1 and leaves the button hidden,
		/// and the second lowers it to 0 and shows it.
		/// </summary>
		public virtual void requestHideBackMenuButton() {
			unchecked {
				#line 960 "lorvinor/gametable/GameTableViewController.hx"
				++this._hideBackMenuButtonRequestsCount;
				
				#line 961 "lorvinor/gametable/GameTableViewController.hx"
				this.hideBackMenuButton();
			}
		}
		
		
		/// <summary>
		/// The count never drops below zero. A call at zero leaves the count at zero and still
		/// shows the button.
		/// </summary>
		public virtual void requestShowBackMenuButton() {
			unchecked {
				#line 965 "lorvinor/gametable/GameTableViewController.hx"
				if ((this._hideBackMenuButtonRequestsCount > 0)) {
					#line 966 "lorvinor/gametable/GameTableViewController.hx"
					--this._hideBackMenuButtonRequestsCount;
				}
				
				#line 968 "lorvinor/gametable/GameTableViewController.hx"
				if ((this._hideBackMenuButtonRequestsCount == 0)) {
					#line 969 "lorvinor/gametable/GameTableViewController.hx"
					this.showBackMenuButton();
				}
			}
		}
		
		
		/// <summary>
		/// Returns the raw scene button nodes, not the PokerActionButtonControl wrappers in
		/// _actionButtons, in a new array on every call.
		/// </summary>
		public virtual global::Array<object> getActionButtons() {
			unchecked {
				#line 973 "lorvinor/gametable/GameTableViewController.hx"
				return new global::Array<object>(new object[]{this.view.btn0, this.view.btn1, this.view.btn2});
			}
		}
		
		
		/// <summary>
		/// Supplies the buttons panel node itself for callers that position or animate it.
		/// </summary>
		public virtual global::Evtero.Scene.V3.ControlNode getPanelBtns() {
			unchecked {
				#line 977 "lorvinor/gametable/GameTableViewController.hx"
				return this.view.panelBtns;
			}
		}
		
		
		/// <summary>
		/// Looks up the control at _raiseButtonIndex, so it is usable only after setupActionButtons
		/// has filled _actionButtons.
		/// </summary>
		public virtual global::lorvinor.presenters.PokerActionButtonControl get_raiseButton() {
			unchecked {
				#line 992 "lorvinor/gametable/GameTableViewController.hx"
				return ((global::lorvinor.presenters.PokerActionButtonControl) (this._actionButtons[this._raiseButtonIndex]) );
			}
		}
		
		
		/// <summary>
		/// Plays the appear sound, opens the bar on the current _raiseAmounts and labels its
		/// fast-raise options, then hides the raise button and the chat button while the bar is up.
		/// Both lists come from the last updateActionButtons call. The local raiseBarShowed signal
		/// fires before the shared model's raiseBarOpened.
		/// </summary>
		public virtual void showRaiseBar() {
			unchecked {
				#line 999 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.SoundPlayerNode _g = this._gameTableSounds.raiseBarAppearsSound;
				
				#line 999 "lorvinor/gametable/GameTableViewController.hx"
				_g.Play();
				
				#line 1000 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarControl.show(this._raiseAmounts, default(global::haxe.lang.Null<int>));
				
				#line 1001 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarControl.setupFastRaiseLabels(this._raiseOptions, this._raiseAmounts);
				
				#line 1003 "lorvinor/gametable/GameTableViewController.hx"
				// The raise button is hidden while the bar is up. hideRaiseBar decides whether it
				// returns.
				this.get_raiseButton().set_visible(false);
				
				#line 1005 "lorvinor/gametable/GameTableViewController.hx"
				// hidePanelChatButton also closes an open message editor, so typing in the chat
				// stops when the bar appears.
				this.hidePanelChatButton();
				
				#line 1007 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarShowed.emit();
				
				#line 1008 "lorvinor/gametable/GameTableViewController.hx"
				this._gameTableModel.raiseBarOpened.emit();
			}
		}
		
		
		/// <summary>
		/// Closes the bar and tells the model, then shows the raise button only when asked; a
		/// missing argument counts as false. A tap outside the bar passes true, so the raise button
		/// comes back, while confirming an amount passes nothing and leaves it hidden. The chat
		/// button returns only when chatEnabled is set, and raiseBarHided fires last.
		/// </summary>
		public virtual void hideRaiseBar(global::haxe.lang.Null<bool> showRaiseButton) {
			unchecked {
				#line 11 "lorvinor/gametable/GameTableViewController.hx"
				bool showRaiseButtonOrDefault = ( showRaiseButton.hasValue ? showRaiseButton.value : false );
				
				#line 1012 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarControl.hide();
				
				#line 1013 "lorvinor/gametable/GameTableViewController.hx"
				this._gameTableModel.raiseBarClosed.emit();
				
				#line 1015 "lorvinor/gametable/GameTableViewController.hx"
				this.get_raiseButton().set_visible(showRaiseButtonOrDefault);
				
				#line 1017 "lorvinor/gametable/GameTableViewController.hx"
				if (this.chatEnabled) {
					#line 1018 "lorvinor/gametable/GameTableViewController.hx"
					this.view.panelChat_ShowButton();
				}
				
				#line 1020 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarHided.emit();
			}
		}
		
		
		/// <summary>
		/// Re-emits the amount that was being edited when the bar hid itself, for subscribers of
		/// raiseBarClosedOnEditing.
		/// </summary>
		public virtual void raiseBarHiddenWhileEditing(double raiseAmount) {
			unchecked {
				#line 1024 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarClosedOnEditing.emit(raiseAmount);
			}
		}
		
		
		/// <summary>
		/// Opens the side chat once. It scrolls the list back to its start, plays the panel's show
		/// state, registers the side-chat handler on the navigation stack and tells the model that
		/// the chat opened. A second call while the chat is open only writes a debug log.
		/// </summary>
		public virtual void showChat() {
			unchecked {
				#line 1027 "lorvinor/gametable/GameTableViewController.hx"
				if ( ! (this._isChatShown) ) {
					#line 1028 "lorvinor/gametable/GameTableViewController.hx"
					this._isChatShown = true;
					
					#line 1029 "lorvinor/gametable/GameTableViewController.hx"
					this._chatList.backToStart();
					
					#line 1030 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.ControlNode _g = this.view.panelChat;
					
					#line 1030 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Fsm.BaseState _g1 = _g.StateMachine;
					
					#line 1030 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Events.Event _g2 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("show")) );
					
					#line 1030 "lorvinor/gametable/GameTableViewController.hx"
					_g1.SendEvent(_g2);
					
					#line 1031 "lorvinor/gametable/GameTableViewController.hx"
					// Registered only on the closed-to-open transition, so the navigation stack
					// never holds this handler twice.
					this._navigationStack.register(this._sideChatHandler);
					
					#line 1032 "lorvinor/gametable/GameTableViewController.hx"
					this._gameTableModel.chatPanelOpened.emit();
				}
				else {
					#line 1034 "lorvinor/gametable/GameTableViewController.hx"
					global::lorvinor.log.PFLog.d("showChat | Chat already showed", default(global::haxe.lang.Null<global::haxe.lang.PosInfos>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showChat", "lorvinor.gametable.GameTableViewController", "GameTableViewController.hx"}, new int[]{1981972957}, new double[]{660}));
				}
			}
		}
		
		
		/// <summary>
		/// Undoes showChat when the chat is open: it plays the hide state, unregisters the handler
		/// and tells the model. The message editor is closed on every call, open or not, once
		/// _chatList exists.
		/// </summary>
		public virtual void hideChat() {
			unchecked {
				#line 1038 "lorvinor/gametable/GameTableViewController.hx"
				if (this._isChatShown) {
					#line 1039 "lorvinor/gametable/GameTableViewController.hx"
					this._isChatShown = false;
					
					#line 1041 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.ControlNode _g = this.view.panelChat;
					
					#line 1041 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Fsm.BaseState _g1 = _g.StateMachine;
					
					#line 1041 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Events.Event _g2 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("hide")) );
					
					#line 1041 "lorvinor/gametable/GameTableViewController.hx"
					_g1.SendEvent(_g2);
					
					#line 1042 "lorvinor/gametable/GameTableViewController.hx"
					this._navigationStack.unregister(this._sideChatHandler);
					
					#line 1043 "lorvinor/gametable/GameTableViewController.hx"
					this._gameTableModel.chatPanelClosed.emit();
				}
				
				#line 1046 "lorvinor/gametable/GameTableViewController.hx"
				if (( this._chatList != default(object) )) {
					#line 1047 "lorvinor/gametable/GameTableViewController.hx"
					this._chatList.hideChatMessageEditor(default(global::haxe.lang.Null<bool>));
				}
			}
		}
		
		
		/// <summary>
		/// Jumps panelChat straight to its empty state. Unlike hideChat it touches neither
		/// _isChatShown nor the navigation handler.
		/// </summary>
		public virtual void immediatlyHideChatButton() {
			unchecked {
				#line 1052 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ControlNode _g = this.view.panelChat;
				
				#line 1052 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Fsm.BaseState _g1 = _g.StateMachine;
				
				#line 1052 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Events.Event _g2 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty")) );
				
				#line 1052 "lorvinor/gametable/GameTableViewController.hx"
				_g1.SendEvent(_g2);
			}
		}
		
		
		/// <summary>
		/// Closes the bar without animation and notifies the model. Unlike hideRaiseBar it leaves
		/// the raise button, the chat button and raiseBarHided as they are.
		/// </summary>
		public virtual void immediatlyHideRaiseBar() {
			unchecked {
				#line 1056 "lorvinor/gametable/GameTableViewController.hx"
				this.raiseBarControl.immediatlyHide();
				
				#line 1057 "lorvinor/gametable/GameTableViewController.hx"
				this._gameTableModel.raiseBarClosed.emit();
			}
		}
		
		
		/// <summary>
		/// Opens the menu once: it sets the flag, sends menu_show and registers the back-menu
		/// handler on the navigation stack, so a second call does nothing.
		/// </summary>
		public virtual void showBackMenu() {
			unchecked {
				#line 1060 "lorvinor/gametable/GameTableViewController.hx"
				if ( ! (this._isBackMenuShown) ) {
					#line 1061 "lorvinor/gametable/GameTableViewController.hx"
					this._isBackMenuShown = true;
					
					#line 1062 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.ControlNode _g = this.view.menu;
					
					#line 1062 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Fsm.BaseState _g1 = _g.StateMachine;
					
					#line 1062 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Events.Event _g2 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("menu_show")) );
					
					#line 1062 "lorvinor/gametable/GameTableViewController.hx"
					_g1.SendEvent(_g2);
					
					#line 1063 "lorvinor/gametable/GameTableViewController.hx"
					this._navigationStack.register(this._backMenuHandler);
				}
			}
		}
		
		
		/// <summary>
		/// Closes the menu only when it is open: it clears the flag, sends menu_hide and
		/// unregisters the handler. The button handlers below call it unconditionally, which works
		/// because of this guard.
		/// </summary>
		public virtual void hideBackMenu() {
			unchecked {
				#line 1066 "lorvinor/gametable/GameTableViewController.hx"
				if (this._isBackMenuShown) {
					#line 1067 "lorvinor/gametable/GameTableViewController.hx"
					this._isBackMenuShown = false;
					
					#line 1068 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.ControlNode _g = this.view.menu;
					
					#line 1068 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Fsm.BaseState _g1 = _g.StateMachine;
					
					#line 1068 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Events.Event _g2 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("menu_hide")) );
					
					#line 1068 "lorvinor/gametable/GameTableViewController.hx"
					_g1.SendEvent(_g2);
					
					#line 1069 "lorvinor/gametable/GameTableViewController.hx"
					this._navigationStack.unregister(this._backMenuHandler);
				}
			}
		}
		
		
		/// <summary>
		/// Applies only to the opponent slots, starting at index 1, so the user's seat keeps its
		/// own invite button state.
		/// </summary>
		public virtual void disableInviteButtons(bool disabled) {
			unchecked {
				#line 1073 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1073 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 1;
					
					#line 1073 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = this._playerViewControllers.length;
					
					#line 1073 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 1073 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 1075 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController this1 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[i]) );
						
						#line 1075 "lorvinor/gametable/GameTableViewController.hx"
						this1.disableInviteButton(disabled);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Replaces the content of the side chat list. The bottom list is filled by
		/// showBottomChatPanelAction instead.
		/// </summary>
		public virtual void setMainChatTexts(global::Array<object> chatTexts) {
			unchecked {
				#line 1079 "lorvinor/gametable/GameTableViewController.hx"
				this._chatList.setData(chatTexts);
			}
		}
		
		
		/// <summary>
		/// Returns the table to an empty look at once, without animation. It removes the community
		/// cards, stops every turn timer, clears the seats, hides the action buttons and raise bar,
		/// empties the pot and hand name and resets the table model. It ends by clearing the FTUE
		/// player and queuing the "you" tooltip again, so the queue holds at most the one new
		/// sequence.
		/// </summary>
		public virtual void resetTableState() {
			unchecked {
				#line 1083 "lorvinor/gametable/GameTableViewController.hx"
				// A new empty list replaces the old one, so highlights and hide animations no
				// longer reach the card views being removed below.
				this._communityCards = new global::Array<object>();
				
				#line 1085 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1085 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1085 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._communityCardHolders;
					
					#line 1085 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1.length )) {
						#line 1085 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Scene.V3.ContainerNode holder = ((global::Evtero.Scene.V3.ContainerNode) (_g1[_g]) );
						
						#line 1085 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 1086 "lorvinor/gametable/GameTableViewController.hx"
						// Holders keep their card view under the id card, the id that
						// forceUpdateTableCards and communityCardAppearAnimation assign.
						global::lorvinor.presenters.GameTableCardView card = holder.FindById<global::lorvinor.presenters.GameTableCardView>("card");
						
						#line 1087 "lorvinor/gametable/GameTableViewController.hx"
						if (( card != default(object) )) {
							#line 1088 "lorvinor/gametable/GameTableViewController.hx"
							holder.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (card) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
						}
					}
				}
				
				#line 1092 "lorvinor/gametable/GameTableViewController.hx"
				// Turn timers are stopped before the seats are cleared below.
				this.stopAllProgressIndicators();
				
				#line 1094 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1094 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1094 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._playerViewControllers;
					
					#line 1094 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1.length )) {
						#line 1094 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (_g1[_g]) );
						
						#line 1094 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 1096 "lorvinor/gametable/GameTableViewController.hx"
						player.clearViews();
						
						#line 1098 "lorvinor/gametable/GameTableViewController.hx"
						// Seats in JOIN_INVITE, WAIT or EMPTY keep their state. Any other state,
						// FOLD for example, goes back to REGULAR for the next hand.
						if ((!(global::haxe.lang.Runtime.refEq(player.get_playerState(), global::lorvinor.gametable.players.PlayerViewState.JOIN_INVITE)) && !(global::haxe.lang.Runtime.refEq(player.get_playerState(), global::lorvinor.gametable.players.PlayerViewState.WAIT)) && !(global::haxe.lang.Runtime.refEq(player.get_playerState(), global::lorvinor.gametable.players.PlayerViewState.EMPTY)))) {
							#line 1099 "lorvinor/gametable/GameTableViewController.hx"
							player.set_playerState(global::lorvinor.gametable.players.PlayerViewState.REGULAR);
						}
					}
				}
				
				#line 1103 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1103 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1103 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._actionButtons;
					
					#line 1103 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1.length )) {
						#line 1103 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.presenters.PokerActionButtonControl button = ((global::lorvinor.presenters.PokerActionButtonControl) (_g1[_g]) );
						
						#line 1103 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 1104 "lorvinor/gametable/GameTableViewController.hx"
						button.set_visible(false);
					}
				}
				
				#line 1107 "lorvinor/gametable/GameTableViewController.hx"
				// forceHide is used here instead of hideRaiseBar, so only raiseBarClosed fires and
				// the raise button stays hidden with the other buttons.
				if (this.raiseBarControl.isShown) {
					#line 1109 "lorvinor/gametable/GameTableViewController.hx"
					this.raiseBarControl.forceHide();
					
					#line 1110 "lorvinor/gametable/GameTableViewController.hx"
					this._gameTableModel.raiseBarClosed.emit();
				}
				
				#line 1112 "lorvinor/gametable/GameTableViewController.hx"
				this.view.potContainer_Empty();
				
				#line 1114 "lorvinor/gametable/GameTableViewController.hx"
				// The text is cleared and the hide state sent only when a hand name is shown, so
				// an empty label gets no hide event.
				if ( ! (global::System.String.Equals(this.view.txt.FormattedTextLine.Text, "")) ) {
					#line 1115 "lorvinor/gametable/GameTableViewController.hx"
					this.view.txt.FormattedTextLine.Text = "";
					
					#line 1116 "lorvinor/gametable/GameTableViewController.hx"
					this.view.handName_Hide();
				}
				
				#line 1118 "lorvinor/gametable/GameTableViewController.hx"
				// Resetting potAmount to 0 makes the next positive updatePot take the first-show
				// path again.
				this._model.cards = null;
				
				#line 1119 "lorvinor/gametable/GameTableViewController.hx"
				this._model.potAmount = ((double) (0) );
				
				#line 1122 "lorvinor/gametable/GameTableViewController.hx"
				// The queue is cleared before showYouTooltip pushes again, so a pending tooltip
				// sequence from the last hand never runs twice.
				this._ftueTooltipsActionPlayer.clear();
				
				#line 1124 "lorvinor/gametable/GameTableViewController.hx"
				this.showYouTooltip();
			}
		}
		
		
		/// <summary>
		/// Reads slot 0 and returns it only when it is a GameTableUserViewController; otherwise it
		/// returns null. Most user-facing methods call this and use the result directly, so they
		/// depend on slot 0 holding the user's controller.
		/// </summary>
		public virtual global::lorvinor.gametable.players.GameTableUserViewController get_userViewController() {
			unchecked {
				#line 1126 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.GameTableUserViewController value = default(global::lorvinor.gametable.players.GameTableUserViewController);
				
				#line 1127 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController this1 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[0]) );
				
				#line 1127 "lorvinor/gametable/GameTableViewController.hx"
				if (( this1 != default(object) )) {
					#line 1127 "lorvinor/gametable/GameTableViewController.hx"
					global::lorvinor.gametable.players.IPlayerViewController this2 = this1;
					
					#line 1127 "lorvinor/gametable/GameTableViewController.hx"
					// The type test rejects a slot 0 of any other controller type, for which the
					// method returns null.
					if ((this2 is global::lorvinor.gametable.players.GameTableUserViewController)) {
						#line 1128 "lorvinor/gametable/GameTableViewController.hx"
						value = ((global::lorvinor.gametable.players.GameTableUserViewController) (((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[0]) )) );
					}
				}
				
				#line 1131 "lorvinor/gametable/GameTableViewController.hx"
				return value;
			}
		}
		
		
		/// <summary>
		/// Returns the live seat array, not a copy, so callers see and share later changes.
		/// </summary>
		public virtual global::Array<object> get_allPlayersViews() {
			unchecked {
				#line 1139 "lorvinor/gametable/GameTableViewController.hx"
				return this._playerViewControllers;
			}
		}
		
		
		/// <summary>
		/// Builds the table background scene and swaps it into view.background. The
		/// EMPTY_BACKGROUND name selects the provider's default path. If building from the chosen
		/// path throws, the method logs, asks the resource monitor to reload backgrounds and builds
		/// the default scene instead; a throw from that fallback is not caught here. The old
		/// children are removed with disposal before the new scene is added.
		/// </summary>
		public virtual void updateBackgound(string background) {
			unchecked {
				#line 1156 "lorvinor/gametable/GameTableViewController.hx"
				global::sydenor.common.ui.UIControl bgView = default(global::sydenor.common.ui.UIControl);
				
				#line 1157 "lorvinor/gametable/GameTableViewController.hx"
				try {
					#line 1158 "lorvinor/gametable/GameTableViewController.hx"
					global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("updateBackgound ", background), default(global::haxe.lang.Null<global::haxe.lang.PosInfos>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateBackgound", "lorvinor.gametable.GameTableViewController", "GameTableViewController.hx"}, new int[]{1981972957}, new double[]{767}));
					
					#line 1159 "lorvinor/gametable/GameTableViewController.hx"
					// Compared by value with the literal that EMPTY_BACKGROUND holds, so the two
					// must stay equal.
					bool isDefaultBackground = global::System.String.Equals(background, "EMPTY_BACKGROUND");
					
					#line 1160 "lorvinor/gametable/GameTableViewController.hx"
					string backgroundPath = ( isDefaultBackground ? this._tableBackgroundProvider.getDefaultTableBackgroundScenePath() : this._tableBackgroundProvider.getTableBackgroundScenePath(background) );
					
					#line 1161 "lorvinor/gametable/GameTableViewController.hx"
					bgView = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createWithPath<global::heat.views.ext.backgrounds_2x1.SceneRoom0View>(typeof(global::heat.views.ext.backgrounds_2x1.SceneRoom0View), backgroundPath, true)) );
				}
				catch (global::System.Exception __ex__) {
					#line 1162 "lorvinor/gametable/GameTableViewController.hx"
					global::haxe.lang.Exceptions.exception = __ex__;
					
					#line 1163 "lorvinor/gametable/GameTableViewController.hx"
					global::lorvinor.log.PFLog.d("Error on table background creation", default(global::haxe.lang.Null<global::haxe.lang.PosInfos>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateBackgound", "lorvinor.gametable.GameTableViewController", "GameTableViewController.hx"}, new int[]{1981972957}, new double[]{772}));
					
					#line 1164 "lorvinor/gametable/GameTableViewController.hx"
					// Backgrounds are reloaded before the default scene is built, so the fallback
					// build uses the reloaded resources.
					this._backgroundResourceMonitor.reloadBackgrounds();
					
					#line 1165 "lorvinor/gametable/GameTableViewController.hx"
					bgView = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createWithPath<global::heat.views.ext.backgrounds_2x1.SceneRoom0View>(typeof(global::heat.views.ext.backgrounds_2x1.SceneRoom0View), this._tableBackgroundProvider.getDefaultTableBackgroundScenePath(), true)) );
				}
				
				#line 1168 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ContainerNode this1 = this.view.background;
				
				#line 1169 "lorvinor/gametable/GameTableViewController.hx"
				// The old background is replaced only after a new one was built, so a failure in
				// the main path never leaves the container empty.
				this1.RemoveAllChildren(global::Evtero.Components.ComponentRemoveMode.Dispose);
				
				#line 1170 "lorvinor/gametable/GameTableViewController.hx"
				this1.AddChild(((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (bgView) )) ));
			}
		}
		
		
		/// <summary>
		/// Toggles the menu according to _isBackMenuShown and records a close or an open event to
		/// match.
		/// </summary>
		public virtual void onBackMenuButtonClicked() {
			unchecked {
				#line 1173 "lorvinor/gametable/GameTableViewController.hx"
				if (this._isBackMenuShown) {
					#line 1174 "lorvinor/gametable/GameTableViewController.hx"
					this.hideBackMenu();
					
					#line 1175 "lorvinor/gametable/GameTableViewController.hx"
					this._analyticsTracker.trackEvent("GameScene_BackMenuButton_ClickToClose", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
				}
				else {
					#line 1177 "lorvinor/gametable/GameTableViewController.hx"
					this.showBackMenu();
					
					#line 1178 "lorvinor/gametable/GameTableViewController.hx"
					this._analyticsTracker.trackEvent("GameScene_BackMenuButton_ClickToOpen", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
				}
			}
		}
		
		
		/// <summary>
		/// Emits backToLobbyClicked before closing the menu, so subscribers run while the back-menu
		/// handler is still registered on the navigation stack.
		/// </summary>
		public virtual void onBackToLobbyButtonClicked() {
			unchecked {
				#line 1186 "lorvinor/gametable/GameTableViewController.hx"
				this.backToLobbyClicked.emit();
				
				#line 1187 "lorvinor/gametable/GameTableViewController.hx"
				this.hideBackMenu();
				
				#line 1188 "lorvinor/gametable/GameTableViewController.hx"
				this._analyticsTracker.trackEvent("GameScene_BackMenuPopup_ExitToLobbyButton_Clicked", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// Same order as the lobby button: the signal fires first, then the menu closes and the
		/// analytics event is recorded.
		/// </summary>
		public virtual void onNewTableButtonClicked() {
			unchecked {
				#line 1192 "lorvinor/gametable/GameTableViewController.hx"
				this.newTableClicked.emit();
				
				#line 1193 "lorvinor/gametable/GameTableViewController.hx"
				this.hideBackMenu();
				
				#line 1194 "lorvinor/gametable/GameTableViewController.hx"
				this._analyticsTracker.trackEvent("GameScene_BackMenuPopup_NewTableButton_Clicked", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// Same order again: getChipsClicked fires before the menu closes.
		/// </summary>
		public virtual void onGetChipsButtonClicked() {
			unchecked {
				#line 1198 "lorvinor/gametable/GameTableViewController.hx"
				this.getChipsClicked.emit();
				
				#line 1199 "lorvinor/gametable/GameTableViewController.hx"
				this.hideBackMenu();
				
				#line 1200 "lorvinor/gametable/GameTableViewController.hx"
				this._analyticsTracker.trackEvent("GameScene_BackMenuPopup_GetChipsButton_Clicked", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// The open sound and the analytics event fire even when showChat only logs because the
		/// chat is already open.
		/// </summary>
		public virtual void onOpenChatButtonClicked() {
			unchecked {
				#line 1203 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.log.PFLog.d("onOpenChatButtonClicked", default(global::haxe.lang.Null<global::haxe.lang.PosInfos>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onOpenChatButtonClicked", "lorvinor.gametable.GameTableViewController", "GameTableViewController.hx"}, new int[]{1981972957}, new double[]{818}));
				
				#line 1204 "lorvinor/gametable/GameTableViewController.hx"
				this.showChat();
				
				#line 1206 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.SoundPlayerNode _g = this._gameTableSounds.sideChatClickedToOpenSound;
				
				#line 1206 "lorvinor/gametable/GameTableViewController.hx"
				_g.Play();
				
				#line 1207 "lorvinor/gametable/GameTableViewController.hx"
				this._analyticsTracker.trackEvent("GameScene_ChatPopupButton_ClickToOpen", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// Closes the bottom chat; hideBottomChat ignores the call when it is already closed.
		/// </summary>
		public virtual void onCloseBottomChatButtonClicked() {
			unchecked {
				#line 1211 "lorvinor/gametable/GameTableViewController.hx"
				this.hideBottomChat();
			}
		}
		
		
		/// <summary>
		/// Handles a preset message picked in the side chat, then records the message text with the
		/// side-chat event name.
		/// </summary>
		public virtual void onSideChatMessageSelected(int id, string message) {
			unchecked {
				#line 1214 "lorvinor/gametable/GameTableViewController.hx"
				this.onChatMessageSelected(id, message);
				
				#line 1216 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.controllers.analytics.IAnalyticsTracker this1 = this._analyticsTracker;
				
				#line 1216 "lorvinor/gametable/GameTableViewController.hx"
				global::haxe.ds.StringMap<object> this2 = new global::haxe.ds.StringMap<object>();
				
				#line 1216 "lorvinor/gametable/GameTableViewController.hx"
				this2.@set("MessageText", message);
				
				#line 1216 "lorvinor/gametable/GameTableViewController.hx"
				this1.trackEvent("GameScene_SideChatPopup_MessageClicked", this2, default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// A null or empty message is not sent, yet both chat panels still close. A real message is
		/// emitted through sendChatClicked and at once shown over the user's seat with the flag set
		/// to false; messages picked from the preset lists go through onChatMessageSelected with
		/// the default flag instead.
		/// </summary>
		public virtual void onSendClicked(string message) {
			unchecked {
				#line 1219 "lorvinor/gametable/GameTableViewController.hx"
				if ((!(global::haxe.lang.Runtime.refEq(message, default(object))) && ( message.Length > 0 ))) {
					#line 1220 "lorvinor/gametable/GameTableViewController.hx"
					this.sendChatClicked.emit(message);
					
					#line 1221 "lorvinor/gametable/GameTableViewController.hx"
					this.get_userViewController().showChatMessage(message, new global::haxe.lang.Null<bool>(false, true));
				}
				
				#line 1223 "lorvinor/gametable/GameTableViewController.hx"
				this.hideChat();
				
				#line 1224 "lorvinor/gametable/GameTableViewController.hx"
				this.hideBottomChat();
			}
		}
		
		
		/// <summary>
		/// Same handling as the side chat, recorded under the bottom-chat event name.
		/// </summary>
		public virtual void onBottomChatMessageSelected(int id, string message) {
			unchecked {
				#line 1227 "lorvinor/gametable/GameTableViewController.hx"
				this.onChatMessageSelected(id, message);
				
				#line 1229 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.controllers.analytics.IAnalyticsTracker this1 = this._analyticsTracker;
				
				#line 1229 "lorvinor/gametable/GameTableViewController.hx"
				global::haxe.ds.StringMap<object> this2 = new global::haxe.ds.StringMap<object>();
				
				#line 1229 "lorvinor/gametable/GameTableViewController.hx"
				this2.@set("MessageText", message);
				
				#line 1229 "lorvinor/gametable/GameTableViewController.hx"
				this1.trackEvent("GameScene_BottomChatPopup_MessageClicked", this2, default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// Shows the message over the user's seat, emits only its id and then closes both chats.
		/// Subscribers of chatMessageSelected get the id, not the text.
		/// </summary>
		public virtual void onChatMessageSelected(int id, string message) {
			unchecked {
				#line 1233 "lorvinor/gametable/GameTableViewController.hx"
				this.get_userViewController().showChatMessage(message, default(global::haxe.lang.Null<bool>));
				
				#line 1234 "lorvinor/gametable/GameTableViewController.hx"
				this.chatMessageSelected.emit(id);
				
				#line 1236 "lorvinor/gametable/GameTableViewController.hx"
				this.hideChat();
				
				#line 1237 "lorvinor/gametable/GameTableViewController.hx"
				this.hideBottomChat();
			}
		}
		
		
		/// <summary>
		/// Ids 3 and 9 open the raise bar when their amount is 0, so the user picks an amount; with
		/// a preset amount they go straight to performRaiseAction. Any other positive id closes the
		/// raise bar if it is open and is emitted unchanged. An id of 0 or less emits nothing, but
		/// every click, whatever its id, is passed to the model's player through onPlayerDidAction.
		/// </summary>
		public virtual void onActionButtonClicked(global::lorvinor.presenters.PokerActionButtonControl button, int actionId, double actionAmount) {
			unchecked {
				#line 1240 "lorvinor/gametable/GameTableViewController.hx"
				if ((actionId > 0)) {
					#line 1241 "lorvinor/gametable/GameTableViewController.hx"
					switch (actionId) {
						case 3:
						case 9:
						{
							#line 1242 "lorvinor/gametable/GameTableViewController.hx"
							// An amount of exactly 0 means no amount was preset, so the user still
							// has to choose one on the bar.
							if ((actionAmount == 0.0)) {
								#line 1243 "lorvinor/gametable/GameTableViewController.hx"
								this.showRaiseBar();
								
								#line 1244 "lorvinor/gametable/GameTableViewController.hx"
								global::Evtero.Scene.V3.SoundPlayerNode _g = this._gameTableSounds.raiseBarAppearsSound;
								
								#line 1244 "lorvinor/gametable/GameTableViewController.hx"
								_g.Play();
							}
							else {
								#line 1246 "lorvinor/gametable/GameTableViewController.hx"
								this.performRaiseAction(actionAmount);
							}
							
							break;
						}
						
						default:
						{
							#line 1249 "lorvinor/gametable/GameTableViewController.hx"
							// A non-raise action taken while the bar is open closes it with the
							// default argument, so the raise button stays hidden.
							if (this.raiseBarControl.isShown) {
								#line 1250 "lorvinor/gametable/GameTableViewController.hx"
								this.hideRaiseBar(default(global::haxe.lang.Null<bool>));
							}
							
							#line 1251 "lorvinor/gametable/GameTableViewController.hx"
							this.actionBtnClicked.emit(actionId, actionAmount);
							
							break;
						}
					}
				}
				
				#line 1254 "lorvinor/gametable/GameTableViewController.hx"
				// Reached after the switch for every id, including ids of 0 or less that skipped
				// it.
				this._gameTableModel.player.onPlayerDidAction(actionId);
			}
		}
		
		
		/// <summary>
		/// Confirming hides the bar with the default argument, so the raise button stays hidden,
		/// and then emits the chosen amount as a raise.
		/// </summary>
		public virtual void onRaiseBarConfirmButtonClicked(double raiseAmount) {
			unchecked {
				#line 1258 "lorvinor/gametable/GameTableViewController.hx"
				this.hideRaiseBar(default(global::haxe.lang.Null<bool>));
				
				#line 1259 "lorvinor/gametable/GameTableViewController.hx"
				this.performRaiseAction(raiseAmount);
			}
		}
		
		
		/// <summary>
		/// Turns a chosen amount into an action id: an amount at the last index of _raiseAmounts is
		/// sent as id 5 and any other amount with the raise button's current id. With _raiseAmounts
		/// [100, 200, 500], 500 is sent as 5 and 200 with the raise button's id.
		/// </summary>
		public virtual void performRaiseAction(double raiseAmount) {
			unchecked {
				#line 1263 "lorvinor/gametable/GameTableViewController.hx"
				int value = ( this.isAllInAmount(raiseAmount) ? 5 : ((global::lorvinor.presenters.PokerActionButtonControl) (this._actionButtons[this._raiseButtonIndex]) ).get_actionId() );
				
				#line 1264 "lorvinor/gametable/GameTableViewController.hx"
				this.actionBtnClicked.emit(value, raiseAmount);
			}
		}
		
		
		/// <summary>
		/// Keeps at most one pre-selected action. Every button other than the sender, compared by
		/// reference, drops its pending choice before the selection is emitted.
		/// </summary>
		public virtual void onDelayedActionSelected(global::lorvinor.presenters.PokerActionButtonControl sender, int actionId, double actionAmount) {
			unchecked {
				#line 1268 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1268 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1268 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._actionButtons;
					
					#line 1268 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1.length )) {
						#line 1268 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.presenters.PokerActionButtonControl button = ((global::lorvinor.presenters.PokerActionButtonControl) (_g1[_g]) );
						
						#line 1268 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 1269 "lorvinor/gametable/GameTableViewController.hx"
						if (( ! (global::haxe.lang.Runtime.refEq(((object) (button) ), ((object) (sender) ))) )) {
							#line 1270 "lorvinor/gametable/GameTableViewController.hx"
							button.deselectPendingAction();
						}
					}
				}
				
				#line 1272 "lorvinor/gametable/GameTableViewController.hx"
				this.delayedActionSelected.emit(actionId, actionAmount);
			}
		}
		
		
		/// <summary>
		/// Forwards the id of the action the user deselected; the other buttons are left as they
		/// are.
		/// </summary>
		public virtual void onDelayedActionUnselected(int actionId) {
			unchecked {
				#line 1275 "lorvinor/gametable/GameTableViewController.hx"
				this.delayedActionUnselected.emit(actionId);
			}
		}
		
		
		/// <summary>
		/// True when raiseAmount is found at the last index of _raiseAmounts. An amount that is not
		/// in the list gives -1, which matches only when the list is empty, since length - 1 is
		/// then -1 as well.
		/// </summary>
		public virtual bool isAllInAmount(double raiseAmount) {
			unchecked {
				#line 1278 "lorvinor/gametable/GameTableViewController.hx"
				return ( this._raiseAmounts.indexOf(raiseAmount, default(global::haxe.lang.Null<int>)) == ( this._raiseAmounts.length - 1 ) );
			}
		}
		
		
		/// <summary>
		/// Re-emits the user seat's join button press.
		/// </summary>
		public virtual void onJoinButtonClicked() {
			unchecked {
				#line 1283 "lorvinor/gametable/GameTableViewController.hx"
				this.joinBtnClicked.emit();
			}
		}
		
		
		/// <summary>
		/// Re-emits an opponent seat's invite button press; which seat it came from is not passed
		/// on.
		/// </summary>
		public virtual void onInviteButtonClicked() {
			unchecked {
				#line 1286 "lorvinor/gametable/GameTableViewController.hx"
				this.inviteBtnClicked.emit();
			}
		}
		
		
		/// <summary>
		/// Re-emits the selected player's id; the user's seat and every opponent seat use this same
		/// handler.
		/// </summary>
		public virtual void onPlayerSelected(global::lorvinor.models.UserId playerId) {
			unchecked {
				#line 1289 "lorvinor/gametable/GameTableViewController.hx"
				this.playerSelected.emit(playerId);
			}
		}
		
		
		public virtual void onLevelUp(int level) {
			unchecked {
				#line 1292 "lorvinor/gametable/GameTableViewController.hx"
				this.levelUp.emit(level);
			}
		}
		
		
		/// <summary>
		/// Re-emits the hand name that came with the user's show-cards press.
		/// </summary>
		public virtual void onUserShowCardsClicked(string handName) {
			unchecked {
				#line 1295 "lorvinor/gametable/GameTableViewController.hx"
				this.userShowCardsClicked.emit(handName);
			}
		}
		
		
		/// <summary>
		/// Ignores every event that is not a touch and touches a child already accepted. A tap on a
		/// button therefore does not also count as a tap outside the menu, the chat or the raise
		/// bar.
		/// </summary>
		public virtual void processViewEvent(global::Evtero.Events.Event @event) {
			unchecked {
				#line 1298 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Events.TouchEvent touchEvent = @event as global::Evtero.Events.TouchEvent;
				
				#line 1302 "lorvinor/gametable/GameTableViewController.hx"
				if (( ( touchEvent != null ) && ! (touchEvent.IsAccepted) )) {
					#line 1303 "lorvinor/gametable/GameTableViewController.hx"
					this.onViewTouchEvent(touchEvent);
				}
			}
		}
		
		
		/// <summary>
		/// Handles an unclaimed tap as a tap outside the open overlays. It closes the back menu
		/// when the touch is outside view.menu, closes the side chat when isChatClosingAllowed
		/// agrees, and closes the raise bar when the bar does not take the touch itself. The three
		/// checks do not depend on each other, so one tap can close several overlays.
		/// </summary>
		public virtual void onViewTouchEvent(global::Evtero.Events.TouchEvent touchEvent) {
			unchecked {
				#line 1306 "lorvinor/gametable/GameTableViewController.hx"
				bool shouldToggleOffBackMenu = false;
				
				#line 1307 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ControlNode _g = this.view.menu;
				
				#line 1307 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Input.Touch _g1 = touchEvent.Touch;
				
				#line 1307 "lorvinor/gametable/GameTableViewController.hx"
				// Inside the menu the flag stays false. Outside it takes _isBackMenuShown, so a
				// closed menu is not hidden a second time.
				if ( ! (_g.IsInPoint(_g1.Location, this.view.menu.BoundingRect)) ) {
					#line 1308 "lorvinor/gametable/GameTableViewController.hx"
					shouldToggleOffBackMenu = this._isBackMenuShown;
				}
				else {
					#line 1310 "lorvinor/gametable/GameTableViewController.hx"
					shouldToggleOffBackMenu = false;
				}
				
				#line 1313 "lorvinor/gametable/GameTableViewController.hx"
				if (shouldToggleOffBackMenu) {
					#line 1314 "lorvinor/gametable/GameTableViewController.hx"
					this.hideBackMenu();
				}
				
				#line 1317 "lorvinor/gametable/GameTableViewController.hx"
				// The chat is closed with its close sound, the same pair used by the close
				// button's handler.
				if (this.isChatClosingAllowed(touchEvent)) {
					#line 1318 "lorvinor/gametable/GameTableViewController.hx"
					this.hideChat();
					
					#line 1319 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.SoundPlayerNode _g2 = this._gameTableSounds.sideChatClickedToCloseSound;
					
					#line 1319 "lorvinor/gametable/GameTableViewController.hx"
					_g2.Play();
				}
				
				#line 1322 "lorvinor/gametable/GameTableViewController.hx"
				// The raise bar sees the touch first; only when it declines while open is it
				// closed, with the raise button shown again and the close sound played.
				if ((!(this.raiseBarControl.processTouchEvent(touchEvent)) && this.raiseBarControl.isShown)) {
					#line 1323 "lorvinor/gametable/GameTableViewController.hx"
					this.hideRaiseBar(new global::haxe.lang.Null<bool>(true, true));
					
					#line 1324 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.SoundPlayerNode _g3 = this._gameTableSounds.raiseBarCloseSound;
					
					#line 1324 "lorvinor/gametable/GameTableViewController.hx"
					_g3.Play();
				}
			}
		}
		
		
		/// <summary>
		/// True only when the side chat is open, the touch is outside panelChat and, while the
		/// write panel is showing, also outside panelWrite. The local named chatIsTouched actually
		/// holds whether the touch is outside the chat panel.
		/// </summary>
		public virtual bool isChatClosingAllowed(global::Evtero.Events.TouchEvent touchEvent) {
			unchecked {
				#line 1332 "lorvinor/gametable/GameTableViewController.hx"
				bool chatIsTouched = false;
				
				#line 1334 "lorvinor/gametable/GameTableViewController.hx"
				if (this._isChatShown) {
					#line 1335 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.ControlNode _g = this.view.panelChat;
					
					#line 1335 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Input.Touch _g1 = touchEvent.Touch;
					
					#line 1335 "lorvinor/gametable/GameTableViewController.hx"
					chatIsTouched = ! (_g.IsInPoint(_g1.Location, this.view.panelChat.BoundingRect));
				}
				else {
					#line 1337 "lorvinor/gametable/GameTableViewController.hx"
					chatIsTouched = false;
				}
				
				#line 1340 "lorvinor/gametable/GameTableViewController.hx"
				if (chatIsTouched) {
					#line 1341 "lorvinor/gametable/GameTableViewController.hx"
					bool writePanelIsTouched = default(bool);
					
					#line 1342 "lorvinor/gametable/GameTableViewController.hx"
					// A touch inside the write panel keeps the chat open even though it lies
					// outside panelChat's bounds.
					if (this._chatList.panelWriteShowed) {
						#line 1343 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Scene.V3.ControlNode _g = this.view.panelWrite;
						
						#line 1343 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Input.Touch _g1 = touchEvent.Touch;
						
						#line 1343 "lorvinor/gametable/GameTableViewController.hx"
						writePanelIsTouched = _g.IsInPoint(_g1.Location, this.view.panelWrite.BoundingRect);
					}
					else {
						#line 1345 "lorvinor/gametable/GameTableViewController.hx"
						writePanelIsTouched = false;
					}
					
					#line 1348 "lorvinor/gametable/GameTableViewController.hx"
					return ! (writePanelIsTouched);
				}
				
				#line 1352 "lorvinor/gametable/GameTableViewController.hx"
				return false;
			}
		}
		
		
		/// <summary>
		/// Acts only when the requested state differs from _isBottomPanelShown. Showing the panel
		/// also closes the bottom chat. Hiding it first closes an open raise bar through the
		/// control directly, so none of hideRaiseBar's signals fire, and then slides the panel
		/// away.
		/// </summary>
		public virtual void showBottomPanel(bool show, global::Array<int> actionIds) {
			unchecked {
				#line 1359 "lorvinor/gametable/GameTableViewController.hx"
				if (( show != this._isBottomPanelShown )) {
					#line 1360 "lorvinor/gametable/GameTableViewController.hx"
					if (show) {
						#line 1361 "lorvinor/gametable/GameTableViewController.hx"
						this.showButtonsPanel();
						
						#line 1362 "lorvinor/gametable/GameTableViewController.hx"
						this.hideBottomChat();
					}
					else {
						#line 1364 "lorvinor/gametable/GameTableViewController.hx"
						if (this.raiseBarControl.isShown) {
							#line 1366 "lorvinor/gametable/GameTableViewController.hx"
							this.raiseBarControl.hide();
						}
						
						#line 1369 "lorvinor/gametable/GameTableViewController.hx"
						this.hideButtonsPanel();
					}
					
					#line 1372 "lorvinor/gametable/GameTableViewController.hx"
					// The flag is updated only after the panel and its shadow received their
					// event, and only on an actual change.
					this._isBottomPanelShown = show;
				}
			}
		}
		
		
		/// <summary>
		/// Hides every action button and force-closes the raise bar, bringing back the chat button
		/// only in that case, and then asks the model's player to finish its turn.
		/// </summary>
		public virtual void hideActionButtons() {
			unchecked {
				#line 1377 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1377 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1377 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._actionButtons;
					
					#line 1377 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1.length )) {
						#line 1377 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.presenters.PokerActionButtonControl button = ((global::lorvinor.presenters.PokerActionButtonControl) (_g1[_g]) );
						
						#line 1377 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 1379 "lorvinor/gametable/GameTableViewController.hx"
						button.set_visible(false);
					}
				}
				
				#line 1381 "lorvinor/gametable/GameTableViewController.hx"
				if (this.raiseBarControl.isShown) {
					#line 1383 "lorvinor/gametable/GameTableViewController.hx"
					this.raiseBarControl.forceHide();
					
					#line 1385 "lorvinor/gametable/GameTableViewController.hx"
					this._gameTableModel.raiseBarClosed.emit();
					
					#line 1386 "lorvinor/gametable/GameTableViewController.hx"
					this.view.panelChat_ShowButton();
				}
				
				#line 1388 "lorvinor/gametable/GameTableViewController.hx"
				// Called whether or not the raise bar was open, so every path through here ends
				// the player's turn on the model.
				this._gameTableModel.player.requestFinish();
			}
		}
		
		
		/// <summary>
		/// Makes each control in the list visible. updateActionButtons calls it directly when none
		/// of the buttons returned an animation.
		/// </summary>
		public virtual void showButtonsFromList(global::Array<object> btnList) {
			unchecked {
				#line 1392 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1392 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1392 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < btnList.length )) {
						#line 1392 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.presenters.PokerActionButtonControl btn = ((global::lorvinor.presenters.PokerActionButtonControl) (btnList[_g]) );
						
						#line 1392 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 1393 "lorvinor/gametable/GameTableViewController.hx"
						btn.set_visible(true);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Puts every slot, including the user's slot 0, into JOIN_INVITE.
		/// </summary>
		public virtual void showInviteButtons() {
			unchecked {
				#line 1396 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1396 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1396 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = this._playerViewControllers.length;
					
					#line 1396 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 1396 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 1398 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController this1 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[i]) );
						
						#line 1398 "lorvinor/gametable/GameTableViewController.hx"
						this1.set_playerState(global::lorvinor.gametable.players.PlayerViewState.JOIN_INVITE);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Always sets chatEnabled. The chat button is shown only on the change from unavailable to
		/// available, so repeated calls only log.
		/// </summary>
		public virtual void enableSideChat() {
			unchecked {
				#line 1403 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("enableSideChat | _isChatAvailable ", global::Std.@string(((object) (this._isChatAvailable) ))), default(global::haxe.lang.Null<global::haxe.lang.PosInfos>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"enableSideChat", "lorvinor.gametable.GameTableViewController", "GameTableViewController.hx"}, new int[]{1981972957}, new double[]{998}));
				
				#line 1404 "lorvinor/gametable/GameTableViewController.hx"
				this.set_chatEnabled(true);
				
				#line 1405 "lorvinor/gametable/GameTableViewController.hx"
				if (( ! (this._isChatAvailable) )) {
					#line 1406 "lorvinor/gametable/GameTableViewController.hx"
					this._isChatAvailable = true;
					
					#line 1408 "lorvinor/gametable/GameTableViewController.hx"
					this.view.panelChat_ShowButton();
				}
			}
		}
		
		
		/// <summary>
		/// Always clears chatEnabled. Only on the change from available to unavailable does it
		/// close the chat and hide the chat button.
		/// </summary>
		public virtual void disableSideChat() {
			unchecked {
				#line 1413 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("disableSideChat | _isChatAvailable ", global::Std.@string(((object) (this._isChatAvailable) ))), default(global::haxe.lang.Null<global::haxe.lang.PosInfos>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"disableSideChat", "lorvinor.gametable.GameTableViewController", "GameTableViewController.hx"}, new int[]{1981972957}, new double[]{1008}));
				
				#line 1414 "lorvinor/gametable/GameTableViewController.hx"
				this.set_chatEnabled(false);
				
				#line 1415 "lorvinor/gametable/GameTableViewController.hx"
				if (this._isChatAvailable) {
					#line 1416 "lorvinor/gametable/GameTableViewController.hx"
					this._isChatAvailable = false;
					
					#line 1417 "lorvinor/gametable/GameTableViewController.hx"
					this.hideChat();
					
					#line 1418 "lorvinor/gametable/GameTableViewController.hx"
					this.hidePanelChatButton();
				}
			}
		}
		
		
		/// <summary>
		/// Reports the level change to analytics with the seat model's current level first and the
		/// new level second, then gives the user's seat the level and the fill fraction xpPoints /
		/// xpLimit and returns its answer. For 300 of 1200 points the fraction is 0.25. The
		/// division is on doubles, so a zero xpLimit gives an infinite or NaN fraction rather than
		/// an exception.
		/// </summary>
		public virtual bool updateUserProgress(int level, double xpPoints, double xpLimit) {
			unchecked {
				#line 1422 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("updateUserProgress | level ", global::haxe.lang.Runtime.toString(level)), ", xpPoints "), global::haxe.lang.Runtime.toString(xpPoints)), ", xpLimit "), global::haxe.lang.Runtime.toString(xpLimit)), default(global::haxe.lang.Null<global::haxe.lang.PosInfos>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateUserProgress", "lorvinor.gametable.GameTableViewController", "GameTableViewController.hx"}, new int[]{1981972957}, new double[]{1021}));
				
				#line 1423 "lorvinor/gametable/GameTableViewController.hx"
				// The seat model still holds the old level here, because the new one is applied
				// only by setLevelInfo afterwards.
				this._analyticsTracker.trackLevelFiveReached(this.get_userViewController().get_playerModel().level, level);
				
				#line 1424 "lorvinor/gametable/GameTableViewController.hx"
				return this.get_userViewController().setLevelInfo(level, ( xpPoints / xpLimit ));
			}
		}
		
		
		/// <summary>
		/// Lays out the three action buttons for the current turn. With a non-empty pendingActions
		/// the buttons offer pre-selectable actions, whose ids are the base ids plus 10; otherwise
		/// they offer availableActions as they are. The list is padded to one entry per button,
		/// with 0 meaning hidden. Buttons that return an animation are revealed together after all
		/// such animations finish. The bottom panel shows only when there was at least one action,
		/// and the raise amounts and options are kept for showRaiseBar.
		/// </summary>
		public virtual void updateActionButtons(global::Array<int> availableActions, global::Array<int> pendingActions, global::Array<double> raiseAmounts, global::Array<object> raiseOptions, double callAmount, double maxRaiseAmount, global::haxe.lang.Null<int> selectedPendingActionId, global::haxe.lang.Null<double> selectedPendingActionAmount) {
			unchecked {
				#line 1734 "lorvinor/gametable/GameTableViewController.hx"
				// Missing pending selections default to id 0 and amount 0.0 before they are handed
				// to every button.
				double selectedPendingActionAmountOrDefault = ( selectedPendingActionAmount.hasValue ? selectedPendingActionAmount.value : 0.0 );
				
				#line 1735 "lorvinor/gametable/GameTableViewController.hx"
				int selectedPendingActionIdOrDefault = ( selectedPendingActionId.hasValue ? selectedPendingActionId.value : 0 );
				
				#line 1738 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 1739 "lorvinor/gametable/GameTableViewController.hx"
				// A null or empty pendingActions means the normal, immediate actions are shown.
				bool areDelayedActions = ( ( pendingActions != default(object) ) && ( pendingActions.length > 0 ) );
				
				#line 1741 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<int> actions = this.getActions(areDelayedActions, availableActions, pendingActions);
				
				#line 1742 "lorvinor/gametable/GameTableViewController.hx"
				// Computed before padding, because prepareActionList only adds zeros and would
				// make an empty list look non-empty.
				bool showBottomPanel = ( actions.length > 0 );
				
				#line 1743 "lorvinor/gametable/GameTableViewController.hx"
				actions = this.prepareActionList(actions, areDelayedActions);
				
				#line 1744 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<object> buttonsToShow = default(global::Array<object>);
				
				#line 1745 "lorvinor/gametable/GameTableViewController.hx"
				// visibleButtons collects every button that gets an action, whether it animates or
				// not.
				global::Array<object> visibleButtons = new global::Array<object>();
				
				#line 1747 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1747 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1747 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = this._actionButtons.length;
					
					#line 1747 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 1747 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 1748 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.presenters.PokerActionButtonControl button = ((global::lorvinor.presenters.PokerActionButtonControl) (this._actionButtons[i]) );
						
						#line 1750 "lorvinor/gametable/GameTableViewController.hx"
						// Only the first _actionButtons.length entries are read, which is why the
						// list was padded to at least that length.
						int action = actions[i];
						
						#line 1751 "lorvinor/gametable/GameTableViewController.hx"
						if ((action == 0)) {
							#line 1752 "lorvinor/gametable/GameTableViewController.hx"
							button.set_visible(false);
						}
						else {
							#line 1754 "lorvinor/gametable/GameTableViewController.hx"
							int _g2 = action;
							
							#line 1755 "lorvinor/gametable/GameTableViewController.hx"
							if (areDelayedActions) {
								#line 1755 "lorvinor/gametable/GameTableViewController.hx"
								// Pre-selectable actions are offset by 10, so base id 4 arrives at
								// the button as 14.
								_g2 += 10;
							}
							
							#line 1757 "lorvinor/gametable/GameTableViewController.hx"
							int actionId = _g2;
							
							#line 1758 "lorvinor/gametable/GameTableViewController.hx"
							// Id 2 and the pre-selected base id 4, now 14, carry callAmount; id 5
							// carries maxRaiseAmount; every other id carries 0. For actions [4, 2,
							// 3] with callAmount 50, the buttons get (4, 0), (2, 50) and (3, 0).
							double amount = ( ( (actionId == 2) || ((actionId - 10) == 4) ) ? callAmount : 0.0 );
							
							#line 1759 "lorvinor/gametable/GameTableViewController.hx"
							if ((actionId == 5)) {
								#line 1760 "lorvinor/gametable/GameTableViewController.hx"
								amount = maxRaiseAmount;
							}
							else {
								#line 1762 "lorvinor/gametable/GameTableViewController.hx"
								amount = amount;
							}
							
							#line 1764 "lorvinor/gametable/GameTableViewController.hx"
							// Raise options go only to the button at _raiseButtonIndex and only
							// when the list is non-empty; every other button receives null.
							global::Array<object> raiseOptionsForButton = ( ( ( (i == this._raiseButtonIndex) && ! (global::haxe.lang.Runtime.refEq(raiseOptions, default(object))) ) && ( raiseOptions.length > 0 ) ) ? raiseOptions : default(global::Array<object>) );
							
							#line 1766 "lorvinor/gametable/GameTableViewController.hx"
							global::Evtero.Actions.AbstractAction delayedAction = button.setActionType(actionId, amount, selectedPendingActionIdOrDefault, selectedPendingActionAmountOrDefault, raiseOptionsForButton);
							
							#line 1768 "lorvinor/gametable/GameTableViewController.hx"
							// A non-null result is an animation the button still has to play. The
							// button stays hidden, and its action is collected so that all of them
							// can be awaited together.
							if ((default(object) != delayedAction)) {
								#line 1770 "lorvinor/gametable/GameTableViewController.hx"
								button.set_visible(false);
								
								#line 1772 "lorvinor/gametable/GameTableViewController.hx"
								if (( buttonsToShow == default(object) )) {
									#line 1773 "lorvinor/gametable/GameTableViewController.hx"
									buttonsToShow = new global::Array<object>();
								}
								
								#line 1775 "lorvinor/gametable/GameTableViewController.hx"
								buttonsToShow.push(delayedAction);
							}
							
							#line 1778 "lorvinor/gametable/GameTableViewController.hx"
							visibleButtons.push(button);
						}
					}
				}
				
				#line 1781 "lorvinor/gametable/GameTableViewController.hx"
				// With at least one animation, whenAll defers revealing visibleButtons to a
				// callback holding that list; otherwise the buttons are revealed right away.
				if (( buttonsToShow != default(object) )) {
					#line 1782 "lorvinor/gametable/GameTableViewController.hx"
					this.whenAll(buttonsToShow, new GameTableViewController_updateActionButtons_1068__Fun(visibleButtons, _gthis));
				}
				else {
					#line 1787 "lorvinor/gametable/GameTableViewController.hx"
					this.showButtonsFromList(visibleButtons);
				}
				
				#line 1789 "lorvinor/gametable/GameTableViewController.hx"
				// The unpadded emptiness test decides the panel, while the padded list is passed
				// along with it.
				this.showBottomPanel(showBottomPanel, actions);
				
				#line 1791 "lorvinor/gametable/GameTableViewController.hx"
				// Stored after the buttons are set up, so the next showRaiseBar and isAllInAmount
				// use these amounts.
				this._raiseAmounts = raiseAmounts;
				
				#line 1793 "lorvinor/gametable/GameTableViewController.hx"
				// Quick raise options are kept only when some were sent and the A/B provider
				// enables them; otherwise an empty list, not null, reaches the raise bar.
				if (( ! (global::haxe.lang.Runtime.refEq(raiseOptions, default(object))) && this._raiseOptionsAbTestProvider.get_isRaiseBarQuickRaiseOptionsEnabled() )) {
					#line 1794 "lorvinor/gametable/GameTableViewController.hx"
					this._raiseOptions = raiseOptions;
				}
				else {
					#line 1796 "lorvinor/gametable/GameTableViewController.hx"
					this._raiseOptions = new global::Array<object>(new object[]{});
				}
			}
		}
		
		
		/// <summary>
		/// Runs a callback after a group of actions has finished. checkAllActions is built with the
		/// total, the handler and a one-slot counter array, so every call of that closure shares
		/// the same count. Actions that are already done call it at once, and the rest call it from
		/// their Done event. updateActionButtons calls this only with a non-empty list.
		/// </summary>
		public virtual void whenAll(global::Array<object> actions, global::haxe.lang.Function handler) {
			unchecked {
				#line 1833 "lorvinor/gametable/GameTableViewController.hx"
				// An array of one element rather than a plain int, so that the closure built below
				// and this method share one mutable counter.
				int[] doneActionsNum = new int[]{0};
				
				#line 1833 "lorvinor/gametable/GameTableViewController.hx"
				int actionsCount = actions.length;
				
				#line 1834 "lorvinor/gametable/GameTableViewController.hx"
				global::haxe.lang.Function checkAllActions = new GameTableViewController_whenAll_1091__Fun(actionsCount, handler, doneActionsNum);
				
				#line 1841 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1841 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1841 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < actions.length )) {
						#line 1841 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction action = ((global::Evtero.Actions.AbstractAction) (actions[_g]) );
						
						#line 1841 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 1842 "lorvinor/gametable/GameTableViewController.hx"
						// An action already done is counted immediately, since its Done event will
						// not fire again.
						if (action.IsDone) {
							#line 1844 "lorvinor/gametable/GameTableViewController.hx"
							checkAllActions.__hx_invoke0_o();
						}
						else {
							#line 1846 "lorvinor/gametable/GameTableViewController.hx"
							global::Evtero.Actions.AbstractAction onActionComplete = action;
							
							#line 1847 "lorvinor/gametable/GameTableViewController.hx"
							global::Evtero.Actions.AbstractAction this1 = onActionComplete;
							
							#line 1847 "lorvinor/gametable/GameTableViewController.hx"
							global::haxe.lang.Function this2 = checkAllActions;
							
							#line 1847 "lorvinor/gametable/GameTableViewController.hx"
							// The delegate is kept in a one-slot array that is also handed to its
							// own helper, so the helper can reach the very delegate instance that
							// was added to Done.
							global::System.Action[] func = new global::System.Action[]{default(global::System.Action)};
							
							#line 1847 "lorvinor/gametable/GameTableViewController.hx"
							func[0] = new global::System.Action(new GameTableViewController_whenAll_1101__Fun(this1, this2, func).Delegate);
							
							#line 1847 "lorvinor/gametable/GameTableViewController.hx"
							this1.Done += func[0];
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Pads the action list in place to one entry per button, using 0 for an empty slot. When
		/// the last action is in betRaiseActions ({6, 5} for pre-selected, {5, 9, 3} otherwise) a 0
		/// is inserted at index 1; else a 0 is appended. [1, 3] becomes [1, 0, 3] and [4, 1]
		/// becomes [4, 1, 0]; [5] first becomes [5, 0], whose last entry is 0, and then [5, 0, 0].
		/// </summary>
		public virtual global::Array<int> prepareActionList(global::Array<int> actions, bool areDelayedActions) {
			unchecked {
				#line 1865 "lorvinor/gametable/GameTableViewController.hx"
				// The sets hold base ids, because this runs before updateActionButtons adds 10 to
				// pre-selected actions.
				global::Array<int> betRaiseActions = ( areDelayedActions ? new global::Array<int>(new int[]{6, 5}) : new global::Array<int>(new int[]{5, 9, 3}) );
				
				#line 1867 "lorvinor/gametable/GameTableViewController.hx"
				// A list that already has at least one entry per button is returned unchanged,
				// extra entries included.
				if (( actions.length < this._actionButtons.length )) {
					#line 1868 "lorvinor/gametable/GameTableViewController.hx"
					while (( actions.length < this._actionButtons.length )) {
						#line 1869 "lorvinor/gametable/GameTableViewController.hx"
						if (( betRaiseActions.indexOf(actions[( actions.length - 1 )], default(global::haxe.lang.Null<int>)) >= 0 )) {
							#line 1870 "lorvinor/gametable/GameTableViewController.hx"
							// Inserting at index 1 keeps the last entry last, so for a two-entry
							// list the bet or raise ends up in the third slot, which belongs to
							// the raise button.
							actions.insert(1, 0);
						}
						else {
							#line 1872 "lorvinor/gametable/GameTableViewController.hx"
							actions.push(0);
						}
					}
				}
				
				#line 1876 "lorvinor/gametable/GameTableViewController.hx"
				return actions;
			}
		}
		
		
		/// <summary>
		/// Hides the action buttons, which also ends the turn on the model through requestFinish,
		/// stops every seat's timer, plays the expiry sound and finally reports the expiry to the
		/// model's player.
		/// </summary>
		public virtual void onUserTurnExpired() {
			unchecked {
				#line 1880 "lorvinor/gametable/GameTableViewController.hx"
				this.hideActionButtons();
				
				#line 1881 "lorvinor/gametable/GameTableViewController.hx"
				this.stopAllProgressIndicators();
				
				#line 1882 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.SoundPlayerNode _g = this._gameTableSounds.turnExpireSound;
				
				#line 1882 "lorvinor/gametable/GameTableViewController.hx"
				_g.Play();
				
				#line 1883 "lorvinor/gametable/GameTableViewController.hx"
				this._gameTableModel.player.turnExpired();
			}
		}
		
		
		/// <summary>
		/// Seat 0 is the user: active becomes REGULAR, inactive WAIT. Other seats become REGULAR or
		/// FOLD and have their views cleared; seat 5, the value of get_maxPlayersCount, also sets
		/// the user's seat to EMPTY. The join sound is optional and never plays for seat 0.
		/// </summary>
		public virtual void addPlayerOnTable(int playerPosition, bool isActive, bool playSound) {
			unchecked {
				#line 1886 "lorvinor/gametable/GameTableViewController.hx"
				if ((playerPosition == 0)) {
					#line 1887 "lorvinor/gametable/GameTableViewController.hx"
					this.get_userViewController().set_playerState(( isActive ? global::lorvinor.gametable.players.PlayerViewState.REGULAR : global::lorvinor.gametable.players.PlayerViewState.WAIT ));
				}
				else {
					#line 1890 "lorvinor/gametable/GameTableViewController.hx"
					global::lorvinor.gametable.players.IPlayerViewController this1 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) );
					
					#line 1890 "lorvinor/gametable/GameTableViewController.hx"
					this1.set_playerState(( isActive ? global::lorvinor.gametable.players.PlayerViewState.REGULAR : global::lorvinor.gametable.players.PlayerViewState.FOLD ));
					
					#line 1891 "lorvinor/gametable/GameTableViewController.hx"
					global::lorvinor.gametable.players.IPlayerViewController this2 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) );
					
					#line 1891 "lorvinor/gametable/GameTableViewController.hx"
					this2.clearViews();
					
					#line 1893 "lorvinor/gametable/GameTableViewController.hx"
					// When the last opponent seat fills, the user's seat is set to EMPTY.
					if ((playerPosition == this.get_maxPlayersCount())) {
						#line 1894 "lorvinor/gametable/GameTableViewController.hx"
						this.get_userViewController().set_playerState(global::lorvinor.gametable.players.PlayerViewState.EMPTY);
					}
					
					#line 1897 "lorvinor/gametable/GameTableViewController.hx"
					if (playSound) {
						#line 1898 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Scene.V3.SoundPlayerNode _g = this._gameTableSounds.opponentJoinsSound;
						
						#line 1898 "lorvinor/gametable/GameTableViewController.hx"
						_g.Play();
					}
				}
			}
		}
		
		
		/// <summary>
		/// A seat below 5 goes back to JOIN_INVITE. For seat 5 the user's seat becomes JOIN_INVITE
		/// and seat 5 itself EMPTY. No seat's views are cleared here.
		/// </summary>
		public virtual void removePlayerFromTable(int playerPosition) {
			unchecked {
				#line 1902 "lorvinor/gametable/GameTableViewController.hx"
				if ((playerPosition == this.get_maxPlayersCount())) {
					#line 1903 "lorvinor/gametable/GameTableViewController.hx"
					this.get_userViewController().set_playerState(global::lorvinor.gametable.players.PlayerViewState.JOIN_INVITE);
					
					#line 1904 "lorvinor/gametable/GameTableViewController.hx"
					global::lorvinor.gametable.players.IPlayerViewController this1 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) );
					
					#line 1904 "lorvinor/gametable/GameTableViewController.hx"
					this1.set_playerState(global::lorvinor.gametable.players.PlayerViewState.EMPTY);
				}
				else {
					#line 1907 "lorvinor/gametable/GameTableViewController.hx"
					global::lorvinor.gametable.players.IPlayerViewController this2 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) );
					
					#line 1907 "lorvinor/gametable/GameTableViewController.hx"
					this2.set_playerState(global::lorvinor.gametable.players.PlayerViewState.JOIN_INVITE);
				}
			}
		}
		
		
		/// <summary>
		/// Shows the action label on the seat and, for id 4, also sets the FOLD state. A null slot
		/// is skipped.
		/// </summary>
		public virtual void setActionForPlayer(int playerPosisition, int actionId) {
			unchecked {
				#line 1910 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosisition]) );
				
				#line 1911 "lorvinor/gametable/GameTableViewController.hx"
				if (( player != default(object) )) {
					#line 1912 "lorvinor/gametable/GameTableViewController.hx"
					player.showActionLabel(actionId);
					
					#line 1914 "lorvinor/gametable/GameTableViewController.hx"
					if ((actionId == 4)) {
						#line 1915 "lorvinor/gametable/GameTableViewController.hx"
						player.set_playerState(global::lorvinor.gametable.players.PlayerViewState.FOLD);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Puts a seat's state and chip total straight into place without animation. Seats other
		/// than 0 become REGULAR or FOLD; the user's seat only gets its total. The player-off sound
		/// plays only when it was asked for, the total is 0 and the seat is inactive, so an
		/// inactive seat that still has chips stays silent.
		/// </summary>
		public virtual void forceUpdatePlayerState(int playerPosisition, double totalAmount, bool isActive, global::haxe.lang.Null<bool> playOffSound) {
			unchecked {
				#line 1919 "lorvinor/gametable/GameTableViewController.hx"
				// A missing argument counts as false, so callers must opt in to the sound.
				bool playOffSoundOrDefault = ( playOffSound.hasValue ? playOffSound.value : false );
				
				#line 1921 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosisition]) );
				
				#line 1922 "lorvinor/gametable/GameTableViewController.hx"
				if (( player != default(object) )) {
					#line 1923 "lorvinor/gametable/GameTableViewController.hx"
					if ((playerPosisition != 0)) {
						#line 1925 "lorvinor/gametable/GameTableViewController.hx"
						player.set_playerState(( isActive ? global::lorvinor.gametable.players.PlayerViewState.REGULAR : global::lorvinor.gametable.players.PlayerViewState.FOLD ));
						
						#line 1927 "lorvinor/gametable/GameTableViewController.hx"
						if ((playOffSoundOrDefault && (totalAmount == 0.0) && ! (isActive))) {
							#line 1928 "lorvinor/gametable/GameTableViewController.hx"
							global::Evtero.Scene.V3.SoundPlayerNode _g = this._gameTableSounds.playerIsOffTableSound;
							
							#line 1928 "lorvinor/gametable/GameTableViewController.hx"
							_g.Play();
						}
					}
					
					#line 1930 "lorvinor/gametable/GameTableViewController.hx"
					// The total is updated for every non-null seat, including the user's, whatever
					// happened above.
					player.forceUpdateTotalChips(totalAmount);
				}
			}
		}
		
		
		/// <summary>
		/// Clears the action label of every seat whose own bet is below betAmount, unless that
		/// seat's last action id is 5. With betAmount 200, a seat that bet 100 with last action 2
		/// loses its label, a seat that bet 200 keeps it, and a seat with last action 5 keeps it
		/// whatever it bet.
		/// </summary>
		public virtual void dropPlayerActionLabels(double betAmount) {
			unchecked {
				#line 1933 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1933 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1933 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._playerViewControllers;
					
					#line 1933 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1.length )) {
						#line 1933 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (_g1[_g]) );
						
						#line 1933 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 1934 "lorvinor/gametable/GameTableViewController.hx"
						if (( player != default(object) )) {
							#line 1935 "lorvinor/gametable/GameTableViewController.hx"
							global::lorvinor.models.PokerPlayerModel _g2 = player.get_playerModel();
							
							#line 1935 "lorvinor/gametable/GameTableViewController.hx"
							// Strictly greater, so a seat that exactly matched the bet keeps its
							// label.
							bool shouldDrop = ( ( betAmount > _g2.betAmount ) && ! (( _g2.lastActionId == 5 )) );
							
							#line 1936 "lorvinor/gametable/GameTableViewController.hx"
							if (shouldDrop) {
								#line 1937 "lorvinor/gametable/GameTableViewController.hx"
								global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Drop player label id ", global::haxe.lang.Runtime.toString(_g2.id.toDynamic())), ", his bet "), global::haxe.lang.Runtime.toString(_g2.betAmount)), ", onBet "), global::haxe.lang.Runtime.toString(betAmount)), default(global::haxe.lang.Null<global::haxe.lang.PosInfos>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"dropPlayerActionLabels", "lorvinor.gametable.GameTableViewController", "GameTableViewController.hx"}, new int[]{1981972957}, new double[]{1188}));
								
								#line 1938 "lorvinor/gametable/GameTableViewController.hx"
								// Label id 0 is the value this class uses to clear a label.
								player.showActionLabel(0);
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Clears every non-null seat's action label with id 0, without the bet comparison.
		/// </summary>
		public virtual void forceDropPlayerActionLabels() {
			unchecked {
				#line 1942 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 1942 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 1942 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._playerViewControllers;
					
					#line 1942 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1.length )) {
						#line 1942 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (_g1[_g]) );
						
						#line 1942 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 1943 "lorvinor/gametable/GameTableViewController.hx"
						if (( player != default(object) )) {
							#line 1944 "lorvinor/gametable/GameTableViewController.hx"
							player.showActionLabel(0);
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// State 0 empties the user's seat. Any other value first empties the last slot of the seat
		/// array and then sets the user's seat: 4 gives REBUY, 1 JOIN_INVITE, 2 WAIT, 8 FOLD and 16
		/// REGULAR, and any other value leaves it as it was.
		/// </summary>
		public virtual void updateUserState(int playerState) {
			unchecked {
				#line 1948 "lorvinor/gametable/GameTableViewController.hx"
				if ((playerState == 0)) {
					#line 1949 "lorvinor/gametable/GameTableViewController.hx"
					this.get_userViewController().set_playerState(global::lorvinor.gametable.players.PlayerViewState.EMPTY);
				}
				else {
					#line 1952 "lorvinor/gametable/GameTableViewController.hx"
					// The last slot is emptied for every non-zero state, even one the switch below
					// ignores.
					global::lorvinor.gametable.players.IPlayerViewController this1 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[( this._playerViewControllers.length - 1 )]) );
					
					#line 1952 "lorvinor/gametable/GameTableViewController.hx"
					this1.set_playerState(global::lorvinor.gametable.players.PlayerViewState.EMPTY);
					
					#line 1953 "lorvinor/gametable/GameTableViewController.hx"
					switch (playerState) {
						case 4:
						{
							#line 1954 "lorvinor/gametable/GameTableViewController.hx"
							this.get_userViewController().set_playerState(global::lorvinor.gametable.players.PlayerViewState.REBUY);
							
							break;
						}
						
						case 1:
						{
							#line 1957 "lorvinor/gametable/GameTableViewController.hx"
							this.get_userViewController().set_playerState(global::lorvinor.gametable.players.PlayerViewState.JOIN_INVITE);
							
							break;
						}
						
						case 2:
						{
							#line 1960 "lorvinor/gametable/GameTableViewController.hx"
							this.get_userViewController().set_playerState(global::lorvinor.gametable.players.PlayerViewState.WAIT);
							
							break;
						}
						
						case 8:
						{
							#line 1963 "lorvinor/gametable/GameTableViewController.hx"
							this.get_userViewController().set_playerState(global::lorvinor.gametable.players.PlayerViewState.FOLD);
							
							break;
						}
						
						case 16:
						{
							#line 1966 "lorvinor/gametable/GameTableViewController.hx"
							this.get_userViewController().set_playerState(global::lorvinor.gametable.players.PlayerViewState.REGULAR);
							
							break;
						}
						
						default:
						{
							break;
						}
						
					}
				}
			}
		}
		
		
		/// <summary>
		/// Passes name, image, league, ring and trophy data to one seat, skipping a null slot.
		/// </summary>
		public virtual void updatePlayerInfo(int playerPosition, string firstName, string imageUrl, int leagueId, int topRingId, int playoffTrophies) {
			unchecked {
				#line 1970 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) );
				
				#line 1971 "lorvinor/gametable/GameTableViewController.hx"
				if (( player != default(object) )) {
					#line 1973 "lorvinor/gametable/GameTableViewController.hx"
					player.setPlayerInfo(firstName, imageUrl, leagueId, topRingId, playoffTrophies);
				}
			}
		}
		
		
		/// <summary>
		/// Hands the seat at tablePosition its game data; the slot is used without a null check, so
		/// it must be filled.
		/// </summary>
		public virtual void setupPlayer(double userId, string externalUserId, int tablePosition, double stack, double currentBet, global::Array<int> cards) {
			unchecked {
				#line 1991 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController this7 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[tablePosition]) );
				
				#line 1991 "lorvinor/gametable/GameTableViewController.hx"
				this7.setPlayerGameData(userId, externalUserId, tablePosition, stack, currentBet, cards);
			}
		}
		
		
		/// <summary>
		/// Sets any seat's view state directly, with no null check on the slot.
		/// </summary>
		public virtual void updatePlayerViewState(int playerPosition, global::lorvinor.gametable.players.PlayerViewState state) {
			unchecked {
				#line 2004 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController this1 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) );
				
				#line 2004 "lorvinor/gametable/GameTableViewController.hx"
				this1.set_playerState(state);
			}
		}
		
		
		/// <summary>
		/// Brings every FOLD seat back to REGULAR and leaves seats in other states as they are.
		/// </summary>
		public virtual void updateAllFoldedPlayersToRegular() {
			unchecked {
				#line 2008 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2008 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2008 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._playerViewControllers;
					
					#line 2008 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1.length )) {
						#line 2008 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (_g1[_g]) );
						
						#line 2008 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 2009 "lorvinor/gametable/GameTableViewController.hx"
						if (global::haxe.lang.Runtime.refEq(player.get_playerState(), global::lorvinor.gametable.players.PlayerViewState.FOLD)) {
							#line 2010 "lorvinor/gametable/GameTableViewController.hx"
							player.set_playerState(global::lorvinor.gametable.players.PlayerViewState.REGULAR);
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Starts the turn timer of one seat for totalTime, skipping a null slot. It does not stop
		/// the other timers, so callers use stopAllProgressIndicators for that.
		/// </summary>
		public virtual void showProgressIndicator(int playerPos, int totalTime) {
			unchecked {
				#line 2014 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPos]) );
				
				#line 2015 "lorvinor/gametable/GameTableViewController.hx"
				if (( player != default(object) )) {
					#line 2016 "lorvinor/gametable/GameTableViewController.hx"
					player.startTurnProgress(totalTime);
				}
			}
		}
		
		
		/// <summary>
		/// Stops the turn timer on every non-null seat.
		/// </summary>
		public virtual void stopAllProgressIndicators() {
			unchecked {
				#line 2020 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2020 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2020 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = this._playerViewControllers.length;
					
					#line 2020 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 2020 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 2021 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[i]) );
						
						#line 2022 "lorvinor/gametable/GameTableViewController.hx"
						if (( player != default(object) )) {
							#line 2023 "lorvinor/gametable/GameTableViewController.hx"
							player.stopTurnProgress();
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Shows a chat message over the seat at playerPos. Unlike most seat methods it does not
		/// check the slot for null.
		/// </summary>
		public virtual void showChatMessage(int playerPos, string message, global::haxe.lang.Null<bool> isDublicateCheckRequired) {
			unchecked {
				#line 2027 "lorvinor/gametable/GameTableViewController.hx"
				// The duplicate-check flag defaults to true when not given.
				bool isDublicateCheckRequiredOrDefault = ( isDublicateCheckRequired.hasValue ? isDublicateCheckRequired.value : true );
				
				#line 2028 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPos]) );
				
				#line 2029 "lorvinor/gametable/GameTableViewController.hx"
				player.showChatMessage(message, default(global::haxe.lang.Null<bool>));
			}
		}
		
		
		/// <summary>
		/// Tells every slot whether it holds the dealer button, so the previous dealer's button
		/// turns off in the same pass.
		/// </summary>
		public virtual void showDealerButton(int playerPos) {
			unchecked {
				#line 2033 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2033 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2033 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = this._playerViewControllers.length;
					
					#line 2033 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 2033 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 2035 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[i]) );
						
						#line 2036 "lorvinor/gametable/GameTableViewController.hx"
						player.showDeallerButton(( i == playerPos ));
					}
				}
			}
		}
		
		
		/// <summary>
		/// Shows a bubble with the seat's cards and the hand name that GameUtils.handNameFromScore
		/// derives from the score and game mode.
		/// </summary>
		public virtual void showPlayerCardsBubble(int playerPos, global::Array<int> cards, double playerScore, string gameMode) {
			unchecked {
				#line 2040 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPos]) );
				
				#line 2041 "lorvinor/gametable/GameTableViewController.hx"
				player.showCardsMessage(cards, global::lorvinor.utils.GameUtils.handNameFromScore(playerScore, gameMode));
			}
		}
		
		
		/// <summary>
		/// Brings the holders in line with cards without animation. Holder i gets a static card
		/// showing cards[i] for every index below the card count, and a card view is created only
		/// when the holder has none. A holder past the count loses its card. With three ids and
		/// five holders, holders 0 to 2 show cards and 3 and 4 are emptied.
		/// </summary>
		public virtual void forceUpdateTableCards(global::Array<int> cards) {
			unchecked {
				#line 2134 "lorvinor/gametable/GameTableViewController.hx"
				this._model.cards = cards;
				
				#line 2135 "lorvinor/gametable/GameTableViewController.hx"
				// Rebuilt in holder order, so index i here matches holder i, which
				// higlightTableCards relies on.
				this._communityCards = new global::Array<object>();
				
				#line 2137 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2137 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2137 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = this._communityCardHolders.length;
					
					#line 2137 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 2137 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 2138 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Scene.V3.ContainerNode holder = ((global::Evtero.Scene.V3.ContainerNode) (this._communityCardHolders[i]) );
						
						#line 2139 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.presenters.GameTableCardView card = holder.FindById<global::lorvinor.presenters.GameTableCardView>("card");
						
						#line 2140 "lorvinor/gametable/GameTableViewController.hx"
						if ((i < cards.length)) {
							#line 2141 "lorvinor/gametable/GameTableViewController.hx"
							// An existing card view is reused and only given the new id, so
							// repeated calls with the same board do not recreate views.
							if (( card == default(object) )) {
								#line 2142 "lorvinor/gametable/GameTableViewController.hx"
								global::lorvinor.presenters.GameTableCardView _g2 = this._uiFactory.createAndInitialize<global::lorvinor.presenters.GameTableCardView>(typeof(global::lorvinor.presenters.GameTableCardView));
								
								#line 2142 "lorvinor/gametable/GameTableViewController.hx"
								card = _g2;
								
								#line 2143 "lorvinor/gametable/GameTableViewController.hx"
								// The id card marks the view so that FindById and resetTableState
								// can find it again.
								card.Id = "card";
								
								#line 2144 "lorvinor/gametable/GameTableViewController.hx"
								holder.AddChild(((global::Evtero.Scene.V3.AbstractNode) (card) ));
							}
							
							#line 2147 "lorvinor/gametable/GameTableViewController.hx"
							int _g3 = cards[i];
							
							#line 2147 "lorvinor/gametable/GameTableViewController.hx"
							card.setUniqueCardId(_g3);
							
							#line 2148 "lorvinor/gametable/GameTableViewController.hx"
							card.sceneCards_Static();
							
							#line 2150 "lorvinor/gametable/GameTableViewController.hx"
							this._communityCards.push(card);
						}
						else {
							#line 2152 "lorvinor/gametable/GameTableViewController.hx"
							if (( card != default(object) )) {
								#line 2153 "lorvinor/gametable/GameTableViewController.hx"
								holder.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (card) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Pre-selectable actions win when isDelayedActions is set; otherwise a non-empty
		/// availableActions is used, and with neither the result is an empty list. Every result is
		/// a fresh array, so the padding in prepareActionList never changes the caller's arrays.
		/// </summary>
		public virtual global::Array<int> getActions(bool isDelayedActions, global::Array<int> availableActions, global::Array<int> delayedActions) {
			unchecked {
				#line 2158 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<int> actions = default(global::Array<int>);
				
				#line 2161 "lorvinor/gametable/GameTableViewController.hx"
				if (isDelayedActions) {
					#line 2162 "lorvinor/gametable/GameTableViewController.hx"
					actions = delayedActions.copy();
				}
				else if (((( availableActions != default(object) ) && ( availableActions.length > 0 )))) {
					#line 2164 "lorvinor/gametable/GameTableViewController.hx"
					actions = availableActions.copy();
				}
				else {
					#line 2168 "lorvinor/gametable/GameTableViewController.hx"
					actions = new global::Array<int>();
				}
				
				#line 2171 "lorvinor/gametable/GameTableViewController.hx"
				return actions;
			}
		}
		
		
		/// <summary>
		/// Puts every community card whose index is listed into the win state and dims all the
		/// others. For cardIndices [0, 2, 3] on five cards, cards 1 and 4 are dimmed and the rest
		/// highlighted.
		/// </summary>
		public virtual void higlightTableCards(global::Array<int> cardIndices) {
			unchecked {
				#line 2175 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2175 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2175 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = this._communityCards.length;
					
					#line 2175 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 2175 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 2176 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.presenters.GameTableCardView card = ((global::lorvinor.presenters.GameTableCardView) (this._communityCards[i]) );
						
						#line 2177 "lorvinor/gametable/GameTableViewController.hx"
						// An index not found in cardIndices dims the card, so an empty list dims
						// the whole board.
						if (( cardIndices.indexOf(i, default(global::haxe.lang.Null<int>)) == -1 )) {
							#line 2178 "lorvinor/gametable/GameTableViewController.hx"
							card.sceneCards_Dimmed();
						}
						else {
							#line 2180 "lorvinor/gametable/GameTableViewController.hx"
							card.sceneCards_Win();
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Plays the description sound and shows the name in upper case; a null or empty name
		/// changes nothing.
		/// </summary>
		public virtual void showWinCombinationName(string handName) {
			unchecked {
				#line 2184 "lorvinor/gametable/GameTableViewController.hx"
				if (( ! (global::haxe.lang.Runtime.refEq(handName, default(object))) && ! (global::System.String.Equals(handName, "")) )) {
					#line 2185 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.SoundPlayerNode _g = this._gameTableSounds.handDescriptionSound;
					
					#line 2185 "lorvinor/gametable/GameTableViewController.hx"
					_g.Play();
					
					#line 2187 "lorvinor/gametable/GameTableViewController.hx"
					// ToUpperInvariant keeps the upper-casing the same whatever the device
					// culture.
					this.view.txt.FormattedTextLine.Text = handName.ToUpperInvariant();
					
					#line 2188 "lorvinor/gametable/GameTableViewController.hx"
					this.view.handName_Show();
				}
			}
		}
		
		
		/// <summary>
		/// Sets the pot text, chip colours and visibility only for a positive amount, but stores
		/// the amount in the model for any value, so a 0 resets the model while leaving the shown
		/// pot as it was.
		/// </summary>
		public virtual void forceUpdatePot(double potAmount) {
			unchecked {
				#line 2191 "lorvinor/gametable/GameTableViewController.hx"
				if ((potAmount > 0.0)) {
					#line 2192 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.AbstractTextRendererNode this1 = this.view.totalTxt;
					
					#line 2192 "lorvinor/gametable/GameTableViewController.hx"
					this1.FormattedTextLine.Text = this._formatter.formatCommonPot(potAmount);
					
					#line 2193 "lorvinor/gametable/GameTableViewController.hx"
					this.updatePotChipsColors(potAmount);
					
					#line 2194 "lorvinor/gametable/GameTableViewController.hx"
					this.view.potContainer_Show();
				}
				
				#line 2196 "lorvinor/gametable/GameTableViewController.hx"
				this._model.potAmount = potAmount;
			}
		}
		
		
		/// <summary>
		/// Picks a colour for each pot chip stack from where the amount falls between 100 and 10^12
		/// on a log scale: shift = round(9 × (ln amount − ln 100) / (ln 10^12 − ln 100)), and 0 for
		/// amounts up to 100. Chip i shows shift − i, floored at 0, mapped to red 0, blue 1, green
		/// 2, orange 3, violet 4, crimson 5, black 6, gold 7, goldAndCrimson 8 and goldAndBlack 9
		/// or more.
		/// </summary>
		public virtual void updatePotChipsColors(double amount) {
			unchecked {
				#line 2199 "lorvinor/gametable/GameTableViewController.hx"
				int shift = 0;
				
				#line 2200 "lorvinor/gametable/GameTableViewController.hx"
				double _log = global::System.Math.Log(((double) (amount) ));
				
				#line 2201 "lorvinor/gametable/GameTableViewController.hx"
				double log10_012 = global::System.Math.Log(((double) (global::System.Math.Pow(((double) (10) ), ((double) (12) )))));
				
				#line 2202 "lorvinor/gametable/GameTableViewController.hx"
				double log10_10 = global::System.Math.Log(((double) (global::System.Math.Pow(((double) (10) ), ((double) (2) )))));
				
				#line 2203 "lorvinor/gametable/GameTableViewController.hx"
				// Amounts of 100 or less skip the logarithm and keep shift 0, so every stack is
				// red; this also covers 0, whose logarithm is negative infinity.
				if ((amount > 100.0)) {
					#line 2204 "lorvinor/gametable/GameTableViewController.hx"
					// For 10,000 the ratio in base-10 terms is (4 − 2) / (12 − 2) = 0.2, times 9
					// is 1.8, rounded to 2, so chip 0 is green, chip 1 blue and the rest red. For
					// 10^13 the result is 9.9, rounded to 10, which the default case also shows as
					// goldAndBlack.
					shift = global::Math.round(( ( 9.0 * ( _log - log10_10 ) ) / ( log10_012 - log10_10 ) ));
				}
				
				#line 2206 "lorvinor/gametable/GameTableViewController.hx"
				int shiftValue = shift;
				
				#line 2207 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2207 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2207 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = this._potChips.length;
					
					#line 2207 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 2207 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 2208 "lorvinor/gametable/GameTableViewController.hx"
						// Each later stack is one step cheaper, giving a falling run of colours
						// across the pot.
						int colorShift = ( shiftValue - i );
						
						#line 2209 "lorvinor/gametable/GameTableViewController.hx"
						string stateName = "";
						
						#line 2210 "lorvinor/gametable/GameTableViewController.hx"
						if ((colorShift < 0)) {
							#line 2211 "lorvinor/gametable/GameTableViewController.hx"
							colorShift = 0;
						}
						
						#line 2213 "lorvinor/gametable/GameTableViewController.hx"
						switch (colorShift) {
							case 0:
							{
								#line 2214 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "red";
								
								break;
							}
							
							case 1:
							{
								#line 2216 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "blue";
								
								break;
							}
							
							case 2:
							{
								#line 2218 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "green";
								
								break;
							}
							
							case 3:
							{
								#line 2220 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "orange";
								
								break;
							}
							
							case 4:
							{
								#line 2222 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "violet";
								
								break;
							}
							
							case 5:
							{
								#line 2224 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "crimson";
								
								break;
							}
							
							case 6:
							{
								#line 2226 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "black";
								
								break;
							}
							
							case 7:
							{
								#line 2228 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "gold";
								
								break;
							}
							
							case 8:
							{
								#line 2230 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "goldAndCrimson";
								
								break;
							}
							
							case 9:
							{
								#line 2232 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "goldAndBlack";
								
								break;
							}
							
							// Any shift above 9 uses the top colour, since the mapping has no
							// higher state.
							default:
							{
								#line 2234 "lorvinor/gametable/GameTableViewController.hx"
								stateName = "goldAndBlack";
								
								break;
							}
							
						}
						
						#line 2237 "lorvinor/gametable/GameTableViewController.hx"
						string colorName = stateName;
						
						#line 2238 "lorvinor/gametable/GameTableViewController.hx"
						// The colour is sent as an event to the stack's state machine, which
						// switches to the state named after it.
						global::Evtero.Scene.V3.ControlNode chipsHolder = ((global::Evtero.Scene.V3.ControlNode) (this._potChips[i]) );
						
						#line 2239 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Scene.V3.ControlNode this2 = chipsHolder;
						
						#line 2239 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Fsm.BaseState this3 = this2.StateMachine;
						
						#line 2240 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Events.Event @event = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>(colorName)) );
						
						#line 2240 "lorvinor/gametable/GameTableViewController.hx"
						this3.SendEvent(@event);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Returns the flip animation of the seat at playerPosition, with no null check on the
		/// slot.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction playerFlipAnim(int playerPosition) {
			unchecked {
				#line 2243 "lorvinor/gametable/GameTableViewController.hx"
				return ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) ).flipAnimation();
			}
		}
		
		
		/// <summary>
		/// Stores the task the next new-round reset waits on. resetTableStateForNewRoundAction
		/// reads this field when it builds its sequence, so a task stored after that point is not
		/// awaited by a sequence that was already built.
		/// </summary>
		public virtual void doBeforeRoundStart(global::hxasync.Task<global::Unit> task) {
			unchecked {
				#line 2247 "lorvinor/gametable/GameTableViewController.hx"
				this._newRoundStartingAction = task;
			}
		}
		
		
		/// <summary>
		/// Builds the deal animation in two rounds over the players, who are sorted in place by a
		/// comparator over the fixed seat list [3, 4, 0, 5, 1, 2]. Each player with cards gets a
		/// delayed sequence of receive, post-deal and, in the second round, reveal. All sequences
		/// go into one parallel group, staggered only by their delays, and with no player holding
		/// cards an EmptyAction is returned instead.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction dealCardsAnimation(global::Array<object> players, global::haxe.lang.Function postDealActionBuilder) {
			unchecked {
				#line 2251 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<object> actions = new global::Array<object>();
				
				#line 2252 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<int> sorted = new global::Array<int>(new int[]{3, 4, 0, 5, 1, 2});
				
				#line 2254 "lorvinor/gametable/GameTableViewController.hx"
				// Sorting changes the caller's array, so callers see the players in dealing order
				// afterwards.
				players.sort(new GameTableViewController_dealCardsAnimation_1377__Fun(sorted));
				
				#line 2256 "lorvinor/gametable/GameTableViewController.hx"
				int j = 0;
				
				#line 2257 "lorvinor/gametable/GameTableViewController.hx"
				// One step is half of the seat deal animation length, rounded to whole
				// milliseconds.
				int dealStep = global::Math.round(( ((double) (global::lorvinor.gametable.players.GameTableDefaultPlayerViewController.DEAL_ANIM_DURATION) ) / ((double) (2) ) ));
				
				#line 2259 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2259 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2259 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < 2 )) {
						#line 2259 "lorvinor/gametable/GameTableViewController.hx"
						int round = _g++;
						
						#line 2261 "lorvinor/gametable/GameTableViewController.hx"
						{
							#line 2261 "lorvinor/gametable/GameTableViewController.hx"
							int _g1 = 0;
							
							#line 2261 "lorvinor/gametable/GameTableViewController.hx"
							int _g2 = players.length;
							
							#line 2261 "lorvinor/gametable/GameTableViewController.hx"
							while (( _g1 < _g2 )) {
								#line 2261 "lorvinor/gametable/GameTableViewController.hx"
								int i = _g1++;
								
								#line 2262 "lorvinor/gametable/GameTableViewController.hx"
								global::lorvinor.data.dto.PlayerInTableDTO playerDTO = ((global::lorvinor.data.dto.PlayerInTableDTO) (players[i]) );
								
								#line 2264 "lorvinor/gametable/GameTableViewController.hx"
								int playerPosition = playerDTO.tablePosition;
								
								#line 2266 "lorvinor/gametable/GameTableViewController.hx"
								global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) );
								
								#line 2268 "lorvinor/gametable/GameTableViewController.hx"
								if (playerDTO.HasCards) {
									#line 2270 "lorvinor/gametable/GameTableViewController.hx"
									// The delay is (round × players.length + i) × dealStep. With
									// four players, i = 2 in round 1 waits (4 + 2) = 6 steps. i
									// counts every player, including those without cards, so their
									// turn leaves a gap instead of shifting the others forward.
									global::Evtero.Actions.Interval.EmptyIntervalAction delay = new global::Evtero.Actions.Interval.EmptyIntervalAction(( ( ( ( round * players.length ) + i ) ) * dealStep ));
									
									#line 2275 "lorvinor/gametable/GameTableViewController.hx"
									// Each card travels from the scene's dealerPoint, and the
									// round tells the seat which of its two cards this is.
									global::Evtero.Actions.AbstractAction dealAction = player.receiveCardsAnimation(this.view.dealerPoint, round);
									
									#line 2277 "lorvinor/gametable/GameTableViewController.hx"
									// doneWatcher is the running count of dealt sequences, 0, 1, 2
									// and so on across both rounds, handed together with the round
									// to postDealActionBuilder.
									int doneWatcher = j;
									
									#line 2279 "lorvinor/gametable/GameTableViewController.hx"
									++j;
									
									#line 2281 "lorvinor/gametable/GameTableViewController.hx"
									global::Evtero.Actions.AbstractAction postDeal = ((global::Evtero.Actions.AbstractAction) (postDealActionBuilder.__hx_invoke2_o(((double) (doneWatcher) ), global::haxe.lang.Runtime.undefined, ((double) (round) ), global::haxe.lang.Runtime.undefined)) );
									
									#line 2283 "lorvinor/gametable/GameTableViewController.hx"
									global::Array<object> sequenceActions = new global::Array<object>(new object[]{delay, dealAction, postDeal});
									
									#line 2285 "lorvinor/gametable/GameTableViewController.hx"
									// Only in the second round is a reveal appended, using the
									// cards read from the player's DTO.
									if ((round == 1)) {
										#line 2286 "lorvinor/gametable/GameTableViewController.hx"
										global::Array<int> playerCards = global::lorvinor.utils.GameUtils.cardsFromPlayerInfo(playerDTO);
										
										#line 2287 "lorvinor/gametable/GameTableViewController.hx"
										global::Evtero.Actions.AbstractAction revealAction = player.revealCardsAction(playerCards);
										
										#line 2288 "lorvinor/gametable/GameTableViewController.hx"
										sequenceActions.push(revealAction);
									}
									
									#line 2291 "lorvinor/gametable/GameTableViewController.hx"
									// Within one player's sequence the steps run one after
									// another, while the sequences of different players overlap.
									global::momo.ext.actions.SingleFrameSequence actionsSequence = new global::momo.ext.actions.SingleFrameSequence(sequenceActions);
									
									#line 2293 "lorvinor/gametable/GameTableViewController.hx"
									actions.push(actionsSequence);
								}
							}
						}
					}
				}
				
				#line 2296 "lorvinor/gametable/GameTableViewController.hx"
				// An empty list yields an EmptyAction rather than an empty parallel group.
				if ((actions.length > 0)) {
					#line 2297 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.AbstractAction[] tmp = new global::Evtero.Actions.AbstractAction[actions.length];
					
					#line 2299 "lorvinor/gametable/GameTableViewController.hx"
					{
						#line 2299 "lorvinor/gametable/GameTableViewController.hx"
						int _g = 0;
						
						#line 2299 "lorvinor/gametable/GameTableViewController.hx"
						int _g1 = actions.length;
						
						#line 2299 "lorvinor/gametable/GameTableViewController.hx"
						while (( _g < _g1 )) {
							#line 2299 "lorvinor/gametable/GameTableViewController.hx"
							int i = _g++;
							
							#line 2299 "lorvinor/gametable/GameTableViewController.hx"
							tmp[i] = ((global::Evtero.Actions.AbstractAction) (actions[i]) );
						}
					}
					
					#line 2301 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Parallel _g2 = new global::Evtero.Actions.Parallel(tmp);
					
					#line 2301 "lorvinor/gametable/GameTableViewController.hx"
					return _g2;
				}
				else {
					#line 2305 "lorvinor/gametable/GameTableViewController.hx"
					return new global::momo.ext.actions.EmptyAction();
				}
			}
		}
		
		
		/// <summary>
		/// Returns the user seat's reveal action for the given cards.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction showUserCardsAction(global::Array<int> cards) {
			unchecked {
				#line 2310 "lorvinor/gametable/GameTableViewController.hx"
				return this.get_userViewController().revealCardsAction(cards);
			}
		}
		
		
		/// <summary>
		/// Returns a FuncAction whose function captures the balance and this controller, so the
		/// balance change becomes one step of whatever sequence it is put in.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction updateUserBalanceAction(double balance) {
			unchecked {
				#line 2313 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2315 "lorvinor/gametable/GameTableViewController.hx"
				return global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_updateUserBalanceAction_1422__Fun(balance, _gthis), default(global::haxe.lang.Null<bool>));
			}
		}
		
		
		/// <summary>
		/// Builds one show-cards animation per player DTO, taking the seat from tablePosition and
		/// the cards from GameUtils.cardsFromPlayerInfo, and puts them all in one parallel group.
		/// An empty player list gives an empty group rather than an EmptyAction.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction showPlayersCardsAnimation(global::Array<object> players) {
			unchecked {
				#line 2320 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<object> actions = new global::Array<object>();
				
				#line 2322 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2322 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2322 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < players.length )) {
						#line 2322 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.data.dto.PlayerInTableDTO playerDTO = ((global::lorvinor.data.dto.PlayerInTableDTO) (players[_g]) );
						
						#line 2322 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 2323 "lorvinor/gametable/GameTableViewController.hx"
						int playerPosition = playerDTO.tablePosition;
						
						#line 2324 "lorvinor/gametable/GameTableViewController.hx"
						global::Array<int> playerCards = global::lorvinor.utils.GameUtils.cardsFromPlayerInfo(playerDTO);
						
						#line 2325 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) );
						
						#line 2326 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction showCardsAnim = player.showCardsAnimation(playerCards);
						
						#line 2327 "lorvinor/gametable/GameTableViewController.hx"
						actions.push(showCardsAnim);
					}
				}
				
				#line 2330 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction[] tmp = new global::Evtero.Actions.AbstractAction[actions.length];
				
				#line 2332 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2332 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2332 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = actions.length;
					
					#line 2332 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 2332 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 2332 "lorvinor/gametable/GameTableViewController.hx"
						tmp[i] = ((global::Evtero.Actions.AbstractAction) (actions[i]) );
					}
				}
				
				#line 2334 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.Parallel _g2 = new global::Evtero.Actions.Parallel(tmp);
				
				#line 2334 "lorvinor/gametable/GameTableViewController.hx"
				return _g2;
			}
		}
		
		
		/// <summary>
		/// Wraps the board reveal in a LazyAction whose builder captures the card ids and this
		/// controller.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction showCommunityCardsAnimation(global::Array<int> cards) {
			unchecked {
				#line 2344 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2346 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.LazyAction(new GameTableViewController_showCommunityCardsAnimation_1440__Fun(cards, _gthis));
			}
		}
		
		
		/// <summary>
		/// Builds the entrance of one community card. A new card view with id card and the given
		/// card id is created at once, and holderIn puts it into its holder. Cards 1 and 2 appear
		/// and then slide over from the first flop holder; cards 0, 3 and 4 appear, flip and then
		/// fall into place.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction communityCardAppearAnimation(int cardIndex, int cardId) {
			unchecked {
				#line 2390 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2392 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction resultAction = default(global::Evtero.Actions.AbstractAction);
				
				#line 2394 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Scene.V3.ContainerNode holder = ((global::Evtero.Scene.V3.ContainerNode) (this._communityCardHolders[cardIndex]) );
				
				#line 2395 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.presenters.GameTableCardView card;
				
				#line 2396 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2396 "lorvinor/gametable/GameTableViewController.hx"
					// The card view is created while the animation is being built, not when it
					// runs, so every call creates a new view.
					global::lorvinor.presenters.GameTableCardView _g = this._uiFactory.createAndInitialize<global::lorvinor.presenters.GameTableCardView>(typeof(global::lorvinor.presenters.GameTableCardView));
					
					#line 2396 "lorvinor/gametable/GameTableViewController.hx"
					card = _g;
					
					#line 2397 "lorvinor/gametable/GameTableViewController.hx"
					card.Id = "card";
					
					#line 2398 "lorvinor/gametable/GameTableViewController.hx"
					card.setUniqueCardId(cardId);
				}
				
				#line 2401 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.FuncAction holderIn = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_communityCardAppearAnimation_1491__Fun(holder, card, _gthis), default(global::haxe.lang.Null<bool>));
				
				#line 2406 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction flipAction;
				
				#line 2407 "lorvinor/gametable/GameTableViewController.hx"
				// Cards 1 and 2 get a zero-length placeholder instead of the flip function, so
				// their parallel group still has a flip slot to fill.
				if (((cardIndex != 1) && (cardIndex != 2))) {
					#line 2408 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.FuncAction _g1 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_communityCardAppearAnimation_1496__Fun(_gthis), default(global::haxe.lang.Null<bool>));
					
					#line 2408 "lorvinor/gametable/GameTableViewController.hx"
					flipAction = _g1;
				}
				else {
					#line 2410 "lorvinor/gametable/GameTableViewController.hx"
					flipAction = new global::Evtero.Actions.Interval.EmptyIntervalAction(0);
				}
				
				#line 2413 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction flopProgressAnimation;
				
				#line 2414 "lorvinor/gametable/GameTableViewController.hx"
				// Only card 1 starts the flop progress function; every other card gets a
				// zero-length placeholder.
				if ((cardIndex == 1)) {
					#line 2415 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.FuncAction _g2 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_communityCardAppearAnimation_1500__Fun(_gthis), default(global::haxe.lang.Null<bool>));
					
					#line 2415 "lorvinor/gametable/GameTableViewController.hx"
					flopProgressAnimation = _g2;
				}
				else {
					#line 2417 "lorvinor/gametable/GameTableViewController.hx"
					flopProgressAnimation = new global::Evtero.Actions.Interval.EmptyIntervalAction(0);
				}
				
				#line 2420 "lorvinor/gametable/GameTableViewController.hx"
				// Cards 1 and 2 first appear, then are set to the back state and slide from the
				// first flop holder to their own holder over PLACE_CARD_ANIM_DURATION (400 ms)
				// with a custom interpolation.
				if (((cardIndex >= 1) && (cardIndex <= 2))) {
					#line 2421 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Scene.V3.ContainerNode firstFlopCardHolder = ((global::Evtero.Scene.V3.ContainerNode) (this._communityCardHolders[0]) );
					
					#line 2423 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.FuncAction secondCardToSecondPlace = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(card, "sceneCards_Back", 618131215), default(global::haxe.lang.Null<bool>));
					
					#line 2426 "lorvinor/gametable/GameTableViewController.hx"
					GameTableViewController_communityCardAppearAnimation_1508__Fun_0 interpolator;
					
					#line 2426 "lorvinor/gametable/GameTableViewController.hx"
					// The interpolator captures nothing, so one instance is cached in a static
					// field and reused by every call.
					if (( GameTableViewController_communityCardAppearAnimation_1508__Fun_0.__hx_current == null )) {
						#line 2426 "lorvinor/gametable/GameTableViewController.hx"
						interpolator = new GameTableViewController_communityCardAppearAnimation_1508__Fun_0();
						
						#line 2426 "lorvinor/gametable/GameTableViewController.hx"
						GameTableViewController_communityCardAppearAnimation_1508__Fun_0.__hx_current = interpolator;
					}
					else {
						#line 2426 "lorvinor/gametable/GameTableViewController.hx"
						interpolator = GameTableViewController_communityCardAppearAnimation_1508__Fun_0.__hx_current;
					}
					
					#line 2426 "lorvinor/gametable/GameTableViewController.hx"
					global::haxe.lang.Function func = interpolator;
					
					#line 2429 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Interval.InterpolateIntervalAction<global::Evtero.Vector2D> moveToZeroSecondCardAction = new global::evtero.ext.actions.MoveFromToObjectActionV3(card, firstFlopCardHolder, holder).WithInterpolateFunction(new global::System.Func<global::Evtero.Vector2D, global::Evtero.Vector2D, float, global::Evtero.Vector2D>(new GameTableViewController_communityCardAppearAnimation_1508__Fun(func).Delegate));
					
					#line 2433 "lorvinor/gametable/GameTableViewController.hx"
					// The slide length comes from the shared constant, so changing
					// PLACE_CARD_ANIM_DURATION changes every flop slide.
					moveToZeroSecondCardAction.DurationInMilliseconds = global::lorvinor.gametable.GameTableViewController.PLACE_CARD_ANIM_DURATION;
					
					#line 2434 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> moveActions = new global::Array<object>(new object[]{holderIn, flipAction, flopProgressAnimation});
					
					#line 2435 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Parallel tmp = null;
					
					#line 2435 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.AbstractAction[] tmp1 = new global::Evtero.Actions.AbstractAction[moveActions.length];
					
					#line 2437 "lorvinor/gametable/GameTableViewController.hx"
					{
						#line 2437 "lorvinor/gametable/GameTableViewController.hx"
						int _g3 = 0;
						
						#line 2437 "lorvinor/gametable/GameTableViewController.hx"
						int _g4 = moveActions.length;
						
						#line 2437 "lorvinor/gametable/GameTableViewController.hx"
						while (( _g3 < _g4 )) {
							#line 2437 "lorvinor/gametable/GameTableViewController.hx"
							int i = _g3++;
							
							#line 2437 "lorvinor/gametable/GameTableViewController.hx"
							tmp1[i] = ((global::Evtero.Actions.AbstractAction) (moveActions[i]) );
						}
					}
					
					#line 2440 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Parallel _g5 = new global::Evtero.Actions.Parallel(tmp1);
					
					#line 2435 "lorvinor/gametable/GameTableViewController.hx"
					tmp = _g5;
					
					#line 2441 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.AbstractAction moveToPlaceAction = tmp;
					
					#line 2442 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> backMoveActions = new global::Array<object>(new object[]{secondCardToSecondPlace, moveToZeroSecondCardAction});
					
					#line 2443 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Parallel tmp2 = null;
					
					#line 2443 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.AbstractAction[] tmp3 = new global::Evtero.Actions.AbstractAction[backMoveActions.length];
					
					#line 2445 "lorvinor/gametable/GameTableViewController.hx"
					{
						#line 2445 "lorvinor/gametable/GameTableViewController.hx"
						int _g6 = 0;
						
						#line 2445 "lorvinor/gametable/GameTableViewController.hx"
						int _g7 = backMoveActions.length;
						
						#line 2445 "lorvinor/gametable/GameTableViewController.hx"
						while (( _g6 < _g7 )) {
							#line 2445 "lorvinor/gametable/GameTableViewController.hx"
							int i1 = _g6++;
							
							#line 2445 "lorvinor/gametable/GameTableViewController.hx"
							tmp3[i1] = ((global::Evtero.Actions.AbstractAction) (backMoveActions[i1]) );
						}
					}
					
					#line 2448 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Parallel _g8 = new global::Evtero.Actions.Parallel(tmp3);
					
					#line 2443 "lorvinor/gametable/GameTableViewController.hx"
					tmp2 = _g8;
					
					#line 2449 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.AbstractAction backMoveAction = tmp2;
					
					#line 2457 "lorvinor/gametable/GameTableViewController.hx"
					// The appear group finishes before the slide group starts, because both are
					// steps of one sequence.
					resultAction = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{moveToPlaceAction, backMoveAction}));
				}
				else {
					#line 2459 "lorvinor/gametable/GameTableViewController.hx"
					// Cards 0, 3 and 4 appear and flip together, then play the card's own
					// fall-down animation.
					global::Evtero.Actions.AbstractAction clearCommunityCardHideMoveAction = card.fallDownAnimation();
					
					#line 2461 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> moveActions = new global::Array<object>(new object[]{holderIn, flipAction});
					
					#line 2462 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Parallel tmp6 = null;
					
					#line 2462 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.AbstractAction[] tmp7 = new global::Evtero.Actions.AbstractAction[moveActions.length];
					
					#line 2464 "lorvinor/gametable/GameTableViewController.hx"
					{
						#line 2464 "lorvinor/gametable/GameTableViewController.hx"
						int _g12 = 0;
						
						#line 2464 "lorvinor/gametable/GameTableViewController.hx"
						int _g13 = moveActions.length;
						
						#line 2464 "lorvinor/gametable/GameTableViewController.hx"
						while (( _g12 < _g13 )) {
							#line 2464 "lorvinor/gametable/GameTableViewController.hx"
							int i3 = _g12++;
							
							#line 2464 "lorvinor/gametable/GameTableViewController.hx"
							tmp7[i3] = ((global::Evtero.Actions.AbstractAction) (moveActions[i3]) );
						}
					}
					
					#line 2467 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Parallel _g14 = new global::Evtero.Actions.Parallel(tmp7);
					
					#line 2462 "lorvinor/gametable/GameTableViewController.hx"
					tmp6 = _g14;
					
					#line 2468 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Parallel moveAction = tmp6;
					
					#line 2478 "lorvinor/gametable/GameTableViewController.hx"
					resultAction = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{moveAction, clearCommunityCardHideMoveAction}));
				}
				
				#line 2481 "lorvinor/gametable/GameTableViewController.hx"
				return resultAction;
			}
		}
		
		
		/// <summary>
		/// Wraps a single card's flip in a LazyAction whose builder captures the index and this
		/// controller.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction communityCardFlipAnimation(int cardIndex) {
			unchecked {
				#line 2496 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2498 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.LazyAction(new GameTableViewController_communityCardFlipAnimation_1525__Fun(cardIndex, _gthis));
			}
		}
		
		
		/// <summary>
		/// Only a full board of five cards gets the lazily built dramatic version; any other count
		/// uses showCommunityCardsAnimation.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction showCommunityCardsDramaticAnimation(global::Array<int> cards) {
			unchecked {
				#line 2559 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2561 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction resultAction = default(global::Evtero.Actions.AbstractAction);
				
				#line 2562 "lorvinor/gametable/GameTableViewController.hx"
				if ((cards.length == 5)) {
					#line 2564 "lorvinor/gametable/GameTableViewController.hx"
					resultAction = new global::momo.ext.actions.LazyAction(new GameTableViewController_showCommunityCardsDramaticAnimation_1547__Fun(cards, _gthis));
				}
				else {
					#line 2576 "lorvinor/gametable/GameTableViewController.hx"
					resultAction = this.showCommunityCardsAnimation(cards);
				}
				
				#line 2579 "lorvinor/gametable/GameTableViewController.hx"
				return resultAction;
			}
		}
		
		
		/// <summary>
		/// Waits GATHER_POT_PREDELAY (300 ms) and then collects totalWin into the pot, one step
		/// after the other.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction updateWinningPotAnimation(double totalWin) {
			unchecked {
				#line 2583 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.Interval.EmptyIntervalAction tmp = default(global::Evtero.Actions.Interval.EmptyIntervalAction);
				
				#line 2584 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2584 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Interval.EmptyIntervalAction _g = new global::Evtero.Actions.Interval.EmptyIntervalAction(global::lorvinor.gametable.GameTableViewController.GATHER_POT_PREDELAY);
					
					#line 2584 "lorvinor/gametable/GameTableViewController.hx"
					tmp = _g;
				}
				
				#line 2586 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction tmp1 = this.collectPotAnimation(totalWin);
				
				#line 2585 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{tmp, tmp1}));
			}
		}
		
		
		/// <summary>
		/// Chooses a seat animation by action id: 1 gives checkActionAnimation, 4
		/// foldActionAnimation, 8 removePlayerFromTableAnimation, and 2, 3, 5, 6, 7 and 9 share
		/// chipsActionAnimation with the id passed on. Any other id returns an EmptyAction, so a
		/// caller can always run the result.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction pokerActionAnimation(int actionId, double totalAmount, int playerPosition) {
			unchecked {
				#line 2590 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction tmp = default(global::Evtero.Actions.AbstractAction);
				
				#line 2592 "lorvinor/gametable/GameTableViewController.hx"
				switch (actionId) {
					case 1:
					{
						#line 2593 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction tmp1 = this.checkActionAnimation(playerPosition);
						
						#line 2593 "lorvinor/gametable/GameTableViewController.hx"
						tmp = tmp1;
						
						break;
					}
					
					case 2:
					{
						#line 2600 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction tmp2 = this.chipsActionAnimation(playerPosition, totalAmount, actionId);
						
						#line 2600 "lorvinor/gametable/GameTableViewController.hx"
						tmp = tmp2;
						
						break;
					}
					
					case 3:
					{
						#line 2604 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction tmp3 = this.chipsActionAnimation(playerPosition, totalAmount, actionId);
						
						#line 2604 "lorvinor/gametable/GameTableViewController.hx"
						tmp = tmp3;
						
						break;
					}
					
					case 4:
					{
						#line 2607 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction tmp4 = this.foldActionAnimation(playerPosition);
						
						#line 2607 "lorvinor/gametable/GameTableViewController.hx"
						tmp = tmp4;
						
						break;
					}
					
					case 5:
					{
						#line 2610 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction tmp5 = this.chipsActionAnimation(playerPosition, totalAmount, actionId);
						
						#line 2610 "lorvinor/gametable/GameTableViewController.hx"
						tmp = tmp5;
						
						break;
					}
					
					case 6:
					{
						#line 2614 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction tmp6 = this.chipsActionAnimation(playerPosition, totalAmount, actionId);
						
						#line 2614 "lorvinor/gametable/GameTableViewController.hx"
						tmp = tmp6;
						
						break;
					}
					
					case 7:
					{
						#line 2618 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction tmp7 = this.chipsActionAnimation(playerPosition, totalAmount, actionId);
						
						#line 2618 "lorvinor/gametable/GameTableViewController.hx"
						tmp = tmp7;
						
						break;
					}
					
					case 8:
					{
						#line 2621 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction tmp8 = this.removePlayerFromTableAnimation(playerPosition);
						
						#line 2621 "lorvinor/gametable/GameTableViewController.hx"
						tmp = tmp8;
						
						break;
					}
					
					case 9:
					{
						#line 2624 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Actions.AbstractAction tmp9 = this.chipsActionAnimation(playerPosition, totalAmount, actionId);
						
						#line 2624 "lorvinor/gametable/GameTableViewController.hx"
						tmp = tmp9;
						
						break;
					}
					
					default:
					{
						#line 2628 "lorvinor/gametable/GameTableViewController.hx"
						tmp = new global::momo.ext.actions.EmptyAction();
						
						break;
					}
					
				}
				
				#line 2590 "lorvinor/gametable/GameTableViewController.hx"
				return tmp;
			}
		}
		
		
		/// <summary>
		/// Runs a flip step, whose function captures the seat, the action type and this controller,
		/// and then changes the seat's bet to totalAmount.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction chipsActionAnimation(int playerPos, double totalAmount, int actionType) {
			unchecked {
				#line 2632 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2634 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.FuncAction flip = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_chipsActionAnimation_1631__Fun(playerPos, actionType, _gthis), default(global::haxe.lang.Null<bool>));
				
				#line 2651 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction changeBet = this.changePlayerBetAction(playerPos, totalAmount);
				
				#line 2653 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{flip, changeBet}));
			}
		}
		
		
		/// <summary>
		/// Wraps the check animation for one seat in a LazyAction whose builder captures the seat
		/// position.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction checkActionAnimation(int playerPos) {
			unchecked {
				#line 2657 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2659 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.LazyAction(new GameTableViewController_checkActionAnimation_1644__Fun(playerPos, _gthis));
			}
		}
		
		
		/// <summary>
		/// Turns the seat's cards face down first and then moves them toward the scene's
		/// dealerPoint. The seat controller is looked up once, when the animation is built.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction foldActionAnimation(int playerPos) {
			unchecked {
				#line 2679 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController this1 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPos]) );
				
				#line 2681 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.FuncAction flipCardsToBack = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_foldActionAnimation_1661__Fun(playerPos, this1), default(global::haxe.lang.Null<bool>));
				
				#line 2683 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction foldCardsMoveAction = this1.foldCardsAnimation(this.view.dealerPoint);
				
				#line 2685 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{flipCardsToBack, foldCardsMoveAction}));
			}
		}
		
		
		/// <summary>
		/// Three steps one after another: hide the seat's cards, hand its chips off toward chip0,
		/// whose world position onStart computed, and finally take the player off the seat.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction removePlayerFromTableAnimation(int playerPosition) {
			unchecked {
				#line 2690 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2692 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.players.IPlayerViewController this1 = ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) );
				
				#line 2694 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.FuncAction hideCardsAction = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_removePlayerFromTableAnimation_1673__Fun(this1, playerPosition, _gthis), default(global::haxe.lang.Null<bool>));
				
				#line 2698 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction handoffChipsAction = this1.handoffChipsAnimation(this.view.chip0);
				
				#line 2700 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.FuncAction removePlayerAction = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_removePlayerFromTableAnimation_1682__Fun(playerPosition, _gthis), default(global::haxe.lang.Null<bool>));
				
				#line 2702 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{hideCardsAction, handoffChipsAction, removePlayerAction}));
			}
		}
		
		
		/// <summary>
		/// Returns the bet change animation of one seat, with no null check on the slot.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction changePlayerBetAction(int playerPosition, double totalAmount) {
			unchecked {
				#line 2709 "lorvinor/gametable/GameTableViewController.hx"
				return ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) ).changeBetAction(totalAmount);
			}
		}
		
		
		/// <summary>
		/// Wraps collecting the pot in a LazyAction whose builder captures the amount and this
		/// controller.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction collectPotAnimation(double potAmount) {
			unchecked {
				#line 2713 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2716 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.LazyAction(new GameTableViewController_collectPotAnimation_1695__Fun(potAmount, _gthis));
			}
		}
		
		
		/// <summary>
		/// Wraps showing the hand name and highlighting the best cards in a LazyAction that
		/// captures both.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction highlightCommunityCardsAction(string handName, global::Array<int> bestCardIndices) {
			unchecked {
				#line 2745 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2747 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.LazyAction(new GameTableViewController_highlightCommunityCardsAction_1729__Fun(handName, bestCardIndices, _gthis));
			}
		}
		
		
		/// <summary>
		/// Builds the showdown sequence. Consecutive winners with equal Score form one group whose
		/// win animations run in parallel; when the score changes, the group so far is closed with
		/// a pot update and followed by a highlight of the next winner's hand. The action that
		/// makes the table interactive again joins the last group, so it runs alongside the final
		/// winners.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction winAnimation(global::Array<object> winners, double potAmount, string gameMode) {
			unchecked {
				#line 2775 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2777 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<object> buildingActions = new global::Array<object>();
				
				#line 2778 "lorvinor/gametable/GameTableViewController.hx"
				// potRest tracks how much of the pot is left after each winner, and the pot
				// updates between groups show that value.
				double potRest = potAmount;
				
				#line 2779 "lorvinor/gametable/GameTableViewController.hx"
				// winners[0] is read before the loop, so the list must hold at least one winner.
				double lastScore = ((global::lorvinor.data.dto.PlayerInTableDTO) (winners[0]) ).Score;
				
				#line 2781 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<object> playerAnimations = new global::Array<object>();
				
				#line 2784 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2784 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2784 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < winners.length )) {
						#line 2784 "lorvinor/gametable/GameTableViewController.hx"
						global::lorvinor.data.dto.PlayerInTableDTO winner = ((global::lorvinor.data.dto.PlayerInTableDTO) (winners[_g]) );
						
						#line 2784 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 2785 "lorvinor/gametable/GameTableViewController.hx"
						double winAmount = winner.TotalWin;
						
						#line 2786 "lorvinor/gametable/GameTableViewController.hx"
						double score = winner.Score;
						
						#line 2787 "lorvinor/gametable/GameTableViewController.hx"
						int playerPosition = winner.tablePosition;
						
						#line 2789 "lorvinor/gametable/GameTableViewController.hx"
						// The last flag is true when the winner ends above the stack they started
						// with.
						global::Evtero.Actions.AbstractAction playerWinAction = this.winnerAnimation(playerPosition, winAmount, true, ( winner.Stack > winner.InitialStack ));
						
						#line 2791 "lorvinor/gametable/GameTableViewController.hx"
						potRest = ( potRest - winAmount );
						
						#line 2792 "lorvinor/gametable/GameTableViewController.hx"
						// A pot that would go negative is logged as a warning and clamped to 0, so
						// later pot updates never show a negative amount.
						if ((potRest < 0.0)) {
							#line 2793 "lorvinor/gametable/GameTableViewController.hx"
							global::lorvinor.log.PFLog.w("WIN ANIM: Pot amount goes below zero!", default(global::haxe.lang.Null<global::haxe.lang.PosInfos>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"winAnimation", "lorvinor.gametable.GameTableViewController", "GameTableViewController.hx"}, new int[]{1981972957}, new double[]{1765}));
							
							#line 2794 "lorvinor/gametable/GameTableViewController.hx"
							potRest = 0.0;
						}
						
						#line 2796 "lorvinor/gametable/GameTableViewController.hx"
						// Scores [900, 900, 700] with wins 300, 300 and 400 from a pot of 1000
						// give: a parallel group of both 900 winners plus a pot update to 0, a
						// highlight of the 700 winner's hand, then a group of that winner with
						// makeInteractive. A single score group yields only the final group, with
						// no highlight or pot update.
						if ((score == lastScore)) {
							#line 2797 "lorvinor/gametable/GameTableViewController.hx"
							playerAnimations.push(playerWinAction);
						}
						else {
							#line 2799 "lorvinor/gametable/GameTableViewController.hx"
							lastScore = score;
							
							#line 2800 "lorvinor/gametable/GameTableViewController.hx"
							// potRest has already had this new winner's amount subtracted, so the
							// update shows the pot after this winner too.
							playerAnimations.push(this.updatePotAction(potRest));
							
							#line 2801 "lorvinor/gametable/GameTableViewController.hx"
							global::Evtero.Actions.Parallel tmp = null;
							
							#line 2801 "lorvinor/gametable/GameTableViewController.hx"
							global::Evtero.Actions.AbstractAction[] tmp1 = new global::Evtero.Actions.AbstractAction[playerAnimations.length];
							
							#line 2803 "lorvinor/gametable/GameTableViewController.hx"
							{
								#line 2803 "lorvinor/gametable/GameTableViewController.hx"
								int _g1 = 0;
								
								#line 2803 "lorvinor/gametable/GameTableViewController.hx"
								int _g2 = playerAnimations.length;
								
								#line 2803 "lorvinor/gametable/GameTableViewController.hx"
								while (( _g1 < _g2 )) {
									#line 2803 "lorvinor/gametable/GameTableViewController.hx"
									int i = _g1++;
									
									#line 2803 "lorvinor/gametable/GameTableViewController.hx"
									tmp1[i] = ((global::Evtero.Actions.AbstractAction) (playerAnimations[i]) );
								}
							}
							
							#line 2805 "lorvinor/gametable/GameTableViewController.hx"
							global::Evtero.Actions.Parallel _g3 = new global::Evtero.Actions.Parallel(tmp1);
							
							#line 2801 "lorvinor/gametable/GameTableViewController.hx"
							tmp = _g3;
							
							#line 2806 "lorvinor/gametable/GameTableViewController.hx"
							buildingActions.push(tmp);
							
							#line 2807 "lorvinor/gametable/GameTableViewController.hx"
							// The highlight uses the current winner, the first of the new group,
							// for both the hand name and the best card indices.
							buildingActions.push(this.highlightCommunityCardsAction(global::lorvinor.utils.GameUtils.handNameFromScore(winner.Score, gameMode), winner.bestCardIndices));
							
							#line 2808 "lorvinor/gametable/GameTableViewController.hx"
							// The new group starts with the winner whose score differed.
							playerAnimations = new global::Array<object>(new object[]{playerWinAction});
						}
					}
				}
				
				#line 2812 "lorvinor/gametable/GameTableViewController.hx"
				// The interactivity function joins the last group, so the table becomes
				// interactive while the final winners' animations run.
				global::Evtero.Actions.FuncAction makeInteractive = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_winAnimation_1781__Fun(_gthis), default(global::haxe.lang.Null<bool>));
				
				#line 2814 "lorvinor/gametable/GameTableViewController.hx"
				playerAnimations.push(makeInteractive);
				
				#line 2816 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.Parallel tmp2 = null;
				
				#line 2816 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction[] tmp3 = new global::Evtero.Actions.AbstractAction[playerAnimations.length];
				
				#line 2818 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2818 "lorvinor/gametable/GameTableViewController.hx"
					int _g4 = 0;
					
					#line 2818 "lorvinor/gametable/GameTableViewController.hx"
					int _g5 = playerAnimations.length;
					
					#line 2818 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g4 < _g5 )) {
						#line 2818 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g4++;
						
						#line 2818 "lorvinor/gametable/GameTableViewController.hx"
						tmp3[i] = ((global::Evtero.Actions.AbstractAction) (playerAnimations[i]) );
					}
				}
				
				#line 2820 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.Parallel _g6 = new global::Evtero.Actions.Parallel(tmp3);
				
				#line 2816 "lorvinor/gametable/GameTableViewController.hx"
				tmp2 = _g6;
				
				#line 2821 "lorvinor/gametable/GameTableViewController.hx"
				buildingActions.push(tmp2);
				
				#line 2822 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.SingleFrameSequence(buildingActions);
			}
		}
		
		
		/// <summary>
		/// Without a showdown only one winner gets the simple win animation, which runs in parallel
		/// with making the table interactive again.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction noShowdownWinAnimation(global::lorvinor.data.dto.PlayerInTableDTO winner, double potAmount) {
			unchecked {
				#line 2826 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2828 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction playerWinAction = this.winnerAnimation(winner.tablePosition, winner.TotalWin, false, ( winner.Stack > winner.InitialStack ));
				
				#line 2830 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.FuncAction makeInteractive = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_noShowdownWinAnimation_1792__Fun(_gthis), default(global::haxe.lang.Null<bool>));
				
				#line 2832 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<object> animationList = new global::Array<object>(new object[]{playerWinAction, makeInteractive});
				
				#line 2833 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.Parallel tmp = null;
				
				#line 2833 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction[] tmp1 = new global::Evtero.Actions.AbstractAction[animationList.length];
				
				#line 2835 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2835 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2835 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = animationList.length;
					
					#line 2835 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 2835 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 2835 "lorvinor/gametable/GameTableViewController.hx"
						tmp1[i] = ((global::Evtero.Actions.AbstractAction) (animationList[i]) );
					}
				}
				
				#line 2837 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.Parallel _g2 = new global::Evtero.Actions.Parallel(tmp1);
				
				#line 2833 "lorvinor/gametable/GameTableViewController.hx"
				tmp = _g2;
				
				#line 2838 "lorvinor/gametable/GameTableViewController.hx"
				return tmp;
			}
		}
		
		
		/// <summary>
		/// A showdown uses the seat's full win animation and otherwise its simple one; both receive
		/// the amount and the stack-increase flag.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction winnerAnimation(int playerPosition, double winAmount, bool isShowdown, bool playerIncreasedTotalBalance) {
			unchecked {
				#line 2841 "lorvinor/gametable/GameTableViewController.hx"
				if (isShowdown) {
					#line 2843 "lorvinor/gametable/GameTableViewController.hx"
					return ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) ).winAnimation(winAmount, playerIncreasedTotalBalance);
				}
				else {
					#line 2846 "lorvinor/gametable/GameTableViewController.hx"
					return ((global::lorvinor.gametable.players.IPlayerViewController) (this._playerViewControllers[playerPosition]) ).simpleWinAnimation(winAmount, playerIncreasedTotalBalance);
				}
			}
		}
		
		
		/// <summary>
		/// Returns a FuncAction built around the new pot value and this controller, so a pot change
		/// can be placed between steps of a win sequence.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction updatePotAction(double pot) {
			unchecked {
				#line 2851 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2853 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.FuncAction funcAction = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_updatePotAction_1809__Fun(pot, _gthis), new global::haxe.lang.Null<bool>(false, true));
				
				#line 2855 "lorvinor/gametable/GameTableViewController.hx"
				return funcAction;
			}
		}
		
		
		/// <summary>
		/// Moves the shown pot to a new value, choosing the transition from the stored amount.
		/// Model 0 and pot 200: the text is set and the pot shown. Model 200 and pot 500: a
		/// callback carrying 500 is added once to _onPotDisappeared and the container's disappear
		/// state starts. Pot 0: the value is set and the win state plays. Model 500 and pot 300:
		/// only the model changes.
		/// </summary>
		public virtual void updatePot(double pot) {
			unchecked {
				#line 2857 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2860 "lorvinor/gametable/GameTableViewController.hx"
				if (( ( this._model.potAmount == 0.0 ) && ( pot > 0.0 ) )) {
					#line 2861 "lorvinor/gametable/GameTableViewController.hx"
					this.changePotValue(pot);
					
					#line 2862 "lorvinor/gametable/GameTableViewController.hx"
					this.view.potContainer_Show();
				}
				else if (( ( this._model.potAmount > 0.0 ) && ( pot > this._model.potAmount ) )) {
					#line 2864 "lorvinor/gametable/GameTableViewController.hx"
					// The new value is handed over through the callback rather than written here,
					// while the container plays its disappear state.
					global::haxe.lang.Runtime.callField(this._onPotDisappeared, "addOnce", 99598402, new global::Array<object>(new object[]{new GameTableViewController_updatePot_1825__Fun(pot, _gthis)}));
					
					#line 2865 "lorvinor/gametable/GameTableViewController.hx"
					this.view.potContainer_Disappear();
				}
				else if ((pot == 0.0)) {
					#line 2867 "lorvinor/gametable/GameTableViewController.hx"
					this.changePotValue(pot);
					
					#line 2868 "lorvinor/gametable/GameTableViewController.hx"
					this.view.potContainer_Win();
				}
				
				#line 2871 "lorvinor/gametable/GameTableViewController.hx"
				// Stored on every path, including the one where nothing on screen changed.
				this._model.potAmount = pot;
			}
		}
		
		
		/// <summary>
		/// Writes the formatted pot and recolours the chips, without changing whether the pot is
		/// visible.
		/// </summary>
		public virtual void changePotValue(double value) {
			unchecked {
				#line 2874 "lorvinor/gametable/GameTableViewController.hx"
				this.view.totalTxt.FormattedTextLine.Text = this._formatter.formatCommonPot(value);
				
				#line 2875 "lorvinor/gametable/GameTableViewController.hx"
				this.updatePotChipsColors(value);
			}
		}
		
		
		/// <summary>
		/// An empty list returns an EmptyAction and leaves the bottom list untouched. Otherwise the
		/// list data is set at once, while the action is being built, and the returned FuncAction
		/// carries this controller and the duration, 0 when missing.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction showBottomChatPanelAction(global::Array<object> chatTexts, global::haxe.lang.Null<int> duration) {
			unchecked {
				#line 2879 "lorvinor/gametable/GameTableViewController.hx"
				int durationOrDefault = ( duration.hasValue ? duration.value : 0 );
				
				#line 2881 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2883 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction showBottomChatAndSetupChatList = new global::momo.ext.actions.EmptyAction();
				
				#line 2884 "lorvinor/gametable/GameTableViewController.hx"
				if ((chatTexts.length > 0)) {
					#line 2885 "lorvinor/gametable/GameTableViewController.hx"
					// setData runs during building, so the bottom list changes even if the
					// returned action never runs.
					this._bottomChatList.setData(chatTexts);
					
					#line 2886 "lorvinor/gametable/GameTableViewController.hx"
					showBottomChatAndSetupChatList = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableViewController_showBottomChatPanelAction_1849__Fun(_gthis, durationOrDefault), default(global::haxe.lang.Null<bool>));
				}
				
				#line 2888 "lorvinor/gametable/GameTableViewController.hx"
				return showBottomChatAndSetupChatList;
			}
		}
		
		
		/// <summary>
		/// Wraps the new-round reset in a LazyAction whose builder captures this controller.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction resetTableStateForNewRoundAnimation() {
			unchecked {
				#line 2891 "lorvinor/gametable/GameTableViewController.hx"
				global::lorvinor.gametable.GameTableViewController _gthis = this;
				
				#line 2893 "lorvinor/gametable/GameTableViewController.hx"
				return new global::momo.ext.actions.LazyAction(new GameTableViewController_resetTableStateForNewRoundAnimation_1863__Fun(_gthis));
			}
		}
		
		
		/// <summary>
		/// Clears the table in two stages. First the community cards, the pot and the seats are
		/// hidden in parallel; then the card views are removed, the model is reset and
		/// _newRoundStartingAction is awaited. The wait comes last, so the table looks empty before
		/// any new-round work is awaited.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction resetTableStateForNewRoundAction() {
			unchecked {
				#line 2899 "lorvinor/gametable/GameTableViewController.hx"
				// The three hide actions are built at once, so the card and seat lists they map
				// are read when this method runs, not when the sequence does.
				global::Array<object> parallelActions = new global::Array<object>(new object[]{this.hideCommunityCardsAction(), this.hidePodAction(), this.resetPlayersAction()});
				
				#line 2900 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.Parallel parallelAction = null;
				
				#line 2900 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction[] tmp = new global::Evtero.Actions.AbstractAction[parallelActions.length];
				
				#line 2902 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2902 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2902 "lorvinor/gametable/GameTableViewController.hx"
					int _g1 = parallelActions.length;
					
					#line 2902 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1 )) {
						#line 2902 "lorvinor/gametable/GameTableViewController.hx"
						int i = _g++;
						
						#line 2902 "lorvinor/gametable/GameTableViewController.hx"
						tmp[i] = ((global::Evtero.Actions.AbstractAction) (parallelActions[i]) );
					}
				}
				
				#line 2904 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.Parallel _g2 = new global::Evtero.Actions.Parallel(tmp);
				
				#line 2900 "lorvinor/gametable/GameTableViewController.hx"
				parallelAction = _g2;
				
				#line 2907 "lorvinor/gametable/GameTableViewController.hx"
				// AwaitTaskAction gets the task stored in the field right now; a later
				// doBeforeRoundStart does not change this sequence.
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{parallelAction, this.removeTableCardsAction(), this.resetModelAction(), new global::momo.ext.actions.AwaitTaskAction(this._newRoundStartingAction)}));
			}
		}
		
		
		/// <summary>
		/// Puts one hide animation per community card into a parallel group; with no cards the
		/// group is empty.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction hideCommunityCardsAction() {
			unchecked {
				#line 2910 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction tmp = default(global::Evtero.Actions.AbstractAction);
				
				#line 2910 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2910 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> this1 = this.hideCommunityCardsAnimations();
					
					#line 2910 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.AbstractAction[] tmp1 = new global::Evtero.Actions.AbstractAction[this1.length];
					
					#line 2910 "lorvinor/gametable/GameTableViewController.hx"
					{
						#line 2910 "lorvinor/gametable/GameTableViewController.hx"
						int _g = 0;
						
						#line 2910 "lorvinor/gametable/GameTableViewController.hx"
						int _g1 = this1.length;
						
						#line 2910 "lorvinor/gametable/GameTableViewController.hx"
						while (( _g < _g1 )) {
							#line 2910 "lorvinor/gametable/GameTableViewController.hx"
							int i = _g++;
							
							#line 2910 "lorvinor/gametable/GameTableViewController.hx"
							tmp1[i] = ((global::Evtero.Actions.AbstractAction) (this1[i]) );
						}
					}
					
					#line 2910 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Parallel _g2 = new global::Evtero.Actions.Parallel(tmp1);
					
					#line 2910 "lorvinor/gametable/GameTableViewController.hx"
					tmp = _g2;
				}
				
				#line 2911 "lorvinor/gametable/GameTableViewController.hx"
				return tmp;
			}
		}
		
		
		/// <summary>
		/// Maps each current community card to its hide animation. The mapper captures nothing, so
		/// one instance is cached in a static field and reused.
		/// </summary>
		public virtual global::Array<object> hideCommunityCardsAnimations() {
			unchecked {
				#line 2915 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<object> cards = this._communityCards;
				
				#line 2915 "lorvinor/gametable/GameTableViewController.hx"
				GameTableViewController_hideCommunityCardsAnimations_1886__Fun mapper;
				
				#line 2915 "lorvinor/gametable/GameTableViewController.hx"
				if (( GameTableViewController_hideCommunityCardsAnimations_1886__Fun.__hx_current == null )) {
					#line 2915 "lorvinor/gametable/GameTableViewController.hx"
					mapper = new GameTableViewController_hideCommunityCardsAnimations_1886__Fun();
					
					#line 2915 "lorvinor/gametable/GameTableViewController.hx"
					GameTableViewController_hideCommunityCardsAnimations_1886__Fun.__hx_current = mapper;
				}
				else {
					#line 2915 "lorvinor/gametable/GameTableViewController.hx"
					mapper = GameTableViewController_hideCommunityCardsAnimations_1886__Fun.__hx_current;
				}
				
				#line 2915 "lorvinor/gametable/GameTableViewController.hx"
				return cards.map<object>(mapper);
			}
		}
		
		
		/// <summary>
		/// Wraps hidePod in a FuncAction so it becomes a step of the reset sequence.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction hidePodAction() {
			unchecked {
				#line 2919 "lorvinor/gametable/GameTableViewController.hx"
				return global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this, "hidePod", 927122915), default(global::haxe.lang.Null<bool>));
			}
		}
		
		
		/// <summary>
		/// Hides the hand name only when text is shown and always empties the pot container. Unlike
		/// resetModel it leaves the text itself in place.
		/// </summary>
		public virtual void hidePod() {
			unchecked {
				#line 2921 "lorvinor/gametable/GameTableViewController.hx"
				if ( ! (global::System.String.Equals(this.view.txt.FormattedTextLine.Text, "")) ) {
					#line 2922 "lorvinor/gametable/GameTableViewController.hx"
					this.view.handName_Hide();
				}
				
				#line 2924 "lorvinor/gametable/GameTableViewController.hx"
				this.view.potContainer_Empty();
			}
		}
		
		
		/// <summary>
		/// Puts one reset animation per seat into a parallel group.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction resetPlayersAction() {
			unchecked {
				#line 2927 "lorvinor/gametable/GameTableViewController.hx"
				global::Evtero.Actions.AbstractAction tmp = default(global::Evtero.Actions.AbstractAction);
				
				#line 2927 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2927 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> this1 = this.resetPlayersAminations();
					
					#line 2927 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.AbstractAction[] tmp1 = new global::Evtero.Actions.AbstractAction[this1.length];
					
					#line 2927 "lorvinor/gametable/GameTableViewController.hx"
					{
						#line 2927 "lorvinor/gametable/GameTableViewController.hx"
						int _g = 0;
						
						#line 2927 "lorvinor/gametable/GameTableViewController.hx"
						int _g1 = this1.length;
						
						#line 2927 "lorvinor/gametable/GameTableViewController.hx"
						while (( _g < _g1 )) {
							#line 2927 "lorvinor/gametable/GameTableViewController.hx"
							int i = _g++;
							
							#line 2927 "lorvinor/gametable/GameTableViewController.hx"
							tmp1[i] = ((global::Evtero.Actions.AbstractAction) (this1[i]) );
						}
					}
					
					#line 2927 "lorvinor/gametable/GameTableViewController.hx"
					global::Evtero.Actions.Parallel _g2 = new global::Evtero.Actions.Parallel(tmp1);
					
					#line 2927 "lorvinor/gametable/GameTableViewController.hx"
					tmp = _g2;
				}
				
				#line 2928 "lorvinor/gametable/GameTableViewController.hx"
				return tmp;
			}
		}
		
		
		/// <summary>
		/// Maps every seat to its reset animation through a cached, capture-free mapper instance.
		/// </summary>
		public virtual global::Array<object> resetPlayersAminations() {
			unchecked {
				#line 2932 "lorvinor/gametable/GameTableViewController.hx"
				global::Array<object> players = this._playerViewControllers;
				
				#line 2932 "lorvinor/gametable/GameTableViewController.hx"
				GameTableViewController_resetPlayersAminations_1907__Fun mapper;
				
				#line 2932 "lorvinor/gametable/GameTableViewController.hx"
				if (( GameTableViewController_resetPlayersAminations_1907__Fun.__hx_current == null )) {
					#line 2932 "lorvinor/gametable/GameTableViewController.hx"
					mapper = new GameTableViewController_resetPlayersAminations_1907__Fun();
					
					#line 2932 "lorvinor/gametable/GameTableViewController.hx"
					GameTableViewController_resetPlayersAminations_1907__Fun.__hx_current = mapper;
				}
				else {
					#line 2932 "lorvinor/gametable/GameTableViewController.hx"
					mapper = GameTableViewController_resetPlayersAminations_1907__Fun.__hx_current;
				}
				
				#line 2932 "lorvinor/gametable/GameTableViewController.hx"
				return players.map<object>(mapper);
			}
		}
		
		
		/// <summary>
		/// Wraps removeTableCards in a FuncAction so it becomes a step of the reset sequence.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction removeTableCardsAction() {
			unchecked {
				#line 2936 "lorvinor/gametable/GameTableViewController.hx"
				return global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this, "removeTableCards", 1872157465), default(global::haxe.lang.Null<bool>));
			}
		}
		
		
		/// <summary>
		/// Disposes every child of each holder, not only the node with id card, and then starts a
		/// new empty community card list.
		/// </summary>
		public virtual void removeTableCards() {
			unchecked {
				#line 2938 "lorvinor/gametable/GameTableViewController.hx"
				{
					#line 2938 "lorvinor/gametable/GameTableViewController.hx"
					int _g = 0;
					
					#line 2938 "lorvinor/gametable/GameTableViewController.hx"
					global::Array<object> _g1 = this._communityCardHolders;
					
					#line 2938 "lorvinor/gametable/GameTableViewController.hx"
					while (( _g < _g1.length )) {
						#line 2938 "lorvinor/gametable/GameTableViewController.hx"
						global::Evtero.Scene.V3.ContainerNode holder = ((global::Evtero.Scene.V3.ContainerNode) (_g1[_g]) );
						
						#line 2938 "lorvinor/gametable/GameTableViewController.hx"
						++_g;
						
						#line 2939 "lorvinor/gametable/GameTableViewController.hx"
						holder.RemoveAllChildren(global::Evtero.Components.ComponentRemoveMode.Dispose);
					}
				}
				
				#line 2940 "lorvinor/gametable/GameTableViewController.hx"
				this._communityCards = new global::Array<object>();
			}
		}
		
		
		/// <summary>
		/// Wraps resetModel in a FuncAction so it becomes a step of the reset sequence.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction resetModelAction() {
			unchecked {
				#line 2943 "lorvinor/gametable/GameTableViewController.hx"
				return global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this, "resetModel", 1962171226), default(global::haxe.lang.Null<bool>));
			}
		}
		
		
		/// <summary>
		/// Clears the stored cards and pot and empties the hand name text. Because potAmount
		/// becomes 0, the next positive updatePot shows the pot afresh.
		/// </summary>
		public virtual void resetModel() {
			unchecked {
				#line 2945 "lorvinor/gametable/GameTableViewController.hx"
				this._model.cards = null;
				
				#line 2946 "lorvinor/gametable/GameTableViewController.hx"
				this._model.potAmount = ((double) (0) );
				
				#line 2947 "lorvinor/gametable/GameTableViewController.hx"
				this.view.txt.FormattedTextLine.Text = "";
			}
		}
		
		
		/// <summary>
		/// Equal to the literal that get_maxPlayersCount returns.
		/// </summary>
		public static int DEFAULT_PLAYERS_COUNT = 5;
		
		/// <summary>
		/// Five community card holders make a full board, the count that
		/// showCommunityCardsDramaticAnimation checks for.
		/// </summary>
		public static int COMMUNITY_CARDS_COUNT = 5;
		
		/// <summary>
		/// Matches the three controls that setupActionButtons creates and that prepareActionList
		/// pads to.
		/// </summary>
		public static int ACTION_BUTTONS_COUNT = 3;
		
		/// <summary>
		/// The id that card views carry in their holders. The methods here use the literal card, so
		/// the two must stay the same.
		/// </summary>
		public static string CARD_VIEW_NAME = "card";
		
		/// <summary>
		/// Milliseconds for the slide of flop cards 1 and 2 in communityCardAppearAnimation.
		/// </summary>
		public static int PLACE_CARD_ANIM_DURATION = 400;
		
		public static int FLIP_CARD_ANIM_DELAY = 100;
		
		public static int SHOW_CARDS_ANIM_DELAY = 150;
		
		public static int COM_CARDS_HIGHLIGHT_DELAY = 500;
		
		/// <summary>
		/// Milliseconds of waiting before the pot collection in updateWinningPotAnimation.
		/// </summary>
		public static int GATHER_POT_PREDELAY = 300;
		
		public static int MIN_CHIPS_HANDOFF_ANIM_DELAY = 50;
		
		/// <summary>
		/// updateBackgound compares against the same literal to pick the default background.
		/// </summary>
		public static string EMPTY_BACKGROUND = "EMPTY_BACKGROUND";
		
		/// <summary>
		/// Outward signals. The handlers below emit on them after doing their own view work, so
		/// subscribers see the panels already updated.
		/// </summary>
		public global::momo.signals.SignalBase0 backToLobbyClicked;
		
		public global::momo.signals.SignalBase0 newTableClicked;
		
		public global::momo.signals.SignalBase0 getChipsClicked;
		
		/// <summary>
		/// Emits the new bottom-chat open state; isBottomChatShown already holds that value when it
		/// fires.
		/// </summary>
		public global::momo.signals.SignalBase1<bool> onBottomChatStateChanged;
		
		public global::momo.signals.SignalBase0 chatBtnClicked;
		
		public global::momo.signals.SignalBase0 raiseBarShowed;
		
		public global::momo.signals.SignalBase0 raiseBarHided;
		
		public global::momo.signals.SignalBase2<int, double> actionBtnClicked;
		
		public global::momo.signals.SignalBase2<int, double> delayedActionSelected;
		
		public global::momo.signals.SignalBase1<int> delayedActionUnselected;
		
		public global::momo.signals.SignalBase0 joinBtnClicked;
		
		public global::momo.signals.SignalBase0 inviteBtnClicked;
		
		public global::momo.signals.SignalBase1<int> chatMessageSelected;
		
		public global::momo.signals.SignalBase1<object> playerSelected;
		
		public global::momo.signals.SignalBase1<int> levelUp;
		
		public global::momo.signals.SignalBase1<object> sendChatClicked;
		
		public global::momo.signals.SignalBase0 handRankClicked;
		
		public global::momo.signals.SignalBase1<double> raiseBarClosedOnEditing;
		
		public global::momo.signals.SignalBase1<object> userShowCardsClicked;
		
		/// <summary>
		/// Not assigned in the constructor. setupListeners, showRaiseBar, the touch handler and
		/// onDispose all use it directly, so it must be set before any of them runs.
		/// </summary>
		public global::lorvinor.presenters.RaiseBarControl raiseBarControl;
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;
		
		public global::lorvinor.sound.SoundController _soundController;
		
		public global::lorvinor.data.providers.ITableBackgroundProvider _tableBackgroundProvider;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		public global::core.INavigationStack _navigationStack;
		
		public global::lorvinor.device.keyboard.IKeyboardTracker _keyboardTracker;
		
		public global::sydenor.common.network.WebImageLoader _webImageLoader;
		
		public global::lorvinor.events.EventDispatcher _eventDispather;
		
		public global::lorvinor.service.Vibrator _vibrator;
		
		public global::lorvinor.data.providers.ABTestProvider _abTestProvider;
		
		public global::lorvinor.utils.ActionPlayer ftueTooltipsActionPlayer;
		
		/// <summary>
		/// The FTUE tooltip queue that the getter returns, that showYouTooltip pushes into and that
		/// resetTableState clears.
		/// </summary>
		public global::lorvinor.utils.ActionPlayer _ftueTooltipsActionPlayer;
		
		/// <summary>
		/// Seat controllers by table position. Slot 0 must hold the user's
		/// GameTableUserViewController and the slots from 1 hold opponents. Seat methods index it
		/// directly with the server's position, and seat 5 is used as a position, so it must hold
		/// at least six slots for those paths.
		/// </summary>
		public global::Array<object> _playerViewControllers;
		
		public global::lorvinor.models.PokerTableModel _model;
		
		/// <summary>
		/// The shared table model that receives the raise-bar, chat-panel and player-turn
		/// notifications.
		/// </summary>
		public global::lorvinor.gametable.GameTableModel _gameTableModel;
		
		public global::britevex.shared.common.model.IBalance _balanceModel;
		
		/// <summary>
		/// Raise amount steps from the last updateActionButtons call. Its last entry is the one
		/// isAllInAmount matches, which makes performRaiseAction send id 5.
		/// </summary>
		public global::Array<double> _raiseAmounts;
		
		/// <summary>
		/// Quick raise options for the raise bar, an empty list when they are disabled or were not
		/// sent.
		/// </summary>
		public global::Array<object> _raiseOptions;
		
		/// <summary>
		/// Dynamic object with an addOnce function field, built in setupListeners and called by
		/// name in updatePot.
		/// </summary>
		public object _onPotDisappeared;
		
		/// <summary>
		/// Whether hideRaiseBar brings the chat button back; enableSideChat and disableSideChat set
		/// it.
		/// </summary>
		public bool chatEnabled;
		
		public int _raiseButtonIndex;
		
		public int _raiseBarOpenActionId;
		
		public global::momo.system.EventListenerFilter _viewEventFilter;
		
		/// <summary>
		/// Outstanding back-menu button hide requests, never below zero.
		/// </summary>
		public int _hideBackMenuButtonRequestsCount;
		
		/// <summary>
		/// Card holder containers by board index. communityCardAppearAnimation uses index 0 as the
		/// start point for the slides of cards 1 and 2.
		/// </summary>
		public global::Array<object> _communityCardHolders;
		
		/// <summary>
		/// Chip stack nodes of the pot. Index 0 gets the highest colour and each later index one
		/// step lower.
		/// </summary>
		public global::Array<object> _potChips;
		
		/// <summary>
		/// Button controls in left-to-right order, built by setupActionButtons.
		/// </summary>
		public global::Array<object> _actionButtons;
		
		/// <summary>
		/// Card views on the board in holder order, the list higlightTableCards indexes and
		/// hideCommunityCardsAnimations maps.
		/// </summary>
		public global::Array<object> _communityCards;
		
		public global::lorvinor.presenters.chat.ChatListView _chatList;
		
		public global::lorvinor.presenters.BottomChatView _bottomChatList;
		
		/// <summary>
		/// Open-state flags. The show and hide methods check them so that repeated calls do
		/// nothing, and they must always match the panels' state machines.
		/// </summary>
		public bool isBottomChatShown;
		
		public bool _isBottomPanelShown;
		
		public bool _isChatShown;
		
		/// <summary>
		/// Whether the side chat may be used at all; the button is shown or hidden only when this
		/// changes.
		/// </summary>
		public bool _isChatAvailable;
		
		public bool _isBackMenuShown;
		
		public global::lorvinor.sound.GenericSoundsPresenter _genericSound;
		
		public global::heat.views.lobby.sounds.SoundsGameView _gameTableSounds;
		
		/// <summary>
		/// Once set by blockBottomChat, showBottomChat refuses to open the bottom chat.
		/// </summary>
		public bool _blockBottomChat;
		
		public global::lorvinor.utils.CancellableHandler _backMenuHandler;
		
		public global::lorvinor.utils.CancellableHandler _sideChatHandler;
		
		public global::lorvinor.assets.BackgroundsResourceMonitor _backgroundResourceMonitor;
		
		public global::lorvinor.socialcenter.SocialDataProvider _socialDataProvider;
		
		public global::lorvinor.formatting.gametable.IGameTableFormatter _formatter;
		
		public global::Autofac.IComponentContext _componentContext;
		
		public global::lorvinor.gametable.actions.IRaiseOptionsAbTestProvider _raiseOptionsAbTestProvider;
		
		public global::britevex.shared.IControllerFactory _controllerFactory;
		
		/// <summary>
		/// The task the next reset sequence awaits as its last step; see doBeforeRoundStart.
		/// </summary>
		public global::hxasync.Task<global::Unit> _newRoundStartingAction;
		
		/// <summary>
		/// The table scene, created in onInitializeAsync. Almost every method reads it, so they
		/// work only after initialization.
		/// </summary>
		public global::heat.views.lobby.games.SceneView view;
		
		public global::heat.gametable.tooltips.ItIsYouTooltipModel _itIsYouTooltipModel;
		
	}
}


#pragma warning disable 109


#pragma warning restore 109
