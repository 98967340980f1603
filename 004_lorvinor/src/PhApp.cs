/*
 * Starts the game: initGame stores the platform, gets a content manager resolver from a subclass,
 * builds the bootstrapper from the platform module and that resolver, constructs the game with the
 * shared loading-events array and notch width, then passes the game back to the resolver.
 * createContentManageResolver throws unless a subclass overrides it, so initGame only works on a
 * subclass. A PERFORMANCE debug entry is logged at each stage.
 */
using System;
using haxe.lang;
using Autofac;
using lorvinor;
using Evtero;
using Evtero.Platform;
using Evtero.Content;
using Evtero.Utils;
using sydenor.common.resources;
using lorvinor.bootstrap;

public class PhApp
{
	public PhApp() : base()
	{
		// Created in the constructor so the array already exists when initGame passes it to the
		// game.
		this._loadingEvents = new Array<object>();
	}
	
	
	public virtual void initGame(global::Evtero.Platform.IPlatform platform, global::Autofac.Module platformModule, global::haxe.lang.Null<int> notchWidth)
	{
		// A missing notch width is treated as 0.
		int notchWidth1 = !notchWidth.hasValue?0:notchWidth.value;
		global::lorvinor.log.PFLog.d("PERFORMANCE|init game start", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initGame", "PhApp", "PhApp.hx"}, new int[]{1981972957}, new double[]{27}));
		this._platform = platform;
		// The resolver is created first because both the bootstrapper and the game take it.
		this._contentManagerResolver = this.createContentManageResolver();
		global::lorvinor.log.PFLog.d("PERFORMANCE|content manager resolver", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initGame", "PhApp", "PhApp.hx"}, new int[]{1981972957}, new double[]{31}));
		this._bootstrapper = new PhBootstrapper(platformModule, this._contentManagerResolver);
		global::lorvinor.log.PFLog.d("PERFORMANCE|bootstrapper", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initGame", "PhApp", "PhApp.hx"}, new int[]{1981972957}, new double[]{34}));
		this._game = new global::lorvinor.PokerFriendsGame(platform, this._bootstrapper, this._contentManagerResolver, this._loadingEvents, notchWidth1);
		((global::Evtero.Game) (this._game)).GameView.KeepScreenOn = true;
		global::lorvinor.log.PFLog.d("PERFORMANCE|game ctor end", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initGame", "PhApp", "PhApp.hx"}, new int[]{1981972957}, new double[]{44}));
		// Runs last because it needs the constructed game; calling it before the game is built
		// would pass null.
		this._contentManagerResolver.setupGame(this._game);
		global::lorvinor.log.PFLog.d("PERFORMANCE|setup game", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initGame", "PhApp", "PhApp.hx"}, new int[]{1981972957}, new double[]{47}));
	}
	
	
	public virtual global::sydenor.common.resources.ContentManagerResolver createContentManageResolver()
	{
		// Base behaviour is to fail; subclasses supply the resolver.
		throw HaxeException.wrap("Abstract method createContentManageResolver should be implemented in subclasses.");
	}
	
	
	public virtual void dispose()
	{
	}
	
	
	public global::Evtero.Platform.IPlatform _platform;
	
	public global::lorvinor.bootstrap.PhBootstrapper _bootstrapper;
	
	public global::lorvinor.PokerFriendsGame _game;
	
	public global::sydenor.common.resources.ContentManagerResolver _contentManagerResolver;
	
	public Array<object> _loadingEvents;
	
}
