namespace lorvinor.dynamicconfig._LoginType{
	/// <summary>
	/// The login type a dynamic config entry applies to, as the player mode it matches: 1 for a
	/// player signed in through Facebook, 2 for a guest, 0 (every player) when the entry names none
	/// or another.
	/// </summary>
	public class LoginType_Impl_ : global::haxe.lang.HxObject
	{
		public LoginType_Impl_(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LoginType_Impl_()
		{
			global::lorvinor.dynamicconfig._LoginType.LoginType_Impl_.__hx_ctor_lorvinor_dynamicconfig__LoginType_LoginType_Impl_(this);
		}
		
		
		public static void __hx_ctor_lorvinor_dynamicconfig__LoginType_LoginType_Impl_(global::lorvinor.dynamicconfig._LoginType.LoginType_Impl_ __hx_this)
		{
		}
		
		
		public static int getLoginType(string loginType)
		{
			switch (( loginType == null ) ? "" : loginType.ToLowerInvariant())
			{
				case "facebook":
					return 1;
				case "guest":
					return 2;
				default:
					return 0;
			}
		}
		
		
	}
}
