/*
 * Keeps the start info for the current slot game in step with the table and with whether the slot
 * feature is enabled. New-table and join-table events re-run onGameChanged, and feature-state
 * changes run onAvailabilityChanged. Both decide from two pieces of state, startGameInfo and
 * _loadingCTS, whether to clear stored data, cancel a pending load or start a new one.
 * loadStartGameInfo starts an asynchronous game-id lookup under a fresh cancellation source and
 * passes its outcome to continuation objects, and getSlotGameStartInfoFromResponse turns server
 * responses into a SlotGameStartInfo. The remaining members expose fields and methods to the Haxe
 * runtime by name hash.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Autofac;
using haxe.lang;
using hxautofac;
using hxasync;
using hxasync.cancellation;
using hxasync.tools;
using hxasync.utils;
using momo.cs;
using momo.signals;
using lorvinor.data.providers;
using lorvinor.gametable.slotMachine;
using lorvinor.gametable.slotMachine.communication;
using lorvinor.gametable.slotMachine.models;


namespace lorvinor.gametable.slotMachine.models{
	/// <summary>
	/// Implements IDisposable: Dispose detaches the three signal handlers that the constructor
	/// helper registers.
	/// </summary>
	public class SlotMachineStartGameModel : global::haxe.lang.HxObject, hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.gametable.slotMachine.models.ISlotMachineStartGameModel, global::haxe.lang.IHxObject{
		/// <summary>
		/// Empty-object constructor: no field is assigned and no signal is subscribed, so the
		/// instance is inert until fields are set another way.
		/// </summary>
		public SlotMachineStartGameModel(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// All setup is delegated to the static helper below.
		/// </summary>
		public SlotMachineStartGameModel(global::lorvinor.gametable.IGameTableModel gameTableModel, global::lorvinor.gametable.slotMachine.models.ISlotGameIdProvider gameIdProvider, global::lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator communicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.gametable.slotMachine.models.ISlotMachineFeatureEnabledProvider featureEnabledProvider, global::lorvinor.gametable.slotMachine.models.ISlotGameInitialBetSelectorModel initialBetSelector) {
			unchecked {
				global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel.__hx_ctor_pf_gametable_slotMachine_models_SlotMachineStartGameModel(this, gameTableModel, gameIdProvider, communicator, userDataProvider, featureEnabledProvider, initialBetSelector);
			}
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_models_SlotMachineStartGameModel(global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel __hx_this, global::lorvinor.gametable.IGameTableModel gameTableModel, global::lorvinor.gametable.slotMachine.models.ISlotGameIdProvider gameIdProvider, global::lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator communicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.gametable.slotMachine.models.ISlotMachineFeatureEnabledProvider featureEnabledProvider, global::lorvinor.gametable.slotMachine.models.ISlotGameInitialBetSelectorModel initialBetSelector) {
			// The signal and the logger are created before any handler is registered and before
			// onGameChanged runs, because that call can log and can emit startGameInfoChanged
			// through resetStartGameInfo.
			__hx_this.startGameInfoChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._log = xlog.LogManager.get_instance().getLogger("SlotMachineStartGameModel", null);
			// The collaborators are stored before the handlers are registered, because the
			// handlers and the onGameChanged call below read _featureEnabledProvider and
			// _gameIdProvider.
			__hx_this._gameTableModel = gameTableModel;
			__hx_this._gameIdProvider = gameIdProvider;
			__hx_this._communicator = communicator;
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._featureEnabledProvider = featureEnabledProvider;
			__hx_this._initialBetSelector = initialBetSelector;
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (__hx_this._gameTableModel) ), "onNewTableSelected", 976997192, true)) ).add(new global::haxe.lang.Closure(__hx_this, "onNewTable", 199544781));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (__hx_this._gameTableModel) ), "onJoinTable", 1857578661, true)) ).add(new global::haxe.lang.Closure(__hx_this, "onJoinTable", 1857578661));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (__hx_this._featureEnabledProvider) ), "stateChanged", 174503651, true)) ).add(new global::haxe.lang.Closure(__hx_this, "onAvailabilityChanged", 1507304314));
			// Runs the table-change decision once at construction. When the feature is already
			// enabled, a load starts at once; when it is disabled, nothing happens until a later
			// event.
			__hx_this.onGameChanged();
		}
		
		
		/// <summary>
		/// Payload-free signal. In this class it is emitted only by resetStartGameInfo, and only
		/// when that method actually clears a non-null startGameInfo.
		/// </summary>
		public global::momo.signals.SignalBase0 startGameInfoChanged;
		
		/// <summary>
		/// Null means no info is held; isStartGameInfoAvailable tests exactly this.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo startGameInfo;
		
		/// <summary>
		/// Handler for the table model's onNewTableSelected signal; it logs and then re-runs
		/// onGameChanged.
		/// </summary>
		public virtual void onNewTable() {
			this._log.debug_2(default(global::haxe.lang.Null<int>), "onNewTable", default(string),((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onNewTable", "lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel", "SlotMachineStartGameModel.hx"}, new int[]{1981972957}, new double[]{( (double) (64) )}))));
			this.onGameChanged();
		}
		
		
		/// <summary>
		/// Handler for the table model's onJoinTable signal; it logs and then re-runs
		/// onGameChanged, the same as onNewTable.
		/// </summary>
		public virtual void onJoinTable() {
			this._log.debug_2(default(global::haxe.lang.Null<int>), "onJoinTable", default(string),((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onJoinTable", "lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel", "SlotMachineStartGameModel.hx"}, new int[]{1981972957}, new double[]{( (double) (69) )}))));
			this.onGameChanged();
		}
		
		
		/// <summary>
		/// Removes the three handlers by field name and hash, using the same names the constructor
		/// helper used to add them. It does not change startGameInfo or _loadingCTS.
		/// </summary>
		public virtual void Dispose() {
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._gameTableModel) ), "onNewTableSelected", 976997192, true)) ).remove(new global::haxe.lang.Closure(this, "onNewTable", 199544781));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._gameTableModel) ), "onJoinTable", 1857578661, true)) ).remove(new global::haxe.lang.Closure(this, "onJoinTable", 1857578661));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._featureEnabledProvider) ), "stateChanged", 174503651, true)) ).remove(new global::haxe.lang.Closure(this, "onAvailabilityChanged", 1507304314));
		}
		
		
		/// <summary>
		/// Per-instance logger, obtained in the constructor helper under the name
		/// SlotMachineStartGameModel.
		/// </summary>
		public xlog.Logger _log;
		
		/// <summary>
		/// Handler for the feature provider's stateChanged signal. When the feature is enabled, it
		/// loads only if there is neither data nor a pending load, so repeated enable notifications
		/// do not start duplicate requests. When the feature is disabled, it drops stored data if
		/// there is any, and otherwise cancels a pending load.
		/// </summary>
		public virtual void onAvailabilityChanged() {
			if (this.isFeatureEnabled()) {
				if (( ! (this.isStartGameInfoAvailable()) && ! (this.isStartGameInfoLoadingInProgress()) )) {
					this.loadStartGameInfo();
				}
				
			}
			else if (this.isStartGameInfoAvailable()) {
				this.resetStartGameInfo();
			}
			else if (this.isStartGameInfoLoadingInProgress()) {
				this.cancelCurrentLoading();
			}
			
		}
		
		
		/// <summary>
		/// Reads the provider's state field dynamically as an int. Only a value of exactly 1 counts
		/// as enabled; every other value counts as disabled.
		/// </summary>
		public virtual bool isFeatureEnabled() {
			return (((int) (global::haxe.lang.Runtime.getField_f(((object) (this._featureEnabledProvider) ), "state", 67859985, true)) ) == 1);
		}
		
		
		public virtual bool isStartGameInfoAvailable() {
			return ( this.startGameInfo != default(global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo) );
		}
		
		
		/// <summary>
		/// A load counts as in progress exactly while _loadingCTS is non-null. loadStartGameInfo
		/// sets the field, and cancelCurrentLoading clears it.
		/// </summary>
		public virtual bool isStartGameInfoLoadingInProgress() {
			return ( this._loadingCTS != default(global::hxasync.cancellation.CancellationTokenSource) );
		}
		
		
		/// <summary>
		/// The guard ties the emit to a real change: with no data present, the call does nothing
		/// and notifies no one.
		/// </summary>
		public virtual void resetStartGameInfo() {
			if (( this.startGameInfo != default(global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo) )) {
				this.startGameInfo = default(global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo);
				this.startGameInfoChanged.emit();
			}
			
		}
		
		
		/// <summary>
		/// Forces a fresh load for the new game. When the feature is off, it returns without
		/// touching existing data or a pending load. Otherwise it first clears stored info
		/// (emitting startGameInfoChanged) or cancels a pending load, so the previous game's data
		/// or request does not outlive the switch. It then starts a new load.
		/// </summary>
		public virtual void onGameChanged() {
			if ( ! (this.isFeatureEnabled())) {
				return;
			}
			
			if (this.isStartGameInfoAvailable()) {
				this.resetStartGameInfo();
			}
			else if (this.isStartGameInfoLoadingInProgress()) {
				this.cancelCurrentLoading();
			}
			
			this.loadStartGameInfo();
		}
		
		
		/// <summary>
		/// Starts an asynchronous load. It creates a new cancellation source and stores it in
		/// _loadingCTS, asks _gameIdProvider for the game id with that source's token, and chains
		/// two continuations onto the returned task, each given resultHandler. The previous source
		/// is overwritten without being cancelled; onGameChanged and onAvailabilityChanged check
		/// for a pending load before calling this.
		/// </summary>
		public virtual void loadStartGameInfo() {
			SlotMachineStartGameModel _gthis = this;
			// The error callback captures nothing, so a single instance is created lazily, cached
			// in its class's static __hx_current and reused on every call.
			global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_535__Fun onErrorFun;
			if (( global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_535__Fun.__hx_current == default(global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_535__Fun) )) {
				onErrorFun = new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_535__Fun();
				global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_535__Fun.__hx_current = onErrorFun;
			}
			else {
				onErrorFun = global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_535__Fun.__hx_current;
			}
			
			global::haxe.lang.Function onError = ((global::haxe.lang.Function) (onErrorFun) );
			// rethrowLogged is built around onError, and both are handed to resultHandler below.
			global::haxe.lang.Function rethrowLogged = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_366__Fun_0(((global::haxe.lang.Function) (onError) ))) );
			try {
				this._log.info_2(default(global::haxe.lang.Null<int>), (global::haxe.lang.Runtime.concat("[", "loadStartGameInfo") + "] Start."), default(string),((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadStartGameInfo", "lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel", "SlotMachineStartGameModel.hx"}, new int[]{1981972957}, new double[]{( (double) (124) )}))));
				// A separate source per load, so cancelling it affects only this request.
				global::hxasync.cancellation.CancellationTokenSource csCts = new global::hxasync.cancellation.CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
				// The source is stored before the lookup starts, so cancelCurrentLoading can reach
				// it while the request is pending.
				this._loadingCTS = csCts;
				this._log.debug_2(default(global::haxe.lang.Null<int>), (global::haxe.lang.Runtime.concat("[", "loadStartGameInfo") + "] Receiving game id."), default(string),((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadStartGameInfo", "lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel", "SlotMachineStartGameModel.hx"}, new int[]{1981972957}, new double[]{( (double) (127) )}))));
				// One-element array shared by reference with the first continuation, which gives
				// that continuation a writable slot for the game id.
				int[] gameId = new int[]{default(int)};
				// resultHandler captures the source, this model, rethrowLogged and onError. It is
				// the common target of the continuation chain and of the synchronous failure path
				// below.
				global::haxe.lang.Function resultHandler = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_366__Fun(((global::hxasync.cancellation.CancellationTokenSource) (csCts) ), ((global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel) (_gthis) ), ((global::haxe.lang.Function) (rethrowLogged) ), ((global::haxe.lang.Function) (onError) ))) );
				try {
					// Passing the token lets cancelCurrentLoading cancel this lookup.
					global::hxasync.Task<int> tmp = this._gameIdProvider.getGameId(csCts.get_token()).getAwaiter();
					// The awaiter is wrapped with AsyncCallStack.csWrap before continueWith. The
					// first continuation receives the id cell, the source, the model and
					// resultHandler; the second is chained on the first and receives only
					// resultHandler.
					global::hxasync.tools.AsyncCallStack.csWrap<int>(tmp).continueWith<object>(new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_33__Fun(((int[]) (gameId) ), ((global::hxasync.cancellation.CancellationTokenSource) (csCts) ), ((global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel) (_gthis) ), ((global::haxe.lang.Function) (resultHandler) )), null, null).continueWith<object>(new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_39__Fun_1(((global::haxe.lang.Function) (resultHandler) )), null, null);
				}
				catch (global::System.Exception innerException) {
					// A synchronous throw from getGameId, or from building the chain, is recorded
					// as the current exception. A HaxeException is unwrapped to its payload
					// object, and the result is passed to resultHandler with 0 in the float slot
					// and the error in the object slot.
					global::haxe.lang.Exceptions.exception = innerException;
					object e = innerException;
					if (( e is global::haxe.lang.HaxeException )) {
						e = ((object) (((global::haxe.lang.HaxeException) (e) ).obj) );
					}
					
					object e1 = ((object) (e) );
					resultHandler.__hx_invoke1_o(((double) (0) ), ((object) (e1) ));
				}
				
			}
			catch (global::System.Exception outerException) {
				// Errors thrown before the request starts, for example while logging or creating
				// the source, are unwrapped the same way but go to rethrowLogged rather than
				// resultHandler. At that point _loadingCTS may already hold the new source.
				global::haxe.lang.Exceptions.exception = outerException;
				object err = outerException;
				if (( err is global::haxe.lang.HaxeException )) {
					err = ((object) (((global::haxe.lang.HaxeException) (err) ).obj) );
				}
				
				object err1 = ((object) (err) );
				rethrowLogged.__hx_invoke1_o(((double) (0) ), ((object) (err1) ));
			}
			
		}
		
		
		/// <summary>
		/// Builds a SlotGameStartInfo from the start-game response and the free-spins response.
		/// Bets come from gameFeatures: filtered by two predicates, ordered by betOrder, mapped to
		/// bet amounts and then to paylines amounts using the response. Both response objects are
		/// dereferenced, so a null for either throws.
		/// </summary>
		public virtual global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo getSlotGameStartInfoFromResponse(int slotGameSubTypeId, global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload currentStartGame, global::lorvinor.gametable.slotMachine.communication.CheckFreeSpinsResponse freeSpins) {
			SlotMachineStartGameModel _gthis = this;
			// The feature filter, the order key and the amount selector capture nothing, so each
			// is cached in its class's static __hx_current. The second filter and the paylines
			// mapper capture state and are created on each call.
			global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_174__Fun featureFilter;
			if (( global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_174__Fun.__hx_current == default(global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_174__Fun) )) {
				featureFilter = new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_174__Fun();
				global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_174__Fun.__hx_current = featureFilter;
			}
			else {
				featureFilter = global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_174__Fun.__hx_current;
			}
			
			// The filters run in sequence, so a feature must pass both; the second filter is given
			// this model.
			global::Array<object> betsFromGameFeatures = currentStartGame.gameFeatures.filter(((global::haxe.lang.Function) (featureFilter) )).filter(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_175__Fun(((global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel) (_gthis) )) )));
			global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_176__Fun betOrder;
			if (( global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_176__Fun.__hx_current == default(global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_176__Fun) )) {
				betOrder = new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_176__Fun();
				global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_176__Fun.__hx_current = betOrder;
			}
			else {
				betOrder = global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_176__Fun.__hx_current;
			}
			
			global::Array<object> sortedBets = global::momo.cs.CsLambda.orderBy<object>(betsFromGameFeatures, ((global::haxe.lang.Function) (betOrder) ), null);
			global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_177__Fun betAmountSelector;
			if (( global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_177__Fun.__hx_current == default(global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_177__Fun) )) {
				betAmountSelector = new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_177__Fun();
				global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_177__Fun.__hx_current = betAmountSelector;
			}
			else {
				betAmountSelector = global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_177__Fun.__hx_current;
			}
			
			global::Array<object> betAmounts = sortedBets.map<object>(((global::haxe.lang.Function) (betAmountSelector) ));
			global::Array<object> paylinesAmounts = betAmounts.map<object>(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_179__Fun(((global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload) (currentStartGame) ))) ));
			// Produces one increment per progressive state, in the same order. A state with no
			// bet-multiplier prize contributes 0.0, so the list stays aligned with
			// progressiveStates. Example: prizes 5.0, none and 2.5 give 5.0, 0.0 and 2.5.
			Array<double> progressiveIncrements = new global::Array<double>(new double[]{});
			{
				int stateIndex = 0;
				global::Array<object> progressiveStates = currentStartGame.lastSpinResult.progressiveStates;
				while (( stateIndex < progressiveStates.length )) {
					global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState state = ((global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState) (progressiveStates[stateIndex]) );
					++stateIndex;
					global::haxe.lang.Null<double> progressivePrize = state.getBetMultiplierPrize();
					if ( ! (progressivePrize.hasValue)) {
						progressivePrize = new global::haxe.lang.Null<double>(0.0, true);
					}
					
					progressiveIncrements.push(progressivePrize.value);
				}
				
			}
			
			// paylinesAmounts is passed after filtering and ordering, so the returned index refers
			// to that order.
			int defaultBetIndex = this._initialBetSelector.getInitialBetIndex(paylinesAmounts);
			// Each reel of the last spin's view is walked through dynamic iterator calls, cast to
			// an int array and converted with CsLambda.toList. The outer list is converted the
			// same way once the loop ends.
			global::Array<object> lastReels = new global::Array<object>();
			object lastReelsIterator = global::haxe.lang.Runtime.callField(((object) (currentStartGame.lastSpinResult.viewReels) ), "iterator", 328878574, default(global::Array));
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(lastReelsIterator, "hasNext", 407283053, default(global::Array)))) {
				global::Array<int> reel = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (global::haxe.lang.Runtime.callField(lastReelsIterator, "next", 1224901875, default(global::Array))) ))) );
				lastReels.push(global::momo.cs.CsLambda.toList<int>(reel, default(global::haxe.lang.Null<int>)));
			}
			
			global::Array<object> csLastReelsFromResponse = global::momo.cs.CsLambda.toList<object>(lastReels, default(global::haxe.lang.Null<int>));
			// Same conversion for reelsToSpin.
			global::Array<object> currentReels = new global::Array<object>();
			object currentReelsIterator = global::haxe.lang.Runtime.callField(((object) (currentStartGame.reelsToSpin) ), "iterator", 328878574, default(global::Array));
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(currentReelsIterator, "hasNext", 407283053, default(global::Array)))) {
				global::Array<int> reel = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (global::haxe.lang.Runtime.callField(currentReelsIterator, "next", 1224901875, default(global::Array))) ))) );
				currentReels.push(global::momo.cs.CsLambda.toList<int>(reel, default(global::haxe.lang.Null<int>)));
			}
			
			global::Array<object> csCurrentReels = global::momo.cs.CsLambda.toList<object>(currentReels, default(global::haxe.lang.Null<int>));
			// Progressive states are passed both as the raw list and as the derived increments;
			// the free-spins response contributes only its quantity.
			return new global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo(slotGameSubTypeId, paylinesAmounts, defaultBetIndex, currentStartGame.userStatus.balanceInCoins, currentStartGame.payTable, progressiveIncrements, csLastReelsFromResponse, csCurrentReels, currentStartGame.lastSpinResult.progressiveStates, freeSpins.quantity);
		}
		
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public global::lorvinor.gametable.IGameTableModel _gameTableModel;
		
		/// <summary>
		/// Source for the pending load; null means no load is in progress. Each loadStartGameInfo
		/// call replaces it, and cancelCurrentLoading clears it.
		/// </summary>
		public global::hxasync.cancellation.CancellationTokenSource _loadingCTS;
		
		public global::lorvinor.gametable.slotMachine.models.ISlotGameIdProvider _gameIdProvider;
		
		public global::lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator _communicator;
		
		public global::lorvinor.gametable.slotMachine.models.ISlotMachineFeatureEnabledProvider _featureEnabledProvider;
		
		public global::lorvinor.gametable.slotMachine.models.ISlotGameInitialBetSelectorModel _initialBetSelector;
		
		/// <summary>
		/// Cancels, disposes and clears the source, in that order; clearing the field makes
		/// isStartGameInfoLoadingInProgress return false. With no pending load it does nothing.
		/// </summary>
		public virtual void cancelCurrentLoading() {
			if (( this._loadingCTS != default(global::hxasync.cancellation.CancellationTokenSource) )) {
				this._loadingCTS.cancel();
				this._loadingCTS.Dispose();
				this._loadingCTS = default(global::hxasync.cancellation.CancellationTokenSource);
			}
			
		}
		
		
		/// <summary>
		/// Dynamic setter for the Haxe runtime. It matches the field's hash, casts the value to the
		/// field's type and returns the value; unknown hashes go to the base class. A value of the
		/// wrong type makes the cast throw.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1760908453:
				{
					this._loadingCTS = ((global::hxasync.cancellation.CancellationTokenSource) (value) );
					return value;
				}
				
				
				case 526741387:
				{
					this._initialBetSelector = ((global::lorvinor.gametable.slotMachine.models.ISlotGameInitialBetSelectorModel) (value) );
					return value;
				}
				
				
				case 1290513499:
				{
					this._featureEnabledProvider = ((global::lorvinor.gametable.slotMachine.models.ISlotMachineFeatureEnabledProvider) (value) );
					return value;
				}
				
				
				case 1138937541:
				{
					this._userDataProvider = ((global::lorvinor.data.providers.UserDataProvider) (value) );
					return value;
				}
				
				
				case 524734644:
				{
					this._communicator = ((global::lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator) (value) );
					return value;
				}
				
				
				case 432226141:
				{
					this._gameIdProvider = ((global::lorvinor.gametable.slotMachine.models.ISlotGameIdProvider) (value) );
					return value;
				}
				
				
				case 1495616492:
				{
					this._gameTableModel = ((global::lorvinor.gametable.IGameTableModel) (value) );
					return value;
				}
				
				
				case 1592893714:
				{
					this.startGameInfoChanged = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 916233218:
				{
					this.startGameInfo = ((global::lorvinor.gametable.slotMachine.models.SlotGameStartInfo) (value) );
					return value;
				}
				
				
				case 1058904453:
				{
					this._log = ((xlog.Logger) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic getter. Method hashes return a new Closure bound to this object, field hashes
		/// return the field's current value, and anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1059038813:
				{
					return new global::haxe.lang.Closure(this, "cancelCurrentLoading", 1059038813);
				}
				
				
				case 742616693:
				{
					return new global::haxe.lang.Closure(this, "getSlotGameStartInfoFromResponse", 742616693);
				}
				
				
				case 441938428:
				{
					return new global::haxe.lang.Closure(this, "loadStartGameInfo", 441938428);
				}
				
				
				case 342705219:
				{
					return new global::haxe.lang.Closure(this, "onGameChanged", 342705219);
				}
				
				
				case 1370582195:
				{
					return new global::haxe.lang.Closure(this, "resetStartGameInfo", 1370582195);
				}
				
				
				case 974794102:
				{
					return new global::haxe.lang.Closure(this, "isStartGameInfoLoadingInProgress", 974794102);
				}
				
				
				case 1121574129:
				{
					return new global::haxe.lang.Closure(this, "isStartGameInfoAvailable", 1121574129);
				}
				
				
				case 1550045685:
				{
					return new global::haxe.lang.Closure(this, "isFeatureEnabled", 1550045685);
				}
				
				
				case 1507304314:
				{
					return new global::haxe.lang.Closure(this, "onAvailabilityChanged", 1507304314);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 1857578661:
				{
					return new global::haxe.lang.Closure(this, "onJoinTable", 1857578661);
				}
				
				
				case 199544781:
				{
					return new global::haxe.lang.Closure(this, "onNewTable", 199544781);
				}
				
				
				case 1760908453:
				{
					return this._loadingCTS;
				}
				
				
				case 526741387:
				{
					return this._initialBetSelector;
				}
				
				
				case 1290513499:
				{
					return this._featureEnabledProvider;
				}
				
				
				case 1138937541:
				{
					return this._userDataProvider;
				}
				
				
				case 524734644:
				{
					return this._communicator;
				}
				
				
				case 432226141:
				{
					return this._gameIdProvider;
				}
				
				
				case 1495616492:
				{
					return this._gameTableModel;
				}
				
				
				case 1592893714:
				{
					return this.startGameInfoChanged;
				}
				
				
				case 916233218:
				{
					return this.startGameInfo;
				}
				
				
				case 1058904453:
				{
					return this._log;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call by hash. Arguments are taken from dynargs, with the int converted by
		/// Runtime.toInt. Void methods break and return null, and value-returning methods return
		/// their result directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1059038813:
				{
					this.cancelCurrentLoading();
					break;
				}
				
				
				case 742616693:
				{
					return this.getSlotGameStartInfoFromResponse(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload) (dynargs[1]) ), ((global::lorvinor.gametable.slotMachine.communication.CheckFreeSpinsResponse) (dynargs[2]) ));
				}
				
				
				case 441938428:
				{
					this.loadStartGameInfo();
					break;
				}
				
				
				case 342705219:
				{
					this.onGameChanged();
					break;
				}
				
				
				case 1370582195:
				{
					this.resetStartGameInfo();
					break;
				}
				
				
				case 974794102:
				{
					return this.isStartGameInfoLoadingInProgress();
				}
				
				
				case 1121574129:
				{
					return this.isStartGameInfoAvailable();
				}
				
				
				case 1550045685:
				{
					return this.isFeatureEnabled();
				}
				
				
				case 1507304314:
				{
					this.onAvailabilityChanged();
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 1857578661:
				{
					this.onJoinTable();
					break;
				}
				
				
				case 199544781:
				{
					this.onNewTable();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr before the base class adds its own; methods are
		/// not listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_loadingCTS");
			baseArr.push("_initialBetSelector");
			baseArr.push("_featureEnabledProvider");
			baseArr.push("_userDataProvider");
			baseArr.push("_communicator");
			baseArr.push("_gameIdProvider");
			baseArr.push("_gameTableModel");
			baseArr.push("startGameInfoChanged");
			baseArr.push("startGameInfo");
			baseArr.push("_log");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
