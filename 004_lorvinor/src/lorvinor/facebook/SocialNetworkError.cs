namespace lorvinor.facebook {
	/// <summary>
	/// An error reported by the social network layer: a code and a message for the listeners of a
	/// failed request.
	/// </summary>
	public class SocialNetworkError : global::haxe.lang.HxObject {
		
		public SocialNetworkError(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SocialNetworkError(int code, string message) {
			global::lorvinor.facebook.SocialNetworkError.__hx_ctor_pf_facebook_SocialNetworkError(this, code, message);
		}
		
		
		public static void __hx_ctor_pf_facebook_SocialNetworkError(global::lorvinor.facebook.SocialNetworkError __hx_this, int code, string message) {
			__hx_this.code = code;
			__hx_this.message = message;
		}
		
		
		public int code;
		
		public string message;
		
	}
}
