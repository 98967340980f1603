/*
 * Deferred step for the user dropping out of first place. It swaps the data shown in competitor
 * views 1 and 2 and starts the view's first-to-center animation. Before starting, it registers two
 * one-shot hooks. A first_to_center_finish listener corrects the positions and messages. A Done
 * handler on the captured animation returns the view to its default state.
 */
using System;
using haxe.lang;
using Autofac;
using Evtero.Fsm;
using lorvinor.events;
using lorvinor.models;
using lorvinor.utils;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Scene.V3;
using sydenor.common.network;
using Evtero;

#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.targetlist{
	public class TargetListPresenter_downFromTheFirstAnimation_674__Fun : global::haxe.lang.Function {
		
		public TargetListPresenter_downFromTheFirstAnimation_674__Fun(global::lorvinor.models.CompetitorModel userData, global::lorvinor.models.CompetitorModel passingPlayerData, global::Evtero.Actions.Interval.AbstractIntervalAction firstToCenterAnim, global::lorvinor.targetlist.TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.passingPlayerData = passingPlayerData;
			this.firstToCenterAnim = firstToCenterAnim;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.models.CompetitorModel userData;
		
		public global::lorvinor.models.CompetitorModel passingPlayerData;
		
		public global::Evtero.Actions.Interval.AbstractIntervalAction firstToCenterAnim;
		
		public global::lorvinor.targetlist.TargetListPresenter _gthis;
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		public void Delegate() {
			// View 1 now shows the passing player and view 2 the user. Their league positions are
			// set from the other model, so while animating each view still shows the old place;
			// the finish listener later replaces these.
			this._gthis.getCompetitorView(1).setData(this.passingPlayerData);
			this._gthis.getCompetitorView(2).setData(this.userData);
			this._gthis.getCompetitorView(1).updateLeaguePosition(this.userData.position, this.userData.status);
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.passingPlayerData.position, this.passingPlayerData.status);
			// Registered before the animation starts so the finish event cannot fire before anyone
			// is listening.
			this._gthis._contentLeagueEventFilter.addOnceEventListener("first_to_center_finish", new lorvinor.targetlist.TargetListPresenter_downFromTheFirstAnimation_681__Fun(this.userData, this.passingPlayerData, this._gthis));
			global::Evtero.Actions.AbstractAction this1 = this.firstToCenterAnim;
			// Closure bound by name and hash to the view's contentLeague_DefaultState method.
			global::haxe.lang.Function listener = new global::haxe.lang.Closure(this._gthis.view, global::haxe.lang.Runtime.toString("contentLeague_DefaultState"), 358158791);
			// The Done handler receives the same one-element array that stores it, so it can
			// remove itself after its first call.
			global::System.Action[] action = new global::System.Action[1];
			action[0] = new lorvinor.targetlist.TargetListPresenter_downFromTheFirstAnimation_688__Fun(this1, listener, action).Delegate;
			this1.Done += action[0];
			// Started last, once both hooks are attached.
			this._gthis.view.contentLeague_FirstToCenter();
		}
		
	}
}
