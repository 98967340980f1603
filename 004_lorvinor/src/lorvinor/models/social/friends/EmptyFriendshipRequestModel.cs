/*
 * Carries no data at all; both constructors leave the object as created, so code can only
 * recognise it by its type, for example with an is check.
 */
namespace lorvinor.models.social.friends {
	public class EmptyFriendshipRequestModel : global::haxe.lang.HxObject {
		
		public EmptyFriendshipRequestModel(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public EmptyFriendshipRequestModel() {
			unchecked {
				#line 7 "lorvinor/models/social/friends/EmptyFriendshipRequestModel.hx"
				global::lorvinor.models.social.friends.EmptyFriendshipRequestModel.__hx_ctor_pf_models_social_friends_EmptyFriendshipRequestModel(this);
			}
		}
		
		
		public static void __hx_ctor_pf_models_social_friends_EmptyFriendshipRequestModel(global::lorvinor.models.social.friends.EmptyFriendshipRequestModel __hx_this) {
		}
		
		
	}
}
