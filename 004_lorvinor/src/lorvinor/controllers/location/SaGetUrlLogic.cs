using haxe.lang;

namespace lorvinor.controllers.location{
	/// <summary>
	/// The standalone (app) version: there is no page the game was loaded from, so the location
	/// is empty.
	/// </summary>
	public class SaGetUrlLogic : HxObject, IGetUrlLogic, hxautofac.IInjectable {
		public SaGetUrlLogic(EmptyObject empty) {
		}

		public SaGetUrlLogic() {
			global::lorvinor.controllers.location.SaGetUrlLogic.__hx_ctor_lorvinor_controllers_location_SaGetUrlLogic(this);
		}


		public static void __hx_ctor_lorvinor_controllers_location_SaGetUrlLogic(global::lorvinor.controllers.location.SaGetUrlLogic __hx_this) {
		}

		public virtual string getLocationUrl() {
			return "";
		}
	}
}
