namespace lorvinor.leagueservice
{
	/// <summary>
	/// A first-time step of the leagues feature that the player is shown once.
	/// </summary>
	public class LeagueFtueStep : global::haxe.lang.Enum
	{
		static LeagueFtueStep()
		{
			global::lorvinor.leagueservice.LeagueFtueStep.__hx_constructs = new string[]{"InfoButton"};
			global::lorvinor.leagueservice.LeagueFtueStep.InfoButton = new global::lorvinor.leagueservice.LeagueFtueStep(0);
		}
		
		
		public LeagueFtueStep(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::lorvinor.leagueservice.LeagueFtueStep InfoButton;
		
		public override string getTag()
		{
			return global::lorvinor.leagueservice.LeagueFtueStep.__hx_constructs[this.index];
		}
		
		
	}
}
