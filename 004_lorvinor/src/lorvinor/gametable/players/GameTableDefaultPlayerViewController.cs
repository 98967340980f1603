/*
 * Drives the on-screen seat of one poker player. It finds its nodes by id inside the controller
 * canvas, mirrors the player in a PokerPlayerModel, and changes the display mostly by sending
 * string events to those nodes' state machines. Plain methods update the display at once. Methods
 * such as changeBetAction, handoffChipsAnimation, receiveCardsAnimation and winAnimation instead
 * return actions whose steps read and write the shared model when they run. The chained setters
 * come before onInitializeAsync, which looks up subviews before it sets up rings, playoffs and
 * listeners; onStop and onDispose release league views and detach handlers. Chat messages and the
 * show-cards bubble share one ActionPlayer queue.
 */
using System;
using lorvinor.models;
using lorvinor.formatting.gametable;
using lorvinor.gametable.players;
using lorvinor.presenters;
using lorvinor.utils;
using sydenor.common.ui.controls;
using lorvinor.events;
using momo.ext;
using hxautofac;
using momo.system;
using britevex.shared;
using Evtero;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Events;
using momo.ext.actions;
using sydenor.common.controllers.infra;
using hxasync;
using lorvinor.gametable.chat.playermessage;
using lorvinor.log;
using momo.signals;
using Evtero.Text;
using haxe.lang;
using Evtero.Components;

