namespace system
{
	/// <summary>
	/// The parts of a parsed URI. An absent part is null; an absent port is -1.
	/// </summary>
	public class UriElements : haxe.lang.HxObject
	{
		public UriElements(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UriElements()
		{
			global::system.UriElements.__hx_ctor_system_UriElements(this);
		}
		
		
		public static void __hx_ctor_system_UriElements(global::system.UriElements __hx_this)
		{
			__hx_this.port = -1;
		}
		
		
		public string scheme;
		
		/// <summary>
		/// What follows the scheme: "://" before an authority, ":" otherwise.
		/// </summary>
		public string delimiter;
		
		public string user;
		
		public string host;
		
		public int port;
		
		public string path;
		
		public string query;
		
		public string fragment;
		
		public bool isAbsoluteUri;
		
	}
}
