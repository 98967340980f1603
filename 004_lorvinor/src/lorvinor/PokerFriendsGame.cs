using System;
using haxe.lang;

namespace lorvinor
{
	/// <summary>
	/// The poker game as the platform runs it: an Evtero game that loads its default package
	/// first, then owns the content (resource manager and the prioritized package loader), builds
	/// the container through the bootstrapper and hands the platform's events (back button,
	/// uncaught errors) to the game's root controller. onGameFullyLoaded and onGameExit are set by
	/// the host.
	/// </summary>
	public class PokerFriendsGame : global::sydenor.common.PokerGame
	{
		/// <summary>
		/// The package the game's content starts from; the resource manager's root.
		/// </summary>
		public static string DEFAULT_PACKAGE = "lobby";
		
		public PokerFriendsGame(global::Evtero.Platform.IPlatform platform, global::lorvinor.bootstrap.PhBootstrapper bootstrapper, global::sydenor.common.resources.ContentManagerResolver contentManagerResolver, global::Array<object> loadingEvents, int notchWidth) : base(platform)
		{
			this._bootstrapper = bootstrapper;
			this._contentManagerResolver = contentManagerResolver;
			this._loadingEvents = loadingEvents;
			this._notchWidth = notchWidth;
		}
		
		
		/// <summary>
		/// Raised once the game shows its own loading screen, so the host can drop its splash.
		/// </summary>
		public Action onGameFullyLoaded;
		
		/// <summary>
		/// Raised when the player confirmed leaving the game.
		/// </summary>
		public Action onGameExit;
		
		public global::lorvinor.bootstrap.PhBootstrapper _bootstrapper;
		
		public global::sydenor.common.resources.ContentManagerResolver _contentManagerResolver;
		
		public global::sydenor.common.resources.ResourceManager _resourceManager;
		
		public global::lorvinor.common.resources.PrioritizedResourceLoader _resourceLoader;
		
		public global::Array<object> _loadingEvents;
		
		/// <summary>
		/// Width of the screen's cutout as the device reports it; 0 when there is none.
		/// </summary>
		public int _notchWidth;
		
		/// <summary>
		/// The game's root controller (lorvinor.controllers.RootController), which runs the app
		/// on the root node and takes the platform's back button and uncaught errors. It is built
		/// through the container once the container is, and started on the root node.
		/// </summary>
		public global::sydenor.common.controllers.infra.ControllerBase _rootController;
		
		/// <summary>
		/// The resolver has the game only after the constructor (PhApp.initGame), so the default
		/// package is loaded here, on the game thread, before the first frame.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			this._contentManagerResolver.load(global::lorvinor.PokerFriendsGame.DEFAULT_PACKAGE, new global::haxe.lang.Closure(this, "onDefaultPackageLoaded", 49830249), null, null);
		}
		
		
		/// <summary>
		/// The content managers and the package loader are made from the loaded package before the
		/// container is built, because the container hands them out (CommonStaticTypesModule).
		/// </summary>
		public virtual void onDefaultPackageLoaded(bool loaded)
		{
			if (!loaded)
			{
				global::lorvinor.log.PFLog.e(global::haxe.lang.Runtime.concat("Failed to load the package ", global::lorvinor.PokerFriendsGame.DEFAULT_PACKAGE), null, null);
				return;
			}
			
			this._resourceManager = new global::sydenor.common.resources.ResourceManager(this, this._contentManagerResolver, global::lorvinor.PokerFriendsGame.DEFAULT_PACKAGE);
			this._resourceLoader = new global::lorvinor.common.resources.PrioritizedResourceLoader(this._contentManagerResolver, this._resourceManager);
			this._bootstrapper.build(this);
			global::britevex.shared.ControllerFactory controllerFactory = global::Autofac.ResolutionExtensions.Resolve<global::britevex.shared.ControllerFactory>(this._bootstrapper.get_container());
			controllerFactory.createEx<global::lorvinor.controllers.RootController>(typeof(global::lorvinor.controllers.RootController), null).withCanvas(this.RootNode).buildAsync(global::hxasync.cancellation.CancellationToken.NONE).continueWith<object>(new global::haxe.lang.Closure(this, "onRootControllerBuilt", 21689121), null, null);
		}
		
		
		/// <summary>
		/// The root controller gets the events collected while the game loaded, tells the game when
		/// the player chose to quit, and starts.
		/// </summary>
		public virtual void onRootControllerBuilt(global::hxasync.Task<global::lorvinor.controllers.RootController> task)
		{
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				global::lorvinor.log.PFLog.e("The root controller could not be built.", task.get_error(), null);
				return;
			}
			
			global::lorvinor.controllers.RootController rootController = task.get_result().@value;
			rootController.loadingEvents = this._loadingEvents;
			rootController.onExitGame.@add(new global::haxe.lang.Closure(this, "onExitGame", 1641665135));
			this._rootController = rootController;
			rootController.start();
		}
		
		
		public virtual void onExitGame()
		{
			if (( this.onGameExit != null ))
			{
				this.onGameExit();
			}
			
		}
		
		
		/// <summary>
		/// The back button goes to the root controller; without one this throws, and the host
		/// does what the platform does on back.
		/// </summary>
		public virtual void handleBackButton()
		{
			global::haxe.lang.Runtime.callField(this._rootController, "handleBackButton", 1748037953, null);
		}
		
		
		/// <summary>
		/// An error nothing caught goes to the root controller, which reports it and offers a
		/// reconnect when it is critical; before the root controller runs, it is dropped.
		/// </summary>
		public virtual void processUncaughtException(string errorMessage, string errorName, string exceptionStack, global::haxe.lang.Null<bool> isCritical)
		{
			if (this._rootController != null)
			{
				global::haxe.lang.Runtime.callField(this._rootController, "processUncaughtException", 1629142923, new global::Array<object>(new object[]{errorMessage, errorName, exceptionStack, isCritical}));
			}
		}
		
		
		public virtual global::lorvinor.common.resources.IPrioritizedResourceLoader get_resourceLoader()
		{
			return this._resourceLoader;
		}
		
		
		public virtual global::sydenor.common.resources.ResourceManager get_resourceManager()
		{
			return this._resourceManager;
		}
		
		
		public virtual global::lorvinor.bootstrap.PhBootstrapper get_bootstrapper()
		{
			return this._bootstrapper;
		}
		
		
	}
}
