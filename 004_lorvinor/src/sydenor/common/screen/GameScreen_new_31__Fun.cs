namespace sydenor.common.screen
{
	/// <summary>
	/// Orders two aspect ratios by their distance to the screen's ratio, nearest first.
	/// </summary>
	public class GameScreen_new_31__Fun : haxe.lang.Function
	{
		public GameScreen_new_31__Fun(sydenor.common.screen.GameScreen _gthis) : base(2, 1)
		{
			this._gthis = _gthis;
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			double a = this._gthis.distanceTo(((sydenor.common.screen.AspectRatio) (__fn_dyn1) ));
			double b = this._gthis.distanceTo(((sydenor.common.screen.AspectRatio) (__fn_dyn2) ));
			return ( a < b ) ? -1 : ( ( a > b ) ? 1 : 0 );
		}
		
		
		public sydenor.common.screen.GameScreen _gthis;
		
	}
}
