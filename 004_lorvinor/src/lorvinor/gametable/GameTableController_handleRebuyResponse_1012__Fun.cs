namespace lorvinor.gametable
{
	/// <summary>
	/// After the rebuy: the balance is the one the server answered with and the player's seat shows the
	/// state the rebought round gives it.
	/// </summary>
	public class GameTableController_handleRebuyResponse_1012__Fun : global::haxe.lang.Function
	{
		public GameTableController_handleRebuyResponse_1012__Fun(global::lorvinor.data.dto.RegisterGameResponseDTO rebuyResult, global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this.rebuyResult = rebuyResult;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.data.dto.RegisterGameResponseDTO rebuyResult;

		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			this._gthis._balance.setRealBalance(this.rebuyResult.pokerRound.totalChips);
			this._gthis._gameTableProcessor.userState = this._gthis._gameTableProcessor.getUserStateFlag(this.rebuyResult.pokerRound);
			this._gthis._actionBuilder.updateUserState();
			return null;
		}
		
	}
}
