namespace heat.socialcenter.popup.gifts
{
	/// <summary>
	/// The friend's gift was collected (or not): the tab goes on with the friend it was from.
	/// </summary>
	public class SocialCenterGiftsViewController_onGiftClicked_Fun : global::haxe.lang.Function
	{
		public SocialCenterGiftsViewController_onGiftClicked_Fun(global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController _gthis, global::lorvinor.models.social.gifts.FriendWithGiftModel friend) : base(1, 0)
		{
			this._gthis = _gthis;
			this.friend = friend;
		}

		public global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController _gthis;

		public global::lorvinor.models.social.gifts.FriendWithGiftModel friend;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			this._gthis.onGiftCollected(this.friend, (global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) __fn_dyn1);
			return null;
		}
	}
}
