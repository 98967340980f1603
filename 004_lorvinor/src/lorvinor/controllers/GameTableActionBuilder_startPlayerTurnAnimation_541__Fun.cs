namespace lorvinor.controllers
{
	/// <summary>
	/// Built when the sequence reaches it: the turn timer of the player whose turn it is starts from the time left.
	/// </summary>
	public class GameTableActionBuilder_startPlayerTurnAnimation_541__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_startPlayerTurnAnimation_541__Fun(double playerId, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.playerId = playerId;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			int position = this._gthis._gameTableProcessor.getPlayerPositionById(this.playerId);
			if (( position >= 0 ))
			{
				this._gthis._gameScene.showProgressIndicator(position, ((int) (global::System.Math.Floor(this._gthis._gameTableProcessor.timeLeft)) ));
			}
			
			return new global::momo.ext.actions.EmptyAction();
		}
		
		
		public double playerId;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
