/*
 * One-shot listener for the to_last_finish event: it writes final league positions into views 3
 * and 2 and then refreshes the presenter's messages.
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
	public class TargetListPresenter_downToTheLastAnimation_647__Fun : global::haxe.lang.Function {
		
		public TargetListPresenter_downToTheLastAnimation_647__Fun(global::lorvinor.models.CompetitorModel userData, global::lorvinor.models.CompetitorModel passingPlayerData, global::lorvinor.targetlist.TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.passingPlayerData = passingPlayerData;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.models.CompetitorModel userData;
		
		public global::lorvinor.models.CompetitorModel passingPlayerData;
		
		public global::lorvinor.targetlist.TargetListPresenter _gthis;
		
		public override object __hx_invoke0_o() {
			// View 3 gets the passing player's position and status and view 2 the user's. The data
			// shown in these views is swapped by a separate listener on the default state.
			this._gthis.getCompetitorView(3).updateLeaguePosition(this.passingPlayerData.position, this.passingPlayerData.status);
			this._gthis.getCompetitorView(2).updateLeaguePosition(this.userData.position, this.userData.status);
			// The current message uses the passing player's place and the progress message the
			// user's place.
			this._gthis.showCurrentMessage(this.passingPlayerData.position);
			this._gthis.updateProgressMessage(this.userData.position);
			return default(object);
		}
		
	}
}
