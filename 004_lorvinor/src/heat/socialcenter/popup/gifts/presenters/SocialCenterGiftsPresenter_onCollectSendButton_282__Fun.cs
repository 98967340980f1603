namespace heat.socialcenter.popup.gifts.presenters
{
	/// <summary>
	/// The all-friends button acts on the friends listed on the tab; the empty padding model is
	/// no friend.
	/// </summary>
	public class SocialCenterGiftsPresenter_onCollectSendButton_282__Fun : global::haxe.lang.Function
	{
		public static global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter_onCollectSendButton_282__Fun __hx_current;

		public SocialCenterGiftsPresenter_onCollectSendButton_282__Fun() : base(1, 0)
		{
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.models.social.gifts.FriendWithGiftModel friend = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (((object) (__fn_float1) )) ) : ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (__fn_dyn1) );
			return friend != global::lorvinor.models.social.gifts.FriendWithGiftModel.EMPTY_MODEL && friend.giftStatus != null;
		}
	}
}
