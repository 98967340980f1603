namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// How the dimming behind a shown view appears: it starts at initialFadeCoefficient and, when
	/// animate is set, goes from fadeFrom to fadeTo over duration milliseconds.
	/// </summary>
	public class FadeSettings : haxe.lang.HxObject
	{
		public FadeSettings(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public FadeSettings(double initialFadeCoefficient, bool animate, double duration, double fadeFrom, double fadeTo)
		{
			sydenor.common.ui.viewcontext.FadeSettings.__hx_ctor_sf_common_ui_viewcontext_FadeSettings(this, initialFadeCoefficient, animate, duration, fadeFrom, fadeTo);
		}
		
		
		public static void __hx_ctor_sf_common_ui_viewcontext_FadeSettings(sydenor.common.ui.viewcontext.FadeSettings __hx_this, double initialFadeCoefficient, bool animate, double duration, double fadeFrom, double fadeTo)
		{
			__hx_this.initialFadeCoefficient = initialFadeCoefficient;
			__hx_this.animate = animate;
			__hx_this.duration = duration;
			__hx_this.fadeFrom = fadeFrom;
			__hx_this.fadeTo = fadeTo;
		}
		
		
		public double initialFadeCoefficient;
		
		public bool animate;
		
		public double duration;
		
		public double fadeFrom;
		
		public double fadeTo;
		
	}
}
