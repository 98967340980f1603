/*
 * A no-argument callback that hands null to the stored processRecord function.
 */
namespace lorvinor.targetlist.leaguejump
{
	/// <summary>
	/// Ends the scan without a match.
	/// </summary>
	public class CollectLeagueJumpRewardController_getLeagueEndBonus_151__Fun : global::haxe.lang.Function
	{
		public CollectLeagueJumpRewardController_getLeagueEndBonus_151__Fun(global::haxe.lang.Function processRecord) : base(0, 0)
		{
			this.processRecord = processRecord;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The 0.0 only fills the unused float slot; null is the value processRecord gets.
			this.processRecord.__hx_invoke1_o(0.0, null);
			return null;
		}
		
		
		public global::haxe.lang.Function processRecord;
		
	}
}
