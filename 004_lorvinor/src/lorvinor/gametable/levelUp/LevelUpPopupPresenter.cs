/*
 * Drives the level-up popup. It fills the popup's texts from LevelUpData, then runs one timed
 * sequence that shows the level-up panel, can animate reward points, and can show a special-bonus
 * panel and an unlocked-table panel before the popup closes. updateView builds the sequence, and
 * an ActionActivator runs it on the game's frame pulse. Several steps wait on signals that
 * onParamEventOccured emits when the view's state machine reports named events; other event names
 * only play sounds. onInit must run before setupData, because it resolves the view, sound nodes
 * and event filter that later steps use. The popup closes through closePopup, with a
 * table-selected result when Play is clicked and a closed result otherwise.
 */
using System;
using haxe.lang;

namespace lorvinor.gametable.levelUp {
	public class LevelUpPopupPresenter : lorvinor.presenters.popup.BasePopupPresenter<lorvinor.gametable.levelUp.LevelUpPopupResult, sydenor.common.ui.UIControl>, global::System.IDisposable {
		/// <summary>
		/// Sets TABLE_UNLOCK_POPUP_DURATION once per type. updateView reads it each time it builds
		/// the unlock step.
		/// </summary>
		static LevelUpPopupPresenter() {
			unchecked {
				lorvinor.gametable.levelUp.LevelUpPopupPresenter.TABLE_UNLOCK_POPUP_DURATION = 5000;
			}
		}
		
		
		/// <summary>
		/// Only stores dependencies and creates the five signals and the activator. View work waits
		/// for onInit, because the popup view does not exist yet at this point.
		/// </summary>
		public LevelUpPopupPresenter(global::lorvinor.PokerFriendsGame game, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.data.providers.SessionDataProvider sessionDataProvider, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.gametable.levelUp.ILevelUpPopupFormatter formatter, global::britevex.shared.UIFactory uiFactory, global::lorvinor.onereward.services.update.GettingOneRewardAfterLevelUpModel gettingOneRewardPointsAfterLevelup, global::lorvinor.formatting.amount.IAmountFormatter amountFormatter) : base() {
			{
				// Each signal is a one-shot gate for a WaitAction in the sequence.
				// onParamEventOccured emits it when the matching view event arrives.
				this._timeToAnimationOneRewardNumbers = global::momo.signals._Signal0.Signal0_Impl_._new();
				this._addTelraniaRewards = global::momo.signals._Signal0.Signal0_Impl_._new();
				this._oneRewardAdded = global::momo.signals._Signal0.Signal0_Impl_._new();
				this._presenterFactory = presenterFactory;
				this._analyticsTracker = analyticsTracker;
				this._sessionDataProvider = sessionDataProvider;
				this._formatter = formatter;
				this._uiFactory = uiFactory;
				this._gettingOneRewardPointsAfterLevelup = gettingOneRewardPointsAfterLevelup;
				this._amountFormatter = amountFormatter;
				this._unlockFinished = global::momo.signals._Signal0.Signal0_Impl_._new();
				this._unlockHidden = global::momo.signals._Signal0.Signal0_Impl_._new();
				// The activator is driven by the game's FramePulse, so the sequence it runs
				// advances once per frame tick.
				this._activator = new global::Evtero.Actions.ActionActivator(((global::Evtero.Game) (game) ).FramePulse, null);
			}
		}
		
		
		/// <summary>
		/// Tells the base popup presenter which view type to build. onInit relies on this when it
		/// casts popup.view to SceneLevelUpView.
		/// </summary>
		public override global::System.Type getViewType() {
			unchecked {
				return typeof(global::heat.views.lobby.popups.levelUp.SceneLevelUpView);
			}
		}
		
		
		/// <summary>
		/// Resolves the typed view and attaches the sound nodes, the event filter and the table
		/// background. Every later method depends on this running first.
		/// </summary>
		public override void onInit() {
			unchecked {
				this.popupView = ( (global::heat.views.lobby.popups.levelUp.SceneLevelUpView) ((object) (this.popup.view)) );
				// The generic show sound is turned off because the sequence plays its own appear
				// sounds, one for each panel.
				this.popup.isShowSoundAllowed = false;
				// The three sound views are added as children of the popup so they live in its
				// node tree. onParamEventOccured and the sequence steps later play their
				// SoundPlayerNodes.
				this._levelUpSounds = this._uiFactory.createAndInitialize<heat.views.lobby.sounds.SoundsLevelUpView>(typeof(global::heat.views.lobby.sounds.SoundsLevelUpView));
				( (global::Evtero.Scene.V3.ContainerNode) (this.popup) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._levelUpSounds) ));
				this._specialBonusPopupSounds = this._uiFactory.createAndInitialize<heat.views.lobby.sounds.SoundsSpecialBonusIncreasePopupView>(typeof(global::heat.views.lobby.sounds.SoundsSpecialBonusIncreasePopupView));
				( (global::Evtero.Scene.V3.ContainerNode) (this.popup) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._specialBonusPopupSounds) ));
				this._tableUnlockedSounds = this._uiFactory.createAndInitialize<heat.views.lobby.sounds.SoundsNewTableUnlockGameScenePopupView>(typeof(global::heat.views.lobby.sounds.SoundsNewTableUnlockGameScenePopupView));
				( (global::Evtero.Scene.V3.ContainerNode) (this.popup) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._tableUnlockedSounds) ));
				this.popup.setDrawOrder(900);
				// Parameter events raised under the levelUp container pass through this filter and
				// reach onParamEventOccured. The timeline's WaitAction steps depend on this path
				// to move forward.
				this._eventFilter = new global::momo.system.ParamEventFilter();
				( (global::momo.signals.SignalBase1<object>) (this._eventFilter.onParamEvent) ).add(new global::haxe.lang.Closure(this, "onParamEventOccured", 262112095));
				( (global::Evtero.Scene.V3.ContainerNode) (this.get_levelUp()) ).EventFilters.Add(this._eventFilter);
				// The no-click button is excluded from button sounds and hover, so clicks on it
				// make no click sound and show no hover state.
				global::Evtero.Scene.V3.Widgets.ButtonNode noClickButton = this.get_btnNoClick();
				this.popup.buttonsWithoutSounds = new global::Array<object>(new object[]{noClickButton});
				global::momo.widgets.WidgetNodeExtensions.disableHover(this.get_btnNoClick());
				// The table background presenter's view goes into bgLeagueCont. updateView later
				// passes it the unlocked table's banner.
				this._tableBackground = this._presenterFactory.createAndInitialize_heat_views_lobby_selectTable_roomBackgrounds_SceneTableBackgroundsView_pf_presenters_TableCellBackgroundPresenter(typeof(global::lorvinor.presenters.TableCellBackgroundPresenter));
				( (global::Evtero.Scene.V3.ContainerNode) (this.popupView.bgLeagueCont) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._tableBackground.view) ));
			}
		}
		
		
		/// <summary>
		/// Stores the top-panel icon link used by the points transfer. It may stay null;
		/// tryGetPointsTransferAction checks for that when it runs, not when the sequence is built.
		/// </summary>
		public virtual void setSyncOneRewardEvent(global::lorvinor.onereward.topPanel.SyncOneReardIconEvent syncOneReardIconEvent) {
			unchecked {
				this._syncOneReardIconEvent = syncOneReardIconEvent;
			}
		}
		
		
		/// <summary>
		/// Entry point after onInit. It stores the data and at once builds and starts the sequence,
		/// so the data must be complete when this is called.
		/// </summary>
		public virtual void setupData(global::lorvinor.gametable.levelUp.LevelUpData data) {
			unchecked {
				this._data = data;
				this.updateView();
			}
		}
		
		
		/// <summary>
		/// Dispatches on the event name sent by the view's animation. Sound cases play a node.
		/// Signal cases release the WaitAction currently listening, and if nothing is waiting the
		/// emit has no effect on the sequence.
		/// </summary>
		public virtual void onParamEventOccured(string eventName) {
			unchecked {
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Levelup popup parent event: ", eventName), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onParamEventOccured", "pf.gametable.levelUp.LevelUpPopupPresenter", "LevelUpPopupPresenter.hx"}, new int[]{1981972957}, new double[]{149.0}));
				// The match is exact and case-sensitive. A name that matches no case falls through
				// to default and is ignored.
				switch (eventName) {
					case "chipsFalling":
					{
						global::Evtero.Scene.V3.SoundPlayerNode specialBonusIncreaseChipsFallingSound = this._specialBonusPopupSounds.specialBonusIncreaseChipsFallingSound;
						specialBonusIncreaseChipsFallingSound.Play();
						break;
					}
					
					
					case "amountAppears":
					{
						global::Evtero.Scene.V3.SoundPlayerNode newSpecialBonusAmountAppearsSound = this._specialBonusPopupSounds.newSpecialBonusAmountAppearsSound;
						newSpecialBonusAmountAppearsSound.Play();
						break;
					}
					
					
					// Releases the wait at the end of getShowTableUnlockedAction. Without this
					// event the sequence stays on the unlocked-table panel past its show step.
					case "unlockFinished":
					{
						this._unlockFinished.emit();
						break;
					}
					
					
					case "loadingBonus":
					{
						global::Evtero.Scene.V3.SoundPlayerNode levelUpLoadingBonusSound = this._levelUpSounds.levelUpLoadingBonusSound;
						levelUpLoadingBonusSound.Play();
						break;
					}
					
					
					// Releases the wait before the 0-to-points count in
					// getTrsPointsAnimationAction, so the number animation starts in step with the
					// view.
					case "statusPointsAmountAnimation":
					{
						this._timeToAnimationOneRewardNumbers.emit();
						break;
					}
					
					
					case "reloadingText":
					{
						global::Evtero.Scene.V3.SoundPlayerNode levelUpReloadingPopupTextSound = this._levelUpSounds.levelUpReloadingPopupTextSound;
						levelUpReloadingPopupTextSound.Play();
						break;
					}
					
					
					case "specialBonusHide":
					{
						global::Evtero.Scene.V3.SoundPlayerNode specialBonusIncreasePopupCloseSound = this._specialBonusPopupSounds.specialBonusIncreasePopupCloseSound;
						specialBonusIncreasePopupCloseSound.Play();
						break;
					}
					
					
					case "levelUpHide":
					{
						global::Evtero.Scene.V3.SoundPlayerNode levelUpPopupCloseSound = this._levelUpSounds.levelUpPopupCloseSound;
						levelUpPopupCloseSound.Play();
						break;
					}
					
					
					case "dataAppears":
					{
						global::Evtero.Scene.V3.SoundPlayerNode newTableDataAppearsSound = this._tableUnlockedSounds.newTableDataAppearsSound;
						newTableDataAppearsSound.Play();
						break;
					}
					
					
					case "unlockHidden":
					{
						this._unlockHidden.emit();
						break;
					}
					
					
					// Releases the wait that comes before the points transfer step
					// (waitAddRewards).
					case "addTelraniaRewards":
					{
						this._addTelraniaRewards.emit();
						break;
					}
					
					
					case "convertPrize":
					{
						global::Evtero.Scene.V3.SoundPlayerNode convertPrizeToChipsSound = this._levelUpSounds.convertPrizeToChipsSound;
						convertPrizeToChipsSound.Play();
						break;
					}
					
					
					// Plays the same node as "convertPrize", so either event name produces the
					// same sound.
					case "chipsAdded":
					{
						global::Evtero.Scene.V3.SoundPlayerNode convertPrizeToChipsSound1 = this._levelUpSounds.convertPrizeToChipsSound;
						convertPrizeToChipsSound1.Play();
						break;
					}
					
					
					// Releases the last wait of the points sequence. If it never arrives, the
					// special-bonus, table and close steps never run.
					case "telraniaRewardsAdded":
					{
						this._oneRewardAdded.emit();
						break;
					}
					
					
					// stopAndPlay is used here so that a repeated event restarts the sound rather
					// than relying on a plain Play.
					case "sndTelraniaRewardsFlying":
					{
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._levelUpSounds.sndTelraniaRewardsFlyingSound);
						break;
					}
					
					
					case "sndTelraniaRewardsAppearance":
					{
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._levelUpSounds.sndTelraniaRewardsAppearanceSound);
						break;
					}
					
					
					case "burnOpen":
					{
						global::Evtero.Scene.V3.SoundPlayerNode newTableBurnOpenSound = this._tableUnlockedSounds.newTableBurnOpenSound;
						newTableBurnOpenSound.Play();
						break;
					}
					
					
					// Events with no case are ignored, including ones meant for other listeners of
					// the same filter.
					default:
					{
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Builds the whole popup timeline as an ordered list and runs it as one sequence. Optional
		/// blocks are added only when their data is present. Example: level up with 0 points, no
		/// bonus and no table gives appear step, show level-up, then the close step.
		/// </summary>
		public virtual void updateView() {
			unchecked {
				lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis = this;
				this.get_txtLevel().FormattedTextLine.Text = this._formatter.formatLevelText(this._data.level);
				this.get_txtCoins().FormattedTextLine.Text = this._formatter.formatLevelUpCoinsAward(this._data.award);
				global::Array<object> actions = new global::Array<object>();
				// First step: plays the level-up appear sound and sends the LevelUpPopUp_Reached
				// analytics event.
				actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_updateView_176__Fun(_gthis), default(global::haxe.lang.Null<bool>)));
				actions.push(this.getShowLevelUpAction());
				// Only a result above zero adds the points animation. A result of 0 or below skips
				// the whole reward block, including its waits.
				int pointsAmount = this._gettingOneRewardPointsAfterLevelup.flushPoints();
				if (pointsAmount > 0) {
					actions.push(this.getTrsPointsAnimationAction(pointsAmount));
				}
				
				// The bonus text is set now, but its panel appears only when the sequence reaches
				// getShowSpecialBonusAction. trackBonusIncreasedPopupReached reads .value, which
				// is safe only because this branch runs just when hasValue is true.
				if (this._data.hourlyBonusAmout.hasValue) {
					this.get_txtCoinsSpecialBonus().FormattedTextLine.Text = this._formatter.formatSpecialBonusAmount(this._data.hourlyBonusAmout.value);
					actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_updateView_189__Fun(_gthis), default(global::haxe.lang.Null<bool>)));
					actions.push(this.getShowSpecialBonusAction());
				}
				
				// A non-null unlockedTableName is the sign that a table was unlocked. In this
				// branch the buy-in values are read through .value, so they must be set whenever
				// the name is.
				if (!global::haxe.lang.Runtime.eq(this._data.unlockedTableName, default(object))) {
					this.get_txtByInAmount().FormattedTextLine.Text = this._formatter.formatUnlockedTableBuyIns(this._data.unlockedTableMinBuyIn.value, this._data.unlockedTableMaxBuyIn.value);
					{
						// Play gets a one-shot handler: the wrapper calls onPlay and then removes
						// itself. The array lets the delegate refer to itself for that removal.
						Evtero.Scene.V3.Widgets.AbstractButtonNode this2 = this.get_btnPlay();
						global::haxe.lang.Function listener = new global::haxe.lang.Closure(this, "onPlay", 1826895539);
						global::System.Action[] action = new global::System.Action[1];
						action[0] = new global::System.Action(new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_updateView_198__Fun(this2, listener, action).Delegate);
						this2.Clicked += action[0];
					}
					
					actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_updateView_200__Fun(_gthis), default(global::haxe.lang.Null<bool>)));
					actions.push(this.getShowTableUnlockedAction());
					// Holds the unlocked-table panel for TABLE_UNLOCK_POPUP_DURATION (5000 ms).
					actions.push(new global::Evtero.Actions.Interval.EmptyIntervalAction(lorvinor.gametable.levelUp.LevelUpPopupPresenter.TABLE_UNLOCK_POPUP_DURATION));
					actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_updateView_206__Fun(_gthis), new global::haxe.lang.Null<bool>(false, true)));
					actions.push(this.getHideTableUnlockedAction());
					// A 500 ms pause after the hide finishes, before the final close step runs.
					actions.push(new global::Evtero.Actions.Interval.EmptyIntervalAction(500));
				}
				
				// Final step: closes with a closed result. If Play was clicked earlier, onPlay has
				// already closed the popup with tableSelected and stopped the activator.
				actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_updateView_212__Fun(_gthis), new global::haxe.lang.Null<bool>(false, true)));
				// Any earlier action is replaced. The activator holds only this sequence, which
				// closePopup later ends.
				this._activator.Action = new global::momo.ext.actions.SingleFrameSequence(actions);
				this._activator.Start();
				// The table name and banner are set after the sequence starts, which is before it
				// reaches the table panel.
				if (!global::haxe.lang.Runtime.eq(this._data.unlockedTableName, default(object))) {
					this.popupView.txtNameTable.FormattedTextLine.Text = this._data.unlockedTableName;
					this._tableBackground.updateView(this._data.unlockedTableBanner);
				}
				
			}
		}
		
		
		/// <summary>
		/// Closes from outside with a plain closed result, ending the running sequence early.
		/// </summary>
		public virtual void stopShowing() {
			unchecked {
				this.closePopup(lorvinor.gametable.levelUp.LevelUpPopupResult.closed());
			}
		}
		
		
		/// <summary>
		/// Sends "show_level_up" to the levelUp state machine. The step itself does not wait for
		/// the animation to finish.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getShowLevelUpAction() {
			unchecked {
				return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.get_levelUp(), "show_level_up");
			}
		}
		
		
		/// <summary>
		/// Sends "show_special_bonus" to the same state machine. The view's later events
		/// ("chipsFalling", "amountAppears", "specialBonusHide") drive its sounds.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getShowSpecialBonusAction() {
			unchecked {
				return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.get_levelUp(), "show_special_bonus");
			}
		}
		
		
		/// <summary>
		/// Shows the table panel, then waits for one "unlockFinished" event. addOnce means each
		/// built step consumes exactly one emission.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getShowTableUnlockedAction() {
			unchecked {
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this, "showTableUnlocked", 117688084), default(global::haxe.lang.Null<bool>))) ), ((global::momo.ext.actions.WaitAction) (new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._unlockFinished, "addOnce", 99598402)}, new int[]{}, new double[]{})) ) )}));
			}
		}
		
		
		/// <summary>
		/// Mirror of the show step: hides the table panel and blocks until the view reports
		/// "unlockHidden".
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getHideTableUnlockedAction() {
			unchecked {
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this, "hideTableUnlocked", 381300783), default(global::haxe.lang.Null<bool>))) ), ((global::momo.ext.actions.WaitAction) (new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._unlockHidden, "addOnce", 99598402)}, new int[]{}, new double[]{})) ) )}));
			}
		}
		
		
		/// <summary>
		/// Reports the new level as a formatted string under LevelNumber. It reads _data, so
		/// setupData must have run.
		/// </summary>
		public virtual void trackLevelUpReached() {
			unchecked {
				global::lorvinor.controllers.analytics.IAnalyticsTracker _this = this._analyticsTracker;
				global::haxe.ds.StringMap<object> map = new global::haxe.ds.StringMap<object>();
				map.set("LevelNumber", ( (string) (this._formatter.formatLevelAmount(this._data.level)) ));
				_this.trackEvent("LevelUpPopUp_Reached", map, default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// Reports the bonus amount as formatted text. It is called only from the bonus appear
		/// step, which exists only when hourlyBonusAmout has a value.
		/// </summary>
		public virtual void trackBonusIncreasedPopupReached() {
			unchecked {
				global::lorvinor.controllers.analytics.IAnalyticsTracker _this = this._analyticsTracker;
				global::haxe.ds.StringMap<object> map = new global::haxe.ds.StringMap<object>();
				map.set("BonusAmount", ( (string) (this._formatter.formatSpecialBonusAmount(this._data.hourlyBonusAmout.value)) ));
				_this.trackEvent("SpecialBounsIncreasedpPopUp_Reached", map, default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// Reports the raw unlockedTableName. It is called only from the table appear step, which
		/// is added only when that name is non-null.
		/// </summary>
		public virtual void trackUnlockedTablePopupReached() {
			unchecked {
				global::lorvinor.controllers.analytics.IAnalyticsTracker _this = this._analyticsTracker;
				global::haxe.ds.StringMap<object> map = new global::haxe.ds.StringMap<object>();
				map.set("TableName", ( (string) (this._data.unlockedTableName) ));
				_this.trackEvent("NewTableUnlockedPopUp_GameScene_Reached", map, default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// Closes with a tableSelected result that carries the unlocked table's min buy-in, banner,
		/// big blind and fast-purchase multiplier. The handler exists only in the unlocked-table
		/// branch.
		/// </summary>
		public virtual void onPlay() {
			unchecked {
				global::lorvinor.log.PFLog.d("LevelUpPopup: ON_PLAY_CLICKED", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPlay", "pf.gametable.levelUp.LevelUpPopupPresenter", "LevelUpPopupPresenter.hx"}, new int[]{1981972957}, new double[]{266.0}));
				this.closePopup(lorvinor.gametable.levelUp.LevelUpPopupResult.tableSelected(this._data.unlockedTableMinBuyIn.value, this._data.unlockedTableBanner, this._data.unlockedTableBigBlind, this._data.unlockedTableFastPurchaseMultiplier));
			}
		}
		
		
		/// <summary>
		/// The single close path. It ends and stops the sequence first, so no later step such as
		/// the final close step can run again, then hands the result to the popup.
		/// </summary>
		public virtual void closePopup(lorvinor.gametable.levelUp.LevelUpPopupResult result) {
			unchecked {
				// End is called on the current action before Stop, so a sequence stopped midway
				// ends before the popup closes.
				this._activator.Action.End();
				this._activator.Stop();
				Evtero.Scene.V3.Widgets.AbstractButtonNode this2 = this.get_btnPlay();
				this2.Clicked -= new global::System.Action(this.onPlay);
				this.popup.doClose(result);
			}
		}
		
		
		/// <summary>
		/// Teardown. It calls the onDispose hook, detaches the event handler added in onInit,
		/// disposes two of the signals, then disposes the popup node.
		/// </summary>
		public virtual void Dispose() {
			unchecked {
				this.onDispose();
				( (global::momo.signals.SignalBase1<object>) (this._eventFilter.onParamEvent) ).remove(new global::haxe.lang.Closure(this, "onParamEventOccured", 262112095));
				this._unlockFinished.dispose();
				this._unlockHidden.dispose();
				( (global::Evtero.Components.GameComponent) (this.popup) ).Dispose();
			}
		}
		
		
		/// <summary>
		/// Empty hook called first by Dispose. Subclasses can override it to release their own
		/// resources.
		/// </summary>
		public virtual void onDispose() {
		}
		
		
		/// <summary>
		/// Chooses the panel variant from the player's chips. When they are not enough to join the
		/// unlocked table, the variant without the Play button is shown.
		/// </summary>
		public virtual void showTableUnlocked() {
			unchecked {
				if (this._data.get_chipsAreEnoughForJoinUnlockedTable()) {
					this.popupView.levelUp_ShowTableUnlocked();
				}
				else {
					this.popupView.levelUp_ShowTableUnlockedWithoutPlayBtn();
				}
				
			}
		}
		
		
		/// <summary>
		/// Uses the same chips check as showTableUnlocked, so the hide animation matches the
		/// variant that was shown.
		/// </summary>
		public virtual void hideTableUnlocked() {
			unchecked {
				if (this._data.get_chipsAreEnoughForJoinUnlockedTable()) {
					this.popupView.levelUp_HideTableUnlocked();
				}
				else {
					this.popupView.levelUp_HideTableUnlockedWithoutPlayBtn();
				}
				
			}
		}
		
		
		/// <summary>
		/// The levelUp node carries the state machine that the show events go to and the event
		/// filter that listens to it.
		/// </summary>
		public virtual global::Evtero.Scene.V3.ControlNode get_levelUp() {
			unchecked {
				return this.popupView.levelUp;
			}
		}
		
		
		public virtual global::Evtero.Scene.V3.BitmapTextNode get_txtLevel() {
			unchecked {
				return this.popupView.txtLevel;
			}
		}
		
		
		public virtual global::Evtero.Scene.V3.BitmapTextNode get_txtCoins() {
			unchecked {
				return this.popupView.txtCoins;
			}
		}
		
		
		public virtual global::Evtero.Scene.V3.BitmapTextNode get_txtCoinsSpecialBonus() {
			unchecked {
				return this.popupView.txtCoinsSpecialBonus;
			}
		}
		
		
		public virtual global::Evtero.Scene.V3.BitmapTextNode get_txtByInAmount() {
			unchecked {
				return this.popupView.txtByInAmount;
			}
		}
		
		
		public virtual global::Evtero.Scene.V3.Widgets.ButtonNode get_btnPlay() {
			unchecked {
				return this.popupView.btnPlay;
			}
		}
		
		
		public virtual global::Evtero.Scene.V3.Widgets.ButtonNode get_btnNoClick() {
			unchecked {
				return this.popupView.btnNoClick;
			}
		}
		
		
		/// <summary>
		/// Points sequence: show the reward icon, wait for the "statusPointsAmountAnimation" event,
		/// count from 0 up to points over 700 ms, wait for "addTelraniaRewards", fly the icon to the
		/// top panel if possible, then wait for "telraniaRewardsAdded". For example, with points =
		/// 250 the label runs from "+0" to "+250".
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getTrsPointsAnimationAction(int points) {
			unchecked {
				// The order is show icon, wait for the number cue, count up, wait for the add cue,
				// transfer, then wait for the added cue. Each wait blocks until its view event is
				// emitted.
				global::Evtero.Actions.FuncAction showRewards = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.popupView, "levelUp_ShowTelraniaRewards", 19081864));
				global::momo.ext.actions.WaitAction waitNumbers = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._timeToAnimationOneRewardNumbers, "addOnce", 99598402)}, new int[]{}, new double[]{}));
				// The interpolation closure has no state, so a single instance is cached in a
				// static and reused across calls.
				global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_getTrsPointsAnimationAction_337__Fun interpolation = global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_getTrsPointsAnimationAction_337__Fun.__hx_current;
				if (interpolation == null) {
					interpolation = new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_getTrsPointsAnimationAction_337__Fun();
					global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_getTrsPointsAnimationAction_337__Fun.__hx_current = interpolation;
				}
				
				global::haxe.lang.Function interpolationFunc = new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun_2(interpolation);
				global::haxe.lang.Function setPointsFunc = new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun_1(new global::haxe.lang.Closure(this, "setStatusPoints", 2081206711));
				// Interpolates an int from 0 to points over 700, calling setStatusPoints with each
				// value. Example: points 250 gives labels rising from "+" with the formatted 0 up
				// to "+" with the formatted 250.
				global::Evtero.Actions.Interval.InterpolateIntervalAction<int> pointsAnimation = new global::Evtero.Actions.Interval.InterpolateIntervalAction<int>().WithParameters(700f, 0, points, new global::System.Func<int, int, float, int>(new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun_0(interpolationFunc).Delegate), new global::System.Action<int>(new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun(setPointsFunc).Delegate));
				global::momo.ext.actions.WaitAction waitAddRewards = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._addTelraniaRewards, "addOnce", 99598402)}, new int[]{}, new double[]{}));
				// tryGetPointsTransferAction is passed as a closure, so the null and
				// setupCompleted check uses the state at that point in the timeline, not the state
				// when updateView ran.
				global::momo.ext.actions.LazyAction transfer = new global::momo.ext.actions.LazyAction(new global::haxe.lang.Closure(this, "tryGetPointsTransferAction", 1839321215));
				// This wait still needs the "telraniaRewardsAdded" event even when the transfer
				// step was empty, so the timeline must emit it either way.
				global::momo.ext.actions.WaitAction waitRewardAdded = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._oneRewardAdded, "addOnce", 99598402)}, new int[]{}, new double[]{}));
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{showRewards, waitNumbers, pointsAnimation, waitAddRewards, transfer, waitRewardAdded}));
			}
		}
		
		
		/// <summary>
		/// Returns the icon flight and the top-panel shine run in parallel when the top-panel icon
		/// link is set and its setup has completed. Otherwise it returns an EmptyAction, so the
		/// sequence goes straight on to its final wait.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction tryGetPointsTransferAction() {
			unchecked {
				// The null check comes first, so getTopPanelShine and
				// moveRewardsToTopPanelAnimation, which dereference _syncOneReardIconEvent, are
				// reached only with a non-null link.
				if (( this._syncOneReardIconEvent != null ) && this._syncOneReardIconEvent.get_setupCompleted()) {
					return ((global::Evtero.Actions.AbstractAction) (new global::Evtero.Actions.Parallel(new global::Evtero.Actions.AbstractAction[]{this.getPointsTransferAction(), this.getTopPanelShine()})) );
				}
				else {
					return ((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.EmptyAction()) );
				}
				
			}
		}
		
		
		/// <summary>
		/// Starts the icon's view-side flying animation, then runs the bezier move, which is built
		/// from a closure so that its positions are read when that step starts.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getPointsTransferAction() {
			unchecked {
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{((global::Evtero.Actions.AbstractAction) (global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.popupView, "iconTelraniaRewards_FlyingToPanel", 1784355911))) ), ((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.LazyAction(new global::haxe.lang.Closure(this, "moveRewardsToTopPanelAnimation", 529709447))) )}));
			}
		}
		
		
		/// <summary>
		/// Wraps the top panel's startIconAnimation as a single step so it can run in parallel with
		/// the icon flight.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getTopPanelShine() {
			unchecked {
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{((global::Evtero.Actions.AbstractAction) (global::momo.ext.actions.FuncActionExt.funcAction(this._syncOneReardIconEvent.startIconAnimation)) )}));
			}
		}
		
		
		/// <summary>
		/// Moves the reward icon along a cubic bezier into the top-panel icon's position over 1000.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction moveRewardsToTopPanelAnimation() {
			unchecked {
				// The target is the top-panel icon's world position converted into the local space
				// of the reward icon's parent, so the start, both control points and the end are
				// in one coordinate space.
				global::Evtero.Vector2D topPosition = this.popupView.iconTelraniaRewards.Parent.CalculateWorldToLocal(this._syncOneReardIconEvent.icon.TransformModel.WorldTransform.Position);
				// The curve runs from the icon's current position through curvePoint0 and
				// curvePoint1 to topPosition. Moving those view nodes changes the arc.
				global::momo.ext.actions.CubicBezierMoveActionV3 moveAnimation = new global::momo.ext.actions.CubicBezierMoveActionV3(this.popupView.iconTelraniaRewards, (( (global::System.Double) (1000.0) )), this.popupView.iconTelraniaRewards.TransformModel.Position, this.popupView.curvePoint0.TransformModel.Position, this.popupView.curvePoint1.TransformModel.Position, topPosition);
				global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_moveRewardsToTopPanelAnimation_376__Fun interpolation = global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_moveRewardsToTopPanelAnimation_376__Fun.__hx_current;
				if (interpolation == null) {
					interpolation = new global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_moveRewardsToTopPanelAnimation_376__Fun();
					global::lorvinor.gametable.levelUp.LevelUpPopupPresenter_moveRewardsToTopPanelAnimation_376__Fun.__hx_current = interpolation;
				}
				
				// The cached interpolation instance is shared by every move built here, the same
				// way the points animation shares its one.
				moveAnimation.interpolation = interpolation;
				return moveAnimation;
			}
		}
		
		
		/// <summary>
		/// Writes the points label as "+" followed by the amount formatter's text for value. It is
		/// called on each step of the interpolation.
		/// </summary>
		public virtual void setStatusPoints(int value) {
			unchecked {
				string formattedPoints = this._amountFormatter.format(value, null);
				this.popupView.txtStatusPoints.FormattedTextLine.Text = global::haxe.lang.Runtime.concat("+", formattedPoints);
			}
		}
		
		
		/// <summary>
		/// Hold time in ms for the unlocked-table panel. It is assigned in the static constructor
		/// and, being a static field, can be read or changed for all instances.
		/// </summary>
		public static int TABLE_UNLOCK_POPUP_DURATION;
		
		/// <summary>
		/// Set only by setupData. The getters, tracking, close and show or hide methods all read it
		/// and assume it is non-null.
		/// </summary>
		public global::lorvinor.gametable.levelUp.LevelUpData _data;
		
		/// <summary>
		/// Runs one sequence at a time. updateView replaces its Action, and closePopup ends and
		/// stops it.
		/// </summary>
		public global::Evtero.Actions.ActionActivator _activator;
		
		public global::lorvinor.onereward.services.update.GettingOneRewardAfterLevelUpModel _gettingOneRewardPointsAfterLevelup;
		
		/// <summary>
		/// Optional link to the top-panel icon. While it is null or its setup is incomplete, the
		/// points flight is skipped.
		/// </summary>
		public global::lorvinor.onereward.topPanel.SyncOneReardIconEvent _syncOneReardIconEvent;
		
		public global::lorvinor.formatting.amount.IAmountFormatter _amountFormatter;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::lorvinor.data.providers.SessionDataProvider _sessionDataProvider;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		public global::lorvinor.gametable.levelUp.ILevelUpPopupFormatter _formatter;
		
		public global::lorvinor.sound.SoundController _soundController;
		
		public global::heat.views.lobby.sounds.SoundsLevelUpView _levelUpSounds;
		
		public global::heat.views.lobby.sounds.SoundsSpecialBonusIncreasePopupView _specialBonusPopupSounds;
		
		public global::heat.views.lobby.sounds.SoundsNewTableUnlockGameScenePopupView _tableUnlockedSounds;
		
		/// <summary>
		/// Created in onInit and attached to the levelUp container. Dispose removes this
		/// presenter's handler from it.
		/// </summary>
		public global::momo.system.ParamEventFilter _eventFilter;
		
		/// <summary>
		/// Emitted on "unlockFinished". It gates the end of the show-table step, and Dispose
		/// disposes it.
		/// </summary>
		public global::momo.signals.SignalBase0 _unlockFinished;
		
		public global::momo.signals.SignalBase0 _unlockHidden;
		
		public global::momo.signals.SignalBase0 _oneRewardAdded;
		
		/// <summary>
		/// Emitted on "addTelraniaRewards". It gates the start of the points transfer.
		/// </summary>
		public global::momo.signals.SignalBase0 _addTelraniaRewards;
		
		/// <summary>
		/// Emitted on "statusPointsAmountAnimation". It gates the start of the 0-to-points count.
		/// </summary>
		public global::momo.signals.SignalBase0 _timeToAnimationOneRewardNumbers;
		
		public global::heat.views.lobby.popups.levelUp.SceneLevelUpView popupView;
		
		/// <summary>
		/// Created in onInit. Its view sits in bgLeagueCont, and updateView passes it the unlocked
		/// table's banner.
		/// </summary>
		public global::lorvinor.presenters.TableCellBackgroundPresenter _tableBackground;
	}
	
	
}


