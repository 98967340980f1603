/*
 * Listener that copies a progress message's title and body into the presenter's two text nodes,
 * _title and _txt.
 */
using haxe.lang;
using Autofac;
using Evtero.Fsm;
using lorvinor.events;
using lorvinor.models;
using lorvinor.utils;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Text;
using Evtero.Scene.V3;
using sydenor.common.network;
using Evtero;

#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.targetlist{
	public class TargetListPresenter_showProgressMessage_745__Fun_0 : global::haxe.lang.Function {
		
		public TargetListPresenter_showProgressMessage_745__Fun_0(global::lorvinor.models.LeagueProgressMessageDataModel messageData, global::lorvinor.targetlist.TargetListPresenter _gthis) : base(0, 0) {
			this.messageData = messageData;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.models.LeagueProgressMessageDataModel messageData;
		
		public global::lorvinor.targetlist.TargetListPresenter _gthis;
		
		/// <summary>
		/// Each node is cast to AbstractTextRendererNode and its line to FormattedTextLine, so a
		/// node of another type makes the cast throw. Setting Text replaces the whole line, and the
		/// model's title and message are assigned as they are.
		/// </summary>
		public override object __hx_invoke0_o() {
			((global::Evtero.Text.FormattedTextLine)(((global::Evtero.Scene.V3.AbstractTextRendererNode)(this._gthis._title) ).FormattedTextLine) ).Text = this.messageData.title;
			((global::Evtero.Text.FormattedTextLine)(((global::Evtero.Scene.V3.AbstractTextRendererNode)(this._gthis._txt) ).FormattedTextLine) ).Text = this.messageData.message;
			return default(object);
		}
		
	}
}
