/*
 * Holds one friend's gift entry: an id, a snId, a name, an image URL, a GiftStatus and a gift
 * token. isSocialNetworkConnected reports whether snId is non-empty, isGiftAllowed is true only
 * for SEND and COLLECT_SEND, and getOrder turns the status and a collect-limit flag into a numeric
 * order key. A static EMPTY_MODEL stands for a blank entry. The __hx_ overrides read and write the
 * six fields and call the three methods by name hash.
 */
namespace lorvinor.models.social.gifts {
	public class FriendWithGiftModel : global::haxe.lang.HxObject {
		
		/// <summary>
		/// EMPTY_MODEL has id "-1", an empty snId, a null name and image, a null status and, after
		/// normalisation, an empty token. isSocialNetworkConnected and isGiftAllowed both return
		/// false for it, but getOrder reads the status index and so must not be called on it.
		/// </summary>
		static FriendWithGiftModel() {
			#line 11 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
			unchecked {
				#line 15 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				global::lorvinor.models.social.gifts.FriendWithGiftModel.EMPTY_MODEL = new global::lorvinor.models.social.gifts.FriendWithGiftModel("-1", "", default(string), default(string), default(global::lorvinor.models.social.gifts.GiftStatus), default(string));
			}
		}
		
		
		public FriendWithGiftModel(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public FriendWithGiftModel(string id, string snId, string name, string imageUrl, global::lorvinor.models.social.gifts.GiftStatus giftStatus, string giftToken) {
			unchecked {
				#line 16 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				global::lorvinor.models.social.gifts.FriendWithGiftModel.__hx_ctor_pf_models_social_gifts_FriendWithGiftModel(this, id, snId, name, imageUrl, giftStatus, giftToken);
			}
		}
		
		
		public static void __hx_ctor_pf_models_social_gifts_FriendWithGiftModel(global::lorvinor.models.social.gifts.FriendWithGiftModel __hx_this, string id, string snId, string name, string imageUrl, global::lorvinor.models.social.gifts.GiftStatus giftStatus, string giftToken) {
			unchecked {
				#line 18 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				// A null token becomes "", so giftToken is never null after construction; snId,
				// name and image are stored as given, null included.
				giftToken = ((string) (( object.Equals(((object) (giftToken) ), ((object) (((string) (default(string))) ))) ? ("") : (giftToken))) );
				#line 21 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				__hx_this.id = id;
				#line 22 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				__hx_this.snId = snId;
				#line 23 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				__hx_this.name = name;
				#line 24 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				__hx_this.imageUrl = imageUrl;
				#line 25 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				__hx_this.giftStatus = giftStatus;
				#line 26 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				__hx_this.giftToken = giftToken;
			}
		}
		
		
		public virtual bool isSocialNetworkConnected() {
			unchecked {
				#line 30 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				// Both null and "" count as not connected; any other value, even a single space,
				// counts as connected.
				return ((this.snId != default(string)) && !(object.Equals(((object) (this.snId) ), ((object) (""))) ));
			}
		}
		
		
		public virtual bool isGiftAllowed() {
			unchecked {
				#line 45 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
				// Compares references with the shared SEND and COLLECT_SEND objects, so a
				// separately constructed GiftStatus carrying the same index does not match, and a
				// null status gives false.
				return ((object) (this.giftStatus) == (object)global::lorvinor.models.social.gifts.GiftStatus.SEND || (object) (this.giftStatus) == (object)global::lorvinor.models.social.gifts.GiftStatus.COLLECT_SEND);
			}
		}
		
		
		/// <summary>
		/// Returns an order key from 0 to 4 by status: COLLECT_SEND gives 0, COLLECT 1 and SEND 2.
		/// Once collectLimitReached is true, COLLECT_SEND becomes 3 and COLLECT becomes 4, so both
		/// move behind SEND. Example: a COLLECT entry yields 1 normally and 4 at the limit.
		/// </summary>
		public virtual int getOrder(bool collectLimitReached) {
			unchecked {
				global::lorvinor.models.social.gifts.GiftStatus _g = this.giftStatus;
				
				// Switches on the index rather than the object, so any GiftStatus with index 2
				// counts as COLLECT_SEND. An index outside 0 to 2 falls to 0, and a null status
				// throws NullReferenceException here.
				switch (_g.index) {
					case 0:
					{
						#line 51 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return 2;
					}
					
					
					case 1:
					{
						#line 53 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						if (collectLimitReached) {
							#line 54 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
							return 4;
						}
						else {
							#line 56 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
							return 1;
						}
						#line 53 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
					}
					
					
					case 2:
					{
						#line 59 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						if (collectLimitReached) {
							#line 60 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
							return 3;
						}
						else {
							#line 62 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
							return 0;
						}
						#line 59 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
					}
					
					
					default:
					{
						#line 65 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return 0;
					}
					
				}
				#line 51 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
			}
		}
		
		
		/// <summary>
		/// Shared instance, created once in the static constructor; changes to its fields are seen
		/// by every holder.
		/// </summary>
		public static global::lorvinor.models.social.gifts.FriendWithGiftModel EMPTY_MODEL;
		
