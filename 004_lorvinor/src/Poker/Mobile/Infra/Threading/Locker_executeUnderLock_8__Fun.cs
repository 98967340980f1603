/*
 * Wraps a zero-argument Haxe function: invoking the wrapper with no arguments runs the stored
 * action once and returns null instead of the action's result.
 */
using System;

namespace Poker.Mobile.Infra.Threading
{
	public class Locker_executeUnderLock_8__Fun : haxe.lang.Function
	{
		public  Locker_executeUnderLock_8__Fun(global::haxe.lang.Function action) : base(0, 0)
		{
			this.action = action;
		}
		
		
		public global::haxe.lang.Function action;
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return default(object);
		}
		
		
		public  void Delegate()
		{
			this.action.__hx_invoke0_o();
		}
	}
}
