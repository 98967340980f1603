/*
 * Base record for friend list entries, implementing ISocialFriendModel: a display name, an image
 * URL and a string id, plus a UserId built from that id and a lowercase searchName derived from
 * the display name. All setup sits in a static initialiser, so subclasses can call this class's
 * EMPTY constructor and then run the initialiser with their own arguments. The __hx_ overrides
 * read and write the five fields by name hash.
 */
namespace lorvinor.models.social.friends {
	public class SocialFriendModel : global::haxe.lang.HxObject, global::lorvinor.models.social.friends.ISocialFriendModel {
		
		/// <summary>
		/// Skips setup; subclasses call it and then run the static initialiser themselves.
		/// </summary>
		public SocialFriendModel(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SocialFriendModel(string displayName, string imageUrl, string id) {
			unchecked {
				#line 10 "lorvinor/models/social/friends/SocialFriendModel.hx"
				global::lorvinor.models.social.friends.SocialFriendModel.__hx_ctor_pf_models_social_friends_SocialFriendModel(this, displayName, imageUrl, id);
			}
		}
		
		
		public static void __hx_ctor_pf_models_social_friends_SocialFriendModel(global::lorvinor.models.social.friends.SocialFriendModel __hx_this, string displayName, string imageUrl, string id) {
			unchecked {
				#line 12 "lorvinor/models/social/friends/SocialFriendModel.hx"
				// Stored as given; a null display name is allowed, since searchName handles it
				// below.
				__hx_this.displayName = displayName;
				#line 13 "lorvinor/models/social/friends/SocialFriendModel.hx"
				__hx_this.imageUrl = imageUrl;
				#line 14 "lorvinor/models/social/friends/SocialFriendModel.hx"
				__hx_this.id = id;
				#line 15 "lorvinor/models/social/friends/SocialFriendModel.hx"
				// Built with 0 as the numeric part and the string id as the other, so entries
				// sharing an id get equal arguments.
				__hx_this.userId = new global::lorvinor.models.UserId(((double) (0) ), id);
				#line 17 "lorvinor/models/social/friends/SocialFriendModel.hx"
				// Lowercases with the invariant culture, so "Card Shark" becomes "card shark" on
				// any locale; a null name gives "" instead of throwing.
				__hx_this.searchName = ((string) (( object.Equals(((object) (displayName) ), ((object) (((string) (default(string))) ))) ? ("") : (__hx_this.displayName.ToLowerInvariant()) )) );
			}
		}
		
		
		public string displayName;
		
		public string imageUrl;
		
		public string id;
		
		public global::lorvinor.models.UserId userId;
		
		public string searchName;
		
		/// <summary>
		/// Writes fields one by one without recomputing anything: a new displayName leaves
		/// searchName as it was, and a new id leaves userId as it was.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1983386067:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						this.searchName = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1106197254:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						// A plain cast: any value that is not a UserId throws
						// InvalidCastException.
						this.userId = ((global::lorvinor.models.UserId) (@value) );
						return @value;
					}
					
					
					case 23515:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						this.id = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 71012052:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						this.imageUrl = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 821170605:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						this.displayName = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
			}
		}
		
		
		/// <summary>
		/// Returns the current value of the five fields; other hashes, including methods, go to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1983386067:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						return this.searchName;
					}
					
					
					case 1106197254:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						return this.userId;
					}
					
					
					case 23515:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						return this.id;
					}
					
					
					case 71012052:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						return this.imageUrl;
					}
					
					
					case 821170605:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						return this.displayName;
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/social/friends/SocialFriendModel.hx"
			}
		}
		
		
		/// <summary>
		/// Lists the five names, then the base appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("searchName");
			baseArr.push("userId");
			baseArr.push("id");
			baseArr.push("imageUrl");
			baseArr.push("displayName");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
