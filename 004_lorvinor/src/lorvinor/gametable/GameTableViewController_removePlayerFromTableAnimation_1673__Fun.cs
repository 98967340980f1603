namespace lorvinor.gametable
{
	/// <summary>
	/// A leaving player's turn timer and label go and the seat folds; an opponent leaving plays the leave sound.
	/// </summary>
	public class GameTableViewController_removePlayerFromTableAnimation_1673__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_removePlayerFromTableAnimation_1673__Fun(global::lorvinor.gametable.players.IPlayerViewController this1, int playerPosition, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.this1 = this1;
			this.playerPosition = playerPosition;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.this1.stopTurnProgress();
			this.this1.showActionLabel(0);
			this.this1.set_playerState(global::lorvinor.gametable.players.PlayerViewState.FOLD);
			if (( this.playerPosition != 0 ))
			{
				this._gthis._gameTableSounds.opponentLeaveTableSound.Play();
			}
			
			return null;
		}
		
		
		public global::lorvinor.gametable.players.IPlayerViewController this1;
		
		public int playerPosition;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
