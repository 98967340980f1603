/*
 * Tagged result of collecting a league-jump reward: Collected carries a coin amount and a crown
 * count, while CollectFailed and BonusNotFound are shared instances without parameters.
 */
using haxe.lang;

namespace lorvinor.targetlist.leaguejump {
	public class CollectRewardResult : ParamEnum {
		
		public CollectRewardResult(int index, object[] @params) : base(index, @params) {
		}
		
		
		/// <summary>
		/// Each call builds a new instance at index 0 with params [coins, crowns].
		/// </summary>
		public static CollectRewardResult Collected(double coins, int crowns) {
			return new global::lorvinor.targetlist.leaguejump.CollectRewardResult(0, new object[]{coins, crowns});
		}
		
		
		/// <summary>
		/// Order matches the indices used above, so getTag maps BonusNotFound (index 2) to
		/// "BonusNotFound".
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Collected", "CollectFailed", "BonusNotFound"};
		
		public static readonly CollectRewardResult CollectFailed = new global::lorvinor.targetlist.leaguejump.CollectRewardResult(1, null);
		
		public static readonly CollectRewardResult BonusNotFound = new global::lorvinor.targetlist.leaguejump.CollectRewardResult(2, null);
		
		public override string getTag() { return global::lorvinor.targetlist.leaguejump.CollectRewardResult.__hx_constructs[this.index]; }
		
	}
}
