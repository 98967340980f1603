/*
 * Drives a slot scene's total-win text, jackpot counter and win sounds by turning model signals
 * and the view's named timeline events into action sequences. initWithView creates a sound node
 * and an ActionPlayer on the view's frame pulse, then subscribes to the total-win, reel and
 * container models; Dispose removes that wiring. Reel state changes queue a win or jackpot
 * sequence or cancel running ones. Collect events build sequences in collectActions, which
 * checkCollect hands to the player one at a time. Sequences pause on one-shot signals that
 * onViewParamEvent emits, and each ends by draining the queue and perhaps repeating an additional
 * animation.
 */
using System;
using haxe.lang;

namespace lorvinor.gametable.slotMachine.slotGame.views {
	/// <summary>
	/// Implements both the generic and the non-generic presenter interfaces plus IDisposable. The
	/// dynamic members at the end let the Haxe runtime read, write and call members by name hash,
	/// and the Closure objects built throughout this class name those same hashes.
	/// </summary>
	public class SlotGameTotalWinPresenter : HxObject, hxautofac.IInjectable, System.IDisposable, global::lorvinor.presenters.IPresenter<object>, IHxObject, global::lorvinor.presenters.IPresenter, IGenericObject {
		
		/// <summary>
		/// Duration of the total-win count-up in createWinAnimationSequence. The static constructor
		/// sets it to 500, the same figure as the delays beside it in that sequence. The jackpot
		/// path uses its own fixed 2400 and 2600 durations, so changing this value does not affect
		/// jackpot wins.
		/// </summary>
		public static int CHIPS_CHANGE_ANIMATION_TIME;
		
		/// <summary>
		/// Scene view given to initWithView. Every text update, the sound child, the event filter
		/// and the blocker hang off it, so any member that touches the view must run after
		/// initWithView and before Dispose.
		/// </summary>
		public heat.views.ext.slotMachine.slot.SceneSlotMachineView view;
		
		/// <summary>
		/// Emitted when the view reports chipsAdded. A collect sequence waits on it once before
		/// resetting the panel, so a view that never sends that event leaves the collect sequence
		/// stuck at that wait.
		/// </summary>
		public momo.signals.SignalBase0 collectAnimationEnded;
		
		/// <summary>
		/// Emitted on jackpotPrizeAdded. The jackpot transfer animation ends by waiting for it
		/// once.
		/// </summary>
		public momo.signals.SignalBase0 jackPotAnimationEnded;
		
		/// <summary>
		/// Emitted on txtJackpotDecrease. It releases the branch that counts the jackpot text down
		/// to zero.
		/// </summary>
		public momo.signals.SignalBase0 jackpotDecreaseAnimationStart;
		
		/// <summary>
		/// Emitted on txtWinIncrease. It releases the branch that counts the total win up in the
		/// jackpot path.
		/// </summary>
		public momo.signals.SignalBase0 winIncreaseAnimationStart;
		
		/// <summary>
		/// Emitted by onReelStateChanged for both reel states it handles. The cancellable part of
		/// each additional animation round is bound to it, so a reel state change cuts a running
		/// round short.
		/// </summary>
		public momo.signals.SignalBase0 _additionalAnimationCancelAction;
		
		/// <summary>
		/// Neither constructor assigns this field. It must be set from outside, directly or through
		/// __hx_setField, before a jackpot win reaches createCollectJackpotAction, which calls it
		/// without a null check.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.views.IJackpotPanel jackpotPanel;
		
		/// <summary>
		/// Formats total-win amounts after _slotWinRounding.roundWin has been applied.
		/// formatSlotWin uses it for both txtWin and txtChipsAmount.
		/// </summary>
		public global::lorvinor.formatting.amount.IAmountFormatter _slotWinAmountFormatter;
		
		/// <summary>
		/// Formats jackpot amounts, already rounded to whole numbers, for txtJackpot in
		/// setJackpotValue.
		/// </summary>
		public global::lorvinor.formatting.chips.IChipsAmountFormatter _chipsAmountFormatter;
		
		/// <summary>
		/// Gives two roundings of the same win: roundWin for what is displayed and
		/// roundWinBeforeAddToBalance for what is credited. roundTotalWinBeforeAddToBalance
		/// animates from one to the other when they differ.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.formatting.ISlotWinRounding _slotWinRounding;
		
		/// <summary>
		/// Source of totalWin, previousTotalWin, lastWin and the last-round win and jackpot flags.
		/// Several of these are read by name through the runtime rather than through typed members.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel _balanceModel;
		
		/// <summary>
		/// Total-win model. Its onTotalWinAnimationStart signal triggers collect handling. The
		/// presenter emits its onTotalWinAnimationCancaled and onCollectAnimationStart signals and
		/// calls its collected-value, progress and collect-start methods.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.models.ITotalWinModel _model;
		
		/// <summary>
		/// Container model. Its isClosed check decides whether a win animates or just zeroes the
		/// display, and its onSlotClosed signal stops the win-line sound.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel _containerModel;
		
		/// <summary>
		/// Reel model. Its stateChanged signal drives onReelStateChanged and its state feeds
		/// canPlayAdditionalAnimation. The win sequences wait on its onWinAnimationCycled signal.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel _reelsModel;
		
		/// <summary>
		/// Runs the action sequences on the view's FramePulse. It is created in initWithView and
		/// nulled in Dispose, so any push before initWithView or after Dispose meets a null
		/// reference.
		/// </summary>
		public global::lorvinor.utils.ActionPlayer _actionPlayer;
		
		/// <summary>
		/// Filter attached to the slot's EventFilters. Its onParamEvent delivers the view's named
		/// timeline events to onViewParamEvent.
		/// </summary>
		public global::momo.system.ParamEventFilter _eventFilter;
		
		/// <summary>
		/// Blocks mouse input on the view's topLayer, but only between the block and unblock steps
		/// of a jackpot sequence.
		/// </summary>
		public global::lorvinor.utils.ViewMouseEventBlocker _machineBlocker;
		
		/// <summary>
		/// Used once, in initWithView, to create the sound node.
		/// </summary>
		public global::britevex.shared.UIFactory _uiFactory;
		
		/// <summary>
		/// Sound node created for each view and added as its child. Dispose removes it in Dispose
		/// mode.
		/// </summary>
		public heat.views.ext.slotMachine.slot.SoundsSlotView _sounds;
		
		/// <summary>
		/// First-in, first-out queue of collect sequences. onBalanceCollected appends to it, and
		/// checkCollect shifts the oldest entry into the ActionPlayer.
		/// </summary>
		public global::Array<object> collectActions;
		
