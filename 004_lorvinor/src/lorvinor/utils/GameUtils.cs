/*
 * Translates numeric game codes into display text and UI tags. Action ids become localized English
 * labels or fixed tag strings through switches where 0 and unknown ids give an empty string.
 * Checkbox states reuse the delayed-action tags after folding some ids together. Hand scores are
 * bucketed into a hand id, which then picks a localized hand name. cardsFromPlayerInfo turns a
 * player DTO into a card array the caller can change without touching the DTO.
 */
using momo.cs;
namespace lorvinor.utils{
	public class GameUtils : haxe.lang.HxObject
	{
		public    GameUtils(haxe.lang.EmptyObject empty)
		{
		}
		
		public    GameUtils()
		{
			lorvinor.utils.GameUtils.__hx_ctor_pf_utils_GameUtils(this);
		}
		
		public static    void __hx_ctor_pf_utils_GameUtils(lorvinor.utils.GameUtils __hx_this)
		{
		}
		
		
		/// <summary>
		/// Live-action ids run from 1 (check) to 9 (bet). This numbering differs from the
		/// pending-action ids, where 2 means check rather than call.
		/// </summary>
		public static   string parseLiveAction(int actionId){
			string line = default(string);
			switch (actionId) {
				case 0:
				{
					line = "";
					break;
				}
				
				
				case 1:
				{
					line = lorvinor.text.generated.LocalizedText_en.liveActionCheck;
					break;
				}
				
				
				case 2:
				{
					line = lorvinor.text.generated.LocalizedText_en.liveActionCall;
					break;
				}
				
				
				case 3:
				{
					line = lorvinor.text.generated.LocalizedText_en.liveActionRaise;
					break;
				}
				
				
				case 4:
				{
					line = lorvinor.text.generated.LocalizedText_en.liveActionFold;
					break;
				}
				
				
				case 5:
				{
					line = lorvinor.text.generated.LocalizedText_en.liveActionAllIn;
					break;
				}
				
				
				case 6:
				{
					line = lorvinor.text.generated.LocalizedText_en.liveActionSmallBlind;
					break;
				}
				
				
				case 7:
				{
					line = lorvinor.text.generated.LocalizedText_en.liveActionBigBlind;
					break;
				}
				
				
				case 8:
				{
					line = lorvinor.text.generated.LocalizedText_en.liveActionLeave;
					break;
				}
				
				
				case 9:
				{
					line = lorvinor.text.generated.LocalizedText_en.liveActionBet;
					break;
				}
				
				
				default:
				{
					line = "";
					break;
				}
				
			}
			
			
			return line;
		}
		
		
		/// <summary>
		/// Pending-action ids run from 1 to 8, in the same numbering getDelayedActionTag uses.
		/// </summary>
		public static   string parsePendingAction(int actionId){
			string line = default(string);
			switch (actionId) {
				case 0:
				{
					line = "";
					break;
				}
				
				
				case 1:
				{
					line = lorvinor.text.generated.LocalizedText_en.delayedActionCheckFold;
					break;
				}
				
				
				case 2:
				{
					line = lorvinor.text.generated.LocalizedText_en.delayedActionCheck;
					break;
				}
				
				
				case 3:
				{
					line = lorvinor.text.generated.LocalizedText_en.delayedActionFold;
					break;
				}
				
				
				case 4:
				{
					line = lorvinor.text.generated.LocalizedText_en.delayedActionCall;
					break;
				}
				
				
				case 5:
				{
					line = lorvinor.text.generated.LocalizedText_en.delayedActionCallAny;
					break;
				}
				
				
				case 6:
				{
					line = lorvinor.text.generated.LocalizedText_en.delayedActionAllIn;
					break;
				}
				
				
				case 7:
				{
					line = lorvinor.text.generated.LocalizedText_en.delayedActionRaise;
					break;
				}
				
				
				case 8:
				{
					line = lorvinor.text.generated.LocalizedText_en.delayedActionBet;
					break;
				}
				
				
				default:
				{
					line = "";
					break;
				}
				
			}
			
			
			return line;
		}
		
		
		/// <summary>
		/// Returns a copy of Cards when present, an empty array when Cards is null but HasCards is
		/// set, and null otherwise. Null therefore means no cards, while empty means the player has
		/// cards whose values are absent.
		/// </summary>
		public static   global::Array<int> cardsFromPlayerInfo(lorvinor.data.dto.PlayerInTableDTO playerInfo){
			global::Array<int> cards = default(global::Array<int>);
			if ((playerInfo.Cards) != default(global::Array<int>)) {
				// Copied so that changes to the returned array do not alter the DTO.
				cards = playerInfo.Cards.copy();
			}
			else {
				if (playerInfo.HasCards) {
					cards = new global::Array<int>();
				}
			}
			
			return cards;
		}
		
		
		/// <summary>
		/// Tags follow the live-action numbering of parseLiveAction.
		/// </summary>
		public static   string actionTagForId(int actionId){
			string tag = default(string);
			switch (actionId) {
				case 0:
				{
					tag = "";
					break;
				}
				
				
				case 1:
				{
					tag = "check";
					break;
				}
				
				
				case 2:
				{
					tag = "call";
					break;
				}
				
				
				case 3:
				{
					tag = "raise";
					break;
				}
				
				
				case 4:
				{
					tag = "fold";
					break;
				}
				
				
				case 5:
				{
					tag = "all_in";
					break;
				}
				
				
				case 6:
				{
					tag = "s_blind";
					break;
				}
				
				
				case 7:
				{
					tag = "b_blind";
					break;
				}
				
				
				case 8:
				{
					tag = "leave";
					break;
				}
				
				
				case 9:
				{
					tag = "bet";
					break;
				}
				
				
				default:
				{
					tag = "";
					break;
				}
				
			}
			
			
			return tag;
		}
		
		
		/// <summary>
		/// Buttons share the action tag set; the result is identical to actionTagForId.
		/// </summary>
		public static   string buttonTagForId(int actionId){
			return lorvinor.utils.GameUtils.actionTagForId(actionId);
		}
		
		
		/// <summary>
		/// Example: ids 2 and 5 both become 4, giving "up_call"; 1 gives "up_check_fold"; 0 or an
		/// unknown id gives "up_".
		/// </summary>
		public static   string checkboxStateForId(int actionId){
			if ((actionId == 2) || (actionId == 5)) {
				actionId = 4;
			}
			
			// Both raise ids map to one disabled state, before the tag lookup that would otherwise
			// give "up_rise".
			if ((actionId == 7) || (actionId == 8)) {
				return "dis_rise";
			}
			
			return "up_" + lorvinor.utils.GameUtils.getDelayedActionTag(actionId);
		}
		
		
		/// <summary>
		/// Ids 7 and 8 share the tag "rise".
		/// </summary>
		public static   string getDelayedActionTag(int actionId){
			string tag = "";
			switch (actionId) {
				case 0:
				{
					tag = "";
					break;
				}
				
				
				case 1:
				{
					tag = "check_fold";
					break;
				}
				
				
				case 2:
				{
					tag = "check";
					break;
				}
				
				
				case 3:
				{
					tag = "fold";
					break;
				}
				
				
				case 4:
				{
					tag = "call";
					break;
				}
				
				
				case 5:
				{
					tag = "call_any";
					break;
				}
				
				
				case 6:
				{
					tag = "all_in";
					break;
				}
				
				
				case 7:
				{
					tag = "rise";
					break;
				}
				
				
				case 8:
				{
					tag = "rise";
					break;
				}
				
				
				default:
				{
					tag = "";
					break;
				}
				
			}
			
			
			return tag;
		}
		
		
		public static   string handNameFromScore(double score, string mode){
			return lorvinor.utils.GameUtils.handNameFromId(lorvinor.utils.GameUtils.handIdFromScore(score, mode));
		}
		
		
		/// <summary>
		/// Returns 0 for a zero score or for one beyond the last bucket; otherwise returns the
		/// 1-based bucket index.
		/// </summary>
		public static   int handIdFromScore(double score, string mode){
			if (score == 0) {
				return 0;
			}
			
			// Reverse mode mirrors the score against 3313076 and reuses the normal scale. Example:
			// 3313076 - 3000000 = 313076, which falls in bucket 1.
			if (((string) (mode) ) == "phReverse") {
				return lorvinor.utils.GameUtils.handIdFromScore((3313076 - score), "ph");
			}
			
			int handNameId = 0;
			double min = 371293;
			{
				int _g1 = 0;
				int _g = 11;
				while (((int) (_g1) ) < _g) {
					int i = _g1++;
					// Trace with score 500000: i=0 fails (500000 < 0 is false), i=1 fails (not
					// below 371293), and i=2 succeeds (below 742586), so the id is 2. A negative
					// score stops at i=0 and gives 0. A score of 3712930 or more never matches and
					// also gives 0.
					if (score < (min * i)) {
						handNameId = i;
						break;
					}
					
				}
				
			}
			
			return handNameId;
		}
		
		
		/// <summary>
		/// Ids 1 to 10 name hands from high card to royal flush. Any other id, including 0 from
		/// handIdFromScore, yields the generic hand-strength text.
		/// </summary>
		public static   string handNameFromId(int handNameId){
			string handName = "";
			switch (handNameId) {
				case 1:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handNameHighCard;
					break;
				}
				
				
				case 2:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handNameOnePair;
					break;
				}
				
				
				case 3:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handNameTwoPairs;
					break;
				}
				
				
				case 4:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handNameThreeOfAKind;
					break;
				}
				
				
				case 5:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handNameStraight;
					break;
				}
				
				
				case 6:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handNameFlush;
					break;
				}
				
				
				case 7:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handNameFullHouse;
					break;
				}
				
				
				case 8:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handNameFourOfAKind;
					break;
				}
				
				
				case 9:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handNameStraightFlush;
					break;
				}
				
				
				case 10:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handNameRoyalFlush;
					break;
				}
				
				
				default:
				{
					handName = lorvinor.text.generated.LocalizedText_en.handStrength;
					break;
				}
				
			}
			
			
			return handName;
		}
		
		
	}
}
