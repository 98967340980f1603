namespace heat.deeplink
{
	/// <summary>
	/// The game's deep links: the app's own links use the URL scheme that MainActivity's intent
	/// filter takes (velvadex://).
	/// </summary>
	public class HeatDeepLinkService : global::lorvinor.deeplink.services.DeepLinkService
	{
		public HeatDeepLinkService(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public HeatDeepLinkService() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.deeplink.services.DeepLinkService.__hx_ctor_pf_deeplink_services_DeepLinkService(this);
		}
		
		
		public static string SCHEMA = "velvadex";
		
		public override string get_schema()
		{
			return global::heat.deeplink.HeatDeepLinkService.SCHEMA;
		}
		
		
	}
}
