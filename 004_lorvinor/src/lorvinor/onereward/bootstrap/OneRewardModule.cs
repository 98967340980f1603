using Autofac;
using hxautofac;
using lorvinor.onereward.communicators;
using lorvinor.onereward.services;
using lorvinor.onereward.services.update;
using lorvinor.onereward.topPanel;
using lorvinor.onereward.widget;

namespace lorvinor.onereward.bootstrap
{
	/// <summary>
	/// Autofac module of OneReward: one service, status notifier, widget and points models for the
	/// app, the feature id provider and the GDPR communicator.
	/// </summary>
	public class OneRewardModule : Module, IInjectable
	{
		protected override void Load(ContainerBuilder builder)
		{
			builder.RegisterType<OneRewardService>().As<IOneRewardService>().SingleInstance();
			builder.RegisterType<OneRewardStatusUpdateNotifier>().As<IOneRewardStatusUpdateNotifier>().As<IOneRewardUpdateDispatcher>().SingleInstance();
			builder.RegisterType<OneRewardWidgetAsync>().As<IOneRewardWidgetAsync>().SingleInstance();
			builder.RegisterType<OneRewardFeatureIdProvider>().As<IOneRewardFeatureIdProvider>().SingleInstance();
			builder.RegisterType<GlobalDataProtectionRegulationCommunicator>().ExternallyOwned();
			builder.RegisterType<GettingOneRewardPointsAfterPurchaseModel>().SingleInstance();
			builder.RegisterType<GettingOneRewardAfterLevelUpModel>().SingleInstance();
		}
	}
}
