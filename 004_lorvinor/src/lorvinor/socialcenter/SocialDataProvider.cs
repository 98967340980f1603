using lorvinor.socialcenter.communication.couponservice.dto.@base;
using lorvinor.socialcenter.communication.socialservice.dto.@base;

namespace lorvinor.socialcenter
{
	/// <summary>
	/// What the social center knows about the player's social circle: friends and the relation to
	/// other players (keyed by user id and by social network id), friendship requests sent and
	/// received, the gifts (coupons) waiting to be collected, today's gift limits and the gifts
	/// multiplier. Every change of the lists emits dataChanged.
	/// </summary>
	public class SocialDataProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public SocialDataProvider(global::haxe.lang.EmptyObject empty)
		{
		}

		public SocialDataProvider()
		{
			global::lorvinor.socialcenter.SocialDataProvider.__hx_ctor_lorvinor_socialcenter_SocialDataProvider(this);
		}


		public static void __hx_ctor_lorvinor_socialcenter_SocialDataProvider(global::lorvinor.socialcenter.SocialDataProvider __hx_this)
		{
			__hx_this.dataChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.giftsCollected = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.giftsLimitDataChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.giftsMultiplier = -1;
			__hx_this._relations = new global::haxe.ds.StringMap<object>();
			__hx_this._friends = new global::Array<object>();
			__hx_this._incomingInvites = new global::Array<object>();
			__hx_this._gifts = new global::Array<object>();
			__hx_this._giftLimitInfo = new global::lorvinor.socialcenter.GiftLimitInfo(0, 0, 0, 0);
		}

		public global::momo.signals.SignalBase0 dataChanged;

		public global::momo.signals.SignalBase1<object> giftsCollected;

		public global::momo.signals.SignalBase0 giftsLimitDataChanged;

		/// <summary>
		/// -1 while no multiplier is active.
		/// </summary>
		public double giftsMultiplier;

		public global::haxe.ds.StringMap<object> _relations;

		public global::Array<object> _friends;

		public global::Array<object> _incomingInvites;

		public global::Array<object> _gifts;

		public global::lorvinor.socialcenter.GiftLimitInfo _giftLimitInfo;

		/// <summary>
		/// The id a player without a social network id is known under: the player id itself.
		/// </summary>
		public static string getEmptyExternalUserId(double playerId)
		{
			return global::Std.@string(playerId);
		}

		/// <summary>
		/// NONE for a player the provider knows nothing about.
		/// </summary>
		public virtual global::lorvinor.socialcenter.FriendshipType getFriendshipType(string userId)
		{
			if (userId == null || !this._relations.exists(userId))
			{
				return global::lorvinor.socialcenter.FriendshipType.NONE;
			}
			return (global::lorvinor.socialcenter.FriendshipType) this._relations.@get(userId).toDynamic();
		}

		/// <summary>
		/// Friends as UserResult entries, as the social service gave them.
		/// </summary>
		public virtual global::Array<object> getFriends()
		{
			return this._friends;
		}

		public virtual global::Array<object> getIncomingInvites()
		{
			return this._incomingInvites;
		}

		public virtual int getIncomingInvitesCount()
		{
			return this._incomingInvites.length;
		}

		/// <summary>
		/// Gifts (CouponDTO) waiting to be collected.
		/// </summary>
		public virtual global::Array<object> getGifts()
		{
			return this._gifts;
		}

		public virtual int getGiftsCount()
		{
			return this._gifts.length;
		}

		public virtual global::lorvinor.socialcenter.GiftLimitInfo getGiftLimitInfo()
		{
			return this._giftLimitInfo;
		}

		/// <summary>
		/// Replaces the friends list; every friend's relation is set from its relationship source.
		/// </summary>
		public virtual void setFriends(global::Array<object> users)
		{
			this._friends = new global::Array<object>();
			for (int i = 0; i < users.length; i++)
			{
				UserResult user = (UserResult) users[i];
				if (user.isFriend())
				{
					this._friends.push(user);
				}
				this.setRelation(user, this.relationOf(user, global::lorvinor.socialcenter.FriendshipType.NONE));
			}
			this.dataChanged.emit();
		}

		/// <summary>
		/// Replaces the friendship requests the player received; the relation of each sender is
		/// INCOMING_INVITE.
		/// </summary>
		public virtual void setIncomingInvites(global::Array<object> users)
		{
			this._incomingInvites = new global::Array<object>();
			for (int i = 0; i < users.length; i++)
			{
				UserResult user = (UserResult) users[i];
				this._incomingInvites.push(user);
				this.setRelation(user, global::lorvinor.socialcenter.FriendshipType.INCOMING_INVITE);
			}
			this.dataChanged.emit();
		}

		/// <summary>
		/// The relation of each receiver of a friendship request the player sent is
		/// OUTCOMING_INVITE.
		/// </summary>
		public virtual void setOutcomingInvites(global::Array<object> users)
		{
			for (int i = 0; i < users.length; i++)
			{
				this.setRelation((UserResult) users[i], global::lorvinor.socialcenter.FriendshipType.OUTCOMING_INVITE);
			}
			this.dataChanged.emit();
		}

