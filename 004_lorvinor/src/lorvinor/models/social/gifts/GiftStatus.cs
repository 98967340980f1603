/*
 * A three-member enumeration whose members SEND, COLLECT and COLLECT_SEND carry indexes 0, 1 and
 * 2; getTag returns the name at the instance's index in __hx_constructs.
 */
namespace lorvinor.models.social.gifts {
	public class GiftStatus : global::haxe.lang.Enum {
		
		/// <summary>
		/// Public, so new GiftStatus(2) is a distinct object from COLLECT_SEND; an index outside 0
		/// to 2 makes getTag throw.
		/// </summary>
		public GiftStatus(int index) : base(index) {
		}
		
		
		public override string getTag() {
			return global::lorvinor.models.social.gifts.GiftStatus.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"SEND", "COLLECT", "COLLECT_SEND"};
		public static readonly global::lorvinor.models.social.gifts.GiftStatus SEND = new global::lorvinor.models.social.gifts.GiftStatus(0);
		public static readonly global::lorvinor.models.social.gifts.GiftStatus COLLECT = new global::lorvinor.models.social.gifts.GiftStatus(1);
		public static readonly global::lorvinor.models.social.gifts.GiftStatus COLLECT_SEND = new global::lorvinor.models.social.gifts.GiftStatus(2);
	}
}
