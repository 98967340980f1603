namespace lorvinor.gametable
{
	/// <summary>
	/// The flop spreads: the second flop card starts the spread sound as the two cards slide out from the first.
	/// </summary>
	public class GameTableViewController_communityCardAppearAnimation_1500__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_communityCardAppearAnimation_1500__Fun(global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._gameTableSounds.communityCardSpreadSound.Play();
			return null;
		}
		
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