		/// <summary>
		/// Relations of players met at a table: friends keep their friendship type, others become
		/// NONE unless a request is known for them.
		/// </summary>
		public virtual void setRelationTypes(global::Array<object> users)
		{
			for (int i = 0; i < users.length; i++)
			{
				UserResult user = (UserResult) users[i];
				this.setRelation(user, this.relationOf(user, this.getFriendshipType(global::Std.@string(user.userId))));
			}
			this.dataChanged.emit();
		}

		public virtual void addFriend(string userId, string userName)
		{
			this._relations.@set(userId, global::lorvinor.socialcenter.FriendshipType.IN_GAME);
			UserResult friend = new UserResult();
			friend.userId = global::Std.parseFloat(userId);
			friend.userName = userName;
			friend.relationshipSource = 2;
			this._friends.push(friend);
			this.dataChanged.emit();
		}

		public virtual void removeFriend(string userId)
		{
			this._relations.remove(userId);
			this._friends = this._friends.filter(new global::lorvinor.socialcenter.SocialDataProvider_removeUser_Fun(userId));
			this.dataChanged.emit();
		}

		public virtual void addIncomingInvite(string userId)
		{
			if (this.getFriendshipType(userId) != global::lorvinor.socialcenter.FriendshipType.INCOMING_INVITE)
			{
				UserResult user = new UserResult();
				user.userId = global::Std.parseFloat(userId);
				this._incomingInvites.push(user);
			}
			this._relations.@set(userId, global::lorvinor.socialcenter.FriendshipType.INCOMING_INVITE);
			this.dataChanged.emit();
		}

		public virtual void removeIncomingInvite(string userId)
		{
			if (this.getFriendshipType(userId) == global::lorvinor.socialcenter.FriendshipType.INCOMING_INVITE)
			{
				this._relations.remove(userId);
			}
			this._incomingInvites = this._incomingInvites.filter(new global::lorvinor.socialcenter.SocialDataProvider_removeUser_Fun(userId));
			this.dataChanged.emit();
		}

		/// <summary>
		/// Replaces the gifts waiting to be collected.
		/// </summary>
		public virtual void setGifts(global::Array<object> coupons)
		{
			this._gifts = ( coupons == null ) ? new global::Array<object>() : coupons.copy();
			this.dataChanged.emit();
		}

		/// <summary>
		/// The collected gifts leave the waiting list and count towards today's limit; giftsCollected
		/// tells the listeners which gifts they were.
		/// </summary>
		public virtual void onGiftsCollected(global::Array<object> collectedTokens)
		{
			global::Array<object> collected = new global::Array<object>();
			global::Array<object> left = new global::Array<object>();
			for (int i = 0; i < this._gifts.length; i++)
			{
				CouponDTO gift = (CouponDTO) this._gifts[i];
				if (collectedTokens.indexOf(gift.token, default(global::haxe.lang.Null<int>)) >= 0)
				{
					collected.push(gift);
				}
				else
				{
					left.push(gift);
				}
			}
			this._gifts = left;
			this._giftLimitInfo.collectedCount += collected.length;
			this.giftsLimitDataChanged.emit();
			this.giftsCollected.emit(collected);
			this.dataChanged.emit();
		}

		/// <summary>
		/// Today's counters from the coupon service's user stats: the limits of the first gift
		/// group and the gifts of all its types collected and sent so far.
		/// </summary>
		public virtual void setGiftLimitInfo(UserStatsDTO stats)
		{
			int collected = 0;
			int sent = 0;
			int collectLimit = 0;
			int sendLimit = 0;
			if (stats != null && stats.dailyStats != null && stats.dailyStats.length > 0)
			{
				DailyStatDTO dailyStat = (DailyStatDTO) stats.dailyStats[0];
				collectLimit = dailyStat.collectLimit;
				sendLimit = dailyStat.sendLimit;
				if (dailyStat.types != null)
				{
					for (int i = 0; i < dailyStat.types.length; i++)
					{
						GiftTypeDTO type = (GiftTypeDTO) dailyStat.types[i];
						collected += type.collected;
						sent += type.sent;
					}
				}
			}
			this._giftLimitInfo = new global::lorvinor.socialcenter.GiftLimitInfo(collected, collectLimit, sent, sendLimit);
			this.giftsLimitDataChanged.emit();
		}

		/// <summary>
		/// -1 clears the multiplier.
		/// </summary>
		public virtual void setGiftsMultiplier(double multiplier)
		{
			this.giftsMultiplier = multiplier;
			this.dataChanged.emit();
		}

		public virtual global::lorvinor.socialcenter.FriendshipType relationOf(UserResult user, global::lorvinor.socialcenter.FriendshipType otherwise)
		{
			if (user.isSnFriend())
			{
				return global::lorvinor.socialcenter.FriendshipType.SOCIAL_NETWORK;
			}
			if (user.isInGameFriend())
			{
				return global::lorvinor.socialcenter.FriendshipType.IN_GAME;
			}
			return otherwise;
		}

		public virtual void setRelation(UserResult user, global::lorvinor.socialcenter.FriendshipType type)
		{
			this._relations.@set(global::Std.@string(user.userId), type);
			if (user.userSnId != null && user.userSnId != "")
			{
				this._relations.@set(user.userSnId, type);
			}
		}
	}
}
