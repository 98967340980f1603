/*
 * Turns a link into a DeepLinkCoupon using a schema that a subclass provides. processDeepLink asks
 * get_schema for the schema and passes it with the link to the DeepLinkCoupon constructor, which
 * does all the parsing. Each call builds a new coupon. get_schema here only throws a
 * HaxeException, so processDeepLink works only on a subclass that overrides it.
 */
namespace lorvinor.deeplink.services {
	public class DeepLinkService : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.deeplink.services.IDeepLinkService {
		
		public DeepLinkService(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public DeepLinkService() {
			global::lorvinor.deeplink.services.DeepLinkService.__hx_ctor_pf_deeplink_services_DeepLinkService(this);
		}
		
		
		public static void __hx_ctor_pf_deeplink_services_DeepLinkService(global::lorvinor.deeplink.services.DeepLinkService __hx_this) {
		}
		
		
		/// <summary>
		/// Throws on every call in this class. The string an override returns is inserted as raw
		/// regex text into the coupon's patterns.
		/// </summary>
		public virtual string get_schema() {
			throw global::haxe.lang.HaxeException.wrap(((string) ("Should be overriden in subclasses") ));
		}
		
		
		public virtual global::lorvinor.deeplink.model.DeepLinkCoupon processDeepLink(string link) {
			// Nothing is cached: each link is parsed into a fresh coupon, and an exception from
			// get_schema propagates before any parsing starts.
			return new global::lorvinor.deeplink.model.DeepLinkCoupon(link, ((string) (this.get_schema()) ));
		}
		
		
		/// <summary>
		/// Besides closures for the two methods, one case returns the result of get_schema()
		/// directly, so reading it on this base class throws too.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 826278357:
				{
					return new global::haxe.lang.Closure(this, "processDeepLink", 826278357);
				}
				
				
				case 826839018:
				{
					return new global::haxe.lang.Closure(this, "get_schema", 826839018);
				}
				
				
				case 1086398497:
				{
					return this.get_schema();
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 826278357:
				{
					return this.processDeepLink(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 826839018:
				{
					return this.get_schema();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reports schema as a field name even though its value is only produced through
		/// get_schema.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("schema");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