		public string id;
		
		/// <summary>
		/// Read by isSocialNetworkConnected, where empty and null mean the same.
		/// </summary>
		public string snId;
		
		public string name;
		
		public string imageUrl;
		
		public global::lorvinor.models.social.gifts.GiftStatus giftStatus;
		
		/// <summary>
		/// Never null right after the constructor, though __hx_setField can still change it.
		/// </summary>
		public string giftToken;
		
		/// <summary>
		/// Writes one of the six fields by name hash: giftStatus takes a plain cast and the other
		/// five pass through Runtime.toString. This path skips the constructor's null-token
		/// normalisation.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1864248553:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						this.giftToken = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1063120706:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						// A value that is not a GiftStatus throws InvalidCastException.
						this.giftStatus = ((global::lorvinor.models.social.gifts.GiftStatus) (@value) );
						return @value;
					}
					
					
					case 71012052:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						this.imageUrl = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1224700491:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						this.name = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1280786774:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						this.snId = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 23515:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						this.id = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
			}
		}
		
		
		/// <summary>
		/// Method hashes return Closures bound to this entry, so getOrder can be passed around as a
		/// function; field hashes return current values, and others go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 351797272:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return new global::haxe.lang.Closure(this, "getOrder", 351797272);
					}
					
					
					case 1857439566:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return new global::haxe.lang.Closure(this, "isGiftAllowed", 1857439566);
					}
					
					
					case 1886097810:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return new global::haxe.lang.Closure(this, "isSocialNetworkConnected", 1886097810);
					}
					
					
					case 1864248553:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return this.giftToken;
					}
					
					
					case 1063120706:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return this.giftStatus;
					}
					
					
					case 71012052:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return this.imageUrl;
					}
					
					
					case 1224700491:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return this.name;
					}
					
					
					case 1280786774:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return this.snId;
					}
					
					
					case 23515:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return this.id;
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
			}
		}
		
		
		/// <summary>
		/// Runs a method by name hash; getOrder's one argument is converted with Runtime.toBool,
		/// and int or bool results come back boxed.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 351797272:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return ((int) (this.getOrder(global::haxe.lang.Runtime.toBool(dynargs[0]))) );
					}
					
					
					case 1857439566:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return ((bool) (this.isGiftAllowed()) );
					}
					
					
					case 1886097810:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return ((bool) (this.isSocialNetworkConnected()) );
					}
					
					
					default:
					{
						#line 3 "lorvinor/models/social/gifts/FriendWithGiftModel.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Lists the six field names before the base appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("giftToken");
			baseArr.push("giftStatus");
			baseArr.push("imageUrl");
			baseArr.push("name");
			baseArr.push("snId");
			baseArr.push("id");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
