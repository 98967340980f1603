namespace lorvinor.gametable.slotMachine.slotGame.models
{
	/// <summary>
	/// Sends one spin to the server for the slot game being played and keeps what it ended with.
	/// The state goes from idle to in progress when a spin is sent, then to completed with the
	/// spin's data or to failed; stateChanged fires on every change. reset and acceptSpinResult
	/// bring it back to idle, reset also dropping a spin still under way.
	/// </summary>
	public class SlotGameSpinRequestModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameSpinRequestModel
	{
		public SlotGameSpinRequestModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlotGameSpinRequestModel(global::lorvinor.gametable.slotMachine.communication.ISpinCommunicator communicator, global::lorvinor.gametable.slotMachine.models.ISlotGameIdProvider gameIdProvider)
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel.__hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameSpinRequestModel(this, communicator, gameIdProvider);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameSpinRequestModel(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel __hx_this, global::lorvinor.gametable.slotMachine.communication.ISpinCommunicator communicator, global::lorvinor.gametable.slotMachine.models.ISlotGameIdProvider gameIdProvider)
		{
			__hx_this.stateChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.state = global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState.RequestIdle;
			__hx_this._communicator = communicator;
			__hx_this._gameIdProvider = gameIdProvider;
		}
		
		
		public static xlog.Logger _log = xlog.LogManager.get_instance().getLogger("SlotGameSpinRequestModel", null);
		
		public global::momo.signals.SignalBase0 stateChanged;
		
		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState state;
		
		/// <summary>
		/// Null unless the state is completed or failed.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult spinResult;
		
		public global::lorvinor.gametable.slotMachine.communication.ISpinCommunicator _communicator;
		
		public global::lorvinor.gametable.slotMachine.models.ISlotGameIdProvider _gameIdProvider;
		
		public global::hxasync.cancellation.CancellationTokenSource _requestCts;
		
		/// <summary>
		/// The game id is asked for first, then the spin goes out with the bet and the cheat. The
		/// spin type needs nothing of the request: the server tells a free spin by itself.
		/// </summary>
		public virtual void spin(global::lorvinor.gametable.slotMachine.models.SlotGameBet bet, global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType spinType, global::lorvinor.gametable.slotMachine.communication.SlotGameCheat cheat)
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel._log.info_2(default(global::haxe.lang.Null<int>), ( ( ( "spin with bet = " + global::Std.@string(bet) ) + ", spinType = " ) + global::Std.@string(spinType) ), null, null);
			if (( this.state != global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState.RequestIdle ))
			{
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(( "Unable to spin in state " + global::Std.@string(this.state) )));
			}
			
			global::hxasync.cancellation.CancellationTokenSource cts = new global::hxasync.cancellation.CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
			this._requestCts = cts;
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState.RequestInProgress, null);
			this._gameIdProvider.getGameId(cts.get_token()).continueWith<object>(new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel_spin_64__Fun(bet, cheat, cts, this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
		/// <summary>
		/// The answer of the spin sent under cts. An answer of a spin dropped by reset is ignored.
		/// </summary>
		public virtual void onSpinAnswered(global::hxasync.cancellation.CancellationTokenSource cts, global::lorvinor.servercommunication.@base.data.CommunicatorResult result, object error)
		{
			if (( ( this._requestCts != cts ) || cts.get_token().get_isCancellationRequested() ))
			{
				return;
			}
			
			this._requestCts = null;
			if (( ( error == null ) && ( result.index == 0 ) ))
			{
				global::lorvinor.gametable.slotMachine.communication.SlotSpinResponse response = ((global::lorvinor.gametable.slotMachine.communication.SlotSpinResponse) (result.@params[0]) );
				this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState.RequestCompleted, global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult.Success(this.getSuccessResult(response.data)));
			}
			else
			{
				global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel._log.error_2(default(global::haxe.lang.Null<int>), ( "spin failed: " + global::Std.@string(( (( error == null )) ? (((object) (result) )) : (error) )) ), null, null);
				this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState.RequestFailed, global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult.Failure(( (( error == null )) ? (((object) (result) )) : (error) )));
			}
			
		}
		
		
		/// <summary>
		/// The reels shown are copied, since the reels model fills their gaps in place; a win line
		/// of the progressive is the jackpot. Each win line goes on as the reels and the win lines
		/// read it: its id (lineID) and the cells it runs through (symbols).
		/// </summary>
		public virtual global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinSuccessRequestResult getSuccessResult(global::lorvinor.gametable.slotMachine.communication.SlotSpinResponsePayload payload)
		{
			global::lorvinor.gametable.slotMachine.communication.SlotSpinResult spinResult = payload.spinResult;
			global::Array<object> winTapes = new global::Array<object>();
			global::Array<object> winLines = new global::Array<object>();
			global::Array<object> progressiveStates = new global::Array<object>();
			bool didUserWinJackpot = false;
			if (( spinResult != null ))
			{
				int i = 0;
				while (( i < spinResult.viewReels.length ))
				{
					global::Array<int> reel = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (spinResult.viewReels[i]) ))) );
					winTapes.push(global::momo.cs.CsLambda.toList<int>(reel, default(global::haxe.lang.Null<int>)));
					++i;
				}
				
				if (( spinResult.winLines != null ))
				{
					int j = 0;
					while (( j < spinResult.winLines.length ))
					{
						global::lorvinor.gametable.slotMachine.communication.SlotWinLine winLine = ((global::lorvinor.gametable.slotMachine.communication.SlotWinLine) (spinResult.winLines[j]) );
						if (winLine.progressive)
						{
							didUserWinJackpot = true;
						}
						
						winLines.push(new global::haxe.lang.DynamicObject(new int[]{320585243}, new object[]{winLine.icons}, new int[]{1822440655}, new double[]{((double) (winLine.lineId) )}));
						++j;
					}
					
				}
				
				if (( spinResult.progressiveStates != null ))
				{
					progressiveStates = spinResult.progressiveStates;
				}
				
			}
			
			return new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinSuccessRequestResult(new global::lorvinor.gametable.slotMachine.slotGame.models.SlotWin(payload.get_winAmount(), didUserWinJackpot), payload.userStatus.balanceInCoins, winTapes, winLines, progressiveStates);
		}
		
		
		public virtual void reset()
		{
			this.cancelRequest();
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState.RequestIdle, null);
		}
		
		
		public virtual void acceptSpinResult()
		{
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState.RequestIdle, null);
		}
		
		
		public virtual void cancelRequest()
		{
			if (( this._requestCts != null ))
			{
				this._requestCts.cancel();
				this._requestCts = null;
			}
			
		}
		
		
		/// <summary>
		/// The result is set before listeners hear of the new state; setting the state it already
		/// has notifies nobody.
		/// </summary>
		public virtual void changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState newState, global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult result)
		{
			this.spinResult = result;
			if (( this.state != newState ))
			{
				this.state = newState;
				this.stateChanged.emit();
			}
			
		}
		
		
		public virtual void Dispose()
		{
			this.cancelRequest();
			this.stateChanged.dispose();
		}
	}
}