namespace lorvinor
{
	namespace gametable
	{
		namespace players
		{
			/// <summary>
			/// Implements IPlayerViewController for one seat. Nearly all members are virtual,
			/// including the sound methods and the empty hooks flipAnimation, setupLeagueWings and
			/// getAdditionalRevealCardsAction.
			/// </summary>
			public class GameTableDefaultPlayerViewController : sydenor.common.controllers.infra.ControllerBase, hxautofac.IInjectable, lorvinor.gametable.players.IPlayerViewController, sydenor.common.controllers.infra.IController, global::System.IDisposable
			{
				/// <summary>
				/// DEAL_ANIM_DURATION and HANDOFF_ANIM_DURATION are assigned to
				/// DurationInMilliseconds, so they are milliseconds. CARD_VIEW_NAME is the id every
				/// card view gets, which lets removeCards and forceUpdateCards find it inside a
				/// holder.
				/// </summary>
				static GameTableDefaultPlayerViewController()
				{
					lorvinor.gametable.players.GameTableDefaultPlayerViewController.CARD_VIEW_NAME = "card";
					lorvinor.gametable.players.GameTableDefaultPlayerViewController.DEAL_ANIM_DURATION = 400;
					lorvinor.gametable.players.GameTableDefaultPlayerViewController.FLIP_ANIM_DELAY = 50;
					lorvinor.gametable.players.GameTableDefaultPlayerViewController.HANDOFF_ANIM_DURATION = 400;
					lorvinor.gametable.players.GameTableDefaultPlayerViewController.FOLD_ANIM_DURATION = 500;
					lorvinor.gametable.players.GameTableDefaultPlayerViewController.FOLD_ANIM_DELAY = 100;
					lorvinor.gametable.players.GameTableDefaultPlayerViewController.CHAT_MESSAGE_SHOW_DURATION = 5000;
					lorvinor.gametable.players.GameTableDefaultPlayerViewController.SHOW_CARDS_DURATION = 7000;
					lorvinor.gametable.players.GameTableDefaultPlayerViewController.USER_CARDS_COUNT = 2;
				}
				
				
				/// <summary>
				/// Copies services out of the dependency object and creates the signals, the hidden
				/// web image view and two frame-pulse-driven players. No scene nodes are looked up
				/// yet, so any method that touches a node needs onInitializeAsync to have run.
				/// </summary>
				public GameTableDefaultPlayerViewController(lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies dependencies) : base()
				{
					unchecked
					{
						this.playerSelected = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
						this._currentBalanceValue = 0.0;
						this._showCardsVisible = false;
						this._model = new lorvinor.models.PokerPlayerModel();
						this._playerState = lorvinor.gametable.players.PlayerViewState.EMPTY;
						this._game = dependencies.game;
						this._uiFactory = dependencies.uiFactory;
						this._gameTableFormatter = dependencies.gameTableFormatter;
						this._showPlayerMessageStrategy = dependencies.showPlayerMessageStrategy;
						this._eventDispatcher = dependencies.eventDispatcher;
						// Kept hidden until an image is loaded; updateImageUrl hides it again on
						// every change.
						this._webImageView = new sydenor.common.ui.controls.WebImageSceneObject(this._game, dependencies.webImageLoader, null);
						this._webImageView.Visible = false;
						this.joinInviteButtonClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
						this.playerStateChanged = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
						this._gameTableSound = dependencies.soundController.getGameTableSounds();
						this._chatActionPlayer = new lorvinor.utils.ActionPlayer(this._game.FramePulse);
						// Starts with no action. removeCards ends it if it has been started.
						this._foldActionActivator = new global::Evtero.Actions.ActionActivator(this._game.FramePulse, ((global::Evtero.Actions.AbstractAction) null ));
						this._leagueWings = dependencies.playerLeagueWings;
						this._ringView = dependencies.playerRingView;
						this._playoffsViewLogic = dependencies.playoffsViewLogic;
					}
				}
				
				
				/// <summary>
				/// Returns this so it can be chained with the other setters after construction.
				/// </summary>
				public virtual lorvinor.gametable.players.GameTableDefaultPlayerViewController setPosition(int position)
				{
					unchecked
					{
						this._position = position;
						return this;
					}
				}
				
				
				public virtual lorvinor.gametable.players.GameTableDefaultPlayerViewController setTooltipActionPlayer(lorvinor.utils.ActionPlayer tooltipActionPlayer)
				{
					unchecked
					{
						this._toolTipActionPlayer = tooltipActionPlayer;
						return this;
					}
				}
				
				
				public virtual lorvinor.gametable.players.GameTableDefaultPlayerViewController setTableNode(heat.views.lobby.games.SceneView tableNode)
				{
					unchecked
					{
						this._gameTableView = tableNode;
						return this;
					}
				}
				
				
				/// <summary>
				/// The order matters. initSubviews fills the node fields, initRingsView sets the
				/// _ringContainer that initPlayoffsView passes on, and setupListeners needs
				/// _balance, _betConcainer and _showCardsCont. The method finishes synchronously
				/// with an already completed task.
				/// </summary>
				public override hxasync.Task<Unit> onInitializeAsync(hxasync.cancellation.CancellationToken cancellationToken)
				{
					unchecked
					{
						// If the canvas is not a ControlNode, the as cast yields null and every
						// lookup through _rootScene fails.
						this._rootScene = ((object) this._canvas ) as global::Evtero.Scene.V3.ControlNode;
						this.initSubviews();
						this.initLeaguesView();
						this.initRingsView();
						this.initPlayoffsView();
						this.setupListeners();
						return global::hxasync.Task<object>.fromResult<Unit>(new haxe.lang.Null<Unit>(global::Unit.NOTHING, true), null);
					}
				}
				
				
				public override void  onStart()
				{
				}
				
				
				/// <summary>
				/// Releases the league wings and the playoffs logic created by the dependency
				/// container.
				/// </summary>
				public override void  onStop()
				{
					unchecked
					{
						this._leagueWings.Dispose();
						this._playoffsViewLogic.Dispose();
					}
				}
				
				
				/// <summary>
				/// Detaches the click handler and the two balance-state handlers. Removing with a
				/// new delegate works because C# delegates compare equal by target and method.
				/// </summary>
				public override void  onDispose()
				{
					unchecked
					{
						global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g = this._btnUser;
						_g.Clicked -= new global::System.Action(this.onUserSelected);
						global::Evtero.Actions.AbstractAction _g1 = lorvinor.utils.ControlNodeExtensions.stateEnterAction(this._balance, "hide");
						_g1.Done -= new global::System.Action(this.onBalanceLabelHidden);
						global::Evtero.Actions.AbstractAction _g2 = lorvinor.utils.ControlNodeExtensions.stateEnterAction(this._balance, "show_txt_all");
						_g2.Done -= new global::System.Action(this.onBalanceLabelAllIn);
					}
				}
				
				
				public virtual void  setPlayerTopRing(int ringId)
				{
					unchecked
					{
						this._ringView.showRing(ringId);
					}
				}
				
				
				public virtual void  hideRing()
				{
					unchecked
					{
						this._ringView.hideRing();
					}
				}
				
				
				/// <summary>
				/// Looks up each named child once and caches it in a field; the bet text, chips and
				/// action tag are looked up inside their own containers. The ids card0 and card1
				/// are resolved twice with different parents: at root level they become the
				/// dealt-card holders, and inside showCards they are the bubble cards.
				/// </summary>
				public virtual void  initSubviews()
				{
					unchecked
					{
						string _g = "betConcainer";
						this._betConcainer = this._rootScene.FindById<global::Evtero.Scene.V3.ControlNode>(_g);
						string _g1 = "balanceTxt";
						this._balance = this._rootScene.FindById<global::Evtero.Scene.V3.ControlNode>(_g1);
						string _g2 = "txt";
						this._balanceTxt = this._balance.FindById<global::Evtero.Scene.V3.BitmapTextNode>(_g2);
						string _g3 = "timeProgress";
						global::Evtero.Scene.V3.Widgets.ProgressBarNode _g4 = this._rootScene.FindById<global::Evtero.Scene.V3.Widgets.ProgressBarNode>(_g3);
						this._timeProgress = _g4;
						string _g5 = "userImage";
						this._userImage = this._rootScene.FindById<global::Evtero.Scene.V3.ContainerNode>(_g5);
						((global::Evtero.Scene.V3.ContainerNode) this._userImage ).AddChild(((global::Evtero.Scene.V3.AbstractNode) this._webImageView ));
						string _g6 = "tag";
						this._tag = this._rootScene.FindById<global::Evtero.Scene.V3.ControlNode>(_g6);
						string _g7 = "betTxt";
						this._chipsAmountTxt = this._betConcainer.FindById<global::Evtero.Scene.V3.BitmapTextNode>(_g7);
						string _g8 = "chips";
						this._chips = this._betConcainer.FindById<global::Evtero.Scene.V3.ControlNode>(_g8);
						string _g9 = "chipsFly";
						this._chipsFly = this._betConcainer.FindById<global::Evtero.Scene.V3.ControlNode>(_g9);
						string _g10 = "actionTag";
						this._actionTag = this._tag.FindById<global::Evtero.Scene.V3.ControlNode>(_g10);
						string _g11 = "msgChat";
						this._chatMessage = this._rootScene.FindById<global::Evtero.Scene.V3.ControlNode>(_g11);
						string _g12 = "chipsCont";
						this._winChipsContainer = this._rootScene.FindById<global::Evtero.Scene.V3.ContainerNode>(_g12);
						string _g13 = "card0";
						global::Evtero.Scene.V3.ContainerNode _g14 = this._rootScene.FindById<global::Evtero.Scene.V3.ContainerNode>(_g13);
						string _g15 = "card1";
						global::Evtero.Scene.V3.ContainerNode _g16 = this._rootScene.FindById<global::Evtero.Scene.V3.ContainerNode>(_g15);
						global::Evtero.Scene.V3.ContainerNode[] _g17 = new global::Evtero.Scene.V3.ContainerNode[]{_g14, _g16};
						// _cardHolders keeps the two holders in card0, card1 order. cardIndex in
						// receiveCardsAnimation and the loop index in forceUpdateCards refer to
						// this order.
						this._cardHolders = new Array<object>(_g17);
						string _g18 = "showCards";
						this._showCardsCont = this._rootScene.FindById<global::Evtero.Scene.V3.ContainerNode>(_g18);
						string _g19 = "card0";
						this._shownCard0 = this._showCardsCont.FindById<global::Evtero.Scene.V3.ControlNode>(_g19);
						string _g20 = "card1";
						this._shownCard1 = this._showCardsCont.FindById<global::Evtero.Scene.V3.ControlNode>(_g20);
						string _g21 = "txtHand";
						this._shownCardsHandName = this._showCardsCont.FindById<global::Evtero.Scene.V3.MultilineBitmapTextNode>(_g21);
						// The win chips view comes from the UI factory and is parented under
						// chipsCont, where the win animations drive it.
						this._winChips = this._uiFactory.createAndInitialize<lorvinor.presenters.GameTableWinChipsView>(typeof(lorvinor.presenters.GameTableWinChipsView));
						((global::Evtero.Scene.V3.ContainerNode) this._winChipsContainer ).AddChild(((global::Evtero.Scene.V3.AbstractNode) this._winChips ));
						string _g22 = "btnUser";
						this._btnUser = this._rootScene.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(_g22);
						global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g23 = this._btnUser;
						// Removed again in onDispose.
						_g23.Clicked += new global::System.Action(this.onUserSelected);
						((global::Evtero.Scene.V3.AbstractTextRendererNode) this._balanceTxt ).FormattedTextLine.Text = "";
						((global::Evtero.Scene.V3.Widgets.ProgressBarNode) this._timeProgress ).Numeric.Value = ((float) (0) );
						// The message strategy receives the root node only after all lookups above
						// are done.
						this._showPlayerMessageStrategy.initialize(this._rootScene);
					}
				}
				
				
				/// <summary>
				/// Collects the three league nodes and passes them to setupLeagueWings, which does
				/// nothing in this class; an override receives these nodes.
				/// </summary>
				public virtual void  initLeaguesView()
				{
					unchecked
					{
						string _g = "circleLeagues";
						global::Evtero.Scene.V3.ControlNode circleLeagues = this._rootScene.FindById<global::Evtero.Scene.V3.ControlNode>(_g);
						string _g1 = "leagueDivisions";
						global::Evtero.Scene.V3.ContainerNode wingsContainer = this._rootScene.FindById<global::Evtero.Scene.V3.ContainerNode>(_g1);
						string _g2 = "leagueDivisionsTop";
						global::Evtero.Scene.V3.ContainerNode wingsTopContainer = this._rootScene.FindById<global::Evtero.Scene.V3.ContainerNode>(_g2);
						this.setupLeagueWings(circleLeagues, wingsContainer, wingsTopContainer);
					}
				}
				
				
				public virtual void  setupLeagueWings(global::Evtero.Scene.V3.ControlNode imageBorderRing, global::Evtero.Scene.V3.ContainerNode wingsContainer, global::Evtero.Scene.V3.ContainerNode wingsTopContainer)
				{
					unchecked
					{
					}
				}
				
				
				/// <summary>
				/// initView may return null. In that case nothing is added, but _ringContainer is
				/// still set for initPlayoffsView.
				/// </summary>
				public virtual void  initRingsView()
				{
					unchecked
					{
						this._ringContainer = this._rootScene.FindById<global::Evtero.Scene.V3.ContainerNode>("ringCont");
						global::Evtero.Scene.V3.ControlNode _g = this._ringView.initView();
						if (_g != null)
						{
							this._ringContainer.AddChild(_g);
						}
					}
				}
				
				
				public virtual void  initPlayoffsView()
				{
					unchecked
					{
						string _g = "trophyBottomCont";
						global::Evtero.Scene.V3.ContainerNode trophyBottomCont = this._rootScene.FindById<global::Evtero.Scene.V3.ContainerNode>(_g);
						string _g1 = "trophyTopCont";
						global::Evtero.Scene.V3.ContainerNode trophyTopCont = this._rootScene.FindById<global::Evtero.Scene.V3.ContainerNode>(_g1);
						this._playoffsViewLogic.setupViews(trophyBottomCont, trophyTopCont, this._ringContainer);
					}
				}
				
				
				/// <summary>
				/// Attaches the balance handlers: entering hide refreshes and shows the label
				/// again, and entering show_txt_all shows zero. _onBetDisappeared is a dynamic
				/// object whose single member, reached by hash from the raise step of
				/// changeBetAction, wraps the bet container's disappear state action. A
				/// ParamEventFilter on the show-cards container forwards named events to
				/// onShowCardsEvent.
				/// </summary>
				public virtual void  setupListeners()
				{
					unchecked
					{
						global::Evtero.Actions.AbstractAction _g = lorvinor.utils.ControlNodeExtensions.stateEnterAction(this._balance, "hide");
						_g.Done += new global::System.Action(this.onBalanceLabelHidden);
						global::Evtero.Actions.AbstractAction _g1 = lorvinor.utils.ControlNodeExtensions.stateEnterAction(this._balance, "show_txt_all");
						_g1.Done += new global::System.Action(this.onBalanceLabelAllIn);
						global::Evtero.Actions.AbstractAction _g2 = lorvinor.utils.ControlNodeExtensions.stateEnterAction(this._betConcainer, "disappear");
						global::Evtero.Actions.AbstractAction _g3 = _g2;
						global::Evtero.Actions.AbstractAction state = _g3;
						object cb = null;
						global::haxe.lang.Function _g4 = new lorvinor.gametable.players.GameTableDefaultPlayerViewController_setupListeners_281__Fun(state);
						cb = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{_g4}, new int[]{}, new double[]{});
						this._onBetDisappeared = cb;
						this._showCardsEventFilter = new global::momo.system.ParamEventFilter();
						this._showCardsCont.EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) this._showCardsEventFilter ));
						global::momo.signals.SignalBase1<object> _g5 = this._showCardsEventFilter.onParamEvent;
						_g5.add(new global::haxe.lang.Closure(this, "onShowCardsEvent", 999683411));
					}
				}
				
				
				/// <summary>
				/// Puts the balance label into its show state; forceUpdateTotalChips calls it after
				/// writing a new value.
				/// </summary>
				public virtual void  balance_default()
				{
					unchecked
					{
						this._balance.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("show") ));
					}
				}
				
				
				public virtual void  balance_show()
				{
					unchecked
					{
						this._balance.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("show") ));
					}
				}
				
				
				/// <summary>
				/// Entering hide triggers onBalanceLabelHidden through the listener from
				/// setupListeners, so a hide leads to a refresh and a new show.
				/// </summary>
				public virtual void  balance_hide()
				{
					unchecked
					{
						this._balance.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("hide") ));
					}
				}
				
				
				/// <summary>
				/// The bet_ methods drive the bet container's state machine by event name. What
				/// each name looks like is defined by that container's states.
				/// </summary>
				public virtual void  bet_default()
				{
					unchecked
					{
						this._betConcainer.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("default") ));
					}
				}
				
				
				public virtual void  bet_show()
				{
					unchecked
					{
						this._betConcainer.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("show") ));
					}
				}
				
				
				public virtual void  bet_hide()
				{
					unchecked
					{
						this._betConcainer.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("hide") ));
					}
				}
				
				
				public virtual void  bet_empty()
				{
					unchecked
					{
						this._betConcainer.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("empty") ));
					}
				}
				
				
				public virtual void  bet_decrease()
				{
					unchecked
					{
						this._betConcainer.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("decrease") ));
					}
				}
				
				
				public virtual void  bet_return()
				{
					unchecked
					{
						this._betConcainer.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("return") ));
					}
				}
				
				
				public virtual void  bet_appear()
				{
					unchecked
					{
						this._betConcainer.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("appear") ));
					}
				}
				
				
				public virtual void  bet_disappear()
				{
					unchecked
					{
						// The raise branch of changeBetAction registers its callback before it
						// sends this event.
						this._betConcainer.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("disappear") ));
					}
				}
				
				
				/// <summary>
				/// The tag_ methods drive the outer tag node; showActionLabel sets which action the
				/// inner action tag shows.
				/// </summary>
				public virtual void  tag_show()
				{
					unchecked
					{
						this._tag.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("show") ));
					}
				}
				
				
				public virtual void  tag_hide()
				{
					unchecked
					{
						this._tag.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("hide") ));
					}
				}
				
				
				public virtual void  tag_empty()
				{
					unchecked
					{
						this._tag.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("empty") ));
					}
				}
				
				
				public virtual void  chatMessage_show()
				{
					unchecked
					{
						this._chatMessage.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("show") ));
					}
				}
				
				
				public virtual void  chatMessage_hide()
				{
					unchecked
					{
						this._chatMessage.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("hide") ));
					}
				}
				
				
				public virtual void  chatMessage_empty()
				{
					unchecked
					{
						this._chatMessage.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("empty") ));
					}
				}
				
				
				/// <summary>
				/// The dealer button states live on the root scene, not on a child node.
				/// </summary>
				public virtual void  dealerButtonEmpty()
				{
					unchecked
					{
						this._rootScene.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("dealer_empty") ));
					}
				}
				
				
				public virtual void  dealerButtonShow()
				{
					unchecked
					{
						this._rootScene.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("dealer_show") ));
					}
				}
				
				
				public virtual void  dealerButtonHide()
				{
					unchecked
					{
						this._rootScene.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("dealer_hide") ));
					}
				}
				
				
				/// <summary>
				/// Returns the live model, not a copy; callers and action steps share it.
				/// </summary>
				public virtual lorvinor.models.PokerPlayerModel get_playerModel()
				{
					unchecked
					{
						return this._model;
					}
				}
				
				
				/// <summary>
				/// Frame pulse of the root node, which the turn progress animator runs on; it is
				/// only available after onInitializeAsync.
				/// </summary>
				public virtual global::Evtero.IFramePulse get_framePulse()
				{
					unchecked
					{
						return this._rootScene.FramePulse;
					}
				}
				
				
				public virtual lorvinor.gametable.players.PlayerViewState get_playerState()
				{
					unchecked
					{
						return this._playerState;
					}
				}
				
				
				/// <summary>
				/// Only a real change switches the scene state and emits playerStateChanged;
				/// setting the same state again does nothing. The requested state is returned in
				/// both cases.
				/// </summary>
				public virtual lorvinor.gametable.players.PlayerViewState set_playerState(lorvinor.gametable.players.PlayerViewState state)
				{
					unchecked
					{
						if (this._playerState != state)
						{
							this._playerState = state;
							this.switchState(state);
							this.playerStateChanged.emit(((object) this._playerState ));
						}
						
						return state;
					}
				}
				
				
				/// <summary>
				/// Unlike set_playerState, this neither updates _playerState nor emits
				/// playerStateChanged.
				/// </summary>
				public virtual void  switchState(lorvinor.gametable.players.PlayerViewState state)
				{
					unchecked
					{
						this._currentState = state;
						string _g = this.stateNameFromState(this._currentState);
						this._rootScene.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>(_g) ));
					}
				}
				
				
				/// <summary>
				/// Maps the enum index to a scene state event name. Index 2, and any index above 7,
				/// gives an empty string. Example: index 4 gives fold.
				/// </summary>
				public virtual string stateNameFromState(lorvinor.gametable.players.PlayerViewState state)
				{
					unchecked
					{
						string _g = null;
						switch (state.index)
						{
							case 0:
							{
								_g = "empty";
								break;
							}
							
							
							case 1:
							{
								_g = "invite";
								break;
							}
							
							
							case 3:
							{
								_g = "regular";
								break;
							}
							
							
							case 4:
							{
								_g = "fold";
								break;
							}
							
							
							case 5:
							{
								_g = "open";
								break;
							}
							
							
							case 6:
							{
								_g = "win";
								break;
							}
							
							
							case 7:
							{
								_g = "win_alone";
								break;
							}
							
							
							default:
							{
								_g = "";
								break;
							}
							
						}
						
						return _g;
					}
				}
				
				
				/// <summary>
				/// Returns a sequence whose first step is a function built with the target state
				/// and whose second step sends that state's event to the root scene.
				/// </summary>
				public virtual global::momo.ext.actions.SingleFrameSequence playerStateAnimation(lorvinor.gametable.players.PlayerViewState playerState)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						string ststatename = this.stateNameFromState(playerState);
						global::Evtero.Actions.FuncAction _g = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_playerStateAnimation_422__Fun(playerState, _gthis), default(haxe.lang.Null<bool>));
						global::Array<object> _g1 = new global::Array<object>(new object[]{_g, lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._rootScene, ststatename)});
						return new global::momo.ext.actions.SingleFrameSequence(_g1);
					}
				}
				
				
				/// <summary>
				/// Picks the scene event that takes a win, small win or showdown display back to
				/// regular. Any other state needs no transition and gets an EmptyAction.
				/// resetStateAnimation passes in the current _playerState.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction playerTransitionAnimation(lorvinor.gametable.players.PlayerViewState fromState)
				{
					unchecked
					{
						global::Evtero.Actions.AbstractAction animation = null;
						if (fromState == lorvinor.gametable.players.PlayerViewState.WIN)
						{
							animation = lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._rootScene, "win_to_regular");
						}
						else if (fromState == lorvinor.gametable.players.PlayerViewState.WIN_SMALL)
						{
							animation = lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._rootScene, "win_alone_to_regular");
						}
						else if (fromState == lorvinor.gametable.players.PlayerViewState.SHOWDOWN)
						{
							animation = lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._rootScene, "open_to_regular");
						}
						else
						{
							animation = new global::momo.ext.actions.EmptyAction();
						}
						
						return animation;
					}
				}
				
				
				/// <summary>
				/// Loads a seat from game data. It writes the model, clears the show-cards bubble,
				/// ring, trophies and image, then redraws the balance, bet and cards from the new
				/// values. Name, image, league, ring and trophies are filled in afterwards by
				/// setPlayerInfo.
				/// </summary>
				public virtual void  setPlayerGameData(double userId, string externalUserId, int seatId, double totalChips, double bet, Array<int> cards)
				{
					unchecked
					{
						this._model.id = new haxe.lang.Null<double>(userId, true);
						this._model.externalUserId = externalUserId;
						// userId is built from both ids, and onUserSelected emits only once it is
						// set.
						this._model.userId = new lorvinor.models.UserId(userId, externalUserId);
						this._model.seatId = seatId;
						this._model.totalChipsAmount = totalChips;
						this._model.betAmount = bet;
						this._model.cards = cards;
						// The win chips view is told the seat number.
						this._winChips.setPlayerSeatId(seatId);
						this.resetShowCards();
						this.hideRing();
						this.hideTrophies();
						this.updateImageUrl(null);
						this.forceUpdateTotalChips(this._model.totalChipsAmount);
						this.forceUpdateBet(this._model.betAmount);
						this.forceUpdateCards(this._model.cards);
					}
				}
				
				
				/// <summary>
				/// Sets the name and image and shows the league, ring and trophies. The image URI
				/// is requested at the size of the userImage node's bounding rectangle. With a null
				/// image, as clearViews passes, the picture stays hidden.
				/// </summary>
				public virtual void  setPlayerInfo(string firstName, string imageUrl, int leagueId, int topRingId, int playoffTrophies)
				{
					unchecked
					{
						global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("PLAYER: setPlayerInfo for ", firstName), " (s"), global::haxe.lang.Runtime.toString(this._model.seatId)), ")"), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setPlayerInfo", "lorvinor.gametable.players.GameTableDefaultPlayerViewController", "GameTableDefaultPlayerViewController.hx"}, new int[]{1981972957}, new double[]{468.0}));
						this._model.name = firstName;
						string uri = lorvinor.utils.NetworkUtils.getPlayerImageUri(imageUrl, null, ((global::Evtero.Scene.V3.AbstractNode) this._userImage ).BoundingRect.Size);
						this.updateImageUrl(uri);
						this.setPlayerLeague(leagueId);
						this.setPlayerTopRing(topRingId);
						this.setPlayoffTrophies(playoffTrophies);
					}
				}
				
				
				public virtual void  setPlayerLeague(int leagueId)
				{
					unchecked
					{
						this._leagueWings.showWingsForLeague(leagueId);
						// showPlayoffs returns a flag that is stored in the model as
						// isPlayoffLeague.
						this._model.isPlayoffLeague = this._playoffsViewLogic.showPlayoffs(leagueId, this._model.seatId);
					}
				}
				
				
				public virtual void  hideLeague()
				{
					unchecked
					{
						this._leagueWings.hideWings();
						this._playoffsViewLogic.hidePlayoffs();
					}
				}
				
				
				public virtual void  setPlayoffTrophies(int trophies)
				{
					unchecked
					{
						this._playoffsViewLogic.showTrophy(trophies);
					}
				}
				
				
				public virtual void  hideTrophies()
				{
					unchecked
					{
						this._playoffsViewLogic.hideTrophy();
					}
				}
				
				
				/// <summary>
				/// Hides the picture before any new load. A null uri requests nothing, so the
				/// picture stays hidden, though the model still records null. The loaded handler is
				/// added once per call and is registered before set_url starts the load.
				/// </summary>
				public virtual void  updateImageUrl(string uri)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						this._webImageView.Visible = false;
						if (!object.ReferenceEquals(uri, null))
						{
							this._webImageView.loaded.addOnce(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_updateImageUrl_500__Fun(_gthis));
							this._webImageView.set_url(uri);
						}
						
						this._model.imageUrl = uri;
					}
				}
				
				
				/// <summary>
				/// Empties the seat completely. The hide calls run after setPlayerInfo, so whatever
				/// that call showed for id 0 is hidden again.
				/// </summary>
				public virtual void  clearViews()
				{
					unchecked
					{
						global::lorvinor.log.PFLog.d(((string) ((string) (global::haxe.lang.Runtime.concat(((object) ((string) (global::haxe.lang.Runtime.concat(((object) ((string) "PLAYER: clearViews (s" )), ((object) global::haxe.lang.Runtime.toString(((object) this._model.seatId) )) ))) ), ((object) ")" ) ))) ), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"clearViews", "lorvinor.gametable.players.GameTableDefaultPlayerViewController", "GameTableDefaultPlayerViewController.hx"}, new int[]{1981972957}, new double[]{511.0}));
						// Drops queued chat and bubble sequences before the chat node is emptied.
						this._chatActionPlayer.clear();
						this.chatMessage_empty();
						this.resetState();
						this.setPlayerInfo("", null, 0, 0, 0);
						this.stopTurnProgress();
						this.hideLeague();
						this.hideRing();
						this.hideTrophies();
					}
				}
				
				
				/// <summary>
				/// Per-hand reset: the action label, card views and bet display are cleared first,
				/// and the model last.
				/// </summary>
				public virtual void  resetState()
				{
					unchecked
					{
						this.resetActionLabel();
						this.removeCards();
						this.bet_empty();
						this._model.reset();
					}
				}
				
				
				/// <summary>
				/// Clears the model cards and ends a fold action that is still running, then
				/// removes the card view from each holder. Holders without a card view are skipped.
				/// </summary>
				public virtual void  removeCards()
				{
					unchecked
					{
						this._model.cards = null;
						if (this._foldActionActivator.Started)
						{
							this._foldActionActivator.End();
						}
						
						{
							int _g = 0;
							global::Array<object> _g1 = this._cardHolders;
							while (_g < _g1.length)
							{
								global::Evtero.Scene.V3.ContainerNode holder = ((global::Evtero.Scene.V3.ContainerNode) _g1[_g] );
								++_g;
								global::lorvinor.presenters.GameTableCardView _g2 = holder.FindById<global::lorvinor.presenters.GameTableCardView>(lorvinor.gametable.players.GameTableDefaultPlayerViewController.CARD_VIEW_NAME);
								if (_g2 != null)
								{
									holder.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) _g2 ), global::Evtero.Components.ComponentRemoveMode.Remove);
								}
								
							}
						}
					}
				}
				
				
				public virtual void  updateBalanceValue(double value)
				{
					unchecked
					{
						this.updateBalanceValueInternal(value);
					}
				}
				
				
				/// <summary>
				/// Stores the shown value in _currentBalanceValue and formats it with the table
				/// formatter.
				/// </summary>
				public virtual void  updateBalanceValueInternal(double value)
				{
					unchecked
					{
						this._currentBalanceValue = value;
						((global::Evtero.Scene.V3.AbstractTextRendererNode) this._balanceTxt ).FormattedTextLine.Text = this._gameTableFormatter.formatUserBalance(this._currentBalanceValue);
					}
				}
				
				
				/// <summary>
				/// Writes the model and the label directly, then returns the label to its show
				/// state. Unlike changeTotalChipsAction, no hide state is sent.
				/// </summary>
				public virtual void  forceUpdateTotalChips(double amount)
				{
					unchecked
					{
						this._model.totalChipsAmount = amount;
						global::lorvinor.log.PFLog.d(((string) ((string) (global::haxe.lang.Runtime.concat(((object) "FORCE UPDATE BALANCE: " ), ((object) global::haxe.lang.Runtime.toString(((object) amount) )) ))) ), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"forceUpdateTotalChips", "lorvinor.gametable.players.GameTableDefaultPlayerViewController", "GameTableDefaultPlayerViewController.hx"}, new int[]{1981972957}, new double[]{557.0}));
						this.updateBalanceValue(amount);
						this.balance_default();
					}
				}
				
				
				/// <summary>
				/// A positive amount puts the container in its default state. Zero or less leaves
				/// the state as it is, but the text and chip color are still updated. Example: 0
				/// gives the red color and the formatted zero text.
				/// </summary>
				public virtual void  forceUpdateBet(double betAmount)
				{
					unchecked
					{
						if (betAmount > 0)
						{
							this.bet_default();
						}
						
						this.setChipsColorForAmount(betAmount);
						((global::Evtero.Scene.V3.AbstractTextRendererNode) this._chipsAmountTxt ).FormattedTextLine.Text = this._gameTableFormatter.formatBet(betAmount);
					}
				}
				
				
				/// <summary>
				/// A null list leaves the existing card views untouched. Otherwise each holder gets
				/// a card view, created if missing, showing the face for a non-negative id at its
				/// index and the back for a missing index or a negative id. Example: [12, -1] shows
				/// card 12 face up and the second card face down; [] shows two backs.
				/// </summary>
				public virtual void  forceUpdateCards(Array<int> cards)
				{
					unchecked
					{
						if (cards != null)
						{
							{
								int _g1 = 0;
								int _g = this._cardHolders.length;
								while (_g1 < _g)
								{
									int i = _g1++;
									global::Evtero.Scene.V3.ContainerNode holder = ((global::Evtero.Scene.V3.ContainerNode) this._cardHolders[i] );
									global::lorvinor.presenters.GameTableCardView cardView = holder.FindById<global::lorvinor.presenters.GameTableCardView>(lorvinor.gametable.players.GameTableDefaultPlayerViewController.CARD_VIEW_NAME);
									if (cardView == null)
									{
										cardView = this._uiFactory.createAndInitialize<lorvinor.presenters.GameTableCardView>(typeof(lorvinor.presenters.GameTableCardView));
										((global::Evtero.Components.GameComponent) cardView ).Id = lorvinor.gametable.players.GameTableDefaultPlayerViewController.CARD_VIEW_NAME;
										holder.AddChild(((global::Evtero.Scene.V3.AbstractNode) cardView ));
									}
									
									if (i < cards.length && ( cards[i] >= 0 ))
									{
										cardView.sceneCards_Static();
										cardView.setUniqueCardId(cards[i]);
									}
									else
									{
										cardView.sceneCards_BackSmall();
									}
									
								}
							}
						}
					}
				}
				
				
				/// <summary>
				/// Picks one of ten chip colors on a log scale from 100 to 10^12: index = round(9 ×
				/// (ln amount − ln 100) / (ln 10^12 − ln 100)), which equals 0.9 × (log10 amount −
				/// 2). Examples: 100 or less gives 0, red; 1,000 gives round(0.9) = 1, blue; 10^11
				/// gives round(8.1) = 8, goldAndCrimson; 10^12 and above give goldAndBlack. The
				/// resting chips and the flying chips get the same color event.
				/// </summary>
				public virtual void  setChipsColorForAmount(double betAmount)
				{
					unchecked
					{
						int colorIndex = 0;
						if (betAmount > 100.0)
						{
							double logAmount = global::System.Math.Log(betAmount);
							double logMax = global::System.Math.Log(global::System.Math.Pow(10.0, 12.0));
							double logMin = global::System.Math.Log(global::System.Math.Pow(10.0, 2.0));
							colorIndex = global::Math.round(9.0 * ( logAmount - logMin ) / ( logMax - logMin ));
						}
						
						if (colorIndex < 0)
						{
							colorIndex = 0;
						}
						
						string colorName = null;
						switch (colorIndex)
						{
							case 0:
							{
								colorName = "red";
								break;
							}
							
							
							case 1:
							{
								colorName = "blue";
								break;
							}
							
							
							case 2:
							{
								colorName = "green";
								break;
							}
							
							
							case 3:
							{
								colorName = "orange";
								break;
							}
							
							
							case 4:
							{
								colorName = "violet";
								break;
							}
							
							
							case 5:
							{
								colorName = "crimson";
								break;
							}
							
							
							case 6:
							{
								colorName = "black";
								break;
							}
							
							
							case 7:
							{
								colorName = "gold";
								break;
							}
							
							
							case 8:
							{
								colorName = "goldAndCrimson";
								break;
							}
							
							
							default:
							{
								colorName = "goldAndBlack";
								break;
							}
							
						}
						
						this._chips.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>(colorName) ));
						this._chipsFly.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>(colorName) ));
					}
				}
				
				
				/// <summary>
				/// Acts only when the action id differs from the last one stored. An id of 0 hides
				/// the tag and any other id shows it, and the action tag receives the state named
				/// by GameUtils.actionTagForId. resetActionLabel stores 0, so a 0 right after a
				/// reset is ignored.
				/// </summary>
				public virtual void  showActionLabel(int actionId)
				{
					unchecked
					{
						if (this._model.lastActionId != actionId)
						{
							this._model.lastActionId = actionId;
							if (actionId == 0)
							{
								this.tag_hide();
							}
							else
							{
								this.tag_show();
							}
							
							this._actionTag.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>(lorvinor.utils.GameUtils.actionTagForId(actionId)) ));
						}
					}
				}
				
				
				public virtual void  resetActionLabel()
				{
					unchecked
					{
						this._model.lastActionId = 0;
						this.tag_empty();
					}
				}
				
				
				/// <summary>
				/// Creates a new animator on each call, running on the scene's frame pulse and
				/// called with 0.0 and totalTime. Every value it produces reaches the progress bar
				/// through onTimeValueChanged.
				/// </summary>
				public virtual void  startTurnProgress(int totalTime)
				{
					unchecked
					{
						this._turnProgressAnimator = new global::momo.ext.ReversibleProgressAnimator(this.get_framePulse(), 1.0, ((global::haxe.lang.Function) new global::haxe.lang.Closure(this, "onTimeValueChanged", 993180783) ), ((global::haxe.lang.Function) null ), ((global::haxe.lang.Function) null ));
						this._turnProgressAnimator.animate(0.0, ((double) (totalTime) ));
					}
				}
				
				
				/// <summary>
				/// Disposes the animator if there is one and sets the bar to 0. With no animator,
				/// only the bar is reset.
				/// </summary>
				public virtual void  stopTurnProgress()
				{
					unchecked
					{
						if (this._turnProgressAnimator != null)
						{
							this._turnProgressAnimator.Dispose();
							this._turnProgressAnimator = null;
						}
						
						this.onTimeValueChanged(0.0);
					}
				}
				
				
				public virtual void  onTimeValueChanged(double value)
				{
					unchecked
					{
						((global::Evtero.Scene.V3.Widgets.ProgressBarNode) this._timeProgress ).Numeric.Value = ((float) (value) );
					}
				}
				
				
				public virtual void  onAddButtonClicked()
				{
					unchecked
					{
						this.joinInviteButtonClicked.emit();
					}
				}
				
				
				/// <summary>
				/// A missing isDublicateCheckRequired counts as true. With the check, a null
				/// message or one equal to the model's lastChatMessage is dropped, and a message
				/// that is shown becomes the new lastChatMessage. Without the check, the message is
				/// shown even if repeated and lastChatMessage is left unchanged. Example: sending
				/// "hi" twice with the check shows it once.
				/// </summary>
				public virtual void  showChatMessage(string message, haxe.lang.Null<bool> isDublicateCheckRequired)
				{
					unchecked
					{
						bool _g = ! (isDublicateCheckRequired.hasValue) || isDublicateCheckRequired.value;
						if (_g)
						{
							if (!object.ReferenceEquals(message, null) && !string.Equals(this._model.lastChatMessage, message))
							{
								this._model.lastChatMessage = message;
								this.showMessage(message);
							}
						}
						else
						{
							this.showMessage(message);
						}
						
					}
				}
				
				
				/// <summary>
				/// Queues three steps on the chat action player: show the message, wait
				/// CHAT_MESSAGE_SHOW_DURATION (5000), then run the closing step. The same player
				/// carries the show-cards bubbles, and clearViews empties it.
				/// </summary>
				public virtual void  showMessage(string message)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::momo.ext.actions.SingleFrameSequence _g = new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_showMessage_649__Fun(message, _gthis), default(haxe.lang.Null<bool>)), new global::Evtero.Actions.Interval.EmptyIntervalAction(lorvinor.gametable.players.GameTableDefaultPlayerViewController.CHAT_MESSAGE_SHOW_DURATION), global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_showMessage_655__Fun(_gthis), new haxe.lang.Null<bool>(false, true))}));
						this._chatActionPlayer.push(_g, null);
					}
				}
				
				
				/// <summary>
				/// This class has no flip animation and returns an action that does nothing.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction flipAnimation()
				{
					unchecked
					{
						return new global::momo.ext.actions.EmptyAction();
					}
				}
				
				
				/// <summary>
				/// Creates the card view now but parents it only when the sequence runs. The steps
				/// are: parenting, a step on the controller, the move from the dealer node to the
				/// holder over DEAL_ANIM_DURATION (400 ms), and a last step on the card. cardIndex
				/// selects one of the two holders.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction receiveCardsAnimation(global::Evtero.Scene.V3.ContainerNode dealer, int cardIndex)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::lorvinor.presenters.GameTableCardView card = this._uiFactory.createAndInitialize<lorvinor.presenters.GameTableCardView>(typeof(lorvinor.presenters.GameTableCardView));
						((global::Evtero.Components.GameComponent) card ).Id = lorvinor.gametable.players.GameTableDefaultPlayerViewController.CARD_VIEW_NAME;
						global::Evtero.Scene.V3.ContainerNode parent = ((global::Evtero.Scene.V3.ContainerNode) this._cardHolders[cardIndex] );
						global::Evtero.Actions.FuncAction _g = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_receiveCardsAnimation_671__Fun(parent, card), default(haxe.lang.Null<bool>));
						// Reuses the cached interpolation function, creating it on first use, the
						// same way the chip hand-off does.
						lorvinor.gametable.players.GameTableDefaultPlayerViewController_receiveCardsAnimation_676__Fun_0 interpolation = lorvinor.gametable.players.GameTableDefaultPlayerViewController_receiveCardsAnimation_676__Fun_0.__hx_current;
						if (interpolation == null)
						{
							interpolation = new lorvinor.gametable.players.GameTableDefaultPlayerViewController_receiveCardsAnimation_676__Fun_0();
							lorvinor.gametable.players.GameTableDefaultPlayerViewController_receiveCardsAnimation_676__Fun_0.__hx_current = interpolation;
						}
						
						global::haxe.lang.Function _g1 = interpolation;
						global::Evtero.Actions.Interval.InterpolateIntervalAction<global::Evtero.Vector2D> _g2 = new global::evtero.ext.actions.MoveFromToObjectActionV3(card, dealer, parent).WithInterpolateFunction(new global::System.Func<global::Evtero.Vector2D, global::Evtero.Vector2D, float, global::Evtero.Vector2D>(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_receiveCardsAnimation_676__Fun(_g1).Delegate));
						((global::Evtero.Actions.Interval.AbstractIntervalAction) _g2 ).DurationInMilliseconds = lorvinor.gametable.players.GameTableDefaultPlayerViewController.DEAL_ANIM_DURATION;
						global::Evtero.Actions.FuncAction _g3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_receiveCardsAnimation_679__Fun(_gthis), default(haxe.lang.Null<bool>));
						global::Evtero.Actions.FuncAction _g4 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_receiveCardsAnimation_688__Fun(card), default(haxe.lang.Null<bool>));
						global::Array<object> _g5 = new global::Array<object>(new object[]{_g, _g3, _g2, _g4});
						return new global::momo.ext.actions.SingleFrameSequence(_g5);
					}
				}
				
				
				/// <summary>
				/// Returns a LazyAction, so the reveal steps are built from cards only when it
				/// starts.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction revealCardsAction(Array<int> cards)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::Evtero.Actions.AbstractAction _g = new global::momo.ext.actions.LazyAction(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_revealCardsAction_696__Fun(cards, _gthis));
						return _g;
					}
				}
				
				
				/// <summary>
				/// Needs at least as many ids as there are card holders (two); otherwise it returns
				/// an EmptyAction. Example: null or [5] gives nothing to play.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction showCardsAnimation(Array<int> cards)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						if (cards == null || cards.length < this._cardHolders.length)
						{
							return new global::momo.ext.actions.EmptyAction();
						}
						
						global::Array<object> _g = new global::Array<object>();
						global::Evtero.Actions.FuncAction state = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_showCardsAnimation_744__Fun(cards, _gthis), default(haxe.lang.Null<bool>));
						_g.push(state);
						string onstate = this.stateNameFromState(lorvinor.gametable.players.PlayerViewState.SHOWDOWN);
						// The state-enter action for the showdown state name is obtained here, and
						// the last step of the sequence waits on a predicate built around it.
						global::Evtero.Actions.Interval.AbstractIntervalAction onstateAction = lorvinor.utils.ControlNodeExtensions.stateEnterAction(this._rootScene, onstate);
						global::Evtero.Actions.FuncAction state1 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_showCardsAnimation_759__Fun(onstate, _gthis), default(haxe.lang.Null<bool>));
						global::Evtero.Actions.AbstractAction _g1 = onstateAction;
						global::Evtero.Actions.AbstractAction _g2 = _g1;
						global::Evtero.Actions.AbstractAction onstateChanged = _g2;
						object onstateEventPredicate = null;
						global::haxe.lang.Function _g3 = new lorvinor.gametable.players.GameTableDefaultPlayerViewController_showCardsAnimation_763__Fun(onstateChanged);
						onstateEventPredicate = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{_g3}, new int[]{}, new double[]{});
						global::momo.ext.actions.WaitAction waitUntilStateEntered = new global::momo.ext.actions.WaitAction(onstateEventPredicate);
						global::Evtero.Actions.FuncAction forceBubbleCardsFlipped = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_showCardsAnimation_765__Fun(_gthis), default(haxe.lang.Null<bool>));
						global::Evtero.Actions.FuncAction showCardsMessage = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_showCardsAnimation_769__Fun(_gthis), default(haxe.lang.Null<bool>));
						// Step order: the step with the cards, the state step, the forced bubble
						// flip, the show-cards message, and finally the wait.
						_g.push(state1);
						_g.push(forceBubbleCardsFlipped);
						_g.push(showCardsMessage);
						_g.push(waitUntilStateEntered);
						global::momo.ext.actions.SingleFrameSequence _g4 = new global::momo.ext.actions.SingleFrameSequence(_g);
						return _g4;
					}
				}
				
				
				/// <summary>
				/// Returns one FuncAction whose function receives the fade animation. The fade is a
				/// LazyAction, so it is built from dealer only when it starts.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction foldCardsAnimation(global::Evtero.Scene.V3.AbstractNode dealer)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::momo.ext.actions.LazyAction fadeAnimation = new global::momo.ext.actions.LazyAction(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_foldCardsAnimation_788__Fun(dealer, _gthis));
						global::Evtero.Actions.FuncAction _g = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_foldCardsAnimation_832__Fun(fadeAnimation, _gthis), new haxe.lang.Null<bool>(false, true));
						return _g;
					}
				}
				
				
				/// <summary>
				/// playFoldSound is bound by name through a Closure and called when the action
				/// runs.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction getFoldSoundAction()
				{
					unchecked
					{
						global::Evtero.Actions.FuncAction _g = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this, "playFoldSound", 235720826), default(haxe.lang.Null<bool>));
						return _g;
					}
				}
				
				
				public virtual global::Evtero.Actions.AbstractAction checkAction()
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::Evtero.Actions.FuncAction _g = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_checkAction_846__Fun(_gthis), default(haxe.lang.Null<bool>));
						return _g;
					}
				}
				
				
				/// <summary>
				/// The change in bet drives the balance: dbet = totalBet − betAmount is taken from
				/// the total first, then the bet step compares against the old bet and stores the
				/// new one. Example: a bet of 20 raised to 50 takes 30 from the balance, and
				/// lowered to 5 gives 15 back.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction changeBetAction(double totalBet)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						double dbet = totalBet - this._model.betAmount;
						global::Evtero.Actions.AbstractAction moveChipAction = this.changeTotalChipsAction(dbet);
						global::Evtero.Actions.FuncAction changeBetCounter = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_changeBetAction_857__Fun(totalBet, _gthis), default(haxe.lang.Null<bool>));
						global::Array<object> _g = new global::Array<object>(new object[]{moveChipAction, changeBetCounter});
						global::momo.ext.actions.SingleFrameSequence action = new global::momo.ext.actions.SingleFrameSequence(_g);
						return action;
					}
				}
				
				
				/// <summary>
				/// Returns a LazyAction, so whether the chips move, and from where, is decided when
				/// it starts.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction handoffChipsAnimation(global::Evtero.Scene.V3.AbstractNode winningPot)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::Evtero.Actions.AbstractAction _g = new global::momo.ext.actions.LazyAction(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_handoffChipsAnimation_892__Fun(winningPot, _gthis));
						return _g;
					}
				}
				
				
				/// <summary>
				/// Also lazy: the win chips amount is set and the balance is credited only when the
				/// action runs.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction winAnimation(double winAmount, bool totalBalanceIncreased)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::momo.ext.actions.LazyAction showWinChipsFly = new global::momo.ext.actions.LazyAction(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_winAnimation_917__Fun(winAmount, _gthis));
						return showWinChipsFly;
					}
				}
				
				
				public virtual global::Evtero.Actions.AbstractAction simpleWinAnimation(double winAmount, bool totalBalanceIncreased)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::momo.ext.actions.LazyAction showWinChipsFly = new global::momo.ext.actions.LazyAction(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_simpleWinAnimation_935__Fun(winAmount, _gthis));
						return showWinChipsFly;
					}
				}
				
				
				/// <summary>
				/// Returns a single step. The label is refreshed afterwards by
				/// onBalanceLabelHidden, once the hide state is entered.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction changeTotalChipsAction(double decreaseBy)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::Evtero.Actions.FuncAction _g = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_changeTotalChipsAction_953__Fun(decreaseBy, _gthis), default(haxe.lang.Null<bool>));
						return _g;
					}
				}
				
				
				/// <summary>
				/// Lazy, so the transition is chosen from _playerState as it is when the action
				/// starts.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction resetStateAnimation()
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::momo.ext.actions.LazyAction _g = new global::momo.ext.actions.LazyAction(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_resetStateAnimation_962__Fun(_gthis));
						return _g;
					}
				}
				
				
				public virtual void  disableInviteButton(bool disabled)
				{
				}
				
				
				/// <summary>
				/// Handler for entering the balance hide state: it shows the model's current total
				/// and sends show.
				/// </summary>
				public virtual void  onBalanceLabelHidden()
				{
					unchecked
					{
						this.updateBalanceValue(this._model.totalChipsAmount);
						this.balance_show();
					}
				}
				
				
				/// <summary>
				/// Handler for entering show_txt_all: the label value becomes 0 while the model
				/// total is left unchanged.
				/// </summary>
				public virtual void  onBalanceLabelAllIn()
				{
					unchecked
					{
						this.updateBalanceValue(0.0);
					}
				}
				
				
				/// <summary>
				/// Updates only the bet text and the chip color. The model's betAmount is written
				/// separately by the changeBetAction step.
				/// </summary>
				public virtual void  changeBetValue(double value)
				{
					unchecked
					{
						((global::Evtero.Scene.V3.AbstractTextRendererNode) this._chipsAmountTxt ).FormattedTextLine.Text = this._gameTableFormatter.formatBet(value);
						this.setChipsColorForAmount(value);
					}
				}
				
				
				/// <summary>
				/// Ignores clicks on a seat whose userId has not been set by setPlayerGameData.
				/// </summary>
				public virtual void  onUserSelected()
				{
					unchecked
					{
						if (this._model.userId != null)
						{
							this.playerSelected.emit(((object) this._model.userId ));
						}
					}
				}
				
				
				/// <summary>
				/// Sends an event only when the dealer status changes, so repeated calls with the
				/// same flag leave the button alone. The flag is stored in every case.
				/// </summary>
				public virtual void  showDeallerButton(bool show)
				{
					unchecked
					{
						if (show && !this._model.isDealer)
						{
							this.dealerButtonShow();
						}
						else if (!show && this._model.isDealer)
						{
							this.dealerButtonHide();
						}
						
						this._model.isDealer = show;
					}
				}
				
				
				/// <summary>
				/// This class supplies no extra reveal action and returns null.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction getAdditionalRevealCardsAction(Array<int> cards)
				{
					return null;
				}
				
				
				public virtual void  playCheckSound()
				{
					unchecked
					{
						this._gameTableSound.opponentCheckSound.Play();
					}
				}
				
				
				public virtual void  playCallSound()
				{
					unchecked
					{
						this._gameTableSound.opponentCallSound.Play();
					}
				}
				
				
				public virtual void  playRaiseSound()
				{
					unchecked
					{
						this._gameTableSound.placingRaiseSound.Play();
					}
				}
				
				
				public virtual void  playAllInSound()
				{
					unchecked
					{
						this._gameTableSound.placingRaiseSound.Play();
					}
				}
				
				
				public virtual void  playFoldSound()
				{
					unchecked
					{
						this._gameTableSound.opponentFoldSound.Play();
					}
				}
				
				
				public virtual void  playReturnBetSound()
				{
					unchecked
					{
						this._gameTableSound.chipsReturnSound.Play();
					}
				}
				
				
				public virtual void  playWinSound()
				{
					unchecked
					{
						this._gameTableSound.playerShowdownWinSound.Play();
					}
				}
				
				
				public virtual void  playSimpleWinSound()
				{
					unchecked
					{
						this._gameTableSound.playerSimpleWinSound.Play();
					}
				}
				
				
				public virtual void  handEmpty()
				{
					unchecked
					{
						this._rootScene.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("hand_empty") ));
					}
				}
				
				
				/// <summary>
				/// Shows the show-cards bubble and plays its appear sound.
				/// </summary>
				public virtual void  handShow()
				{
					unchecked
					{
						this._rootScene.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("hand_show") ));
						this._gameTableSound.bubbleAppearsSound.Play();
					}
				}
				
				
				public virtual void  handHide()
				{
					unchecked
					{
						this._rootScene.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("hand_hide") ));
					}
				}
				
				
				/// <summary>
				/// Called through the show-cards event filter. Only bubbleCardsFlip has an effect:
				/// it plays the flip sound.
				/// </summary>
				public virtual void  onShowCardsEvent(string eventName)
				{
					unchecked
					{
						if (string.Equals(eventName, "bubbleCardsFlip"))
						{
							this._gameTableSound.bubbleCardsFlipSound.Play();
						}
					}
				}
				
				
				/// <summary>
				/// Queues three steps on the chat action player: display the bubble, wait
				/// SHOW_CARDS_DURATION (7000), then hide it through hideShowCardsBubble.
				/// </summary>
				public virtual void  showCardsMessage(Array<int> cards, string handName)
				{
					unchecked
					{
						lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis = this;
						global::momo.ext.actions.SingleFrameSequence _g = new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new lorvinor.gametable.players.GameTableDefaultPlayerViewController_showCardsMessage_1067__Fun(handName, cards, _gthis), default(haxe.lang.Null<bool>)), new global::Evtero.Actions.Interval.EmptyIntervalAction(lorvinor.gametable.players.GameTableDefaultPlayerViewController.SHOW_CARDS_DURATION), global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this, "hideShowCardsBubble", 373620720), default(haxe.lang.Null<bool>))}));
						this._chatActionPlayer.push(_g, null);
					}
				}
				
				
				/// <summary>
				/// Shows the bubble only for exactly two ids and only when it is not already up;
				/// otherwise the call does nothing and the bubble keeps its old cards. Example:
				/// [50, 37] sets the ace of diamonds and the jack of hearts.
				/// </summary>
				public virtual void  displayShowCardsBubble(Array<int> cards, string handName)
				{
					unchecked
					{
						if (cards != null && cards.length == 2 && !this._showCardsVisible)
						{
							this.setupCard(this._shownCard0, cards[0]);
							this.setupCard(this._shownCard1, cards[1]);
							((global::Evtero.Scene.V3.AbstractTextRendererNode) this._shownCardsHandName ).FormattedTextLine.Text = handName;
							this.handShow();
							this._showCardsVisible = true;
						}
					}
				}
				
				
				/// <summary>
				/// Hides only when the flag says the bubble is up, so hand_hide is not sent twice.
				/// </summary>
				public virtual void  hideShowCardsBubble()
				{
					unchecked
					{
						if (this._showCardsVisible)
						{
							this.handHide();
							this._showCardsVisible = false;
						}
					}
				}
				
				
				/// <summary>
				/// Splits a card id into suit = id mod 4 and rank = floor(id / 4 + 2). Ranks 11 to
				/// 14 print as J, Q, K and A, and lower ranks print as numbers. Examples: 0 is the
				/// 2 of spades, 37 the J of hearts, 50 the A of diamonds. A negative id gives a
				/// negative remainder, so no suit event is sent.
				/// </summary>
				public virtual void  setupCard(global::Evtero.Scene.V3.ControlNode cardNode, int cardId)
				{
					unchecked
					{
						int suit = ( cardId % 4 );
						string value = null;
						int rank = ((int) (global::System.Math.Floor(((double) (( ( ((double) (cardId) ) / 4.0 ) + 2.0 ) )) )) );
						switch (rank)
						{
							case 11:
							{
								value = "J";
								break;
							}
							
							
							case 12:
							{
								value = "Q";
								break;
							}
							
							
							case 13:
							{
								value = "K";
								break;
							}
							
							
							case 14:
							{
								value = "A";
								break;
							}
							
							
							default:
							{
								value = global::Std.@string(((object) rank ));
								break;
							}
							
						}
						
						switch (suit)
						{
							case 0:
							{
								this.setCardSuitSpades(cardNode);
								break;
							}
							
							
							case 1:
							{
								this.setCardSuitHearts(cardNode);
								break;
							}
							
							
							case 2:
							{
								this.setCardSuitDiamonds(cardNode);
								break;
							}
							
							
							case 3:
							{
								this.setCardSuitClubs(cardNode);
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						string _g = "cardValue";
						global::Evtero.Scene.V3.BitmapTextNode cardValueNode = cardNode.FindById<global::Evtero.Scene.V3.BitmapTextNode>(_g);
						((global::Evtero.Scene.V3.AbstractTextRendererNode) cardValueNode ).FormattedTextLine.Text = value;
					}
				}
				
				
				public virtual void  setCardSuitSpades(global::Evtero.Scene.V3.ControlNode cardNode)
				{
					unchecked
					{
						cardNode.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("spades") ));
					}
				}
				
				
				public virtual void  setCardSuitHearts(global::Evtero.Scene.V3.ControlNode cardNode)
				{
					unchecked
					{
						cardNode.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("hearts") ));
					}
				}
				
				
				public virtual void  setCardSuitDiamonds(global::Evtero.Scene.V3.ControlNode cardNode)
				{
					unchecked
					{
						cardNode.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("diamonds") ));
					}
				}
				
				
				public virtual void  setCardSuitClubs(global::Evtero.Scene.V3.ControlNode cardNode)
				{
					unchecked
					{
						cardNode.StateMachine.SendEvent(((global::Evtero.Events.Event) new global::Evtero.Events.ParamEvent<string>("clubs") ));
					}
				}
				
				
				/// <summary>
				/// Sends hand_empty and clears the visible flag, so the next displayShowCardsBubble
				/// is allowed to show.
				/// </summary>
				public virtual void  resetShowCards()
				{
					unchecked
					{
						this.handEmpty();
						this._showCardsVisible = false;
					}
				}
				
				
				public global::momo.signals.SignalBase1<object> playerSelected;
				
				public global::Evtero.Game _game;
				
				public global::Evtero.Scene.V3.ControlNode _rootScene;
				
				public global::lorvinor.formatting.gametable.IGameTableFormatter _gameTableFormatter;
				
				public global::lorvinor.gametable.chat.playermessage.IShowPlayerMessageStrategy _showPlayerMessageStrategy;
				
				public global::Evtero.Scene.V3.ContainerNode _userImage;
				
				public global::Evtero.Scene.V3.ControlNode _balance;
				
				public global::Evtero.Scene.V3.BitmapTextNode _balanceTxt;
				
				public global::Evtero.Scene.V3.Widgets.ProgressBarNode _timeProgress;
				
				public global::Evtero.Scene.V3.ControlNode _betConcainer;
				
				public global::Evtero.Scene.V3.BitmapTextNode _chipsAmountTxt;
				
				public global::Evtero.Scene.V3.ControlNode _chips;
				
				public global::Evtero.Scene.V3.ControlNode _chipsFly;
				
				/// <summary>
				/// The two dealt-card holder nodes, card0 then card1.
				/// </summary>
				public global::Array<object> _cardHolders;
				
				public global::Evtero.Scene.V3.ContainerNode _winChipsContainer;
				
				public global::lorvinor.presenters.GameTableWinChipsView _winChips;
				
				public global::Evtero.Scene.V3.ControlNode _tag;
				
				public global::Evtero.Scene.V3.ControlNode _actionTag;
				
				public global::Evtero.Scene.V3.ControlNode _chatMessage;
				
				public global::Evtero.Scene.V3.Widgets.ButtonNode _btnUser;
				
				public global::sydenor.common.ui.controls.WebImageSceneObject _webImageView;
				
				public global::britevex.shared.UIFactory _uiFactory;
				
				public global::lorvinor.events.IEventDispatcher _eventDispatcher;
				
				public global::momo.ext.ReversibleProgressAnimator _turnProgressAnimator;
				
				public static string CARD_VIEW_NAME;
				
				public static int DEAL_ANIM_DURATION;
				
				public static int FLIP_ANIM_DELAY;
				
				public static int HANDOFF_ANIM_DURATION;
				
				public static int FOLD_ANIM_DURATION;
				
				public static int FOLD_ANIM_DELAY;
				
				public static int CHAT_MESSAGE_SHOW_DURATION;
				
				public static int SHOW_CARDS_DURATION;
				
				public static int USER_CARDS_COUNT;
				
				/// <summary>
				/// Dynamic object built in setupListeners; the raise step of changeBetAction calls
				/// its addOnce member.
				/// </summary>
				public object _onBetDisappeared;
				
				/// <summary>
				/// The state set through set_playerState; resetStateAnimation reads it to pick a
				/// transition.
				/// </summary>
				public lorvinor.gametable.players.PlayerViewState _playerState;
				
				/// <summary>
				/// The model shared with the action steps, which read it when they run.
				/// </summary>
				public lorvinor.models.PokerPlayerModel _model;
				
				public heat.views.lobby.sounds.SoundsGameView _gameTableSound;
				
				public heat.leagues.PlayerLeagueWingsViewLogic _leagueWings;
				
				public global::Evtero.Scene.V3.ContainerNode _ringContainer;
				
				public lorvinor.presenters.IPlayerRingView _ringView;
				
				public heat.leagues.PlayerPlayoffsViewLogic _playoffsViewLogic;
				
				public int _position;
				
				public global::momo.signals.SignalBase0 joinInviteButtonClicked;
				
				public global::momo.signals.SignalBase1<object> playerStateChanged;
				
				/// <summary>
				/// Queue for chat messages and show-cards bubbles; clearViews clears it.
				/// </summary>
				public global::lorvinor.utils.ActionPlayer _chatActionPlayer;
				
				/// <summary>
				/// Holds the fold action; removeCards ends it if it has started.
				/// </summary>
				public global::Evtero.Actions.ActionActivator _foldActionActivator;
				
				public global::Evtero.Scene.V3.ContainerNode _showCardsCont;
				
				public global::Evtero.Scene.V3.ControlNode _shownCard0;
				
				public global::Evtero.Scene.V3.ControlNode _shownCard1;
				
				public global::Evtero.Scene.V3.MultilineBitmapTextNode _shownCardsHandName;
				
				/// <summary>
				/// True while the show-cards bubble is shown; it guards both display and hide.
				/// </summary>
				public bool _showCardsVisible;
				
				public global::momo.system.ParamEventFilter _showCardsEventFilter;
				
				/// <summary>
				/// The last state sent by switchState.
				/// </summary>
				public lorvinor.gametable.players.PlayerViewState _currentState;
				
				public heat.views.lobby.games.SceneView _gameTableView;
				
				public lorvinor.utils.ActionPlayer _toolTipActionPlayer;
				
				/// <summary>
				/// The balance value last written to the label. During the show_txt_all display it
				/// is 0 while the model total is unchanged.
				/// </summary>
				public double _currentBalanceValue;
			}
		}
	}
}
