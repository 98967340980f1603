/*
 * Game table controller whose result type is GameResult; it exposes a CancellableHandler, takes a
 * PokerRoundInfoDTO in setup, and updates its chat map from a GetChatResponseDTO.
 */
using System;
using global::Evtero.Scene.V3;
using global::haxe.lang;
namespace lorvinor.gametable{
	
	using GameResult = global::lorvinor.gametable.data.GameResult;
	using PokerRoundInfoDTO = global::lorvinor.data.dto.PokerRoundInfoDTO;
	using IController = global::sydenor.common.controllers.infra.IController;
	using IControllerWithResult = global::sydenor.common.controllers.infra.IControllerWithResult<global::lorvinor.gametable.data.GameResult>;
	using GetChatResponseDTO = global::lorvinor.data.dto.GetChatResponseDTO;
	using CancellableHandler = global::lorvinor.utils.CancellableHandler;
	/// <summary>
	/// Disposable, and both an IController and an IControllerWithResult of GameResult.
	/// </summary>
	public interface IGameTableController : IControllerWithResult, IController, global::System.IDisposable
	{
		    global::lorvinor.utils.CancellableHandler get_cancellableHandler();
		
		    void setup(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo);
		
		    void updateChatMap(global::lorvinor.data.dto.GetChatResponseDTO chat);
	}
}
