/*
 * Handles the registration answer by its index. Index 0 carries a RegisterLiveGameResponseDTO
 * whose poker round sets up the new table; index 1 carries a PFCommError; any other index does
 * nothing. In both handled cases dispatchLongAction(false) runs. On success it runs only after the
 * table is set up and the next round is requested; on an error it runs before the purchase or
 * error handling starts. A faulted or cancelled task goes to errCallback without ending the long
 * action.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// After the new table's registration: the table is set up from its round and polled, and the
	/// gates open. When the server says the balance misses the buy-in a fast purchase is offered;
	/// any other refusal is a major game error.
	/// </summary>
	public class GameTableController_joinNewTable_33__Fun_0 : global::haxe.lang.Function
	{
		public GameTableController_joinNewTable_33__Fun_0(double minBuyIn, string gameMode, double fastPurchaseMultiplier, double bigBlind, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.minBuyIn = minBuyIn;
			this.gameMode = gameMode;
			this.fastPurchaseMultiplier = fastPurchaseMultiplier;
			this.bigBlind = bigBlind;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public double minBuyIn;

		public string gameMode;

		public double fastPurchaseMultiplier;

		public double bigBlind;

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
					// params[0] is cast to the response type, and only its pokerRound is used.
					global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo = ((global::lorvinor.data.dto.RegisterLiveGameResponseDTO) (value.@params[0]) ).pokerRound;
					this._gthis.onJoinNewTable();
					this._gthis._actionPlayer.clear();
					this._gthis.setupGame(pokerRoundInfo);
					this._gthis.getNextPokerRound();
					this._gthis.dispatchLongAction(false);
					break;
				}

				case 1:
				{
					global::lorvinor.servercommunication.commerrors.PFCommError errorData = ((global::lorvinor.servercommunication.commerrors.PFCommError) (value.@params[0]) );
					this._gthis.dispatchLongAction(false);
					// Null data takes the else branch. Otherwise the message must equal
					// NOT_ENOUGH_AVAILABLE_CHIPS_MESSAGE exactly under ==.
					if (( ( errorData.data != null ) && ( errorData.data.message == global::lorvinor.gametable.GameTableController.NOT_ENOUGH_AVAILABLE_CHIPS_MESSAGE ) ))
					{
						// The argument order differs from the constructor's: here bigBlind comes
						// before fastPurchaseMultiplier.
						this._gthis.makeFastPurchaseOnJoinNewTable(this.minBuyIn, this.gameMode, this.bigBlind, this.fastPurchaseMultiplier);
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
