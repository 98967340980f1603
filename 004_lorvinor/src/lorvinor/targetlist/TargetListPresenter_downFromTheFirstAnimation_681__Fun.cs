/*
 * One-shot listener for the first_to_center_finish event. It sets the final league positions on
 * views 1 and 2 and then refreshes the presenter's current and progress messages.
 */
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
	public class TargetListPresenter_downFromTheFirstAnimation_681__Fun : global::haxe.lang.Function {
		
		public TargetListPresenter_downFromTheFirstAnimation_681__Fun(global::lorvinor.models.CompetitorModel userData, global::lorvinor.models.CompetitorModel passingPlayerData, global::lorvinor.targetlist.TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.passingPlayerData = passingPlayerData;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.models.CompetitorModel userData;
		
		public global::lorvinor.models.CompetitorModel passingPlayerData;
		
		public global::lorvinor.targetlist.TargetListPresenter _gthis;
		
		public override object __hx_invoke0_o() {
			// View 1 gets the passing player's position and status and view 2 the user's,
			// replacing the crossed values set when the animation began.
			this._gthis.getCompetitorView(1).updateLeaguePosition(this.passingPlayerData.position, this.passingPlayerData.status);
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.userData.position, this.userData.status);
			// The current message is keyed by the passing player's place and the progress message
			// by the user's place.
			this._gthis.showCurrentMessage(this.passingPlayerData.position);
			this._gthis.updateProgressMessage(this.userData.position);
			return default(object);
		}
		
	}
}
