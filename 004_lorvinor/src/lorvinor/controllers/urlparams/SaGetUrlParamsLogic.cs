using haxe.lang;

namespace lorvinor.controllers.urlparams{
	/// <summary>
	/// The standalone (app) version: the game is not opened from a web page, so there are no URL
	/// parameters; the call is only logged and gives an empty list.
	/// </summary>
	public class SaGetUrlParamsLogic : HxObject, IGetUrlParamsLogic, hxautofac.IInjectable {
		public SaGetUrlParamsLogic(EmptyObject empty) {
		}

		public SaGetUrlParamsLogic() {
			global::lorvinor.controllers.urlparams.SaGetUrlParamsLogic.__hx_ctor_lorvinor_controllers_urlparams_SaGetUrlParamsLogic(this);
		}


		public static void __hx_ctor_lorvinor_controllers_urlparams_SaGetUrlParamsLogic(global::lorvinor.controllers.urlparams.SaGetUrlParamsLogic __hx_this) {
		}

		public virtual global::Array<object> getUrlParams(global::Array<object> @params) {
			global::lorvinor.log.PFLog.d("Not supported", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getUrlParams", "lorvinor.controllers.urlparams.SaGetUrlParamsLogic", "SaGetUrlParamsLogic.hx"}, new int[]{1981972957}, new double[]{13}));
			return new global::Array<object>();
		}
	}
}
