/*
 * Drives the local user's own seat view at the card table, on top of the default player view. It
 * covers the level and XP bar, the hand-strength meter, the dealt cards, the turn timer sounds,
 * the win orbs, the show-cards button and the balance display. Calls such as setLevelInfo,
 * setHandInfo and forceUpdateCards start frame-pulsed animators; their callbacks write bar values
 * and switch glow and label states by sending named events to scene state machines. Balance
 * changes from slot collects, wins and plain updates are queued on one ActionPlayer, so they run
 * in order. Win sequences pause until the scene raises an orbStart param event, which reaches
 * _orbStart through the event filter that initSubviews installs.
 */
using System;
using Evtero;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Components;
using Evtero.Events;
using Evtero.Events.Filters;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using momo.ext;
using momo.ext.actions;
using momo.signals;
using evtero.ext.actions;
using evtero.ext.utils;
using momo.system;
using momo.system.particles;
using lorvinor.data.providers;
using lorvinor.gametable.slotMachine.models;
using lorvinor.log;
using lorvinor.presenters;
using lorvinor.service;
using lorvinor.utils;
using heat.gametable.tooltips;
using heat.leagues;
using heat.views.lobby.games;
namespace lorvinor.gametable.players
{
	public class GameTableUserViewController : GameTableDefaultPlayerViewController
	{
		/// <summary>
		/// Time values below share the unit that the animators and the turn timer use; the static
		/// constructor assigns them.
		/// </summary>
		public static int LEVEL_ANIM_DURATION;
		
		public static int HANDSTRENGTH_ANIM_DURATION;
		
		public static int TURN_ENDS_SOUND_DURATION;
		
		public static double PROGRESS_ACCURACY;
		
		public static double ORB_APPEAR_PROGRESS;
		
		public static double ORB_FLY_PROGRESS;
		
		public static int ORBS_ANIM_DURATION;
		
		public static int MIN_ORBS_COUNT;
		
		public static int MAX_ORBS_COUNT;
		
		static GameTableUserViewController()
		{
			// Length of the level bar tween, passed to ProgressAnimator.animate in setLevelInfo.
			GameTableUserViewController.LEVEL_ANIM_DURATION = 1500;
			// Length of the hand-strength tween started by setHandInfo.
			GameTableUserViewController.HANDSTRENGTH_ANIM_DURATION = 2200;
			// Window before the turn ends in which the about-to-end sound starts;
			// onTimeValueChanged compares it with value * _turnDuration.
			GameTableUserViewController.TURN_ENDS_SOUND_DURATION = 2000;
			// Smallest change the level and hand bars treat as real: a difference of 0.001 or less
			// is not animated.
			GameTableUserViewController.PROGRESS_ACCURACY = 0.001;
			GameTableUserViewController.ORB_APPEAR_PROGRESS = 0.385;
			GameTableUserViewController.ORB_FLY_PROGRESS = 0.5;
			GameTableUserViewController.ORBS_ANIM_DURATION = 1300;
			GameTableUserViewController.MIN_ORBS_COUNT = 8;
			GameTableUserViewController.MAX_ORBS_COUNT = 30;
		}
		
		
		public ContainerNode _cardsPoint;
		
		public ProgressBarNode _levelProgress;
		
		public ControlNode _levelGlow;
		
		public ControlNode _levelLabel;
		
		public BitmapTextNode _levelTxt;
		
		public BitmapTextNode _levelUpTxt;
		
		public ButtonNode _joinButton;
		
		/// <summary>
		/// Rebuilt for each animated level change; its tick callback moves _levelProgress between
		/// _xpStart and _xpEnd.
		/// </summary>
		public ProgressAnimator _levelProgressAnimator;

		/// <summary>
		/// Disposed and replaced whenever setHandInfo starts a new hand-strength tween.
		/// </summary>
		public ReversibleProgressAnimator _handProgressAnimator;

		public IPlayerBalanceSlotSynchronizer _playerBalanceSlotSync;
		
		/// <summary>
		/// Start and end of the current hand-strength tween, read by onHandStrengthValueChanged on
		/// every tick.
		/// </summary>
		public double _hsStart;
		
		public double _hsEnd;
		
		/// <summary>
		/// Pairs glow show and hide, so a tween start never sends show twice and a finish only
		/// hides a glow that a start showed.
		/// </summary>
		public bool _hsGlowShown;
		
		/// <summary>
		/// Start and end of the current level bar tween; a level-up uses 1 as the end.
		/// </summary>
		public double _xpStart;
		
		public double _xpEnd;
		
		/// <summary>
		/// Set by setLevelInfo when it starts a level-up tween.
		/// </summary>
		public bool _xpLvlUp;
		
		/// <summary>
		/// Total turn time from startTurnProgress, used to turn the timer fraction into a time for
		/// the warning sound check.
		/// </summary>
		public double _turnDuration;
		
		/// <summary>
		/// Limits the about-to-end sound to one play per turn; startTurnProgress resets it.
		/// </summary>
		public bool _turnEndsSoundPlayed;
		
		public Vibrator _vibrator;
		
		public IPlayerModel _playerModel;
		
		public SignalBase1<int> levelUp;
		
		public ABTestProvider _abTestProvider;

		public ItIsYourCardsTooltipModel _itIsYourCardsTooltipModel;
		
		public ContainerNode _orbPoint;
		
		public ParticleEffectNode<AbstractNode> _orbParticles;
		
		/// <summary>
		/// Installed on the root scene in initSubviews; it forwards named param events to
		/// onParamEventOccured.
		/// </summary>
		public ParamEventFilter _eventFilter;
		
		/// <summary>
		/// Emitted on orbStart; win sequences wait on it through addOnce.
		/// </summary>
		public SignalBase0 _orbStart;
		
		/// <summary>
		/// Upper container that the orb particles move into partway through the animation;
		/// assigning through set_orbTopPoint first detaches the particles from the previous
		/// container.
		/// </summary>
		public ContainerNode orbTopPoint;
		
		public haxe.lang.Function leaguePointsPositionGetter;
		
		public bool _showCardsButtonVisible;
		
		public ControlNode _showCardBtnCont;
		
		public ButtonNode _btnShowCard;
		
		/// <summary>
		/// Cards and hand name are copied when the show-cards button appears, so a click reports
		/// those values even if the model has moved on.
		/// </summary>
		public Array<int> _cardsToShow;
		
		public string _handNameToShow;
		
