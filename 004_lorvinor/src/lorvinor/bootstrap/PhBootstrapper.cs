using System;
using Autofac;
using Autofac.Core;
using Autofac.Features.ResolveAnything;

namespace lorvinor.bootstrap
{
	/// <summary>
	/// Builds the game's Autofac container: the platform module (services the platform made), the
	/// game-wide services (CommonStaticTypesModule), the project's feature and view modules and the
	/// server popups, in that order, plus the content that the app created before the game (the resolver) and
	/// that the game owns (the resource manager). Every other injectable class (controllers,
	/// presenters, views' helpers) is resolved on demand, one new instance per use.
	/// </summary>
	public class PhBootstrapper
	{
		public PhBootstrapper(global::Autofac.Module platformModule, global::sydenor.common.resources.ContentManagerResolver contentManagerResolver)
		{
			this._platformModule = platformModule;
			this._contentManagerResolver = contentManagerResolver;
		}
		
		
		public global::Autofac.Module _platformModule;
		
		public global::sydenor.common.resources.ContentManagerResolver _contentManagerResolver;
		
		public global::Autofac.IContainer _container;
		
		/// <summary>
		/// Called by the game once its content and loader exist; the container is ready after it.
		/// </summary>
		public virtual void build(global::lorvinor.PokerFriendsGame game)
		{
			ContainerBuilder builder = new ContainerBuilder();
			builder.RegisterModule(this._platformModule);
			builder.RegisterModule(new global::lorvinor.bootstrap.common.CommonStaticTypesModule(game));
			this.registerModules(builder, global::common.bootstrap.ProjectModuleProvider.getCommonModules());
			this.registerModules(builder, global::common.bootstrap.ProjectModuleProvider.getViewsModules());
			builder.RegisterModule(new global::lorvinor.serverpopup.ServerPopupModule());
			builder.RegisterInstance(this._contentManagerResolver).As<global::sydenor.common.resources.ContentManagerResolver>().ExternallyOwned();
			builder.RegisterInstance(game.get_resourceManager()).As<global::sydenor.common.resources.ResourceManager>().ExternallyOwned();
			builder.RegisterType<global::sydenor.common.screen.GameScreen>().AsSelf().As<global::sydenor.common.screen.IGetCurrentAspectRatio>().SingleInstance();
			builder.RegisterType<global::sydenor.common.ui.NavigationStack>().As<global::core.INavigationStack>().SingleInstance();
			builder.RegisterType<global::sydenor.common.ui.viewcontext.ViewContextFactory>();
			builder.RegisterType<global::britevex.shared.UIFactory>();
			builder.RegisterType<global::britevex.shared.ControllerFactory>().AsSelf().As<global::britevex.shared.IControllerFactory>();
			// The controllers the root controller asks for by their base: the game's own lobby and table.
			builder.RegisterType<global::heat.lobby.HeatLobbyController>().As<global::lorvinor.controllers.lobby.BaseLobbyController>();
			builder.RegisterType<global::lorvinor.gametable.GameTableController>().As<global::lorvinor.gametable.IGameTableController>();
			builder.RegisterType<global::lorvinor.authentication.services.LoginNotificationService>().As<global::lorvinor.authentication.services.ILoginNotificationService>().SingleInstance();
			builder.RegisterSource(new AnyConcreteTypeNotAlreadyRegisteredSource(type => typeof(global::hxautofac.IInjectable).IsAssignableFrom(type)));
			this._container = builder.Build();
		}
		
		
		public virtual void registerModules(ContainerBuilder builder, global::Array<object> modules)
		{
			for (int i = 0; i < modules.length; i++)
			{
				builder.RegisterModule((global::Autofac.Core.IModule) modules[i]);
			}
		}
		
		
		public virtual global::Autofac.IContainer get_container()
		{
			return this._container;
		}
		
		
	}
}
