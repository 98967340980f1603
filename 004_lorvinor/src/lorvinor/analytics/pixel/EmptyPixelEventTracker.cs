using haxe.lang;

namespace lorvinor.analytics.pixel{
	/// <summary>
	/// Pixel tracking belongs to the web version; in the app there is no pixel to fire, so the
	/// installation event is only logged.
	/// </summary>
	public class EmptyPixelEventTracker : HxObject, IPixelEventTracker, hxautofac.IInjectable {
		public EmptyPixelEventTracker(EmptyObject empty) {
		}

		public EmptyPixelEventTracker() {
			global::lorvinor.analytics.pixel.EmptyPixelEventTracker.__hx_ctor_lorvinor_analytics_pixel_EmptyPixelEventTracker(this);
		}


		public static void __hx_ctor_lorvinor_analytics_pixel_EmptyPixelEventTracker(global::lorvinor.analytics.pixel.EmptyPixelEventTracker __hx_this) {
		}

		public virtual void trackInstallationEvent(double userId) {
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("No pixel tracking for installation of ", global::haxe.lang.Runtime.toString(userId)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"trackInstallationEvent", "lorvinor.analytics.pixel.EmptyPixelEventTracker", "EmptyPixelEventTracker.hx"}, new int[]{1981972957}, new double[]{10}));
		}
	}
}
