/*
 * Runs the league-jump animation in a target-list presenter and plays sounds and vibration for
 * frame events raised by the panel and content league views. jumpNowAnimation picks one of six
 * content animations from where the player sits in the current and new league lists. It wraps that
 * choice in a fixed sequence: set-up, animation, wait for the default view state, then cleanup.
 * Data reaches the view through one-shot listeners on two event filters, which fire as the
 * animation raises named frame events. The panel filter is attached in initWithView and detached
 * in Dispose, so initWithView must run before any animation or sound handling. The Haxe runtime
 * reflection overrides map hashed member names to these members.
 */
using System;

using System.Collections.Generic;

using haxe.lang;
using momo.ext.actions;
using momo.signals;
using momo.system;
using Evtero.Actions;
using Evtero.Events.Filters;
using Evtero.Fsm;
using Evtero.Scene.V3;
using lorvinor.models;
using lorvinor.service;

namespace lorvinor.targetlist.leaguejump
{
	/// <summary>
	/// Adds league-jump behaviour on top of the jumps-and-rockets presenter: a second event filter
	/// on the league panel, optional sounds and a vibrator.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter : global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter
	{
		/// <summary>
		/// Builds the object without running its initialisation; the runtime uses this to create an
		/// instance before calling the static constructor body itself.
		/// </summary>
		public TargetListWithLeagueJumpPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Public constructor; all set-up is delegated to the static constructor body so subclasses
		/// can chain it the same way this class chains its base.
		/// </summary>
		public TargetListWithLeagueJumpPresenter(global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.service.Vibrator vibrator) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter.__hx_ctor_pf_targetlist_leaguejump_TargetListWithLeagueJumpPresenter(this, uiFactory, presenterFactory, leagueLogosHelper, abTestProvider, analyticsTracker, vibrator);
		}
		
		
		/// <summary>
		/// Sets this class's fields around the call to the base constructor body, so the panel
		/// filter already exists while base initialisation runs and the vibrator is stored once it
		/// has finished.
		/// </summary>
		public static void __hx_ctor_pf_targetlist_leaguejump_TargetListWithLeagueJumpPresenter(global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter __hx_this, global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.service.Vibrator vibrator)
		{
			// Created here rather than in initWithView, so initWithView and Dispose always find a
			// filter to subscribe to and remove.
			__hx_this._panelLeagueEventFilter = new global::momo.system.ParamEventFilter();
			// Starts as null; every sound handler checks for null and does nothing until a
			// SoundsView is assigned, directly or through __hx_setField.
			__hx_this.jumpNowSounds = default(global::heat.views.ext.gamesJumpLeagues.SoundsView);
			global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.__hx_ctor_pf_targetlist_TargetListWithJumpsAndRocketsPresenter(__hx_this, uiFactory, presenterFactory, leagueLogosHelper, abTestProvider, analyticsTracker);
			__hx_this._vibrator = vibrator;
		}
		
		
		/// <summary>
		/// Sound nodes for the jump; null means the jump runs silently, and no vibration happens in
		/// the content event handler either.
		/// </summary>
		public global::heat.views.ext.gamesJumpLeagues.SoundsView jumpNowSounds;
		
		/// <summary>
		/// Used only in onContentLeagueEventOccured, for the fly and landing events.
		/// </summary>
		public global::lorvinor.service.Vibrator _vibrator;
		
		/// <summary>
		/// Catches frame events of the league panel node; one-shot listeners for the logo change
		/// and tooltip are added here per jump and cleared at the end of each sequence.
		/// </summary>
		public global::momo.system.ParamEventFilter _panelLeagueEventFilter;
		