		public ControlNode _handStrength;
		
		public BitmapTextNode _handStrengthTxt;
		
		public ProgressBarNode _handStrengthProgress;
		
		public ControlNode _handStrengthGlow;
		
		/// <summary>
		/// Read once from the A/B test provider in the constructor; it gates
		/// displayShowCardsButton.
		/// </summary>
		public bool showCardsFeatureEnabled;
		
		public SignalBase1<object> showCardsClicked;
		
		/// <summary>
		/// Runs balance updates from slot collects, wins and updateBalanceValue one after another
		/// on the game's frame pulse.
		/// </summary>
		public ActionPlayer _updateBalanceActionPlayer;
		
		/// <summary>
		/// Subscribes to the profile image and league jump events, builds the orb particle node
		/// with orbsCreator as its view factory, and reads the show-cards flag. Scene nodes are not
		/// looked up here; that waits for initSubviews.
		/// </summary>
		public GameTableUserViewController(GameTableUserViewDependencies dependencies, ABTestProvider abTestProvider, ItIsYourCardsTooltipModel itIsYourCardsTooltipModel, IPlayerBalanceSlotSynchronizer playerBalanceSlotSync) : base(dependencies.defaultPlayerViewDependencies)
		{
			this.showCardsClicked = momo.signals._Signal1.Signal1_Impl_._new<object>();
			this._handNameToShow = default(string);
			this._cardsToShow = default(Array<int>);
			this._showCardsButtonVisible = false;
			this._orbStart = momo.signals._Signal0.Signal0_Impl_._new();
			this._eventFilter = new ParamEventFilter();
			this.levelUp = momo.signals._Signal1.Signal1_Impl_._new<int>();
			this._xpLvlUp = false;
			this._hsGlowShown = false;
			this._eventDispatcher.addListener("USER_PROFILE_IMAGE_UPDATED", new haxe.lang.Closure(this, "onUserImageChangeEventOccured", 273306930));
			this._eventDispatcher.addListener("UPDATE_USER_LEAGUE_AFTER_JUMP", new haxe.lang.Closure(this, "onLeagueUpdated", 2077844909));
			this._vibrator = dependencies.vibrator;
			this._playerModel = dependencies.playerModel;
			this._orbParticles = new ParticleEffectNode<AbstractNode>(this._game, new haxe.lang.Closure(this, "orbsCreator", 1382629208));
			this._abTestProvider = abTestProvider;
			this.showCardsFeatureEnabled = ( this._abTestProvider.isShowCardsAvailable() );
			this._itIsYourCardsTooltipModel = itIsYourCardsTooltipModel;
			this._playerBalanceSlotSync = playerBalanceSlotSync;
			this._updateBalanceActionPlayer = new ActionPlayer(this._game.FramePulse);
		}
		
		/// <summary>
		/// Queues a balance count-up on _updateBalanceActionPlayer: a callback step, then, when the
		/// amounts differ, a 300-long linear tween that shows each intermediate balance. Example:
		/// going from 1000 to 1500 shows 1250 at t = 0.5. Equal amounts skip the tween and leave
		/// only the callback step.
		/// </summary>
		public virtual void collectSlotWins(double startAmount, double endAmount)
		{
			GameTableUserViewController _gthis = this;
			Array<object> actions = new Array<object>();
			actions.push(momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableUserViewController_collectSlotWins_150__Fun(_gthis), default(haxe.lang.Null<bool>)));
			if (startAmount != endAmount)
			{
				// Each tick calls forceUpdateTotalChipsForWin, which queues its view update on the
				// same player.
				actions.push(new InterpolateIntervalAction<double>().WithParameters(300f, startAmount, endAmount, new Func<double, double, float, double>(( (from, to, t) => {
							return from + ( to - from ) * t;
						} )), new Action<double>(( (value) => {
							_gthis.forceUpdateTotalChipsForWin(value);
						} ))));
			}
			this._updateBalanceActionPlayer.push(new SingleFrameSequence(actions), null);
		}
		
		/// <summary>
		/// When an earlier container exists, particles are cleared and detached from it before the
		/// switch. The first assignment skips this, because orbTopPoint starts null.
		/// </summary>
		public virtual ContainerNode set_orbTopPoint(ContainerNode topPoint)
		{
			if (this.orbTopPoint != null)
			{
				this.removeParticles();
			}
			this.orbTopPoint = topPoint;
			return topPoint;
		}
		
		/// <summary>
		/// Clears the hand-strength meter after the base reset.
		/// </summary>
		public override void resetState()
		{
			base.resetState();
			this.resetHandStrength();
		}
		
