using haxe.lang;

namespace lorvinor.controllers.crashlog{
	/// <summary>
	/// The standalone (app) version: the platform's crash tracker reports crashes by itself, so
	/// the game's crash text goes to the error log, which the log upload sends.
	/// </summary>
	public class SaSendCrashLogic : HxObject, ISendCrashLogic, hxautofac.IInjectable {
		public SaSendCrashLogic(EmptyObject empty) {
		}

		public SaSendCrashLogic() {
			global::lorvinor.controllers.crashlog.SaSendCrashLogic.__hx_ctor_lorvinor_controllers_crashlog_SaSendCrashLogic(this);
		}


		public static void __hx_ctor_lorvinor_controllers_crashlog_SaSendCrashLogic(global::lorvinor.controllers.crashlog.SaSendCrashLogic __hx_this) {
		}

		public virtual void sendCrashLog(double userId, string error) {
			global::lorvinor.log.PFLog.e(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Crash of user ", global::haxe.lang.Runtime.toString(userId)), ": "), error), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"sendCrashLog", "lorvinor.controllers.crashlog.SaSendCrashLogic", "SaSendCrashLogic.hx"}, new int[]{1981972957}, new double[]{12}));
		}
	}
}
