/*
 * A SocialFriendModel subtype with no fields or methods of its own, so its type is what marks an
 * entry as a friendship request; it also keeps one static sample instance.
 */
namespace lorvinor.models.social.friends {
	public class FriendshipRequestModel : global::lorvinor.models.social.friends.SocialFriendModel {
		
		/// <summary>
		/// Runs once before the class is first used; the sample has a null image URL, and its
		/// searchName is its display name lowercased.
		/// </summary>
		static FriendshipRequestModel() {
			#line 6 "lorvinor/models/social/friends/FriendshipRequestModel.hx"
			unchecked {
				#line 7 "lorvinor/models/social/friends/FriendshipRequestModel.hx"
				global::lorvinor.models.social.friends.FriendshipRequestModel.TEST_FRIENDSHIP_REQUEST = new global::lorvinor.models.social.friends.FriendshipRequestModel("Test test", default(string), "123123");
			}
		}
		
		
		public FriendshipRequestModel(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		/// <summary>
		/// Passes EMPTY to the base to skip its setup, then runs the base's static initialiser so
		/// the fields are set once.
		/// </summary>
		public FriendshipRequestModel(string displayName, string imageUrl, string id) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				#line 9 "lorvinor/models/social/friends/FriendshipRequestModel.hx"
				global::lorvinor.models.social.friends.FriendshipRequestModel.__hx_ctor_pf_models_social_friends_FriendshipRequestModel(this, displayName, imageUrl, id);
			}
		}
		
		
		public static void __hx_ctor_pf_models_social_friends_FriendshipRequestModel(global::lorvinor.models.social.friends.FriendshipRequestModel __hx_this, string displayName, string imageUrl, string id) {
			unchecked {
				#line 11 "lorvinor/models/social/friends/FriendshipRequestModel.hx"
				global::lorvinor.models.social.friends.SocialFriendModel.__hx_ctor_pf_models_social_friends_SocialFriendModel(__hx_this, displayName, imageUrl, id);
			}
		}
		
		
		/// <summary>
		/// A single shared mutable object: changing its fields changes it for every holder.
		/// </summary>
		public static global::lorvinor.models.social.friends.FriendshipRequestModel TEST_FRIENDSHIP_REQUEST;
		
	}
}
