namespace sydenor.common.screen
{
	/// <summary>
	/// The shape of the game's screen: the supported aspect ratios ordered from the one nearest to
	/// the screen's (landscape) width over height to the farthest, the nearest being the one the
	/// game's scenes and backgrounds are picked for.
	/// </summary>
	public class GameScreen : haxe.lang.HxObject, hxautofac.IInjectable, sydenor.common.screen.IGetCurrentAspectRatio
	{
		public GameScreen(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GameScreen(Evtero.Game game)
		{
			sydenor.common.screen.GameScreen.__hx_ctor_sf_common_screen_GameScreen(this, game);
		}
		
		
		public static void __hx_ctor_sf_common_screen_GameScreen(sydenor.common.screen.GameScreen __hx_this, Evtero.Game game)
		{
			Evtero.Size size = game.GameView.Size;
			double longSide = System.Math.Max(size.Width, size.Height);
			double shortSide = System.Math.Min(size.Width, size.Height);
			__hx_this.screenRatio = ( longSide / shortSide );
			global::Array<object> ratios = new global::Array<object>(new object[]{new sydenor.common.screen.AspectRatio(sydenor.common.screen.ScreenDensityType.MDPI, 3, 2), new sydenor.common.screen.AspectRatio(sydenor.common.screen.ScreenDensityType.HDPI, 5, 3), new sydenor.common.screen.AspectRatio(sydenor.common.screen.ScreenDensityType.XHDPI, 16, 9), new sydenor.common.screen.AspectRatio(sydenor.common.screen.ScreenDensityType.XXHDPI, 2, 1)});
			ratios.sort(new sydenor.common.screen.GameScreen_new_31__Fun(__hx_this));
			__hx_this.allSupportedScreenRatiosByProximity = ratios;
			__hx_this.gameScreenAspectRatio = ((sydenor.common.screen.AspectRatio) (ratios[0]) );
		}
		
		
		public double screenRatio;
		
		public global::Array<object> allSupportedScreenRatiosByProximity;
		
		public sydenor.common.screen.AspectRatio gameScreenAspectRatio;
		
		public virtual double distanceTo(sydenor.common.screen.AspectRatio ratio)
		{
			return System.Math.Abs(( ratio.value - this.screenRatio ));
		}
		
		
		public virtual int getCurrentGameScreenAspectRatioType()
		{
			return this.gameScreenAspectRatio.get_type();
		}
		
	}
}
