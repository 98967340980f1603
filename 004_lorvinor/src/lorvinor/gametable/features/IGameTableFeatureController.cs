/*
 * Disposable per-feature table controller that receives, through setGameScene, the
 * GameTableViewController it works on.
 */
using System;
using global::haxe.lang;
namespace lorvinor.gametable.features{
	
	using IController = global::sydenor.common.controllers.infra.IController;
	public interface IGameTableFeatureController : global::haxe.lang.IHxObject, IController, global::System.IDisposable
	{
		    void setGameScene(global::lorvinor.gametable.GameTableViewController scene);
	}
}
