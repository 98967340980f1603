using haxe.lang;

/// <summary>
/// The Android app: a PhApp whose content comes through the mobile content manager resolver
/// (bundled and remote packages, cached in the platform's file cache). MainActivity calls Main
/// first and then initialize, which builds the game.
/// </summary>
public class MobileApp : PhApp
{
	/// <summary>
	/// Package whose content is the parent of every other package's content: the lobby, the
	/// game's default package (ResourceManager).
	/// </summary>
	public static string COMMON_PACKAGE = "lobby";
	
	/// <summary>
	/// Language folder of the remote assets; the game ships English texts only.
	/// </summary>
	public static string REMOTE_ASSETS_LANGUAGE = "en";
	
	public MobileApp(global::lorvinor.bootstrap.cs.CsPlatformModule platformModule) : base()
	{
		this._platformModule = platformModule;
	}
	
	
	/// <summary>
	/// The program's entry: the runtime's start-up (decimals are formatted with a point).
	/// </summary>
	public static void Main()
	{
		global::cs.Boot.init();
	}
	
	
	/// <summary>
	/// Creates the app and its game for the platform; the game is returned for the platform to
	/// run.
	/// </summary>
	public static global::lorvinor.PokerFriendsGame initialize(global::Evtero.Platform.IPlatform platform, global::lorvinor.bootstrap.cs.CsPlatformModule platformModule, int notchWidth)
	{
		MobileApp app = new MobileApp(platformModule);
		app.initGame(platform, platformModule, new Null<int>(notchWidth, true));
		return app._game;
	}
	
	
	/// <summary>
	/// The packages are described by the bundled packageConfig.json; downloaded packages are kept
	/// in the platform module's file cache.
	/// </summary>
	public override global::sydenor.common.resources.ContentManagerResolver createContentManageResolver()
	{
		object packageConfig = new global::haxe.format.JsonParser(global::haxe.Resource.getString("packageConfig.json")).parseRec();
		global::evtero.platform.mobile.content.CsFileCacheManager cacheManager = new global::evtero.platform.mobile.content.CsFileCacheManager(this._platformModule.fileCacheManager);
		return new global::sydenor.common.resources.MobileContentManagerResolver(packageConfig, COMMON_PACKAGE, cacheManager, REMOTE_ASSETS_LANGUAGE);
	}
	
	
	public global::lorvinor.bootstrap.cs.CsPlatformModule _platformModule;
	
}
