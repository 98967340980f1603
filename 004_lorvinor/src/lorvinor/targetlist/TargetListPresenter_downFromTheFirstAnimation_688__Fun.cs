/*
 * Self-removing Done handler: when the captured action completes, it invokes the stored listener
 * once and then unsubscribes itself.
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
	public class TargetListPresenter_downFromTheFirstAnimation_688__Fun : global::haxe.lang.Function {
		
		public TargetListPresenter_downFromTheFirstAnimation_688__Fun(global::Evtero.Actions.AbstractAction this1, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0) {
			this.this1 = this1;
			this.listener = listener;
			this.action = action;
		}
		
		
		public global::Evtero.Actions.AbstractAction this1;
		
		public global::haxe.lang.Function listener;
		
		/// <summary>
		/// One-element array shared with the subscriber. Slot 0 holds the exact delegate that was
		/// added to Done, which is needed to remove it.
		/// </summary>
		public global::System.Action[] action;
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		/// <summary>
		/// Calls the listener first and then removes this handler from Done, so later completions
		/// of the same action do not call it again.
		/// </summary>
		public void Delegate() {
			this.listener.__hx_invoke0_o();
			this1.Done -= this.action[0];
		}
		
	}
}
