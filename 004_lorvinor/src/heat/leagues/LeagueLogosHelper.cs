/*
 * Builds league logo views and reports when their art is available, using two resource monitors: a
 * general one for the lobby and game-table logos and an additional one for every other logo type.
 * The constructor subscribes onGeneralAssetsLoaded and onAdditionalAssetsLoaded to each monitor's
 * loading-finished signal. Those handlers re-emit the helper's own no-argument signals only when
 * the monitor reports its assets ready. createLogoView dispatches on the logo type to one builder
 * per type, and each builder asks its monitor at call time, falling back to a default view class
 * while loading is not complete. setLeagueIdForLogoView and setGroupIdForLogoView then steer a
 * created view by sending a string event to the state machine of its "logo" node, and Dispose
 * detaches the two handlers.
 */
using System;
using haxe;
using haxe.lang;
using System.Runtime.CompilerServices;
namespace heat.leagues{
	[Serializable]
	public class LeagueLogosHelper : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Monitor consulted by createLobbyLogoView and createGameTableLogoView, and by
		/// isAssetReady for Lobby and GameTable.
		/// </summary>
		public    global::heat.assets.LeagueLogosGeneralResourceMonitor _generalResourceMonitor;
		/// <summary>
		/// Monitor for the remaining six builders and, in isAssetReady, for every logo type other
		/// than Lobby and GameTable.
		/// </summary>
		public    global::heat.assets.LeagueLogosResourceMonitor _additionalResourceMonitor;
		/// <summary>
		/// Creates and initializes every view the builders return; each call passes the view class
		/// both as the generic argument and as a Type object.
		/// </summary>
		public    global::britevex.shared.UIFactory _uiFactory;
		/// <summary>
		/// Emitted by onGeneralAssetsLoaded and handed to callers through onAssestsReadySignal for
		/// Lobby and GameTable.
		/// </summary>
		public    global::momo.signals.SignalBase0 _onGeneralAssetsReady;
		/// <summary>
		/// Emitted by onAdditionalAssetsLoaded and handed out by onAssestsReadySignal for all other
		/// logo types.
		/// </summary>
		public    global::momo.signals.SignalBase0 _onAdditionalAssetsReady;
		/// <summary>
		/// Leaves every field unset and subscribes to nothing; only the injected constructor below
		/// wires the monitors.
		/// </summary>
		public    LeagueLogosHelper(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Injected constructor; all setup happens in the static initializer below.
		/// </summary>
		public    LeagueLogosHelper(global::heat.assets.LeagueLogosGeneralResourceMonitor generalResourceMonitor, global::heat.assets.LeagueLogosResourceMonitor additionalResourceMonitor, global::britevex.shared.UIFactory uiFactory) {
			global::heat.leagues.LeagueLogosHelper.__hx_ctor_heat_leagues_LeagueLogosHelper(this, generalResourceMonitor, additionalResourceMonitor, uiFactory);
		}
		
		
		/// <summary>
		/// Both signals are created before the handlers are attached, so a handler running at any
		/// point after subscription already has a signal to emit on.
		/// </summary>
		public static   void __hx_ctor_heat_leagues_LeagueLogosHelper(global::heat.leagues.LeagueLogosHelper __hx_this, global::heat.assets.LeagueLogosGeneralResourceMonitor generalResourceMonitor, global::heat.assets.LeagueLogosResourceMonitor additionalResourceMonitor, global::britevex.shared.UIFactory uiFactory) {
			__hx_this._onAdditionalAssetsReady = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._onGeneralAssetsReady = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._generalResourceMonitor = generalResourceMonitor;
			__hx_this._additionalResourceMonitor = additionalResourceMonitor;
			__hx_this._uiFactory = uiFactory;
			// The callback is a Closure bound to this instance by method name and integer key, and
			// the key matches the onGeneralAssetsLoaded case in __hx_getField and
			// __hx_invokeField.
			__hx_this._generalResourceMonitor.onAssetsLoadingFinished.add(new global::haxe.lang.Closure(__hx_this, "onGeneralAssetsLoaded", 1787576913));
			__hx_this._additionalResourceMonitor.onAssetsLoadingFinished.add(new global::haxe.lang.Closure(__hx_this, "onAdditionalAssetsLoaded", 153121006));
		}
		
		
		/// <summary>
		/// Builds new Closures with the same target, name and key as those added in the constructor
		/// and passes them to remove. The helper's own two signals are not cleared here.
		/// </summary>
		public virtual   void Dispose() {
			this._generalResourceMonitor.onAssetsLoadingFinished.remove(new global::haxe.lang.Closure(this, "onGeneralAssetsLoaded", 1787576913));
			this._additionalResourceMonitor.onAssetsLoadingFinished.remove(new global::haxe.lang.Closure(this, "onAdditionalAssetsLoaded", 153121006));
		}
		
		
		/// <summary>
		/// Maps logoType.index to a builder. Index 0 goes to the lobby builder and index 1 to the
		/// game-table builder, both of which read the general monitor. Indices 2 to 7 go to the
		/// league end, profile, social center, league info, special bonus and jump now builders,
		/// which read the additional monitor. Any other index returns null. For example, index 3
		/// calls createProfileLogoView, which returns the default profile view until the additional
		/// monitor reports ready.
		/// </summary>
		public virtual   global::sydenor.common.ui.UIControl createLogoView(global::heat.leagues.LeagueLogoType logoType) {
			int _g = logoType.index;
			switch (_g){
				case 0:
				{
					return this.createLobbyLogoView();
				}
				
				
				case 1:
				{
					return this.createGameTableLogoView();
				}
				
				
				case 2:
				{
					return this.createLeagueEndLogoView();
				}
				
				
				case 3:
				{
					return this.createProfileLogoView();
				}
				
				
				case 4:
				{
					return this.createSocialCenterLogoView();
				}
				
				
				case 5:
				{
					return this.createLeagueInfoLogoView();
				}
				
				
				case 6:
				{
					return this.createSpecialBonusLogoView();
				}
				
				
				case 7:
				{
					return this.createJumpNowLogoView();
				}
				
				
				default:
				{
					return default(global::sydenor.common.ui.UIControl);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Readiness is checked once, at creation. Before the general assets load this returns the
		/// view from the leagueLogosDefault package, and afterwards the one from
		/// leagueLogosGeneralDivisions; nothing here swaps a view that was already returned.
		/// </summary>
		public virtual   global::sydenor.common.ui.UIControl createLobbyLogoView() {
			if (!this._generalResourceMonitor.get_assetsReady()) {
				return this._uiFactory.createAndInitialize<global::heat.views.lobby.leagueLogosDefault.SceneLogoInLobbyView>(typeof(global::heat.views.lobby.leagueLogosDefault.SceneLogoInLobbyView));
			}
			return this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosGeneralDivisions.SceneLogoInLobbyView>(typeof(global::heat.views.ext.leagueLogosGeneralDivisions.SceneLogoInLobbyView));
		}
		
		
		/// <summary>
		/// Same rule as createLobbyLogoView, applied to the in-game logo and also gated on the
		/// general monitor.
		/// </summary>
		public virtual   global::sydenor.common.ui.UIControl createGameTableLogoView() {
			if (!this._generalResourceMonitor.get_assetsReady()) {
				return this._uiFactory.createAndInitialize<global::heat.views.lobby.leagueLogosDefault.SceneLogoInGameView>(typeof(global::heat.views.lobby.leagueLogosDefault.SceneLogoInGameView));
			}
			return this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosGeneralDivisions.SceneLogoInGameView>(typeof(global::heat.views.ext.leagueLogosGeneralDivisions.SceneLogoInGameView));
		}
		
		
		/// <summary>
		/// Gated on the additional monitor: it returns the default medal view until those assets
		/// are ready, then the one from leagueLogosDivisions.
		/// </summary>
		public virtual   global::sydenor.common.ui.UIControl createLeagueEndLogoView() {
			if (!this._additionalResourceMonitor.get_assetsReady()) {
				return this._uiFactory.createAndInitialize<global::heat.views.lobby.leagueLogosDefault.SceneLogoLeagueEndedMedalView>(typeof(global::heat.views.lobby.leagueLogosDefault.SceneLogoLeagueEndedMedalView));
			}
			return this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosDivisions.SceneLogoLeagueEndedMedalView>(typeof(global::heat.views.ext.leagueLogosDivisions.SceneLogoLeagueEndedMedalView));
		}
		
		
		/// <summary>
		/// Same additional-monitor rule: the default profile view before loading completes, the
		/// division variant after.
		/// </summary>
		public virtual   global::sydenor.common.ui.UIControl createProfileLogoView() {
			if (!this._additionalResourceMonitor.get_assetsReady()) {
				return this._uiFactory.createAndInitialize<global::heat.views.lobby.leagueLogosDefault.SceneLogoProfileLeftView>(typeof(global::heat.views.lobby.leagueLogosDefault.SceneLogoProfileLeftView));
			}
			return this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosDivisions.SceneLogoProfileLeftView>(typeof(global::heat.views.ext.leagueLogosDivisions.SceneLogoProfileLeftView));
		}
		
		
		/// <summary>
		/// Same additional-monitor choice, made for the social-center logo.
		/// </summary>
		public virtual   global::sydenor.common.ui.UIControl createSocialCenterLogoView() {
			if (!this._additionalResourceMonitor.get_assetsReady()) {
				return this._uiFactory.createAndInitialize<global::heat.views.lobby.leagueLogosDefault.SceneLogoSocialCenterView>(typeof(global::heat.views.lobby.leagueLogosDefault.SceneLogoSocialCenterView));
			}
			return this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosDivisions.SceneLogoSocialCenterView>(typeof(global::heat.views.ext.leagueLogosDivisions.SceneLogoSocialCenterView));
		}
		
		
		/// <summary>
		/// Same choice for the benefit-info view, which createLogoView reaches for index 5.
		/// </summary>
		public virtual   global::sydenor.common.ui.UIControl createLeagueInfoLogoView() {
			if (!this._additionalResourceMonitor.get_assetsReady()) {
				return this._uiFactory.createAndInitialize<global::heat.views.lobby.leagueLogosDefault.SceneLogoBenefitInfoView>(typeof(global::heat.views.lobby.leagueLogosDefault.SceneLogoBenefitInfoView));
			}
			return this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosDivisions.SceneLogoBenefitInfoView>(typeof(global::heat.views.ext.leagueLogosDivisions.SceneLogoBenefitInfoView));
		}
		
		
		/// <summary>
		/// Same choice for the special-bonus view.
		/// </summary>
		public virtual   global::sydenor.common.ui.UIControl createSpecialBonusLogoView() {
			if (!this._additionalResourceMonitor.get_assetsReady()) {
				return this._uiFactory.createAndInitialize<global::heat.views.lobby.leagueLogosDefault.SceneLogoSpecialBonusView>(typeof(global::heat.views.lobby.leagueLogosDefault.SceneLogoSpecialBonusView));
			}
			return this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosDivisions.SceneLogoSpecialBonusView>(typeof(global::heat.views.ext.leagueLogosDivisions.SceneLogoSpecialBonusView));
		}
		
		
		/// <summary>
		/// Same choice for the league-jumping view, which createLogoView reaches for index 7.
		/// </summary>
		public virtual   global::sydenor.common.ui.UIControl createJumpNowLogoView() {
			if (!this._additionalResourceMonitor.get_assetsReady()) {
				return this._uiFactory.createAndInitialize<global::heat.views.lobby.leagueLogosDefault.SceneLogoLeagueJumpingView>(typeof(global::heat.views.lobby.leagueLogosDefault.SceneLogoLeagueJumpingView));
			}
			return this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosDivisions.SceneLogoLeagueJumpingView>(typeof(global::heat.views.ext.leagueLogosDivisions.SceneLogoLeagueJumpingView));
		}
		
		
		/// <summary>
		/// Expects logoView to be an AbstractNode containing a ControlNode with the id "logo"; the
		/// direct cast throws InvalidCastException when it is not. The event parameter is "logo"
		/// followed by the id, so leagueId 12 sends "logo12" to that node's state machine.
		/// </summary>
		public virtual   void setLeagueIdForLogoView(global::sydenor.common.ui.UIControl logoView, int leagueId) {
			global::Evtero.Fsm.BaseState sm = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (logoView) )).FindById<global::Evtero.Scene.V3.ControlNode>("logo") ).StateMachine;
			global::Evtero.Fsm.BaseState this1 = sm;
			global::Evtero.Events.Event ev = new global::Evtero.Events.ParamEvent<string>(( "logo" + global::haxe.lang.Runtime.toString(((object) (leagueId) ))));
			this1.SendEvent(ev);
		}
		
		
		/// <summary>
		/// Uses the same lookup as setLeagueIdForLogoView, but the parameter is "group" plus the
		/// id, so groupId 4 sends "group4" to the same state machine.
		/// </summary>
		public virtual   void setGroupIdForLogoView(global::sydenor.common.ui.UIControl logoView, int groupId) {
			global::Evtero.Fsm.BaseState sm = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (logoView) )).FindById<global::Evtero.Scene.V3.ControlNode>("logo") ).StateMachine;
			global::Evtero.Fsm.BaseState this1 = sm;
			global::Evtero.Events.Event ev = new global::Evtero.Events.ParamEvent<string>(( "group" + global::haxe.lang.Runtime.toString(((object) (groupId) ))));
			this1.SendEvent(ev);
		}
		
		
		/// <summary>
		/// Runs on every loading-finished notification from the general monitor and re-reads
		/// assetsReady. A finish that leaves the assets not ready emits nothing, and listeners on
		/// the signal keep waiting.
		/// </summary>
		public virtual   void onGeneralAssetsLoaded() {
			if (this._generalResourceMonitor.get_assetsReady()) {
				this._onGeneralAssetsReady.emit();
			}
			
		}
		
		
		/// <summary>
		/// Counterpart for the additional monitor and _onAdditionalAssetsReady, with the same
		/// re-check before emitting.
		/// </summary>
		public virtual   void onAdditionalAssetsLoaded() {
			if (this._additionalResourceMonitor.get_assetsReady()) {
				this._onAdditionalAssetsReady.emit();
			}
			
		}
		
		
		/// <summary>
		/// Only Lobby and GameTable read the general monitor; every other logo type falls through
		/// to the additional monitor.
		/// </summary>
		public virtual   bool isAssetReady(global::heat.leagues.LeagueLogoType logoType) {
			if ((logoType == global::heat.leagues.LeagueLogoType.GameTable) || (logoType == global::heat.leagues.LeagueLogoType.Lobby)) {
				return this._generalResourceMonitor.get_assetsReady();
			}
			else {
				return this._additionalResourceMonitor.get_assetsReady();
			}
			
		}
		
		
		/// <summary>
		/// Returns the helper's own signal rather than the monitor's, split between Lobby/GameTable
		/// and everything else exactly as in isAssetReady. A caller can therefore check
		/// isAssetReady and, if it is false, wait on this signal for the same monitor.
		/// </summary>
		public virtual   global::momo.signals.SignalBase0 onAssestsReadySignal(global::heat.leagues.LeagueLogoType logoType) {
			if ((logoType == global::heat.leagues.LeagueLogoType.GameTable) || (logoType == global::heat.leagues.LeagueLogoType.Lobby)) {
				return this._onGeneralAssetsReady;
			}
			else {
				return this._onAdditionalAssetsReady;
			}
			
		}
		
		
		/// <summary>
		/// Reflective setter keyed by the integer paired with each field name, covering the five
		/// fields; any other key goes to the base class. Values are cast directly, so a value of
		/// the wrong type throws InvalidCastException.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 664990491:
				{
					this._onAdditionalAssetsReady = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 932281718:
				{
					this._onGeneralAssetsReady = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 785484951:
				{
					this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
					return value;
				}
				
				
				case 855659526:
				{
					this._additionalResourceMonitor = ((global::heat.assets.LeagueLogosResourceMonitor) (value) );
					return value;
				}
				
				
				case 75515075:
				{
					this._generalResourceMonitor = ((global::heat.assets.LeagueLogosGeneralResourceMonitor) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective getter: method keys return a new Closure bound to this instance, field keys
		/// return the field's current value, and unknown keys go to the base class with the
		/// caller's flags.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1689381276:
				{
					return new global::haxe.lang.Closure(this, "onAssestsReadySignal", 1689381276);
				}
				
				
				case 1706543325:
				{
					return new global::haxe.lang.Closure(this, "isAssetReady", 1706543325);
				}
				
				
				case 153121006:
				{
					return new global::haxe.lang.Closure(this, "onAdditionalAssetsLoaded", 153121006);
				}
				
				
				case 1787576913:
				{
					return new global::haxe.lang.Closure(this, "onGeneralAssetsLoaded", 1787576913);
				}
				
				
				case 2115385601:
				{
					return new global::haxe.lang.Closure(this, "setGroupIdForLogoView", 2115385601);
				}
				
				
				case 172863437:
				{
					return new global::haxe.lang.Closure(this, "setLeagueIdForLogoView", 172863437);
				}
				
				
				case 934823100:
				{
					return new global::haxe.lang.Closure(this, "createJumpNowLogoView", 934823100);
				}
				
				
				case 407095378:
				{
					return new global::haxe.lang.Closure(this, "createSpecialBonusLogoView", 407095378);
				}
				
				
				case 1794179689:
				{
					return new global::haxe.lang.Closure(this, "createLeagueInfoLogoView", 1794179689);
				}
				
				
				case 1960924174:
				{
					return new global::haxe.lang.Closure(this, "createSocialCenterLogoView", 1960924174);
				}
				
				
				case 1765360157:
				{
					return new global::haxe.lang.Closure(this, "createProfileLogoView", 1765360157);
				}
				
				
				case 335542368:
				{
					return new global::haxe.lang.Closure(this, "createLeagueEndLogoView", 335542368);
				}
				
				
				case 1169017776:
				{
					return new global::haxe.lang.Closure(this, "createGameTableLogoView", 1169017776);
				}
				
				
				case 1232835850:
				{
					return new global::haxe.lang.Closure(this, "createLobbyLogoView", 1232835850);
				}
				
				
				case 1286999692:
				{
					return new global::haxe.lang.Closure(this, "createLogoView", 1286999692);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 664990491:
				{
					return this._onAdditionalAssetsReady;
				}
				
				
				case 932281718:
				{
					return this._onGeneralAssetsReady;
				}
				
				
				case 785484951:
				{
					return this._uiFactory;
				}
				
				
				case 855659526:
				{
					return this._additionalResourceMonitor;
				}
				
				
				case 75515075:
				{
					return this._generalResourceMonitor;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective call: arguments are taken from dynargs by position and cast to the declared
		/// types, and the id for the two set methods is converted through Runtime.toInt. Void
		/// methods break out of the switch and return null from the final line; the others return
		/// their result.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1689381276:
				{
					return this.onAssestsReadySignal(((global::heat.leagues.LeagueLogoType) (dynargs[0]) ));
				}
				
				
				case 1706543325:
				{
					return this.isAssetReady(((global::heat.leagues.LeagueLogoType) (dynargs[0]) ));
				}
				
				
				case 153121006:
				{
					this.onAdditionalAssetsLoaded();
					break;
				}
				
				
				case 1787576913:
				{
					this.onGeneralAssetsLoaded();
					break;
				}
				
				
				case 2115385601:
				{
					this.setGroupIdForLogoView(((global::sydenor.common.ui.UIControl) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 172863437:
				{
					this.setLeagueIdForLogoView(((global::sydenor.common.ui.UIControl) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 934823100:
				{
					return this.createJumpNowLogoView();
				}
				
				
				case 407095378:
				{
					return this.createSpecialBonusLogoView();
				}
				
				
				case 1794179689:
				{
					return this.createLeagueInfoLogoView();
				}
				
				
				case 1960924174:
				{
					return this.createSocialCenterLogoView();
				}
				
				
				case 1765360157:
				{
					return this.createProfileLogoView();
				}
				
				
				case 335542368:
				{
					return this.createLeagueEndLogoView();
				}
				
				
				case 1169017776:
				{
					return this.createGameTableLogoView();
				}
				
				
				case 1232835850:
				{
					return this.createLobbyLogoView();
				}
				
				
				case 1286999692:
				{
					return this.createLogoView(((global::heat.leagues.LeagueLogoType) (dynargs[0]) ));
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Appends this class's five field names, then lets the base class append its own.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_onAdditionalAssetsReady");
			baseArr.push("_onGeneralAssetsReady");
			baseArr.push("_uiFactory");
			baseArr.push("_additionalResourceMonitor");
			baseArr.push("_generalResourceMonitor");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
