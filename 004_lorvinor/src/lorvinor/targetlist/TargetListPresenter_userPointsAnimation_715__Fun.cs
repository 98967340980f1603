/*
 * Deferred call that shows the presenter's current message for a user position captured when the
 * function was built.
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
	public class TargetListPresenter_userPointsAnimation_715__Fun : global::haxe.lang.Function {
		
		public TargetListPresenter_userPointsAnimation_715__Fun(int userPosition, global::lorvinor.targetlist.TargetListPresenter _gthis) : base(0, 0) {
			this.userPosition = userPosition;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Copied by value at construction, so later changes to the user's position do not change
		/// which message is shown.
		/// </summary>
		public int userPosition;
		
		public global::lorvinor.targetlist.TargetListPresenter _gthis;
		
		/// <summary>
		/// Always returns null once the message has been shown.
		/// </summary>
		public override object __hx_invoke0_o() {
			this._gthis.showCurrentMessage(this.userPosition);
			return default(object);
		}
		
	}
}
