/*
 * Keeps the base full-screen setup but turns the toggle into a debug log entry. Construction
 * passes the empty marker to the base and then runs the base field assignment directly, so
 * _settingsProvider ends up set just as it would in the base class.
 */
using haxe.lang;
using hxautofac;

namespace lorvinor.controllers.facebook.fullscreenlogic{
	public class SaFlashToggleFullScreenLogic : BaseToggleFullScreenLogic, IInjectable {
		
		public SaFlashToggleFullScreenLogic(EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The empty base constructor skips the base setup, so the static setup below must run it.
		/// </summary>
		public SaFlashToggleFullScreenLogic(lorvinor.data.providers.AppSettingsProvider settingsProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.controllers.facebook.fullscreenlogic.SaFlashToggleFullScreenLogic.__hx_ctor_pf_controllers_facebook_fullscreenlogic_SaFlashToggleFullScreenLogic(this, settingsProvider);
		}
		
		
		public static void __hx_ctor_pf_controllers_facebook_fullscreenlogic_SaFlashToggleFullScreenLogic(global::lorvinor.controllers.facebook.fullscreenlogic.SaFlashToggleFullScreenLogic __hx_this, lorvinor.data.providers.AppSettingsProvider settingsProvider) {
			global::lorvinor.controllers.facebook.fullscreenlogic.BaseToggleFullScreenLogic.__hx_ctor_pf_controllers_facebook_fullscreenlogic_BaseToggleFullScreenLogic(__hx_this, settingsProvider);
		}
		
		
		/// <summary>
		/// On this platform the call is only logged at debug level, and the screen mode never
		/// changes.
		/// </summary>
		public override void toggleFullScreen() {
			// The dynamic object passed to the logger holds the method name, class name, file name
			// and one number as position data for the entry; no settings are read.
			global::lorvinor.log.PFLog.d("Not supported toggleFullScreen", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"toggleFullScreen", "lorvinor.controllers.facebook.fullscreenlogic.SaFlashToggleFullScreenLogic", "SaFlashToggleFullScreenLogic.hx"}, new int[]{1981972957}, new double[]{16}));
		}
		
		
		/// <summary>
		/// Repeats the base case for this method's key so a read by name still yields a Closure on
		/// this instance; all other keys fall through to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 2023240463:
				{
					return new Closure(this, "toggleFullScreen", 2023240463);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
}
