/*
 * A one-argument callback that writes each value it receives into a FadeSceneObject's fade and
 * returns whatever set_fade returns.
 */
namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Sets each interpolated darkness on the fade object.
	/// </summary>
	public class ShowingBehaviorHelper_fade_136__Fun : global::haxe.lang.Function
	{
		public ShowingBehaviorHelper_fade_136__Fun(global::evtero.ext.scene.FadeSceneObject aso, global::sydenor.common.ui.viewcontext.FadeSettings fadeSettings) : base(1, 0)
		{
			this.aso = aso;
			this.fadeSettings = fadeSettings;
		}
		
		
		public global::evtero.ext.scene.FadeSceneObject aso;
		
		public global::sydenor.common.ui.viewcontext.FadeSettings fadeSettings;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			double value = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) );
			return this.aso.set_fade(value);
		}
		
	}
}
