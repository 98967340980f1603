namespace heat.bonus
{
	/// <summary>
	/// Runs when every server bonus has been looked at: the gifts tab bonuses are the result.
	/// </summary>
	public class BonusService_getGiftTabBonusesAsync_150__Fun : global::haxe.lang.Function
	{
		public BonusService_getGiftTabBonusesAsync_150__Fun(global::Array<object> bonusTypeIds, global::hxasync.TaskCompletionSource<global::core.OperationResult<global::Array<object>>> ___tcs) : base(0, 0)
		{
			this.bonusTypeIds = bonusTypeIds;
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.___tcs.setResult(new global::core.OperationResult<global::Array<object>>(this.bonusTypeIds));
			return null;
		}
		
		
		public global::Array<object> bonusTypeIds;
		
		public global::hxasync.TaskCompletionSource<global::core.OperationResult<global::Array<object>>> ___tcs;
		
	}
}
