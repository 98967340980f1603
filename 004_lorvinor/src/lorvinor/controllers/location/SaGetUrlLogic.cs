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
		}

		public virtual string getLocationUrl() {
			return "";
		}
	}
}
