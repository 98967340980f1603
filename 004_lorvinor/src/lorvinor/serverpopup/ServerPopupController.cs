/*
 * Gathers popups that arrive from the server and shows them one at a time, using separate queues
 * for lobby popups, level-up popups and mission popups, while in-game promotions are only
 * re-emitted as signals. Lobby batches go through a filter, are appended to _lobbyPopups, and the
 * whole queue is re-sorted by the injected sort strategy; showNextLobbyPopup then reads the head,
 * guarded by _popupInProgress and the paused flag. Each popup is shown by a controller built by
 * the controller factory, registered with addController, and followed by continuations on its
 * result task. onInitialize must run before any lobby or listener method, because it is what
 * creates _lobbyPopups and _listenersMap.
 */
using hxasync;
using hxautofac;
using momo.signals;
using lorvinor.controllers;
using lorvinor.serverpopup.igpromo.data;
using lorvinor.serverpopup.mission;
using lorvinor.serverpopup.mission.data;
using lorvinor.serverpopup.roomunlocked;
using lorvinor.storage;
using lorvinor.welcomebonus;
using lorvinor.xml;
using sydenor.common.controllers.infra;
using sydenor.common.ui;
using sydenor.common.ui.viewcontext;
using britevex.shared;
using System;
using Evtero.Scene.V3;
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Popup controllers are built with this controller's viewContext (or the mission context) and
	/// attached through the inherited addController.
	/// </summary>
	public class ServerPopupController : ControllerBase, IInjectable
	{
		/// <summary>
		/// Only stores dependencies and sets starting state; the lobby queue and listener map are
		/// created in onInitialize, not here.
		/// </summary>
		public ServerPopupController(ControllerFactory controllerFactory, ServerPopupMapping mapping, ServerPopupStorage serverPopupStorage, IUnlockedRoomIdExtractor unlockedTableIdExtractor, ViewContextFactory viewContextFactory, IMissionPopupFactory missionPopupFactory, IXmlDynamicTextAmountFormatter missionFormatter, ServerPopupSortStrategy serverPopupSortStrategy) : base()
		{
			this.inGamePromotionReceived = momo.signals._Signal1.Signal1_Impl_._new<object>();
			this.actionSelected = momo.signals._Signal1.Signal1_Impl_._new<object>();
			this.levelUpPopupInProgress = false;
			this._popupInProgress = false;
			// -1 means no level-up popup has been merged yet; handleLevelUpPopups overwrites it
			// with the parsed "cl" field.
			this._lastLevel = - 1;
			this._controllerFactory = controllerFactory;
			this._mapping = mapping;
			this._serverPopupStorage = serverPopupStorage;
			this._unlockedRoomIdExtractor = unlockedTableIdExtractor;
			this._viewContextFactory = viewContextFactory;
			this._missionPopupFactory = missionPopupFactory;
			this._missionFormatter = missionFormatter;
			this._serverPopupSortStrategy = serverPopupSortStrategy;
			this.onPopupShow = momo.signals._Signal0.Signal0_Impl_._new();
			this.onAllPopupsComplete = momo.signals._Signal0.Signal0_Impl_._new();
			this._levelupPopups = new Array<object>();
			this._missionPopups = new Array<object>();
			this._pendingMissionPopups = new Array<object>();
			// Both timestamps start at 0; handleMissionPopups stores a new mission timestamp only
			// when its filter reports one above 0.
			this._lastCreatedMissionPopupTimestamp = 0;
			this._lastCreatedInGamePromoTimestamp = 0;
		}
		
		
		/// <summary>
		/// Static lookup that needs no instance, so callers such as getNewInstallData can use it on
		/// any popup batch.
		/// </summary>
		public static IServerPopup getPopupByType(Array<object> popups, string type)
		{
			if (popups == null)
			{
				return null;
			}
			// Lambda.find walks the array and gives the first element accepted by the closure
			// carrying type; the result is cast to IServerPopup.
			return (IServerPopup) Lambda.find<object>(popups, new ServerPopupController_getPopupByType_602__Fun(type)).value;
		}
		
		
		/// <summary>
		/// Turns the presence of a type "21" popup into NewInstallData: true plus that popup's id,
		/// or false with an empty nullable id.
		/// </summary>
		public static NewInstallData getNewInstallData(Array<object> popups)
		{
			IServerPopup popup = global::lorvinor.serverpopup.ServerPopupController.getPopupByType(popups, "21");
			if (popup != null)
			{
				// The second constructor argument true marks the nullable id as holding a value.
				return new NewInstallData(true, new global::haxe.lang.Null<double>(popup.get_id(), true));
			}
			return new NewInstallData(false, default(global::haxe.lang.Null<double>));
		}
		
		
		/// <summary>
		/// Gives null both when popups is null and when no type "26" popup is present.
		/// </summary>
		public static WelcomeBonusPopupData getWelcomeBonusData(Array<object> popups)
		{
			IServerPopup popup = global::lorvinor.serverpopup.ServerPopupController.getPopupByType(popups, "26");
			if (popup != null)
			{
				return global::lorvinor.welcomebonus.WelcomeBonusPopupData.createFromServerPopup(popup);
			}
			return null;
		}
		
		
		/// <summary>
		/// Counts only _lobbyPopups; external, level-up and mission queues are not part of this
		/// check.
		/// </summary>
		public virtual bool get_hasPopupsInQueue()
		{
			return this._lobbyPopups.length > 0;
		}
		
		
		/// <summary>
		/// Listeners are grouped by result type; the first registration for a type creates its
		/// array, and registering the same function twice adds it twice, so notifyListeners calls
		/// it twice.
		/// </summary>
		public virtual void registerListener(global::lorvinor.serverpopup.ServerPopupResultType type, global::haxe.lang.Function listener)
		{
			if (!this._listenersMap.exists(type))
			{
				this._listenersMap.set(type, new Array<object>());
			}
			Array<object> listeners = (Array<object>) this._listenersMap.get(type).value;
			listeners.push(listener);
		}
		
		
		/// <summary>
		/// A type with no registered listeners is ignored.
		/// </summary>
		public virtual void unregisterListener(global::lorvinor.serverpopup.ServerPopupResultType type, global::haxe.lang.Function listener)
		{
			if (this._listenersMap.exists(type))
			{
				Array<object> listeners = (Array<object>) this._listenersMap.get(type).value;
				this.removeListener(listeners, listener);
			}
		}
		
		
		/// <summary>
		/// Matches with Reflect.compareMethods rather than plain reference equality, so an equal
		/// method closure passed again is found.
		/// </summary>
		public virtual void removeListener(Array<object> listeners, global::haxe.lang.Function listener)
		{
			int _g = 0;
			int _g1 = listeners.@length;
			while (( _g < _g1 ))
			{
				int i = _g++;
				if (global::Reflect.compareMethods(((global::haxe.lang.Function) (listeners[i]) ), listener))
				{
					listeners.splice(i, 1);
				}
			}
		}
		
		
		/// <summary>
		/// Replaces the lobby queue and the listener map, so calling this again drops queued lobby
		/// popups and every registered listener; stopLevelUpPopup also ends any level-up popup
		/// still showing.
		/// </summary>
		public override void onInitialize()
		{
			this._lobbyPopups = new Array<object>();
			this._listenersMap = new global::haxe.ds.EnumValueMap<object, object>();
			this.stopLevelUpPopup();
		}
		
		
		public override void onStart()
		{
		}
		
		
		public override void onStop()
		{
		}
		
		
		public override void onDispose()
		{
		}
		
		
		/// <summary>
		/// A non-null container gets its own view context named "MissionPopupsContext"; null clears
		/// it, so proceedMissionPopup falls back to this controller's viewContext.
		/// </summary>
		public virtual void setupMissionPopupContext(Evtero.Scene.V3.ContainerNode container)
		{
			if (container != null)
			{
				this._missionPopupsContext = this._viewContextFactory.create(container, "MissionPopupsContext");
			}
			else
			{
				this._missionPopupsContext = null;
			}
		}
		
		
		/// <summary>
		/// Force-closes the mission popup that is showing before the context is dropped;
		/// _currenMissionPopupController itself is left as it is.
		/// </summary>
		public virtual void resetMissionPopupContext()
		{
			if (this._currenMissionPopupController != null)
			{
				this._currenMissionPopupController.forseClose();
			}
			this._missionPopupsContext = null;
		}
		
		
		/// <summary>
		/// Assigns a new array instead of emptying the old one, so anyone still holding the old
		/// array keeps its contents.
		/// </summary>
		public virtual void clearPopups()
		{
			this._lobbyPopups = new Array<object>();
		}
		
		
		/// <summary>
		/// Clearing the reference is what lets showNextLevelupPopup start another level-up popup;
		/// levelUpPopupInProgress is not changed here.
		/// </summary>
		public virtual void stopLevelUpPopup()
		{
			// The dynamic object passes the method, class and file names with the log entry.
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("stopLevelUpPopup;  lastLevel = ", global::haxe.lang.Runtime.toString((object) this._lastLevel)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"stopLevelUpPopup", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{181d}));
			if (this._currenLevelUpPopupController != null)
			{
				LevelUpController c = this._currenLevelUpPopupController;
				c.stopShowing();
			}
			this._currenLevelUpPopupController = null;
		}
		
		
		/// <summary>
		/// Drops every queued level-up popup, including the single merged one left by
		/// handleLevelUpPopups.
		/// </summary>
		public virtual void clearLevelUpPopups()
		{
			this._levelupPopups = new Array<object>();
		}
		
		
		/// <summary>
		/// A null batch does nothing, not even showNextLobbyPopup; otherwise every popup is logged
		/// before the filter, and the existing lobby queue is kept.
		/// </summary>
		public virtual void handleOnlyImportantPopups(Array<object> serverPopups)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			if (serverPopups != null)
			{
				fn.logReceivedPopups(serverPopups);
				// The filter closure gets this controller, so its decision can use the
				// controller's state and helpers.
				Array<object> popups = serverPopups.filter(new ServerPopupController_handleOnlyImportantPopups_197__Fun(fn));
				fn.handlePopups(popups);
			}
		}
		
		
		/// <summary>
		/// Unlike handleOnlyImportantPopups, this empties the lobby queue before queuing the
		/// filtered batch.
		/// </summary>
		public virtual void handleOnlyAfterPurchasePopups(Array<object> serverPopups)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			if (serverPopups != null)
			{
				fn.logReceivedPopups(serverPopups);
				Array<object> popups = serverPopups.filter(new ServerPopupController_handleOnlyAfterPurchasePopups_212__Fun(fn));
				// The clear comes after filtering and before handlePopups, so only the filtered
				// popups from this batch remain queued.
				fn.clearPopups();
				fn.handlePopups(popups);
			}
		}
		
		
		/// <summary>
		/// External popups wait in _externalLobbyPopups until the next handleAllPopups call; for
		/// example, when the lobby queue is empty, the popup stays aside until the next server
		/// batch arrives.
		/// </summary>
		public virtual void addExternalLobbyPopup(IServerPopup lobbyPopup)
		{
			if (this._externalLobbyPopups == null)
			{
				this._externalLobbyPopups = new Array<object>();
			}
			this._externalLobbyPopups.push(lobbyPopup);
			// Merging happens right away only when lobby popups are already queued, by passing a
			// null batch.
			if (this.get_hasPopupsInQueue())
			{
				this.handleAllPopups(null);
			}
		}
		
		
		/// <summary>
		/// Merges any waiting external popups into the batch, then logs it and sends it to
		/// handlePopups; a null batch with nothing waiting does nothing.
		/// </summary>
		public virtual void handleAllPopups(Array<object> serverPopups)
		{
			if (( this._externalLobbyPopups != null ) 
			    && ( this._externalLobbyPopups.@length > 0 ))
			{
				// With a null batch the external array itself becomes the batch; otherwise concat
				// builds a new array of the batch followed by the external popups.
				if (serverPopups == null) serverPopups = this._externalLobbyPopups;
				else serverPopups = serverPopups.concat(this._externalLobbyPopups);
				// Cleared so each external popup is queued only once.
				this._externalLobbyPopups = null;
			}
			if (serverPopups != null)
			{
				this.logReceivedPopups(serverPopups);
				this.handlePopups(serverPopups);
			}
		}
		
		
		/// <summary>
		/// leagueEndPopups must not be null, since map is called on it directly; each element is
		/// converted by the map closure before the shared lobby path.
		/// </summary>
		public virtual void handleExternalLeagueEndPopups(Array<object> leagueEndPopups)
		{
			Array<object> leagueEndPopupsConverted = leagueEndPopups.map<object>(new ServerPopupController_handleExternalLeagueEndPopups_252__Fun());
			this.handleAllPopups(leagueEndPopupsConverted);
		}
		
		
		/// <summary>
		/// Filters the batch, appends the survivors, re-sorts the whole queue, then tries to show
		/// the next popup; a null batch skips straight to showNextLobbyPopup.
		/// </summary>
		public virtual void handlePopups(Array<object> serverPopups)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			if (serverPopups != null)
			{
				// Despite its name this array is only filtered; the sort happens on the whole
				// queue further down.
				Array<object> sortedPopups = serverPopups.filter(new ServerPopupController_handlePopups_260__Fun(fn));
				int _g = 0;
				while (( _g < sortedPopups.@length ))
				{
					IServerPopup popup = (IServerPopup) sortedPopups[_g];
					++_g;
					this._lobbyPopups.push(popup);
				}
				// The sort strategy returns the queue to use, so old and new popups are ordered
				// together, not just the new batch.
				this._lobbyPopups = this._serverPopupSortStrategy.sort(this._lobbyPopups);
			}
			this.showNextLobbyPopup();
		}
		
		
		/// <summary>
		/// Assumes a non-null batch; each caller checks for null before calling.
		/// </summary>
		public virtual void logReceivedPopups(Array<object> serverPopups)
		{
			int _g = 0;
			while (( _g < serverPopups.@length ))
			{
				IServerPopup popupRaw = (IServerPopup) serverPopups[_g];
				++_g;
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Popup: ", global::Std.@string(popupRaw)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"logReceivedPopups", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{283d}));
			}
		}
		
		
		/// <summary>
		/// Three outcomes: while paused nothing happens; when unpaused with an empty queue
		/// onAllPopupsComplete is emitted; otherwise the head popup is shown if none is in
		/// progress.
		/// </summary>
		public virtual void showNextLobbyPopup()
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			// Both closures are built on every call; removeSwfAfterShow wraps removeSwf and is
			// passed to the continuations and to the catch block.
			global::haxe.lang.Function removeSwf = new ServerPopupController_showNextLobbyPopup_535__Fun();
			global::haxe.lang.Function removeSwfAfterShow = new ServerPopupController_showNextLobbyPopup_366__Fun(removeSwf);
			try
			{
				if (( !fn.get_paused() ) 
				    && fn.get_hasPopupsInQueue())
				{
					if (!fn._popupInProgress)
					{
						// Set before anything else, so later calls only log until the flag is
						// reset.
						fn._popupInProgress = true;
						fn.onPopupShow.emit();
						// The head is only read here; this method does not remove it from
						// _lobbyPopups.
						IServerPopup popup = ((IServerPopup) (fn._lobbyPopups[0]) );
						string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popup, "type", 1292432058, true));
						// For types the mapping marks as save-immediately, the consumption update
						// starts before the popup is shown, and its task is not awaited.
						if (fn._mapping.isSaveImmediatly(type))
						{
							fn.updatePopupConsumption(popup, null);
						}
						global::hxasync.Task<ServerPopupResult> awaiter = fn.procceedPopup(popup).getAwaiter();
						// The first continuation gets the type, the popup, this controller and
						// removeSwfAfterShow; the second gets only removeSwfAfterShow.
						global::hxasync.tools.AsyncCallStack.csWrap<ServerPopupResult>(awaiter).continueWith<object>(new ServerPopupController_showNextLobbyPopup_33__Fun(type, popup, fn, removeSwfAfterShow), null, null).continueWith<object>(new ServerPopupController_showNextLobbyPopup_39__Fun(removeSwfAfterShow), null, null);
					}
					else
					{
						global::lorvinor.log.PFLog.d("Popup alredy is in progress", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showNextLobbyPopup", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{316d}));
					}
				}
				else if (!fn.get_paused())
				{
					fn.onAllPopupsComplete.emit();
				}
			}
			catch (System.Exception ex)
			{
				// Any exception is recorded, unwrapped to its payload if it is a HaxeException,
				// and handed to removeSwfAfterShow.
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				if (( ex1 is global::haxe.lang.HaxeException ))
				{
					ex1 = ((global::haxe.lang.HaxeException) ex).obj;
				}
				object e = ex1;
				removeSwfAfterShow.__hx_invoke1_o(0d, e);
			}
		}
		
		
		/// <summary>
		/// Returns a task fulfilled through tsc: it completes with null at once when no consumption
		/// is required or when the result is an ERROR; otherwise it waits on an
		/// UpdatePopupConsumptionController.
		/// </summary>
		public virtual hxasync.Task<Unit> updatePopupConsumption(IServerPopup serverPopup, ServerPopupResult result)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			global::hxasync.TaskCompletionSource<Unit> tsc = new global::hxasync.TaskCompletionSource<Unit>((global::hxasync.cancellation.CancellationTokenSource) null);
			// resolve wraps tsc, and reject is built on top of resolve; thrown exceptions are
			// routed to reject.
			global::haxe.lang.Function resolve = new ServerPopupController_updatePopupConsumption_546__Fun(tsc);
			global::haxe.lang.Function reject = new ServerPopupController_updatePopupConsumption_366__Fun(resolve);
			try
			{
				if (serverPopup.get_isConsumptionRequired())
				{
					// Example: a popup with consumption required and a result of type ERROR
					// completes here without any controller being created.
					if (( ( ( result != null ) ) && ( result.type == global::lorvinor.serverpopup.ServerPopupResultType.ERROR ) ))
					{
						tsc.setResult(null);
					}
					else
					{
						// The consumption controller is built with this controller's viewContext
						// and gets the popup id as its version.
						UpdatePopupConsumptionController controller = fn._controllerFactory.createEx<UpdatePopupConsumptionController>(typeof(UpdatePopupConsumptionController), null).withContext(fn.viewContext).build();
						double id = serverPopup.get_id();
						controller.set_version(id);
						fn.addController(controller);
						global::hxasync.Task<object> awaiter = controller.get_result().getAwaiter();
						// The continuation gets the controller, this controller, reject, tsc and
						// resolve, so it is the one that finishes the returned task on the normal
						// path.
						global::hxasync.tools.AsyncCallStack.csWrap<object>(awaiter).continueWith<object>(new ServerPopupController_updatePopupConsumption_33__Fun(controller, fn, reject, tsc, resolve), null, null).continueWith<object>(new ServerPopupController_updatePopupConsumption_39__Fun(reject), null, null);
					}
				}
				else
				{
					try
					{
						tsc.setResult(null);
					}
					catch (System.Exception ex)
					{
						global::haxe.lang.Exceptions.exception = ex;
						object ex1 = ex;
						if (( ex1 is global::haxe.lang.HaxeException ))
						{
							ex1 = ((global::haxe.lang.HaxeException) ex).obj;
						}
						object e = ex1;
						resolve.__hx_invoke1_o(0d, e);
					}
				}
			}
			catch (System.Exception ex2)
			{
				global::haxe.lang.Exceptions.exception = ex2;
				object ex11 = ex2;
				if (( ex11 is global::haxe.lang.HaxeException ))
				{
					ex11 = ((global::haxe.lang.HaxeException) ex2).obj;
				}
				object e1 = ex11;
				reject.__hx_invoke1_o(0d, e1);
			}
			return tsc.task;
		}
		
		
		/// <summary>
		/// Shows one popup right away, outside _lobbyPopups and without checking paused or
		/// _popupInProgress; the returned task completes through tsc.
		/// </summary>
		public virtual hxasync.Task<ServerPopupResult> showPopupOutOfOrder(IServerPopup serverPopup)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			global::hxasync.TaskCompletionSource<ServerPopupResult> tsc = new global::hxasync.TaskCompletionSource<ServerPopupResult>((global::hxasync.cancellation.CancellationTokenSource) null);
			global::haxe.lang.Function resolve = new ServerPopupController_showPopupOutOfOrder_546__Fun(tsc);
			global::haxe.lang.Function reject = new ServerPopupController_showPopupOutOfOrder_366__Fun(resolve);
			try
			{
				string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(serverPopup, "type", 1292432058, true));
				// This holds the save-immediately flag from the mapping; the same value is passed
				// on to the continuation.
				bool consumptionRequired = fn._mapping.isSaveImmediatly(type);
				if (consumptionRequired)
				{
					// Started without awaiting, so the update runs while the popup is shown.
					fn.updatePopupConsumption(serverPopup, null);
				}
				global::hxasync.Task<ServerPopupResult> awaiter = fn.procceedPopup(serverPopup).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<ServerPopupResult>(awaiter).continueWith<object>(new ServerPopupController_showPopupOutOfOrder_33__Fun(serverPopup, consumptionRequired, fn, reject, tsc), null, null).continueWith<object>(new ServerPopupController_showPopupOutOfOrder_39__Fun(reject), null, null);
			}
			catch (System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				if (( ex1 is global::haxe.lang.HaxeException ))
				{
					ex1 = ((global::haxe.lang.HaxeException) ex).obj;
				}
				object e = ex1;
				reject.__hx_invoke1_o(0d, e);
			}
			return tsc.task;
		}
		
		
		/// <summary>
		/// Reads the field directly; set_paused is the only shown way to change it that also
		/// resumes the queue.
		/// </summary>
		public virtual bool get_paused()
		{
			return this.paused;
		}
		
		
		/// <summary>
		/// Unpausing resumes the lobby queue at once; for example, with two popups queued and none
		/// in progress, set_paused(false) shows the head. Pausing only sets the flag, and the
		/// return value is the new state.
		/// </summary>
		public virtual bool set_paused(bool value)
		{
			this.paused = value;
			if (!this.get_paused())
			{
				this.showNextLobbyPopup();
			}
			return this.get_paused();
		}
		
		
		/// <summary>
		/// Each handler gets the whole batch and picks its own subset, in the order level-up,
		/// mission, in-game promotion; a null or empty batch is only logged.
		/// </summary>
		public virtual void handleGameTablePopups(Array<object> serverPopups)
		{
			this.logGameTablePopups(serverPopups);
			if (( ( serverPopups != null ) ) && ( serverPopups.@length > 0 ))
			{
				this.handleLevelUpPopups(serverPopups);
				this.handleMissionPopups(serverPopups);
				this.handleInGamePromotions(serverPopups);
			}
		}
		
		
		/// <summary>
		/// Unlike logReceivedPopups, this accepts null or empty input and logs a single line for
		/// that case.
		/// </summary>
		public virtual void logGameTablePopups(Array<object> serverPopups)
		{
			if (( serverPopups == null ) 
			    || ( serverPopups.@length == 0 ))
			{
				global::lorvinor.log.PFLog.d("GameTable popups: Null or Empty.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"logGameTablePopups", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{381d}));
			}
			else
			{
				int _g = 0;
				while (( _g < serverPopups.@length ))
				{
					IServerPopup popupRaw = (IServerPopup) serverPopups[_g];
					++_g;
					global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("GameTable popup ", global::Std.@string(popupRaw)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"logGameTablePopups", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{385d}));
				}
			}
		}
		
		
		/// <summary>
		/// Requires a non-null batch; an empty filter result returns early and leaves
		/// _lastCreatedInGamePromoTimestamp unchanged.
		/// </summary>
		public virtual void handleInGamePromotions(Array<object> serverPopups)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			Array<object> ingamePromotions = serverPopups.filter(new ServerPopupController_handleInGamePromotions_390__Fun(fn));
			if (ingamePromotions.@length == 0) return;
			// Sorts in place with the comparator closure before the timestamp is read.
			ingamePromotions.sort(new ServerPopupController_handleInGamePromotions_399__Fun());
			// The timestamp is read through a dynamic field lookup from whichever element the sort
			// puts last.
			fn._lastCreatedInGamePromoTimestamp = global::haxe.lang.Runtime.getField_f(ingamePromotions[( ingamePromotions.@length - 1 )], "timestamp", 634311894, true);
			// Each promotion is converted to InGamePromotionData and emitted one by one, in sorted
			// order.
			Array<object> promotions = ingamePromotions.map<object>(new ServerPopupController_handleInGamePromotions_405__Fun());
			int _g = 0;
			while (( _g < promotions.@length ))
			{
				InGamePromotionData promotion = ((InGamePromotionData) (promotions[_g]) );
				++_g;
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("InGame promo update ", promotion.id), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleInGamePromotions", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{410d}));
				fn.inGamePromotionReceived.emit(promotion);
			}
		}
		
		
		public virtual void handleMissionPopups(Array<object> serverPopups)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			// A one-element array so the filter closure can write back the timestamp it finds; it
			// stays 0 when nothing is reported.
			double[] lastTimestamp = new double[]{0.0};
			Array<object> missionPopups = serverPopups.filter(new ServerPopupController_handleMissionPopups_417__Fun(lastTimestamp, fn));
			if (lastTimestamp[0] > 0)
			{
				fn._lastCreatedMissionPopupTimestamp = lastTimestamp[0];
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("NEW MISSION POPUPS! ", global::haxe.lang.Runtime.toString((object) missionPopups.@length)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleMissionPopups", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{428d}));
			}
			// The mapping closure gets this controller to build each MissionPopupDataModel.
			Array<object> popupModels = missionPopups.map<object>(new ServerPopupController_handleMissionPopups_431__Fun(fn));
			bool hasShowImmediately = false;
			int _g = 0;
			while (( _g < popupModels.@length ))
			{
				MissionPopupDataModel popupModel = ((MissionPopupDataModel) (popupModels[_g]) );
				++_g;
				// Strategy 1 queues the popup for showing now, strategy 0 holds it until
				// startShowingQueuedMissionPopups, and any other value is dropped; for example,
				// strategies [1, 0, 2] queue one popup, hold one and drop one.
				if (popupModel.appearingStrategy == 1)
				{
					hasShowImmediately = true;
					fn._missionPopups.push(popupModel);
				}
				else if (popupModel.appearingStrategy == 0)
				{
					fn._pendingMissionPopups.push(popupModel);
				}
			}
			// The queue is re-sorted after every batch, even one that adds nothing.
			fn._missionPopups.sort(new ServerPopupController_handleMissionPopups_446__Fun());
			if (hasShowImmediately)
			{
				// The returned task is not awaited; showNextMissionPopup does nothing while
				// another mission popup is showing.
				fn.showNextMissionPopup();
			}
		}
		
		
		/// <summary>
		/// Moves every pending popup into the show queue, re-sorts it, empties the pending list and
		/// then tries to show one.
		/// </summary>
		public virtual void startShowingQueuedMissionPopups()
		{
			this._missionPopups = this._missionPopups.concat(this._pendingMissionPopups);
			this._missionPopups.sort(new ServerPopupController_startShowingQueuedMissionPopups_457__Fun());
			this._pendingMissionPopups = new Array<object>();
			this.showNextMissionPopup();
		}
		
		
		/// <summary>
		/// Shows at most one mission popup at a time, guarded by _currenMissionPopupController;
		/// when nothing can be shown, the task completes with null.
		/// </summary>
		public virtual hxasync.Task<Unit> showNextMissionPopup()
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			global::hxasync.TaskCompletionSource<Unit> tsc = new global::hxasync.TaskCompletionSource<Unit>((global::hxasync.cancellation.CancellationTokenSource) null);
			global::haxe.lang.Function resolve = new ServerPopupController_showNextMissionPopup_546__Fun(tsc);
			global::haxe.lang.Function reject = new ServerPopupController_showNextMissionPopup_366__Fun(resolve);
			try
			{
				if (( fn._currenMissionPopupController == null ) 
				    && ( fn._missionPopups.@length > 0 ))
				{
					// pop takes the last element, so the comparator decides which popup comes out
					// first.
					MissionPopupDataModel popupModel = ((MissionPopupDataModel) (fn._missionPopups.pop().value) );
					global::hxasync.Task<ServerPopupResult> awaiter = fn.proceedMissionPopup(popupModel).getAwaiter();
					// The continuation gets this controller, reject, tsc and resolve, so it
					// finishes the returned task.
					global::hxasync.tools.AsyncCallStack.csWrap<ServerPopupResult>(awaiter).continueWith<object>(new ServerPopupController_showNextMissionPopup_33__Fun(fn, reject, tsc, resolve), null, null).continueWith<object>(new ServerPopupController_showNextMissionPopup_39__Fun(reject), null, null);
				}
				else
				{
					try
					{
						tsc.setResult(null);
					}
					catch (System.Exception ex)
					{
						global::haxe.lang.Exceptions.exception = ex;
						object ex1 = ex;
						if (( ex1 is global::haxe.lang.HaxeException ))
						{
							ex1 = ((global::haxe.lang.HaxeException) ex).obj;
						}
						object e = ex1;
						resolve.__hx_invoke1_o(0d, e);
					}
				}
			}
			catch (System.Exception ex2)
			{
				global::haxe.lang.Exceptions.exception = ex2;
				object ex11 = ex2;
				if (( ex11 is global::haxe.lang.HaxeException ))
				{
					ex11 = ((global::haxe.lang.HaxeException) ex2).obj;
				}
				object e1 = ex11;
				reject.__hx_invoke1_o(0d, e1);
			}
			return tsc.task;
		}
		
		
		/// <summary>
		/// Uses the dedicated mission context when one was set up, otherwise this controller's
		/// viewContext.
		/// </summary>
		public virtual hxasync.Task<ServerPopupResult> proceedMissionPopup(MissionPopupDataModel popupData)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			global::hxasync.TaskCompletionSource<ServerPopupResult> tsc = new global::hxasync.TaskCompletionSource<ServerPopupResult>((global::hxasync.cancellation.CancellationTokenSource) null);
			global::haxe.lang.Function resolve = new ServerPopupController_proceedMissionPopup_546__Fun(tsc);
			global::haxe.lang.Function reject = new ServerPopupController_proceedMissionPopup_366__Fun(resolve);
			try
			{
				sydenor.common.ui.IViewContext viewContext = (this._missionPopupsContext != null) ? this._missionPopupsContext : this.viewContext;
				// The factory may return null for data it cannot handle; that case completes at
				// once with an ERROR result and leaves _currenMissionPopupController null.
				this._currenMissionPopupController = this._missionPopupFactory.createMissionPopupControllerForData(popupData, viewContext);
				if (this._currenMissionPopupController == null)
				{
					tsc.setResult(new global::lorvinor.serverpopup.ServerPopupResult(null, global::lorvinor.serverpopup.ServerPopupResultType.ERROR, null));
				}
				else
				{
					// setupPopupData gets this controller's viewContext, while creation used the
					// context chosen above.
					this._currenMissionPopupController.setupPopupData(popupData, this.viewContext);
					this.addController(this._currenMissionPopupController);
					global::hxasync.Task<ServerPopupResult> awaiter = this._currenMissionPopupController.get_result().getAwaiter();
					// The continuation gets this controller, reject and tsc, and it handles the
					// mission popup's result.
					global::hxasync.tools.AsyncCallStack.csWrap<ServerPopupResult>(awaiter).continueWith<object>(new ServerPopupController_proceedMissionPopup_33__Fun(fn, reject, tsc), null, null).continueWith<object>(new ServerPopupController_proceedMissionPopup_39__Fun(reject), null, null);
				}
			}
			catch (System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				if (( ex1 is global::haxe.lang.HaxeException ))
				{
					ex1 = ((global::haxe.lang.HaxeException) ex).obj;
				}
				object e = ex1;
				reject.__hx_invoke1_o(0d, e);
			}
			return tsc.task;
		}
		
		
		/// <summary>
		/// Adds the filtered popups to those already waiting, logs them, sorts them in place and
		/// keeps only the one sorted last; for example, three accumulated popups leave a queue of
		/// one.
		/// </summary>
		public virtual void handleLevelUpPopups(Array<object> serverPopups)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			this._levelupPopups = this._levelupPopups.concat(serverPopups.filter(new ServerPopupController_handleLevelUpPopups_496__Fun(fn)));
			if (this._levelupPopups.@length > 0)
			{
				IServerPopup icp;
				int _g = 0;
				Array<object> _g1 = this._levelupPopups;
				while (( _g < _g1.@length ))
				{
					object icpRaw = ((object) (_g1[_g]) );
					++_g;
					icp = ((IServerPopup) (icpRaw) );
					global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Filtered LevelUp popup: ", global::Std.@string(icp)), ";"), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleLevelUpPopups", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{507d}));
				}
				// This is the same array as _levelupPopups, not a copy, so the sort reorders the
				// queue itself.
				Array<object> icpListCopy = this._levelupPopups;
				icpListCopy.sort(new ServerPopupController_handleLevelUpPopups_509__Fun());
				int _g2 = 0;
				Array<object> _g3 = icpListCopy;
				while (( _g2 < _g3.@length ))
				{
					object icpRaw1 = ((object) (_g3[_g2]) );
					++_g2;
					IServerPopup icp1 = ((IServerPopup) (icpRaw1) );
					global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Sorted LevelUp popup: ", global::Std.@string(icp1)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleLevelUpPopups", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{516d}));
				}
				// pop removes the last sorted element, and the queue is then rebuilt as a
				// single-element array holding it.
				icp = ((IServerPopup) (this._levelupPopups.pop().value) );
				// The "cl" field defaults to "0" when absent; the parsed number becomes
				// _lastLevel, which stopLevelUpPopup logs.
				this._lastLevel = global::Std.parseInt(icp.getField("cl", "0")).value;
				this._levelupPopups = new Array<object>(new object[]{icp});
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Merged popup : ", global::Std.@string(icp)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleLevelUpPopups", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{522d}));
			}
		}
		
		
		/// <summary>
		/// Shows the queued level-up popup only when none is showing; otherwise the task completes
		/// with null at once.
		/// </summary>
		public virtual hxasync.Task<Unit> showNextLevelupPopup()
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			global::hxasync.TaskCompletionSource<Unit> tsc = new global::hxasync.TaskCompletionSource<Unit>((global::hxasync.cancellation.CancellationTokenSource) null);
			global::haxe.lang.Function resolve = new ServerPopupController_showNextLevelupPopup_546__Fun(tsc);
			global::haxe.lang.Function reject = new ServerPopupController_showNextLevelupPopup_366__Fun(resolve);
			try
			{
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("LEVEL_UP_POPUPS_LENGTH: ", global::haxe.lang.Runtime.toString((object) fn._levelupPopups.@length)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showNextLevelupPopup", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{528d}));
				if (( fn._levelupPopups.@length > 0 ) 
				    && ( fn._currenLevelUpPopupController == null ))
				{
					// pop takes the last element, which after handleLevelUpPopups is the only one.
					IServerPopup popup = ((IServerPopup) (fn._levelupPopups.pop().value) );
					global::hxasync.Task<ServerPopupResult> awaiter = fn.procceedLevelUpPopup(popup).getAwaiter();
					global::hxasync.tools.AsyncCallStack.csWrap<ServerPopupResult>(awaiter).continueWith<object>(new ServerPopupController_showNextLevelupPopup_33__Fun(reject, tsc, resolve), null, null).continueWith<object>(new ServerPopupController_showNextLevelupPopup_39__Fun(reject), null, null);
				}
				else
				{
					try
					{
						tsc.setResult(null);
					}
					catch (System.Exception ex)
					{
						global::haxe.lang.Exceptions.exception = ex;
						object ex1 = ex;
						if (( ex1 is global::haxe.lang.HaxeException ))
						{
							ex1 = ((global::haxe.lang.HaxeException) ex).obj;
						}
						object e = ex1;
						resolve.__hx_invoke1_o(0d, e);
					}
				}
			}
			catch (System.Exception ex2)
			{
				global::haxe.lang.Exceptions.exception = ex2;
				object ex11 = ex2;
				if (( ex11 is global::haxe.lang.HaxeException ))
				{
					ex11 = ((global::haxe.lang.HaxeException) ex2).obj;
				}
				object e1 = ex11;
				reject.__hx_invoke1_o(0d, e1);
			}
			return tsc.task;
		}
		
		
		/// <summary>
		/// Types without a mapping complete with a null result and show nothing; mapped types get a
		/// DynamicPopupController created under the mapping's name for that type.
		/// </summary>
		public virtual hxasync.Task<ServerPopupResult> procceedPopup(IServerPopup popupDTO)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			global::hxasync.TaskCompletionSource<ServerPopupResult> tsc = new global::hxasync.TaskCompletionSource<ServerPopupResult>((global::hxasync.cancellation.CancellationTokenSource) null);
			global::haxe.lang.Function resolve = new ServerPopupController_procceedPopup_546__Fun(tsc);
			global::haxe.lang.Function reject = new ServerPopupController_procceedPopup_366__Fun(resolve);
			try
			{
				string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popupDTO, "type", 1292432058, true));
				if (fn._mapping.hasMapping(type))
				{
					string name = fn._mapping.getName(type);
					DynamicPopupController controller = fn._controllerFactory.createExNamed<DynamicPopupController>(typeof(DynamicPopupController), name, null).withContext(fn.viewContext).build();
					// The popup data must be set before the controller is added and its result is
					// awaited.
					controller.setupData(popupDTO);
					fn.addController(controller);
					global::hxasync.Task<ServerPopupResult> awaiter = controller.get_result().getAwaiter();
					// The continuation gets the controller, this controller, reject and tsc, so it
					// handles the shown popup's result.
					global::hxasync.tools.AsyncCallStack.csWrap<ServerPopupResult>(awaiter).continueWith<object>(new ServerPopupController_procceedPopup_33__Fun(controller, fn, reject, tsc), null, null).continueWith<object>(new ServerPopupController_procceedPopup_39__Fun(reject), null, null);
				}
				else
				{
					tsc.setResult(null);
				}
			}
			catch (System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				if (( ex1 is global::haxe.lang.HaxeException ))
				{
					ex1 = ((global::haxe.lang.HaxeException) ex).obj;
				}
				object e = ex1;
				reject.__hx_invoke1_o(0d, e);
			}
			return tsc.task;
		}
		
		
		/// <summary>
		/// The mapping check only decides whether anything is shown; the controller built is always
		/// a LevelUpController, stored in _currenLevelUpPopupController.
		/// </summary>
		public virtual hxasync.Task<ServerPopupResult> procceedLevelUpPopup(IServerPopup popupDTO)
		{
			global::lorvinor.serverpopup.ServerPopupController fn = this;
			global::hxasync.TaskCompletionSource<ServerPopupResult> tsc = new global::hxasync.TaskCompletionSource<ServerPopupResult>((global::hxasync.cancellation.CancellationTokenSource) null);
			global::haxe.lang.Function resolve = new ServerPopupController_procceedLevelUpPopup_546__Fun(tsc);
			global::haxe.lang.Function reject = new ServerPopupController_procceedLevelUpPopup_366__Fun(resolve);
			try
			{
				string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popupDTO, "type", 1292432058, true));
				if (fn._mapping.hasMapping(type))
				{
					string name = fn._mapping.getName(type);
					// Set true before the controller is built; this method never sets it back to
					// false.
					fn.levelUpPopupInProgress = true;
					fn._currenLevelUpPopupController = fn._controllerFactory.createEx<LevelUpController>(typeof(LevelUpController), null).withContext(fn.viewContext).build();
					fn._currenLevelUpPopupController.setupData(popupDTO);
					fn.addController(fn._currenLevelUpPopupController);
					global::hxasync.Task<ServerPopupResult> awaiter = fn._currenLevelUpPopupController.get_result().getAwaiter();
					global::hxasync.tools.AsyncCallStack.csWrap<ServerPopupResult>(awaiter).continueWith<object>(new ServerPopupController_procceedLevelUpPopup_33__Fun(fn, reject, tsc), null, null).continueWith<object>(new ServerPopupController_procceedLevelUpPopup_39__Fun(reject), null, null);
				}
				else
				{
					tsc.setResult(null);
				}
			}
			catch (System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				if (( ex1 is global::haxe.lang.HaxeException ))
				{
					ex1 = ((global::haxe.lang.HaxeException) ex).obj;
				}
				object e = ex1;
				reject.__hx_invoke1_o(0d, e);
			}
			return tsc.task;
		}
		
		
		/// <summary>
		/// actionSelected fires with the result type for every result, then the listeners for that
		/// type run in the order they were registered.
		/// </summary>
		public virtual void notifyListeners(ServerPopupResult serverPopupResult)
		{
			this.actionSelected.emit(serverPopupResult.type);
			if (this._listenersMap.exists(serverPopupResult.type))
			{
				Array<object> listeners = (Array<object>) this._listenersMap.get(serverPopupResult.type).value;
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("LISTENERS_COUNT: ", global::haxe.lang.Runtime.toString((object) listeners.@length)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"notifyListeners", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{580d}));
				int _g = 0;
				// The length is read on every pass, so a listener added to this type during
				// notification is also called in the same round.
				while (( _g < listeners.@length ))
				{
					global::haxe.lang.Function listener = ((global::haxe.lang.Function) (listeners[_g]) );
					++_g;
					listener.__hx_invoke1_o(0d, serverPopupResult);
				}
			}
		}
		
		
		/// <summary>
		/// Returns the stored sequence, or -1 when storage has none; for example, with nothing
		/// stored, any popup id above -1 passes the check in getUnlockedRoomUnlockInfo.
		/// </summary>
		public virtual double getLastLeagueResultSeq()
		{
			global::haxe.lang.Null<double> lastShowedLeaguePopupRaw = global::haxe.lang.Null<object>.ofDynamic<double>(this._serverPopupStorage.getLastShowedLeagueResultPopup());
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Last league popup seq from storage = ", global::haxe.lang.Runtime.toString(lastShowedLeaguePopupRaw.toDynamic())), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getLastLeagueResultSeq", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{589d}));
			global::haxe.lang.Null<double> lastShowedLeaguePopup = ( ( ( !lastShowedLeaguePopupRaw.hasValue )) ? (new global::haxe.lang.Null<double>(( - 1 ), true)) : (lastShowedLeaguePopupRaw) );
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Last league  popup seq = ", global::haxe.lang.Runtime.toString(lastShowedLeaguePopup.toDynamic())), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getLastLeagueResultSeq", "lorvinor.serverpopup.ServerPopupController", "ServerPopupController.hx"}, new int[]{1981972957}, new double[]{592d}));
			return lastShowedLeaguePopup.value;
		}
		
		
		/// <summary>
		/// Returns room info for the first type "26" popup whose id is above the last league result
		/// sequence, or null when none qualifies or the list is null or empty.
		/// </summary>
		public virtual RoomUnlockInfo getUnlockedRoomUnlockInfo(Array<object> pops)
		{
			if (( ( pops != null ) ) && ( pops != null ) && ( pops.@length > 0 ))
			{
				int _g = 0;
				while (( _g < pops.@length ))
				{
					IServerPopup popup = ((IServerPopup) (pops[_g]) );
					++_g;
					string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popup, "type", 1292432058, true));
					// The stored sequence is read again, and logged, for every popup checked.
					if (( popup.get_id() > this.getLastLeagueResultSeq() ) 
					    && string.Equals(type, "26"))
					{
						return this.getUnlockedRoomUnlockInfoInternalForWelcomeBonus(popup);
					}
				}
			}
			return null;
		}
		
		
		/// <summary>
		/// Welcome-bonus unlocks carry no league name and do not ask for the table-unlocked popup.
		/// </summary>
		public virtual RoomUnlockInfo getUnlockedRoomUnlockInfoInternalForWelcomeBonus(IServerPopup serverPopup)
		{
			return this.getUnlockedRoomUnlockInfoInternal(serverPopup, null, false);
		}
		
		
		/// <summary>
		/// Returns null when the extractor finds no room id in the popup.
		/// </summary>
		public virtual RoomUnlockInfo getUnlockedRoomUnlockInfoInternal(IServerPopup serverPopup, string leagueName, bool showTableUnlockedPopup)
		{
			global::haxe.lang.Null<double> tableId = this._unlockedRoomIdExtractor.getUnlockedRoomId(serverPopup);
			if (tableId.hasValue)
			{
				return new RoomUnlockInfo(tableId.value, leagueName, showTableUnlockedPopup);
			}
			return null;
		}
		
		
		/// <summary>
		/// Both conditions must hold: for example, type "27" with displayAfterPurchase "1" is true,
		/// but type "27" without that field falls back to "0" and is false.
		/// </summary>
		public virtual bool isAfterPurchasePopup(IServerPopup dto, string type)
		{
			bool isAfterPurchaseType = ( ( ( string.Equals(type, "11Type") ) || ( string.Equals(type, "27") ) ) || ( string.Equals(type, "17") ) );
			return ( isAfterPurchaseType ) && ( string.Equals(dto.getField("displayAfterPurchase", "0"), "1") );
		}
		
		
		/// <summary>
		/// Hands the switch to the mapping, which is what procceedPopup and the save-immediately
		/// checks consult.
		/// </summary>
		public virtual void setupActiveLeagueEndPopupType()
		{
			this._mapping.setupLeagueEndPopup();
		}
		
		
		/// <summary>
		/// Emitted each time a lobby popup starts showing, before its controller is created.
		/// </summary>
		public momo.signals.SignalBase0 onPopupShow;
		
		/// <summary>
		/// Emitted when showNextLobbyPopup runs unpaused and finds the lobby queue empty.
		/// </summary>
		public momo.signals.SignalBase0 onAllPopupsComplete;
		
		public global::haxe.lang.Null<double> _lastLeagueResultSeq;
		
		/// <summary>
		/// Level parsed from the "cl" field of the last merged level-up popup, or -1 before any.
		/// </summary>
		public double _lastLevel;
		
		public ControllerFactory _controllerFactory;
		
		public IStorage _storage;
		
		public ServerPopupMapping _mapping;
		
		public ServerPopupStorage _serverPopupStorage;
		
		public IUnlockedRoomIdExtractor _unlockedRoomIdExtractor;
		
		public ViewContextFactory _viewContextFactory;
		
		/// <summary>
		/// Null when nothing is waiting; handleAllPopups sets it back to null after merging.
		/// </summary>
		public Array<object> _externalLobbyPopups;
		
		/// <summary>
		/// Sorted queue of lobby popups; showNextLobbyPopup reads index 0.
		/// </summary>
		public Array<object> _lobbyPopups;
		
		/// <summary>
		/// Holds at most one popup after handleLevelUpPopups runs.
		/// </summary>
		public Array<object> _levelupPopups;
		
		/// <summary>
		/// While non-null, showNextLevelupPopup starts no other level-up popup.
		/// </summary>
		public LevelUpController _currenLevelUpPopupController;
		
		public double _lastCreatedMissionPopupTimestamp;
		
		public sydenor.common.ui.IViewContext _missionPopupsContext;
		
		/// <summary>
		/// Strategy 0 mission popups, held until startShowingQueuedMissionPopups.
		/// </summary>
		public Array<object> _pendingMissionPopups;
		
		/// <summary>
		/// Mission popups ready to show, taken from the end by showNextMissionPopup.
		/// </summary>
		public Array<object> _missionPopups;
		
		/// <summary>
		/// While non-null, showNextMissionPopup starts no other mission popup.
		/// </summary>
		public BaseMissionPopupController _currenMissionPopupController;
		
		public IMissionPopupFactory _missionPopupFactory;
		
		public IXmlDynamicTextAmountFormatter _missionFormatter;
		
		public ServerPopupSortStrategy _serverPopupSortStrategy;
		
		public double _lastCreatedInGamePromoTimestamp;
		
		/// <summary>
		/// Maps each ServerPopupResultType to its array of listener functions.
		/// </summary>
		public global::haxe.ds.EnumValueMap<object, object> _listenersMap;
		
		/// <summary>
		/// While true, showNextLobbyPopup only logs instead of showing another popup.
		/// </summary>
		public bool _popupInProgress;
		
		public bool levelUpPopupInProgress;
		
		/// <summary>
		/// Set through set_paused so that unpausing also resumes the lobby queue; writing the field
		/// directly does not.
		/// </summary>
		public bool paused;
		
		/// <summary>
		/// Carries the result type of each result passed to notifyListeners.
		/// </summary>
		public momo.signals.SignalBase1<object> actionSelected;
		
		/// <summary>
		/// Emits one InGamePromotionData for each promotion found in a game-table batch.
		/// </summary>
		public momo.signals.SignalBase1<object> inGamePromotionReceived;
	}
}
