namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the collected bonus has been shown: the claim's answer is the next bonus, so its
	/// amount is kept for the next claim and the bottom panel counts down to it; the overlay goes.
	/// </summary>
	public class BaseLobbyController_handleClaimBonusData_33__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_handleClaimBonusData_33__Fun(global::lorvinor.data.dto.ClaimBonusResponseDTO bonusData, global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult) : base(1, 0)
		{
			this.bonusData = bonusData;
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this._gthis._userDataProvider.set_currentSpecialBonusAmount(this.bonusData.result.bonusAmount);
			this._gthis.setSpecialBonusData(this.bonusData.result);
			this._gthis.hideSpinnerOverlay();
			return null;
		}
		
		
		public global::lorvinor.data.dto.ClaimBonusResponseDTO bonusData;
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
	}
}
