/*
 * Deferred step for the user dropping to the last place. It attaches three one-shot hooks and then
 * starts the view's to-last animation. A to_last_finish listener sets positions and messages, and
 * a Done handler on toLastAnim returns the view to its default state. An Entering handler on the
 * presenter's default view state swaps the data in views 2 and 3. All hooks exist before
 * contentLeague_ToLast runs, so none of them can be missed.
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
	public class TargetListPresenter_downToTheLastAnimation_646__Fun : global::haxe.lang.Function {
		
		public TargetListPresenter_downToTheLastAnimation_646__Fun(global::lorvinor.models.CompetitorModel userData, global::Evtero.Actions.Interval.AbstractIntervalAction toLastAnim, global::lorvinor.models.CompetitorModel passingPlayerData, global::lorvinor.targetlist.TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.toLastAnim = toLastAnim;
			this.passingPlayerData = passingPlayerData;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.models.CompetitorModel userData;
		
		public global::Evtero.Actions.Interval.AbstractIntervalAction toLastAnim;
		
		public global::lorvinor.models.CompetitorModel passingPlayerData;
		
		public global::lorvinor.targetlist.TargetListPresenter _gthis;
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		public void Delegate() {
			// Registered before the animation starts so its finish event always finds this
			// listener.
			this._gthis._contentLeagueEventFilter.addOnceEventListener("to_last_finish", new lorvinor.targetlist.TargetListPresenter_downToTheLastAnimation_647__Fun(this.userData, this.passingPlayerData, this._gthis));
			global::Evtero.Actions.AbstractAction this1 = this.toLastAnim;
			// Closure bound by name and hash to the view's contentLeague_DefaultState method, run
			// once when toLastAnim completes.
			global::haxe.lang.Function listener = new global::haxe.lang.Closure(this._gthis.view, global::haxe.lang.Runtime.toString("contentLeague_DefaultState"), 358158791);
			global::System.Action[] action = new global::System.Action[1];
			action[0] = new lorvinor.targetlist.TargetListPresenter_downToTheLastAnimation_654__Fun(this1, listener, action).Delegate;
			this1.Done += action[0];
			// The data swap waits until the default view state begins entering, so views 2 and 3
			// keep their old data while the animation runs.
			global::Evtero.Fsm.AbstractState this2 = this._gthis.get_defaultViewState();
			global::haxe.lang.Function listener1 = new lorvinor.targetlist.TargetListPresenter_downToTheLastAnimation_655__Fun_0(this.userData, this.passingPlayerData, this._gthis);
			global::System.Action[] action2 = new global::System.Action[1];
			action2[0] = new lorvinor.targetlist.TargetListPresenter_downToTheLastAnimation_655__Fun(this2, listener1, action2).Delegate;
			this2.Entering += action2[0];
			// Started last, after all three hooks are attached.
			this._gthis.view.contentLeague_ToLast();
		}
		
	}
}
