/*
 * Listener that swaps the data of competitor views 2 and 3, putting the passing player in view 2
 * and the user in view 3. In the to-last step it runs once, when the default view state begins
 * entering.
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
	public class TargetListPresenter_downToTheLastAnimation_655__Fun_0 : global::haxe.lang.Function {
		
		public TargetListPresenter_downToTheLastAnimation_655__Fun_0(global::lorvinor.models.CompetitorModel userData, global::lorvinor.models.CompetitorModel passingPlayerData, global::lorvinor.targetlist.TargetListPresenter _gthis) : base(0, 0) {
			this.userData = userData;
			this.passingPlayerData = passingPlayerData;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.models.CompetitorModel userData;
		
		public global::lorvinor.models.CompetitorModel passingPlayerData;
		
		public global::lorvinor.targetlist.TargetListPresenter _gthis;
		
		public override object __hx_invoke0_o() {
			// Only the data is replaced here; the league positions of views 2 and 3 are set by the
			// to_last_finish listener.
			this._gthis.getCompetitorView(2).setData(this.passingPlayerData);
			this._gthis.getCompetitorView(3).setData(this.userData);
			return default(object);
		}
		
	}
}
