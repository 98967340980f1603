/*
 * Models the outcome of an app request to a social network as a tagged value. SUCCESS carries the
 * requested users and FAIL carries the network error, each built fresh per call. CANCEL and
 * PERMISSION_CANCELED are shared instances with no parameters. Each case's index is its position
 * in __hx_constructs, which getTag reads.
 */
using haxe.lang;

namespace lorvinor.controllers.socialnetwork.apprequest{
	public class SocialNetworkAppRequestResult : ParamEnum {
		
		public SocialNetworkAppRequestResult(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static SocialNetworkAppRequestResult SUCCESS(lorvinor.data.dto.SocialNetworkRequestedUsersDTO result) {
			return new SocialNetworkAppRequestResult(0, new object[]{((object) (result) )});
		}
		
		
		public static SocialNetworkAppRequestResult FAIL(lorvinor.facebook.SocialNetworkError snError) {
			return new SocialNetworkAppRequestResult(2, new object[]{((object) (snError) )});
		}
		
		
		public override string getTag() {
			// The index must match the name's position in __hx_constructs: SUCCESS is 0, CANCEL 1,
			// FAIL 2 and PERMISSION_CANCELED 3.
			return global::lorvinor.controllers.socialnetwork.apprequest.SocialNetworkAppRequestResult.__hx_constructs[this.index];
		}
		
		
		public static readonly SocialNetworkAppRequestResult CANCEL = ((SocialNetworkAppRequestResult) (new SocialNetworkAppRequestResult(1, null)) );
		
		public static readonly SocialNetworkAppRequestResult PERMISSION_CANCELED = ((SocialNetworkAppRequestResult) (new SocialNetworkAppRequestResult(3, null)) );
		
		public new static readonly string[] __hx_constructs = new string[]{"SUCCESS", "CANCEL", "FAIL", "PERMISSION_CANCELED"};
		
	}
}
