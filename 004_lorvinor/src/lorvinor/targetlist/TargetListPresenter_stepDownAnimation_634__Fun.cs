/*
 * One-argument function that attaches a listener to the captured FSM state's Entered event so that
 * it runs on the next entry only.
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
	public class TargetListPresenter_stepDownAnimation_634__Fun : global::haxe.lang.Function {
		
		/// <summary>
		/// Arity 1: it takes the listener as its single argument.
		/// </summary>
		public TargetListPresenter_stepDownAnimation_634__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0) {
			this.self = self;
		}
		
		
		public global::Evtero.Fsm.AbstractState self;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The listener comes from the dynamic slot, or is boxed from the float slot when that
			// slot is undefined, and is then cast to Function. A non-function argument throws.
			global::haxe.lang.Function listener = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (( global::haxe.lang.Function )( ( (object) (__fn_float1) ) ) ) : (( ( global::haxe.lang.Function ) ( __fn_dyn1 ) )) );
			global::Evtero.Fsm.AbstractState this7 = this.self;
			global::haxe.lang.Function listener2 = listener;
			// Handler and array are built together so the handler can remove itself from Entered
			// after its first call.
			global::System.Action[] action2 = new global::System.Action[1];
			action2[0] = new lorvinor.targetlist.TargetListPresenter_stepDownAnimation_634__Fun_0(this7, listener2, action2).Delegate;
			this7.Entered += action2[0];
			return default(object);
		}
		
	}
}