		/// <summary>
		/// These helpers send named events to scene state machines; each name must match a state
		/// transition defined in the scene.
		/// </summary>
		public virtual void balance_showAllIn()
		{
			this._balance.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("show_txt_all") ) ));
		}
		
		public virtual void levelBarGlow_Show()
		{
			this._levelGlow.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("show") ) ));
		}
		
		public virtual void levelBarGlow_Hide()
		{
			this._levelGlow.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("hide") ) ));
		}
		
		public virtual void levelLabel_Default()
		{
			this._levelLabel.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("default") ) ));
		}
		
		public virtual void levelLabel_LevelUp()
		{
			this._levelLabel.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("to_up") ) ));
		}
		
		/// <summary>
		/// Returns an action tied to the level label's to_up state; onLevelAnimFinishedWithLevelUp
		/// subscribes to its Done before it sends to_up.
		/// </summary>
		public virtual AbstractAction levelUpAnim()
		{
			return ControlNodeExtensions.stateEnterAction(this._levelLabel, "to_up");
		}
		
		public virtual AbstractAction levelUpFinishAnim()
		{
			return ControlNodeExtensions.stateEnterAction(this._levelLabel, "to_up_finish");
		}
		
		/// <summary>
		/// Looks up scene nodes by id, so every later member that touches these nodes relies on
		/// this running first. It also hooks the join and show-cards buttons, installs the param
		/// event filter, and subscribes startCollectAnimation to the slot synchronizer's collect
		/// signal.
		/// </summary>
		public override void initSubviews()
		{
			base.initSubviews();
			this._cardsPoint = this._rootScene.FindById<ContainerNode>("card_point");
			this._levelProgress = this._rootScene.FindById<ProgressBarNode>("levelProgress");
			this._levelGlow = this._levelProgress.FindById<ControlNode>("glow");
			this._levelLabel = this._rootScene.FindById<ControlNode>("levelLabel");
			this._levelTxt = this._levelLabel.FindById<BitmapTextNode>("txtLevel");
			this._levelUpTxt = this._levelLabel.FindById<BitmapTextNode>("txtLevelUp");
			this._joinButton = this._rootScene.FindById<ButtonNode>("btnJoin");
			AbstractButtonNode joinButton = ( (AbstractButtonNode) ( this._joinButton ) );
			joinButton.Clicked += new Action(this.onAddButtonClicked);
			SignalBase1<object> paramEventSignal = this._eventFilter.onParamEvent;
			paramEventSignal.@add(new haxe.lang.Closure(this, "onParamEventOccured", 262112095));
			// Adding the filter to the root scene is what lets an orbStart event from the scene
			// timeline reach _orbStart.
			this._rootScene.EventFilters.Add(( (AbstractEventFilter) ( this._eventFilter ) ));
			this._orbPoint = this._rootScene.FindById<ContainerNode>("orb_point");
			this._showCardBtnCont = this._rootScene.FindById<ControlNode>("showCardBtnCont");
			this._btnShowCard = this._showCardBtnCont.FindById<ButtonNode>("btnShowCard");
			AbstractButtonNode showCardButton = ( (AbstractButtonNode) ( this._btnShowCard ) );
			showCardButton.Clicked += new Action(this.onShowCardsClicked);
			this._handStrength = this._rootScene.FindById<ControlNode>("handStrengthTxt");
			this._handStrengthTxt = this._handStrength.FindById<BitmapTextNode>("txt");
			this._handStrengthProgress = this._rootScene.FindById<ProgressBarNode>("highCardProgress");
			this._handStrengthGlow = this._handStrengthProgress.FindById<ControlNode>("glow");
			// Entering the hand label's empty state marks the moment the old hand name is hidden;
			// onHandNameHidden then writes the new name and shows the label again.
			AbstractState emptyState = ( (AbstractState) ( this._handStrength.StateMachine ) ).FindStateById("empty");
			emptyState.Entered += new Action(this.onHandNameHidden);
			( (SignalBase1<object>) ( SignalBase1<object>.__hx_cast<object>(( (SignalBase1) ( haxe.lang.Runtime.getField(this._playerBalanceSlotSync, "onSlotCollectAnimationStarted", 128006442, true) ) )) ) ).@add(new haxe.lang.Closure(this, "startCollectAnimation", 1155717244));
		}
		
		public override void setupLeagueWings(ControlNode imageBorderRing, ContainerNode wingsContainer, ContainerNode wingsTopContainer)
		{
			this._leagueWings.setupWings(imageBorderRing, wingsContainer, wingsTopContainer, null, LeagueWingsType.User);
		}
		
		/// <summary>
		/// Maps join invite, rebuy and wait to this seat's scene state names; every other state
		/// uses the base mapping.
		/// </summary>
		public override string stateNameFromState(PlayerViewState state)
		{
			string result = default(string);
			if (state == PlayerViewState.JOIN_INVITE)
			{
				result = "join";
			}
			else if (state == PlayerViewState.REBUY)
			{
				result = "rebuy";
			}
			else if (state == PlayerViewState.WAIT)
			{
				result = "waiting";
			}
			else
			{
				result = base.stateNameFromState(state);
			}
			return result;
		}
		
		/// <summary>
		/// Clears the model cards and disposes the masked card in each holder; holders without a
		/// card are skipped.
		/// </summary>
		public override void removeCards()
		{
			this._model.cards = default(Array<int>);
			int _g = 0;
			Array<object> _g1 = this._cardHolders;
			while (( _g < _g1.length ))
			{
				ContainerNode holder = ((ContainerNode) ( _g1[_g] ));
				_g++;
				GameTableMaskedCardView card = holder.FindById<GameTableMaskedCardView>("card");
				if (card != null)
				{
					holder.RemoveChild(( (AbstractNode) ( card ) ), ComponentRemoveMode.Dispose);
				}
			}
		}
		
		/// <summary>
		/// Shows cards without animation. A null array changes nothing; a holder without a masked
		/// card gets a new one with id "card".
		/// </summary>
		public override void forceUpdateCards(Array<int> cards)
		{
			if (cards != null)
			{
				bool hasChange = false;
				int _g1 = 0;
				int _g = this._cardHolders.length;
				while (( _g1 < _g ))
				{
					int i = _g1++;
					ContainerNode holder = ((ContainerNode) ( this._cardHolders[i] ));
					GameTableCardView card = holder.FindById<GameTableMaskedCardView>("card");
					if (card == null)
					{
						card = this._uiFactory.createAndInitialize<GameTableMaskedCardView>(typeof(GameTableMaskedCardView));
						((GameComponent) ( card )).Id = "card";
						holder.AddChild(( (AbstractNode) ( card ) ));
					}
					// Missing or negative entries show the card back. For example, cards [12, -1]
					// give the first holder face 12 and the second a back.
					if (i < cards.length && cards[i] >= 0)
					{
						card.sceneCards_Static();
						card.setUniqueCardId(cards[i]);
						hasChange = true;
					}
					else
					{
						card.sceneCards_Back();
					}
				}
				// The tooltip step runs only when at least one face was set.
				if (hasChange)
				{
					this.onCardsWasForceUpdatedInOpenState();
				}
			}
		}
		
		/// <summary>
		/// Accepts the new image only while the model has no image URL, so an image that is already
		/// set is kept. onUserImageChangeEventOccured clears the URL first to force the change.
		/// </summary>
		public override void updateImageUrl(string uri)
		{
			if (momo.cs._CsString.CsString_Impl_.isNullOrEmpty(this._model.imageUrl))
			{
				base.updateImageUrl(uri);
			}
		}
		
		/// <summary>
		/// Returns true when a level-up was detected.
		/// </summary>
		public virtual bool setLevelInfo(int level, double xpProgress)
		{
			PFLog.d("Set level info | current level " + this._model.level + "; new model " + level, null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setLevelInfo", "pf.gametable.players.GameTableUserViewController", "GameTableUserViewController.hx"}, new int[]{1981972957}, new double[]{317}));
			// A level-up needs a known current level. With model level 0 the new level is written
			// directly and no level-up is reported. Example: 5 to 6 gives true; 6 to 6 or 0 to 6
			// gives false.
			bool behindLevel = this._model.level > 0 && this._model.level < level;
			// While a level-up animation is pending, later updates only store the model values.
			// _xpLvlUp is cleared when the level label's to_up_finish ends.
			if (! ( this._xpLvlUp ))
			{
				if (behindLevel)
				{
					// A level-up fills the bar from its current value to 1. The new number is
					// shown later, in onLevelAnimFinishedWithLevelUp, from _model.level.
					this._xpStart = this._levelProgress.Numeric.Value;
					this._xpEnd = 1;
					this._xpLvlUp = true;
					this._levelProgressAnimator = new ProgressAnimator(this.get_framePulse(), 0d, new haxe.lang.Closure(this, "onLevelValueChanged", 317414664), new haxe.lang.Closure(this, "onLevelAnimStartedWithLevelUp", 2030602766), new haxe.lang.Closure(this, "onLevelAnimFinishedWithLevelUp", 323374673));
					this._levelProgressAnimator.animate(1, ( (double) ( GameTableUserViewController.LEVEL_ANIM_DURATION ) ));
					PFLog.d("Level up !!!!", null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setLevelInfo", "pf.gametable.players.GameTableUserViewController", "GameTableUserViewController.hx"}, new int[]{1981972957}, new double[]{327}));
				}
				else
				{
					this._levelTxt.FormattedTextLine.Text = Std.@string(level);
					// The first level info, with model level 0, sets the bar directly.
					if (this._model.level == 0)
					{
						this._levelProgress.Numeric.Value = ( (float) ( xpProgress ) );
					}
					else if (( xpProgress - ( this._levelProgress.Numeric.Value ) ) > GameTableUserViewController.PROGRESS_ACCURACY)
					{
						// Only growth beyond PROGRESS_ACCURACY is animated. For example, 0.40 to
						// 0.55 tweens, while 0.55 to 0.40, or 0.40 to 0.4005, leaves the bar as it
						// is.
						PFLog.d("Progress Changed !!!!", null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setLevelInfo", "pf.gametable.players.GameTableUserViewController", "GameTableUserViewController.hx"}, new int[]{1981972957}, new double[]{336}));
						this._xpStart = this._levelProgress.Numeric.Value;
						this._xpEnd = xpProgress;
						this._levelProgressAnimator = new ProgressAnimator(this.get_framePulse(), 0d, new haxe.lang.Closure(this, "onLevelValueChanged", 317414664), new haxe.lang.Closure(this, "onLevelAnimStarted", 1604776779), new haxe.lang.Closure(this, "onLevelAnimFinished", 617845288));
						this._levelProgressAnimator.animate(1, ( (double) ( GameTableUserViewController.LEVEL_ANIM_DURATION ) ));
					}
				}
			}
			// The model is updated even while a level-up is pending, so the finish handler reads
			// the latest level.
			this._model.level = level;
			this._model.levelProgress = xpProgress;
			return behindLevel;
		}
		
		/// <summary>
		/// Maps the animator's 0..1 value through sinusoidal easing onto the _xpStart.._xpEnd
		/// range. Example: start 0.4, end 1 and an eased factor of 0.5 put the bar at 0.4 + 0.6 *
		/// 0.5 = 0.7.
		/// </summary>
		public virtual void onLevelValueChanged(double value)
		{
			double aMin = this._xpStart;
			double aMax = ( this._xpEnd - ( this._xpStart ) ) * PFMathHelper.sinusoidalInterpolationF(((double) ( 0 )), ((double) ( 1 )), value);
			this._levelProgress.Numeric.Value = ( (float) ( ( aMin + ( aMax ) ) ) );
		}
		
		/// <summary>
		/// Both the plain and the level-up tweens start with the glow and the progress sound.
		/// </summary>
		public virtual void onLevelAnimStarted()
		{
			this.levelBarGlow_Show();
			this._gameTableSound.levelBarProgressSound.Play();
		}
		
		public virtual void onLevelAnimFinished()
		{
			this.levelBarGlow_Hide();
		}
		
		/// <summary>
		/// Makes the level label and bar visible even if displayLevel had hidden them, then adds
		/// the to-max sound to the usual start effects.
		/// </summary>
		public virtual void onLevelAnimStartedWithLevelUp()
		{
			this.displayLevel(true);
			this.onLevelAnimStarted();
			this._gameTableSound.progressToMaxSound.Play();
		}
		
		/// <summary>
		/// Hides the glow, plays the highlight sound and writes the stored level into the level-up
		/// text. The one-shot handlers on to_up and to_up_finish are attached before to_up is sent,
		/// so neither Done can fire before its handler exists.
		/// </summary>
		public virtual void onLevelAnimFinishedWithLevelUp()
		{
			GameTableUserViewController _gthis = this;
			this.levelBarGlow_Hide();
			this._gameTableSound.maxHighlightedSound.Play();
			this._levelUpTxt.FormattedTextLine.Text = Std.@string(this._model.level);
			AbstractAction action = this.levelUpAnim();
			// The handler sits in a one-slot array so it can unsubscribe itself from Done
			// and run only once.
			Action[] onLevelUpDone = new Action[1];
			onLevelUpDone[0] = new GameTableUserViewController_onLevelAnimFinishedWithLevelUp_376__Fun(action, new GameTableUserViewController_onLevelAnimFinishedWithLevelUp_376__Fun_0(_gthis), onLevelUpDone).Delegate;
			action.Done += onLevelUpDone[0];
			AbstractAction action1 = this.levelUpFinishAnim();
			Action[] onLevelUpFinished = new Action[1];
			onLevelUpFinished[0] = new GameTableUserViewController_onLevelAnimFinishedWithLevelUp_383__Fun(action1, new GameTableUserViewController_onLevelAnimFinishedWithLevelUp_383__Fun_0(_gthis), onLevelUpFinished).Delegate;
			action1.Done += onLevelUpFinished[0];
			this.levelLabel_LevelUp();
		}
		
		/// <summary>
		/// The balance and the model total drop by decreaseBy only when the returned action runs,
		/// not when this method is called.
		/// </summary>
		public override AbstractAction changeTotalChipsAction(double decreaseBy)
		{
			GameTableUserViewController _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
						_gthis._currentBalanceValue -= decreaseBy;
						_gthis._model.totalChipsAmount -= decreaseBy;
						return null;
					} )), default(haxe.lang.Null<bool>));
		}
		
		/// <summary>
		/// Broadcasts the new state before the base applies it. For rebuy, the balance is zeroed;
		/// this runs before base.set_playerState, so forceUpdateTotalChips tests whatever
		/// _playerState held before the call. Empty, join invite and wait clear the show-cards
		/// button.
		/// </summary>
		public override PlayerViewState set_playerState(PlayerViewState state)
		{
			this._eventDispatcher.dispatchEvent("PLAYER_VIEW_STATE_UPDATED", state);
			if (state == PlayerViewState.REBUY)
			{
				this.forceUpdateTotalChips(0);
			}
			else if (state == PlayerViewState.EMPTY || state == PlayerViewState.JOIN_INVITE || state == PlayerViewState.WAIT)
			{
				this.resetShowCards();
			}
			return base.set_playerState(state);
		}
		
		/// <summary>
		/// Balance writes are ignored while the seat is in rebuy.
		/// </summary>
		public override void forceUpdateTotalChips(double amount)
		{
			if (this._playerState != PlayerViewState.REBUY)
			{
				base.forceUpdateTotalChips(amount);
			}
		}
		
		/// <summary>
		/// Builds, without running, a sequence: add a face-down card at _cardsPoint, play the deal
		/// sound, fly it from the dealer over DEAL_ANIM_DURATION with sinusoidal easing, swap it
		/// for a masked card in the holder at cardIndex, then play that card's show animation.
		/// cardIndex must be a valid index into _cardHolders.
		/// </summary>
		public override AbstractAction receiveCardsAnimation(ContainerNode dealer, int cardIndex)
		{
			GameTableUserViewController _gthis = this;
			GameTableCardView closedCard = this._uiFactory.createAndInitialize<GameTableCardView>(typeof(GameTableCardView));
			((GameComponent) ( closedCard )).Id = "card";
			GameTableMaskedCardView openCard = this._uiFactory.createAndInitialize<GameTableMaskedCardView>(typeof(GameTableMaskedCardView));
			((GameComponent) ( openCard )).Id = "card";
			ContainerNode holder = ( (ContainerNode) ( this._cardHolders[cardIndex] ) );
			AbstractAction placeCard = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
						_gthis._cardsPoint.AddChild(( (AbstractNode) ( closedCard ) ));
						return null;
					} )), default(haxe.lang.Null<bool>));
			InterpolateIntervalAction<Vector2D> moveCard = new MoveFromToObjectActionV3(closedCard, dealer, this._cardsPoint).WithInterpolateFunction(new Func<Vector2D, Vector2D, float, Vector2D>(( (from, to, t) => {
						return PFMathHelper.sinusoidalInterpolation(from, to, t);
					} )));
			((AbstractIntervalAction) ( moveCard )).DurationInMilliseconds = GameTableDefaultPlayerViewController.DEAL_ANIM_DURATION;
			AbstractAction playDealtSound = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
						_gthis._gameTableSound.dealingCard1Sound.Play();
						return null;
					} )), default(haxe.lang.Null<bool>));
			AbstractAction swapCards = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
						holder.AddChild(( (AbstractNode) ( openCard ) ));
						// The flying card is disposed once the masked card is in the holder.
						closedCard.RemoveFromParentNode(ComponentRemoveMode.Dispose);
						return null;
					} )), default(haxe.lang.Null<bool>));
			return new SingleFrameSequence(new Array<object>(new object[]{placeCard, playDealtSound, moveCard, swapCards, openCard.showAnimation()}));
		}
		
		/// <summary>
		/// The user's own fold only plays the fold sound; no cards move.
		/// </summary>
		public override AbstractAction foldCardsAnimation(AbstractNode dealer)
		{
			return this.getFoldSoundAction();
		}
		
		public virtual AbstractAction notifyWinAnimationStartedAction()
		{
			GameTableUserViewController _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableUserViewController_notifyWinAnimationStartedAction_468__Fun(_gthis), default(haxe.lang.Null<bool>));
		}
		
		public override void playAllInSound()
		{
			this._gameTableSound.allInActionSound.Play();
		}
		
		/// <summary>
		/// Besides the base timer, stores the total time, re-arms the warning sound, plays the
		/// your-turn sound and calls vibrate with 500.
		/// </summary>
		public override void startTurnProgress(int totalTime)
		{
			base.startTurnProgress(totalTime);
			this._turnDuration = ((double) ( totalTime ));
			this._turnEndsSoundPlayed = false;
			this._gameTableSound.playersTurnToPlaySound.Play();
			this._vibrator.vibrate(500);
		}
		
		/// <summary>
		/// Turns the timer fraction into a time using _turnDuration. Example: a 15000 turn and a
		/// value of 0.12 give 1800, which is within 2000, so the warning plays once; a value of 0
		/// gives 0, which the &gt; 0 test excludes.
		/// </summary>
		public override void onTimeValueChanged(double value)
		{
			base.onTimeValueChanged(value);
			double currentTime = value * this._turnDuration;
			if (currentTime <= ((double) ( GameTableUserViewController.TURN_ENDS_SOUND_DURATION )) && currentTime > 0 && ! ( this._turnEndsSoundPlayed ))
			{
				this._turnEndsSoundPlayed = true;
				this._gameTableSound.playersTurnAboutToEndSound.Play();
			}
		}
		
		/// <summary>
		/// Stops the warning sound so it does not carry on after the turn stops.
		/// </summary>
		public override void stopTurnProgress()
		{
			base.stopTurnProgress();
			this._gameTableSound.playersTurnAboutToEndSound.Stop();
		}
		
		/// <summary>
		/// Removes the signal, button, dispatcher, filter and state handlers that the constructor
		/// and initSubviews added, and disposes the particle node.
		/// </summary>
		public override void onDispose()
		{
			base.onDispose();
			( (SignalBase1<object>) ( SignalBase1<object>.__hx_cast<object>(( (SignalBase1) ( haxe.lang.Runtime.getField(this._playerBalanceSlotSync, "onSlotCollectAnimationStarted", 128006442, true) ) )) ) ).@remove(new haxe.lang.Closure(this, "startCollectAnimation", 1155717244));
			AbstractButtonNode joinButton = ( (AbstractButtonNode) ( this._joinButton ) );
			joinButton.Clicked -= new Action(this.onAddButtonClicked);
			this._eventDispatcher.removeListener("USER_PROFILE_IMAGE_UPDATED", new haxe.lang.Closure(this, "onUserImageChangeEventOccured", 273306930));
			this._eventDispatcher.removeListener("UPDATE_USER_LEAGUE_AFTER_JUMP", new haxe.lang.Closure(this, "onLeagueUpdated", 2077844909));
			SignalBase1<object> paramEventSignal = this._eventFilter.onParamEvent;
			paramEventSignal.@remove(new haxe.lang.Closure(this, "onParamEventOccured", 262112095));
			((GameComponent) ( this._orbParticles )).Dispose();
			AbstractState emptyState = ( (AbstractState) ( this._handStrength.StateMachine ) ).FindStateById("empty");
			emptyState.Entered -= new Action(this.onHandNameHidden);
			// Pending balance actions are cleared and the player is dropped.
			if (( this._updateBalanceActionPlayer != null ))
			{
				this._updateBalanceActionPlayer.clear();
				this._updateBalanceActionPlayer = default(ActionPlayer);
			}
		}
		
		/// <summary>
		/// Does nothing without a bound model. Clearing imageUrl lets updateImageUrl accept the new
		/// URI, which is sized to the user image bounds.
		/// </summary>
		public virtual void onUserImageChangeEventOccured(string imageUrl)
		{
			if (this._model != null)
			{
				this._model.imageUrl = default(string);
				this.updateImageUrl(NetworkUtils.getPlayerImageUri(imageUrl, null, ((AbstractNode) ( this._userImage )).BoundingRect.Size));
			}
		}
		
		/// <summary>
		/// Stores the hand name first. If the bar must move by more than PROGRESS_ACCURACY, any
		/// running tween is disposed and a new one runs from the current bar value to handPower,
		/// and the label changes through the hide and empty-state path. Otherwise the label text is
		/// written directly.
		/// </summary>
		public virtual void setHandInfo(string handName, double handPower)
		{
			this._model.handName = handName;
			if (System.Math.Abs(((double) ( handPower - ( this._handStrengthProgress.Numeric.Value) ) )) > GameTableUserViewController.PROGRESS_ACCURACY)
			{
				this._hsStart = this._handStrengthProgress.Numeric.Value;
				this._hsEnd = handPower;
				if (this._handProgressAnimator != null)
				{
					this._handProgressAnimator.Dispose();
				}
				this._handProgressAnimator = new ReversibleProgressAnimator(this.get_framePulse(), 0d, new haxe.lang.Closure(this, "onHandStrengthValueChanged", 595001586), new haxe.lang.Closure(this, "onHandStrengthAnimStarted", 1971960481), new haxe.lang.Closure(this, "onHandStrengthAnimFinished", 895432210));
				this._handProgressAnimator.animate(1, ( (double) ( GameTableUserViewController.HANDSTRENGTH_ANIM_DURATION ) ));
			}
			else
			{
				this._handStrengthTxt.FormattedTextLine.Text = handName;
			}
		}
		
		/// <summary>
		/// Order of steps: flag the win animation as started, add the win to the balance, switch the
		/// seat to WIN, wait for its timeline's orbStart, fly orbs only when the total grew, then push
		/// the balance update.
		/// </summary>
		public override AbstractAction winAnimation(double winAmount, bool totalBalanceIncreased)
		{
			GameTableUserViewController _gthis = this;
			// WaitAction receives an object whose addOnce is bound to _orbStart, so the sequence
			// holds until the next orbStart param event from the scene.
			object orbStartWaiter = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new haxe.lang.Closure(this._orbStart, "addOnce", 99598402)}, new int[0], new double[0]);
			return new SingleFrameSequence(new Array<object>(new object[]{this.notifyWinAnimationStartedAction(), momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
								_gthis._currentBalanceValue += winAmount;
								return null;
							} )), default(haxe.lang.Null<bool>)), momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableUserViewController_winAnimation_551__Fun(winAmount, _gthis), default(haxe.lang.Null<bool>)), new WaitAction(orbStartWaiter), totalBalanceIncreased ? ( this.showOrbsAnimation(winAmount) ) : ( ((AbstractAction) ( new EmptyAction() )) ), momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
								// Passes the balance as it stood before the second step added
								// winAmount. Example: 1000 and a 250 win make _currentBalanceValue
								// 1250, and 1000 is passed if nothing else changed it meanwhile.
								_gthis.forceUpdateTotalChipsForWin(_gthis._currentBalanceValue - winAmount);
								return null;
							} )), default(haxe.lang.Null<bool>))}));
		}
		
		/// <summary>
		/// Same order of steps as winAnimation, with a different third step.
		/// </summary>
		public override AbstractAction simpleWinAnimation(double winAmount, bool totalBalanceIncreased)
		{
			GameTableUserViewController _gthis = this;
			object orbStartWaiter = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new haxe.lang.Closure(this._orbStart, "addOnce", 99598402)}, new int[0], new double[0]);
			return new SingleFrameSequence(new Array<object>(new object[]{this.notifyWinAnimationStartedAction(), momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
								_gthis._currentBalanceValue += winAmount;
								return null;
							} )), default(haxe.lang.Null<bool>)), momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableUserViewController_simpleWinAnimation_569__Fun(winAmount, _gthis), default(haxe.lang.Null<bool>)), new WaitAction(orbStartWaiter), totalBalanceIncreased ? ( this.showOrbsAnimation(winAmount) ) : ( ((AbstractAction) ( new EmptyAction() )) ), momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
								_gthis.forceUpdateTotalChipsForWin(_gthis._currentBalanceValue - winAmount);
								return null;
							} )), default(haxe.lang.Null<bool>))}));
		}
		
		/// <summary>
		/// In rebuy, does nothing. Otherwise the model total is set at once, and the view update is
		/// queued behind earlier balance actions.
		/// </summary>
		public virtual void forceUpdateTotalChipsForWin(double amount)
		{
			GameTableUserViewController _gthis = this;
			if (this._playerState != PlayerViewState.REBUY)
			{
				this._model.totalChipsAmount = amount;
				PFLog.d("FORCE UPDATE BALANCE FOR WIN: " + amount, null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"forceUpdateTotalChipsForWin", "pf.gametable.players.GameTableUserViewController", "GameTableUserViewController.hx"}, new int[]{1981972957}, new double[]{589}));
				this._updateBalanceActionPlayer.push(FuncActionExt.funcAction(new GameTableUserViewController_forceUpdateTotalChipsForWin_590__Fun(amount, _gthis)), null);
			}
		}
		
		/// <summary>
		/// Counts the balance up by the collected amount from the current value. Example: a current
		/// 2000 and 300 collected tween from 2000 to 2300.
		/// </summary>
		public virtual void startCollectAnimation(SlotCollectAnimationStartedParams @params)
		{
			this.collectSlotWins(this._currentBalanceValue, this._currentBalanceValue + @params.collectedAmount);
		}
		
		/// <summary>
		/// Only orbStart is handled; other param event names are ignored.
		/// </summary>
		public virtual void onParamEventOccured(string eventName)
		{
			if (string.Equals(eventName, "orbStart"))
			{
				this._orbStart.emit();
			}
		}
		
		/// <summary>
		/// Factory for the particle node: returns count new orb views, or an empty array when count
		/// is zero or negative.
		/// </summary>
		public virtual Array<object> orbsCreator(int count)
		{
			Array<object> views = new Array<object>();
			int _g1 = 0;
			int _g = count;
			while (( _g1 < _g ))
			{
				_g1++;
				views.push(this._uiFactory.createAndInitialize<SceneOrbView>(typeof(SceneOrbView)));
			}
			return views;
		}
		
		/// <summary>
		/// Sequence: add the particles under _orbPoint and show them, wait about 500, move them to
		/// orbTopPoint, wait, then clear the particles. orbTopPoint must be set before this runs,
		/// because bringParticlesOnTop adds the node to it.
		/// </summary>
		public virtual AbstractAction showOrbsAnimation(double winAmount)
		{
			GameTableUserViewController _gthis = this;
			AbstractAction report0 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
						_gthis._orbPoint.AddChild(( (AbstractNode) ( _gthis._orbParticles ) ));
						return null;
					} )), new haxe.lang.Null<bool>(false, true));
			AbstractAction report1 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
						((GameComponent) ( _gthis._orbParticles )).Visible = true;
						return null;
					} )), new haxe.lang.Null<bool>(false, true));
			AbstractAction report2 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
						_gthis._orbParticles.removeParticles();
						return null;
					} )), new haxe.lang.Null<bool>(false, true));
			AbstractAction wait0 = new EmptyIntervalAction(Math.round(500.5));
			AbstractAction action = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new haxe.lang.Closure(this, "bringParticlesOnTop", 157411515), new haxe.lang.Null<bool>(false, true));
			double flyShare = 0.3075;
			// round(1300 * 0.3075) - 150 = round(399.75) - 150 = 250.
			AbstractAction wait1 = new EmptyIntervalAction(Math.round(1300d * flyShare) - 150);
			return new SingleFrameSequence(new Array<object>(new object[]{report0, report1, wait0, action, wait1, report2}));
		}
		
		/// <summary>
		/// Moves the particle node from the orb point to the upper container midway through the orb
		/// flight.
		/// </summary>
		public virtual void bringParticlesOnTop()
		{
			this._orbPoint.RemoveChild(( (AbstractNode) ( this._orbParticles ) ), ComponentRemoveMode.Dispose);
			this.orbTopPoint.AddChild(( (AbstractNode) ( this._orbParticles ) ));
		}
		
		/// <summary>
		/// Clears the particles and detaches the node from orbTopPoint; set_orbTopPoint calls this
		/// before switching containers.
		/// </summary>
		public virtual void removeParticles()
		{
			this._orbParticles.removeParticles();
			this.orbTopPoint.RemoveChild(( (AbstractNode) ( this._orbParticles ) ), ComponentRemoveMode.Dispose);
		}
		
		/// <summary>
		/// Wraps displayShowCardsButton as an action so it can be placed in a sequence.
		/// </summary>
		public virtual AbstractAction displayShowCardsButtonAction()
		{
			GameTableUserViewController _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
						_gthis.displayShowCardsButton();
						return null;
					} )), default(haxe.lang.Null<bool>));
		}
		
		/// <summary>
		/// Shows the button only while the feature flag is on; repeat calls while it is visible do
		/// nothing. The copy of the model cards and hand name is taken here.
		/// </summary>
		public virtual void displayShowCardsButton()
		{
			if (this.showCardsFeatureEnabled && ! ( this._showCardsButtonVisible ))
			{
				this._gameTableSound.showCardsButtonAppearsSound.Play();
				this.showCardBtnCont_Show();
				this._showCardsButtonVisible = true;
				this._cardsToShow = this._model.cards;
				this._handNameToShow = this._model.handName;
			}
		}
		
		/// <summary>
		/// Clears the copied values only when the button was visible.
		/// </summary>
		public virtual void hideShowCardsButton()
		{
			if (this._showCardsButtonVisible)
			{
				this.showCardBtnCont_Hide();
				this._showCardsButtonVisible = false;
				this._cardsToShow = default(Array<int>);
				this._handNameToShow = default(string);
			}
		}
		
		/// <summary>
		/// The copied values are read before hideShowCardsButton clears them; reversing that order
		/// would send null values.
		/// </summary>
		public virtual void onShowCardsClicked()
		{
			if (this._showCardsButtonVisible)
			{
				this.showCardsClicked.emit(this._handNameToShow);
				this._gameTableSound.showCardsButtonClickSound.Play();
				this.showCardsMessage(this._cardsToShow, this._handNameToShow);
				this.hideShowCardsButton();
			}
		}
		
		/// <summary>
		/// Unlike hideShowCardsButton, clears regardless of visibility and moves the container to
		/// empty_show_button rather than hide.
		/// </summary>
		public override void resetShowCards()
		{
			base.resetShowCards();
			this.showCardBtnCont_EmptyShowButton();
			this._cardsToShow = default(Array<int>);
			this._handNameToShow = default(string);
			this._showCardsButtonVisible = false;
		}
		
		public virtual void showCardBtnCont_EmptyShowButton()
		{
			this._showCardBtnCont.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("empty_show_button") ) ));
		}
		
		public virtual void showCardBtnCont_Show()
		{
			this._showCardBtnCont.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("show") ) ));
		}
		
		public virtual void showCardBtnCont_Hide()
		{
			this._showCardBtnCont.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("hide") ) ));
		}
		
		/// <summary>
		/// Hides the show-cards button, runs the base reveal, then offers the your-cards tooltip.
		/// </summary>
		public override AbstractAction revealCardsAction(Array<int> cards)
		{
			AbstractAction action = base.revealCardsAction(cards);
			return new SingleFrameSequence(new Array<object>(new object[]{momo.ext.actions._FuncAction.FuncAction_Impl_._new(new haxe.lang.Closure(this, "hideShowCardsButton", 574128726), default(haxe.lang.Null<bool>)), action, momo.ext.actions._FuncAction.FuncAction_Impl_._new(new haxe.lang.Closure(this, "showYourCardsTooltip", 1096204304), default(haxe.lang.Null<bool>))}));
		}
		
		/// <summary>
		/// Deferred: when it runs, each holder that has a masked card performs that card's show
		/// animation on itself; holders without one are skipped.
		/// </summary>
		public override AbstractAction showCardsAnimation(Array<int> cards)
		{
			GameTableUserViewController _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Func<object>(( () => {
						int i = 0;
						while (( i < _gthis._cardHolders.length ))
						{
							ContainerNode holder = ( (ContainerNode) ( _gthis._cardHolders[i] ) );
							i++;
							GameTableMaskedCardView card = holder.FindById<GameTableMaskedCardView>("card");
							if (card != null)
							{
								holder.PerformAction(card.showAnimation(), null);
							}
						}
						return null;
					} )), default(haxe.lang.Null<bool>));
		}
		
		/// <summary>
		/// Runs on entry to the label's empty state, so the new name appears only after the old one
		/// has been hidden.
		/// </summary>
		public virtual void onHandNameHidden()
		{
			this._handStrengthTxt.FormattedTextLine.Text = this._model.handName;
			this.handStrength_Show();
		}
		
		/// <summary>
		/// Resets the label and the model hand name to the name for id 0 and the bar to 0, then
		/// shows the label.
		/// </summary>
		public virtual void resetHandStrength()
		{
			this._handStrengthTxt.FormattedTextLine.Text = this._model.handName = GameUtils.handNameFromId(0);
			this._handStrengthProgress.Numeric.Value = ( (float) ( 0 ) );
			this.handStrength_Show();
		}
		
		public virtual void handStrengthGlow_Show()
		{
			this._handStrengthGlow.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("show") ) ));
		}
		
		public virtual void handStrengthGlow_Hide()
		{
			this._handStrengthGlow.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("hide") ) ));
		}
		
		/// <summary>
		/// Same easing as the level bar. Example: start 0.2, end 0.8 and an eased factor of 0.5
		/// give 0.5.
		/// </summary>
		public virtual void onHandStrengthValueChanged(double value)
		{
			double aMin = this._hsStart;
			double aMax = ( this._hsEnd - ( this._hsStart ) ) * PFMathHelper.sinusoidalInterpolationF(((double) ( 0 )), ((double) ( 1 )), value);
			this._handStrengthProgress.Numeric.Value = ( (float) ( ( aMin + ( aMax ) ) ) );
		}
		
		/// <summary>
		/// Hides the label only when its text differs from the model hand name; the label then
		/// returns with the new name through onHandNameHidden.
		/// </summary>
		public virtual void onHandStrengthAnimStarted()
		{
			if (! ( this._hsGlowShown ))
			{
				this.handStrengthGlow_Show();
				this._hsGlowShown = true;
			}
			if (! ( string.Equals(this._handStrengthTxt.FormattedTextLine.Text, this._model.handName) ))
			{
				this.handStrength_Hide();
			}
		}
		
		public virtual void onHandStrengthAnimFinished()
		{
			if (this._hsGlowShown)
			{
				this.handStrengthGlow_Hide();
				this._hsGlowShown = false;
			}
		}
		
		public virtual void handStrength_Show()
		{
			this._handStrength.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("show") ) ));
		}
		
		public virtual void handStrength_Hide()
		{
			this._handStrength.StateMachine.SendEvent(( (Event) ( new ParamEvent<string>("hide") ) ));
		}
		
		/// <summary>
		/// Called by forceUpdateCards when at least one card face was set.
		/// </summary>
		public virtual void onCardsWasForceUpdatedInOpenState()
		{
			this.showYourCardsTooltip();
		}
		
		/// <summary>
		/// Runs only when the tooltip model asks for it. startDisplaying is called at once; the
		/// queued sequence shows the indicator, waits for yourCardsIndicatorEnded, clears the
		/// indicator, marks the tooltip as shown and finishes.
		/// </summary>
		public virtual void showYourCardsTooltip()
		{
			if (this._itIsYourCardsTooltipModel.needDisplayTooltip())
			{
				this._itIsYourCardsTooltipModel.startDisplaying();
				this._toolTipActionPlayer.push(new SingleFrameSequence(new Array<object>(new object[]{momo.ext.actions._FuncAction.FuncAction_Impl_._new(new haxe.lang.Closure(this._gameTableView, "firstSessionIndicator_YourCardsIndicator", 265023413), new haxe.lang.Null<bool>(false, true)), ControlNodeExtensions.waitForEventAction(this._gameTableView.firstSessionIndicator, "yourCardsIndicatorEnded"), momo.ext.actions._FuncAction.FuncAction_Impl_._new(new haxe.lang.Closure(this._gameTableView, "firstSessionIndicator_FirstSessionEmpty", 128148593), default(haxe.lang.Null<bool>)), momo.ext.actions._FuncAction.FuncAction_Impl_._new(new haxe.lang.Closure(this._itIsYourCardsTooltipModel, "markTooltipAsShown", 819976361), new haxe.lang.Null<bool>(false, true)), momo.ext.actions._FuncAction.FuncAction_Impl_._new(new haxe.lang.Closure(this._itIsYourCardsTooltipModel, "finishDisplaying", 1924743699), default(haxe.lang.Null<bool>))})), null);
			}
		}
		
		public virtual void onLeagueUpdated(int leagueId)
		{
			this.setPlayerLeague(leagueId);
		}
		
		/// <summary>
		/// Hides the level label and bar in playoff leagues and shows them otherwise.
		/// </summary>
		public override void setPlayerLeague(int leagueId)
		{
			base.setPlayerLeague(leagueId);
			this.displayLevel(!( this._model.isPlayoffLeague ));
		}
		
		public virtual void displayLevel(bool visible)
		{
			this._levelLabel.Visible = visible;
			this._levelProgress.Visible = visible;
		}
		
		/// <summary>
		/// Queued like the win updates, so a plain balance update cannot overtake an earlier
		/// collect or win.
		/// </summary>
		public override void updateBalanceValue(double value)
		{
			GameTableUserViewController _gthis = this;
			this._updateBalanceActionPlayer.push(FuncActionExt.funcAction(new GameTableUserViewController_updateBalanceValue_814__Fun(value, _gthis)), null);
		}
	}
}
