namespace lorvinor.gametable
{
	/// <summary>
	/// A street's card is turned: the dealer's flop, turn and river animation plays with the flip sound.
	/// </summary>
	public class GameTableViewController_communityCardAppearAnimation_1496__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_communityCardAppearAnimation_1496__Fun(global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.view.dealer_TurnFlopRiver();
			this._gthis._gameTableSounds.communityCardFlipSound.Play();
			return null;
		}
		
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
