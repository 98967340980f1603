namespace lorvinor.models
{
	/// <summary>
	/// A player row of a league players table: who, league points and position, zone status, trend,
	/// the prize for the position (chips and crowns). isYou marks the player himself; sticked marks
	/// the copy of his row that stays pinned at the edge of the list.
	/// </summary>
	public class LeaguePlayerModel : global::haxe.lang.HxObject, global::lorvinor.models.ILeaguePlayerTableItem
	{
		public LeaguePlayerModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeaguePlayerModel(string userId, string name, string imageUrl, double winningPoints, int position, string status, int trend, bool isYou, global::lorvinor.leagues.prize.increaseanimation.PrizeModel prize, int ringPointsPrize, global::haxe.lang.Null<bool> sticked, global::haxe.lang.Null<bool> isPlayoffMode)
		{
			global::lorvinor.models.LeaguePlayerModel.__hx_ctor_pf_models_LeaguePlayerModel(this, userId, name, imageUrl, winningPoints, position, status, trend, isYou, prize, ringPointsPrize, sticked, isPlayoffMode);
		}
		
		
		public static void __hx_ctor_pf_models_LeaguePlayerModel(global::lorvinor.models.LeaguePlayerModel __hx_this, string userId, string name, string imageUrl, double winningPoints, int position, string status, int trend, bool isYou, global::lorvinor.leagues.prize.increaseanimation.PrizeModel prize, int ringPointsPrize, global::haxe.lang.Null<bool> sticked, global::haxe.lang.Null<bool> isPlayoffMode)
		{
			__hx_this.userId = userId;
			__hx_this.name = name;
			__hx_this.imageUrl = imageUrl;
			__hx_this.winningPoints = winningPoints;
			__hx_this.position = position;
			__hx_this.status = status;
			__hx_this.trend = trend;
			__hx_this.isYou = isYou;
			__hx_this.prize = prize;
			__hx_this.ringPointsPrize = ringPointsPrize;
			__hx_this.sticked = ( sticked.hasValue && sticked.@value );
			__hx_this.isPlayoffMode = ( isPlayoffMode.hasValue && isPlayoffMode.@value );
		}
		
		
		public string userId;
		
		public string name;
		
		public string imageUrl;
		
		public double winningPoints;
		
		public int position;
		
		public string status;
		
		public int trend;
		
		public bool isYou;
		
		public global::lorvinor.leagues.prize.increaseanimation.PrizeModel prize;
		
		public int ringPointsPrize;
		
		public bool sticked;
		
		public bool isPlayoffMode;
		
	}
}
