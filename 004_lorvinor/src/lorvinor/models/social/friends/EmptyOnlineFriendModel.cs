/*
 * A data-free type: neither constructor sets anything, and it adds no fields or methods beyond
 * HxObject, so its class alone is what distinguishes it.
 */
namespace lorvinor.models.social.friends {
	public class EmptyOnlineFriendModel : global::haxe.lang.HxObject {
		
		public EmptyOnlineFriendModel(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public EmptyOnlineFriendModel() {
			unchecked {
				#line 7 "lorvinor/models/social/friends/EmptyOnlineFriendModel.hx"
				global::lorvinor.models.social.friends.EmptyOnlineFriendModel.__hx_ctor_pf_models_social_friends_EmptyOnlineFriendModel(this);
			}
		}
		
		
		public static void __hx_ctor_pf_models_social_friends_EmptyOnlineFriendModel(global::lorvinor.models.social.friends.EmptyOnlineFriendModel __hx_this) {
		}
		
		
	}
}
