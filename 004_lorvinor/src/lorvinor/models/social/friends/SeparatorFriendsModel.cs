/*
 * Holds nothing and does nothing beyond existing: both constructors leave it empty, so a list can
 * only detect it by checking its type.
 */
namespace lorvinor.models.social.friends {
	public class SeparatorFriendsModel : global::haxe.lang.HxObject {
		
		public SeparatorFriendsModel(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SeparatorFriendsModel() {
			unchecked {
				#line 6 "lorvinor/models/social/friends/SeparatorFriendsModel.hx"
				global::lorvinor.models.social.friends.SeparatorFriendsModel.__hx_ctor_pf_models_social_friends_SeparatorFriendsModel(this);
			}
		}
		
		
		public static void __hx_ctor_pf_models_social_friends_SeparatorFriendsModel(global::lorvinor.models.social.friends.SeparatorFriendsModel __hx_this) {
		}
		
		
	}
}
