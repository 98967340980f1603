namespace heat.rings.ringcompletion
{
	/// <summary>
	/// Asks the root of the game to get the ring achieved controller ready for a ring and its
	/// jackpot. The handler puts the task of that preparation into readyForRingAvhievedAnimation,
	/// so the sender can wait for it before the animation starts.
	/// </summary>
	public class PrepareForRingAchievedEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public PrepareForRingAchievedEvent(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PrepareForRingAchievedEvent(int currentRingId, int jackpotPrize)
		{
			this.currentRingId = currentRingId;
			this.jackpotPrize = jackpotPrize;
		}
		
		
		public int currentRingId;
		
		public int jackpotPrize;
		
		public global::hxasync.Task<global::Unit> readyForRingAvhievedAnimation;
		
	}
}