		static SlotGameTotalWinPresenter() {
			// The value is static, so every presenter instance shares it, and a change made at
			// runtime affects sequences built afterwards, not ones already built.
			global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter.CHIPS_CHANGE_ANIMATION_TIME = 500;
		}
		
		
		/// <summary>
		/// Allocation-only constructor for the Haxe runtime. It skips the initialiser, so
		/// collectActions, the five signals and every dependency stay null until they are set some
		/// other way.
		/// </summary>
		public SlotGameTotalWinPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Constructor for dependency injection. It only delegates to the static helper below, so
		/// all the set-up lives in one place.
		/// </summary>
		public SlotGameTotalWinPresenter(global::lorvinor.gametable.slotMachine.models.ITotalWinModel model, global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel containerModel, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel reelsModel, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel balanceModel, global::lorvinor.formatting.amount.IAmountFormatter slotWinAmountFomatter, global::lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter, global::britevex.shared.UIFactory uiFactory, global::lorvinor.gametable.slotMachine.slotGame.formatting.ISlotWinRounding slotWinRounding) {
			unchecked {
				global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter.__hx_ctor_pf_gametable_slotMachine_slotGame_views_SlotGameTotalWinPresenter(this, model, containerModel, reelsModel, balanceModel, slotWinAmountFomatter, chipsAmountFormatter, uiFactory, slotWinRounding);
			}
		}
		
		
		/// <summary>
		/// Creates the queue and the five signals before storing dependencies, so every signal
		/// field is non-null once construction ends. view, jackpotPanel and the fields tied to the
		/// view stay null until initWithView or an outside assignment.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_views_SlotGameTotalWinPresenter(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter __hx_this, global::lorvinor.gametable.slotMachine.models.ITotalWinModel model, global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel containerModel, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel reelsModel, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel balanceModel, global::lorvinor.formatting.amount.IAmountFormatter slotWinAmountFomatter, global::lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter, global::britevex.shared.UIFactory uiFactory, global::lorvinor.gametable.slotMachine.slotGame.formatting.ISlotWinRounding slotWinRounding) {
			unchecked {
				// The queue starts empty, so checkCollect has nothing to push until the first
				// collect arrives.
				__hx_this.collectActions = new global::Array<object>(new object[]{});
				__hx_this._additionalAnimationCancelAction = momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this.winIncreaseAnimationStart = momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this.jackpotDecreaseAnimationStart = momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this.jackPotAnimationEnded = momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this.collectAnimationEnded = momo.signals._Signal0.Signal0_Impl_._new();
				// Dependencies are only stored here. Nothing subscribes to them until
				// initWithView, so a presenter that is constructed but not initialised reacts to
				// no model signal.
				__hx_this._model = model;
				__hx_this._containerModel = containerModel;
				__hx_this._reelsModel = reelsModel;
				__hx_this._balanceModel = balanceModel;
				__hx_this._slotWinAmountFormatter = slotWinAmountFomatter;
				__hx_this._chipsAmountFormatter = chipsAmountFormatter;
				__hx_this._uiFactory = uiFactory;
				__hx_this._slotWinRounding = slotWinRounding;
			}
		}
		
		
		/// <summary>
		/// Returns the presenter itself for any TView_c. No check against the view type takes
		/// place.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			unchecked {
				#line 31 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				return this;
			}
		}
		
		
		/// <summary>
		/// Untyped entry point from the presenter interface. The cast throws InvalidCastException
		/// for a view of another type. A null view passes the cast and then fails when the typed
		/// overload calls AddChild.
		/// </summary>
		public virtual void initWithView(object view) {
			unchecked {
				#line 35 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.initWithView(((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (view) ));
			}
		}
		
		
		/// <summary>
		/// Wiring order matters. The sounds and the ActionPlayer are created before any model
		/// subscription, so handlers fired by those signals find both ready. Between them,
		/// onBalanceCollected is subscribed to the model's onTotalWinAnimationStart. The current
		/// total win is shown last, after the view is stored.
		/// </summary>
		public virtual void initWithView(global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view) {
			unchecked {
				#line 38 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.view = view;
				#line 39 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The sound node comes from the factory fully initialised. Adding it as a child of
				// the view ties its lifetime to this presenter's Dispose.
				this._sounds = this._uiFactory.createAndInitialize<global::heat.views.ext.slotMachine.slot.SoundsSlotView>(typeof(global::heat.views.ext.slotMachine.slot.SoundsSlotView));
				#line 40 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				view.AddChild(this._sounds);
				#line 41 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The ActionPlayer advances on the view's FramePulse, so queued sequences only
				// progress while that view is pulsing.
				this._actionPlayer = new global::lorvinor.utils.ActionPlayer(view.FramePulse);
				#line 43 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (global::haxe.lang.Runtime.getField(this._model, "onTotalWinAnimationStart", 1060229141, true)) ))) ).add(new global::haxe.lang.Closure(this, "onBalanceCollected", 863479564));
				#line 44 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// A new filter per initWithView. onViewParamEvent receives only the event name,
				// and names it does not list are ignored.
				this._eventFilter = new global::momo.system.ParamEventFilter();
				#line 45 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this._eventFilter.onParamEvent.add(new global::haxe.lang.Closure(this, "onViewParamEvent", 415739025));
				#line 46 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Attaching to view.slot.EventFilters is what lets the timeline events reach this
				// presenter. Dispose detaches this same instance.
				view.slot.EventFilters.Add(this._eventFilter);
				#line 48 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The blocker is created here but stays idle until a jackpot sequence runs its
				// block step.
				this._machineBlocker = new global::lorvinor.utils.ViewMouseEventBlocker(view.topLayer);
				#line 50 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._reelsModel, "stateChanged", 174503651, true)) ).add(new global::haxe.lang.Closure(this, "onReelStateChanged", 1625021468));
				#line 52 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._containerModel, "onSlotClosed", 521089097, true)) ).add(new global::haxe.lang.Closure(this, "onSlotClosed", 521089097));
				#line 54 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Initial display of the model's current total win, without animation, through the
				// same rounding and formatter that later updates use.
				this.showTotalWinValue(this._balanceModel.get_totalWin());
			}
		}
		
		
		public virtual global::System.Type getViewType() {
			unchecked {
				#line 59 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::System.Exception notImplementedError = global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SlotGameTotalWinPresenter", "."), "getViewType")));
				#line 59 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				throw notImplementedError;
			}
		}
		
		
		/// <summary>
		/// Undoes initWithView. The three model subscriptions are removed first, each with a fresh
		/// Closure naming the same target and method as the one added, so no model signal calls
		/// back while the fields below are torn down.
		/// </summary>
		public virtual void Dispose() {
			unchecked {
				#line 63 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (global::haxe.lang.Runtime.getField(this._model, "onTotalWinAnimationStart", 1060229141, true)) ))) ).remove(new global::haxe.lang.Closure(this, "onBalanceCollected", 863479564));
				#line 64 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._containerModel, "onSlotClosed", 521089097, true)) ).remove(new global::haxe.lang.Closure(this, "onSlotClosed", 521089097));
				#line 65 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._reelsModel, "stateChanged", 174503651, true)) ).remove(new global::haxe.lang.Closure(this, "onReelStateChanged", 1625021468));
				#line 67 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The sound node is removed in Dispose mode. This line has no guard, so a second
				// Dispose call runs it again on a node already removed.
				this.view.RemoveChild(this._sounds, global::Evtero.Components.ComponentRemoveMode.Dispose);
				#line 69 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The is object check lets a repeated Dispose skip this block. clear runs before
				// the reference is nulled.
				if (( this._actionPlayer is object )) {
					this._actionPlayer.clear();
					#line 70 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					this._actionPlayer = default(global::lorvinor.utils.ActionPlayer);
				}
				#line 72 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Detaching the filter and removing its handler means later param events from the
				// view no longer reach onViewParamEvent.
				if (( this._eventFilter is object )) {
					#line 73 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					this.view.slot.EventFilters.Remove(this._eventFilter);
					#line 74 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					this._eventFilter.onParamEvent.remove(new global::haxe.lang.Closure(this, "onViewParamEvent", 415739025));
					#line 75 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					this._eventFilter = default(global::momo.system.ParamEventFilter);
				}
			}
		}
		
		
		/// <summary>
		/// Stops the win-line sound when the container reports the slot closed. The matching Play
		/// is in showWinAnimation, which skips it while the container is closed.
		/// </summary>
		public virtual void onSlotClosed() {
			unchecked {
				#line 83 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Scene.V3.SoundPlayerNode winLineSound = this._sounds.sndWinLineSound;
				#line 83 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				winLineSound.Stop();
			}
		}
		
		
		/// <summary>
		/// True only when the last round had a win and the reel state is
		/// AnimationSpinResultDisplaying. The state is read by name and compared as an object
		/// reference. It is checked before each additional animation round, so either condition
		/// turning false ends that loop.
		/// </summary>
		public virtual bool canPlayAdditionalAnimation() {
			unchecked {
				#line 88 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				return this._balanceModel.isHaveWinInLastRound() && ((object) (((global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState) (global::haxe.lang.Runtime.getField(this._reelsModel, "state", 67859985, true)) )) ) == ((object) (global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinResultDisplaying) );
			}
		}
		
		
		/// <summary>
		/// Reacts only to reel state indexes 4 and 10. Every other state falls through the switch
		/// with no effect.
		/// </summary>
		public virtual void onReelStateChanged() {
			unchecked {
				#line 91 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The state is read by name through the runtime on each change, so it reflects the
				// model at the moment the signal fires.
				global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState state = ((global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState) (global::haxe.lang.Runtime.getField(this._reelsModel, "state", 67859985, true)) );
				#line 91 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				switch (state.index) {
					// Index 4 cancels the model's total-win animation and cuts short any running
					// additional animation round. It queues nothing new.
					case 4:
					{
						#line 98 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._model, "onTotalWinAnimationCancaled", 2044130314, true)) ).emit();
						#line 99 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._additionalAnimationCancelAction.emit();
						#line 100 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
				
					// Index 10 emits the cancel before showWinAnimation queues new sequences, so a
					// running additional round is cut short before the next win sequence is
					// queued.
					case 10:
					{
						#line 92 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._additionalAnimationCancelAction.emit();
						#line 93 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.showWinAnimation();
						#line 94 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
				
				}
			}
		}
		
		
		/// <summary>
		/// Maps the view's named timeline events to sounds, to this presenter's gate signals and to
		/// total-win model calls. A name not listed falls through the switch and does nothing.
		/// </summary>
		public virtual void onViewParamEvent(string eventName) {
			unchecked {
				#line 102 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				switch (eventName) {
					// bonusAdded only plays the chips-added sound. No sequence waits on it.
					case "bonusAdded":
					{
						#line 107 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode chipsAddedSound = this._sounds.slotChipsAddedSound;
						#line 107 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						chipsAddedSound.Play();
						#line 109 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					// txtWinIncrease releases the total-win count-up that the jackpot transfer
					// animation is waiting on.
					case "txtWinIncrease":
					{
						#line 114 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.winIncreaseAnimationStart.emit();
						#line 116 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					// chipsAdded releases the wait inside a collect sequence, which then resets
					// the panel.
					case "chipsAdded":
					{
						#line 118 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.collectAnimationEnded.emit();
						#line 120 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					// txtJackpotDecrease releases the jackpot count-down in the jackpot transfer
					// animation.
					case "txtJackpotDecrease":
					{
						#line 125 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.jackpotDecreaseAnimationStart.emit();
						#line 127 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					// showTopPanel is passed on to the total-win model as its
					// onCollectAnimationStart signal.
					case "showTopPanel":
					{
						#line 129 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._model, "onCollectAnimationStart", 724584041, true)) ).emit();
						#line 130 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					// sndJackpot plays the jackpot sound. No sequence waits on it.
					case "sndJackpot":
					{
						#line 132 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode jackpotSound = this._sounds.sndJackpotSound;
						#line 132 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						jackpotSound.Play();
						#line 134 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					// amountBurns plays the sound of the amount burning into chips. No sequence
					// waits on it.
					case "amountBurns":
					{
						#line 136 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode amountBurnSound = this._sounds.slotAmountBurnIntoChipsSound;
						#line 136 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						amountBurnSound.Play();
						#line 138 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					// jackpotPrizeAdded releases the final wait of the jackpot transfer animation.
					case "jackpotPrizeAdded":
					{
						#line 143 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.jackPotAnimationEnded.emit();
						#line 145 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					// startUserCollectWinsAnimation is passed on as a direct call on the total-win
					// model.
					case "startUserCollectWinsAnimation":
					{
						#line 147 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._model.userWinsCollectedAnimationStarted();
						#line 149 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Handler for the model's onTotalWinAnimationStart, whose payload arrives as the collect
		/// mode. The sequence is built immediately, so it captures the amounts held in the models
		/// at this moment. checkCollect then moves the oldest queued sequence to the player. One
		/// entry is appended and one is shifted per call, so a queue that was empty is empty again
		/// afterwards.
		/// </summary>
		public virtual void onBalanceCollected(global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode mode) {
			unchecked {
				#line 153 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.collectActions.push(this.createCollectBalanceAction(mode));
				#line 155 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.checkCollect();
			}
		}
		
		
		/// <summary>
		/// Builds one collect sequence. While the container is open the steps are: round the shown
		/// total to the credited amount, the step for this mode, cancel the model's total-win
		/// animation, wait for chipsAdded, reset the panel, run the model's progress state on end,
		/// and a last step holding the remaining delta. When the container is closed, nothing
		/// animates.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction createCollectBalanceAction(global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode mode) {
			unchecked {
				#line 160 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				if (!this._containerModel.isClosed()) {
					#line 162 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// All three amounts are read when the sequence is built, not when it runs, so
					// later model changes do not reach this sequence.
					double totalWin = this._balanceModel.get_totalWin();
					#line 164 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					double roundedTotalWin = this._slotWinRounding.roundWinBeforeAddToBalance(totalWin);
					#line 166 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					double collectedWin = this._model.getCollectedWinValue();
					#line 167 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// Either a 250-long animation from the displayed rounding to the credited
					// rounding, or an EmptyAction when the two match within 0.001.
					global::Evtero.Actions.AbstractAction roundAction = this.roundTotalWinBeforeAddToBalance(totalWin);
					#line 175 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// This step is a function object holding the mode and this presenter. No other
					// step uses the mode, so the collect mode only affects the sequence here.
					global::Evtero.Actions.FuncAction collectModeAction = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createCollectBalanceAction_193__Fun(mode, this)) ));
					#line 176 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// Emitting onTotalWinAnimationCancaled is wrapped as a step, so it happens
					// when the sequence reaches it, after the rounding and mode steps, not at
					// build time.
					global::Evtero.Actions.FuncAction cancelAnimationAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._model, "onTotalWinAnimationCancaled", 2044130314, true)) ), "emit", 1125490259));
					#line 177 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					object collectEndedSignal = null;
					#line 177 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// The WaitAction receives a dynamic object whose only field is addOnce of
					// collectAnimationEnded. onViewParamEvent emits that signal for chipsAdded.
					haxe.lang.Function addOnceCollectEnded = new haxe.lang.Closure(((momo.signals.SignalBase0) (this.collectAnimationEnded) ), "addOnce", 99598402);
					#line 177 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					collectEndedSignal = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{addOnceCollectEnded}, new int[]{}, new double[]{});
					#line 177 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					momo.ext.actions.WaitAction waitCollectEnded = new momo.ext.actions.WaitAction(collectEndedSignal);
					#line 178 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// The panel returns to its default form only after the chipsAdded wait is
					// released.
					global::Evtero.Actions.FuncAction defaultPanelAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "totalWinPanel_DefaultPanel", 648313046));
					#line 181 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// The model's progress method is bound here and run through
					// executingOnEndFuncAction, unlike the plain funcAction steps around it.
					haxe.lang.Function progressState = new global::haxe.lang.Closure(this._model, "totalwinAnimationProgressState", 451143288);
					#line 183 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					haxe.lang.Function updateTotalWin = new haxe.lang.Closure(this, "updateTotalWinValue", 775081424);
					#line 183 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// Delta between the credited total and what the model reports as collected. If
					// roundWinBeforeAddToBalance yields 12.5 and getCollectedWinValue returns 10,
					// winDelta is 2.5, and it is handed to the last step together with the
					// updateTotalWinValue closure.
					double winDelta = roundedTotalWin - collectedWin;
					#line 174 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// The seven steps are listed in their intended order. Moving one would, for
					// instance, reset the panel before chipsAdded or cancel the total-win
					// animation before the rounding animation finishes.
					return new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{roundAction, collectModeAction, cancelAnimationAction, waitCollectEnded, defaultPanelAction, global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createCollectBalanceAction_203__Fun(progressState)) )), global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createCollectBalanceAction_204__Fun(updateTotalWin, winDelta)) ))}));
				}
				
				#line 190 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Closed container: the display drops to 0 while the sequence is being built, and
				// an EmptyAction takes the sequence's place in the queue.
				this.updateTotalWinValue(((double) (0) ));
				#line 192 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				return new momo.ext.actions.EmptyAction();
			}
		}
		
		
		/// <summary>
		/// Called for reel state index 10. It first drains one queued collect, then returns early
		/// when the last round had no win. Otherwise it plays the win-line sound unless the slot is
		/// closed, and queues either the jackpot sequence or the normal win sequence, never both.
		/// </summary>
		public virtual void showWinAnimation() {
			unchecked {
				#line 196 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.checkCollect();
				#line 198 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// With no win in the last round, only the collect drain above takes effect. No
				// sound plays and no sequence is queued.
				if (!this._balanceModel.isHaveWinInLastRound()) {
					#line 198 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					return;
				}
				
				#line 200 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The sound is skipped while closed, which mirrors onSlotClosed stopping it.
				if (!this._containerModel.isClosed()) {
					#line 202 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					global::Evtero.Scene.V3.SoundPlayerNode winLineSound = this._sounds.sndWinLineSound;
					#line 202 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					winLineSound.Play();
				}
				
				#line 205 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// isLastWinJackpot is read by name and converted with Runtime.toBool. A jackpot
				// win queues the jackpot sequence and returns before the normal win sequence.
				if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this._balanceModel, "isLastWinJackpot", 1317114522, true))) {
					#line 207 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					this._actionPlayer.push(this.createCollectJackpotAction(), default(string));
					#line 208 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					return;
				}
				
				#line 210 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The normal path queues a count-up from previousTotalWin to totalWin.
				this._actionPlayer.push(((global::Evtero.Actions.AbstractAction) (this.createWinAnimationSequence()) ), default(string));
			}
		}
		
		
		/// <summary>
		/// Queues one additional round only while canPlayAdditionalAnimation holds. Each round ends
		/// by coming back here through checkCollectAndShowAdditionalAnimation, which forms the
		/// repeat loop.
		/// </summary>
		public virtual void showAdditionalAnimation() {
			unchecked {
				#line 214 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				if (this.canPlayAdditionalAnimation()) {
					#line 216 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					this._actionPlayer.push(this.createWinAnimationAdditionalSequence(), default(string));
				}
			}
		}
		
		
		/// <summary>
		/// Moves at most one sequence per call, the oldest, from collectActions into the
		/// ActionPlayer. An empty queue leaves the player untouched.
		/// </summary>
		public virtual void checkCollect() {
			unchecked {
				#line 221 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				if (this.collectActions.length != 0) {
					#line 223 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// shift removes the head entry, and its value is cast back to an action before
					// being pushed.
					this._actionPlayer.push(((global::Evtero.Actions.AbstractAction) (this.collectActions.shift().value) ), default(string));
				}
			}
		}
		
		
		/// <summary>
		/// Tail step of every win, jackpot and additional sequence. It first drains one queued
		/// collect, then possibly queues another additional round.
		/// </summary>
		public virtual void checkCollectAndShowAdditionalAnimation() {
			unchecked {
				#line 228 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.checkCollect();
				#line 229 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.showAdditionalAnimation();
			}
		}
		
		
		/// <summary>
		/// Builds the normal win sequence: a 500 delay, two steps, a wait for the reels' next
		/// win-animation cycle, another 500 delay, a third step, a count-up of txtWin over
		/// CHIPS_CHANGE_ANIMATION_TIME, then the tail step. With previousTotalWin 40 and totalWin
		/// 55, the text moves from the formatted 40 to the formatted 55.
		/// </summary>
		public virtual momo.ext.actions.SingleFrameSequence createWinAnimationSequence() {
			unchecked {
				#line 232 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.Interval.EmptyIntervalAction firstDelay = new global::Evtero.Actions.Interval.EmptyIntervalAction(((float) (500) ));
				#line 233 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The three steps are function objects holding this presenter. Their work on the
				// view is defined in their own classes.
				global::Evtero.Actions.FuncAction firstStep = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_241__Fun(this)) ));
				#line 238 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction secondStep = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_242__Fun(this)) ));
				#line 243 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				object cycledSignal = null;
				#line 243 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Waiting on onWinAnimationCycled ties the sequence to the reel animation's own
				// cycle, so the gap after the first two steps lasts until the next cycle report.
				haxe.lang.Function addOnceCycled = new haxe.lang.Closure(((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._reelsModel, "onWinAnimationCycled", 268888933, true)) ), "addOnce", 99598402);
				#line 243 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				cycledSignal = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{addOnceCycled}, new int[]{}, new double[]{});
				#line 243 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				momo.ext.actions.WaitAction waitCycled = new momo.ext.actions.WaitAction(cycledSignal);
				#line 244 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.Interval.EmptyIntervalAction secondDelay = new global::Evtero.Actions.Interval.EmptyIntervalAction(((float) (500) ));
				#line 247 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction thirdStep = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_247__Fun(this)) ));
				#line 252 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.Interval.InterpolateIntervalAction<double> totalWinInterpolation = new global::Evtero.Actions.Interval.InterpolateIntervalAction<double>();
				#line 253 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The easing function object is created on first use and cached in its static
				// __hx_current. After that, every sequence and every presenter shares one
				// instance.
				global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_253__Fun easing = global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_253__Fun.__hx_current;
				#line 253 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				if (easing == default(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_253__Fun)) {
					#line 253 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_253__Fun.__hx_current = (easing = new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_253__Fun());
				}
				
				#line 256 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function easingFunction = ((global::haxe.lang.Function) (easing) );
				#line 257 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function updateTotalWin = new haxe.lang.Closure(this, "updateTotalWinValue", 775081424);
				#line 257 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// endMapper wraps the easing and valueMapper wraps updateTotalWinValue. They
				// become the interpolation's value function and setter in the return below.
				haxe.lang.Function endMapper = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun_2(easingFunction)) );
				#line 256 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function valueMapper = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun_1(updateTotalWin)) );
				#line 255 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The start and end values are read at build time, previousTotalWin by name
				// through getField_f. The count-up therefore targets the totals as they were when
				// showWinAnimation ran.
				return new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{firstDelay, firstStep, secondStep, waitCycled, secondDelay, thirdStep, totalWinInterpolation.WithParameters(((float) (global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter.CHIPS_CHANGE_ANIMATION_TIME) ), ((double) (global::haxe.lang.Runtime.getField_f(this._balanceModel, "previousTotalWin", 1039123983, true)) ), ((double) (this._balanceModel.get_totalWin()) ), new global::System.Func<double, double, float, double>(new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun_0(endMapper).Delegate), new global::System.Action<double>(new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun(valueMapper).Delegate)), global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "checkCollectAndShowAdditionalAnimation", 1285393003)) ))}));
			}
		}
		
		
		/// <summary>
		/// Builds one additional round: wait for a cycle, a 500 delay, two steps, wait for the next
		/// cycle, another 500 delay, a third step. That run is wrapped in a CancellableAction bound
		/// to _additionalAnimationCancelAction. The continuation after it calls
		/// checkCollectAndShowAdditionalAnimation, which queues another round only while
		/// canPlayAdditionalAnimation holds.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction createWinAnimationAdditionalSequence() {
			unchecked {
				#line 264 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				object firstCycledSignal = null;
				#line 265 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Each wait gets its own wrapper around addOnce, so the two waits are released by
				// two separate cycle reports.
				haxe.lang.Function addOnceFirstCycle = new haxe.lang.Closure(((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._reelsModel, "onWinAnimationCycled", 268888933, true)) ), "addOnce", 99598402);
				#line 265 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				firstCycledSignal = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{addOnceFirstCycle}, new int[]{}, new double[]{});
				#line 264 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::momo.ext.actions.WaitAction waitFirstCycle = new momo.ext.actions.WaitAction(firstCycledSignal);
				#line 266 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.Interval.EmptyIntervalAction firstDelay = new global::Evtero.Actions.Interval.EmptyIntervalAction(((float) (500) ));
				#line 267 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction firstStep = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationAdditionalSequence_265__Fun(this)) ));
				#line 271 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction secondStep = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationAdditionalSequence_266__Fun(this)) ));
				#line 275 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				object secondCycledSignal = null;
				#line 275 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function addOnceSecondCycle = new haxe.lang.Closure(((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._reelsModel, "onWinAnimationCycled", 268888933, true)) ), "addOnce", 99598402);
				#line 275 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				secondCycledSignal = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{addOnceSecondCycle}, new int[]{}, new double[]{});
				#line 275 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				momo.ext.actions.WaitAction waitSecondCycle = new momo.ext.actions.WaitAction(secondCycledSignal);
				#line 276 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.Interval.EmptyIntervalAction secondDelay = new global::Evtero.Actions.Interval.EmptyIntervalAction(((float) (500) ));
				#line 278 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction thirdStep = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationAdditionalSequence_271__Fun(this)) ));
				#line 279 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Only the seven-step run is cancellable. continueAction sits outside the
				// CancellableAction, and whether another round follows is left to
				// canPlayAdditionalAnimation.
				global::momo.ext.actions.CancellableAction cancellableAnimation = new momo.ext.actions.CancellableAction(new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{waitFirstCycle, firstDelay, firstStep, secondStep, waitSecondCycle, secondDelay, thirdStep})), this._additionalAnimationCancelAction);
				#line 281 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction continueAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "checkCollectAndShowAdditionalAnimation", 1285393003));
				#line 263 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				return new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{cancellableAnimation, continueAction}));
			}
		}
		
		
		/// <summary>
		/// Builds the jackpot sequence: block input, await the jackpot panel task, a step, the
		/// transfer animation, then on-end steps that emit the local shown signal and unblock
		/// input, and finally the tail step. The panel call, and so its task, starts when this
		/// builder runs inside showWinAnimation, not when the sequence reaches the await.
		/// </summary>
		public virtual momo.ext.actions.SingleFrameSequence createCollectJackpotAction() {
			unchecked {
				#line 288 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// A new signal for each jackpot. Only this sequence's emitShown step emits it, and
				// the panel receives it together with lastWin.
				momo.signals.SignalBase0 jackpotShownSignal = momo.signals._Signal0.Signal0_Impl_._new();
				#line 290 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// lastWin is read by name. A null jackpotPanel makes this line throw
				// NullReferenceException before anything is queued.
				hxasync.Task<global::Unit> jackpotTask = this.jackpotPanel.setValueAndBlockUntillSignal(global::haxe.lang.Runtime.getField_f(this._balanceModel, "lastWin", 1471147878, true), jackpotShownSignal);
				#line 291 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Input on topLayer is blocked as the first step, before the panel task is
				// awaited.
				global::Evtero.Actions.FuncAction blockAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._machineBlocker, "block", 888960333));
				#line 292 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::momo.ext.actions.AwaitTaskAction awaitJackpot = new momo.ext.actions.AwaitTaskAction(jackpotTask);
				#line 293 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction jackpotStep = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createCollectJackpotAction_285__Fun(this)) ));
				#line 294 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The transfer animation is built now, so its lastWin, previousTotalWin and
				// totalWin values are fixed together with the panel call above.
				global::Evtero.Actions.AbstractAction transferAnimation = this.getChipsTransferSpinWinToTotalWinAnimationForJackpotWin();
				#line 295 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Emit and unblock use executingOnEndFuncAction and come after the transfer
				// animation, so input stays blocked through the whole transfer.
				global::Evtero.Actions.FuncAction emitShown = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(jackpotShownSignal, "emit", 1125490259));
				#line 296 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction unblockAction = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(this._machineBlocker, "unblock", 831351892));
				#line 297 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction continueAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "checkCollectAndShowAdditionalAnimation", 1285393003));
				#line 288 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				return new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{blockAction, awaitJackpot, jackpotStep, transferAnimation, emitShown, unblockAction, continueAction}));
			}
		}
		
		
		/// <summary>
		/// Builds the jackpot transfer: switch the total-win panel to its jackpot form, start the
		/// slot's jackpot animation, run two branches in parallel, then wait for jackpotPrizeAdded.
		/// One branch waits for txtJackpotDecrease and counts txtJackpot from lastWin down to 0
		/// over 2600. The other waits for txtWinIncrease and counts txtWin from previousTotalWin to
		/// totalWin over 2400.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getChipsTransferSpinWinToTotalWinAnimationForJackpotWin() {
			unchecked {
				#line 302 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction jackpotPanelAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "totalWinPanel_WinJackpotPanel", 1273321751));
				#line 303 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.FuncAction winJackpotAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "slot_WinJackpot", 1903337243));
				#line 305 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				object jackpotDecreaseSignal = null;
				#line 305 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function addOnceJackpotDecrease = new haxe.lang.Closure(((momo.signals.SignalBase0) (this.jackpotDecreaseAnimationStart) ), "addOnce", 99598402);
				#line 305 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				jackpotDecreaseSignal = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{addOnceJackpotDecrease}, new int[]{}, new double[]{});
				#line 305 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				momo.ext.actions.WaitAction waitJackpotDecrease = new momo.ext.actions.WaitAction(jackpotDecreaseSignal);
				#line 308 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.Interval.InterpolateIntervalAction<double> jackpotInterpolation = new global::Evtero.Actions.Interval.InterpolateIntervalAction<double>();
				#line 309 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Lazily cached easing, shared by every call. The total-win branch below uses a
				// different cached easing.
				global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_304__Fun jackpotEasing = global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_304__Fun.__hx_current;
				#line 309 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				if (jackpotEasing == default(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_304__Fun)) {
					#line 309 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_304__Fun.__hx_current = (jackpotEasing = new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_304__Fun());
				}
				
				#line 312 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function jackpotEasingFunction = ((global::haxe.lang.Function) (jackpotEasing) );
				#line 313 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function setJackpot = new haxe.lang.Closure(this, "setJackpotValue", 1746882173);
				#line 313 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function jackpotEndMapper = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun_2(jackpotEasingFunction)) );
				#line 312 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function jackpotValueMapper = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun_1(setJackpot)) );
				#line 311 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The start and end are fixed at build time. With lastWin 1000, each tick writes a
				// value between 1000 and 0 through setJackpotValue.
				global::momo.ext.actions.SingleFrameSequence jackpotSequence = new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{waitJackpotDecrease, jackpotInterpolation.WithParameters(((float) (2600) ), ((double) (global::haxe.lang.Runtime.getField_f(this._balanceModel, "lastWin", 1471147878, true)) ), ((double) (0) ), new global::System.Func<double, double, float, double>(new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun_0(jackpotEndMapper).Delegate), new global::System.Action<double>(new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun(jackpotValueMapper).Delegate))}));
				#line 316 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				object winIncreaseSignal = null;
				#line 316 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function addOnceWinIncrease = new haxe.lang.Closure(((momo.signals.SignalBase0) (this.winIncreaseAnimationStart) ), "addOnce", 99598402);
				#line 316 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				winIncreaseSignal = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{addOnceWinIncrease}, new int[]{}, new double[]{});
				#line 316 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Separate wrapper for winIncreaseAnimationStart. Each branch is released by its
				// own view event.
				momo.ext.actions.WaitAction waitWinIncrease = new momo.ext.actions.WaitAction(winIncreaseSignal);
				#line 317 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.Interval.InterpolateIntervalAction<double> totalWinInterpolation = new global::Evtero.Actions.Interval.InterpolateIntervalAction<double>();
				#line 318 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_313__Fun totalWinEasing = global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_313__Fun.__hx_current;
				#line 318 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				if (totalWinEasing == default(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_313__Fun)) {
					#line 318 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_313__Fun.__hx_current = (totalWinEasing = new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_313__Fun());
				}
				
				#line 321 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function totalWinEasingFunction = ((global::haxe.lang.Function) (totalWinEasing) );
				#line 322 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function updateTotalWin = new haxe.lang.Closure(this, "updateTotalWinValue", 775081424);
				#line 322 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function totalWinEndMapper = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun_2(totalWinEasingFunction)) );
				#line 321 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function totalWinValueMapper = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun_1(updateTotalWin)) );
				#line 320 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Count-up from previousTotalWin to totalWin through updateTotalWinValue, with
				// both values read at build time.
				global::momo.ext.actions.SingleFrameSequence totalWinSequence = new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{waitWinIncrease, totalWinInterpolation.WithParameters(((float) (2400) ), ((double) (global::haxe.lang.Runtime.getField_f(this._balanceModel, "previousTotalWin", 1039123983, true)) ), ((double) (this._balanceModel.get_totalWin()) ), new global::System.Func<double, double, float, double>(new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun_0(totalWinEndMapper).Delegate), new global::System.Action<double>(new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun(totalWinValueMapper).Delegate))}));
				#line 300 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Copies the two branches into an AbstractAction array for the Parallel
				// constructor. An element of another type would throw InvalidCastException in the
				// cast.
				global::Array<object> parallelParts = new global::Array<object>(new object[]{jackpotSequence, totalWinSequence});
				#line 300 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.Parallel parallel = null;
				#line 300 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::Evtero.Actions.AbstractAction[] parallelActions = new global::Evtero.Actions.AbstractAction[parallelParts.length];
					#line 300 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					{
						#line 300 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						int index = 0;
						#line 300 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						int count = parallelParts.length;
						#line 300 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						while ((index < count)) {
							#line 300 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
							int current = index++;
							#line 300 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
							parallelActions[current] = ((global::Evtero.Actions.AbstractAction) (parallelParts[current]) );
						}
					}
					
				#line 300 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Both branches are handed to Parallel together, and each is held by its own view
				// event. When each one actually starts follows the view timeline, not this array.
				parallel = new global::Evtero.Actions.Parallel(parallelActions);
				#line 328 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				object jackpotEndedSignal = null;
				#line 328 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				haxe.lang.Function addOnceJackpotEnded = new haxe.lang.Closure(((momo.signals.SignalBase0) (this.jackPotAnimationEnded) ), "addOnce", 99598402);
				#line 328 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				jackpotEndedSignal = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{addOnceJackpotEnded}, new int[]{}, new double[]{});
				#line 329 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The sequence continues past the parallel part only after jackpotPrizeAdded
				// arrives.
				momo.ext.actions.WaitAction waitJackpotEnded = new momo.ext.actions.WaitAction(jackpotEndedSignal);
				#line 301 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				return new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{jackpotPanelAction, winJackpotAction, parallel, waitJackpotEnded}));
			}
		}
		
		
		/// <summary>
		/// Rounds to a whole number with Math.round and formats it with the chips formatter, so
		/// txtJackpot shows no fractions. For example, 999.6 becomes 1000.
		/// </summary>
		public virtual void setJackpotValue(double value) {
			unchecked {
				#line 335 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::lorvinor.formatting.chips.IChipsAmountFormatter formatter = this._chipsAmountFormatter;
				#line 335 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				int roundedValue = global::Math.round(value);
				#line 335 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.view.txtJackpot.FormattedTextLine.Text = formatter.format(roundedValue, default(global::lorvinor.formatting.amount.AmountFormatOptions));
			}
		}
		
		
		/// <summary>
		/// Writes "LAST WIN + " followed by the rounded, formatted value into txtChipsAmount.
		/// </summary>
		public virtual void showLastWinValue(double value) {
			unchecked {
				#line 338 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				string chipsStr = this.formatSlotWin(value);
				#line 339 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.view.txtChipsAmount.FormattedTextLine.Text = global::haxe.lang.Runtime.concat("LAST WIN + ", chipsStr);
			}
		}
		
		
		/// <summary>
		/// Writes "+ " followed by the rounded, formatted value into txtChipsAmount, the same text
		/// line that showLastWinValue uses.
		/// </summary>
		public virtual void showWinValue(double value) {
			unchecked {
				#line 342 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				string chipsStr = this.formatSlotWin(value);
				#line 343 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.view.txtChipsAmount.FormattedTextLine.Text = global::haxe.lang.Runtime.concat("+ ", chipsStr);
			}
		}
		
		
		/// <summary>
		/// Setter for the count-ups. It writes the same text as setTotalWinValue.
		/// </summary>
		public virtual void updateTotalWinValue(double value) {
			unchecked {
				#line 346 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.view.txtWin.FormattedTextLine.Text = this.formatSlotWin(value);
			}
		}
		
		
		/// <summary>
		/// Initial display path from initWithView. It only forwards to setTotalWinValue.
		/// </summary>
		public virtual void showTotalWinValue(double value) {
			unchecked {
				#line 350 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.setTotalWinValue(value);
			}
		}
		
		
		/// <summary>
		/// Setter for the rounding animation in roundTotalWinBeforeAddToBalance.
		/// </summary>
		public virtual void setTotalWinValue(double value) {
			unchecked {
				#line 353 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				this.view.txtWin.FormattedTextLine.Text = this.formatSlotWin(value);
			}
		}
		
		
		/// <summary>
		/// Every txtWin and txtChipsAmount string passes through here: roundWin first, then the
		/// amount formatter with default options.
		/// </summary>
		public virtual string formatSlotWin(double value) {
			unchecked {
				#line 356 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				global::lorvinor.formatting.amount.IAmountFormatter formatter = this._slotWinAmountFormatter;
				#line 356 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				double roundedValue = this._slotWinRounding.roundWin(value);
				#line 356 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				return formatter.format(roundedValue, default(global::lorvinor.formatting.amount.AmountFormatOptions));
			}
		}
		
		
		/// <summary>
		/// Returns an animation of the shown total from its display rounding to its credited
		/// rounding, or an EmptyAction when they match. The 0.001 tolerance absorbs floating-point
		/// noise such as 0.1 + 0.2 against 0.3. A real difference, say 12.35 against 12.3, animates
		/// over 250 through setTotalWinValue.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction roundTotalWinBeforeAddToBalance(double value) {
			unchecked {
				#line 364 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				double roundedWin = this._slotWinRounding.roundWin(value);
				#line 365 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				double balanceWin = this._slotWinRounding.roundWinBeforeAddToBalance(value);
				#line 364 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				double difference = roundedWin - balanceWin;
				#line 364 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				double absDifference = global::System.Math.Abs(difference);
				#line 364 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// The comparison is strict, so a difference of exactly 0.001 counts as equal and
				// yields the EmptyAction.
				if (absDifference > 0.001) {
					#line 367 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					global::Evtero.Actions.Interval.InterpolateIntervalAction<double> interpolation = new global::Evtero.Actions.Interval.InterpolateIntervalAction<double>();
					#line 368 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// Another lazily cached easing instance, shared by every call.
					global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_357__Fun easing = global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_357__Fun.__hx_current;
					#line 368 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					if (easing == default(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_357__Fun)) {
						#line 368 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_357__Fun.__hx_current = (easing = new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_357__Fun());
					}
					
					#line 371 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					haxe.lang.Function easingFunction = ((global::haxe.lang.Function) (easing) );
					#line 372 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					haxe.lang.Function setTotalWin = new haxe.lang.Closure(this, "setTotalWinValue", 1527671959);
					#line 372 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					haxe.lang.Function endMapper = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun_2(easingFunction)) );
					#line 371 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					haxe.lang.Function valueMapper = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun_1(setTotalWin)) );
					#line 370 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
					// The setter is setTotalWinValue, so every tick goes back through roundWin in
					// formatSlotWin before it is shown.
					return interpolation.WithParameters(((float) (250) ), ((double) (roundedWin) ), ((double) (balanceWin) ), new global::System.Func<double, double, float, double>(new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun_0(endMapper).Delegate), new global::System.Action<double>(new global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun(valueMapper).Delegate));
				}
				
				#line 367 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				return new momo.ext.actions.EmptyAction();
			}
		}
		
		
		/// <summary>
		/// Sets a field by its name hash for the Haxe runtime. The value is cast to the field's
		/// type, so a wrong type throws InvalidCastException, and unknown hashes go to the base
		/// class. The static CHIPS_CHANGE_ANIMATION_TIME is not reachable here.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 841805683:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						// The array needs the runtime's own cast to Array<object>, not a plain
						// cast.
						this.collectActions = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 547732067:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._sounds = ((global::heat.views.ext.slotMachine.slot.SoundsSlotView) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 785484951:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 133971666:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._machineBlocker = ((global::lorvinor.utils.ViewMouseEventBlocker) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 1049368947:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._eventFilter = ((global::momo.system.ParamEventFilter) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 1612896918:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._actionPlayer = ((global::lorvinor.utils.ActionPlayer) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 1668730287:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._reelsModel = ((global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 117226311:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._containerModel = ((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 138373866:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._model = ((global::lorvinor.gametable.slotMachine.models.ITotalWinModel) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 418087884:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._balanceModel = ((global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 172849843:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._slotWinRounding = ((global::lorvinor.gametable.slotMachine.slotGame.formatting.ISlotWinRounding) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 609289866:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._chipsAmountFormatter = ((global::lorvinor.formatting.chips.IChipsAmountFormatter) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 834369171:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._slotWinAmountFormatter = ((global::lorvinor.formatting.amount.IAmountFormatter) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 1426290510:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						// This is one way jackpotPanel gets its value, since neither constructor
						// sets it.
						this.jackpotPanel = ((global::lorvinor.gametable.slotMachine.slotGame.views.IJackpotPanel) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 1405095438:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this._additionalAnimationCancelAction = ((momo.signals.SignalBase0) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 2015065948:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.winIncreaseAnimationStart = ((momo.signals.SignalBase0) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 1921427506:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.jackpotDecreaseAnimationStart = ((momo.signals.SignalBase0) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 2012857772:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.jackPotAnimationEnded = ((momo.signals.SignalBase0) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 1566763680:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.collectAnimationEnded = ((momo.signals.SignalBase0) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					case 1313813093:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.view = ((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (value) );
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return value;
					}
					
					
					default:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						// Unknown hashes are passed on unchanged, together with handleProperties.
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Reads a field or method by hash. Data fields return their current value; methods return
		/// a new Closure bound to this presenter on every call. Unknown hashes go to the base class
		/// with the given flags.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 301707365:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "roundTotalWinBeforeAddToBalance", 301707365);
					}
					
					
					case 1211224647:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "formatSlotWin", 1211224647);
					}
					
					
					case 1527671959:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "setTotalWinValue", 1527671959);
					}
					
					
					case 962606684:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "showTotalWinValue", 962606684);
					}
					
					
					case 775081424:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "updateTotalWinValue", 775081424);
					}
					
					
					case 276150226:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "showWinValue", 276150226);
					}
					
					
					case 1695127240:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "showLastWinValue", 1695127240);
					}
					
					
					case 1746882173:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "setJackpotValue", 1746882173);
					}
					
					
					case 727887964:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "getChipsTransferSpinWinToTotalWinAnimationForJackpotWin", 727887964);
					}
					
					
					case 375562558:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "createCollectJackpotAction", 375562558);
					}
					
					
					case 901259212:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "createWinAnimationAdditionalSequence", 901259212);
					}
					
					
					case 583491269:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "createWinAnimationSequence", 583491269);
					}
					
					
					case 1285393003:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "checkCollectAndShowAdditionalAnimation", 1285393003);
					}
					
					
					case 1525112258:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "checkCollect", 1525112258);
					}
					
					
					case 77518368:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "showAdditionalAnimation", 77518368);
					}
					
					
					case 382495717:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "showWinAnimation", 382495717);
					}
					
					
					case 692431620:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "createCollectBalanceAction", 692431620);
					}
					
					
					case 863479564:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "onBalanceCollected", 863479564);
					}
					
					
					case 841805683:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						// collectActions is returned as the live queue, so a caller can change
						// what checkCollect will push next.
						return this.collectActions;
					}
					
					
					case 415739025:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "onViewParamEvent", 415739025);
					}
					
					
					case 1625021468:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "onReelStateChanged", 1625021468);
					}
					
					
					case 650201433:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "canPlayAdditionalAnimation", 650201433);
					}
					
					
					case 521089097:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "onSlotClosed", 521089097);
					}
					
					
					case 144550015:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "Dispose", 144550015);
					}
					
					
					case 807316085:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "getViewType", 807316085);
					}
					
					
					case 1169282747:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return new haxe.lang.Closure(this, "initWithView", 1169282747);
					}
					
					
					case 547732067:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._sounds;
					}
					
					
					case 785484951:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._uiFactory;
					}
					
					
					case 133971666:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._machineBlocker;
					}
					
					
					case 1049368947:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._eventFilter;
					}
					
					
					case 1612896918:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._actionPlayer;
					}
					
					
					case 1668730287:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._reelsModel;
					}
					
					
					case 117226311:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._containerModel;
					}
					
					
					case 138373866:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._model;
					}
					
					
					case 418087884:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._balanceModel;
					}
					
					
					case 172849843:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._slotWinRounding;
					}
					
					
					case 609289866:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._chipsAmountFormatter;
					}
					
					
					case 834369171:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._slotWinAmountFormatter;
					}
					
					
					case 1426290510:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.jackpotPanel;
					}
					
					
					case 1405095438:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this._additionalAnimationCancelAction;
					}
					
					
					case 2015065948:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.winIncreaseAnimationStart;
					}
					
					
					case 1921427506:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.jackpotDecreaseAnimationStart;
					}
					
					
					case 2012857772:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.jackPotAnimationEnded;
					}
					
					
					case 1566763680:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.collectAnimationEnded;
					}
					
					
					case 1313813093:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.view;
					}
					
					
					default:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 301707365:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.roundTotalWinBeforeAddToBalance(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 1211224647:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.formatSlotWin(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 1527671959:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.setTotalWinValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 962606684:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.showTotalWinValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 775081424:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.updateTotalWinValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 276150226:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.showWinValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 1695127240:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.showLastWinValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 1746882173:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.setJackpotValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 727887964:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.getChipsTransferSpinWinToTotalWinAnimationForJackpotWin();
					}
					
					
					case 375562558:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.createCollectJackpotAction();
					}
					
					
					case 901259212:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.createWinAnimationAdditionalSequence();
					}
					
					
					case 583491269:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.createWinAnimationSequence();
					}
					
					
					case 1285393003:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.checkCollectAndShowAdditionalAnimation();
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 1525112258:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.checkCollect();
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 77518368:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.showAdditionalAnimation();
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 382495717:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.showWinAnimation();
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 692431620:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						// This builds a collect sequence but does not queue it, unlike
						// onBalanceCollected.
						return this.createCollectBalanceAction(((global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode) (dynargs[0]) ));
					}
					
					
					case 863479564:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						// A first argument that is not a SlotGameCollectMode fails in this cast.
						this.onBalanceCollected(((global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode) (dynargs[0]) ));
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 415739025:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.onViewParamEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 1625021468:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.onReelStateChanged();
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 650201433:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.canPlayAdditionalAnimation();
					}
					
					
					case 521089097:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.onSlotClosed();
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 144550015:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						this.Dispose();
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					case 807316085:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return this.getViewType();
					}
					
					
					case 1169282747:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						// The view is cast straight to the typed overload, skipping the object
						// overload.
						this.initWithView(((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (dynargs[0]) ));
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						break;
					}
					
					
					default:
					{
						#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				// Reached by every void case after its break.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists the instance field names for runtime reflection, then appends the base class's
		/// names. Methods and the static field are not listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("collectActions");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_sounds");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_uiFactory");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_machineBlocker");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_eventFilter");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_actionPlayer");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_reelsModel");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_containerModel");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_model");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_balanceModel");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_slotWinRounding");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_chipsAmountFormatter");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_slotWinAmountFormatter");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("jackpotPanel");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("_additionalAnimationCancelAction");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("winIncreaseAnimationStart");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("jackpotDecreaseAnimationStart");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("jackPotAnimationEnded");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("collectAnimationEnded");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				baseArr.push("view");
				#line 12 "../lorvinor/gametable/slotMachine/slotGame/views/SlotGameTotalWinPresenter.hx"
				base.__hx_getFields(baseArr);
			}
		}
	}
}
