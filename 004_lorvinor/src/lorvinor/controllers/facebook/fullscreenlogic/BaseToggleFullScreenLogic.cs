/*
 * Sets the shared shape of full-screen toggling: the constructor stores the settings provider in a
 * public field, and the haxe.lang reflection hooks let dynamic code read or write that field and
 * call toggleFullScreen by a hashed name. Each hook matches only its own keys and hands every
 * other key to the base class, so a subclass adds keys by overriding the same hook and falling
 * through to this one.
 */
using haxe.lang;

namespace lorvinor.controllers.facebook.fullscreenlogic{
	/// <summary>
	/// Base class for full-screen toggling. The toggle does nothing unless a subclass overrides it.
	/// The settings provider is stored for subclasses.
	/// </summary>
	public class BaseToggleFullScreenLogic : HxObject, IToggleFullScreenLogic {
		
		/// <summary>
		/// Subclasses call this constructor and then run their own setup; used alone it leaves
		/// _settingsProvider null.
		/// </summary>
		public BaseToggleFullScreenLogic(EmptyObject empty) {
		}
		
		
		public BaseToggleFullScreenLogic(lorvinor.data.providers.AppSettingsProvider settingsProvider) {
			global::lorvinor.controllers.facebook.fullscreenlogic.BaseToggleFullScreenLogic.__hx_ctor_pf_controllers_facebook_fullscreenlogic_BaseToggleFullScreenLogic(this, settingsProvider);
		}
		
		
		/// <summary>
		/// Static, so a subclass setup can run the same field assignment on its own instance after
		/// the empty base constructor.
		/// </summary>
		public static void __hx_ctor_pf_controllers_facebook_fullscreenlogic_BaseToggleFullScreenLogic(global::lorvinor.controllers.facebook.fullscreenlogic.BaseToggleFullScreenLogic __hx_this, lorvinor.data.providers.AppSettingsProvider settingsProvider) {
			__hx_this._settingsProvider = settingsProvider;
		}
		
		
		public virtual void toggleFullScreen() {
		}
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 546321299:
				{
					this._settingsProvider = ((lorvinor.data.providers.AppSettingsProvider) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 546321299:
				{
					return this._settingsProvider;
				}
				
				
				case 2023240463:
				{
					// Each read by name returns a new Closure bound to this instance.
					return new Closure(this, "toggleFullScreen", 2023240463);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 2023240463:
				{
					this.toggleFullScreen();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// The matched call returns nothing, so dynamic callers get null.
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Adds this class's field name before the base class adds its own.
			baseArr.push("_settingsProvider");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::lorvinor.data.providers.AppSettingsProvider _settingsProvider;
		
	}
}
