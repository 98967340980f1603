namespace lorvinor.gametable
{
	/// <summary>
	/// A hand finished: the corner features (megabonus, in-game promotion) take their turn, counting the
	/// hand for a player who played it.
	/// </summary>
	public class GameTableController_updateGameTableAction_2133__Fun : global::haxe.lang.Function
	{
		public GameTableController_updateGameTableAction_2133__Fun(bool user_active, global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this.user_active = user_active;
			this._gthis = _gthis;
		}
		
		
		public bool user_active;

		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			this._gthis._inGameFeaturesModel.onHandFinished(this.user_active);
			return null;
		}
		
	}
}
