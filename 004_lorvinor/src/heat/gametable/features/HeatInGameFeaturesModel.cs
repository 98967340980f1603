/*
 * Coordinates two table features, a megabonus indicator and an in-game promotion, alternating
 * which of the two is shown each time a shared counter runs out. The constructor subscribes the
 * model to signals from the game table, both feature models and the counter. Each handler reads or
 * writes the single _activeFeature value to decide what to show or hide next. Swaps are chained: a
 * handler first sets _activeFeature and then hides the current feature, and the matching onHidden
 * handler shows whichever feature _activeFeature now names. FeatureSet supplies the three states,
 * and a separate formatter builds level-up popup strings through an injected chips amount
 * formatter.
 */
using System;

namespace heat.gametable.features {
	/// <summary>
	/// Shared state is _activeFeature plus _swappingTimer. Signals can reach the handlers in any
	/// order, so onForceUpdate, onCounterFinished and onMegabonusUpdateFinished check the live
	/// feature models (promotion isActive, the megabonus indicator flag) before they switch
	/// features, instead of trusting _activeFeature alone.
	/// </summary>
	public class HeatInGameFeaturesModel : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable, global::lorvinor.gametable.IFeatureModel {
		
		/// <summary>
		/// DEFAULT_SWAPPING_TIME holds the same value the methods below pass as the literal 8000
		/// for a normal countdown, and GRACE_SWAPPING_TIME holds the literal 4000 used after a
		/// blocking promotion animation; changing only these fields leaves those literals as they
		/// are.
		/// </summary>
		static HeatInGameFeaturesModel() {
			unchecked {
				global::heat.gametable.features.HeatInGameFeaturesModel.DEFAULT_SWAPPING_TIME = ((double) (8000 ) );
				global::heat.gametable.features.HeatInGameFeaturesModel.GRACE_SWAPPING_TIME = ((double) (4000 ) );
			}
		}
		
		
		/// <summary>
		/// Leaves every field null and does not subscribe, so an instance built this way reacts to
		/// no signal until its fields are filled, for example through __hx_setField, and subscribe
		/// is called.
		/// </summary>
		public HeatInGameFeaturesModel(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
			
		}
		
		/// <summary>
		/// All setup happens in the static helper below; this constructor only forwards its
		/// arguments.
		/// </summary>
		public HeatInGameFeaturesModel(global::lorvinor.gametable.IGameTableModel gameTable, global::lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel inGamePromotion, global::heat.megabonus.gameTable.MegabonusFeatureModel megaBonus, global::lorvinor.logic.megabonus.MegabonusService megabonusService, global::Evtero.Game game) {
			unchecked {
				global::heat.gametable.features.HeatInGameFeaturesModel.__hx_ctor_heat_gametable_features_HeatInGameFeaturesModel(this, gameTable, inGamePromotion, megaBonus, megabonusService, game);
			}
		}
		
		
		/// <summary>
		/// Fields must be assigned before subscribe runs, because subscribe reads _gameTable,
		/// megaBonus, inGamePromotion and the counter's onFinished signal and would dereference
		/// null otherwise. The game is used only to get its frame pulse for the counter and is not
		/// stored. The starting state None means neither feature holds the slot until a force
		/// update, a finished hand or a megabonus event assigns one.
		/// </summary>
		public static void __hx_ctor_heat_gametable_features_HeatInGameFeaturesModel(global::heat.gametable.features.HeatInGameFeaturesModel __hx_this, global::lorvinor.gametable.IGameTableModel gameTable, global::lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel inGamePromotion, global::heat.megabonus.gameTable.MegabonusFeatureModel megaBonus, global::lorvinor.logic.megabonus.MegabonusService megabonusService, global::Evtero.Game game) {
			unchecked {
				__hx_this._gameTable = gameTable;
				__hx_this._megabonusService = megabonusService;
				__hx_this.inGamePromotion = inGamePromotion;
				__hx_this.megaBonus = megaBonus;
				// The counter advances on the game's frame pulse; its second argument is left
				// null.
				__hx_this._swappingTimer = new global::lorvinor.utils.SimpleCounter(game.FramePulse, default(global::haxe.lang.Null<double>));
				__hx_this._activeFeature = global::heat.gametable.features.FeatureSet.None;
				__hx_this.subscribe();
			}
		}
		
		
		/// <summary>
		/// Length of a normal countdown between swaps; the value is set in the static constructor.
		/// </summary>
		public static double DEFAULT_SWAPPING_TIME;
		
		/// <summary>
		/// Shorter countdown length, set in the static constructor, matching the literal used after
		/// a blocking promotion animation ends.
		/// </summary>
		public static double GRACE_SWAPPING_TIME;
		
		/// <summary>
		/// Source of the onForceUpdate and onNewTableSelected signals, which are looked up by name
		/// in subscribe and unsubscribe.
		/// </summary>
		public global::lorvinor.gametable.IGameTableModel _gameTable;
		
