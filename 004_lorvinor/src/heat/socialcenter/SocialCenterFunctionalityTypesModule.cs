/*
 * Registers the social center's services, controllers and presenters with an Autofac container
 * when the module is loaded. Presenter registrations run first through an overridable method, and
 * the remaining service, factory and controller registrations follow. Three request factories are
 * exposed only through their interfaces. They and a few shared helpers are kept as one instance
 * per container. Every other type is built fresh on each resolve and is marked externally owned,
 * so the container never disposes it and whoever resolves it must clean it up.
 */
using System;
using lorvinor.presenters.popup.friendmessages;
using lorvinor.socialcenter.communication.couponservice;
using lorvinor.socialcenter.communication.giftsmultiplier;
using lorvinor.socialcenter.communication.socialservice;
using Autofac;
using hxautofac;
using heat.socialcenter.popup.friends;
using heat.socialcenter.popup.friends.presenters.list;
using heat.socialcenter.popup.invites;
using heat.socialcenter.popup.tableinvite;
using heat.socialcenter.popup.gifts;
using heat.socialcenter.popup.gifts.tooltip;
using heat.socialcenter.popup.unfriendconfirmation;
using heat.socialcenter.popup.gifts.presenters;
using heat.socialcenter.popup.onlinefriend;
using heat.socialcenter.sounds;
using lorvinor.sound;
using heat.socialcenter.popup;
using lorvinor.formatting;
using heat.assets;
using lorvinor;
namespace heat.socialcenter{
	/// <summary>
	/// Autofac module registering the social center functionality types.
	/// </summary>
	public class SocialCenterFunctionalityTypesModule : global::Autofac.Module, global::hxautofac.IInjectable {
		/// <summary>
		/// The constructor takes no arguments, so the module can be created directly, for example
		/// by builder.RegisterModule with the type.
		/// </summary>
		public SocialCenterFunctionalityTypesModule(){}
		/// <summary>
		/// Autofac calls this once while the container is being built. Every registration in this
		/// module therefore has to be in place before the container is built, and none can be added
		/// afterwards.
		/// </summary>
		override protected void Load(global::Autofac.ContainerBuilder builder){
			// Presenters are registered before everything else. No type is registered twice in
			// this module, so this order currently changes nothing. If a later registration ever
			// exposed the same service, Autofac would use the last one registered by default.
			this.mapPresenters(builder);
{
				// This monitor is registered as a single instance and exposed as its own concrete
				// type. Every consumer in the container therefore receives the same object.
				builder.RegisterType(typeof(global::heat.assets.SocialCenterResourceMonitor)).SingleInstance();
				// A one-element array of service types is built for the As call below. Its only
				// element is the ISocialServiceRequestFactory interface.
				global::Array<object> tmp = new global::Array<object>(new object[]{typeof(global::lorvinor.socialcenter.communication.socialservice.ISocialServiceRequestFactory)});
				global::System.Type[] tmp1 = new global::System.Type[tmp.length];
				int _g1 = 0;
				int _g = tmp.length;
				// Each element is copied into a Type array and cast on the way. The loop runs once
				// here. A non-Type element would make the cast throw InvalidCastException.
				while (( _g1 < _g )) {
					int i = _g1++;
					tmp1[i] = ((global::System.Type)( tmp[i] ));
				}
				{
					// Because As is given explicit services, the factory resolves only as
					// ISocialServiceRequestFactory and no longer as its concrete class.
					// SingleInstance makes every request for that interface share one object.
					builder.RegisterType(typeof(global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory)).SingleInstance().As(tmp1);
				}
			}
{
				// This block builds the service list for ICouponServiceRequestFactory in the same
				// way as the social service factory above.
				global::Array<object> tmp = new global::Array<object>(new object[]{typeof(global::lorvinor.socialcenter.communication.couponservice.ICouponServiceRequestFactory)});
				global::System.Type[] tmp2 = new global::System.Type[tmp.length];
				int _g11 = 0;
				int _g2 = tmp.length;
				while (( _g11 < _g2 )) {
					int i1 = _g11++;
					tmp2[i1] = ((global::System.Type)( tmp[i1] ));
				}
				{
					// Like the social factory, this one resolves only through its interface and is
					// shared as a single instance.
					builder.RegisterType(typeof(global::lorvinor.socialcenter.communication.couponservice.CouponServiceRequestFactory)).SingleInstance().As(tmp2);
				}
			}
			// Unlike the factories, SocialService has no As call, so it resolves only as its
			// concrete type, still as one shared instance.
			builder.RegisterType(typeof(global::lorvinor.socialcenter.communication.socialservice.SocialService)).SingleInstance();
{
				// This block builds the service list for the gifts multiplier factory interface.
				global::Array<object> tmp = new global::Array<object>(new object[]{typeof(global::lorvinor.socialcenter.communication.giftsmultiplier.IGiftsMultipliersServiceRequestFactory)});
				global::System.Type[] tmp3 = new global::System.Type[tmp.length];
				int _g12 = 0;
				int _g3 = tmp.length;
				while (( _g12 < _g3 )) {
					int i2 = _g12++;
					tmp3[i2] = ((global::System.Type)( tmp[i2] ));
				}
				{
					// This factory is also interface-only and shared. The interface name says
					// GiftsMultipliers while the concrete class says GiftsMultiplier, and both
					// names are used exactly as written here.
					builder.RegisterType(typeof(global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultiplierServiceRequestFactory)).SingleInstance().As(tmp3);
				}
			}
			// The button state strategy is shared as a single instance, so every gifts controller
			// or presenter that takes it sees the same object.
			builder.RegisterType(typeof(global::heat.socialcenter.popup.gifts.CollectSendButtonStateStrategy)).SingleInstance();
			// ExternallyOwned keeps Autofac from disposing these instances when a lifetime scope
			// ends. Each resolve still yields a new instance, because no sharing is set.
			builder.RegisterType(typeof(global::heat.socialcenter.popup.SocialCenterPopupController)).ExternallyOwned();
			builder.RegisterType(typeof(global::lorvinor.formatting.BlindsFormatter)).ExternallyOwned();
			builder.RegisterType(typeof(global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator)).ExternallyOwned();
			builder.RegisterType(typeof(global::lorvinor.socialcenter.communication.couponservice.CouponServiceCommunicator)).ExternallyOwned();
			builder.RegisterType(typeof(global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultiplierServiceCommunicator)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.SocialCenterFriendsViewController)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.invites.SocialCenterInviteFriendsViewController)).ExternallyOwned();
			builder.RegisterType(typeof(global::lorvinor.controllers.popup.friendmessages.FriendReplyPopupController)).ExternallyOwned();
			builder.RegisterType(typeof(global::lorvinor.controllers.popup.friendmessages.FriendRequestPopupController)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.unfriendconfirmation.UnfrienConfirmationPopupController)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.tableinvite.TableInvitePopupController)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageController)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipController)).ExternallyOwned();
		}
		/// <summary>
		/// Every presenter is registered as externally owned and per-resolve. The method is
		/// virtual, so a subclass can replace or extend these registrations, and Load still calls
		/// it before the service registrations.
		/// </summary>
		virtual public void mapPresenters(global::Autofac.ContainerBuilder builder){
			builder.RegisterType(typeof(global::heat.socialcenter.popup.SocialCenterPopupPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.invites.SocialCenterInviteFriendsPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.presenters.list.OnlineFriendPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.presenters.list.FriendPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.presenters.list.SeparatorFriendPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.presenters.list.EmptyFriendPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.presenters.list.EmptyOnlineFriendPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.presenters.list.EmptyFriendshipRequestPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.presenters.list.FriendshipRequestPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::lorvinor.presenters.popup.friendmessages.FriendReplyPopupPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsFacebookConnectedPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsGuestPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsFacebookConnectedPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsGuestPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.unfriendconfirmation.UnfrienConfirmationPopupPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.tableinvite.TableInvitePopupPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.tableinvite.list.TableInviteFriendPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.StubSocialTabPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter)).ExternallyOwned();
			builder.RegisterType(typeof(global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessagePresenter)).ExternallyOwned();
		}
	}
}
