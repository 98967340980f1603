namespace heat.socialcenter.popup.gifts
{
	/// <summary>
	/// Picks the all-friends button's state from the friends on the gifts tab and today's limits:
	/// collect while a gift waits and the collect limit is not reached (collect and send when some
	/// friend can also be sent one), else send while some friend can be sent one, else a disabled
	/// collect.
	/// </summary>
	public class CollectSendButtonStateStrategy : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public CollectSendButtonStateStrategy(global::haxe.lang.EmptyObject empty)
		{
		}

		public CollectSendButtonStateStrategy()
		{
			global::heat.socialcenter.popup.gifts.CollectSendButtonStateStrategy.__hx_ctor_heat_socialcenter_popup_gifts_CollectSendButtonStateStrategy(this);
		}


		public static void __hx_ctor_heat_socialcenter_popup_gifts_CollectSendButtonStateStrategy(global::heat.socialcenter.popup.gifts.CollectSendButtonStateStrategy __hx_this)
		{
		}

		public virtual global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState getState(global::Array<object> friends, global::lorvinor.socialcenter.GiftLimitInfo giftLimitInfo)
		{
			bool canCollect = false;
			bool canSend = false;
			for (int i = 0; i < friends.length; i++)
			{
				global::lorvinor.models.social.gifts.FriendWithGiftModel friend = ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (friends[i]) );
				if (friend.giftStatus == global::lorvinor.models.social.gifts.GiftStatus.COLLECT || friend.giftStatus == global::lorvinor.models.social.gifts.GiftStatus.COLLECT_SEND)
				{
					canCollect = true;
				}
				if (friend.isGiftAllowed())
				{
					canSend = true;
				}
			}
			if (canCollect && !giftLimitInfo.get_isCollectLimitReached())
			{
				return canSend ? global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState.COLLECT_SEND : global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState.COLLECT(false);
			}
			return canSend ? global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState.SEND : global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState.COLLECT(true);
		}
	}
}
