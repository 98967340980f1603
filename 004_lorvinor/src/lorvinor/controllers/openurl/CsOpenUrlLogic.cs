/*
 * Adapts an IUriOpener to IOpenUrlLogic: openUrl passes the string on to Open. The remaining
 * overrides let the Haxe runtime read, write and call members by field-name hash when the object
 * is used dynamically.
 */
using haxe.lang;
using Poker.Mobile.Infra.UriOpener;
using hxautofac;

namespace lorvinor.controllers.openurl{
	/// <summary>
	/// Opens URLs by handing them straight to the injected URI opener. No checking or normalising
	/// is done here.
	/// </summary>
	public class CsOpenUrlLogic : HxObject, IOpenUrlLogic, IInjectable {
		
		/// <summary>
		/// Builds the object without running the Haxe constructor, which leaves _uriOpener null
		/// until it is set, for example through __hx_setField.
		/// </summary>
		public CsOpenUrlLogic(EmptyObject empty) {
		}
		
		
		public CsOpenUrlLogic(Poker.Mobile.Infra.UriOpener.IUriOpener uriOpener) {
			// The constructor body lives in the static helper, which the empty-object path skips.
			global::lorvinor.controllers.openurl.CsOpenUrlLogic.__hx_ctor_pf_controllers_openurl_CsOpenUrlLogic(this, uriOpener);
		}
		
		
		public static void __hx_ctor_pf_controllers_openurl_CsOpenUrlLogic(global::lorvinor.controllers.openurl.CsOpenUrlLogic __hx_this, Poker.Mobile.Infra.UriOpener.IUriOpener uriOpener) {
			__hx_this._uriOpener = uriOpener;
		}
		
		
		public virtual void openUrl(string url) {
			Poker.Mobile.Infra.UriOpener.IUriOpener uriOpener = this._uriOpener;
			// Whatever string arrives, including null or empty, reaches Open as is.
			uriOpener.Open(url);
		}
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				// This hash selects _uriOpener here and in __hx_getField; the value is cast, so a
				// value that is not an IUriOpener throws an invalid cast.
				case 551868164:
				{
					this._uriOpener = ((Poker.Mobile.Infra.UriOpener.IUriOpener) (@value) );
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
				case 551868164:
				{
					return this._uriOpener;
				}
				
				
				case 1077270981:
				{
					// Reading openUrl dynamically gives a Closure bound to this object.
					return new Closure(this, "openUrl", 1077270981);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 1077270981:
				{
					{
						// The single dynamic argument goes through Runtime.toString before the
						// call; afterwards the method returns the default null.
						this.openUrl(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
						break;
					}
					
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Only the field is listed; methods are reached through the hash switches.
			baseArr.push("_uriOpener");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public IUriOpener _uriOpener;
		
	}
}
