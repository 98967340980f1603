/*
 * Turns poker round data into ordered chains of table animations and UI updates, and applies some
 * of those updates to the scene directly. updateGameSceneAction is the main entry point: it reads
 * seat changes from GameTableProcessor and fields of the round DTO, then appends actions for seat
 * moves, departures, joins, chat, new-round setup, action replay and the end of the round into one
 * SingleFrameSequence. Most helpers return a FuncAction built around a function object that
 * captures this builder, while addPlayers, updateHandMeter, updateBottomPanel and clearTable
 * change the scene immediately. The builder shares state with the processor:
 * showPokerActionsAnimation moves the saved action index and the current-turn player while it
 * builds, so building from the same round data again does not queue its actions again. The
 * overrides at the end look up fields and methods by hash for reflective reads, writes and calls.
 */
using System;

using haxe.lang;

namespace lorvinor.controllers
{
	/// <summary>
	/// Keeps the view controller, chart, processor, helpers, model and user id it is given. The
	/// only object it creates itself is the onNewPlayersAdded signal.
	/// </summary>
	public class GameTableActionBuilder : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Does no initialisation. onNewPlayersAdded and every dependency stay unset until they are
		/// assigned directly or through __hx_setField.
		/// </summary>
		public GameTableActionBuilder(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Hands all the work to the static helper, which takes the instance as a parameter and so
		/// can also initialise an instance that is already allocated.
		/// </summary>
		public GameTableActionBuilder(global::lorvinor.gametable.GameTableViewController gameScene, global::lorvinor.presenters.handrankchart.HandRankChartController handRankChart, global::lorvinor.logic.GameTableProcessor gameTableProcessor, global::lorvinor.logic.PokerActionsHelper pokerActionsHelper, global::lorvinor.logic.GameTableChatHelper chatHelper, global::lorvinor.gametable.GameTableModel gameTableModel, double userId)
		{
			GameTableActionBuilder.__hx_ctor_pf_controllers_GameTableActionBuilder(this, gameScene, handRankChart, gameTableProcessor, pokerActionsHelper, chatHelper, gameTableModel, userId);
		}
		
		
		/// <summary>
		/// Creates the onNewPlayersAdded signal before storing the dependencies, because addPlayers
		/// emits on it. eventDispatcher is not assigned here, so updateUserLevel needs it to be set
		/// separately.
		/// </summary>
		public static void __hx_ctor_pf_controllers_GameTableActionBuilder(global::lorvinor.controllers.GameTableActionBuilder __hx_this, global::lorvinor.gametable.GameTableViewController gameScene, global::lorvinor.presenters.handrankchart.HandRankChartController handRankChart, global::lorvinor.logic.GameTableProcessor gameTableProcessor, global::lorvinor.logic.PokerActionsHelper pokerActionsHelper, global::lorvinor.logic.GameTableChatHelper chatHelper, global::lorvinor.gametable.GameTableModel gameTableModel, double userId)
		{
			__hx_this.onNewPlayersAdded = momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this._gameScene = gameScene;
			__hx_this._handRankChart = handRankChart;
			__hx_this._gameTableProcessor = gameTableProcessor;
			__hx_this._pokerActionsHelper = pokerActionsHelper;
			__hx_this._chatHelper = chatHelper;
			__hx_this._gameTableModel = gameTableModel;
			__hx_this._userId = userId;
		}
		
		
		/// <summary>
		/// Returns a FuncAction around a function object that captures players, handInfo, gameMode
		/// and the builder. Calling this method changes nothing on the scene.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction updateHandMeterAction(global::lorvinor.data.dto.HandOMeterDTO handInfo, Array<object> players, string gameMode)
		{
			// _gthis is the reference that the function objects capture so they can reach this
			// builder.
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			Evtero.Actions.FuncAction __temp_stmt151 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_updateHandMeterAction_66__Fun(players, handInfo, gameMode, _gthis)) ), default(global::haxe.lang.Null<bool>));
			return __temp_stmt151;
		}
		
		
		public virtual void updateHandMeter(global::lorvinor.data.dto.HandOMeterDTO handInfo, Array<object> players, string gameMode)
		{
			// The processor finds the user's own entry among players. A null result means the user
			// is not in this player list.
			global::lorvinor.data.dto.PlayerInTableDTO ourPlayer = this._gameTableProcessor.getCurrentUserInfo(players);
			// A missing player gives score 0. Score 0 is still passed to handNameFromScore, so the
			// meter gets the name for score 0 instead of being skipped.
			double userScore = ( (( ourPlayer == null )) ? (((double) (0) )) : (ourPlayer.Score) );
			string handName = global::lorvinor.utils.GameUtils.handNameFromScore(userScore, gameMode);
			// A null handInfo also gives strength 0. For example, with no player entry and no
			// meter data, the call becomes updateHandStrengthMeter(0, handNameFromScore(0,
			// gameMode)).
			double handStrength = ( (( handInfo == null )) ? (((double) (0) )) : (handInfo.HandStrength) );
			this._gameScene.updateHandStrengthMeter(handStrength, handName);
		}
		
		
		/// <summary>
		/// Builds the whole scene update for one round snapshot as a single SingleFrameSequence.
		/// The order of pushes is the order of the steps. When isNewRound is false, the new-round
		/// block is skipped entirely.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction updateGameSceneAction(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, bool isNewRound)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			Array<object> __temp_arrayinit155 = new Array<object>();
			// True only when Actions is non-null and the saved index is below its length, for
			// example index 3 with 5 actions. It has to be read before anything is built, because
			// showPokerActionsAnimation later moves the index to the end.
			bool hasPendingActions = ( pokerRoundInfo.Actions != default(object) ) && ( this._gameTableProcessor.getCurrentActionIndex() < pokerRoundInfo.Actions.length );
			// Seat moves, departures and joined players who hold cards come first, so the seat
			// layout is queued ahead of chat and round animations.
			__temp_arrayinit155.push(this.updateMovedPlayersPositionsAction(this._gameTableProcessor.playersChangedTableSeat));
			__temp_arrayinit155.push(this.removePlayersAnimation(this._gameTableProcessor.playersLeftTable));
			// Passing true keeps only joined players whose HasCards is true. Players without cards
			// are picked up by the false calls further down.
			__temp_arrayinit155.push(this.addJoinedPlayersAction(this._gameTableProcessor.playersJoinedTable, true));
			__temp_arrayinit155.push(this.updateChatStateAction(pokerRoundInfo.ChatTextGroups));
			__temp_arrayinit155.push(this.showChatMessagesAction(pokerRoundInfo.Players));
			// The new-round block queues the following steps in this order: a captured round
			// function, the table reset, the chart reset, the user state, the forced player state,
			// the deal animation, the button refresh and the chart refresh.
			if (isNewRound)
			{
				// Runs ahead of the table reset in the new-round block. It captures the round info
				// and the builder, and is built with an explicit false flag.
				__temp_arrayinit155.push(momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_updateGameSceneAction_96__Fun(pokerRoundInfo, _gthis)) ), new global::haxe.lang.Null<bool>(false, true)));
				__temp_arrayinit155.push(this.restartTableActionForNewRound());
				__temp_arrayinit155.push(this.resetHandRankChartAction());
				__temp_arrayinit155.push(this.updateUserStateAction());
				__temp_arrayinit155.push(this.forceUpdatePlayersStateAction(pokerRoundInfo.Players));
				__temp_arrayinit155.push(this.roundStartedAnimation(pokerRoundInfo));
				__temp_arrayinit155.push(this.updateBottomPanelAction(pokerRoundInfo.OptionalActions));
				__temp_arrayinit155.push(this.updateHandRankChartAction(pokerRoundInfo.Players, pokerRoundInfo.gameMode));
			}
			// When actions are pending, their animations come before late joiners without cards
			// and before the button refresh.
			if (hasPendingActions)
			{
				// showPokerActionsAnimation runs now and is not deferred. Its effects on the
				// processor (saved index, current-turn player, fake-action reset) therefore happen
				// while this list is being built.
				__temp_arrayinit155.push(this.showPokerActionsAnimation(pokerRoundInfo));
				__temp_arrayinit155.push(this.addJoinedPlayersAction(this._gameTableProcessor.playersJoinedTable, false));
				__temp_arrayinit155.push(this.updateBottomPanelAction(pokerRoundInfo.OptionalActions));
				// IsCurrentRound decides between syncing players and refreshing the user's views,
				// or playing the end-of-round sequence.
				if (pokerRoundInfo.IsCurrentRound)
				{
					__temp_arrayinit155.push(this.syncPlayersAction(pokerRoundInfo.Players));
					__temp_arrayinit155.push(this.updateHandRankChartAction(pokerRoundInfo.Players, pokerRoundInfo.gameMode));
					// concat returns a new array, so the local variable is reassigned here instead
					// of being pushed to. Any later push must use the reassigned array.
					__temp_arrayinit155 = __temp_arrayinit155.concat(this.updateUserView(pokerRoundInfo));
				}
				else
				{
					// Finished round: the winners' animation comes first, then a function object
					// that captures the round info and the builder.
					__temp_arrayinit155.push(this.roundFinishedAnimation(pokerRoundInfo));
					__temp_arrayinit155.push(momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_updateGameSceneAction_120__Fun(pokerRoundInfo, _gthis)) ), new global::haxe.lang.Null<bool>(false, true)));
				}
			}
			else
			{
				// With nothing pending, the only remaining step is adding joined players who have
				// no cards.
				__temp_arrayinit155.push(this.addJoinedPlayersAction(this._gameTableProcessor.playersJoinedTable, false));
			}
			// Helpers that have nothing to do return EmptyAction placeholders. The sequence length
			// therefore counts steps, not real work.
			return new momo.ext.actions.SingleFrameSequence(__temp_arrayinit155);
		}
		
		
		/// <summary>
		/// Returns a one-element array that updateGameSceneAction appends with concat. Adding more
		/// user-view actions means adding elements here.
		/// </summary>
		public virtual Array<object> updateUserView(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo)
		{
			return new Array<object>(new object[]{this.updateHandMeterAction(pokerRoundInfo.HandOfMeter, pokerRoundInfo.Players, pokerRoundInfo.gameMode)});
		}
		
		
		/// <summary>
		/// Moves players to new seats by removing them from their previous seats and adding them
		/// again. An empty list gives EmptyAction.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction updateMovedPlayersPositionsAction(Array<object> movedPlayers)
		{
			if (movedPlayers.length > 0)
			{
				Array<object> __temp_arrayinit160 = new Array<object>();
				// Collects each moved player's prevTablePosition. For example, players moving 2→5
				// and 4→1 give [2, 4].
				Array<int> playerIds = new Array<int>(new int[]{});
				{
					int _g = 0;
					while (_g < movedPlayers.length)
					{
						global::lorvinor.data.dto.PlayerInTableDTO p = ((global::lorvinor.data.dto.PlayerInTableDTO) (movedPlayers[_g]) );
						_g++;
						playerIds.push(p.prevTablePosition);
					}
				}
				
				// Removal of the old seats is queued ahead of adding the same players in one
				// sequence, so the addition always comes after the removal.
				__temp_arrayinit160.push(this.removePlayersAction(playerIds));
				__temp_arrayinit160.push(this.addPlayersAction(movedPlayers));
				return new momo.ext.actions.SingleFrameSequence(__temp_arrayinit160);
			}
			
			// Returning EmptyAction instead of null lets callers push the result without checking
			// it.
			return new momo.ext.actions.EmptyAction();
		}
		
		
		/// <summary>
		/// Adds joined players whose HasCards equals active, using a single addPlayersAction for
		/// all matches.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction addJoinedPlayersAction(Array<object> newPlayers, bool active)
		{
			Array<object> actions = new Array<object>();
			if (newPlayers.length > 0)
			{
				Array<object> joinedPlayers = new Array<object>(new object[]{});
				{
					int _g = 0;
					while (_g < newPlayers.length)
					{
						global::lorvinor.data.dto.PlayerInTableDTO p = ((global::lorvinor.data.dto.PlayerInTableDTO) (newPlayers[_g]) );
						_g++;
						// The match is strict. With active true, a player whose HasCards is false
						// is skipped, and the reverse holds when active is false.
						if (p.HasCards == active)
						{
							joinedPlayers.push(p);
						}
					}
				}
				
				// An empty input, or an input with no matches, falls through to EmptyAction. For
				// example, three joiners without cards and active true give EmptyAction.
				if (joinedPlayers.length > 0)
				{
					actions.push(this.addPlayersAction(joinedPlayers));
				}
			}
			
			if (actions.length > 0)
			{
				return new momo.ext.actions.SingleFrameSequence(actions);
			}
			
			return new momo.ext.actions.EmptyAction();
		}
		
		
		/// <summary>
		/// Asks the scene for one removal animation per seat index, in list order. The animations
		/// are created now and run in sequence. An empty list gives EmptyAction.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction removePlayersAnimation(Array<int> leavedPlayers)
		{
			if (leavedPlayers.length > 0)
			{
				Array<object> __temp_arrayinit163 = new Array<object>();
				{
					int _g = 0;
					while (_g < leavedPlayers.length)
					{
						int p = leavedPlayers[_g];
						_g++;
						__temp_arrayinit163.push(this._gameScene.removePlayerFromTableAnimation(p));
					}
				}
				
				return new momo.ext.actions.SingleFrameSequence(__temp_arrayinit163);
			}
			
			return new momo.ext.actions.EmptyAction();
		}
		
		
		/// <summary>
		/// Defers removal into a FuncAction that captures the seat list.
		/// updateMovedPlayersPositionsAction uses it, while departures go through
		/// removePlayersAnimation.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction removePlayersAction(Array<int> leavedPlayers)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_removePlayersAction_212__Fun(leavedPlayers, _gthis)) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Defers addition into a FuncAction that captures newPlayers. Both seat moves and joins go
		/// through it.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction addPlayersAction(Array<object> newPlayers)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_addPlayersAction_221__Fun(newPlayers, _gthis)) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Puts each player on the scene immediately, then emits onNewPlayersAdded once with the
		/// mapped list.
		/// </summary>
		public virtual void addPlayers(Array<object> newPlayers, global::haxe.lang.Null<bool> playSound)
		{
			// If playSound has no value, sound is on. Only an explicit false turns it off.
			bool __temp_playSound223 = ( (( ! (playSound.hasValue) )) || (playSound.@value) );
			{
				int _g = 0;
				while (_g < newPlayers.length)
				{
					global::lorvinor.data.dto.PlayerInTableDTO p = ((global::lorvinor.data.dto.PlayerInTableDTO) (newPlayers[_g]) );
					_g++;
					global::lorvinor.log.PFLog.d("ADD PLAYER #" + Std.@string(p.tablePosition) + ": id = " + Std.@string(p.PokerPlayerId) + "; seat = " + Std.@string(p.Seat), default(global::haxe.lang.Null<object>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addPlayers", "lorvinor.controllers.GameTableActionBuilder", "GameTableActionBuilder.hx"}, new int[]{1981972957}, new double[]{228}));
					// For each player, the seat is added first with HasCards and the sound flag.
					// setupPlayer then fills it with the player id, external id, stack, current
					// bet and the cards derived from the DTO.
					this._gameScene.addPlayerOnTable(p.tablePosition, p.HasCards, __temp_playSound223);
					this._gameScene.setupPlayer(p.PokerPlayerId, p.ExternalUserId, p.tablePosition, p.Stack, p.CurrentBet, global::lorvinor.utils.GameUtils.cardsFromPlayerInfo(p));
				}
			}
			
			// The mapping function object is created on the first call, stored in a static field
			// and reused by every later call.
			GameTableActionBuilder_addPlayers_238__Fun f = GameTableActionBuilder_addPlayers_238__Fun.__hx_current;
			if (GameTableActionBuilder_addPlayers_238__Fun.__hx_current == null)
			{
				GameTableActionBuilder_addPlayers_238__Fun.__hx_current = f = new GameTableActionBuilder_addPlayers_238__Fun();
			}
			
			// map builds a new array. The signal receives it after every player has been placed,
			// and still fires with an empty array when newPlayers is empty.
			Array<object> result = newPlayers.map<object>(f);
			this.onNewPlayersAdded.emit(result);
		}
		
		
		/// <summary>
		/// Resets the table state, then removes seats 1 through get_maxPlayersCount() - 1. For
		/// example, with 6 seats, seats 1 to 5 are removed and seat 0 is never passed to
		/// removePlayerFromTable.
		/// </summary>
		public virtual void clearTable()
		{
			global::lorvinor.log.PFLog.d("CLEAR TABLE", default(global::haxe.lang.Null<object>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"clearTable", "lorvinor.controllers.GameTableActionBuilder", "GameTableActionBuilder.hx"}, new int[]{1981972957}, new double[]{247}));
			this._gameScene.resetTableState();
			{
				int _g1 = 1;
				int _g = this._gameScene.get_maxPlayersCount();
				while (_g1 < _g)
				{
					int i = _g1++;
					this._gameScene.removePlayerFromTable(i);
				}
			}
			
		}
		
		
		/// <summary>
		/// Returns the scene's own reset animation unchanged.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction restartTableActionForNewRound()
		{
			return this._gameScene.resetTableStateForNewRoundAnimation();
		}
		
		
		/// <summary>
		/// Defers updateUserState-style work into a FuncAction that captures only the builder.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction updateUserStateAction()
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			Evtero.Actions.FuncAction __temp_stmt206 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_updateUserStateAction_259__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
			return __temp_stmt206;
		}
		
		
		/// <summary>
		/// Reads the processor's userState at call time, so the scene gets whatever value the
		/// processor holds at that moment.
		/// </summary>
		public virtual void updateUserState()
		{
			this._gameScene.updateUserState(this._gameTableProcessor.userState);
		}
		
		
		/// <summary>
		/// Defers the button-panel update into a FuncAction that captures actionsInfo and the
		/// builder.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction updateBottomPanelAction(global::lorvinor.data.dto.OptionalActionsDTO actionsInfo)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			Evtero.Actions.FuncAction __temp_stmt208 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_updateBottomPanelAction_272__Fun(actionsInfo, _gthis)) ), default(global::haxe.lang.Null<bool>));
			return __temp_stmt208;
		}
		
		
		/// <summary>
		/// Updates the action buttons and the model's player actions from actionsInfo, unless an
		/// auto action is set.
		/// </summary>
		public virtual void updateBottomPanel(global::lorvinor.data.dto.OptionalActionsDTO actionsInfo, global::haxe.lang.Null<int> selectedPendingActionId, global::haxe.lang.Null<double> selectedPendingActionAmount)
		{
			// A missing pending-action amount or id defaults to 0 before being passed to the
			// scene.
			double __temp_selectedPendingActionAmount209 = ( ( ! (selectedPendingActionAmount.hasValue) ) ? (((double) (0) )) : (selectedPendingActionAmount.@value) );
			int __temp_selectedPendingActionId210 = ( ( ! (selectedPendingActionId.hasValue) ) ? (((int) (0) )) : (selectedPendingActionId.@value) );
			// Any autoActionId above 0 hides the buttons and returns early. The model's player
			// actions are then not updated and keep their previous values.
			if (this._pokerActionsHelper.autoActionId > 0)
			{
				this._gameScene.hideActionButtons();
				return;
			}
			
			this._gameScene.updateActionButtons(actionsInfo.Actions, actionsInfo.DelayedActions, actionsInfo.RaiseValues, actionsInfo.RaiseOptions, actionsInfo.CurrentCallAmount, actionsInfo.MaximumRaise, new global::haxe.lang.Null<int>(__temp_selectedPendingActionId210, true), new global::haxe.lang.Null<double>(__temp_selectedPendingActionAmount209, true));
			// The model is updated from the same actionsInfo, and only after the scene.
			this._gameTableModel.player.updateActions(actionsInfo);
		}
		
		
		/// <summary>
		/// Dispatches the level event before updating the progress display, and returns the scene's
		/// result. It needs eventDispatcher to be assigned, because the constructor leaves it
		/// unset.
		/// </summary>
		public virtual bool updateUserLevel(global::lorvinor.data.dto.PlayerExperienceDTO levelData)
		{
			this.eventDispatcher.dispatchEvent(@"NEW_LEVEL_OCCURED", levelData.LevelRank);
			return this._gameScene.updateUserProgress(levelData.LevelRank, levelData.LevelExPoints, levelData.LevelLimit);
		}
		
		
		/// <summary>
		/// Defers updateChatState-style work into a FuncAction that captures chatGroups and the
		/// builder.
		/// </summary>
		public virtual Evtero.Actions.FuncAction updateChatStateAction(Array<int> chatGroups)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			Evtero.Actions.FuncAction __temp_stmt211 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_updateChatStateAction_305__Fun(chatGroups, _gthis)) ), default(global::haxe.lang.Null<bool>));
			return __temp_stmt211;
		}
		
		
		/// <summary>
		/// Enables or disables the side chat depending on the given groups.
		/// </summary>
		public virtual void updateChatState(Array<int> chatGroups)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			// The short-circuit order stops filter from running when chatGroups or _chatHelper is
			// null. The side chat is enabled only if the filter function keeps at least one group.
			// For example, [3, 6] with none kept disables it.
			if (( chatGroups != default(object) ) && ( this._chatHelper != default(object) ) && ( chatGroups.filter(((global::haxe.lang.Function) (new GameTableActionBuilder_updateChatState_316__Fun(_gthis)) )).length > 0 ))
			{
				this._gameScene.enableSideChat();
				return;
			}
			
			this._gameScene.disableSideChat();
		}
		
		
		/// <summary>
		/// Collects chat texts for the requested groups that are on screen, and returns the scene's
		/// bottom-panel animation for them.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction showBottomChatPanelAction(Array<int> chatGroups, global::haxe.lang.Null<int> duration)
		{
			// With no duration given, 5000 is passed on.
			int __temp_duration213 = ( ( ! (duration.hasValue) ) ? (((int) (5000) )) : (duration.@value) );
			// Without a chat helper, groupsOnScreen is null and chatValues stays empty. The panel
			// action is still built, with an empty list.
			Array<int> groupsOnScreen = ( (( this._chatHelper == default(object) )) ? (((Array<int>) (default(Array<int>)) )) : (this._chatHelper.getGroupsFromScreen(2)) );
			Array<object> chatValues = new Array<object>();
			if (groupsOnScreen != default(object))
			{
				{
					int _g1 = 0;
					int _g = chatGroups.length;
					while (_g1 < _g)
					{
						int i = chatGroups[_g1];
						_g1++;
						// Only groups found in groupsOnScreen contribute, and their texts are
						// joined in chatGroups order. For example, chatGroups [1, 4, 7] with
						// screen groups [7, 4] gives the texts of 4, then 7. A group listed twice
						// adds its texts twice.
						if (groupsOnScreen.indexOf(i, default(global::haxe.lang.Null<int>)) != -1)
						{
							chatValues = chatValues.concat(this._chatHelper.getTextsFromGroup(i));
						}
					}
				}
				
			}
			
			return this._gameScene.showBottomChatPanelAction(chatValues, new global::haxe.lang.Null<int>(__temp_duration213, true));
		}
		
		
		/// <summary>
		/// Defers hiding the chat panel into a FuncAction that captures only the builder.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction hideBottomChatPanelAction()
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_hideBottomChatPanelAction_341__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Captures the players array itself when built, so later changes to that array are visible
		/// when the function runs.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction forceUpdatePlayersStateAction(Array<object> players)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			Evtero.Actions.FuncAction __temp_stmt214 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_forceUpdatePlayersStateAction_347__Fun(players, _gthis)) ), default(global::haxe.lang.Null<bool>));
			return __temp_stmt214;
		}
		
		
		/// <summary>
		/// Defers player syncing into a FuncAction that captures players and the builder. It is
		/// used only for the current round.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction syncPlayersAction(Array<object> players)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			Evtero.Actions.FuncAction __temp_stmt215 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_syncPlayersAction_360__Fun(players, _gthis)) ), default(global::haxe.lang.Null<bool>));
			return __temp_stmt215;
		}
		
		
		/// <summary>
		/// Round start: a sound FuncAction followed by the scene's deal-cards animation.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction roundStartedAnimation(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			Array<object> players = pokerRoundInfo.Players;
			Array<object> actions = pokerRoundInfo.Actions;
			// The callback given to dealCardsAnimation captures the round's Actions array and the
			// builder.
			Evtero.Actions.FuncAction soundAction = momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_roundStartedAnimation_376__Fun(pokerRoundInfo, _gthis)) ), default(global::haxe.lang.Null<bool>));
			Evtero.Actions.AbstractAction dealCardsAction = this._gameScene.dealCardsAnimation(players, ((global::haxe.lang.Function) (new GameTableActionBuilder_roundStartedAnimation_380__Fun(actions, _gthis)) ));
			return new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{soundAction, dealCardsAction}));
		}
		
		
		/// <summary>
		/// Replays every action from the saved index to the end. Each action gets turn-stop,
		/// action, panel and table-state animations as it needs them, then the new turn is started
		/// if it changed.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction showPokerActionsAnimation(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo)
		{
			Array<object> actions = pokerRoundInfo.Actions;
			Array<object> resultActions = new Array<object>();
			// Copies the processor's roundStatusChanged. It guarantees at most one table-state
			// update per call.
			bool needsUpdateOnNextRound = this._gameTableProcessor.roundStatusChanged;
			int currentIndex = this._gameTableProcessor.getCurrentActionIndex();
			// Starts true only when nothing is pending, and in that case the loop never runs.
			// Inside the loop it therefore starts out false.
			bool hasOneActingPlayer = currentIndex == actions.length;
			while (currentIndex < actions.length)
			{
				global::lorvinor.data.dto.PokerActionDTO a = ((global::lorvinor.data.dto.PokerActionDTO) (actions[currentIndex++]) );
				// The flag is true exactly when the action code equals 8.
				bool actionIsNotMuck = a.Action == 8;
				// Trace for codes [3, 8, 5]: 3 gives false and sets the flag; 8 gives false; 5
				// gives true. The flip animation therefore starts from the second action that is
				// not 8.
				bool justShowdown = hasOneActingPlayer && ( ! (actionIsNotMuck) );
				if ( ! (actionIsNotMuck) )
				{
					hasOneActingPlayer = true;
					// Every action whose code is not 8 is preceded by stopping all turn
					// animations.
					resultActions.push(this.stopAllPlayerTurnAnimations());
				}
				
				// This is the same as: any other player's action, or the user's own action when
				// fakeActionPlayed is false.
				bool showOtherPlayerAnimation = ( a.PokerPlayerId != this._userId ) || ( ( a.PokerPlayerId == this._userId ) && ( ! (this._pokerActionsHelper.fakeActionPlayed) ) );
				if (showOtherPlayerAnimation)
				{
					resultActions.push(this.pokerActionAnimation(a, justShowdown));
				}
				
				if (a.PokerPlayerId == this._userId)
				{
					// User actions with code 4 or 8 hide the button panel and show the chat panel
					// with the default duration.
					if (( a.Action == 4 ) || ( a.Action == 8 ))
					{
						resultActions.push(this.hideBottomPanelAction());
						resultActions.push(this.showBottomChatPanelAction(pokerRoundInfo.ChatTextGroups, default(global::haxe.lang.Null<int>)));
					}
					
				}
				
				// The table-state update goes in right after the first action whose RoundStatus
				// matches the round's roundStatus, and the flag is then cleared. For example,
				// roundStatus 2 with action statuses [1, 1, 2, 2] inserts it after the third
				// action.
				if ( ( pokerRoundInfo.roundStatus == a.RoundStatus ) && needsUpdateOnNextRound )
				{
					resultActions.push(this.updateTableStateAction(pokerRoundInfo));
					needsUpdateOnNextRound = false;
				}
				
			}
			
			// Starting from an index no greater than the length, the saved index becomes
			// actions.length. Because this happens while building rather than during playback, a
			// second call on the same data finds nothing pending.
			this._gameTableProcessor.saveActionIndex(currentIndex);
			this._pokerActionsHelper.resetFakeAction();
			// If the status changed but no action matched, or nothing was pending, the update is
			// added at the end.
			if (needsUpdateOnNextRound)
			{
				resultActions.push(this.updateTableStateAction(pokerRoundInfo));
			}
			
			// The new turn is recorded in the processor immediately, so the start-turn animation
			// is queued only once for each change of turn.
			if (this._gameTableProcessor.currentTurnPlayerId != pokerRoundInfo.CurrentPlayerTurn)
			{
				this._gameTableProcessor.currentTurnPlayerId = pokerRoundInfo.CurrentPlayerTurn;
				resultActions.push(this.startPlayerTurnAnimation(pokerRoundInfo.CurrentPlayerTurn));
			}
			
			// If nothing was queued, EmptyAction is returned instead of an empty sequence.
			if (resultActions.length > 0)
			{
				return new momo.ext.actions.SingleFrameSequence(resultActions);
			}
			
			return new momo.ext.actions.EmptyAction();
		}
		
		
		/// <summary>
		/// Animates one action at the seat of the player who made it. Codes 9, 3 and 5 first drop
		/// labels with the action amount.
		/// </summary>
		public virtual global::momo.ext.actions.SingleFrameSequence pokerActionAnimation(global::lorvinor.data.dto.PokerActionDTO action, bool showFlipAnim)
		{
			Array<object> res = new Array<object>();
			int sourcePosition = this._gameTableProcessor.getPlayerPositionById(action.PokerPlayerId);
			// A negative position logs a warning and puts an EmptyAction in the sequence, so
			// callers always get a SingleFrameSequence back.
			if (sourcePosition >= 0)
			{
				if (showFlipAnim)
				{
					res.push(this._gameScene.playerFlipAnim(sourcePosition));
				}
				
				if (( ( action.Action == 9 ) || ( action.Action == 3 ) ) || ( action.Action == 5 ))
				{
					res.push(this.dropLabelsAction(action.Amount));
				}
				
				res.push(this._gameScene.pokerActionAnimation(action.Action, action.Amount, sourcePosition));
			}
			else
			{
				global::lorvinor.log.PFLog.w("POKER ACTION ERROR: PLAYER NOT ON TABLE (or seat less than 0): " + Std.@string(action.PokerPlayerId), default(global::haxe.lang.Null<object>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"pokerActionAnimation", "lorvinor.controllers.GameTableActionBuilder", "GameTableActionBuilder.hx"}, new int[]{1981972957}, new double[]{470}));
				res.push(new momo.ext.actions.EmptyAction());
			}
			
			return new momo.ext.actions.SingleFrameSequence(res);
		}
		
		
		/// <summary>
		/// Defers hiding the button panel into a FuncAction that captures only the builder.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction hideBottomPanelAction()
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_hideBottomPanelAction_484__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Builds a fixed six-step sequence: hide buttons, money back, force-drop labels, pot,
		/// community cards, user state. Placeholders keep the order fixed even when a step does
		/// nothing.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction updateTableStateAction(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			// hideActionButtons is bound through a Closure by name and hash rather than through a
			// function object.
			Evtero.Actions.FuncAction hideButtons = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this._gameScene, "hideActionButtons", 1859488521), default(global::haxe.lang.Null<bool>));
			Evtero.Actions.AbstractAction getCallBackAction = default(Evtero.Actions.AbstractAction);
			// A nonzero money-back player id changes that player's shown bet to the processor's
			// bet. The id, position and bet are all read now, at build time.
			if (this._gameTableProcessor.getMoneyBackPlayerId != ((double) (0) ))
			{
				int moneyBackPlayerPosition = this._gameTableProcessor.getPlayerPositionById(this._gameTableProcessor.getMoneyBackPlayerId);
				double moneyBackPlayerBet = this._gameTableProcessor.getPlayerBet(this._gameTableProcessor.getMoneyBackPlayerId);
				// If the player has no seat, EmptyAction is used, but the log line below still
				// runs.
				if (moneyBackPlayerPosition >= 0)
				{
					getCallBackAction = this._gameScene.changePlayerBetAction(moneyBackPlayerPosition, moneyBackPlayerBet);
				}
				else
				{
					getCallBackAction = new momo.ext.actions.EmptyAction();
				}
				
				global::lorvinor.log.PFLog.d("GET MONEY BACK PLAYER: " + Std.@string(this._gameTableProcessor.getMoneyBackPlayerId) + " #" + Std.@string(moneyBackPlayerPosition) + " bet = " + Std.@string(moneyBackPlayerBet), default(global::haxe.lang.Null<object>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateTableStateAction", "lorvinor.controllers.GameTableActionBuilder", "GameTableActionBuilder.hx"}, new int[]{1981972957}, new double[]{503}));
			}
			else
			{
				getCallBackAction = new momo.ext.actions.EmptyAction();
			}
			
			Evtero.Actions.AbstractAction dropLabelsAction = this.forceDropLabelsAction();
			Evtero.Actions.AbstractAction updateWinningPot = this._gameScene.updateWinningPotAnimation(pokerRoundInfo.Pot);
			Evtero.Actions.AbstractAction showCommunityCards = default(Evtero.Actions.AbstractAction);
			// Community cards are shown only when there are cards and roundStatus is not 4.
			if (( pokerRoundInfo.Cards.length > 0 ) && ( pokerRoundInfo.roundStatus != 4 ))
			{
				showCommunityCards = this._gameScene.showCommunityCardsAnimation(pokerRoundInfo.Cards);
			}
			else
			{
				showCommunityCards = new momo.ext.actions.EmptyAction();
			}
			
			Evtero.Actions.FuncAction setUserState = momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_updateTableStateAction_520__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
			// Buttons are hidden before any bet, label, pot or card animation, and the user-state
			// function runs last.
			return new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{hideButtons, getCallBackAction, dropLabelsAction, updateWinningPot, showCommunityCards, setUserState}));
		}
		
		
		/// <summary>
		/// Captures betAmount and the builder. Used for codes 9, 3 and 5 in both real and fake
		/// action animations.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction dropLabelsAction(double betAmount)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_dropLabelsAction_529__Fun(betAmount, _gthis)) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Same kind of wrapper as dropLabelsAction but without an amount. Used only in
		/// updateTableStateAction.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction forceDropLabelsAction()
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_forceDropLabelsAction_535__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Wraps a function object that captures playerId and the builder in a LazyAction, not a
		/// FuncAction.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction startPlayerTurnAnimation(double playerId)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			return new momo.ext.actions.LazyAction(((global::haxe.lang.Function) (new GameTableActionBuilder_startPlayerTurnAnimation_541__Fun(playerId, _gthis)) ));
		}
		
		
		/// <summary>
		/// Defers stopping every turn animation into a FuncAction that captures only the builder.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction stopAllPlayerTurnAnimations()
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			Evtero.Actions.FuncAction __temp_stmt229 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_stopAllPlayerTurnAnimations_565__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
			return __temp_stmt229;
		}
		
		
		/// <summary>
		/// Asks the processor for the winners. With none, it logs a warning and returns
		/// EmptyAction.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction roundFinishedAnimation(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo)
		{
			Evtero.Actions.AbstractAction toReturn = default(Evtero.Actions.AbstractAction);
			Array<object> winners = this._gameTableProcessor.getWinners(pokerRoundInfo);
			if (winners.length > 0)
			{
				toReturn = this.roundFinishedAnimationForWinners(winners, pokerRoundInfo);
			}
			else
			{
				global::lorvinor.log.PFLog.w("NO WINNERS!", default(global::haxe.lang.Null<object>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"roundFinishedAnimation", "lorvinor.controllers.GameTableActionBuilder", "GameTableActionBuilder.hx"}, new int[]{1981972957}, new double[]{580}));
				toReturn = new momo.ext.actions.EmptyAction();
			}
			
			return toReturn;
		}
		
		
		/// <summary>
		/// Chooses between two end-of-round sequences depending on what onePlayerLeft returns.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction roundFinishedAnimationForWinners(Array<object> winners, global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo)
		{
			Evtero.Actions.AbstractAction toReturn = default(Evtero.Actions.AbstractAction);
			// The flag named showdown is true when onePlayerLeft returns true for the players.
			bool showdown = this._gameTableProcessor.onePlayerLeft(pokerRoundInfo.Players);
			if (showdown)
			{
				// Shows the show-cards button, then the chat panel, then a simple win animation
				// for winners[0] only.
				toReturn = new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.displayShowCardsButtonAction(), this.showBottomChatPanelAction(pokerRoundInfo.ChatTextGroups, default(global::haxe.lang.Null<int>)), this.simpleWinAnimationAction(((global::lorvinor.data.dto.PlayerInTableDTO) (winners[0]) ), pokerRoundInfo.Pot)}));
			}
			else
			{
				// Reveals cards, highlights winners[0]'s hand (named from its score and the game
				// mode, with its bestCardIndices), shows chat, and then plays the full win
				// animation for the whole winners list.
				toReturn = new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.showdownAction(pokerRoundInfo), this.showWinHandAction(global::lorvinor.utils.GameUtils.handNameFromScore(((global::lorvinor.data.dto.PlayerInTableDTO) (winners[0]) ).Score, pokerRoundInfo.gameMode), ((global::lorvinor.data.dto.PlayerInTableDTO) (winners[0]) ).bestCardIndices), this.showBottomChatPanelAction(pokerRoundInfo.ChatTextGroups, default(global::haxe.lang.Null<int>)), this.winAnimationAction(winners, pokerRoundInfo.Pot, pokerRoundInfo.gameMode)}));
			}
			
			return toReturn;
		}
		
		
		/// <summary>
		/// Passes the hand name and card indices straight to the scene's highlight action.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction showWinHandAction(string handName, Array<int> bestCardsIds)
		{
			return this._gameScene.highlightCommunityCardsAction(handName, bestCardsIds);
		}
		
		
		/// <summary>
		/// Passes the single winner and the pot to the scene's win animation for the case without a
		/// showdown.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction simpleWinAnimationAction(global::lorvinor.data.dto.PlayerInTableDTO winner, double pot)
		{
			return this._gameScene.noShowdownWinAnimation(winner, pot);
		}
		
		
		/// <summary>
		/// Passes all winners, the pot and the game mode to the scene's full win animation.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction winAnimationAction(Array<object> winners, double pot, string gameMode)
		{
			return this._gameScene.winAnimation(winners, pot, gameMode);
		}
		
		
		/// <summary>
		/// Returns the scene's show-cards button action unchanged.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction displayShowCardsButtonAction()
		{
			return this._gameScene.displayUserShowCardsButtonAction();
		}
		
		
		/// <summary>
		/// With fastEndOfTheRound set, the player cards are followed by revealing the community
		/// cards one by one. Otherwise only the player cards are shown.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction showdownAction(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo)
		{
			if (this._gameTableProcessor.fastEndOfTheRound)
			{
				return new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.showPlayersCardsAction(pokerRoundInfo.Players), this.showCommunityCardsOneByOneAction(pokerRoundInfo.Cards)}));
			}
			
			return this.showPlayersCardsAction(pokerRoundInfo.Players);
		}
		
		
		/// <summary>
		/// Returns the scene's reveal animation for the given players unchanged.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction showPlayersCardsAction(Array<object> players)
		{
			return this._gameScene.showPlayersCardsAnimation(players);
		}
		
		
		/// <summary>
		/// Returns the scene's one-by-one reveal of the given community cards unchanged.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction showCommunityCardsOneByOneAction(Array<int> cards)
		{
			return this._gameScene.showCommunityCardsDramaticAnimation(cards);
		}
		
		
		/// <summary>
		/// Animates a user action locally at seat 0, using the same label rule as
		/// pokerActionAnimation.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction fakeActionAnimation(int actionId, double amount)
		{
			Array<object> animations = new Array<object>(new object[]{});
			if (actionId == 2)
			{
				// Code 2 adds the user's current bet. For example, amount 50 with userBetAmount 20
				// animates 70. amount is a value parameter, so the caller's value is unchanged.
				amount += this._gameTableProcessor.userBetAmount;
			}
			
			if (( ( actionId == 9 ) || ( actionId == 3 ) ) || ( actionId == 5 ))
			{
				animations.push(this.dropLabelsAction(amount));
			}
			
			// Seat 0 is used here, not a position looked up through the processor.
			animations.push(this._gameScene.pokerActionAnimation(actionId, amount, 0));
			return new momo.ext.actions.SingleFrameSequence(animations);
		}
		
		
		/// <summary>
		/// Reverses a local action. Codes 5, 2, 9 and 3 replay the animation, code 4 gets its own
		/// FuncAction, and any other code gives EmptyAction.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction undofakeActionAnimation(int actionId)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			if (( ( ( actionId == 5 ) || ( actionId == 2 ) ) || ( actionId == 9 ) ) || ( actionId == 3 ))
			{
				// The replay uses the processor's userBetAmount rather than the amount that was
				// faked, again at seat 0.
				return this._gameScene.pokerActionAnimation(actionId, this._gameTableProcessor.userBetAmount, 0);
			}
			
			if (actionId == 4)
			{
				// Code 4 returns a FuncAction that captures only the builder.
				return momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_undofakeActionAnimation_663__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
			}
			
			return new momo.ext.actions.EmptyAction();
		}
		
		
		/// <summary>
		/// Defers showing chat messages into a FuncAction that captures players and the builder.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction showChatMessagesAction(Array<object> players)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			Evtero.Actions.FuncAction __temp_stmt230 = momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_showChatMessagesAction_676__Fun(players, _gthis)) ), default(global::haxe.lang.Null<bool>));
			return __temp_stmt230;
		}
		
		
		/// <summary>
		/// Defers resetting the hand-rank chart into a FuncAction that captures only the builder.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction resetHandRankChartAction()
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_resetHandRankChartAction_689__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Defers the chart update into a FuncAction that captures players, gameMode and the
		/// builder.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction updateHandRankChartAction(Array<object> players, string gameMode)
		{
			global::lorvinor.controllers.GameTableActionBuilder _gthis = this;
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new GameTableActionBuilder_updateHandRankChartAction_695__Fun(players, gameMode, _gthis)) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// The user id, stored as a double and compared with PokerPlayerId to tell the user's own
		/// actions apart.
		/// </summary>
		public double _userId;
		
		/// <summary>
		/// Emitted once per addPlayers call with the mapped player list.
		/// </summary>
		public global::momo.signals.SignalBase1<object> onNewPlayersAdded;
		
		/// <summary>
		/// Used only by updateUserLevel, and not set by either constructor.
		/// </summary>
		public global::lorvinor.events.EventDispatcher eventDispatcher;
		
		public global::lorvinor.logic.GameTableChatHelper _chatHelper;
		
		public global::lorvinor.logic.PokerActionsHelper _pokerActionsHelper;
		
		public global::lorvinor.gametable.GameTableModel _gameTableModel;
		
		public global::lorvinor.logic.GameTableProcessor _gameTableProcessor;
		
		public global::lorvinor.presenters.handrankchart.HandRankChartController _handRankChart;
		
		/// <summary>
		/// The view controller that every animation and direct update goes through.
		/// </summary>
		public global::lorvinor.gametable.GameTableViewController _gameScene;
		
		/// <summary>
		/// Numeric write path, which handles only _userId. Any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (hash == 812010661)
			{
				return this._userId = ((double) (value) );
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Each field's hash selects a case that casts value to the field's type. The original
		/// object is returned, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 937155471:
				{
					// The signal is cast through __hx_cast to the object-typed signal type.
					this.onNewPlayersAdded = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 2111273569:
				{
					this.eventDispatcher = ((global::lorvinor.events.EventDispatcher) (value) );
					return value;
				}
				
				
				case 812010661:
				{
					this._userId = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 505597829:
				{
					this._chatHelper = ((global::lorvinor.logic.GameTableChatHelper) (value) );
					return value;
				}
				
				
				case 1149062321:
				{
					this._pokerActionsHelper = ((global::lorvinor.logic.PokerActionsHelper) (value) );
					return value;
				}
				
				
				case 1495616492:
				{
					this._gameTableModel = ((global::lorvinor.gametable.GameTableModel) (value) );
					return value;
				}
				
				
				case 627426069:
				{
					this._gameTableProcessor = ((global::lorvinor.logic.GameTableProcessor) (value) );
					return value;
				}
				
				
				case 930147940:
				{
					this._handRankChart = ((global::lorvinor.presenters.handrankchart.HandRankChartController) (value) );
					return value;
				}
				
				
				case 160383931:
				{
					this._gameScene = ((global::lorvinor.gametable.GameTableViewController) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// A method hash returns a new Closure on every read, so two reads give different objects.
		/// A field hash returns the field's current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 535356848:
				{
					return new global::haxe.lang.Closure(this, "updateHandRankChartAction", 535356848);
				}
				
				
				case 1017337258:
				{
					return new global::haxe.lang.Closure(this, "resetHandRankChartAction", 1017337258);
				}
				
				
				case 1597530871:
				{
					return new global::haxe.lang.Closure(this, "showChatMessagesAction", 1597530871);
				}
				
				
				case 663562421:
				{
					return new global::haxe.lang.Closure(this, "undofakeActionAnimation", 663562421);
				}
				
				
				case 1780222041:
				{
					return new global::haxe.lang.Closure(this, "fakeActionAnimation", 1780222041);
				}
				
				
				case 1889221718:
				{
					return new global::haxe.lang.Closure(this, "showCommunityCardsOneByOneAction", 1889221718);
				}
				
				
				case 998510660:
				{
					return new global::haxe.lang.Closure(this, "showPlayersCardsAction", 998510660);
				}
				
				
				case 113111285:
				{
					return new global::haxe.lang.Closure(this, "showdownAction", 113111285);
				}
				
				
				case 1204662572:
				{
					return new global::haxe.lang.Closure(this, "displayShowCardsButtonAction", 1204662572);
				}
				
				
				case 1593153822:
				{
					return new global::haxe.lang.Closure(this, "winAnimationAction", 1593153822);
				}
				
				
				case 127251952:
				{
					return new global::haxe.lang.Closure(this, "simpleWinAnimationAction", 127251952);
				}
				
				
				case 26828932:
				{
					return new global::haxe.lang.Closure(this, "showWinHandAction", 26828932);
				}
				
				
				case 1535797231:
				{
					return new global::haxe.lang.Closure(this, "roundFinishedAnimationForWinners", 1535797231);
				}
				
				
				case 1720962308:
				{
					return new global::haxe.lang.Closure(this, "roundFinishedAnimation", 1720962308);
				}
				
				
				case 1785683436:
				{
					return new global::haxe.lang.Closure(this, "stopAllPlayerTurnAnimations", 1785683436);
				}
				
				
				case 1317515364:
				{
					return new global::haxe.lang.Closure(this, "startPlayerTurnAnimation", 1317515364);
				}
				
				
				case 770786287:
				{
					return new global::haxe.lang.Closure(this, "forceDropLabelsAction", 770786287);
				}
				
				
				case 1566437348:
				{
					return new global::haxe.lang.Closure(this, "dropLabelsAction", 1566437348);
				}
				
				
				case 62925666:
				{
					return new global::haxe.lang.Closure(this, "updateTableStateAction", 62925666);
				}
				
				
				case 704276877:
				{
					return new global::haxe.lang.Closure(this, "hideBottomPanelAction", 704276877);
				}
				
				
				case 658260853:
				{
					return new global::haxe.lang.Closure(this, "pokerActionAnimation", 658260853);
				}
				
				
				case 707038755:
				{
					return new global::haxe.lang.Closure(this, "showPokerActionsAnimation", 707038755);
				}
				
				
				case 2009253361:
				{
					return new global::haxe.lang.Closure(this, "roundStartedAnimation", 2009253361);
				}
				
				
				case 830977005:
				{
					return new global::haxe.lang.Closure(this, "syncPlayersAction", 830977005);
				}
				
				
				case 1394282313:
				{
					return new global::haxe.lang.Closure(this, "forceUpdatePlayersStateAction", 1394282313);
				}
				
				
				case 974796565:
				{
					return new global::haxe.lang.Closure(this, "hideBottomChatPanelAction", 974796565);
				}
				
				
				case 1088207610:
				{
					return new global::haxe.lang.Closure(this, "showBottomChatPanelAction", 1088207610);
				}
				
				
				case 1504020688:
				{
					return new global::haxe.lang.Closure(this, "updateChatState", 1504020688);
				}
				
				
				case 516338854:
				{
					return new global::haxe.lang.Closure(this, "updateChatStateAction", 516338854);
				}
				
				
				case 1807782896:
				{
					return new global::haxe.lang.Closure(this, "updateUserLevel", 1807782896);
				}
				
				
				case 122469520:
				{
					return new global::haxe.lang.Closure(this, "updateBottomPanel", 122469520);
				}
				
				
				case 2054109286:
				{
					return new global::haxe.lang.Closure(this, "updateBottomPanelAction", 2054109286);
				}
				
				
				case 2104030333:
				{
					return new global::haxe.lang.Closure(this, "updateUserState", 2104030333);
				}
				
				
				case 158179347:
				{
					return new global::haxe.lang.Closure(this, "updateUserStateAction", 158179347);
				}
				
				
				case 1526186786:
				{
					return new global::haxe.lang.Closure(this, "restartTableActionForNewRound", 1526186786);
				}
				
				
				case 1609430849:
				{
					return new global::haxe.lang.Closure(this, "clearTable", 1609430849);
				}
				
				
				case 1906259409:
				{
					return new global::haxe.lang.Closure(this, "addPlayers", 1906259409);
				}
				
				
				case 576034919:
				{
					return new global::haxe.lang.Closure(this, "addPlayersAction", 576034919);
				}
				
				
				case 107418724:
				{
					return new global::haxe.lang.Closure(this, "removePlayersAction", 107418724);
				}
				
				
				case 1747859222:
				{
					return new global::haxe.lang.Closure(this, "removePlayersAnimation", 1747859222);
				}
				
				
				case 1104110878:
				{
					return new global::haxe.lang.Closure(this, "addJoinedPlayersAction", 1104110878);
				}
				
				
				case 222398008:
				{
					return new global::haxe.lang.Closure(this, "updateMovedPlayersPositionsAction", 222398008);
				}
				
				
				case 1178494329:
				{
					return new global::haxe.lang.Closure(this, "updateUserView", 1178494329);
				}
				
				
				case 980116295:
				{
					return new global::haxe.lang.Closure(this, "updateGameSceneAction", 980116295);
				}
				
				
				case 546924625:
				{
					return new global::haxe.lang.Closure(this, "updateHandMeter", 546924625);
				}
				
				
				case 1153215207:
				{
					return new global::haxe.lang.Closure(this, "updateHandMeterAction", 1153215207);
				}
				
				
				case 937155471:
				{
					return this.onNewPlayersAdded;
				}
				
				
				case 2111273569:
				{
					return this.eventDispatcher;
				}
				
				
				case 812010661:
				{
					return this._userId;
				}
				
				
				case 505597829:
				{
					return this._chatHelper;
				}
				
				
				case 1149062321:
				{
					return this._pokerActionsHelper;
				}
				
				
				case 1495616492:
				{
					return this._gameTableModel;
				}
				
				
				case 627426069:
				{
					return this._gameTableProcessor;
				}
				
				
				case 930147940:
				{
					return this._handRankChart;
				}
				
				
				case 160383931:
				{
					return this._gameScene;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read path, which returns _userId without conversion. Any other hash goes to the
		/// base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (hash == 812010661)
			{
				return this._userId;
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Unpacks dynargs by position and calls the matching method. Void methods break out of the
		/// switch and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 535356848:
				{
					return this.updateHandRankChartAction(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 1017337258:
				{
					return this.resetHandRankChartAction();
				}
				
				
				case 1597530871:
				{
					return this.showChatMessagesAction(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ));
				}
				
				
				case 663562421:
				{
					return this.undofakeActionAnimation(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 1780222041:
				{
					return this.fakeActionAnimation(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
				}
				
				
				case 1889221718:
				{
					return this.showCommunityCardsOneByOneAction(((Array<int>) (Array<object>.__hx_cast<int>(((Array) (dynargs[0]) ))) ));
				}
				
				
				case 998510660:
				{
					return this.showPlayersCardsAction(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ));
				}
				
				
				case 113111285:
				{
					return this.showdownAction(((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[0]) ));
				}
				
				
				case 1204662572:
				{
					return this.displayShowCardsButtonAction();
				}
				
				
				case 1593153822:
				{
					return this.winAnimationAction(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
				}
				
				
				case 127251952:
				{
					return this.simpleWinAnimationAction(((global::lorvinor.data.dto.PlayerInTableDTO) (dynargs[0]) ), global::haxe.lang.Runtime.toDouble(dynargs[1]));
				}
				
				
				case 26828932:
				{
					return this.showWinHandAction(global::haxe.lang.Runtime.toString(dynargs[0]), ((Array<int>) (Array<object>.__hx_cast<int>(((Array) (dynargs[1]) ))) ));
				}
				
				
				case 1535797231:
				{
					return this.roundFinishedAnimationForWinners(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ), ((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[1]) ));
				}
				
				
				case 1720962308:
				{
					return this.roundFinishedAnimation(((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[0]) ));
				}
				
				
				case 1785683436:
				{
					return this.stopAllPlayerTurnAnimations();
				}
				
				
				case 1317515364:
				{
					return this.startPlayerTurnAnimation(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
				
				case 770786287:
				{
					return this.forceDropLabelsAction();
				}
				
				
				case 1566437348:
				{
					return this.dropLabelsAction(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
				
				case 62925666:
				{
					return this.updateTableStateAction(((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[0]) ));
				}
				
				
				case 704276877:
				{
					return this.hideBottomPanelAction();
				}
				
				
				case 658260853:
				{
					return this.pokerActionAnimation(((global::lorvinor.data.dto.PokerActionDTO) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
				}
				
				
				case 707038755:
				{
					return this.showPokerActionsAnimation(((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[0]) ));
				}
				
				
				case 2009253361:
				{
					return this.roundStartedAnimation(((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[0]) ));
				}
				
				
				case 830977005:
				{
					return this.syncPlayersAction(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ));
				}
				
				
				case 1394282313:
				{
					return this.forceUpdatePlayersStateAction(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ));
				}
				
				
				case 974796565:
				{
					return this.hideBottomChatPanelAction();
				}
				
				
				case 1088207610:
				{
					// The optional duration comes in through Null.ofDynamic, so a missing argument
					// has no value and showBottomChatPanelAction falls back to 5000.
					return this.showBottomChatPanelAction(((Array<int>) (Array<object>.__hx_cast<int>(((Array) (dynargs[0]) ))) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 1504020688:
				{
					this.updateChatState(((Array<int>) (Array<object>.__hx_cast<int>(((Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 516338854:
				{
					return this.updateChatStateAction(((Array<int>) (Array<object>.__hx_cast<int>(((Array) (dynargs[0]) ))) ));
				}
				
				
				case 1807782896:
				{
					return this.updateUserLevel(((global::lorvinor.data.dto.PlayerExperienceDTO) (dynargs[0]) ));
				}
				
				
				case 122469520:
				{
					// Both optional arguments arrive without a value when missing, so
					// updateBottomPanel defaults them to 0.
					this.updateBottomPanel(((global::lorvinor.data.dto.OptionalActionsDTO) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[2]));
					break;
				}
				
				
				case 2054109286:
				{
					return this.updateBottomPanelAction(((global::lorvinor.data.dto.OptionalActionsDTO) (dynargs[0]) ));
				}
				
				
				case 2104030333:
				{
					this.updateUserState();
					break;
				}
				
				
				case 158179347:
				{
					return this.updateUserStateAction();
				}
				
				
				case 1526186786:
				{
					return this.restartTableActionForNewRound();
				}
				
				
				case 1609430849:
				{
					this.clearTable();
					break;
				}
				
				
				case 1906259409:
				{
					// A missing playSound argument arrives without a value, which addPlayers
					// treats as true.
					this.addPlayers(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 576034919:
				{
					return this.addPlayersAction(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ));
				}
				
				
				case 107418724:
				{
					return this.removePlayersAction(((Array<int>) (Array<object>.__hx_cast<int>(((Array) (dynargs[0]) ))) ));
				}
				
				
				case 1747859222:
				{
					return this.removePlayersAnimation(((Array<int>) (Array<object>.__hx_cast<int>(((Array) (dynargs[0]) ))) ));
				}
				
				
				case 1104110878:
				{
					return this.addJoinedPlayersAction(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
				}
				
				
				case 222398008:
				{
					return this.updateMovedPlayersPositionsAction(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ));
				}
				
				
				case 1178494329:
				{
					return this.updateUserView(((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[0]) ));
				}
				
				
				case 980116295:
				{
					return this.updateGameSceneAction(((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
				}
				
				
				case 546924625:
				{
					this.updateHandMeter(((global::lorvinor.data.dto.HandOMeterDTO) (dynargs[0]) ), ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[1]) ))) ), global::haxe.lang.Runtime.toString(dynargs[2]));
					break;
				}
				
				
				case 1153215207:
				{
					return this.updateHandMeterAction(((global::lorvinor.data.dto.HandOMeterDTO) (dynargs[0]) ), ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[1]) ))) ), global::haxe.lang.Runtime.toString(dynargs[2]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void cases: updateChatState, updateBottomPanel, updateUserState,
			// clearTable, addPlayers and updateHandMeter.
			return null;
		}
		
		
		/// <summary>
		/// Adds the nine field names declared here, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("onNewPlayersAdded");
			baseArr.push("eventDispatcher");
			baseArr.push("_userId");
			baseArr.push("_chatHelper");
			baseArr.push("_pokerActionsHelper");
			baseArr.push("_gameTableModel");
			baseArr.push("_gameTableProcessor");
			baseArr.push("_handRankChart");
			baseArr.push("_gameScene");
			base.__hx_getFields(baseArr);
		}
	}
}
