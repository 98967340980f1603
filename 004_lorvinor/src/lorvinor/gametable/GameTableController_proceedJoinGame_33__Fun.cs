namespace lorvinor.gametable
{
	/// <summary>
	/// After JoinGame: the seat taken goes to handleJoinGameResponse. A refusal takes the spinner
	/// off; when the server says the balance does not cover the buy-in, the buy-in popup is offered
	/// again, any other refusal is a major game error.
	/// </summary>
	public class GameTableController_proceedJoinGame_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_proceedJoinGame_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> result = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult value = result.get_result().@value;
			switch (value.index)
			{
				case 0:
				{
					this._gthis.handleJoinGameResponse(((global::lorvinor.data.dto.JoinGameResponseDTO) (value.@params[0]) ));
					break;
				}

				case 1:
				{
					global::lorvinor.servercommunication.commerrors.PFCommError errorData = ((global::lorvinor.servercommunication.commerrors.PFCommError) (value.@params[0]) );
					this._gthis.hideSpinnerOverlay();
					if (( ( errorData.data != null ) && ( errorData.data.message == global::lorvinor.gametable.GameTableController.NOT_ENOUGH_AVAILABLE_CHIPS_MESSAGE ) ))
					{
						this._gthis.trackAnalyticsEventOnError(errorData, default(global::haxe.lang.Null<bool>));
						this._gthis.showBuyInPopup();
					}
					else
					{
						this._gthis.handleMajorGameRequestError(errorData);
					}
					break;
				}
			}
			return null;
		}
		
	}
}
