/*
 * Shows support links: showLinks fetches the support page address from the injected
 * SupportPageUtils and passes it to show, and a subclass supplies the actual presentation in show.
 * The object also answers dynamic reads, writes and calls by hashed name for its one field and
 * three methods, and hands unknown keys to the base class.
 */
using haxe.lang;
using hxautofac;

namespace lorvinor.controllers.facebook.showlinkslogic{
	public class BaseShowLinksLogic : HxObject, IInjectable, IShowLinksLogic {
		
		/// <summary>
		/// Leaves _supportPageUtils null; showLinks needs the field set before it runs, for example
		/// through __hx_setField.
		/// </summary>
		public BaseShowLinksLogic(EmptyObject empty) {
		}
		
		
		public BaseShowLinksLogic(lorvinor.utils.SupportPageUtils supportPageUtils) {
			global::lorvinor.controllers.facebook.showlinkslogic.BaseShowLinksLogic.__hx_ctor_pf_controllers_facebook_showlinkslogic_BaseShowLinksLogic(this, supportPageUtils);
		}
		
		
		public static void __hx_ctor_pf_controllers_facebook_showlinkslogic_BaseShowLinksLogic(global::lorvinor.controllers.facebook.showlinkslogic.BaseShowLinksLogic __hx_this, lorvinor.utils.SupportPageUtils supportPageUtils) {
			__hx_this._supportPageUtils = supportPageUtils;
		}
		
		
		/// <summary>
		/// The support URL is looked up on every call, so a change to the support page address
		/// takes effect without rebuilding this object.
		/// </summary>
		public virtual void showLinks() {
			this.show(this.getSupportUrl());
		}
		
		
		/// <summary>
		/// Does nothing in the base class. A subclass decides how the link is presented.
		/// </summary>
		public virtual void show(string supportUrl) {
		}
		
		
		/// <summary>
		/// Virtual, so a subclass can supply a different address and still reach show through
		/// showLinks.
		/// </summary>
		public virtual string getSupportUrl() {
			return this._supportPageUtils.get_supportPageUrl();
		}
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1404815794:
				{
					this._supportPageUtils = ((lorvinor.utils.SupportPageUtils) (@value) );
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
				case 803858134:
				{
					return new Closure(this, "getSupportUrl", 803858134);
				}
				
				
				case 1280496893:
				{
					return new Closure(this, "show", 1280496893);
				}
				
				
				case 593905916:
				{
					return new Closure(this, "showLinks", 593905916);
				}
				
				
				case 1404815794:
				{
					return this._supportPageUtils;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 803858134:
				{
					return this.getSupportUrl();
				}
				
				
				case 1280496893:
				{
					{
						// Takes the first dynamic argument and converts it to a string with the
						// runtime before calling show.
						this.show(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
						break;
					}
					
				}
				
				
				case 593905916:
				{
					this.showLinks();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only after show or showLinks, which return nothing; getSupportUrl returns
			// its string directly from its own case.
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Adds the one stored field name, then lets the base class add its names.
			baseArr.push("_supportPageUtils");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public lorvinor.utils.SupportPageUtils _supportPageUtils;
		
	}
}
