namespace sydenor.common.screen
{
	/// <summary>
	/// One of the screen shapes the scenes are made for: type is its ScreenDensityType code (1 is
	/// 3x2, 2 is 5x3, 3 is 16x9, 4 is 2x1) and value its width over its height.
	/// </summary>
	public class AspectRatio : haxe.lang.HxObject
	{
		public AspectRatio(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AspectRatio(int type, double width, double height)
		{
			sydenor.common.screen.AspectRatio.__hx_ctor_sf_common_screen_AspectRatio(this, type, width, height);
		}
		
		
		public static void __hx_ctor_sf_common_screen_AspectRatio(sydenor.common.screen.AspectRatio __hx_this, int type, double width, double height)
		{
			__hx_this._type = type;
			__hx_this.value = ( width / height );
		}
		
		
		public int _type;
		
		public double value;
		
		public virtual int get_type()
		{
			return this._type;
		}
		
	}
}
