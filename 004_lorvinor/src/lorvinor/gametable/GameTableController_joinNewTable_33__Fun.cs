/*
 * Runs once the task of the long action ends. A faulted or cancelled task goes to errCallback, and
 * no registration is sent. Otherwise it registers the user online with minBuyIn and gameMode, then
 * chains the next closure. That closure receives every captured value so it can act on the
 * server's answer.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Once the long action started (the gates closed): the player is registered at a new online
	/// table of the same stake (RegisterOnlineGame as a new table).
	/// </summary>
	public class GameTableController_joinNewTable_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_joinNewTable_33__Fun(double minBuyIn, string gameMode, double fastPurchaseMultiplier, double bigBlind, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.minBuyIn = minBuyIn;
			this.gameMode = gameMode;
			this.fastPurchaseMultiplier = fastPurchaseMultiplier;
			this.bigBlind = bigBlind;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		/// <summary>
		/// Sent as the buy-in of the registration, and carried on for a possible fast purchase.
		/// </summary>
		public double minBuyIn;

		public string gameMode;

		/// <summary>
		/// Not part of the registration itself; it is only passed along so a refused join can offer
		/// a fast purchase with the same numbers.
		/// </summary>
		public double fastPurchaseMultiplier;

		public double bigBlind;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> result = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::Unit value = result.get_result().@value;
			// Uses the stop token, not the dispose token. It also sends the duration of the last
			// successful request from the same communicator.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> register = this._gthis._serverCommunicator.registerOnlineGameAsync(this._gthis._userDataProvider.userId, this.minBuyIn, true, this._gthis._serverCommunicator.lastSuccessfulRequestDuration(), this.gameMode, this._gthis.get_stopToken()).getAwaiter();
			// The second continuation gets only the error callback.
			global::hxasync.tools.AsyncCallStack.csWrap(register).continueWith<object>(new global::lorvinor.gametable.GameTableController_joinNewTable_33__Fun_0(this.minBuyIn, this.gameMode, this.fastPurchaseMultiplier, this.bigBlind, this._gthis, this.errCallback), null, null).continueWith<object>(new global::lorvinor.gametable.GameTableController_joinNewTable_39__Fun(this.errCallback), null, null);
			return null;
		}
		
	}
}
