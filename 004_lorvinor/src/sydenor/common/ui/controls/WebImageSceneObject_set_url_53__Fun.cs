/*
 * Made by set_url for one url, it is the loader's callback that passes that url and the downloaded
 * bytes on to onImageBytes.
 */
namespace sydenor.common.ui.controls
{
	/// <summary>
	/// Hands the downloaded bytes of url to the scene object.
	/// </summary>
	public class WebImageSceneObject_set_url_53__Fun : global::haxe.lang.Function
	{
		public WebImageSceneObject_set_url_53__Fun(global::sydenor.common.ui.controls.WebImageSceneObject _gthis, string url) : base(1, 0)
		{
			this._gthis = _gthis;
			this.url = url;
		}
		
		
		public global::sydenor.common.ui.controls.WebImageSceneObject _gthis;
		
		public string url;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// A null payload stays null after the cast, and onImageBytes then emits loaded false.
			this._gthis.onImageBytes(this.url, ((byte[]) (__fn_dyn1) ));
			return null;
		}
		
	}
}