namespace lorvinor.gametable.levelUp {
	/// <summary>
	/// Closure for the first timeline step. It holds the presenter so it can play the appear sound
	/// and send the level analytics event.
	/// </summary>
	public class LevelUpPopupPresenter_updateView_176__Fun : global::haxe.lang.Function {
		public LevelUpPopupPresenter_updateView_176__Fun(global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		/// <summary>
		/// Returns null because it exists only to cause these effects. The step does not wait for
		/// the sound to finish.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				global::Evtero.Scene.V3.SoundPlayerNode levelUpPopupAppearsSound = this._gthis._levelUpSounds.levelUpPopupAppearsSound;
				levelUpPopupAppearsSound.Play();
				this._gthis.trackLevelUpReached();
				return default(object);
			}
		}
		
		
		public global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis;
	}
	
	
}


namespace lorvinor.gametable.levelUp {
	/// <summary>
	/// Closure for the special-bonus step, which is added only when hourlyBonusAmout has a value.
	/// It plays the bonus appear sound and tracks the bonus amount.
	/// </summary>
	public class LevelUpPopupPresenter_updateView_189__Fun : global::haxe.lang.Function {
		public LevelUpPopupPresenter_updateView_189__Fun(global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				global::Evtero.Scene.V3.SoundPlayerNode specialBonusIncreasePopupAppearsSound = this._gthis._specialBonusPopupSounds.specialBonusIncreasePopupAppearsSound;
				specialBonusIncreasePopupAppearsSound.Play();
				this._gthis.trackBonusIncreasedPopupReached();
				return default(object);
			}
		}
		
		
		public global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis;
	}
	
	
}


