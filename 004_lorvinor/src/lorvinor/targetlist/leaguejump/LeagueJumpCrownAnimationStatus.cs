/*
 * A two-case value: Ready carries one CrownRewardAnimationData as its only parameter, while
 * Skipped carries none.
 */
namespace lorvinor.targetlist.leaguejump
{
	/// <summary>
	/// How the wait for the league jump's crown reward animation ended: the animation is ready, with
	/// its data, or it was skipped.
	/// </summary>
	public class LeagueJumpCrownAnimationStatus : haxe.lang.ParamEnum
	{
		static LeagueJumpCrownAnimationStatus()
		{
			// The names are listed in index order, so getTag maps index 0 to Ready and index 1 to
			// Skipped.
			global::lorvinor.targetlist.leaguejump.LeagueJumpCrownAnimationStatus.__hx_constructs = new string[]{"Ready", "Skipped"};
			// Skipped is one shared instance, while Ready builds a new instance on every call.
			global::lorvinor.targetlist.leaguejump.LeagueJumpCrownAnimationStatus.Skipped = new global::lorvinor.targetlist.leaguejump.LeagueJumpCrownAnimationStatus(1, default(object[]));
		}
		
		
		public LeagueJumpCrownAnimationStatus(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static global::lorvinor.targetlist.leaguejump.LeagueJumpCrownAnimationStatus Ready(global::lorvinor.targetlist.leaguejump.CrownRewardAnimationData animationData)
		{
			// The data is stored without a check, so a null animationData still yields a Ready
			// value.
			return new global::lorvinor.targetlist.leaguejump.LeagueJumpCrownAnimationStatus(0, new object[]{((global::lorvinor.targetlist.leaguejump.CrownRewardAnimationData) (animationData) )});
		}
		
		
		public static readonly global::lorvinor.targetlist.leaguejump.LeagueJumpCrownAnimationStatus Skipped;
		
		public override string getTag()
		{
			return global::lorvinor.targetlist.leaguejump.LeagueJumpCrownAnimationStatus.__hx_constructs[this.index];
		}
		
		
	}
}