		/// <summary>
		/// Single countdown shared by both features; its onFinished signal drives
		/// onCounterFinished, the swap step.
		/// </summary>
		public global::lorvinor.utils.SimpleCounter _swappingTimer;
		
		/// <summary>
		/// Queried only through isTimeLeft to derive the megabonus indicator flag.
		/// </summary>
		public global::lorvinor.logic.megabonus.MegabonusService _megabonusService;
		
		/// <summary>
		/// Feature that currently holds the slot, or that the next onHidden callback should show.
		/// It is compared by reference against the three FeatureSet statics.
		/// </summary>
		public global::heat.gametable.features.FeatureSet _activeFeature;
		
		public global::lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel inGamePromotion;
		
		public global::heat.megabonus.gameTable.MegabonusFeatureModel megaBonus;
		
		/// <summary>
		/// Inverts the service's isTimeLeft: the indicator counts as active exactly when the
		/// service reports no time left. onForceUpdate, onCounterFinished and
		/// onMegabonusUpdateFinished rely on this flag to choose the megabonus over the promotion.
		/// </summary>
		public virtual bool get_isMegabonusIndicatorActive() {
			unchecked {
				return ( ! (this._megabonusService.get_isTimeLeft()) );
			}
		}
		
		
		/// <summary>
		/// Only detaches the signal handlers. It neither cancels the counter nor hides either
		/// feature, so call hideAll first if both must disappear.
		/// </summary>
		public virtual void Dispose() {
			unchecked {
				this.unsubscribe();
			}
		}
		
		
		/// <summary>
		/// Attaches every handler the swap logic depends on; the constructor calls it once. Calling
		/// it again would add a second set of closures.
		/// </summary>
		public virtual void subscribe() {
			unchecked {
				// The table's signals are fetched by name through the haxe runtime rather than as
				// typed members, then cast to the one-argument and zero-argument signal types that
				// onForceUpdate and onNewTable match.
				global::momo.signals.SignalBase1<object> dyn = ( (global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (global::haxe.lang.Runtime.getField(this._gameTable, "onForceUpdate", 1298631541, true)) ))) );
				dyn.@add(new global::haxe.lang.Closure(this, "onForceUpdate", 1298631541));
				global::momo.signals.SignalBase0 dyn1 = ( (global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._gameTable, "onNewTableSelected", 976997192, true)) );
				dyn1.@add(new global::haxe.lang.Closure(this, "onNewTable", 199544781));
				// The start of a megabonus update animation hides the promotion directly, without
				// touching _activeFeature or the counter.
				this.megaBonus.onUpdateAnimStarted.@add(new global::haxe.lang.Closure(this.inGamePromotion, "hide", 1158558914));
				this.megaBonus.onUpdateFinished.@add(new global::haxe.lang.Closure(this, "onMegabonusUpdateFinished", 1312912393));
				this.megaBonus.onConfirmationPopupShown.@add(new global::haxe.lang.Closure(this, "onMegabonusPopupShown", 1065201011));
				this.megaBonus.onHidden.@add(new global::haxe.lang.Closure(this, "onMegabonusHidden", 586993368));
				this.inGamePromotion.onHidden.@add(new global::haxe.lang.Closure(this, "onPromotionHidden", 245938062));
				this.inGamePromotion.onPromoExpired.@add(new global::haxe.lang.Closure(this, "onPromotionExpired", 867747585));
				this.inGamePromotion.onBlockingAnimationStarted.@add(new global::haxe.lang.Closure(this, "onPromotionBlockingAnimStarted", 350106839));
				this.inGamePromotion.onBlockingAnimationFinished.@add(new global::haxe.lang.Closure(this, "onPromotionBlockingAnimFinished", 2146806556));
				// The end of the countdown runs onCounterFinished, which performs the swap.
				this._swappingTimer.onFinished.@add(new global::haxe.lang.Closure(this, "onCounterFinished", 118561839));
			}
		}
		
		
		/// <summary>
		/// Mirror of subscribe: each remove builds a closure with the same target, name and hash as
		/// the one added there. Any signal added in subscribe needs a matching remove here, or its
		/// handler stays attached after Dispose.
		/// </summary>
		public virtual void unsubscribe() {
			unchecked {
				global::momo.signals.SignalBase1<object> dyn = ( (global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (global::haxe.lang.Runtime.getField(this._gameTable, "onForceUpdate", 1298631541, true)) ))) );
				dyn.@remove(new global::haxe.lang.Closure(this, "onForceUpdate", 1298631541));
				global::momo.signals.SignalBase0 dyn1 = ( (global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._gameTable, "onNewTableSelected", 976997192, true)) );
				dyn1.@remove(new global::haxe.lang.Closure(this, "onNewTable", 199544781));
				this.megaBonus.onUpdateAnimStarted.@remove(new global::haxe.lang.Closure(this.inGamePromotion, "hide", 1158558914));
				this.megaBonus.onUpdateFinished.@remove(new global::haxe.lang.Closure(this, "onMegabonusUpdateFinished", 1312912393));
				this.megaBonus.onConfirmationPopupShown.@remove(new global::haxe.lang.Closure(this, "onMegabonusPopupShown", 1065201011));
				this.megaBonus.onHidden.@remove(new global::haxe.lang.Closure(this, "onMegabonusHidden", 586993368));
				this.inGamePromotion.onHidden.@remove(new global::haxe.lang.Closure(this, "onPromotionHidden", 245938062));
				this.inGamePromotion.onPromoExpired.@remove(new global::haxe.lang.Closure(this, "onPromotionExpired", 867747585));
				this.inGamePromotion.onBlockingAnimationStarted.@remove(new global::haxe.lang.Closure(this, "onPromotionBlockingAnimStarted", 350106839));
				this.inGamePromotion.onBlockingAnimationFinished.@remove(new global::haxe.lang.Closure(this, "onPromotionBlockingAnimFinished", 2146806556));
				this._swappingTimer.onFinished.@remove(new global::haxe.lang.Closure(this, "onCounterFinished", 118561839));
			}
		}
		
		
		/// <summary>
		/// Sets the state to None before hiding, so onMegabonusHidden and onPromotionHidden find
		/// neither feature active and do not show the other one in turn. Idle display is re-enabled
		/// for later shows, and the counter is cancelled so no swap fires afterwards.
		/// </summary>
		public virtual void hideAll() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: hideAll", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideAll", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (85) )})) ));
				this._activeFeature = global::heat.gametable.features.FeatureSet.None;
				this.megaBonus.isIdleDisplayAllowed = true;
				this.megaBonus.hide();
				this.inGamePromotion.hide();
				this._swappingTimer.cancel();
			}
		}
		
		
		/// <summary>
		/// Hides the megabonus and forbids its idle display, but leaves _activeFeature and the
		/// counter as they are, so a running countdown can still trigger a swap later.
		/// </summary>
		public virtual void forceHideMegabonus() {
			unchecked {
				this.megaBonus.isIdleDisplayAllowed = false;
				this.megaBonus.hide();
			}
		}
		
		
		/// <summary>
		/// Rebuilds the feature state from a fresh round. The counter is cancelled first, so an old
		/// countdown cannot fire during the rebuild. The megabonus is refreshed with the round's
		/// big blind before the indicator flag is read, so the choice uses the updated state. The
		/// megabonus wins over the promotion. If neither is active, only the cancel takes effect
		/// and _activeFeature keeps its previous value. For example, when the service reports no
		/// time left, the indicator is active, the state becomes MegaBonus, the promotion is
		/// hidden, and showMegabonus starts an 8000 countdown.
		/// </summary>
		public virtual void onForceUpdate(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRound) {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: onForceUpdate", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onForceUpdate", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (101) )})) ));
				this._swappingTimer.cancel();
				// pokerRound is dereferenced without a null check.
				this.megaBonus.forceUpdate(pokerRound.BigBlind);
				if (this.get_isMegabonusIndicatorActive()) {
					global::lorvinor.log.PFLog.d("In-Game Feature: MEGABONUS active", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onForceUpdate", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (107) )})) ));
					this._activeFeature = global::heat.gametable.features.FeatureSet.MegaBonus;
					this.hidePromotion();
					this.showMegabonus();
				}
				else if (this.inGamePromotion.get_isActive()) {
					global::lorvinor.log.PFLog.d("In-Game Feature: PROMOTION active", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onForceUpdate", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (114) )})) ));
					this._activeFeature = global::heat.gametable.features.FeatureSet.InGamePromotion;
					// Passing false keeps the megabonus out of idle display while the promotion
					// holds the slot.
					this.hideMegabonus(false);
					this.showPromotion();
				}
			}
		}
		
		
		/// <summary>
		/// Only tells the megabonus model about the new table; the feature state and counter are
		/// left running.
		/// </summary>
		public virtual void onNewTable() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: onNewTable", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onNewTable", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (123) )})) ));
				this.megaBonus.setNewTable();
			}
		}
		
		
		/// <summary>
		/// Only asks the megabonus to refresh its indicator; no state change and no counter action.
		/// </summary>
		public virtual void onTableAnimsCompleted() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: onTableAnimsCompleted", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onTableAnimsCompleted", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (128) )})) ));
				this.megaBonus.tryUpdateIndicator();
			}
		}
		
		
		/// <summary>
		/// Hands the slot to the megabonus on every finished hand, whatever the promotion state,
		/// and allows idle display before passing isUserActive to updateProgress. The counter is
		/// not touched here.
		/// </summary>
		public virtual void onHandFinished(bool isUserActive) {
			unchecked {
				global::lorvinor.log.PFLog.d((("In-Game Feature: onHandFinished(" + global::Std.@string(((object) (isUserActive) )))) + ")", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onHandFinished", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (133) )})) ));
				this._activeFeature = global::heat.gametable.features.FeatureSet.MegaBonus;
				this.megaBonus.isIdleDisplayAllowed = true;
				this.megaBonus.updateProgress(isUserActive);
			}
		}
		
		
		/// <summary>
		/// The swap step. Only the current feature is hidden here; the other one is shown by the
		/// hidden-callback chain. For example, with MegaBonus active and the promotion active: the
		/// state becomes InGamePromotion and hideMegabonus(false) runs. When the megabonus raises
		/// onHidden, onMegabonusHidden sees InGamePromotion and calls showPromotion, which starts
		/// the next 8000 countdown.
		/// </summary>
		public virtual void onCounterFinished() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: onCounterFinished", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onCounterFinished", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (142) )})) ));
				// A swap to the promotion happens only if the promotion still reports itself
				// active. Otherwise the megabonus keeps the slot.
				if (((object) this._activeFeature) == ((object) global::heat.gametable.features.FeatureSet.MegaBonus) && this.inGamePromotion.get_isActive()) {
					this._activeFeature = global::heat.gametable.features.FeatureSet.InGamePromotion;
					this.hideMegabonus(false);
				}
				else if (((object) this._activeFeature) == ((object) global::heat.gametable.features.FeatureSet.InGamePromotion) && this.get_isMegabonusIndicatorActive()) {
					this._activeFeature = global::heat.gametable.features.FeatureSet.MegaBonus;
					this.hidePromotion();
				}
			}
		}
		
		
		/// <summary>
		/// Starts only when the counter is idle, so repeated show calls during a countdown do not
		/// lengthen it. Handlers that need a full restart call start directly instead.
		/// </summary>
		public virtual void startSwappingTimer(double time) {
			unchecked {
				if ( ! (this._swappingTimer.isRunning) ) {
					this._swappingTimer.start(time, default(global::haxe.lang.Null<double>));
				}
			}
		}
		
		
		/// <summary>
		/// Idle display is allowed before the indicator refresh, so the refresh runs with the flag
		/// already set. The countdown then starts with the default length unless one is already
		/// running.
		/// </summary>
		public virtual void showMegabonus() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: showMegabonus (timer start)", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showMegabonus", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (161) )})) ));
				this.megaBonus.isIdleDisplayAllowed = true;
				this.megaBonus.tryUpdateIndicator();
				this.startSwappingTimer(((double) (8000) ));
			}
		}
		
		
		/// <summary>
		/// The idle flag is set before hide, so the megabonus model sees the new value while it
		/// hides.
		/// </summary>
		public virtual void hideMegabonus(bool idleAllowed) {
			unchecked {
				global::lorvinor.log.PFLog.d((("In-Game Feature: hideMegabonus(" + global::Std.@string(((object) (idleAllowed) )))) + ")", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideMegabonus", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (169) )})) ));
				this.megaBonus.isIdleDisplayAllowed = idleAllowed;
				this.megaBonus.hide();
			}
		}
		
		
		/// <summary>
		/// Cancels the countdown, claims the slot for the megabonus and hides the promotion. If the
		/// promotion then raises onHidden, onPromotionHidden sees MegaBonus and calls
		/// showMegabonus, which starts a fresh countdown.
		/// </summary>
		public virtual void onMegabonusUpdateAnimationStarted() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: onMegabonusUpdateAnimationStarted", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onMegabonusUpdateAnimationStarted", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (175) )})) ));
				this._swappingTimer.cancel();
				this._activeFeature = global::heat.gametable.features.FeatureSet.MegaBonus;
				this.hidePromotion();
			}
		}
		
		
		/// <summary>
		/// animated only appears in the log. If the indicator is not active after the update, the
		/// promotion takes the slot and is shown without checking its isActive. If the indicator is
		/// active, the megabonus keeps the slot only while idle display is allowed, and a countdown
		/// starts if none is running. With idle display forbidden, for example after
		/// forceHideMegabonus or hideMegabonus(false), nothing changes.
		/// </summary>
		public virtual void onMegabonusUpdateFinished(bool animated) {
			unchecked {
				global::lorvinor.log.PFLog.d((("In-Game Feature: onMegabonusUpdateFinished(" + global::Std.@string(((object) (animated) )))) + ")", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onMegabonusUpdateFinished", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (182) )})) ));
				if ( ! (this.get_isMegabonusIndicatorActive()) ) {
					this._activeFeature = global::heat.gametable.features.FeatureSet.InGamePromotion;
					this.showPromotion();
				}
				else if (this.megaBonus.isIdleDisplayAllowed) {
					this._activeFeature = global::heat.gametable.features.FeatureSet.MegaBonus;
					this.startSwappingTimer(((double) (8000) ));
				}
			}
		}
		
		
		/// <summary>
		/// Restarts the countdown at full length even if one is already running, unlike
		/// startSwappingTimer.
		/// </summary>
		public virtual void onMegabonusPopupShown() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: MegaBonus Play Popup Shown (timer restart)", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onMegabonusPopupShown", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (194) )})) ));
				this._swappingTimer.start(((double) (8000) ), default(global::haxe.lang.Null<double>));
			}
		}
		
		
		/// <summary>
		/// Second half of a swap toward the promotion. It shows the promotion only when
		/// _activeFeature already names it, so hides from hideAll (state None) or with MegaBonus
		/// still selected do not chain.
		/// </summary>
		public virtual void onMegabonusHidden() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: MegaBonus Hidden", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onMegabonusHidden", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (199) )})) ));
				if (((object) this._activeFeature) == ((object) global::heat.gametable.features.FeatureSet.InGamePromotion)) {
					this.showPromotion();
				}
			}
		}
		
		
		/// <summary>
		/// Promotion updates are enabled before show. The countdown starts with the default length
		/// unless one is already running.
		/// </summary>
		public virtual void showPromotion() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: showPromotion (timer start)", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showPromotion", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (206) )})) ));
				this.enablePromoUpdates();
				this.inGamePromotion.show();
				this.startSwappingTimer(((double) (8000) ));
			}
		}
		
		
		/// <summary>
		/// Only hides. The state and counter are unchanged, and any follow-up comes from
		/// onPromotionHidden.
		/// </summary>
		public virtual void hidePromotion() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: hidePromotion", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hidePromotion", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (214) )})) ));
				this.inGamePromotion.hide();
			}
		}
		
		
		/// <summary>
		/// Only clears the promotion's updatesAllowed flag; nothing in this model calls it.
		/// </summary>
		public virtual void disablePromoUpdates() {
			unchecked {
				global::lorvinor.log.PFLog.d("Promo: disableUpdates", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"disablePromoUpdates", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (219) )})) ));
				this.inGamePromotion.updatesAllowed = false;
			}
		}
		
		
		/// <summary>
		/// Sets the promotion's updatesAllowed flag; showPromotion calls this before every show.
		/// </summary>
		public virtual void enablePromoUpdates() {
			unchecked {
				global::lorvinor.log.PFLog.d("Promo: enableUpdates", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"enablePromoUpdates", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (224) )})) ));
				this.inGamePromotion.updatesAllowed = true;
			}
		}
		
		
		/// <summary>
		/// Second half of a swap toward the megabonus. It shows the megabonus only when
		/// _activeFeature already names it.
		/// </summary>
		public virtual void onPromotionHidden() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: Promotion Hidden", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPromotionHidden", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (229) )})) ));
				if (((object) this._activeFeature) == ((object) global::heat.gametable.features.FeatureSet.MegaBonus)) {
					this.showMegabonus();
				}
			}
		}
		
		
		/// <summary>
		/// When the expiring promotion holds the slot, the slot passes to the megabonus and the
		/// countdown stops. This handler does not show the megabonus itself; another event has to
		/// do that.
		/// </summary>
		public virtual void onPromotionExpired() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: onPromotionExpired", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPromotionExpired", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (236) )})) ));
				if (((object) this._activeFeature) == ((object) global::heat.gametable.features.FeatureSet.InGamePromotion)) {
					this._activeFeature = global::heat.gametable.features.FeatureSet.MegaBonus;
					this._swappingTimer.cancel();
				}
			}
		}
		
		
		/// <summary>
		/// Stops the countdown for the length of a blocking promotion animation, so no swap
		/// interrupts it.
		/// </summary>
		public virtual void onPromotionBlockingAnimStarted() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: Promotion Anim Started (timer stop)", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPromotionBlockingAnimStarted", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (244) )})) ));
				this._swappingTimer.cancel();
			}
		}
		
		
		/// <summary>
		/// Restarts the countdown unconditionally with the shorter length, so the next swap comes
		/// sooner after the animation than a normal one.
		/// </summary>
		public virtual void onPromotionBlockingAnimFinished() {
			unchecked {
				global::lorvinor.log.PFLog.d("In-Game Feature: Promotion Anim Finished (timer restart(grace))", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPromotionBlockingAnimFinished", "heat.gametable.features.HeatInGameFeaturesModel", "HeatInGameFeaturesModel.hx"}, new int[]{1981972957}, new double[]{((double) (249) )})) ));
				this._swappingTimer.start(((double) (4000) ), default(global::haxe.lang.Null<double>));
			}
		}
		
		
		/// <summary>
		/// Dynamic write dispatched on the field-name hash. It covers the six stored fields; other
		/// hashes go to the base class. Each value is cast to the field's type, so a wrong type
		/// throws InvalidCastException. Writing a field does not move any existing signal
		/// subscriptions.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 798382541:
					{
						this.megaBonus = ((global::heat.megabonus.gameTable.MegabonusFeatureModel) (value) );
						return value;
					}
					
					
					case 1992445100:
					{
						this.inGamePromotion = ((global::lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel) (value) );
						return value;
					}
					
					
					case 278408657:
					{
						this._activeFeature = ((global::heat.gametable.features.FeatureSet) (value) );
						return value;
					}
					
					
					case 102961191:
					{
						this._megabonusService = ((global::lorvinor.logic.megabonus.MegabonusService) (value) );
						return value;
					}
					
					
					case 139361089:
					{
						this._swappingTimer = ((global::lorvinor.utils.SimpleCounter) (value) );
						return value;
					}
					
					
					case 463544957:
					{
						this._gameTable = ((global::lorvinor.gametable.IGameTableModel) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic read dispatched on the field-name hash. Method hashes return a new closure bound
		/// to this instance on every call, stored-field hashes return the current value, and one
		/// hash returns the megabonus indicator getter's current result rather than a closure.
		/// Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2146806556:
					{
						return new global::haxe.lang.Closure(this, "onPromotionBlockingAnimFinished", 2146806556);
					}
					
					
					case 350106839:
					{
						return new global::haxe.lang.Closure(this, "onPromotionBlockingAnimStarted", 350106839);
					}
					
					
					case 867747585:
					{
						return new global::haxe.lang.Closure(this, "onPromotionExpired", 867747585);
					}
					
					
					case 245938062:
					{
						return new global::haxe.lang.Closure(this, "onPromotionHidden", 245938062);
					}
					
					
					case 96927838:
					{
						return new global::haxe.lang.Closure(this, "enablePromoUpdates", 96927838);
					}
					
					
					case 1463140163:
					{
						return new global::haxe.lang.Closure(this, "disablePromoUpdates", 1463140163);
					}
					
					
					case 957204737:
					{
						return new global::haxe.lang.Closure(this, "hidePromotion", 957204737);
					}
					
					
					case 90098022:
					{
						return new global::haxe.lang.Closure(this, "showPromotion", 90098022);
					}
					
					
					case 586993368:
					{
						return new global::haxe.lang.Closure(this, "onMegabonusHidden", 586993368);
					}
					
					
					case 1065201011:
					{
						return new global::haxe.lang.Closure(this, "onMegabonusPopupShown", 1065201011);
					}
					
					
					case 1312912393:
					{
						return new global::haxe.lang.Closure(this, "onMegabonusUpdateFinished", 1312912393);
					}
					
					
					case 646240820:
					{
						return new global::haxe.lang.Closure(this, "onMegabonusUpdateAnimationStarted", 646240820);
					}
					
					
					case 1077275851:
					{
						return new global::haxe.lang.Closure(this, "hideMegabonus", 1077275851);
					}
					
					
					case 210169136:
					{
						return new global::haxe.lang.Closure(this, "showMegabonus", 210169136);
					}
					
					
					case 857919806:
					{
						return new global::haxe.lang.Closure(this, "startSwappingTimer", 857919806);
					}
					
					
					case 118561839:
					{
						return new global::haxe.lang.Closure(this, "onCounterFinished", 118561839);
					}
					
					
					case 688349632:
					{
						return new global::haxe.lang.Closure(this, "onHandFinished", 688349632);
					}
					
					
					case 689254072:
					{
						return new global::haxe.lang.Closure(this, "onTableAnimsCompleted", 689254072);
					}
					
					
					case 199544781:
					{
						return new global::haxe.lang.Closure(this, "onNewTable", 199544781);
					}
					
					
					case 1298631541:
					{
						return new global::haxe.lang.Closure(this, "onForceUpdate", 1298631541);
					}
					
					
					case 1121088480:
					{
						return new global::haxe.lang.Closure(this, "forceHideMegabonus", 1121088480);
					}
					
					
					case 926376319:
					{
						return new global::haxe.lang.Closure(this, "hideAll", 926376319);
					}
					
					
					case 515805649:
					{
						return new global::haxe.lang.Closure(this, "unsubscribe", 515805649);
					}
					
					
					case 421006154:
					{
						return new global::haxe.lang.Closure(this, "subscribe", 421006154);
					}
					
					
					case 144550015:
					{
						return new global::haxe.lang.Closure(this, "Dispose", 144550015);
					}
					
					
					case 746054619:
					{
						return new global::haxe.lang.Closure(this, "get_isMegabonusIndicatorActive", 746054619);
					}
					
					
					case 1567324562:
					{
						return this.get_isMegabonusIndicatorActive();
					}
					
					
					case 798382541:
					{
						return this.megaBonus;
					}
					
					
					case 1992445100:
					{
						return this.inGamePromotion;
					}
					
					
					case 278408657:
					{
						return this._activeFeature;
					}
					
					
					case 102961191:
					{
						return this._megabonusService;
					}
					
					
					case 139361089:
					{
						return this._swappingTimer;
					}
					
					
					case 463544957:
					{
						return this._gameTable;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 2146806556:
					{
						this.onPromotionBlockingAnimFinished();
						break;
					}
					
					
					case 350106839:
					{
						this.onPromotionBlockingAnimStarted();
						break;
					}
					
					
					case 867747585:
					{
						this.onPromotionExpired();
						break;
					}
					
					
					case 245938062:
					{
						this.onPromotionHidden();
						break;
					}
					
					
					case 96927838:
					{
						this.enablePromoUpdates();
						break;
					}
					
					
					case 1463140163:
					{
						this.disablePromoUpdates();
						break;
					}
					
					
					case 957204737:
					{
						this.hidePromotion();
						break;
					}
					
					
					case 90098022:
					{
						this.showPromotion();
						break;
					}
					
					
					case 586993368:
					{
						this.onMegabonusHidden();
						break;
					}
					
					
					case 1065201011:
					{
						this.onMegabonusPopupShown();
						break;
					}
					
					
					case 1312912393:
					{
						this.onMegabonusUpdateFinished(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 646240820:
					{
						this.onMegabonusUpdateAnimationStarted();
						break;
					}
					
					
					case 1077275851:
					{
						this.hideMegabonus(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 210169136:
					{
						this.showMegabonus();
						break;
					}
					
					
					case 857919806:
					{
						this.startSwappingTimer(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 118561839:
					{
						this.onCounterFinished();
						break;
					}
					
					
					case 688349632:
					{
						this.onHandFinished(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 689254072:
					{
						this.onTableAnimsCompleted();
						break;
					}
					
					
					case 199544781:
					{
						this.onNewTable();
						break;
					}
					
					
					case 1298631541:
					{
						this.onForceUpdate(((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[0]) ));
						break;
					}
					
					
					case 1121088480:
					{
						this.forceHideMegabonus();
						break;
					}
					
					
					case 926376319:
					{
						this.hideAll();
						break;
					}
					
					
					case 515805649:
					{
						this.unsubscribe();
						break;
					}
					
					
					case 421006154:
					{
						this.subscribe();
						break;
					}
					
					
					case 144550015:
					{
						this.Dispose();
						break;
					}
					
					
					case 746054619:
					{
						return this.get_isMegabonusIndicatorActive();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Reached by every void method case, so dynamic callers of those methods receive
				// null.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's readable names, including the isMegabonusIndicatorActive property, in
		/// front of the base class's names; method names are not listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("isMegabonusIndicatorActive");
				baseArr.push("megaBonus");
				baseArr.push("inGamePromotion");
				baseArr.push("_activeFeature");
				baseArr.push("_megabonusService");
				baseArr.push("_swappingTimer");
				baseArr.push("_gameTable");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}


namespace heat.gametable.features {
	/// <summary>
	/// Three-state enum whose values are static singletons with indexes 0, 1 and 2. The model
	/// compares these values by reference, so a separately constructed FeatureSet with the same
	/// index would match none of them.
	/// </summary>
	public class FeatureSet : global::haxe.lang.Enum {
		
		public static readonly global::heat.gametable.features.FeatureSet None = new global::heat.gametable.features.FeatureSet(0);
		
		public static readonly global::heat.gametable.features.FeatureSet MegaBonus = new global::heat.gametable.features.FeatureSet(1);
		
		public static readonly global::heat.gametable.features.FeatureSet InGamePromotion = new global::heat.gametable.features.FeatureSet(2);
		
		public FeatureSet(int index) : base(index) {
		}
		
		
		/// <summary>
		/// Looks up the tag by index in __hx_constructs. An index outside 0 to 2 throws
		/// IndexOutOfRangeException.
		/// </summary>
		public override string getTag() {
			unchecked {
				return global::heat.gametable.features.FeatureSet.__hx_constructs[this.index];
			}
		}
		
		
		/// <summary>
		/// The order must stay in step with the indexes of the static instances above: 0 None, 1
		/// MegaBonus, 2 InGamePromotion.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"None", "MegaBonus", "InGamePromotion"};
		
	}
}




namespace heat.gametable.levelUp {
	/// <summary>
	/// Formats level numbers and chip amounts for the level-up popup. All amount text comes from
	/// the injected chips formatter; only the level text is built here.
	/// </summary>
	public class HeatLevelUpPopupFormatter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.gametable.levelUp.ILevelUpPopupFormatter {
		
		/// <summary>
		/// Leaves chipsAmountFormatter null, so every amount method throws NullReferenceException
		/// until the field is set.
		/// </summary>
		public HeatLevelUpPopupFormatter(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
			
		}
		
		/// <summary>
		/// The chips formatter is the only dependency and is stored without a check.
		/// </summary>
		public HeatLevelUpPopupFormatter(global::lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter) {
			unchecked {
				global::heat.gametable.levelUp.HeatLevelUpPopupFormatter.__hx_ctor_heat_gametable_levelUp_HeatLevelUpPopupFormatter(this, chipsAmountFormatter);
			}
		}
		
		
		public static void __hx_ctor_heat_gametable_levelUp_HeatLevelUpPopupFormatter(global::heat.gametable.levelUp.HeatLevelUpPopupFormatter __hx_this, global::lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter) {
			unchecked {
				__hx_this.chipsAmountFormatter = chipsAmountFormatter;
			}
		}
		
		
		/// <summary>
		/// Shared by all amount methods: coin awards and special bonuses use its default options,
		/// buy-ins use the short options.
		/// </summary>
		public global::lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter;
		
		/// <summary>
		/// Prefixes the level with a fixed label, for example level 12 gives "LEVEL 12".
		/// </summary>
		public virtual string formatLevelText(int level) {
			unchecked {
				return ("LEVEL " + this.formatLevelAmount(level));
			}
		}
		
		
		/// <summary>
		/// Plain integer to string through Std.string, with no grouping or padding; negative levels
		/// keep their sign.
		/// </summary>
		public virtual string formatLevelAmount(int level) {
			unchecked {
				return global::Std.@string(((object) (level) ));
			}
		}
		
		
		/// <summary>
		/// Passes null options, leaving the formatting choice to the chips formatter's default.
		/// </summary>
		public virtual string formatLevelUpCoinsAward(double coins) {
			unchecked {
				return this.chipsAmountFormatter.format(((double) (coins) ), null);
			}
		}
		
		
		/// <summary>
		/// Same default-options path as the coin award.
		/// </summary>
		public virtual string formatSpecialBonusAmount(double specialBonusAmount) {
			unchecked {
				return this.chipsAmountFormatter.format(((double) (specialBonusAmount) ), null);
			}
		}
		
		
		/// <summary>
		/// Uses the short amount options, unlike the award and bonus methods.
		/// </summary>
		public virtual string formatMinimumBuyInAmount(double minimumBuyInAmount) {
			unchecked {
				return this.chipsAmountFormatter.format(((double) (minimumBuyInAmount) ), global::lorvinor.formatting.amount.AmountFormatOptions.@short());
			}
		}
		
		
		/// <summary>
		/// Same short options as the minimum, so both ends of a range look alike.
		/// </summary>
		public virtual string formatMaximumBuyInAmount(double maximumBuyInAmount) {
			unchecked {
				return this.chipsAmountFormatter.format(((double) (maximumBuyInAmount) ), global::lorvinor.formatting.amount.AmountFormatOptions.@short());
			}
		}
		
		
		/// <summary>
		/// Joins the two short-formatted amounts with " - " in the order given; nothing checks that
		/// the minimum is not larger than the maximum.
		/// </summary>
		public virtual string formatUnlockedTableBuyIns(double minimumBuyInAmount, double maximumBuyInAmount) {
			unchecked {
				string minimumAmountFormatted = this.formatMinimumBuyInAmount(((double) (minimumBuyInAmount) ));
				string maximumAmountFormatted = this.formatMaximumBuyInAmount(((double) (maximumBuyInAmount) ));
				return (((((("" + minimumAmountFormatted)) + " - ")) + maximumAmountFormatted));
			}
		}
		
		
		/// <summary>
		/// Only the formatter field is writable by hash; any other hash goes to the base class, and
		/// a value of the wrong type throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				if (( hash == 901119147 )) {
					this.chipsAmountFormatter = ( (( ((global::lorvinor.formatting.chips.IChipsAmountFormatter) (value) ) )) );
					return value;
				}
				else {
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Method hashes return a new closure bound to this instance, the field hash returns the
		/// stored formatter, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 197460892:
					{
						return new global::haxe.lang.Closure(this, "formatUnlockedTableBuyIns", 197460892);
					}
					
					
					case 1197249050:
					{
						return new global::haxe.lang.Closure(this, "formatMaximumBuyInAmount", 1197249050);
					}
					
					
					case 387548908:
					{
						return new global::haxe.lang.Closure(this, "formatMinimumBuyInAmount", 387548908);
					}
					
					
					case 1853800757:
					{
						return new global::haxe.lang.Closure(this, "formatSpecialBonusAmount", 1853800757);
					}
					
					
					case 294163107:
					{
						return new global::haxe.lang.Closure(this, "formatLevelUpCoinsAward", 294163107);
					}
					
					
					case 2143980677:
					{
						return new global::haxe.lang.Closure(this, "formatLevelAmount", 2143980677);
					}
					
					
					case 1849905690:
					{
						return new global::haxe.lang.Closure(this, "formatLevelText", 1849905690);
					}
					
					
					case 901119147:
					{
						return this.chipsAmountFormatter;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 197460892:
					{
						return this.formatUnlockedTableBuyIns(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					}
					
					
					case 1197249050:
					{
						return this.formatMaximumBuyInAmount(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 387548908:
					{
						return this.formatMinimumBuyInAmount(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 1853800757:
					{
						return this.formatSpecialBonusAmount(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 294163107:
					{
						return this.formatLevelUpCoinsAward(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 2143980677:
					{
						return this.formatLevelAmount(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 1849905690:
					{
						return this.formatLevelText(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Lists the one stored field ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("chipsAmountFormatter");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
