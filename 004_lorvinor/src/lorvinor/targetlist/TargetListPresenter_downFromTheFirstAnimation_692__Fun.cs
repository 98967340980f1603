/*
 * One-argument function that hooks a listener to the captured FSM state's Entered event so that it
 * runs only on the next entry.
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
	public class TargetListPresenter_downFromTheFirstAnimation_692__Fun : global::haxe.lang.Function {
		
		/// <summary>
		/// Arity 1: the single argument is the listener to attach.
		/// </summary>
		public TargetListPresenter_downFromTheFirstAnimation_692__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0) {
			this.self = self;
		}
		
		
		public global::Evtero.Fsm.AbstractState self;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument comes from the dynamic slot or, when that is undefined, is boxed from
			// the float slot. Either way it is cast to Function, so a non-function argument
			// throws.
			global::haxe.lang.Function listener = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (( global::haxe.lang.Function )( ( (object) (__fn_float1) ) ) ) : (( ( global::haxe.lang.Function ) ( __fn_dyn1 ) )) );
			global::Evtero.Fsm.AbstractState this5 = this.self;
			global::haxe.lang.Function listener1 = listener;
			// The handler is built together with the one-element array that stores it, so it can
			// unsubscribe itself after its first call. The function itself returns null.
			global::System.Action[] action1 = new global::System.Action[1];
			action1[0] = new lorvinor.targetlist.TargetListPresenter_downFromTheFirstAnimation_692__Fun_0(this5, listener1, action1).Delegate;
			this5.Entered += action1[0];
			return default(object);
		}
		
	}
}
