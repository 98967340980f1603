/*
 * Binds a double as a function's first argument, so invoking it with no arguments calls f(a1);
 * setCustomBackgroundMusic uses it to run fadeOut with a stored duration.
 */
using System;
using haxe.lang;

namespace lorvinor.sound
{
    [Serializable]
    public class GenericSoundsPresenter_setCustomBackgroundMusic_108__Fun : Function
	{
		public override object __hx_invoke0_o()
		{
			this.f.__hx_invoke1_o(this.a1, Runtime.undefined);
			return null;
		}

		public GenericSoundsPresenter_setCustomBackgroundMusic_108__Fun(Function f, double a1) : base(0, 0)
		{
			this.f = f;
			this.a1 = a1;
		}
		
		public Function f;
		public double a1;
	}
}
