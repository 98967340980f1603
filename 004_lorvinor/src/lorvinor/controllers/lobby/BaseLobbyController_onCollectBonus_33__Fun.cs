namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the server has answered the claim: a granted bonus is collected, a refused one
	/// reported; when the claim did not come back (cancelled with the lobby, or failed) the collect
	/// button and the lobby are given back.
	/// </summary>
	public class BaseLobbyController_onCollectBonus_33__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_onCollectBonus_33__Fun(global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult) : base(1, 0)
		{
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this._gthis.resetCollectSpecialBonusUIState();
				this._gthis.hideSpinnerOverlay();
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = task.get_result().@value;
			switch (result.index)
			{
				case 0:
				{
					this._gthis.handleClaimBonusData(((global::lorvinor.data.dto.ClaimBonusResponseDTO) (result.@params[0]) ));
					break;
				}
			
				case 1:
				{
					this._gthis.handleClaimBonusError(((global::lorvinor.servercommunication.commerrors.PFCommError) (result.@params[0]) ));
					break;
				}
			
				default:
				{
					this._gthis.resetCollectSpecialBonusUIState();
					this._gthis.hideSpinnerOverlay();
					break;
				}
			
			}
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
	}
}
