namespace heat.megabonus.gameTable
{
	/// <summary>
	/// On the view's text cue the label shows the progress the model holds then.
	/// </summary>
	public class MegabonusTableIndicatorPresenter_getMissionCompletedAnimationWithoutHideAction_377__Fun : global::haxe.lang.Function
	{
		public MegabonusTableIndicatorPresenter_getMissionCompletedAnimationWithoutHideAction_377__Fun(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis) : base(0, 0)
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
