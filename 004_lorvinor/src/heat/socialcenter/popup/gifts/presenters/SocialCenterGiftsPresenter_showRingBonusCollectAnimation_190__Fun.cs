namespace heat.socialcenter.popup.gifts.presenters
{
	/// <summary>
	/// The ring points flew from the bonus row: the row's collect animation ends, so the list
	/// moves the rows below it up; the task of the flight is handed on.
	/// </summary>
	public class SocialCenterGiftsPresenter_showRingBonusCollectAnimation_190__Fun : global::haxe.lang.Function
	{
		public SocialCenterGiftsPresenter_showRingBonusCollectAnimation_190__Fun(global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}

		public global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter _gthis;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = (global::hxasync.Task<global::Unit>) __fn_dyn1;
			this._gthis.onCollectFinished();
			return task;
		}
	}
}
