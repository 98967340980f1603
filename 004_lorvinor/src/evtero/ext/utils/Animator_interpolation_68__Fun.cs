/*
 * Runs the onDone callback when the interpolation action raises Done, and does nothing if onDone
 * is null.
 */
using System;

namespace evtero.ext.utils
{
	public class Animator_interpolation_68__Fun : global::haxe.lang.Function
	{
		public Animator_interpolation_68__Fun(global::haxe.lang.Function onDone) : base(0, 0)
		{
			this.onDone = onDone;
		}
		
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}
		
		
		public void Delegate() {
			if (this.onDone != null) {
				this.onDone.__hx_invoke0_o();
			}
		}
		
		
		public global::haxe.lang.Function onDone;
		
	}
}