namespace lorvinor.gametable.levelUp {
	/// <summary>
	/// One-shot Play click handler. It keeps the button, the listener that calls onPlay, and the
	/// one-element array holding its own delegate.
	/// </summary>
	public class LevelUpPopupPresenter_updateView_198__Fun : global::haxe.lang.Function {
		public LevelUpPopupPresenter_updateView_198__Fun(global::Evtero.Scene.V3.Widgets.AbstractButtonNode this2, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0) {
			unchecked {
				this.this2 = this2;
				this.listener = listener;
				this.action = action;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				this.Delegate();
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Runs the listener, then removes the delegate stored in action[0] from Clicked, so at
		/// most one click reaches onPlay for each subscription.
		/// </summary>
		public void Delegate() {
			unchecked {
				this.listener.__hx_invoke0_o();
				// Removal uses the same delegate instance that was added. That is why updateView
				// stores it in the array before subscribing.
				this.this2.Clicked -= this.action[0];
			}
		}
		
		
		public Evtero.Scene.V3.Widgets.AbstractButtonNode this2;
		
		public global::haxe.lang.Function listener;
		
		public global::System.Action[] action;
	}
	
	
}


namespace lorvinor.gametable.levelUp {
	/// <summary>
	/// Closure for the table appear step. It plays the new-table data sound and sends the
	/// unlocked-table analytics event.
	/// </summary>
	public class LevelUpPopupPresenter_updateView_200__Fun : global::haxe.lang.Function {
		public LevelUpPopupPresenter_updateView_200__Fun(global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				global::Evtero.Scene.V3.SoundPlayerNode newTableDataAppearsSound = this._gthis._tableUnlockedSounds.newTableDataAppearsSound;
				newTableDataAppearsSound.Play();
				this._gthis.trackUnlockedTablePopupReached();
				return default(object);
			}
		}
		
		
		public global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis;
	}
	
	
}


namespace lorvinor.gametable.levelUp {
	/// <summary>
	/// Closure for the step just after the 5000 ms hold. It plays the table close sound before the
	/// hide animation starts.
	/// </summary>
	public class LevelUpPopupPresenter_updateView_206__Fun : global::haxe.lang.Function {
		public LevelUpPopupPresenter_updateView_206__Fun(global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				global::Evtero.Scene.V3.SoundPlayerNode newTablePopupCloseSound = this._gthis._tableUnlockedSounds.newTablePopupCloseSound;
				newTablePopupCloseSound.Play();
				return default(object);
			}
		}
		
		
		public global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis;
	}
	
	
}


namespace lorvinor.gametable.levelUp {
	/// <summary>
	/// Closure for the last timeline step. Reaching it means Play was not used, so it closes with a
	/// plain closed result.
	/// </summary>
	public class LevelUpPopupPresenter_updateView_212__Fun : global::haxe.lang.Function {
		public LevelUpPopupPresenter_updateView_212__Fun(global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		/// <summary>
		/// closePopup ends and stops the same sequence that is running this step, so nothing after
		/// it in the timeline runs.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				lorvinor.gametable.levelUp.LevelUpPopupResult result = lorvinor.gametable.levelUp.LevelUpPopupResult.closed();
				this._gthis.closePopup(result);
				return default(object);
			}
		}
		
		
		public global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _gthis;
	}
	
	
}
