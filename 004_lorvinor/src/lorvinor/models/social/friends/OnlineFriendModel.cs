/*
 * A SocialFriendModel that also records a table name, a game id and small and big blind amounts.
 * The constructor fills only the base fields, so the four extra fields stay null or 0 until they
 * are assigned directly or through the __hx_ setters. Dynamic access comes in two forms:
 * __hx_setField and __hx_getField handle all four fields as boxed values, while the _f variants
 * pass doubles unboxed and cover only the two blinds. Every other hash goes up to
 * SocialFriendModel.
 */
namespace lorvinor.models.social.friends {
	public class OnlineFriendModel : global::lorvinor.models.social.friends.SocialFriendModel {
		
		public OnlineFriendModel(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		/// <summary>
		/// Leaves the blinds at 0 and tableName and gameId at null.
		/// </summary>
		public OnlineFriendModel(string displayName, string imageUrl, string id) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				#line 9 "lorvinor/models/social/friends/OnlineFriendModel.hx"
				global::lorvinor.models.social.friends.OnlineFriendModel.__hx_ctor_pf_models_social_friends_OnlineFriendModel(this, displayName, imageUrl, id);
			}
		}
		
		
		public static void __hx_ctor_pf_models_social_friends_OnlineFriendModel(global::lorvinor.models.social.friends.OnlineFriendModel __hx_this, string displayName, string imageUrl, string id) {
			unchecked {
				#line 11 "lorvinor/models/social/friends/OnlineFriendModel.hx"
				global::lorvinor.models.social.friends.SocialFriendModel.__hx_ctor_pf_models_social_friends_SocialFriendModel(__hx_this, displayName, imageUrl, id);
			}
		}
		
		
		/// <summary>
		/// Reachable through both the boxed and the unboxed setter and getter paths.
		/// </summary>
		public double bigBlind;
		
		public double smallBlind;
		
		/// <summary>
		/// Only settable by direct assignment or __hx_setField, since the constructor does not take
		/// it.
		/// </summary>
		public string tableName;
		
		public string gameId;
		
		/// <summary>
		/// Unboxed double setter for the blinds only; the string fields and unknown hashes fall
		/// through to the base version.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1612267278:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						// Stored as given, with no check against the big blind.
						this.smallBlind = ((double) (@value) );
						return @value;
					}
					
					
					case 1787097205:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						this.bigBlind = ((double) (@value) );
						return @value;
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1358533741:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						this.gameId = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 915699065:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						this.tableName = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1612267278:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						this.smallBlind = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1787097205:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						this.bigBlind = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
			}
		}
		
		
		/// <summary>
		/// Boxed getter for all four fields; each blind comes back as a boxed double.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1358533741:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						return this.gameId;
					}
					
					
					case 915699065:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						return this.tableName;
					}
					
					
					case 1612267278:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						return this.smallBlind;
					}
					
					
					case 1787097205:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						return this.bigBlind;
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
			}
		}
		
		
		/// <summary>
		/// Unboxed getter mirroring __hx_setField_f: only the two blinds are answered here.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1612267278:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						return this.smallBlind;
					}
					
					
					case 1787097205:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						return this.bigBlind;
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/social/friends/OnlineFriendModel.hx"
			}
		}
		
		
		/// <summary>
		/// Lists the four added names before the base appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("gameId");
			baseArr.push("tableName");
			baseArr.push("smallBlind");
			baseArr.push("bigBlind");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
