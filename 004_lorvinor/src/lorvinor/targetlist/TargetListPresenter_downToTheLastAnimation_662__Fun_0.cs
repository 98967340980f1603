/*
 * Entered handler that runs the stored listener on the state's next entry and then removes itself
 * from Entered.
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
	public class TargetListPresenter_downToTheLastAnimation_662__Fun_0 : global::haxe.lang.Function {
		
		public TargetListPresenter_downToTheLastAnimation_662__Fun_0(global::Evtero.Fsm.AbstractState this7, global::haxe.lang.Function listener2, global::System.Action[] action2) : base(0, 0) {
			this.this7 = this7;
			this.listener2 = listener2;
			this.action2 = action2;
		}
		
		
		public global::Evtero.Fsm.AbstractState this7;
		
		public global::haxe.lang.Function listener2;
		
		/// <summary>
		/// Slot 0 is the exact delegate added to Entered, needed for the removal below.
		/// </summary>
		public global::System.Action[] action2;
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		/// <summary>
		/// Runs the listener before unsubscribing, so one attachment gives one call.
		/// </summary>
		public void Delegate() {
			listener2.__hx_invoke0_o();
			this7.Entered -= this.action2[0];
		}
		
	}
}
