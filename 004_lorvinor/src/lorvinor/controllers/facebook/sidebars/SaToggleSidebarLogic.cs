/*
 * Gives the sidebar toggle a variant with no dependencies whose only effect is a debug log entry.
 * It also lets dynamic code read and call toggleSidebar by a hashed name.
 */
using haxe.lang;
using hxautofac;

namespace lorvinor.controllers.facebook.sidebars{
	public class SaToggleSidebarLogic : HxObject, IInjectable, IToggleSidebarLogic {
		
		public SaToggleSidebarLogic(EmptyObject empty) {
		}
		
		
		public SaToggleSidebarLogic() {
			global::lorvinor.controllers.facebook.sidebars.SaToggleSidebarLogic.__hx_ctor_pf_controllers_facebook_sidebars_SaToggleSidebarLogic(this);
		}
		
		
		/// <summary>
		/// Empty because the class holds no state, so both constructors leave the object the same.
		/// </summary>
		public static void __hx_ctor_pf_controllers_facebook_sidebars_SaToggleSidebarLogic(global::lorvinor.controllers.facebook.sidebars.SaToggleSidebarLogic __hx_this) {
		}
		
		
		/// <summary>
		/// The visibility argument is ignored and the call is only logged.
		/// </summary>
		public virtual void toggleSidebar(bool visible) {
			global::lorvinor.log.PFLog.d("Not supported", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"toggleSidebar", "lorvinor.controllers.facebook.sidebars.SaToggleSidebarLogic", "SaToggleSidebarLogic.hx"}, new int[]{1981972957}, new double[]{13}));
		}
		
		
		/// <summary>
		/// Handles no field key, because the class has no field to read.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 830062440:
				{
					return new Closure(this, "toggleSidebar", 830062440);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 830062440:
				{
					// The runtime converts the first dynamic argument to a bool, and toggleSidebar
					// then ignores it.
					this.toggleSidebar(global::haxe.lang.Runtime.toBool(((object) (dynargs[0]) )));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// The call returns nothing, so dynamic callers get null.
			return default(object);
		}
		
	}
}
