namespace heat.megabonus.gameTable
{
	/// <summary>
	/// The label takes the model's progress as the bar starts moving to it.
	/// </summary>
	public class MegabonusTableIndicatorPresenter_getUpdateProgressAnimationAction_415__Fun : global::haxe.lang.Function
	{
		public MegabonusTableIndicatorPresenter_getUpdateProgressAnimationAction_415__Fun(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.updateMegabonusTextProgressUI();
			return null;
		}
		
		
		public global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis;
		
	}
}
