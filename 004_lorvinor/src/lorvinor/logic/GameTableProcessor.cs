/*
 * Turns each poker round snapshot from the server into table state for the client. That state
 * covers where each player sits relative to the local user, and who joined, moved or left. It also
 * covers each player's bet in the betting round just closed, the user's state flag and the user's
 * turn timer. processRoundInfo is the entry point: on valid data it updates gameTableState first,
 * then runs timings, players, optional actions and bets in a fixed order, because later steps read
 * the seat and status that the update stores. Position maps persist between calls, so each
 * snapshot is compared with the previous one to fill the joined, moved and left lists. The turn
 * countdown runs on a frame-pulse animator, and timesUp fires when the started countdown ends or
 * finds no time left.
 */
using momo.ext;
using momo.signals;
using momo.system;
using lorvinor.data.dto;
using lorvinor.events;
using lorvinor.gametable;
using lorvinor.log;
using lorvinor.models;
using lorvinor.utils;
using haxe.ds;
using haxe.lang;

namespace lorvinor.logic
{
	/// <summary>
	/// Keeps table state between snapshots for one user id and seat count given at construction;
	/// everything else is rebuilt from snapshots or cleared by fullReset.
	/// </summary>
	public class GameTableProcessor : HxObject
	{
		/// <summary>
		/// Receives the raw player list first in every processPlayers call.
		/// </summary>
		public GameTableModel _gameTableModel;
		/// <summary>
		/// Upper bound of local positions; the wrap arithmetic in the position methods adds or
		/// subtracts it.
		/// </summary>
		public int _seatCount;
		/// <summary>
		/// Compared with PokerPlayerId and CurrentPlayerTurn to find the local user in each
		/// snapshot.
		/// </summary>
		public double _userId;
		/// <summary>
		/// Player id to local table position from the latest processed snapshot; keys are the id's
		/// string form, read through _map.
		/// </summary>
		public FloatMap<int> _playersMap;
		/// <summary>
		/// Player id to the amount put in during the betting round just closed; recreated on every
		/// processBets and filled only when the round status changed.
		/// </summary>
		public FloatMap<double> _playerBetMap;
		/// <summary>
		/// Player list of the last processPlayers call after spectators were removed;
		/// isPlayerOnTable searches it.
		/// </summary>
		public Array<object> _playersInTable;
		/// <summary>
		/// External user id to poker player id, letting getPlayerPositionByExternalId reach
		/// _playersMap.
		/// </summary>
		public StringMap<double> _playersIdMap;
		public Evtero.IFramePulse _framePulse;
		public IEventDispatcher _eventDispatcher;
		/// <summary>
		/// The running animator for either the pre-countdown or the countdown; at most one exists
		/// because both creation paths dispose the previous one first.
		/// </summary>
		public ReversibleProgressAnimator _turnTimeAnimator;
		/// <summary>
		/// Index into the action sequence where unplayedPlayerActions starts; set from outside via
		/// saveActionIndex and reset to 0 by both reset methods.
		/// </summary>
		public int _actionIndex;
		public double currentTurnPlayerId;
		public string gameMode;
		/// <summary>
		/// Milliseconds left for the user's turn; the animator callback keeps overwriting it while
		/// a countdown runs.
		/// </summary>
		public double timeLeft;
		public SignalBase0 timesUp;
		public GameTableState gameTableState;
		/// <summary>
		/// One of 0, 1, 2, 4, 8 or 16 as chosen by getUserStateFlag; isUserAtTable treats 0 and 1
		/// as not at the table.
		/// </summary>
		public int userState;
		public double userBetAmount;
		public bool isUsersTurn;
		public bool waitingForUserAction;
		public bool invalidPokerRoundData;
		public bool roundStatusChanged;
		public bool fastEndOfTheRound;
		/// <summary>
		/// Id of the single player holding the first sorted bet amount in the closed betting round,
		/// or 0; see processBets.
		/// </summary>
		public double getMoneyBackPlayerId;
		/// <summary>
		/// Rebuilt by each processPlayers call: positions that emptied, players whose position
		/// moved, and players new to the table.
		/// </summary>
		public Array<int> playersLeftTable;
		public Array<object> playersChangedTableSeat;
		public Array<object> playersJoinedTable;
		public PlayerExperienceDTO playerLevelData;
		/// <summary>
		/// Slots holding a UserId or null, built by proceedPlayers in reversed position order.
		/// </summary>
		public Array<object> playersOnTable;

		/// <summary>
		/// Sets no fields: collections, gameTableState and the dependencies stay null, and
		/// processRoundInfo dereferences gameTableState.
		/// </summary>
		public GameTableProcessor(EmptyObject empty)
		{
		}
		
		/// <summary>
		/// Delegates all setup to the static initializer below.
		/// </summary>
		public GameTableProcessor(double userId, int seatCount, Evtero.IFramePulse framePulse, IEventDispatcher eventDispatcher, GameTableModel gameTableModel)
		{
			global::lorvinor.logic.GameTableProcessor.__hx_ctor_pf_logic_GameTableProcessor(this, userId, seatCount, framePulse, eventDispatcher, gameTableModel);
		}
		
		/// <summary>
		/// The dependencies are stored before fullReset. fullReset stops the countdown and creates
		/// gameTableState, the maps and the zeroed counters that processRoundInfo relies on.
		/// </summary>
		public static void __hx_ctor_pf_logic_GameTableProcessor(GameTableProcessor __hx_this, double userId, int seatCount, Evtero.IFramePulse framePulse, IEventDispatcher eventDispatcher, GameTableModel gameTableModel)
		{
			__hx_this.playersOnTable = new Array<object>();
			
			__hx_this.playersJoinedTable = new Array<object>();
			
			__hx_this.playersChangedTableSeat = new Array<object>();
			
			__hx_this.playersLeftTable = new Array<int>();
			
			__hx_this.getMoneyBackPlayerId = 0;
			
			__hx_this.invalidPokerRoundData = false;
			
			__hx_this.userBetAmount = 0;
			
			__hx_this.userState = 0;
			
			// Created once and left alone by fullReset, so listeners stay attached across resets.
			__hx_this.timesUp = momo.signals._Signal0.Signal0_Impl_._new();
			
			__hx_this._seatCount = seatCount;
			__hx_this._userId = userId;
			__hx_this._framePulse = framePulse;
			__hx_this._eventDispatcher = eventDispatcher;
			__hx_this._gameTableModel = gameTableModel;
			__hx_this.fullReset();
		}
		
		/// <summary>
		/// Builds the position record passed to every log call: method name, class name and file
		/// name, with the given number.
		/// </summary>
		private static DynamicObject posInfos(string methodName, double lineNumber)
		{
			return new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{methodName, "lorvinor.logic.GameTableProcessor", "GameTableProcessor.hx"}, new int[]{1981972957}, new double[]{lineNumber});
		}
		
