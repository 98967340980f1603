/*
 * Registers the popup controllers, presenters and services with an Autofac container. Server popup
 * controllers are registered by name as DynamicPopupController, and in-app action handlers by name
 * as InAppActionController. Their keys are the strings that ServerPopupMapping returns, so an id
 * is turned into a name there and then resolved here by that name. Most components are
 * ExternallyOwned, so the container does not dispose them. The shared controller, sort strategy,
 * action extractor and my-name service are SingleInstance and live as long as the container.
 */
using System;
using lorvinor.controllers.popup;
using lorvinor.controllers.rateus;
using lorvinor.presenters.popup.rateus;
using lorvinor.serverpopup.coupon;
using lorvinor.serverpopup.newinapp;
using lorvinor.serverpopup.inapp;
using lorvinor.serverpopup.myname;
using lorvinor.serverpopup.preregister;

using Autofac;
using haxe.lang;

namespace lorvinor.serverpopup
{
	public class ServerPopupModule : Autofac.Module, hxautofac.IInjectable
	{
		/// <summary>
		/// Autofac calls Load when the module is added to a builder; all the work goes to
		/// configureInjections, which is virtual and so can be overridden.
		/// </summary>
		protected override void Load(Autofac.ContainerBuilder builder)
		{
			unchecked
			{
				this.configureInjections(builder);
			}
		}
		
		//
		// Methods
		//
		public virtual void configureInjections(Autofac.ContainerBuilder builder)
		{
			unchecked
			{
				// RegisterType with no As or Named call exposes the component only as its own
				// concrete type, so it is resolved by type, not by key.
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.LevelUpController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.controllers.popup.LevelUpPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.controllers.popup.InAppPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.presenters.popup.rateus.RateUsPopupPresenter)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.controllers.rateus.RateUsPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.presenters.popup.rateus.RateUsSecondPopupPresenter)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.controllers.rateus.RateUsSecondPopupController)).ExternallyOwned();
				// With SingleInstance every resolution in this container shares one object, so any
				// state it holds is seen by all its consumers.
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(ServerPopupController)).SingleInstance();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(ServerPopupSortStrategy)).SingleInstance();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.inapp.InAppActionExtractor)).SingleInstance();
				// Named registers the controller under a string key as a DynamicPopupController.
				// Resolving it needs that exact key and service type, and the key must equal the
				// name ServerPopupMapping gives for the popup id, here "14".
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(DelayedPurchaseCompleteController)).Named("DELAYED_PURCHASE_COMPLETE", typeof(DynamicPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(InviteFriendsServerController)).Named("INVITE_FRIENDS_POPUP_NAME", typeof(DynamicPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(RateUsServerController)).Named("RATE_US_POPUP_POPUP_NAME", typeof(DynamicPopupController)).ExternallyOwned();
				// The same class is registered under two keys, so popup ids "17" and "20" both
				// produce a ClaimRewardServerController, with a new instance for each resolution.
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(ClaimRewardServerController)).Named("CLAIM_REWARD_POPUP_NAME", typeof(DynamicPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(ClaimRewardServerController)).Named("RATE_US_CLAIM_REWARD_POPUP_NAME", typeof(DynamicPopupController)).ExternallyOwned();
				// This key is the name stored for the mapping entry "11Type", not for a plain
				// numeric id.
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.inapp.InAppController)).Named("IN_APP_POPUP", typeof(DynamicPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(PgpCouponServerPopupController)).Named("PGP_COUPON_POPUP_NAME", typeof(DynamicPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.newinapp.NewInAppController)).Named("IN_APP_POPUP_NEW", typeof(DynamicPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(NewInAppPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(NewInAppPopupPresenter)).ExternallyOwned();
				// In-app action handlers use the action names from ServerPopupMapping as keys. An
				// action id with no entry there, or a name with no matching registration here, has
				// no handler to resolve.
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(PaymentPageInAppController)).Named("Payment page", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(InviteFriendsInAppController)).Named("Invite friends", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(PlayNowInAppController)).Named("Play now", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(OpenUrlInAppController)).Named("Open URL", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(OpenFacebookAppPageInAppController)).Named("Like out Facebook page", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(OpenPlayoffInAppController)).Named("Open Playoff Page", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(PurchaseItemInAppController)).Named("Purchase item", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(RateUsInAppController)).Named("Rate us", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.inapp.MegaBonusInAppController)).Named("Mega bonus", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(JoinTableInAppController)).Named("Join Table", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(OpenSocialCenterInAppController)).Named("Open Social Center", typeof(InAppActionController)).ExternallyOwned();
				// The key reads "Claim Special Action" while the handler is
				// TriggerServerRuleInAppController; action id "18" reaches it through the mapping.
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(TriggerServerRuleInAppController)).Named("Claim Special Action", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(ImmediateInviteFriendsInAppController)).Named("Immediate invite friends", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(EnsureBalanceAndTriggerServerRuleInAppController)).Named("Ensure balance and Claim Special Action", typeof(InAppActionController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(PurchaseProductAndTriggerServerRuleInAppController)).Named("Purchase product and Claim Special Action", typeof(InAppActionController)).ExternallyOwned();
				// These helpers add to the same builder, and every key they register differs from
				// the keys above, so calling them here rather than earlier does not change what
				// resolves.
				this.registerMyNamePopupComponents(builder);
				this.registerPreRegisterPopupComponents(builder);
				// Reached through popup id "29" in the mapping.
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.inapp.VideoInAppController)).Named("VIDEO_IN_APP_POPUP_NAME", typeof(DynamicPopupController)).ExternallyOwned();
			}
		}
		
		
		public virtual void registerMyNamePopupComponents(Autofac.ContainerBuilder builder)
		{
			unchecked
			{
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.myname.MyNameServerController)).Named("MY_NAME_POPUP", typeof(DynamicPopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.myname.MyNamePopupModel)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.myname.MyNamePopupController)).ExternallyOwned();
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.myname.MyNamePopupPresenter)).ExternallyOwned();
				// As replaces the default self-registration, so the service can be resolved as
				// IMyNamePopupService but not as MyNamePopupService, and one instance is shared.
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.myname.MyNamePopupService)).As(new global::System.Type[]{typeof(global::lorvinor.serverpopup.myname.IMyNamePopupService)}).SingleInstance();
			}
		}
		
		
		public virtual void registerPreRegisterPopupComponents(Autofac.ContainerBuilder builder)
		{
			unchecked
			{
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(PreRegisterPopupController)).ExternallyOwned();
				// Keyed PRE_REGISTER_POPUP as a DynamicPopupController, while
				// PreRegisterPopupController above is registered by type only.
				global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(PreRegisterServerPopupController)).Named("PRE_REGISTER_POPUP", typeof(DynamicPopupController)).ExternallyOwned();
			}
		}
	}
}