		/// <summary>
		/// Base set-up runs first, then the panel filter is wired: its signal is routed to
		/// onPanelLeagueEventOccured and the filter is attached to panelLeague so that node's
		/// events pass through it.
		/// </summary>
		public override void initWithView(global::heat.views.lobby.games.league.LeagueView view)
		{
			base.initWithView(view);
			global::momo.signals.SignalBase1<object> onParamEvent = this._panelLeagueEventFilter.onParamEvent;
			// The name and hash given to this Closure must match the one passed to remove in
			// Dispose, or the handler would stay subscribed.
			onParamEvent.add(new global::haxe.lang.Closure(this, "onPanelLeagueEventOccured", 152587365));
			((global::Evtero.Scene.V3.ContainerNode) (view.panelLeague) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._panelLeagueEventFilter) ));
		}
		
		
		/// <summary>
		/// Undoes initWithView in reverse: unsubscribe the handler, drop any one-shot listeners
		/// still pending from an unfinished jump, detach the filter from panelLeague, then let the
		/// base presenter dispose.
		/// </summary>
		public override void Dispose()
		{
			global::momo.signals.SignalBase1<object> onParamEvent = this._panelLeagueEventFilter.onParamEvent;
			// A new Closure is built for removal, with the same target, name and hash used when it
			// was added in initWithView.
			onParamEvent.remove(new global::haxe.lang.Closure(this, "onPanelLeagueEventOccured", 152587365));
			// Clears listeners such as changeLeagueLogo or showTooltip that would otherwise keep
			// the callbacks of an interrupted jump alive.
			this._panelLeagueEventFilter.removeAllEventListeners();
			((global::Evtero.Scene.V3.ContainerNode) (this.view.panelLeague) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._panelLeagueEventFilter) ));
			// Called last, after this.view.panelLeague has been used to detach the filter.
			base.Dispose();
		}
		
		
		/// <summary>
		/// Extends the base content-event handling with sound and vibration. Only two event names
		/// are handled: "sndPlayerFly" plays the fly sound and vibrates with 2000, and
		/// "sndUserLending" plays the landing sound and vibrates with 1000. Any other name returns
		/// after the base handler.
		/// </summary>
		public override void onContentLeagueEventOccured(string eventName)
		{
			// The base handler runs for every event, even when no sounds are set, so base view
			// updates are never skipped.
			base.onContentLeagueEventOccured(eventName);
			// Without sounds the vibrator is skipped too, because both calls sit behind this
			// check.
			if (( this.jumpNowSounds == default(global::heat.views.ext.gamesJumpLeagues.SoundsView) ))
			{
				return;
			}
			
			if (eventName == "sndPlayerFly")
			{
				global::Evtero.Scene.V3.SoundPlayerNode playerFlySound = this.jumpNowSounds.playerFlySound;
				playerFlySound.Play();
				this._vibrator.vibrate(2000);
			}
			else
			{
				// Any name other than the two sound events ends the method here.
				if (eventName != "sndUserLending")
				{
					return;
				}
				
				global::Evtero.Scene.V3.SoundPlayerNode userLendingSound = this.jumpNowSounds.userLendingSound;
				userLendingSound.Play();
				this._vibrator.vibrate(1000);
			}
			
		}
		
		
		/// <summary>
		/// Invoked through the panel filter's signal for each panel frame event. Every event is
		/// logged first, then two names play sounds: "sndMedalAppears" and "sndNewLeagAppears". No
		/// vibration is used here.
		/// </summary>
		public virtual void onPanelLeagueEventOccured(string eventName)
		{
			// Logged before the null check, so panel events are traced even when jumpNowSounds has
			// not been set.
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("PanelLeague. FrameEvent = \'", eventName), "\'"), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPanelLeagueEventOccured", "lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter", "TargetListWithLeagueJumpPresenter.hx"}, new int[]{1981972957}, new double[]{68.0}));
			if (( this.jumpNowSounds == default(global::heat.views.ext.gamesJumpLeagues.SoundsView) ))
			{
				return;
			}
			
			if (eventName == "sndMedalAppears")
			{
				global::Evtero.Scene.V3.SoundPlayerNode medalAppearsSound = this.jumpNowSounds.medalAppearsSound;
				medalAppearsSound.Play();
			}
			else
			{
				// Unknown panel event names are ignored after logging.
				if (eventName != "sndNewLeagAppears")
				{
					return;
				}
				
				global::Evtero.Scene.V3.SoundPlayerNode newLeagAppearsSound = this.jumpNowSounds.newLeagAppearsSound;
				newLeagAppearsSound.Play();
			}
			
		}
		
		
		/// <summary>
		/// Builds the full jump sequence. Requires currentLeagueCompetitors to hold at least one
		/// entry, since element 0 is read. The branch picks a content animation: a new list of
		/// three or fewer goes to an empty-list variant; otherwise the player being last in the new
		/// list chooses a to-last variant, else to-centre. Being first in the current list chooses
		/// a from-first variant. Example: current [you, a, b], new of five entries ending with you,
		/// gives jumpNowFirstToLastAnimation.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpNowAnimation(global::lorvinor.models.CompetitorModel currentUserData, global::Array<object> currentLeagueCompetitors, global::Array<object> newLeagueCompetitors, global::haxe.lang.Function updateLeagueCallback, global::haxe.lang.Function showRewardCallback)
		{
			// Captured by the closures so they call back into this presenter once the actions run.
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			// Created now but only inserted at index 4 when startAnimation runs, and removed again
			// by finishAnimation.
			global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayerPresenter = this.createTargetCompetitorPresenterAndListen();
			bool currentIsYouFirst = ((bool) (((global::lorvinor.models.CompetitorModel) (currentLeagueCompetitors[0]) ).isYou) );
			// The length check keeps an empty new list from reading index -1; an empty list is
			// false here and takes the three-or-fewer branch anyway.
			bool newIsYouLast = ( ( ( newLeagueCompetitors.length > 0 ) && ((bool) (((global::lorvinor.models.CompetitorModel) (newLeagueCompetitors[( newLeagueCompetitors.length - 1 )]) ).isYou) ) ) );
			// The set-up step: registers one-shot panel listeners, inserts the extra competitor
			// presenter, sets the glow colour from the player's status and starts the panel jump
			// animation.
			global::Evtero.Actions.FuncAction startAnimation = ((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowAnimation_87__Fun(updateLeagueCallback, showRewardCallback, currentUserData, belowPlayerPresenter, self)) ), default(global::haxe.lang.Null<bool>))) );
			global::Evtero.Actions.AbstractAction animation = default(global::Evtero.Actions.AbstractAction);
			// Three or fewer entries count as a list too short to scroll, so the empty-list
			// animations are used; example: new length 3 with the player first in the current list
			// gives jumpNowFirstToEmptyAnimation.
			if (( newLeagueCompetitors.length <= 3 ))
			{
				if (currentIsYouFirst)
				{
					animation = this.jumpNowFirstToEmptyAnimation(currentLeagueCompetitors, newLeagueCompetitors);
				}
				else
				{
					animation = this.jumpNowCenterToEmptyAnimation(newLeagueCompetitors);
				}
				
			}
			else
			{
				if (newIsYouLast)
				{
					if (currentIsYouFirst)
					{
						animation = this.jumpNowFirstToLastAnimation(currentLeagueCompetitors, newLeagueCompetitors);
					}
					else
					{
						animation = this.jumpNowCenterToLastAnimation(newLeagueCompetitors);
					}
					
				}
				else
				{
					if (currentIsYouFirst)
					{
						animation = this.jumpNowFirstToCenterAnimation(currentLeagueCompetitors, newLeagueCompetitors);
					}
					else
					{
						animation = this.jumpNowCenterToCenterAnimation(newLeagueCompetitors);
					}
					
				}
				
			}
			
			// Read at build time, so the wait listens on whichever default view state exists when
			// the sequence is created.
			global::Evtero.Fsm.AbstractState defaultViewState = this.get_defaultViewState();
			// WaitAction is given a function that subscribes a listener to the Entered event of
			// defaultViewState for a single call.
			global::momo.ext.actions.WaitAction waitAction = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowAnimation_112__Fun(defaultViewState) ))}, new int[0], new double[0]));
			// Cleanup step: removes the presenter added at index 4 and clears every listener on
			// both event filters, including one-shots that never fired.
			global::Evtero.Actions.FuncAction finishAnimation = ((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowAnimation_113__Fun(self)) ), default(global::haxe.lang.Null<bool>))) );
			// Order matters: set-up, the chosen animation, the wait for the default state, then
			// cleanup.
			return ((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{((global::Evtero.Actions.AbstractAction) (startAnimation) ), ((global::Evtero.Actions.AbstractAction) (animation) ), ((global::Evtero.Actions.AbstractAction) (waitAction) ), ((global::Evtero.Actions.AbstractAction) (finishAnimation) )}))) );
		}
		
		
		/// <summary>
		/// Player in the middle of both lists: schedules the centre-place view updates, then starts
		/// the content animation.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpNowCenterToCenterAnimation(global::Array<object> newLeagueData)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			return ((global::Evtero.Actions.AbstractAction) (((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowCenterToCenterAnimation_124__Fun(newLeagueData, self)) ), default(global::haxe.lang.Null<bool>))) )) );
		}
		
		
		/// <summary>
		/// Player in the middle of the current list and last in the new one.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpNowCenterToLastAnimation(global::Array<object> newLeagueData)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			return ((global::Evtero.Actions.AbstractAction) (((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowCenterToLastAnimation_132__Fun(newLeagueData, self)) ), default(global::haxe.lang.Null<bool>))) )) );
		}
		
		
		/// <summary>
		/// Player first in the current list and in the middle of the new one; the current data is
		/// copied into views 2 to 4 before the listeners and animation start.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpNowFirstToCenterAnimation(global::Array<object> currentLeagueData, global::Array<object> newLeagueData)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			return ((global::Evtero.Actions.AbstractAction) (((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowFirstToCenterAnimation_140__Fun(newLeagueData, currentLeagueData, self)) ), default(global::haxe.lang.Null<bool>))) )) );
		}
		
		
		/// <summary>
		/// Player first in the current list and last in the new one; same preparation as the
		/// from-first-to-centre case.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpNowFirstToLastAnimation(global::Array<object> currentLeagueData, global::Array<object> newLeagueData)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			return ((global::Evtero.Actions.AbstractAction) (((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowFirstToLastAnimation_149__Fun(newLeagueData, currentLeagueData, self)) ), default(global::haxe.lang.Null<bool>))) )) );
		}
		
		
		/// <summary>
		/// Player first in the current list while the new list has three or fewer entries; the
		/// content shows the calculating animation.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpNowFirstToEmptyAnimation(global::Array<object> currentLeagueData, global::Array<object> newLeagueData)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			return ((global::Evtero.Actions.AbstractAction) (((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowFirstToEmptyAnimation_158__Fun(newLeagueData, currentLeagueData, self)) ), default(global::haxe.lang.Null<bool>))) )) );
		}
		
		
		/// <summary>
		/// Player in the middle of the current list and the new list is short; no from-first
		/// preparation is done.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpNowCenterToEmptyAnimation(global::Array<object> newLeagueData)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			return ((global::Evtero.Actions.AbstractAction) (((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowCenterToEmptyAnimation_167__Fun(newLeagueData, self)) ), default(global::haxe.lang.Null<bool>))) )) );
		}
		
		
		/// <summary>
		/// Arms one-shot content listeners for "user_updated", "change_users" and "users_landing",
		/// plus a handler on the Entering event of the default view state. Each fires during the
		/// content animation and applies part of newLeagueData to the views.
		/// </summary>
		public virtual void scheduleViewUpdatesForJumpNowAnimToCenterPlace(global::Array<object> newLeagueData)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			// Handled by _175__Fun: fills view 2 from newLeagueData[1] and sets glow from
			// newLeagueData[2]; needs at least three entries, which the centre branch guarantees
			// since it only runs for lists longer than three.
			this._contentLeagueEventFilter.addOnceEventListener("user_updated", ((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_175__Fun(newLeagueData, self)) ));
			this._contentLeagueEventFilter.addOnceEventListener("change_users", ((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_179__Fun(newLeagueData, self)) ));
			this._contentLeagueEventFilter.addOnceEventListener("users_landing", ((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_191__Fun(newLeagueData, self)) ));
			// Read now, so the handler is attached to the state current at scheduling time.
			global::Evtero.Fsm.AbstractState defaultViewState = this.get_defaultViewState();
			global::haxe.lang.Function listener = ((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_195__Fun_0(newLeagueData, self)) );
			// The one-element array is passed to the handler before being filled, so the handler
			// object holds a reference to its own delegate once it is subscribed.
			System.Action[] action = new System.Action[]{default(System.Action)};
			action[0] = new System.Action(new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_195__Fun(defaultViewState, listener, action).Delegate);
			defaultViewState.Entering += action[0];
		}
		
		
		/// <summary>
		/// Like the centre-place version but without a "users_landing" listener: two one-shot
		/// content listeners plus a handler on the default state's Entering event.
		/// </summary>
		public virtual void scheduleViewUpdatesForJumpNowAnimToLastPlace(global::Array<object> newLeagueData)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			this._contentLeagueEventFilter.addOnceEventListener("user_updated", ((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToLastPlace_203__Fun(newLeagueData, self)) ));
			this._contentLeagueEventFilter.addOnceEventListener("change_users", ((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToLastPlace_207__Fun(newLeagueData, self)) ));
			global::Evtero.Fsm.AbstractState defaultViewState = this.get_defaultViewState();
			global::haxe.lang.Function listener = ((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToLastPlace_212__Fun_0(newLeagueData, self)) );
			// Same self-reference array as in the centre-place method.
			System.Action[] action = new System.Action[]{default(System.Action)};
			action[0] = new System.Action(new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToLastPlace_212__Fun(defaultViewState, listener, action).Delegate);
			defaultViewState.Entering += action[0];
		}
		
		
		/// <summary>
		/// The short-list case needs only one update, on the "showCalculating" content event.
		/// </summary>
		public virtual void scheduleViewUpdatesForJumpNowAnimToEmptyList(global::Array<object> newLeagueData)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			this._contentLeagueEventFilter.addOnceEventListener("showCalculating", ((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToEmptyList_220__Fun(newLeagueData, self)) ));
		}
		
		
		/// <summary>
		/// Copies the first three entries of the current league into competitor views 2, 3 and 4;
		/// needs at least three entries, or the index reads go past the list.
		/// </summary>
		public virtual void prepareJumpNowAnimFromFirstPlace(global::Array<object> currentLeagueData)
		{
			this.getCompetitorView(2).setData(((global::lorvinor.models.CompetitorModel) (currentLeagueData[0]) ));
			this.getCompetitorView(3).setData(((global::lorvinor.models.CompetitorModel) (currentLeagueData[1]) ));
			this.getCompetitorView(4).setData(((global::lorvinor.models.CompetitorModel) (currentLeagueData[2]) ));
		}
		
		
		/// <summary>
		/// Builds the gold medal sequence: a step built from the five callbacks, the profile start
		/// animation on the view, a wait tied to the "profile_empty" state, then clearing of panel
		/// listeners.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction goldMedalAnimation(global::haxe.lang.Function showProfilePopupCallback, global::haxe.lang.Function profileShownCallback, global::haxe.lang.Function hideProfilePopupCallback, global::haxe.lang.Function changeMedalsAmountCallback, global::haxe.lang.Function showProfileGlowCallback)
		{
			global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter self = this;
			global::Evtero.Scene.V3.ControlNode profileContAnim = this.view.profileContAnim;
			global::Evtero.Fsm.BaseState stateMachine = profileContAnim.StateMachine;
			// Looked up once by id from profileContAnim's state machine and handed to the wait
			// step.
			global::Evtero.Fsm.AbstractState profileEmptyState = ((global::Evtero.Fsm.AbstractState) (stateMachine) ).FindStateById("profile_empty");
			// The five callbacks are captured in one function object used as the first step.
			global::haxe.lang.Function closure = ((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_goldMedalAnimation_248__Fun(showProfilePopupCallback, showProfileGlowCallback, profileShownCallback, hideProfilePopupCallback, changeMedalsAmountCallback, self)) );
			global::Evtero.Actions.AbstractAction animation1 = ((global::Evtero.Actions.AbstractAction) (((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (closure) ), default(global::haxe.lang.Null<bool>))) )) );
			// Calls profileContAnim_ProfileStart on the view when this step runs, not at build
			// time.
			global::Evtero.Actions.AbstractAction animation2 = ((global::Evtero.Actions.AbstractAction) (((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.view, "profileContAnim_ProfileStart", 429969036))), default(global::haxe.lang.Null<bool>))) )) );
			global::momo.ext.actions.WaitAction waitAction = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((global::haxe.lang.Function) (new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_goldMedalAnimation_259__Fun(profileEmptyState) ))}, new int[0], new double[0]));
			// Only panel listeners are cleared here, unlike the jump cleanup, which clears both
			// filters.
			global::Evtero.Actions.FuncAction finishAnimation = ((global::Evtero.Actions.FuncAction) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._panelLeagueEventFilter, "removeAllEventListeners", 1939711522))), default(global::haxe.lang.Null<bool>))) );
			// Runs in order: callbacks step, profile start, wait, cleanup.
			return ((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{((global::Evtero.Actions.AbstractAction) (animation1) ), ((global::Evtero.Actions.AbstractAction) (animation2) ), ((global::Evtero.Actions.AbstractAction) (waitAction) ), ((global::Evtero.Actions.AbstractAction) (finishAnimation) )}))) );
		}
		
		
		/// <summary>
		/// Reflective field write keyed by name hash; the three fields of this class are set here
		/// and any other hash is passed to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 992212908:
				{
					this.jumpNowSounds = ((global::heat.views.ext.gamesJumpLeagues.SoundsView) (@value) );
					return @value;
				}
				
				
				case 1178721656:
				{
					this._vibrator = ((global::lorvinor.service.Vibrator) (@value) );
					return @value;
				}
				
				
				case 1380361214:
				{
					this._panelLeagueEventFilter = ((global::momo.system.ParamEventFilter) (@value) );
					return @value;
				}
				
				
				// Unknown hashes go to the base, so inherited fields stay writable.
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective read: method hashes return a new Closure bound to this instance; field hashes
		/// return the field value; anything else goes to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 186407117:
				{
					return new global::haxe.lang.Closure(this, "goldMedalAnimation", 186407117);
				}
				
				
				case 925923539:
				{
					return new global::haxe.lang.Closure(this, "prepareJumpNowAnimFromFirstPlace", 925923539);
				}
				
				
				case 1827730642:
				{
					return new global::haxe.lang.Closure(this, "scheduleViewUpdatesForJumpNowAnimToEmptyList", 1827730642);
				}
				
				
				case 2040580568:
				{
					return new global::haxe.lang.Closure(this, "scheduleViewUpdatesForJumpNowAnimToLastPlace", 2040580568);
				}
				
				
				case 552681913:
				{
					return new global::haxe.lang.Closure(this, "scheduleViewUpdatesForJumpNowAnimToCenterPlace", 552681913);
				}
				
				
				case 1901211759:
				{
					return new global::haxe.lang.Closure(this, "jumpNowCenterToEmptyAnimation", 1901211759);
				}
				
				
				case 1056194554:
				{
					return new global::haxe.lang.Closure(this, "jumpNowFirstToEmptyAnimation", 1056194554);
				}
				
				
				case 466714091:
				{
					return new global::haxe.lang.Closure(this, "jumpNowFirstToLastAnimation", 466714091);
				}
				
				
				case 249854924:
				{
					return new global::haxe.lang.Closure(this, "jumpNowFirstToCenterAnimation", 249854924);
				}
				
				
				case 1500910358:
				{
					return new global::haxe.lang.Closure(this, "jumpNowCenterToLastAnimation", 1500910358);
				}
				
				
				case 1857614263:
				{
					return new global::haxe.lang.Closure(this, "jumpNowCenterToCenterAnimation", 1857614263);
				}
				
				
				case 828236060:
				{
					return new global::haxe.lang.Closure(this, "jumpNowAnimation", 828236060);
				}
				
				
				case 152587365:
				{
					return new global::haxe.lang.Closure(this, "onPanelLeagueEventOccured", 152587365);
				}
				
				
				case 27245082:
				{
					return new global::haxe.lang.Closure(this, "onContentLeagueEventOccured", 27245082);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
				}
				
				
				// Field reads come after the method cases; each hash is distinct, so order does
				// not change results.
				case 1380361214:
				{
					return this._panelLeagueEventFilter;
				}
				
				
				case 1178721656:
				{
					return this._vibrator;
				}
				
				
				case 992212908:
				{
					return this.jumpNowSounds;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective call by hash. Arguments in dynargs are cast to the declared types; void
		/// methods break and fall through to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				// These three hashes belong to overridden methods, which are called by name
				// through the runtime instead of directly.
				case 27245082:
				case 144550015:
				case 1169282747:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 186407117:
				{
					return this.goldMedalAnimation(((global::haxe.lang.Function) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ), ((global::haxe.lang.Function) (dynargs[3]) ), ((global::haxe.lang.Function) (dynargs[4]) ));
				}
				
				
				// Void methods break out of the switch, so the caller receives null from the final
				// return.
				case 925923539:
				{
					this.prepareJumpNowAnimFromFirstPlace(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 1827730642:
				{
					this.scheduleViewUpdatesForJumpNowAnimToEmptyList(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 2040580568:
				{
					this.scheduleViewUpdatesForJumpNowAnimToLastPlace(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 552681913:
				{
					this.scheduleViewUpdatesForJumpNowAnimToCenterPlace(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 1901211759:
				{
					return this.jumpNowCenterToEmptyAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
				}
				
				
				case 1056194554:
				{
					return this.jumpNowFirstToEmptyAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) ));
				}
				
				
				case 466714091:
				{
					return this.jumpNowFirstToLastAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) ));
				}
				
				
				case 249854924:
				{
					return this.jumpNowFirstToCenterAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) ));
				}
				
				
				case 1500910358:
				{
					return this.jumpNowCenterToLastAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
				}
				
				
				case 1857614263:
				{
					return this.jumpNowCenterToCenterAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
				}
				
				
				case 828236060:
				{
					return this.jumpNowAnimation(((global::lorvinor.models.CompetitorModel) (dynargs[0]) ), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) ), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[2]) ))) ), ((global::haxe.lang.Function) (dynargs[3]) ), ((global::haxe.lang.Function) (dynargs[4]) ));
				}
				
				
				case 152587365:
				{
					this.onPanelLeagueEventOccured(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void cases that break.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's three field names, then appends the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_panelLeagueEventFilter");
			baseArr.push("_vibrator");
			baseArr.push("jumpNowSounds");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}


namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Set-up step of jumpNowAnimation, holding the two callbacks, the player's model, the extra
	/// presenter and the owner.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_jumpNowAnimation_87__Fun : global::haxe.lang.Function {
		/// <summary>
		/// base(0, 0) marks it as taking no arguments.
		/// </summary>
		public TargetListWithLeagueJumpPresenter_jumpNowAnimation_87__Fun(global::haxe.lang.Function updateLeagueCallback, global::haxe.lang.Function showRewardCallback, global::lorvinor.models.CompetitorModel currentUserData, global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayerPresenter, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.updateLeagueCallback = updateLeagueCallback;
			this.showRewardCallback = showRewardCallback;
			this.currentUserData = currentUserData;
			this.belowPlayerPresenter = belowPlayerPresenter;
			this.owner = owner;
		}
		
		
		/// <summary>
		/// Registers listeners before starting the panel animation, so the "changeLeagueLogo" and
		/// "showTooltip" events it raises are caught.
		/// </summary>
		public override object __hx_invoke0_o() {
			// Two one-shot listeners share the logo event: the league update callback and
			// hideProgressMessage on the owner.
			this.owner._panelLeagueEventFilter.addOnceEventListener("changeLeagueLogo", this.updateLeagueCallback);
			this.owner._panelLeagueEventFilter.addOnceEventListener("changeLeagueLogo", new global::haxe.lang.Closure(this.owner, "hideProgressMessage", 1673716472));
			this.owner._panelLeagueEventFilter.addOnceEventListener("showTooltip", this.showRewardCallback);
			// Inserted at index 4; finishAnimation removes it from index 4, so the two must agree.
			this.owner.addCompetitorPresenterAtIndex(this.belowPlayerPresenter, 4);
			this.owner.setGlowColor(this.currentUserData.status);
			this.owner.view.panelLeague_LeagueJumpNow();
			// The jump sound is optional; the rest of the set-up runs without it.
			if (( this.owner.jumpNowSounds != default(global::heat.views.ext.gamesJumpLeagues.SoundsView) )) {
				global::Evtero.Scene.V3.SoundPlayerNode jumpFire100PercentSound = this.owner.jumpNowSounds.jumpFire100PercentSound;
				jumpFire100PercentSound.Play();
			}
			
			return default(object);
		}
		
		
		public global::haxe.lang.Function updateLeagueCallback;
		
		public global::haxe.lang.Function showRewardCallback;
		
		public global::lorvinor.models.CompetitorModel currentUserData;
		
		public global::lorvinor.targetlist.TargetCompetitorPresenter belowPlayerPresenter;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}

namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Wraps a listener so it runs once on a state's Entered event and then unsubscribes itself.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_jumpNowAnimation_112__Fun_0 : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_jumpNowAnimation_112__Fun_0(global::Evtero.Fsm.AbstractState state, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0) {
			this.state = state;
			this.listener = listener;
			this.action = action;
		}
		
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		/// <summary>
		/// Calls the listener first, then removes the delegate stored in action[0], which is the
		/// delegate that was subscribed.
		/// </summary>
		public void Delegate() {
			this.listener.__hx_invoke0_o();
			// Without this removal the listener would run again each time the state is entered.
			this.state.Entered -= this.action[0];
		}
		
		
		public global::Evtero.Fsm.AbstractState state;
		
		public global::haxe.lang.Function listener;
		
		public global::System.Action[] action;
		
	}
}

namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Function handed to the WaitAction; given a listener, it subscribes that listener to the
	/// captured state's Entered event for one call.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_jumpNowAnimation_112__Fun : global::haxe.lang.Function {
		/// <summary>
		/// base(1, 0) marks it as taking one argument.
		/// </summary>
		public TargetListWithLeagueJumpPresenter_jumpNowAnimation_112__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The runtime passes an argument in either the double slot or the object slot;
			// undefined in the object slot means the value came through the double slot.
			global::haxe.lang.Function listener = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::haxe.lang.Function) (((object) (__fn_float1))) )) : (((global::haxe.lang.Function) (__fn_dyn1) )) );
			global::Evtero.Fsm.AbstractState state = this.self;
			// Filled after the wrapper is built, so the wrapper can remove exactly the delegate
			// that was added.
			global::System.Action[] handler = new global::System.Action[]{default(global::System.Action)};
			handler[0] = new global::System.Action(new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowAnimation_112__Fun_0(state, listener, handler).Delegate);
			state.Entered += handler[0];
			return default(object);
		}
		
		
		public global::Evtero.Fsm.AbstractState self;
		
	}
}

namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Cleanup step run at the end of the jump sequence.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_jumpNowAnimation_113__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_jumpNowAnimation_113__Fun(global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			// Matches the index 4 used in the set-up step.
			this.owner.removeCompetitorPresenterFromIndex(4);
			this.owner._panelLeagueEventFilter.removeAllEventListeners();
			// Clears both filters, so one-shot listeners scheduled for the content animation that
			// never fired do not survive into the next jump.
			this.owner._contentLeagueEventFilter.removeAllEventListeners();
			return default(object);
		}
		
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}

namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Content animation step for the centre-to-centre jump.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_jumpNowCenterToCenterAnimation_124__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_jumpNowCenterToCenterAnimation_124__Fun(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		/// <summary>
		/// Listeners are scheduled before the view animation starts so its first events are not
		/// missed.
		/// </summary>
		public override object __hx_invoke0_o() {
			this.owner.scheduleViewUpdatesForJumpNowAnimToCenterPlace(this.newLeagueData);
			this.owner.view.contentLeague_JumpNowCenterToCenter();
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}

namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Content animation step for the centre-to-last jump.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_jumpNowCenterToLastAnimation_132__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_jumpNowCenterToLastAnimation_132__Fun(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		/// <summary>
		/// Same order: schedule listeners, then start the view animation.
		/// </summary>
		public override object __hx_invoke0_o() {
			this.owner.scheduleViewUpdatesForJumpNowAnimToLastPlace(this.newLeagueData);
			this.owner.view.contentLeague_JumpNowCenterToDown();
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}

namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// From-first-to-centre step: fill views, schedule listeners, then animate.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_jumpNowFirstToCenterAnimation_140__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_jumpNowFirstToCenterAnimation_140__Fun(global::Array<object> newLeagueData, global::Array<object> currentLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.currentLeagueData = currentLeagueData;
			this.owner = owner;
		}
		
		
		/// <summary>
		/// Views 2 to 4 are filled first, so the animation starts from the current league's first
		/// three entries.
		/// </summary>
		public override object __hx_invoke0_o() {
			this.owner.prepareJumpNowAnimFromFirstPlace(this.currentLeagueData);
			this.owner.scheduleViewUpdatesForJumpNowAnimToCenterPlace(this.newLeagueData);
			this.owner.view.contentLeague_JumpNowFirstToCenter();
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::Array<object> currentLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}

namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// From-first-to-last step, same three-part order as the from-first-to-centre step.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_jumpNowFirstToLastAnimation_149__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_jumpNowFirstToLastAnimation_149__Fun(global::Array<object> newLeagueData, global::Array<object> currentLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.currentLeagueData = currentLeagueData;
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			this.owner.prepareJumpNowAnimFromFirstPlace(this.currentLeagueData);
			this.owner.scheduleViewUpdatesForJumpNowAnimToLastPlace(this.newLeagueData);
			this.owner.view.contentLeague_JumpNowFirstToDown();
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::Array<object> currentLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}

namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// From-first step for a short new list.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_jumpNowFirstToEmptyAnimation_158__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_jumpNowFirstToEmptyAnimation_158__Fun(global::Array<object> newLeagueData, global::Array<object> currentLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.currentLeagueData = currentLeagueData;
			this.owner = owner;
		}
		
		
		/// <summary>
		/// Only the "showCalculating" listener is scheduled on this path.
		/// </summary>
		public override object __hx_invoke0_o() {
			this.owner.prepareJumpNowAnimFromFirstPlace(this.currentLeagueData);
			this.owner.scheduleViewUpdatesForJumpNowAnimToEmptyList(this.newLeagueData);
			this.owner.view.contentLeague_JumpNowFirstToCalculating();
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::Array<object> currentLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}

namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Centre step for a short new list; no view preparation is needed.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_jumpNowCenterToEmptyAnimation_167__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_jumpNowCenterToEmptyAnimation_167__Fun(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			this.owner.scheduleViewUpdatesForJumpNowAnimToEmptyList(this.newLeagueData);
			this.owner.view.contentLeague_JumpNowCenterToCalculating();
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}

namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Handler for the "user_updated" content event during a jump to a centre place.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_175__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_175__Fun(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			// Example: new list [a, b, you, c] puts b into view 2 and takes the glow colour from
			// the status of the third entry, the player here.
			this.owner.getCompetitorView(2).setData(((global::lorvinor.models.CompetitorModel) (this.newLeagueData[1]) ));
			this.owner.setGlowColor(((global::lorvinor.models.CompetitorModel) (this.newLeagueData[2]) ).status);
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}
