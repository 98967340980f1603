/*
 * Entered handler used by the attaching function: on the state's next entry it invokes the stored
 * listener and then detaches itself.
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
	public class TargetListPresenter_downFromTheFirstAnimation_692__Fun_0 : global::haxe.lang.Function {
		
		public TargetListPresenter_downFromTheFirstAnimation_692__Fun_0(global::Evtero.Fsm.AbstractState this5, global::haxe.lang.Function listener1, global::System.Action[] action1) : base(0, 0) {
			this.this5 = this5;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		
		public global::Evtero.Fsm.AbstractState this5;
		
		public global::haxe.lang.Function listener1;
		
		/// <summary>
		/// Slot 0 holds the same delegate that was added to Entered; the handler can only be
		/// removed by that reference.
		/// </summary>
		public global::System.Action[] action1;
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		/// <summary>
		/// Runs the listener first and then unsubscribes, so each attachment fires once.
		/// </summary>
		public void Delegate() {
			this.listener1.__hx_invoke0_o();
			this5.Entered -= this.action1[0];
		}
		
	}
}
