namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// How a shown view grows in: its scale goes from scaleFrom to scaleTo over duration
	/// milliseconds.
	/// </summary>
	public class ScaleSettings : haxe.lang.HxObject
	{
		public ScaleSettings(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ScaleSettings(double duration, double scaleFrom, double scaleTo)
		{
			sydenor.common.ui.viewcontext.ScaleSettings.__hx_ctor_sf_common_ui_viewcontext_ScaleSettings(this, duration, scaleFrom, scaleTo);
		}
		
		
		public static void __hx_ctor_sf_common_ui_viewcontext_ScaleSettings(sydenor.common.ui.viewcontext.ScaleSettings __hx_this, double duration, double scaleFrom, double scaleTo)
		{
			__hx_this.duration = duration;
			__hx_this.scaleFrom = scaleFrom;
			__hx_this.scaleTo = scaleTo;
		}
		
		
		public double duration;
		
		public double scaleFrom;
		
		public double scaleTo;
		
	}
}
