namespace lorvinor.logic
{
	/// <summary>
	/// The table as the last poker round left it: game and round ids, round status and data
	/// version, pot, blinds and buy-ins, chat groups, the request timeout, and the user's seat
	/// (-1 when not seated) with how far it moved on the last update.
	/// </summary>
	public class GameTableState : global::haxe.lang.HxObject
	{
		public GameTableState(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GameTableState()
		{
			global::lorvinor.logic.GameTableState.__hx_ctor_pf_logic_GameTableState(this);
		}
		
		
		public static void __hx_ctor_pf_logic_GameTableState(global::lorvinor.logic.GameTableState __hx_this)
		{
			__hx_this.gameId = 0.0;
			__hx_this.roundId = 0.0;
			__hx_this.roundStatus = 0;
			__hx_this.potAmount = 0.0;
			__hx_this.userSeat = -1;
			__hx_this.userSeatDiff = 0;
			__hx_this.isCurrentRound = false;
		}
		
		
		public double gameId;
		
		public double roundId;
		
		public int roundStatus;
		
		public string version;
		
		public bool isCurrentRound;
		
		public double potAmount;
		
		public double bigBlind;
		
		public double minBuyIn;
		
		public double maxBuyIn;
		
		public double defaultBuyIn;
		
		public double fastPurchaseMultiplier;
		
		public string gameMode;
		
		public global::Array<int> chatTextGroups;
		
		public int getPokerRoundRequestTimeOut;
		
		public int userSeat;
		
		/// <summary>
		/// The new seat less the old one; 0 when the user kept their seat.
		/// </summary>
		public int userSeatDiff;
		
		public virtual void update(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo)
		{
			this.gameId = pokerRoundInfo.GameId;
			this.roundId = pokerRoundInfo.id;
			this.roundStatus = pokerRoundInfo.roundStatus;
			this.version = pokerRoundInfo.Version;
			this.isCurrentRound = pokerRoundInfo.IsCurrentRound;
			this.potAmount = pokerRoundInfo.Pot;
			this.bigBlind = pokerRoundInfo.BigBlind;
			this.minBuyIn = pokerRoundInfo.MinimumBuyIn;
			this.maxBuyIn = pokerRoundInfo.MaxBuyIn;
			this.defaultBuyIn = pokerRoundInfo.DefaultBuyIn;
			this.fastPurchaseMultiplier = pokerRoundInfo.fastPurchaseMultiplier;
			this.gameMode = pokerRoundInfo.gameMode;
			this.chatTextGroups = pokerRoundInfo.ChatTextGroups;
			this.getPokerRoundRequestTimeOut = pokerRoundInfo.GetPokerRoundRequestTimeout;
			int previousSeat = this.userSeat;
			this.userSeat = pokerRoundInfo.PreferredSeat;
			this.userSeatDiff = ( this.userSeat - previousSeat );
		}
	}
}
