using System;
using haxe.lang;

namespace lorvinor
{
	/// <summary>
	/// The poker game as the platform runs it: an Evtero game that owns the content
	/// (resource manager and the prioritized package loader), builds the container through the
	/// bootstrapper and hands the platform's events (back button, uncaught errors) to the game's
	/// root controller. onGameFullyLoaded and onGameExit are set by the host.
	/// </summary>
	public class PokerFriendsGame : global::sydenor.common.PokerGame
	{
		/// <summary>
		/// The content managers and the package loader exist before the container is built,
		/// because the container hands out the loader (CommonStaticTypesModule).
		/// </summary>
		public PokerFriendsGame(global::Evtero.Platform.IPlatform platform, global::lorvinor.bootstrap.PhBootstrapper bootstrapper, global::sydenor.common.resources.ContentManagerResolver contentManagerResolver, global::Array<object> loadingEvents, int notchWidth) : base(platform)
		{
			this._bootstrapper = bootstrapper;
			this._contentManagerResolver = contentManagerResolver;
			this._loadingEvents = loadingEvents;
			this._notchWidth = notchWidth;
			this._resourceManager = new global::sydenor.common.resources.ResourceManager(this, contentManagerResolver, default(string));
			bootstrapper.build(this);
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
		
		public global::Array<object> _loadingEvents;
		
		/// <summary>
		/// Width of the screen's cutout as the device reports it; 0 when there is none.
		/// </summary>
		public int _notchWidth;
		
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
