/*
 * Describes which recipients an app request targets. Playing (index 0) and NonPlaying (index 1)
 * are shared instances with no parameters. Users (index 2) is built per call around an array of
 * users. getTag returns the name at the case's index in __hx_constructs.
 */
using haxe.lang;

namespace lorvinor.controllers.socialnetwork.apprequest{
	public class SocialNetworkRecipientsType : ParamEnum {
		
		public SocialNetworkRecipientsType(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static SocialNetworkRecipientsType Users(global::Array<object> users) {
			return new SocialNetworkRecipientsType(2, new object[]{((object) (users) )});
		}
		
		
		public override string getTag() {
			return global::lorvinor.controllers.socialnetwork.apprequest.SocialNetworkRecipientsType.__hx_constructs[this.index];
		}
		
		
		public static readonly SocialNetworkRecipientsType Playing = ((SocialNetworkRecipientsType) (new SocialNetworkRecipientsType(0, null)) );
		
		public static readonly SocialNetworkRecipientsType NonPlaying = ((SocialNetworkRecipientsType) (new SocialNetworkRecipientsType(1, null)) );
		
		/// <summary>
		/// The order here must match the indices the cases are built with.
		/// </summary>
		public new static readonly string[] __hx_constructs = new string[]{"Playing", "NonPlaying", "Users"};
		
	}
}
