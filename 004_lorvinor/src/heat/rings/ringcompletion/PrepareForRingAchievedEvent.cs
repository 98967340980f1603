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
			global::heat.rings.ringcompletion.PrepareForRingAchievedEvent.__hx_ctor_heat_rings_ringcompletion_PrepareForRingAchievedEvent(this, currentRingId, jackpotPrize);
		}
		
		
		public static void __hx_ctor_heat_rings_ringcompletion_PrepareForRingAchievedEvent(global::heat.rings.ringcompletion.PrepareForRingAchievedEvent __hx_this, int currentRingId, int jackpotPrize)
		{
			__hx_this.currentRingId = currentRingId;
			__hx_this.jackpotPrize = jackpotPrize;
		}
		
		
		public int currentRingId;
		
		public int jackpotPrize;
		
		public global::hxasync.Task<global::Unit> readyForRingAvhievedAnimation;
		
	}
}
