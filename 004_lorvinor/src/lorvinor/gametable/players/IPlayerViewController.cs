/*
 * Drives one seated player's view at the poker table. It holds a PlayerViewState and a player
 * model, and takes game data and profile info. Labels, chat, the turn timer and the dealer button
 * are shown directly. Animations such as dealing, flipping, folding, bet changes and wins are
 * returned as Evtero AbstractAction objects for the caller to run.
 */
using System;
using global::Evtero.Actions;
using global::Evtero.Scene.V3;
using global::haxe.lang;
namespace lorvinor.gametable.players{
	
	using IController = global::sydenor.common.controllers.infra.IController;
	using ContainerNode = global::Evtero.Scene.V3.ContainerNode;
	using AbstractNode = global::Evtero.Scene.V3.AbstractNode;
	using PokerPlayerModel = global::lorvinor.models.PokerPlayerModel;
	public interface IPlayerViewController : IController, global::System.IDisposable
	{
		    /// <summary>
		    /// The setter returns the PlayerViewState it set, following the Haxe property setter
		    /// convention.
		    /// </summary>
		    global::lorvinor.gametable.players.PlayerViewState set_playerState(global::lorvinor.gametable.players.PlayerViewState value);
		
		    global::lorvinor.gametable.players.PlayerViewState get_playerState();
		
		    global::lorvinor.models.PokerPlayerModel get_playerModel();
		
		    /// <summary>
		    /// cards is a typed int Array, unlike the untyped object Arrays used elsewhere here.
		    /// </summary>
		    void setPlayerGameData(double userId, string externalUserId, int seatId, double totalChips, double bet, global::Array<int> cards);
		
		    void setPlayerInfo(string firstName, string imageUrl, int leagueId, int topRingId, int playoffTrophies);
		
		    void clearViews();
		
		    void forceUpdateTotalChips(double totalChipsAmount);
		
		    void showActionLabel(int action);
		
		    /// <summary>
		    /// isDublicateCheckRequired is a Haxe Null&lt;bool&gt;, so it may be omitted.
		    /// </summary>
		    void showChatMessage(string message, global::haxe.lang.Null<bool> isDublicateCheckRequired);
		
		    void startTurnProgress(int totalTime);
		
		    void stopTurnProgress();
		
		    void showDeallerButton(bool show);
		
		    void showCardsMessage(global::Array<int> cards, string handName);
		
		    /// <summary>
		    /// Methods from here through resetStateAnimation return an AbstractAction;
		    /// disableInviteButton alone returns void.
		    /// </summary>
		    global::Evtero.Actions.AbstractAction flipAnimation();
		
		    /// <summary>
		    /// Takes the dealer ContainerNode and the index of the card being dealt.
		    /// </summary>
		    global::Evtero.Actions.AbstractAction receiveCardsAnimation(global::Evtero.Scene.V3.ContainerNode dealer, int cardIndex);
		
		    global::Evtero.Actions.AbstractAction handoffChipsAnimation(global::Evtero.Scene.V3.AbstractNode winningPot);
		
		    /// <summary>
		    /// Both win animations take the amount and whether the total balance increased.
		    /// </summary>
		    global::Evtero.Actions.AbstractAction simpleWinAnimation(double winAmount, bool totalBalanceIncreased);
		
		    global::Evtero.Actions.AbstractAction winAnimation(double winAmount, bool totalBalanceIncreased);
		
		    global::Evtero.Actions.AbstractAction revealCardsAction(global::Array<int> cards);
		
		    global::Evtero.Actions.AbstractAction showCardsAnimation(global::Array<int> cards);
		
		    global::Evtero.Actions.AbstractAction foldCardsAnimation(global::Evtero.Scene.V3.AbstractNode dealer);
		
		    global::Evtero.Actions.AbstractAction changeBetAction(double totalBet);
		
		    global::Evtero.Actions.AbstractAction checkAction();
		
		    global::Evtero.Actions.AbstractAction resetStateAnimation();
		
		    void disableInviteButton(bool disabled);
	}
}
