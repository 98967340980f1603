/*
 * A function with no arguments that builds one Parallel action, which dissolves the presenter's
 * inner competitor views into new data. When invoked, it asks each inner view for a dissolve
 * action fed by the matching entry of the captured competitors array. It copies those actions into
 * an AbstractAction array and wraps them in a Parallel so they run together.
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
	public class TargetListPresenter_dissolveAnimation_701__Fun : global::haxe.lang.Function {
		
		public TargetListPresenter_dissolveAnimation_701__Fun(global::Array<object> competitors, global::lorvinor.targetlist.TargetListPresenter _gthis) : base(0, 0) {
			this.competitors = competitors;
			this._gthis = _gthis;
		}
		
		
		public global::Array<object> competitors;
		
		public global::lorvinor.targetlist.TargetListPresenter _gthis;
		
		public override object __hx_invoke0_o() {
			 global::Array<object> temp = new global::Array<object>();
			{
				int _g = 1;
				// Only views 1 to length-2 are used, so the first and last slots are skipped, and
				// view i takes competitors[i-1]. With 5 competitors, views 1, 2 and 3 get entries
				// 0, 1 and 2. With 2 or fewer, the loop never runs and the Parallel holds no
				// actions.
				int _g1 = ( this._gthis._competitors.length - 1 );
				while (( _g < _g1 )) {
					int i = _g++;
					// Each entry read from competitors must be a CompetitorModel, or the cast
					// throws.
					temp.push(this._gthis.getCompetitorView(i).dissolveAnimation(((global::lorvinor.models.CompetitorModel) (this.competitors[( i - 1 )]) )));
				}
				
			}
			
			global::Evtero.Actions.Parallel temp1 = default(global::Evtero.Actions.Parallel);
			 global::Evtero.Actions.AbstractAction[] temp2 = new global::Evtero.Actions.AbstractAction[temp.length];
			{
				int _g2 = 0;
				int _g3 = temp.length;
				while (( _g2 < _g3 )) {
					int i1 = _g2++;
					temp2[i1] = ((global::Evtero.Actions.AbstractAction) (temp[i1]) );
				}
				
			}
			
			temp1 = new global::Evtero.Actions.Parallel(temp2);
			return temp1;
		}
		
	}
}
