namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// What the slot game starts from, taken from the start-game reply: the bets on offer (payline
	/// amounts, sorted) and the one to select, the balance in coins, the pay table, the progressive
	/// jackpots' increments and states, the reels last shown and the reels to spin, and the free
	/// spins left.
	/// </summary>
	public class SlotGameStartInfo : global::haxe.lang.HxObject
	{
		public SlotGameStartInfo(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlotGameStartInfo(int slotGameSubTypeId, global::Array<object> paylinesAmounts, int defaultBetIndex, double balance, global::Array<object> payTable, global::Array<double> progressiveIncrements, global::Array<object> lastReels, global::Array<object> currentReels, global::Array<object> progressiveStates, int freeSpinsCount)
		{
			global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo.__hx_ctor_pf_gametable_slotMachine_models_SlotGameStartInfo(this, slotGameSubTypeId, paylinesAmounts, defaultBetIndex, balance, payTable, progressiveIncrements, lastReels, currentReels, progressiveStates, freeSpinsCount);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_models_SlotGameStartInfo(global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo __hx_this, int slotGameSubTypeId, global::Array<object> paylinesAmounts, int defaultBetIndex, double balance, global::Array<object> payTable, global::Array<double> progressiveIncrements, global::Array<object> lastReels, global::Array<object> currentReels, global::Array<object> progressiveStates, int freeSpinsCount)
		{
			__hx_this.slotGameSubTypeId = slotGameSubTypeId;
			__hx_this.paylinesAmounts = paylinesAmounts;
			__hx_this.defaultBetIndex = defaultBetIndex;
			__hx_this.balance = balance;
			__hx_this.payTable = payTable;
			__hx_this.progressiveIncrements = progressiveIncrements;
			__hx_this.lastReels = lastReels;
			__hx_this.currentReels = currentReels;
			__hx_this.progressiveStates = progressiveStates;
			__hx_this.freeSpinsCount = freeSpinsCount;
		}
		
		
		public int slotGameSubTypeId;
		
		public global::Array<object> paylinesAmounts;
		
		public int defaultBetIndex;
		
		public double balance;
		
		public global::Array<object> payTable;
		
		public global::Array<double> progressiveIncrements;
		
		public global::Array<object> lastReels;
		
		public global::Array<object> currentReels;
		
		public global::Array<object> progressiveStates;
		
		public int freeSpinsCount;
	}
}
