/*
 * A SocialFriendModel that also carries the isSnFriend flag, read through get_isSnFriend.
 * Construction runs the SocialFriendModel initialiser for name, image and id before storing the
 * flag, so the base's derived userId and searchName are in place too. The __hx_ overrides let
 * dynamic callers set, read and call these members by name hash, and pass every other hash up to
 * SocialFriendModel.
 */
namespace lorvinor.models.social.friends {
	public class FriendModel : global::lorvinor.models.social.friends.SocialFriendModel {
		
		/// <summary>
		/// Hands EMPTY to the base so that neither class initialises anything; all fields stay at
		/// their defaults.
		/// </summary>
		public FriendModel(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		/// <summary>
		/// Also passes EMPTY to the base, leaving all setup to the static initialiser so the base
		/// fields are assigned only once.
		/// </summary>
		public FriendModel(string displayName, string imageUrl, string id, bool isSnFriend) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				#line 5 "lorvinor/models/social/friends/FriendModel.hx"
				global::lorvinor.models.social.friends.FriendModel.__hx_ctor_pf_models_social_friends_FriendModel(this, displayName, imageUrl, id, isSnFriend);
			}
		}
		
		
		public static void __hx_ctor_pf_models_social_friends_FriendModel(global::lorvinor.models.social.friends.FriendModel __hx_this, string displayName, string imageUrl, string id, bool isSnFriend) {
			unchecked {
				#line 7 "lorvinor/models/social/friends/FriendModel.hx"
				global::lorvinor.models.social.friends.SocialFriendModel.__hx_ctor_pf_models_social_friends_SocialFriendModel(__hx_this, displayName, imageUrl, id);
				#line 9 "lorvinor/models/social/friends/FriendModel.hx"
				__hx_this.isSnFriend = isSnFriend;
			}
		}
		
		
		public virtual bool get_isSnFriend() {
			unchecked {
				#line 13 "lorvinor/models/social/friends/FriendModel.hx"
				return this.isSnFriend;
			}
		}
		
		
		public bool isSnFriend;
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				#line 3 "lorvinor/models/social/friends/FriendModel.hx"
				// Only the isSnFriend hash is handled here, converted with Runtime.toBool; every
				// other field goes to SocialFriendModel.
				if ((hash == 1894722403)) {
					#line 3 "lorvinor/models/social/friends/FriendModel.hx"
					this.isSnFriend = global::haxe.lang.Runtime.toBool(@value);
					#line 3 "lorvinor/models/social/friends/FriendModel.hx"
					return @value;
				}
				#line 3 "lorvinor/models/social/friends/FriendModel.hx"
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 3 "lorvinor/models/social/friends/FriendModel.hx"
				switch (hash) {
					case 1726264236:
					{
						#line 3 "lorvinor/models/social/friends/FriendModel.hx"
						return new global::haxe.lang.Closure(this, "get_isSnFriend", 1726264236);
					}
					
					
					case 1894722403:
					{
						#line 3 "lorvinor/models/social/friends/FriendModel.hx"
						// With handleProperties the read goes through get_isSnFriend, so an
						// override of the getter is honoured; without it the field is read
						// directly.
						if (handleProperties) {
							#line 3 "lorvinor/models/social/friends/FriendModel.hx"
							return this.get_isSnFriend();
						}
						else {
							#line 3 "lorvinor/models/social/friends/FriendModel.hx"
							return this.isSnFriend;
						}
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/social/friends/FriendModel.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/social/friends/FriendModel.hx"
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				#line 3 "lorvinor/models/social/friends/FriendModel.hx"
				// get_isSnFriend is the only method callable by hash at this level; its bool
				// result is returned boxed.
				if ((hash == 1726264236)) {
					#line 13 "lorvinor/models/social/friends/FriendModel.hx"
					return ((bool) (this.get_isSnFriend()) );
				}
				#line 3 "lorvinor/models/social/friends/FriendModel.hx"
				return base.__hx_invokeField(field, hash, dynargs);
			}
		}
		
		
		/// <summary>
		/// Puts isSnFriend ahead of the base field names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("isSnFriend");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
