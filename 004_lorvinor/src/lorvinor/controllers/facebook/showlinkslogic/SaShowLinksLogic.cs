/*
 * Keeps the support-links flow of the base class but replaces show with a debug log. showLinks
 * therefore still looks up the support address and then only writes a log entry. Construction runs
 * the base field assignment after an empty base constructor.
 */
using haxe.lang;

namespace lorvinor.controllers.facebook.showlinkslogic{
	public class SaShowLinksLogic : BaseShowLinksLogic {
		
		public SaShowLinksLogic(EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SaShowLinksLogic(lorvinor.utils.SupportPageUtils supportPageUtils) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.controllers.facebook.showlinkslogic.SaShowLinksLogic.__hx_ctor_pf_controllers_facebook_showlinkslogic_SaShowLinksLogic(this, supportPageUtils);
		}
		
		
		public static void __hx_ctor_pf_controllers_facebook_showlinkslogic_SaShowLinksLogic(global::lorvinor.controllers.facebook.showlinkslogic.SaShowLinksLogic __hx_this, lorvinor.utils.SupportPageUtils supportPageUtils) {
			// Runs the base setup so that _supportPageUtils is set; without it showLinks would
			// have nothing to read the address from.
			global::lorvinor.controllers.facebook.showlinkslogic.BaseShowLinksLogic.__hx_ctor_pf_controllers_facebook_showlinkslogic_BaseShowLinksLogic(__hx_this, supportPageUtils);
		}
		
		
		/// <summary>
		/// The support URL is still computed by showLinks, but here the call is only logged and no
		/// page is opened.
		/// </summary>
		public override void show(string supportUrl) {
			// The supportUrl argument is not written to the log; only the message and the position
			// data are.
			global::lorvinor.log.PFLog.d("Not supported", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"show", "lorvinor.controllers.facebook.showlinkslogic.SaShowLinksLogic", "SaShowLinksLogic.hx"}, new int[]{1981972957}, new double[]{14}));
		}
		
		
		/// <summary>
		/// Handles only the show key, returning a Closure on this instance; every other key falls
		/// through to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1280496893:
				{
					return new Closure(this, "show", 1280496893);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
}
