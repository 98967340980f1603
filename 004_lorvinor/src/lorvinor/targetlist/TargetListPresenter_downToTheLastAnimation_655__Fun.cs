/*
 * One-shot Entering handler for an FSM state: on the next Entering event it runs the stored
 * listener and then unsubscribes itself.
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
	public class TargetListPresenter_downToTheLastAnimation_655__Fun : global::haxe.lang.Function {
		
		public TargetListPresenter_downToTheLastAnimation_655__Fun(global::Evtero.Fsm.AbstractState this3, global::haxe.lang.Function listener1, global::System.Action[] action1) : base(0, 0) {
			this.this3 = this3;
			this.listener1 = listener1;
			this.action1 = action1;
		}
		
		
		public global::Evtero.Fsm.AbstractState this3;
		
		public global::haxe.lang.Function listener1;
		
		/// <summary>
		/// Slot 0 holds the delegate added to Entering, shared with the code that subscribed it, so
		/// it can be removed here.
		/// </summary>
		public global::System.Action[] action1;
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		/// <summary>
		/// Listener first, then removal, so the listener runs at most once per attachment.
		/// </summary>
		public void Delegate() {
			this.listener1.__hx_invoke0_o();
			this3.Entering -= this.action1[0];
		}
		
	}
}
