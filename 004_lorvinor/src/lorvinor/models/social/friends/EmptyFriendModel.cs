/*
 * An entry type with no fields or behaviour: the default constructor runs an initialiser whose
 * body is empty, so only the type of an instance tells it apart.
 */
namespace lorvinor.models.social.friends {
	public class EmptyFriendModel : global::haxe.lang.HxObject {
		
		public EmptyFriendModel(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public EmptyFriendModel() {
			unchecked {
				#line 6 "lorvinor/models/social/friends/EmptyFriendModel.hx"
				global::lorvinor.models.social.friends.EmptyFriendModel.__hx_ctor_pf_models_social_friends_EmptyFriendModel(this);
			}
		}
		
		
		public static void __hx_ctor_pf_models_social_friends_EmptyFriendModel(global::lorvinor.models.social.friends.EmptyFriendModel __hx_this) {
		}
		
		
	}
}