		/// <summary>
		/// Handles one snapshot. force counts only when it has a value and is true, so a null force
		/// acts as false. Returns false when get_isValid fails. In that case only gameTableState is
		/// updated, and the player, bet and timer data from the last valid snapshot stay in place.
		/// </summary>
		public virtual bool processRoundInfo(PokerRoundInfoDTO pokerRoundInfo, Null<bool> force)
		{
			bool networkForce = force.hasValue && force.value;
			if (pokerRoundInfo.get_isValid())
			{
				this.invalidPokerRoundData = false;
				this.gameMode = pokerRoundInfo.gameMode;
				// Compared against the previous snapshot's status, so this has to run before
				// gameTableState.update.
				this.roundStatusChanged = pokerRoundInfo.roundStatus != this.gameTableState.roundStatus;
				this.playerLevelData = pokerRoundInfo.PlayerLevelData;
				// Reaching status 4 from any status other than 3 is flagged as a fast end; e.g. 2
				// then 4 sets it, 3 then 4 does not.
				if (pokerRoundInfo.roundStatus == 4)
				{
					this.fastEndOfTheRound = this.gameTableState.roundStatus != 3;
				}
				else
				{
					this.fastEndOfTheRound = false;
				}
				// Captured before the update so the fallback pot below can build on the previous
				// snapshot's pot.
				double prevPot = this.gameTableState.potAmount;
				this.gameTableState.update(pokerRoundInfo);
				// Runs after the update because getUserStateFlag reads gameTableState.userSeat.
				this.userState = this.getUserStateFlag(pokerRoundInfo);
				this.processTimings(pokerRoundInfo);
				// removeSpectators inside processPlayers shortens pokerRoundInfo.Players in place,
				// so every later step here works on the filtered list. proceedPlayers at the end
				// relies on the tablePosition values assigned here.
				this.processPlayers(pokerRoundInfo.Players, pokerRoundInfo.Actions, networkForce);
				this.processUserRaiseActions(pokerRoundInfo.OptionalActions);
				this.processBets(pokerRoundInfo);
				// When the status changed but the pot came as 0, the pot is rebuilt as the
				// previous pot plus this round's collected bets, e.g. 300 + 50 + 50 = 400. If that
				// is still 0, the sum of every player's TotalWin is used instead.
				if (this.roundStatusChanged && pokerRoundInfo.Pot == 0)
				{
					pokerRoundInfo.Pot = prevPot + this.calculateRoundPotValue();
					if (pokerRoundInfo.Pot == 0)
					{
						Array<object> roundPlayers = pokerRoundInfo.Players;
						int p = 0;
						while (p < roundPlayers.length)
						{
							PlayerInTableDTO player = (PlayerInTableDTO)(roundPlayers[p]);
							p++;
							pokerRoundInfo.Pot += player.TotalWin;
						}
					}
					PFLog.d("CALCULATED POT = " + Runtime.toString(pokerRoundInfo.Pot), null, posInfos("processRoundInfo", 116));
				}
				// A new round status clears the current turn owner.
				if (this.roundStatusChanged)
				{
					this.currentTurnPlayerId = 0;
				}
				PlayerInTableDTO userInfo = this.getCurrentUserInfo(pokerRoundInfo.Players);
				// 0 when the user is not in the player list.
				this.userBetAmount = userInfo != null ? userInfo.CurrentBet : 0;
				this.proceedPlayers(pokerRoundInfo.Players);
			}
			else
			{
				PFLog.w("INVALID POKER ROUND DATA: Actions = null", null, posInfos("processRoundInfo", 131));
				this.invalidPokerRoundData = true;
				this.gameTableState.update(pokerRoundInfo);
			}
			return !this.invalidPokerRoundData;
		}
		
		/// <summary>
		/// Sums every value in _playerBetMap through its dynamic iterator; 0 when processBets
		/// stored nothing.
		/// </summary>
		public virtual double calculateRoundPotValue()
		{
			double potSum = 0.0;
			object betIterator = this._playerBetMap.iterator();
			while (Runtime.toBool(Runtime.callField(betIterator, "hasNext", 407283053, (Array)null)))
			{
				double bet = Runtime.toDouble(Runtime.callField(betIterator, "next", 1224901875, (Array)null));
				potSum += bet;
			}
			return potSum;
		}
		
		/// <summary>
		/// Checks run in priority order and the first match wins: unseated gives 0, observer 1, no
		/// cards with Status 0 gives 2, playerStatus 3 with cards gives 4, then cards give 16 and
		/// no cards 8. A seated user missing from Players has userStatus -1 and no cards, so gets 1
		/// or 8.
		/// </summary>
		public virtual int getUserStateFlag(PokerRoundInfoDTO pokerRoundInfo)
		{
			int flag = 0;
			PlayerInTableDTO userInfo = this.getCurrentUserInfo(pokerRoundInfo.Players);
			int userStatus = -1;
			bool hasCards = false;
			if (userInfo != null)
			{
				userStatus = userInfo.Status;
				hasCards = userInfo.HasCards;
			}
			bool userNotSeated = this.gameTableState.userSeat == -1;
			bool isWaitingTournamentStart = pokerRoundInfo.playerStatus == 3 && hasCards;
			// Observer means playerStatus other than 1, registration still open and no cards.
			bool isNowObserver = pokerRoundInfo.playerStatus != 1 && !pokerRoundInfo.RegistrationClose && !hasCards;
			bool onLookingAtCards = !hasCards && userStatus == 0;
			if (userNotSeated)
			{
				flag = 0;
			}
			else
			{
				if (isNowObserver)
				{
					flag = 1;
				}
				else
				{
					if (onLookingAtCards)
					{
						flag = 2;
					}
					else
					{
						if (isWaitingTournamentStart)
						{
							flag = 4;
						}
						else
						{
							if (hasCards)
							{
								flag = 16;
							}
							else
							{
								flag = 8;
							}
						}
					}
				}
			}
			return flag;
		}
		
		/// <summary>
		/// Rebuilds _playerBetMap and getMoneyBackPlayerId from scratch; they stay empty and 0
		/// unless the round status changed and Actions is non-empty.
		/// </summary>
		public virtual void processBets(PokerRoundInfoDTO pokerRoundInfo)
		{
			this._playerBetMap = new FloatMap<double>();
			this.getMoneyBackPlayerId = 0;
			Array<object> actionSeq = pokerRoundInfo.Actions;
			if (this.roundStatusChanged && actionSeq != null && actionSeq.length > 0)
			{
				int i = actionSeq.length - 1;
				// Chooses the betting round to collect: at status 4 the round of the last action,
				// otherwise the one before the current status, e.g. status 3 collects actions
				// tagged 2.
				int lastActionRoundStatus = pokerRoundInfo.roundStatus == 4 ? ((PokerActionDTO)(actionSeq[i])).RoundStatus : (pokerRoundInfo.roundStatus - 1);
				StringMap<object> betIdsMap = new StringMap<object>();
				Array<double> amountsVector = new Array<double>();
				// Walks backwards, skipping actions tagged with a later round and stopping at the
				// first earlier one.
				while (i >= 0)
				{
					PokerActionDTO action = (PokerActionDTO)(actionSeq[i--]);
					PFLog.i("ACTION_ID: " + Runtime.toString(action.Action) + ", AMOUNT: " + Runtime.toString(action.Amount) + ", PlayerID: " + Runtime.toString(action.PokerPlayerId) + ", PlayerName: " + action.PlayerName + ", Status: " + Runtime.toString(action.RoundStatus), posInfos("processBets", 196));
					if (action.RoundStatus == lastActionRoundStatus)
					{
						// The exists check keeps only the first action met per player, which is
						// that player's latest in the round; actions with value 8 are never
						// recorded as bets.
						if (!this._playerBetMap._map.exists(Std.@string(action.PokerPlayerId)) && action.Action != 8)
						{
							double amount = action.Amount;
							double id = action.PokerPlayerId;
							this._playerBetMap._map.@set(Std.@string(id), amount);
							// betIdsMap groups player ids by amount string, while amountsVector
							// holds each distinct amount once.
							if (betIdsMap.exists(Std.@string(amount)))
							{
								((Array<double>)(betIdsMap.@get(Std.@string(amount)).value)).push(id);
							}
							else
							{
								betIdsMap.@set(Std.@string(amount), new Array<double>(new double[]{id}));
								amountsVector.push(amount);
							}
						}
					}
					else
					{
						if (action.RoundStatus < lastActionRoundStatus)
						{
							break;
						}
					}
				}
				if (GameTableProcessor_processBets_218__Fun.__hx_current == null)
				{
					GameTableProcessor_processBets_218__Fun.__hx_current = new GameTableProcessor_processBets_218__Fun();
				}
				// The comparator instance is created lazily once and reused by later calls.
				amountsVector.sort(GameTableProcessor_processBets_218__Fun.__hx_current);
				double highestBet = amountsVector[0];
				// If exactly one player holds the first sorted amount, that player goes into
				// getMoneyBackPlayerId. Its bet is lowered to the next amount, or to 0 when no
				// other amount exists. E.g. with amounts ordered 100 then 50 and only A at 100,
				// A's bet becomes 50 and A joins the 50 group.
				if (highestBet > 0)
				{
					Array<double> ids = (Array<double>)(betIdsMap.@get(Std.@string(highestBet)).value);
					if (ids != null && ids.length == 1)
					{
						this.getMoneyBackPlayerId = ids[0];
						if (amountsVector.length > 1)
						{
							this._playerBetMap._map.@set(Std.@string(this.getMoneyBackPlayerId), amountsVector[1]);
							((Array<double>)(betIdsMap.@get(Std.@string(amountsVector[1])).value)).push(this.getMoneyBackPlayerId);
						}
						else
						{
							this._playerBetMap._map.@set(Std.@string(this.getMoneyBackPlayerId), 0.0);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets isUsersTurn from CurrentPlayerTurn and clears waitingForUserAction; only
		/// startTurnCountdown sets the latter again.
		/// </summary>
		public virtual void processTimings(PokerRoundInfoDTO pokerRoundInfo)
		{
			this.isUsersTurn = pokerRoundInfo.CurrentPlayerTurn == this._userId;
			this.waitingForUserAction = false;
			if (this.isUsersTurn)
			{
				// TimeLeft arrives as a time string converted to seconds; a negative result is
				// logged and clamped to 0.
				double pureTime = DateUtils.secondsFromTimeString(pokerRoundInfo.TimeLeft);
				if (pureTime < 0)
				{
					PFLog.w("NEGATIVE TURN TIME!", null, posInfos("processTimings", 247));
					pureTime = 0;
				}
				// Converted to milliseconds and shifted by the snapshot timestamp minus the
				// current UTC timestamp; e.g. 15 seconds with a timestamp 1000 behind now gives
				// 15000 - 1000 = 14000.
				this.timeLeft = pureTime * 1000;
				if (pokerRoundInfo.timestamp > 0)
				{
					this.timeLeft += pokerRoundInfo.timestamp - global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp();
				}
				if (this.timeLeft > 0)
				{
					PFLog.d("USERS TURN: PRECOUNTDOWN STARTS..." + Runtime.toString(this.timeLeft), null, posInfos("processTimings", 257));
					this.disposeTurnTimeAnimator();
					// This pre-countdown animator has no finish callback, so it only keeps
					// timeLeft current and never emits timesUp.
					this._turnTimeAnimator = new ReversibleProgressAnimator(this._framePulse, this.timeLeft, new Closure(this, "onTimeValueChanged", 993180783), null, null);
					this._turnTimeAnimator.animate(0, this.timeLeft);
				}
				// Compares the millisecond value with 0.8 of TurnDuration and only logs a warning.
				if (this.timeLeft < (0.8 * pokerRoundInfo.TurnDuration))
				{
					PFLog.w("TOO SMALL TURN TIME! (" + Runtime.toString(this.timeLeft) + ")", null, posInfos("processTimings", 264));
				}
			}
			else
			{
				// Off the user's turn, timeLeft holds TurnDuration times 1000 and no animator is
				// started.
				this.timeLeft = pokerRoundInfo.TurnDuration * 1000;
			}
		}
		
		/// <summary>
		/// Animator value callback; keeps timeLeft current so startTurnCountdown can continue from
		/// it.
		/// </summary>
		public virtual void onTimeValueChanged(double time)
		{
			this.timeLeft = time;
		}
		
		public virtual void onTimeProgressAnimFinished()
		{
			this.processTurnTimeEnd();
		}
		
		/// <summary>
		/// Ends the user's turn and emits timesUp. It runs from the countdown's finish callback, or
		/// directly when no time is left. It does not dispose the animator.
		/// </summary>
		public virtual void processTurnTimeEnd()
		{
			this.isUsersTurn = false;
			this.waitingForUserAction = false;
			this.timesUp.emit();
		}
		
		/// <summary>
		/// Disposes any running animator, including the pre-countdown, then starts one with a
		/// finish callback from the current timeLeft; with timeLeft 0 or less it ends the turn at
		/// once.
		/// </summary>
		public virtual void startTurnCountdown()
		{
			PFLog.d("TURN TIME COUNTDOWN STARTS..." + Runtime.toString(this.timeLeft), null, posInfos("startTurnCountdown", 287));
			this.stopTurnCountdown();
			if (this.timeLeft > 0)
			{
				this.waitingForUserAction = true;
				this._turnTimeAnimator = new ReversibleProgressAnimator(this._framePulse, this.timeLeft, new Closure(this, "onTimeValueChanged", 993180783), null, new Closure(this, "onTimeProgressAnimFinished", 2013417692));
				this._turnTimeAnimator.animate(0, this.timeLeft);
			}
			else
			{
				this.processTurnTimeEnd();
			}
		}
		
		public virtual void stopTurnCountdown()
		{
			this.waitingForUserAction = false;
			this.disposeTurnTimeAnimator();
		}
		
		/// <summary>
		/// Nulls the field after disposing, so a repeated call does nothing.
		/// </summary>
		public virtual void disposeTurnTimeAnimator()
		{
			if (this._turnTimeAnimator != null)
			{
				this._turnTimeAnimator.Dispose();
				this._turnTimeAnimator = null;
			}
		}
		
		/// <summary>
		/// Runs in this order: model update, fresh result lists, then empty maps swapped in while
		/// the old map is kept. Old positions are then shifted if the user's seat moved, and
		/// spectators are dropped. Unless forced, the remaining unseated players that acted are
		/// then placed.
		/// </summary>
		public virtual void processPlayers(Array<object> players, Array<object> actionSeq, bool force)
		{
			this._gameTableModel.udpatePlayers(players);
			this.playersLeftTable = new Array<int>();
			this.playersChangedTableSeat = new Array<object>();
			this.playersJoinedTable = new Array<object>();
			FloatMap<int> oldPlayersMap = this._playersMap;
			this._playersMap = new FloatMap<int>();
			this._playersIdMap = new StringMap<double>();
			// Old positions are translated into the current seat frame so departing players are
			// reported at positions matching the new layout.
			FloatMap<int> repositionedPlayersMap = this.repositionPlayers(oldPlayersMap);
			this.removeSpectators(players, actionSeq, force);
			if (!force)
			{
				this.findVolatilePlayers(players, actionSeq, repositionedPlayersMap);
			}
			int p = 0;
			while (p < players.length)
			{
				PlayerInTableDTO player = (PlayerInTableDTO)(players[p]);
				p++;
				// Positions already set, such as by findVolatilePlayers, are kept; the rest come
				// from Seat.
				if (player.tablePosition < 0)
				{
					player.tablePosition = this.convertSeatToLocalPosition(player.Seat);
				}
				int newPosition = player.tablePosition;
				this._playersMap._map.@set(Std.@string(player.PokerPlayerId), newPosition);
				if (!momo.cs._CsString.CsString_Impl_.isNullOrEmpty(player.ExternalUserId))
				{
					this._playersIdMap.@set(player.ExternalUserId, (double)(player.PokerPlayerId));
				}
				// Join and seat-change detection compare with the untranslated oldPlayersMap, and
				// prevTablePosition is also taken from it.
				if (!oldPlayersMap._map.exists(Std.@string(player.PokerPlayerId)))
				{
					this.playersJoinedTable.push(player);
				}
				else
				{
					if (!Runtime.eq(oldPlayersMap._map.@get(Std.@string(player.PokerPlayerId)).toDynamic(), player.tablePosition))
					{
						player.prevTablePosition = oldPlayersMap._map.@get(Std.@string(player.PokerPlayerId)).value;
						this.playersChangedTableSeat.push(player);
					}
				}
			}
			// Each id in the translated old map but missing from the new one has left. Its
			// translated position is recorded, e.g. old position 3 is reported as 2 when a seated
			// user's seat moved by 1.
			object deadPlayersIterator = repositionedPlayersMap.keys();
			while (Runtime.toBool(Runtime.callField(deadPlayersIterator, "hasNext", 407283053, (Array)null)))
			{
				double deadPlayerId = Runtime.toDouble(Runtime.callField(deadPlayersIterator, "next", 1224901875, (Array)null));
				if (!this._playersMap._map.exists(Std.@string(deadPlayerId)))
				{
					int deadPlayerPosition = repositionedPlayersMap._map.@get(Std.@string(deadPlayerId)).value;
					this.playersLeftTable.push(deadPlayerPosition);
				}
			}
			this._playersInTable = players;
		}
		
		/// <summary>
		/// Returns the same map when userSeatDiff is 0; otherwise builds a new map with each
		/// position shifted by minus userSeatDiff and wrapped into 1..seatCount. E.g. seatCount 5
		/// and diff 2: position 1 becomes -1, then 4. A negative userSeat is also added, and when
		/// userSeat minus diff is -1 the old position goes through convertSeatToLocalPosition
		/// instead.
		/// </summary>
		public virtual FloatMap<int> repositionPlayers(FloatMap<int> playersMap)
		{
			FloatMap<int> repositionedPlayersMap = playersMap;
			if (this.gameTableState.userSeatDiff != 0)
			{
				repositionedPlayersMap = new FloatMap<int>();
				object oldPlayersIterator = playersMap.keys();
				while (Runtime.toBool(Runtime.callField(oldPlayersIterator, "hasNext", 407283053, (Array)null)))
				{
					double playerId = Runtime.toDouble(Runtime.callField(oldPlayersIterator, "next", 1224901875, (Array)null));
					int oldPosition = playersMap._map.@get(Std.@string(playerId)).value;
					int newPosition = oldPosition - this.gameTableState.userSeatDiff;
					if (this.gameTableState.userSeat < 0)
					{
						newPosition += this.gameTableState.userSeat;
					}
					else
					{
						if ((this.gameTableState.userSeat - this.gameTableState.userSeatDiff) == -1)
						{
							newPosition = this.convertSeatToLocalPosition(oldPosition);
						}
					}
					if (newPosition <= 0)
					{
						newPosition += this._seatCount;
					}
					else
					{
						if (newPosition > this._seatCount)
						{
							newPosition -= this._seatCount;
						}
					}
					repositionedPlayersMap._map.@set(Std.@string(playerId), newPosition);
				}
			}
			return repositionedPlayersMap;
		}
		
		/// <summary>
		/// Removes players with a negative Seat from the given array in place, stepping the index
		/// back after each removal so the shifted element is not skipped. With force every such
		/// player goes. Otherwise only those with no actions since _actionIndex, or with a single
		/// action of value 8, are removed.
		/// </summary>
		public virtual void removeSpectators(Array<object> players, Array<object> actionSeq, bool force)
		{
			int i = 0;
			while (i < players.length)
			{
				PlayerInTableDTO player = (PlayerInTableDTO)(players[i++]);
				if (player.Seat < 0)
				{
					if (force)
					{
						players.@remove(player);
						--i;
					}
					else
					{
						Array<int> playedActions = this.unplayedPlayerActions(player.PokerPlayerId, actionSeq);
						if (playedActions.length == 0 || (playedActions.length == 1 && playedActions[0] == 8))
						{
							players.@remove(player);
							--i;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Collects one player's action values from _actionIndex to the end, in sequence order; a
		/// start past the end gives an empty array.
		/// </summary>
		public virtual Array<int> unplayedPlayerActions(double playerId, Array<object> actionSeq)
		{
			Array<int> playerActions = new Array<int>(new int[0]);
			int i = this._actionIndex;
			while (i < actionSeq.length)
			{
				PokerActionDTO action = (PokerActionDTO)(actionSeq[i++]);
				if (action.PokerPlayerId == playerId)
				{
					playerActions.push(action.Action);
				}
			}
			return playerActions;
		}
		
		/// <summary>
		/// Works on the negative-seat players left by removeSpectators, whose test here is the
		/// exact complement of the removal test. A player found in the translated old map keeps
		/// that position; any other is marked HasCards and placed by findVolatilePlayerPosition.
		/// </summary>
		public virtual void findVolatilePlayers(Array<object> players, Array<object> actionSeq, FloatMap<int> oldPlayersMap)
		{
			int p = 0;
			while (p < players.length)
			{
				PlayerInTableDTO player = (PlayerInTableDTO)(players[p]);
				p++;
				if (player.Seat < 0)
				{
					Array<int> playedActions = this.unplayedPlayerActions(player.PokerPlayerId, actionSeq);
					if (playedActions.length > 1 || (playedActions.length == 1 && playedActions[0] != 8))
					{
						if (oldPlayersMap._map.exists(Std.@string(player.PokerPlayerId)))
						{
							PFLog.d("LEAVED PLAYER FOUND: " + Runtime.toString(player.PokerPlayerId), null, posInfos("findVolatilePlayers", 429));
							player.tablePosition = oldPlayersMap._map.@get(Std.@string(player.PokerPlayerId)).value;
						}
						else
						{
							PFLog.d("VOLATILE PLAYER FOUND: " + Runtime.toString(player.PokerPlayerId), null, posInfos("findVolatilePlayers", 433));
							player.HasCards = true;
							player.tablePosition = this.findVolatilePlayerPosition(player.PokerPlayerId, actionSeq, players);
							PFLog.d("VOLATILE POSITION: " + Runtime.toString(player.tablePosition), null, posInfos("findVolatilePlayers", 436));
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Estimates a position for an unseated player from action order. Seated players are mapped
		/// to local positions, and positions held by players with cards or a non-8 action are
		/// marked as taken. The first non-8 action by another seated player sets dealerSeat;
		/// playerIndex counts non-8 actions before it, and volatileIndex counts non-8 actions
		/// before the player's own.
		/// </summary>
		public virtual int findVolatilePlayerPosition(double playerId, Array<object> actionSeq, Array<object> players)
		{
			StringMap<int> playerIdSeatMap = new StringMap<int>();
			Array<int> seatsWithPokerAction = new Array<int>();
			int p = 0;
			while (p < players.length)
			{
				PlayerInTableDTO player = (PlayerInTableDTO)(players[p]);
				p++;
				if (player.Seat >= 0)
				{
					int position = this.convertSeatToLocalPosition(player.Seat);
					playerIdSeatMap.@set(Std.@string(player.PokerPlayerId), position);
					if (player.HasCards)
					{
						seatsWithPokerAction.push(position);
					}
					else
					{
						Array<int> playedActions = this.unplayedPlayerActions(player.PokerPlayerId, actionSeq);
						if (playedActions.length > 1 || (playedActions.length == 1 && playedActions[0] != 8))
						{
							seatsWithPokerAction.push(position);
						}
					}
				}
			}
			int playerIndex = 0;
			int volatileIndex = 0;
			int dealerSeat = -1;
			for (int actionPos = 0; actionPos < actionSeq.length; actionPos++)
			{
				PokerActionDTO action = (PokerActionDTO)(actionSeq[actionPos]);
				if (action.Action != 8)
				{
					if (action.PokerPlayerId != playerId && playerIdSeatMap.exists(Std.@string(action.PokerPlayerId)))
					{
						dealerSeat = playerIdSeatMap.@get(Std.@string(action.PokerPlayerId)).value;
						break;
					}
					++playerIndex;
				}
			}
			for (int actionPos = 0; actionPos < actionSeq.length; actionPos++)
			{
				PokerActionDTO action = (PokerActionDTO)(actionSeq[actionPos]);
				if (action.Action != 8)
				{
					if (action.PokerPlayerId == playerId)
					{
						break;
					}
					++volatileIndex;
				}
			}
			// E.g. seatCount 5 with actions by S at position 2, then T, then V: playerIndex 0 and
			// volatileIndex 2, so V gets 2 + 2 = 4. If no seated other player acted, dealerSeat
			// stays -1.
			int volatilePosition = dealerSeat + (volatileIndex - playerIndex);
			if (volatilePosition < 0)
			{
				volatilePosition += this._seatCount;
			}
			else
			{
				if (volatilePosition > this._seatCount)
				{
					volatilePosition -= this._seatCount;
				}
			}
			// If that position is taken, steps forward with wrap until a free one is found or the
			// loop returns to the start, where the taken start position is kept.
			if (seatsWithPokerAction.indexOf(volatilePosition, default(Null<int>)) >= 0)
			{
				int rotateStart = volatilePosition;
				do
				{
					++volatilePosition;
					if (volatilePosition < 0)
					{
						volatilePosition += this._seatCount;
					}
					else
					{
						if (volatilePosition > this._seatCount)
						{
							volatilePosition -= this._seatCount;
						}
					}
				}
				while (seatsWithPokerAction.indexOf(volatilePosition, default(Null<int>)) >= 0 && volatilePosition != rotateStart);
			}
			// With a seated user, 0 is the user's own position and seatCount is outside the seated
			// range, so 0 becomes seatCount - 1 and seatCount becomes 1.
			if (volatilePosition == this._seatCount || volatilePosition == 0)
			{
				if (this.gameTableState.userSeat >= 0)
				{
					if (volatilePosition == 0)
					{
						volatilePosition = this._seatCount - 1;
					}
					else
					{
						volatilePosition = 1;
					}
				}
			}
			return volatilePosition;
		}
		
		/// <summary>
		/// Rewrites the DTO in place. When isBetNotRaise holds, each action value 3 becomes 9. The
		/// option equal to MaximumRaise gets 6 when pending, else 5. Other options get 8 or 7 when
		/// pending and 9 or 3 when not, the first of each pair when isBetNotRaise holds.
		/// </summary>
		public virtual void processUserRaiseActions(OptionalActionsDTO userActions)
		{
			bool isBet = userActions.isBetNotRaise();
			if (userActions.Actions != null)
			{
				Array<int> actions = userActions.Actions;
				int i = 0;
				int actionCount = actions.length;
				while (i < actionCount)
				{
					int index = i++;
					if (actions[index] == 3 && isBet)
					{
						actions[index] = 9;
					}
				}
			}
			if (userActions.RaiseOptions != null)
			{
				Array<object> betOptions = userActions.RaiseOptions;
				double maximumBet = userActions.MaximumRaise;
				bool isPendingState = userActions.isPendingState();
				int o = 0;
				while (o < betOptions.length)
				{
					RaiseOptionDataDto betOption = (RaiseOptionDataDto)(betOptions[o]);
					o++;
					if (betOption.amount == maximumBet)
					{
						betOption.actionId = (isPendingState ? 6 : 5);
					}
					else
					{
						betOption.actionId = (isPendingState ? (isBet ? 8 : 7) : (isBet ? 9 : 3));
					}
				}
			}
		}
		
		/// <summary>
		/// Without a user seat, seat 0 becomes seatCount and other seats keep their number, giving
		/// 1..seatCount. With a user seat, the result is seat minus userSeat plus seatCount if
		/// negative, so the user gets 0; e.g. seatCount 5, userSeat 3, seat 1 gives 3.
		/// </summary>
		public virtual int convertSeatToLocalPosition(int seat)
		{
			int position = -1;
			if (this.gameTableState.userSeat < 0)
			{
				if (seat == 0)
				{
					position = this._seatCount;
				}
				else
				{
					position = seat;
				}
			}
			else
			{
				position = seat - this.gameTableState.userSeat;
				if (position < 0)
				{
					position += this._seatCount;
				}
			}
			return position;
		}
		
		/// <summary>
		/// -1 when the id is absent from the latest processed snapshot.
		/// </summary>
		public virtual int getPlayerPositionById(double playerId)
		{
			if (this._playersMap._map.exists(Std.@string(playerId)))
			{
				return this._playersMap._map.@get(Std.@string(playerId)).value;
			}
			return -1;
		}
		
		/// <summary>
		/// Resolves external id to poker id, then poker id to position; -1 if either lookup fails,
		/// and players without ExternalUserId are never found.
		/// </summary>
		public virtual int getPlayerPositionByExternalId(string playerExternalId)
		{
			if (this._playersIdMap.exists(playerExternalId))
			{
				double id = this._playersIdMap.@get(playerExternalId).value;
				return this.getPlayerPositionById(id);
			}
			return -1;
		}
		
		/// <summary>
		/// Returns the first player whose PokerPlayerId equals _userId, or null after a warning
		/// log.
		/// </summary>
		public virtual PlayerInTableDTO getCurrentUserInfo(Array<object> pokerPlayers)
		{
			PlayerInTableDTO userInfo = null;
			int p = 0;
			while (p < pokerPlayers.length)
			{
				PlayerInTableDTO player = (PlayerInTableDTO)(pokerPlayers[p]);
				p++;
				if (player.PokerPlayerId == this._userId)
				{
					userInfo = player;
					break;
				}
			}
			if (userInfo == null)
			{
				PFLog.w("getCurrentUserInfo -> USER NOT FOUND!", null, posInfos("getCurrentUserInfo", 587));
			}
			return userInfo;
		}
		
		/// <summary>
		/// Keeps players with TotalWin above 0 and changes them in place. Each gets the indices of
		/// its BestCards within the round's Cards, plus a position if it had -1. The list is then
		/// sorted with a shared comparator.
		/// </summary>
		public virtual Array<object> getWinners(PokerRoundInfoDTO pokerRoundInfo)
		{
			Array<object> winners = new Array<object>();
			Array<object> players = pokerRoundInfo.Players;
			int p = 0;
			while (p < players.length)
			{
				PlayerInTableDTO player = (PlayerInTableDTO)(players[p]);
				p++;
				if (player.TotalWin > 0)
				{
					winners.push(player);
					player.bestCardIndices = this.getBestCardIndices(pokerRoundInfo.Cards, player.BestCards);
					if (player.tablePosition == -1)
					{
						player.tablePosition = this.convertSeatToLocalPosition(player.Seat);
					}
				}
			}
			if (GameTableProcessor_getWinners_605__Fun.__hx_current == null)
			{
				GameTableProcessor_getWinners_605__Fun.__hx_current = new GameTableProcessor_getWinners_605__Fun();
			}
			winners.sort(GameTableProcessor_getWinners_605__Fun.__hx_current);
			return winners;
		}
		
		/// <summary>
		/// Maps each best card to its index in cardSet and skips cards not found, e.g. cardSet [10,
		/// 20, 30] with best [30, 99] gives [2]; a null array on either side gives an empty result.
		/// </summary>
		public virtual Array<int> getBestCardIndices(Array<int> cardSet, Array<int> winnersBestCards)
		{
			Array<int> bestCards = new Array<int>();
			if (winnersBestCards != null && cardSet != null)
			{
				int c = 0;
				while (c < winnersBestCards.length)
				{
					int winnersBestCard = winnersBestCards[c];
					c++;
					int bestCardIndex = cardSet.indexOf(winnersBestCard, default(Null<int>));
					if (bestCardIndex >= 0)
					{
						bestCards.push(bestCardIndex);
					}
				}
			}
			return bestCards;
		}
		
		/// <summary>
		/// 0 for players absent from the last processBets result.
		/// </summary>
		public virtual double getPlayerBet(double playerId)
		{
			double bet = 0;
			if (this._playerBetMap._map.exists(Std.@string(playerId)))
			{
				bet = this._playerBetMap._map.@get(Std.@string(playerId)).value;
			}
			return bet;
		}
		
		public virtual int getCurrentActionIndex()
		{
			return this._actionIndex;
		}
		
		/// <summary>
		/// Sets where unplayedPlayerActions starts scanning in later player processing.
		/// </summary>
		public virtual void saveActionIndex(int actionIndex)
		{
			this._actionIndex = actionIndex;
		}
		
		/// <summary>
		/// Matches ExternalUserId against the list from the last processPlayers call; players with
		/// a null ExternalUserId never match.
		/// </summary>
		public virtual bool isPlayerOnTable(string externalUserId)
		{
			Array<object> players = this._playersInTable;
			int p = 0;
			while (p < players.length)
			{
				PlayerInTableDTO player = (PlayerInTableDTO)(players[p]);
				p++;
				if (!string.Equals(player.ExternalUserId, null) && string.Equals(externalUserId, player.ExternalUserId))
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Clears only round progress: action index, turn owner, user-turn flag and the stored
		/// round id and status. Maps, timer and user state are kept.
		/// </summary>
		public virtual void resetCurrentRoundInfo()
		{
			this._actionIndex = 0;
			this.currentTurnPlayerId = 0;
			this.isUsersTurn = false;
			this.gameTableState.roundId = 0;
			this.gameTableState.roundStatus = 0;
		}
		
		/// <summary>
		/// Stops and drops any countdown and replaces gameTableState, so the next snapshot's status
		/// is compared with a fresh state. It also clears player maps and user values, but leaves
		/// _playerBetMap, _playersInTable and the result lists untouched.
		/// </summary>
		public virtual void fullReset()
		{
			this.stopTurnCountdown();
			this.gameTableState = new GameTableState();
			this.userState = 0;
			this.userBetAmount = 0;
			this._playersMap = new FloatMap<int>();
			this._playersIdMap = new StringMap<double>();
			this._actionIndex = 0;
			this.isUsersTurn = false;
			this.waitingForUserAction = false;
			this.invalidPokerRoundData = false;
		}
		
		/// <summary>
		/// True when at most one player passes the shared count predicate; an empty list also gives
		/// true.
		/// </summary>
		public virtual bool onePlayerLeft(Array<object> players)
		{
			if (GameTableProcessor_onePlayerLeft_684__Fun.__hx_current == null)
			{
				GameTableProcessor_onePlayerLeft_684__Fun.__hx_current = new GameTableProcessor_onePlayerLeft_684__Fun();
			}
			int playersRemaining = Lambda.count<object>(players, GameTableProcessor_onePlayerLeft_684__Fun.__hx_current);
			return playersRemaining <= 1;
		}
		
		/// <summary>
		/// True for flags 2, 4, 8 and 16 from getUserStateFlag.
		/// </summary>
		public virtual bool isUserAtTable()
		{
			return this.userState != 1 && this.userState != 0;
		}
		
		/// <summary>
		/// Sorts a copy, so the caller's array keeps its order. Each UserId is pushed after padding
		/// with nulls up to its tablePosition, so if the sort orders by ascending position a player
		/// at position k lands at index k. The list is padded to at least 5 entries and reversed:
		/// positions 0 and 2 give [U0, null, U2, null, null], then [null, null, U2, null, U0].
		/// GAME_TABLE_PLAYERS_RECEIVED is sent even for null players, with an empty list.
		/// </summary>
		public virtual void proceedPlayers(Array<object> players)
		{
			Array<object> externalIDs = new Array<object>();
			if (players != null)
			{
				this.playersOnTable = new Array<object>();
				players = players.copy();
				if (GameTableProcessor_proceedPlayers_699__Fun.__hx_current == null)
				{
					GameTableProcessor_proceedPlayers_699__Fun.__hx_current = new GameTableProcessor_proceedPlayers_699__Fun();
				}
				players.sort(GameTableProcessor_proceedPlayers_699__Fun.__hx_current);
				int p = 0;
				while (p < players.length)
				{
					PlayerInTableDTO player = (PlayerInTableDTO)(players[p]);
					p++;
					externalIDs.push(player.ExternalUserId);
					while (player.tablePosition > this.playersOnTable.length)
					{
						this.playersOnTable.push(null);
					}
					this.playersOnTable.push(new UserId(player.PokerPlayerId, player.ExternalUserId));
				}
				while (this.playersOnTable.length < 5)
				{
					this.playersOnTable.push(null);
				}
				this.playersOnTable.reverse();
				this._eventDispatcher.dispatchEvent("NEW_PLAYERS_ON_TABLE", this.playersOnTable);
			}
			this._eventDispatcher.dispatchEvent("GAME_TABLE_PLAYERS_RECEIVED", externalIDs);
		}
		
		/// <summary>
		/// Dynamic setter for numeric fields, matched by a precomputed hash of the field name; int
		/// fields are cast from the double, and unmatched hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 50116557:
				{
					this.getMoneyBackPlayerId = ((double)(value));
					return value;
				}
				
				case 928430654:
				{
					this.userBetAmount = ((double)(value));
					return value;
				}
				
				case 769532870:
				{
					this.userState = ((int)(value));
					return value;
				}
				
				case 1745980084:
				{
					this.timeLeft = ((double)(value));
					return value;
				}
				
				case 1209682962:
				{
					this.currentTurnPlayerId = ((double)(value));
					return value;
				}
				
				case 1988315517:
				{
					this._actionIndex = ((int)(value));
					return value;
				}
				
				case 812010661:
				{
					this._userId = ((double)(value));
					return value;
				}
				
				case 798243915:
				{
					this._seatCount = ((int)(value));
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		/// <summary>
		/// Dynamic setter for any field; arrays and maps are cast to their typed form and scalars
		/// converted with Runtime helpers. A new field needs a case here, in the getters and in
		/// __hx_getFields.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1487959709:
				{
					this.playersOnTable = (Array<object>)Array<object>.__hx_cast<object>((Array)value);
					return value;
				}
				
				case 1670294061:
				{
					this.playerLevelData = ((PlayerExperienceDTO)(value));
					return value;
				}
				
				case 1356489651:
				{
					this.playersJoinedTable = (Array<object>)Array<object>.__hx_cast<object>((Array)value);
					return value;
				}
				
				case 1237213105:
				{
					this.playersChangedTableSeat = (Array<object>)Array<object>.__hx_cast<object>((Array)value);
					return value;
				}
				
				case 830320181:
				{
					this.playersLeftTable = (Array<int>)Array<object>.__hx_cast<int>((Array)value);
					return value;
				}
				
				case 50116557:
				{
					this.getMoneyBackPlayerId = Runtime.toDouble(value);
					return value;
				}
				
				case 487325139:
				{
					this.fastEndOfTheRound = Runtime.toBool(value);
					return value;
				}
				
				case 592829108:
				{
					this.roundStatusChanged = Runtime.toBool(value);
					return value;
				}
				
				case 1928860342:
				{
					this.invalidPokerRoundData = Runtime.toBool(value);
					return value;
				}
				
				case 1643941629:
				{
					this.waitingForUserAction = Runtime.toBool(value);
					return value;
				}
				
				case 1679409691:
				{
					this.isUsersTurn = Runtime.toBool(value);
					return value;
				}
				
				case 928430654:
				{
					this.userBetAmount = Runtime.toDouble(value);
					return value;
				}
				
				case 769532870:
				{
					this.userState = Runtime.toInt(value);
					return value;
				}
				
				case 125326773:
				{
					this.gameTableState = ((GameTableState)(value));
					return value;
				}
				
				case 1492780993:
				{
					this.timesUp = ((SignalBase0)(value));
					return value;
				}
				
				case 1745980084:
				{
					this.timeLeft = Runtime.toDouble(value);
					return value;
				}
				
				case 881251445:
				{
					this.gameMode = Runtime.toString(value);
					return value;
				}
				
				case 1209682962:
				{
					this.currentTurnPlayerId = Runtime.toDouble(value);
					return value;
				}
				
				case 1988315517:
				{
					this._actionIndex = Runtime.toInt(value);
					return value;
				}
				
				case 81020432:
				{
					this._turnTimeAnimator = ((ReversibleProgressAnimator)(value));
					return value;
				}
				
				case 1756806370:
				{
					this._eventDispatcher = ((IEventDispatcher)(value));
					return value;
				}
				
				case 3754187:
				{
					this._framePulse = ((Evtero.IFramePulse)(value));
					return value;
				}
				
				case 1869262094:
				{
					this._playersIdMap = (StringMap<double>)StringMap<object>.__hx_cast<double>((StringMap)value);
					return value;
				}
				
				case 680523446:
				{
					this._playersInTable = (Array<object>)Array<object>.__hx_cast<object>((Array)value);
					return value;
				}
				
				case 28944107:
				{
					this._playerBetMap = (FloatMap<double>)FloatMap<object>.__hx_cast<double>((FloatMap)value);
					return value;
				}
				
				case 380684521:
				{
					this._playersMap = (FloatMap<int>)FloatMap<object>.__hx_cast<int>((FloatMap)value);
					return value;
				}
				
				case 812010661:
				{
					this._userId = Runtime.toDouble(value);
					return value;
				}
				
				case 798243915:
				{
					this._seatCount = Runtime.toInt(value);
					return value;
				}
				
				case 1495616492:
				{
					this._gameTableModel = ((GameTableModel)(value));
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		/// <summary>
		/// Dynamic getter: method hashes return a Closure bound to this instance, and field hashes
		/// return the stored value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1498078564:
				{
					return new Closure(this, "proceedPlayers", 1498078564);
				}
				
				case 274634566:
				{
					return new Closure(this, "isUserAtTable", 274634566);
				}
				
				case 2006629902:
				{
					return new Closure(this, "onePlayerLeft", 2006629902);
				}
				
				case 1674365376:
				{
					return new Closure(this, "fullReset", 1674365376);
				}
				
				case 1804862546:
				{
					return new Closure(this, "resetCurrentRoundInfo", 1804862546);
				}
				
				case 1872460484:
				{
					return new Closure(this, "isPlayerOnTable", 1872460484);
				}
				
				case 1017227071:
				{
					return new Closure(this, "saveActionIndex", 1017227071);
				}
				
				case 1731199481:
				{
					return new Closure(this, "getCurrentActionIndex", 1731199481);
				}
				
				case 269660410:
				{
					return new Closure(this, "getPlayerBet", 269660410);
				}
				
				case 939064445:
				{
					return new Closure(this, "getBestCardIndices", 939064445);
				}
				
				case 1047194590:
				{
					return new Closure(this, "getWinners", 1047194590);
				}
				
				case 261607868:
				{
					return new Closure(this, "getCurrentUserInfo", 261607868);
				}
				
				case 599831613:
				{
					return new Closure(this, "getPlayerPositionByExternalId", 599831613);
				}
				
				case 461936146:
				{
					return new Closure(this, "getPlayerPositionById", 461936146);
				}
				
				case 730682369:
				{
					return new Closure(this, "convertSeatToLocalPosition", 730682369);
				}
				
				case 1879190507:
				{
					return new Closure(this, "processUserRaiseActions", 1879190507);
				}
				
				case 1894151551:
				{
					return new Closure(this, "findVolatilePlayerPosition", 1894151551);
				}
				
				case 397208829:
				{
					return new Closure(this, "findVolatilePlayers", 397208829);
				}
				
				case 1747845264:
				{
					return new Closure(this, "unplayedPlayerActions", 1747845264);
				}
				
				case 313808840:
				{
					return new Closure(this, "removeSpectators", 313808840);
				}
				
				case 1876993526:
				{
					return new Closure(this, "repositionPlayers", 1876993526);
				}
				
				case 1014188867:
				{
					return new Closure(this, "processPlayers", 1014188867);
				}
				
				case 1477452400:
				{
					return new Closure(this, "disposeTurnTimeAnimator", 1477452400);
				}
				
				case 1484944402:
				{
					return new Closure(this, "stopTurnCountdown", 1484944402);
				}
				
				case 527414194:
				{
					return new Closure(this, "startTurnCountdown", 527414194);
				}
				
				case 1487882658:
				{
					return new Closure(this, "processTurnTimeEnd", 1487882658);
				}
				
				case 2013417692:
				{
					return new Closure(this, "onTimeProgressAnimFinished", 2013417692);
				}
				
				case 993180783:
				{
					return new Closure(this, "onTimeValueChanged", 993180783);
				}
				
				case 234448890:
				{
					return new Closure(this, "processTimings", 234448890);
				}
				
				case 1571496977:
				{
					return new Closure(this, "processBets", 1571496977);
				}
				
				case 356147228:
				{
					return new Closure(this, "getUserStateFlag", 356147228);
				}
				
				case 644201156:
				{
					return new Closure(this, "calculateRoundPotValue", 644201156);
				}
				
				case 889557869:
				{
					return new Closure(this, "processRoundInfo", 889557869);
				}
				
				case 1487959709:
				{
					return this.playersOnTable;
				}
				
				case 1670294061:
				{
					return this.playerLevelData;
				}
				
				case 1356489651:
				{
					return this.playersJoinedTable;
				}
				
				case 1237213105:
				{
					return this.playersChangedTableSeat;
				}
				
				case 830320181:
				{
					return this.playersLeftTable;
				}
				
				case 50116557:
				{
					return this.getMoneyBackPlayerId;
				}
				
				case 487325139:
				{
					return this.fastEndOfTheRound;
				}
				
				case 592829108:
				{
					return this.roundStatusChanged;
				}
				
				case 1928860342:
				{
					return this.invalidPokerRoundData;
				}
				
				case 1643941629:
				{
					return this.waitingForUserAction;
				}
				
				case 1679409691:
				{
					return this.isUsersTurn;
				}
				
				case 928430654:
				{
					return this.userBetAmount;
				}
				
				case 769532870:
				{
					return this.userState;
				}
				
				case 125326773:
				{
					return this.gameTableState;
				}
				
				case 1492780993:
				{
					return this.timesUp;
				}
				
				case 1745980084:
				{
					return this.timeLeft;
				}
				
				case 881251445:
				{
					return this.gameMode;
				}
				
				case 1209682962:
				{
					return this.currentTurnPlayerId;
				}
				
				case 1988315517:
				{
					return this._actionIndex;
				}
				
				case 81020432:
				{
					return this._turnTimeAnimator;
				}
				
				case 1756806370:
				{
					return this._eventDispatcher;
				}
				
				case 3754187:
				{
					return this._framePulse;
				}
				
				case 1869262094:
				{
					return this._playersIdMap;
				}
				
				case 680523446:
				{
					return this._playersInTable;
				}
				
				case 28944107:
				{
					return this._playerBetMap;
				}
				
				case 380684521:
				{
					return this._playersMap;
				}
				
				case 812010661:
				{
					return this._userId;
				}
				
				case 798243915:
				{
					return this._seatCount;
				}
				
				case 1495616492:
				{
					return this._gameTableModel;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}
		
		/// <summary>
		/// Numeric getter for the same fields as __hx_setField_f, widening int fields to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 50116557:
				{
					return this.getMoneyBackPlayerId;
				}
				
				case 928430654:
				{
					return this.userBetAmount;
				}
				
				case 769532870:
				{
					return this.userState;
				}
				
				case 1745980084:
				{
					return this.timeLeft;
				}
				
				case 1209682962:
				{
					return this.currentTurnPlayerId;
				}
				
				case 1988315517:
				{
					return ((double)(this._actionIndex));
				}
				
				case 812010661:
				{
					return this._userId;
				}
				
				case 798243915:
				{
					return ((double)(this._seatCount));
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		/// <summary>
		/// Calls a method by hash with arguments from dynargs; void methods break out and return
		/// null at the end. processRoundInfo's second argument becomes a nullable bool, so a null
		/// value acts as false.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 1498078564:
				{
					this.proceedPlayers((Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[0]));
					break;
				}
				
				case 274634566:
				{
					return this.isUserAtTable();
				}
				
				case 2006629902:
				{
					return this.onePlayerLeft((Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[0]));
				}
				
				case 1674365376:
				{
					this.fullReset();
					break;
				}
				
				case 1804862546:
				{
					this.resetCurrentRoundInfo();
					break;
				}
				
				case 1872460484:
				{
					return this.isPlayerOnTable(Runtime.toString(dynargs[0]));
				}
				
				case 1017227071:
				{
					this.saveActionIndex(Runtime.toInt(dynargs[0]));
					break;
				}
				
				case 1731199481:
				{
					return this.getCurrentActionIndex();
				}
				
				case 269660410:
				{
					return this.getPlayerBet(Runtime.toDouble(dynargs[0]));
				}
				
				case 939064445:
				{
					return this.getBestCardIndices((Array<int>)Array<object>.__hx_cast<int>((Array)dynargs[0]), (Array<int>)Array<object>.__hx_cast<int>((Array)dynargs[1]));
				}
				
				case 1047194590:
				{
					return this.getWinners(((PokerRoundInfoDTO)(dynargs[0])));
				}
				
				case 261607868:
				{
					return this.getCurrentUserInfo((Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[0]));
				}
				
				case 599831613:
				{
					return this.getPlayerPositionByExternalId(Runtime.toString(dynargs[0]));
				}
				
				case 461936146:
				{
					return this.getPlayerPositionById(Runtime.toDouble(dynargs[0]));
				}
				
				case 730682369:
				{
					return this.convertSeatToLocalPosition(Runtime.toInt(dynargs[0]));
				}
				
				case 1879190507:
				{
					this.processUserRaiseActions(((OptionalActionsDTO)(dynargs[0])));
					break;
				}
				
				case 1894151551:
				{
					return this.findVolatilePlayerPosition(Runtime.toDouble(dynargs[0]), (Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[1]), (Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[2]));
				}
				
				case 397208829:
				{
					this.findVolatilePlayers((Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[0]), (Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[1]), (FloatMap<int>)FloatMap<object>.__hx_cast<int>((FloatMap)dynargs[2]));
					break;
				}
				
				case 1747845264:
				{
					return this.unplayedPlayerActions(Runtime.toDouble(dynargs[0]), (Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[1]));
				}
				
				case 313808840:
				{
					this.removeSpectators((Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[0]), (Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[1]), Runtime.toBool(dynargs[2]));
					break;
				}
				
				case 1876993526:
				{
					return this.repositionPlayers((FloatMap<int>)FloatMap<object>.__hx_cast<int>((FloatMap)dynargs[0]));
				}
				
				case 1014188867:
				{
					this.processPlayers((Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[0]), (Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[1]), Runtime.toBool(dynargs[2]));
					break;
				}
				
				case 1477452400:
				{
					this.disposeTurnTimeAnimator();
					break;
				}
				
				case 1484944402:
				{
					this.stopTurnCountdown();
					break;
				}
				
				case 527414194:
				{
					this.startTurnCountdown();
					break;
				}
				
				case 1487882658:
				{
					this.processTurnTimeEnd();
					break;
				}
				
				case 2013417692:
				{
					this.onTimeProgressAnimFinished();
					break;
				}
				
				case 993180783:
				{
					this.onTimeValueChanged(Runtime.toDouble(dynargs[0]));
					break;
				}
				
				case 234448890:
				{
					this.processTimings(((PokerRoundInfoDTO)(dynargs[0])));
					break;
				}
				
				case 1571496977:
				{
					this.processBets(((PokerRoundInfoDTO)(dynargs[0])));
					break;
				}
				
				case 356147228:
				{
					return this.getUserStateFlag(((PokerRoundInfoDTO)(dynargs[0])));
				}
				
				case 644201156:
				{
					return this.calculateRoundPotValue();
				}
				
				case 889557869:
				{
					return this.processRoundInfo(((PokerRoundInfoDTO)(dynargs[0])), Null<object>.ofDynamic<bool>(dynargs[1]));
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			return null;
		}
		
		/// <summary>
		/// Adds this class's field names before the base class's; keep it in step with the switches
		/// above.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("playersOnTable");
			
			baseArr.push("playerLevelData");
			
			baseArr.push("playersJoinedTable");
			
			baseArr.push("playersChangedTableSeat");
			
			baseArr.push("playersLeftTable");
			
			baseArr.push("getMoneyBackPlayerId");
			
			baseArr.push("fastEndOfTheRound");
			
			baseArr.push("roundStatusChanged");
			
			baseArr.push("invalidPokerRoundData");
			
			baseArr.push("waitingForUserAction");
			
			baseArr.push("isUsersTurn");
			
			baseArr.push("userBetAmount");
			
			baseArr.push("userState");
			
			baseArr.push("gameTableState");
			
			baseArr.push("timesUp");
			
			baseArr.push("timeLeft");
			
			baseArr.push("gameMode");
			
			baseArr.push("currentTurnPlayerId");
			
			baseArr.push("_actionIndex");
			
			baseArr.push("_turnTimeAnimator");
			
			baseArr.push("_eventDispatcher");
			
			baseArr.push("_framePulse");
			
			baseArr.push("_playersIdMap");
			
			baseArr.push("_playersInTable");
			
			baseArr.push("_playerBetMap");
			
			baseArr.push("_playersMap");
			
			baseArr.push("_userId");
			
			baseArr.push("_seatCount");
			
			baseArr.push("_gameTableModel");
			
			base.__hx_getFields(baseArr);
		}
	}
}
