/*
 * Drives a slot game's spin button by caching the current bet, the balance, the spin request state
 * and the reels state read from injected models, deriving a button state from them, and turning
 * button presses into spin or stop calls. The constructor helper stores the models, reads each
 * cached value and subscribes handlers to their change signals. Each handler snapshots the button
 * state, refreshes one cached field, and on a change emits spinButtonStateChanged and enables or
 * disables bet changing. A spin starts in spin(), which starts the reels and sends the request. A
 * successful result's win lines go to the reels, and when the reels reach state index 10 the win
 * is credited and the result accepted; a request state of index 3 instead resets everything and
 * closes the container.
 */
using System;
using System.Linq;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
    /// <summary>
    /// Holds no timers or threads of its own: every state change arrives through the signal
    /// handlers wired in the constructor helper, and every decision is recomputed from the four
    /// cached fields plus the free spin count and the reels' spin type, which are read live.
    /// </summary>
    public class SlotGameSpinModel : haxe.lang.HxObject, hxautofac.IInjectable, IDisposable, ISlotGameSpinButtonModel, haxe.lang.IHxObject
    {
        /// <summary>
        /// Builds an instance with no dependencies and no subscriptions; all fields keep their
        /// defaults, so the button-state getters and actions cannot be used until the fields are
        /// filled some other way, for example through __hx_setField.
        /// </summary>
        public SlotGameSpinModel(haxe.lang.EmptyObject empty)
        {
        }
        
        /// <summary>
        /// Delegates all setup to the static helper below so that the same initialisation code can
        /// also run against an instance created through the empty constructor.
        /// </summary>
        public SlotGameSpinModel(lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel slotContainerModel, ISlotGameCurrentBetModel betModel, SlotGameWinLinesModel winLinesModel, ISlotGameSpinRequestModel spinRequestModel, ISlotGameReelsModel reelsModel, ISlotGameUserBalanceModel balanceModel, lorvinor.gametable.slotMachine.models.ISlotGameLastSpinBetStorage lastSpinBetStorage, lorvinor.gametable.slotMachine.slotGame.cheats.ISlotGameReelsCheatProviderModel cheatProvider, ISpinResultJackpotListener jackpotListener, lorvinor.gametable.slotMachine.models.ISlotFreeSpinModel freeSpinModel)
        {
            __hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameSpinModel(this, slotContainerModel, betModel, winLinesModel, spinRequestModel, reelsModel, balanceModel, lastSpinBetStorage, cheatProvider, jackpotListener, freeSpinModel);
        }
        
        /// <summary>
        /// The order matters here: the signal is created and all models are stored before any
        /// cached value is read, and each cached value is read before its handler could run,
        /// because every handler calls get_spinButtonState, which reads _currentBet,
        /// _spinRequestState, _reelsState and _currentBalance.
        /// </summary>
        public static void __hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameSpinModel(SlotGameSpinModel __hx_this, lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel slotContainerModel, ISlotGameCurrentBetModel betModel, SlotGameWinLinesModel winLinesModel, ISlotGameSpinRequestModel spinRequestModel, ISlotGameReelsModel reelsModel, ISlotGameUserBalanceModel balanceModel, lorvinor.gametable.slotMachine.models.ISlotGameLastSpinBetStorage lastSpinBetStorage, lorvinor.gametable.slotMachine.slotGame.cheats.ISlotGameReelsCheatProviderModel cheatProvider, ISpinResultJackpotListener jackpotListener, lorvinor.gametable.slotMachine.models.ISlotFreeSpinModel freeSpinModel)
        {
            {
                // Created first so that a handler fired during the subscriptions below already has
                // a signal to emit on.
                __hx_this.spinButtonStateChanged = momo.signals._Signal0.Signal0_Impl_._new();
                __hx_this._slotContainerModel = slotContainerModel;
                __hx_this._betModel = betModel;
                __hx_this._winLinesModel = winLinesModel;
                __hx_this._spinRequestModel = spinRequestModel;
                __hx_this._reelsModel = reelsModel;
                __hx_this._balanceModel = balanceModel;
                __hx_this._lastSpinBetStorage = lastSpinBetStorage;
                __hx_this._cheatProvider = cheatProvider;
                __hx_this._spinResultJackpotListener = jackpotListener;
                __hx_this._freeSpinModel = freeSpinModel;
                // Snapshot of the bet; only onCurrentBetChanged refreshes it after this, so
                // get_spinType compares the balance against this copy rather than asking the bet
                // model each time.
                __hx_this._currentBet = ((lorvinor.gametable.slotMachine.models.SlotGameBet) (__hx_this._betModel.get_currentBet()) );
                ((momo.signals.SignalBase0)haxe.lang.Runtime.getField(__hx_this._betModel, "currentBetChanged", 837771580, true)).@add(new haxe.lang.Closure(__hx_this, "onCurrentBetChanged", 1796312349));
                // The request and reels state fields, like the bet, are read by name through the
                // runtime field lookup and cast to their enum types; the matching stateChanged
                // signals get closures that call the handlers by name.
                __hx_this._spinRequestState = ((SlotGameSpinRequestState) (haxe.lang.Runtime.getField(__hx_this._spinRequestModel, "state", 67859985, true)) );
                ((momo.signals.SignalBase0)haxe.lang.Runtime.getField(__hx_this._spinRequestModel, "stateChanged", 174503651, true)).@add(new haxe.lang.Closure(__hx_this, "onSpinRequestStateChanged", 480435921));
                // A reels state is required here because isSpinInProgress switches on its index;
                // without this read the first get_spinButtonState call would have no state to
                // inspect.
                __hx_this._reelsState = ((SlotGameReelsState) (haxe.lang.Runtime.getField(__hx_this._reelsModel, "state", 67859985, true)) );
                ((momo.signals.SignalBase0)haxe.lang.Runtime.getField(__hx_this._reelsModel, "stateChanged", 174503651, true)).@add(new haxe.lang.Closure(__hx_this, "onReelsStateChanged", 806125757));
                ((momo.signals.SignalBase0)haxe.lang.Runtime.getField(__hx_this._balanceModel, "currentBalanceChanged", 1116412241, true)).@add(new haxe.lang.Closure(__hx_this, "onBalanceChanged", 1879598263));
                // Read as a double through the float lookup; the balance subscription is attached
                // just above, before this read.
                __hx_this._currentBalance = haxe.lang.Runtime.getField_f(__hx_this._balanceModel, "currentBalance", 824316387, true);
            }
        }
        
        /// <summary>
        /// Shared by every instance; set once in the static constructor and used for every log line
        /// in this class.
        /// </summary>
        public static xlog.Logger _log;
        
        /// <summary>
        /// Emitted only when get_spinButtonState returns a different object than it did before a
        /// cached field was updated; listeners then re-read spinButtonState themselves, since no
        /// value is passed.
        /// </summary>
        public momo.signals.SignalBase0 spinButtonStateChanged;
        
        public lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel _slotContainerModel;
        
        public ISlotGameCurrentBetModel _betModel;
        
        public ISlotGameSpinRequestModel _spinRequestModel;
        
        public ISlotGameReelsModel _reelsModel;
        
        public ISlotGameUserBalanceModel _balanceModel;
        
        public SlotGameWinLinesModel _winLinesModel;
        
        public lorvinor.gametable.slotMachine.models.ISlotGameLastSpinBetStorage _lastSpinBetStorage;
        
        public lorvinor.gametable.slotMachine.slotGame.cheats.ISlotGameReelsCheatProviderModel _cheatProvider;
        
        public ISpinResultJackpotListener _spinResultJackpotListener;
        
        public lorvinor.gametable.slotMachine.models.ISlotFreeSpinModel _freeSpinModel;
        
        /// <summary>
        /// Cached copy of the bet model's current bet; get_spinType uses its value as the minimum
        /// balance needed for a regular spin.
        /// </summary>
        public lorvinor.gametable.slotMachine.models.SlotGameBet _currentBet;
        
        /// <summary>
        /// Cached request state; isSpinResultReceived treats only index 2 as a received result.
        /// </summary>
        public SlotGameSpinRequestState _spinRequestState;
        
        /// <summary>
        /// Cached reels state; isSpinInProgress, isSpinStartingAnimationCompleted and
        /// isWaitingForSpinStoppingStarted all switch on its index.
        /// </summary>
        public SlotGameReelsState _reelsState;
        
        /// <summary>
        /// Cached balance; compared with _currentBet.value in get_spinType and refreshed only by
        /// onBalanceChanged.
        /// </summary>
        public double _currentBalance;


        #region Class
        static SlotGameSpinModel()
        {
            // Asks the shared log manager for a logger named after this class, before any instance
            // exists.
            _log = xlog.LogManager.get_instance().getLogger(("SlotGameSpinModel"), null);
        }

        #endregion

        #region Display
        /// <summary>
        /// Derives the button state in three tiers: no spin in progress (spin type from free spins
        /// and balance), in progress but not ready to stop, and in progress with a result and
        /// finished start animation. Example: reels index 7, request index 2, reels spin type index
        /// 0 gives in progress, result received, animation completed and waiting to stop, so
        /// RegularSpinStopEnabled.
        /// </summary>
        public virtual SlotGameSpinButtonState get_spinButtonState()
        {

            {
                // The two helpers below this line throw for reels indices 0–3, 10 and 11, so they
                // are only safe to call after this check has returned true.
                if (this.isSpinInProgress())
                {
                    // Both conditions are needed for a stop button: with reels index 5 the start
                    // animation is not complete, so control falls to the third block and the state
                    // is RegularSpinDisabled or FreeSpinDisabled.
                    if ((this.isSpinResultReceived() && this.isSpinStartingAnimationCompleted()))
                    {
                        // Reels indices 6, 7 and 8 lead here; index 9 also has a completed start
                        // animation but is not counted, so it falls through to the stop-disabled
                        // states below.
                        if (this.isWaitingForSpinStoppingStarted())
                        {
                            {
                                // While spinning, the type comes from the reels model, not from
                                // get_spinType, so a balance or free-spin change during the spin
                                // does not switch the button between the regular and free
                                // variants.
                                SlotGameSpinType _g = ((SlotGameSpinType) (haxe.lang.Runtime.getField(this._reelsModel, "spinType", 1820068252, true)) );
                                switch (_g.index)
                                {
                                    case 0:
                                    {
                                        return SlotGameSpinButtonState.RegularSpinStopEnabled;
                                    }
                                    
                                    case 1:
                                    {
                                        return SlotGameSpinButtonState.FreeSpinStopEnabled;
                                    }
                                    
                                    case 2:
                                    {
                                        // An in-progress spin whose reels spin type has index 2
                                        // raises InvalidOperationException with no message; the
                                        // same holds in the two blocks below.
                                        throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(((string) (null) )));
                                    }
                                    
                                    default:
                                    {
                                        // Any spin type index outside 0–2 yields null here, and
                                        // the same holds in the two blocks below; callers that
                                        // read .index on the result would then fail.
                                        return null;
                                    }
                                    
                                }
                                
                            }
                            
                            
                        }
                        
                        {
                            // Reached when the result is in and the start animation is done but
                            // the reels are at index 9, the state isWaitingForSpinStopping
                            // reports.
                            SlotGameSpinType _g1 = ((SlotGameSpinType) (haxe.lang.Runtime.getField(this._reelsModel, "spinType", 1820068252, true)) );
                            switch (_g1.index)
                            {
                                case 0:
                                {
                                    return SlotGameSpinButtonState.RegularSpinStopDisabled;
                                }
                                
                                case 1:
                                {
                                    return SlotGameSpinButtonState.FreeSpinStopDisabled;
                                }
                                
                                case 2:
                                {
                                    throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(((string) (null) )));
                                }
                                
                                default:
                                {
                                    return null;
                                }
                                
                            }
                            
                        }
                        
                        
                    }
                    
                    {
                        // Reached while the request is still pending or the start animation is
                        // running (reels index 4 or 5).
                        SlotGameSpinType _g2 = ((SlotGameSpinType) (haxe.lang.Runtime.getField(this._reelsModel, "spinType", 1820068252, true)) );
                        switch (_g2.index)
                        {
                            case 0:
                            {
                                return SlotGameSpinButtonState.RegularSpinDisabled;
                            }
                            
                            case 1:
                            {
                                return SlotGameSpinButtonState.FreeSpinDisabled;
                            }
                            
                            case 2:
                            {
                                throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(((string) (null) )));
                            }
                            
                            default:
                            {
                                return null;
                            }
                            
                        }
                        
                    }
                    
                    
                }
                
                {
                    // Idle path: the spin type is computed from free spins, balance and bet, so
                    // here index 2 maps to the not-enough-money state instead of throwing.
                    SlotGameSpinType _g3 = this.get_spinType();
                    switch (_g3.index)
                    {
                        case 0:
                        {
                            return SlotGameSpinButtonState.RegularSpinEnabled;
                        }
                        
                        case 1:
                        {
                            return SlotGameSpinButtonState.FreeSpinEnabled;
                        }
                        
                        case 2:
                        {
                            return SlotGameSpinButtonState.RegularSpinNotEnoughMoneyDisabled;
                        }
                        
                    }
                    
                }
                
            }

            // Reached only when the idle spin type index is outside 0–2.
            return null;
        }

        #endregion

        #region Validation
        /// <summary>
        /// Reels indices 4 through 9 count as a spin in progress; 0–3, 10 and 11 and any unknown
        /// index count as idle. Index 10 is also the state at which onReelsStateChanged settles the
        /// result.
        /// </summary>
        public virtual bool isSpinInProgress()
        {

            {
                SlotGameReelsState _g = this._reelsState;
                switch (_g.index)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 10:
                    case 11:
                    {
                        return false;
                    }
                    
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    {
                        return true;
                    }
                    
                }
                
            }

            // Any index not listed above ends up here and is treated as not spinning.
            return false;
        }


        /// <summary>
        /// True only for request state index 2, the same index onSpinRequestStateChanged uses to
        /// pass the result's win lines to the reels.
        /// </summary>
        public virtual bool isSpinResultReceived()
        {

            {
                SlotGameSpinRequestState _g = this._spinRequestState;
                switch (_g.index)
                {
                    case 0:
                    case 1:
                    case 3:
                    {
                        return false;
                    }
                    
                    case 2:
                    {
                        return true;
                    }
                    
                }
                
            }

            return false;
        }


        /// <summary>
        /// Splits the in-progress range: indices 4 and 5 are still starting, 6 to 9 have finished
        /// starting.
        /// </summary>
        public virtual bool isSpinStartingAnimationCompleted()
        {

            {
                SlotGameReelsState _g = this._reelsState;
                switch (_g.index)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 10:
                    case 11:
                    {
                        // Throws NotImplementedException for idle states; get_spinButtonState
                        // avoids this by calling it only after isSpinInProgress is true.
                        throw haxe.lang.HaxeException.wrap(new momo.cs.errors.NotImplementedException(((string) (null) )));
                    }
                    
                    case 4:
                    case 5:
                    {
                        return false;
                    }
                    
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    {
                        return true;
                    }
                    
                }
                
            }

            return false;
        }


        /// <summary>
        /// True for reels indices 6, 7 and 8; false for 4, 5 and 9, so index 9 shows a disabled
        /// stop button even though the start animation is complete.
        /// </summary>
        public virtual bool isWaitingForSpinStoppingStarted()
        {

            {
                SlotGameReelsState _g = this._reelsState;
                switch (_g.index)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 10:
                    case 11:
                    {
                        // As in isSpinStartingAnimationCompleted, idle states throw, so it must
                        // only be called once a spin is known to be in progress.
                        throw haxe.lang.HaxeException.wrap(new momo.cs.errors.NotImplementedException(((string) (null) )));
                    }
                    
                    case 4:
                    case 5:
                    case 9:
                    {
                        return false;
                    }
                    
                    case 6:
                    case 7:
                    case 8:
                    {
                        return true;
                    }
                    
                }
                
            }

            return false;
        }


        /// <summary>
        /// Only reels index 9 counts; unlike the two checks above it never throws, because every
        /// other index simply returns false.
        /// </summary>
        public virtual bool isWaitingForSpinStopping()
        {

            {
                SlotGameReelsState _g = this._reelsState;
                if (_g.index == 9)
                {
                    return true;
                }
                
            }

            return false;
        }

        #endregion

        #region Availability
        /// <summary>
        /// Free spins take priority over money: with freeSpinCount 2 the type is free even when the
        /// balance is zero. With no free spins, balance 10 and bet 10 give a regular spin because
        /// the test is &gt;=, while balance 9.5 gives the not-enough-money type.
        /// </summary>
        public virtual SlotGameSpinType get_spinType()
        {

            {
                // The count is read as a float and truncated to int, so a count of 0.5 would count
                // as no free spins.
                if (((int) (haxe.lang.Runtime.getField_f(this._freeSpinModel, "freeSpinCount", 411664737, true)) ) > 0)
                {
                    return SlotGameSpinType.SpinFree;
                }
                
                // Uses the cached balance and cached bet, so the result is only current as long as
                // onBalanceChanged and onCurrentBetChanged have run for every change.
                if (this._currentBalance >= this._currentBet.value)
                {
                    return SlotGameSpinType.SpinRegular;
                }
                
                return SlotGameSpinType.SpinDisabledNotEnoughMoney;
            }

        }


        /// <summary>
        /// True only when the button state index is 0 or 4, the same two indices
        /// performActualButtonAction maps to spin(); spin() checks this before doing anything.
        /// </summary>
        public virtual bool get_isSpinAvailable()
        {

            {
                SlotGameSpinButtonState _g = this.get_spinButtonState();
                int _g1 = _g.index;
                // The state is computed once into _g so that both index tests look at the same
                // result.
                if (_g1 == 0 || _g1 == 4)
                {
                    return true;
                }
                
            }

            return false;
        }

        #endregion

        #region Action
        /// <summary>
        /// Runs whatever the current button state allows: indices 0 and 4 start a spin, 5 and 6
        /// stop the reels, and any other state, including the disabled ones, raises
        /// NotImplementedException naming that state.
        /// </summary>
        public virtual void performActualButtonAction()
        {

            {
                SlotGameSpinButtonState _g = this.get_spinButtonState();
                switch (_g.index)
                {
                    case 0:
                    case 4:
                    {
                        this.spin();
                        break;
                    }
                    
                    case 5:
                    case 6:
                    {
                        this.stop();
                        break;
                    }
                    
                    default:
                    {
                        // The message recomputes the state instead of reusing _g, so it reflects
                        // the state at the moment of the throw.
                        throw haxe.lang.HaxeException.wrap(new momo.cs.errors.NotImplementedException(("performActualButtonAction" + " for state = ") + haxe.lang.Runtime.toString(this.get_spinButtonState())));
                    }
                    
                }
                
            }

        }


        /// <summary>
        /// Detaches the four handlers attached in the constructor helper by passing closures built
        /// from the same target, name and numeric key; no other cleanup is done.
        /// </summary>
        public virtual void Dispose()
        {
            ((momo.signals.SignalBase0)haxe.lang.Runtime.getField(this._betModel, "currentBetChanged", 837771580, true)).@remove(new haxe.lang.Closure(this, "onCurrentBetChanged", 1796312349));
            ((momo.signals.SignalBase0)haxe.lang.Runtime.getField(this._spinRequestModel, "stateChanged", 174503651, true)).@remove(new haxe.lang.Closure(this, "onSpinRequestStateChanged", 480435921));
            ((momo.signals.SignalBase0)haxe.lang.Runtime.getField(this._reelsModel, "stateChanged", 174503651, true)).@remove(new haxe.lang.Closure(this, "onReelsStateChanged", 806125757));
            ((momo.signals.SignalBase0)haxe.lang.Runtime.getField(this._balanceModel, "currentBalanceChanged", 1116412241, true)).@remove(new haxe.lang.Closure(this, "onBalanceChanged", 1879598263));
        }


        /// <summary>
        /// Starts a spin and fails with InvalidOperationException when the button state is not
        /// index 0 or 4, for example when another spin is in progress or the money is short.
        /// </summary>
        public virtual void spin()
        {
            // Logs the call with a metadata object holding the method, class and file names plus a
            // number.
            SlotGameSpinModel.
                _log.info_2(default(haxe.lang.Null<int>), "spin", default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"spin", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{187d}));
            if (!this.get_isSpinAvailable())
            {
                throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException("Unable to spin. Syncronize with model."));
            }
            
            // The type is captured once before any model is touched, so the reels, the request and
            // the debit check below all use the same type even if a handler fires between these
            // calls and changes the cached state.
            SlotGameSpinType spinType = this.get_spinType();
            // The bet value is saved before the spin starts, read fresh from the bet model rather
            // than from _currentBet.
            this._lastSpinBetStorage.saveSpinBet(this._betModel.get_currentBet().value);
            // The reels are started before the request is sent; both receive the same spin type
            // captured above.
            this._reelsModel.spin(spinType);
            // The request receives the current bet, the captured spin type and whatever the cheat
            // provider returns for the arguments 3 and 5.
            this._spinRequestModel.spin(this._betModel.get_currentBet(), spinType, this._cheatProvider.getCheatValue(((int) (3) ), ((int) (5) )));
            // Only spin type index 0 debits the bet through the balance model; other spin types
            // place no bet here.
            if (spinType.index == 0)
            {
                this._balanceModel.onMakeBet(this._betModel.get_currentBet());
            }
            
        }


        /// <summary>
        /// Stops the reels only when the button state is one the stop rule accepts: indices 0–4, 7
        /// and 8 are rejected with InvalidOperationException, and every other index, including 5
        /// and 6, calls the reels model's stop.
        /// </summary>
        public virtual void stop()
        {
            SlotGameSpinModel.
                _log.info_2(default(haxe.lang.Null<int>), "stop", default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"stop", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{204d}));
            {
                SlotGameSpinButtonState _g = this.get_spinButtonState();
                // Unlike performActualButtonAction, the rejected indices are listed and everything
                // else is allowed, so an index outside 0–8 would still reach the reels stop.
                switch (_g.index)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 7:
                    case 8:
                    {
                        throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException((("Unable to " + "stop") + " in current state ") + haxe.lang.Runtime.toString(this.get_spinButtonState())));
                    }
                    
                    default:
                    {
                        this._reelsModel.stop();
                        break;
                    }
                    
                }
                
            }

        }

        #endregion

        #region Event
        /// <summary>
        /// A bet change only matters for the idle button state: raising the bet from 5 to 20 with a
        /// balance of 10 turns a regular spin into the not-enough-money state, which triggers the
        /// notify path.
        /// </summary>
        public virtual void onCurrentBetChanged()
        {

            {
                SlotGameSpinModel this1 = this;
                SlotGameSpinModel
                    ._log.info_2(default(haxe.lang.Null<int>), "onCurrentBetChanged", default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onCurrentBetChanged", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{214d}));
                // The state is captured before _currentBet is replaced; comparing after the
                // assignment is what detects a change.
                SlotGameSpinButtonState oldValue = this.get_spinButtonState();
                this1._currentBet = ((lorvinor.gametable.slotMachine.models.SlotGameBet) (this._betModel.get_currentBet()) );
                // The comparison is by reference, so a change is reported only when the getter
                // returns a different object.
                if (!(object.ReferenceEquals(oldValue, this.get_spinButtonState())))
                {
                    SlotGameSpinModel
                        ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was changed from ") + haxe.lang.Runtime.toString(oldValue)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{280d}));
                    // The signal is emitted before updateBetModel runs, so listeners see the new
                    // state while bet changing still has its old setting.
                    this.spinButtonStateChanged.emit();
                    this.updateBetModel();
                }
                else
                {
                    // In the unchanged case only a log line is written; no signal is emitted and
                    // the bet model is left as it is.
                    SlotGameSpinModel
                        ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was not changed from ") + haxe.lang.Runtime.toString(oldValue)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{285d}));
                }
                
            }

        }


        /// <summary>
        /// Refreshes the cached request state with the usual notify step, then reacts to two
        /// request states: index 2 passes a successful result to the win lines and reels models,
        /// and index 3 resets the request, restores the reels and closes the container.
        /// </summary>
        public virtual void onSpinRequestStateChanged()
        {

            {
                SlotGameSpinModel this1 = this;
                SlotGameSpinModel
                    ._log.info_2(default(haxe.lang.Null<int>), "onSpinRequestStateChanged", default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSpinRequestStateChanged", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{219d}));
                // The snapshot is taken before the cached request state is replaced; the
                // comparison with the getter below then detects, for example, the switch from a
                // disabled button to a stop button once the result arrives.
                SlotGameSpinButtonState oldValue = this.get_spinButtonState();
                this1._spinRequestState = ((SlotGameSpinRequestState) (haxe.lang.Runtime.getField(this1._spinRequestModel, "state", 67859985, true)) );
                if (!(object.ReferenceEquals(oldValue, this.get_spinButtonState())))
                {
                    SlotGameSpinModel
                        ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was changed from ") + haxe.lang.Runtime.toString(oldValue)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{280d}));
                    this.spinButtonStateChanged.emit();
                    this.updateBetModel();
                }
                else
                {
                    SlotGameSpinModel
                        ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was not changed from ") + haxe.lang.Runtime.toString(oldValue)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{285d}));
                }
                
                {
                    // Switches on the freshly cached state rather than the model, so it acts on
                    // the same value the notify step just used.
                    SlotGameSpinRequestState _g = this._spinRequestState;
                    int _g1 = _g.index;
                    switch (_g1)
                    {
                        case 2:
                        {
                            {
                                // The result is read from the request model; only result index 0
                                // carries a success payload, taken from its first parameter.
                                SlotGameSpinRequestResult spinResult = ((SlotGameSpinRequestResult) (haxe.lang.Runtime.getField(this._spinRequestModel, "spinResult", 1007975487, true)) );
                                _g1 = spinResult.index;
                                switch (_g1)
                                {
                                    case 0:
                                    {
                                        SlotGameSpinSuccessRequestResult result = ((SlotGameSpinSuccessRequestResult) (spinResult.@params[0]) );
                                        {
                                            SlotGameSpinSuccessRequestResult value = result;
                                            // The win lines are stored first, then the reels
                                            // receive both the win tapes and the same win lines.
                                            this._winLinesModel.setWinLines(value.winLines);
                                            this._reelsModel.spinResultReceived(value.winTapes, value.winLines);
                                        }
                                        
                                        break;
                                    }
                                    
                                    // Any non-success result does nothing here; the reels model is
                                    // not told about it.
                                    default:
                                    {
                                        
                                        break;
                                    }
                                    
                                }
                                
                            }
                            
                            
                            break;
                        }
                        
                        // Resets both models, then notifies about the resulting button state
                        // change and finally calls the container's close handler.
                        case 3:
                        {
                            {
                                this._spinRequestModel.reset();
                                this._reelsModel.showDefaultState();
                                SlotGameSpinButtonState oldValue1 = this.get_spinButtonState();
                                // The cached state is set directly to RequestCompleted instead of
                                // being re-read from the model after reset().
                                this1._spinRequestState = SlotGameSpinRequestState.RequestCompleted;
                                if (!(object.ReferenceEquals(oldValue1, this.get_spinButtonState())))
                                {
                                    SlotGameSpinModel
                                        ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was changed from ") + haxe.lang.Runtime.toString(oldValue1)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{280d}));
                                    this.spinButtonStateChanged.emit();
                                    this.updateBetModel();
                                }
                                else
                                {
                                    SlotGameSpinModel
                                        ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was not changed from ") + haxe.lang.Runtime.toString(oldValue1)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{285d}));
                                }
                                
                                // Runs after the notify step, so listeners have already seen the
                                // final button state before the close handler is called.
                                this._slotContainerModel.onCloseClicked();
                            }
                            
                            
                            break;
                        }
                        
                    }
                    
                }

            }

        }


        /// <summary>
        /// Refreshes the cached reels state with the usual notify step; when the reels reach index
        /// 10 it settles the spin: a success result credits the win, sets the balance and updates
        /// free spins, and any result is then accepted on the request model.
        /// </summary>
        public virtual void onReelsStateChanged()
        {

            {
                SlotGameSpinModel this1 = this;
                SlotGameSpinModel
                    ._log.info_2(default(haxe.lang.Null<int>), "onReelsStateChanged", default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onReelsStateChanged", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{241d}));
                // The snapshot comes before the cached reels state is replaced; reels index 4 to
                // 10, for example, moves get_spinButtonState from a disabled in-progress state
                // back to the idle states.
                SlotGameSpinButtonState oldValue = this.get_spinButtonState();
                this1._reelsState = ((SlotGameReelsState) (haxe.lang.Runtime.getField(this1._reelsModel, "state", 67859985, true)) );
                if (!(object.ReferenceEquals(oldValue, this.get_spinButtonState())))
                {
                    SlotGameSpinModel
                        ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was changed from ") + haxe.lang.Runtime.toString(oldValue)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{280d}));
                    this.spinButtonStateChanged.emit();
                    this.updateBetModel();
                }
                else
                {
                    SlotGameSpinModel
                        ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was not changed from ") + haxe.lang.Runtime.toString(oldValue)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{285d}));
                }
                
                {
                    SlotGameReelsState _g = this._reelsState;
                    // Index 10 is one of the idle states for isSpinInProgress, so the button state
                    // has already been recomputed as idle before the result is settled below.
                    if (_g.index == 10)
                    {
                        // The result is read again from the request model; only result index 0
                        // carries a success payload.
                        SlotGameSpinRequestResult spinResult = ((SlotGameSpinRequestResult) (haxe.lang.Runtime.getField(this._spinRequestModel, "spinResult", 1007975487, true)) );
                        int _g1 = spinResult.index;
                        {
                            switch (_g1)
                            {
                                case 0:
                                {
                                    SlotGameSpinSuccessRequestResult result = ((SlotGameSpinSuccessRequestResult) (spinResult.@params[0]) );
                                    {
                                        SlotGameSpinSuccessRequestResult value = result;
                                        SlotGameSpinModel
                                            ._log.info_2(default(haxe.lang.Null<int>), ((("onReelsStateChanged" + ", spinResult = ") + haxe.lang.Runtime.toString(value)) + ", oldBalance = ") + haxe.lang.Runtime.toString(haxe.lang.Runtime.getField_f(this._balanceModel, "currentBalance", 824316387, true)), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onReelsStateChanged", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{248d}));
                                        // The win is reported to the balance model first, then the
                                        // balance is overwritten with the value from the result,
                                        // so the final balance is the result's balance rather than
                                        // a sum computed here.
                                        this._balanceModel.onUserWin(value.win);
                                        this._balanceModel.setBalance(value.balance);
                                        // A callback holding the result and this instance is
                                        // scheduled with a zero delay, so it runs after this
                                        // handler returns rather than inside it.
                                        haxe.Timer.delay(new SlotGameSpinModel_onReelsStateChanged_251__Fun(value, this1), ((int) (0) ));
                                        // The free spin model is told about the spin after the
                                        // balance is set; get_spinType reads its freeSpinCount for
                                        // the next idle state.
                                        this._freeSpinModel.onSpin();
                                    }
                                    
                                    break;
                                }
                                
                                default:
                                {
                                    
                                    break;
                                }
                                
                            }
                            
                        }
                        
                        
                        // Called for every result at reels index 10, successful or not, so the
                        // request model always moves on once the reels have settled.
                        this._spinRequestModel.acceptSpinResult();
                    }
                    
                }

            }

        }


        /// <summary>
        /// Refreshes the cached balance with the usual notify step; while idle, a balance dropping
        /// below the bet moves the button to the not-enough-money state, and a balance rising to
        /// the bet moves it back.
        /// </summary>
        public virtual void onBalanceChanged()
        {

            {
                SlotGameSpinModel this1 = this;
                SlotGameSpinModel
                    ._log.info_2(default(haxe.lang.Null<int>), "onBalanceChanged", default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onBalanceChanged", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{263d}));
                SlotGameSpinButtonState oldValue = this.get_spinButtonState();
                // Read through the float field lookup; the snapshot above was taken against the
                // previous balance, so the comparison sees the effect of this change.
                this1._currentBalance = haxe.lang.Runtime.getField_f(this1._balanceModel, "currentBalance", 824316387, true);
                if (!(object.ReferenceEquals(oldValue, this.get_spinButtonState())))
                {
                    SlotGameSpinModel
                        ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was changed from ") + haxe.lang.Runtime.toString(oldValue)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{280d}));
                    this.spinButtonStateChanged.emit();
                    this.updateBetModel();
                }
                else
                {
                    SlotGameSpinModel
                        ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was not changed from ") + haxe.lang.Runtime.toString(oldValue)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{285d}));
                }
                
            }

        }

        #endregion

        #region Private
        /// <summary>
        /// Mirrors the button state onto the bet model: bet changing is enabled for state indices
        /// 0, 1 and 4 and disabled for 2, 3, 5, 6, 7 and 8; any other index, or null, leaves the
        /// bet model untouched.
        /// </summary>
        public virtual void updateBetModel()
        {

            {
                SlotGameSpinButtonState _g = this.get_spinButtonState();
                // The state is recomputed here, so it uses every cached value as it stands after
                // the handler's assignment.
                switch (_g.index)
                {
                    case 0:
                    case 1:
                    case 4:
                    {
                        this._betModel.enableBetChanging();
                        break;
                    }
                    
                    case 2:
                    case 3:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    {
                        this._betModel.disableBetChanging();
                        break;
                    }
                    
                }
                
            }

        }

        #endregion

        #region Interface
        /// <summary>
        /// Same notify step that every handler spells out inline: snapshot the button state, run
        /// the given action, and if the getter then returns a different object emit
        /// spinButtonStateChanged and update the bet model.
        /// </summary>
        public void executeAndNotifyStateChanging(haxe.lang.Function action)
        {
            SlotGameSpinButtonState oldValue = this.get_spinButtonState();
            // The action is invoked with no arguments and its return value is ignored; the caller
            // is expected to change one of the cached fields or models inside it.
            action.__hx_invoke0_o();
            // Compared by reference, as in the handlers, so the action must lead the getter to a
            // different object for listeners to be notified.
            if (!(object.ReferenceEquals(oldValue, this.get_spinButtonState())))
            {
                SlotGameSpinModel
                    ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was changed from ") + haxe.lang.Runtime.toString(oldValue)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{280d}));
                this.spinButtonStateChanged.emit();
                this.updateBetModel();
            }
            else
            {
                SlotGameSpinModel
                    ._log.info_2(default(haxe.lang.Null<int>), ((((("spinButtonState" + " was not changed from ") + haxe.lang.Runtime.toString(oldValue)) + " to ") + haxe.lang.Runtime.toString(this.get_spinButtonState())) + ". Notifying."), default(string), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeAndNotifyStateChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel", "SlotGameSpinModel.hx"}, new int[]{1981972957}, new double[]{285d}));
            }

        }

        #endregion

        /// <summary>
        /// Float writes for the one numeric key handled here set _currentBalance directly, without
        /// the notify step that onBalanceChanged performs; other keys go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            unchecked
            {
                if (((int) (hash) ) == 2055363202)
                {
                    return this._currentBalance = ((double) (@value) );
                }
                
            }

            return base.__hx_setField_f(field, hash, @value, handleProperties);
        }


        /// <summary>
        /// Writes a field by numeric key with a cast to its declared type; none of these writes
        /// emit spinButtonStateChanged or touch signal subscriptions, so replacing a model here
        /// leaves the handlers attached to the old one.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 2055363202:
                    {
                        this._currentBalance = ((double) (haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }
                    
                    case 1529487383:
                    {
                        return this._reelsState = ((SlotGameReelsState) (@value) );
                    }
                    
                    case 2062540675:
                    {
                        return this._spinRequestState = ((SlotGameSpinRequestState) (@value) );
                    }
                    
                    case 430917559:
                    {
                        return this._currentBet = ((lorvinor.gametable.slotMachine.models.SlotGameBet) (@value) );
                    }
                    
                    case 416305276:
                    {
                        return this._freeSpinModel = ((lorvinor.gametable.slotMachine.models.ISlotFreeSpinModel) (@value) );
                    }
                    
                    case 608650924:
                    {
                        return this._spinResultJackpotListener = ((ISpinResultJackpotListener) (@value) );
                    }
                    
                    case 869138341:
                    {
                        return this._cheatProvider = ((lorvinor.gametable.slotMachine.slotGame.cheats.ISlotGameReelsCheatProviderModel) (@value) );
                    }
                    
                    case 2144520033:
                    {
                        return this._lastSpinBetStorage = ((lorvinor.gametable.slotMachine.models.ISlotGameLastSpinBetStorage) (@value) );
                    }
                    
                    case 859238567:
                    {
                        return this._winLinesModel = ((SlotGameWinLinesModel) (@value) );
                    }
                    
                    case 418087884:
                    {
                        return this._balanceModel = ((ISlotGameUserBalanceModel) (@value) );
                    }
                    
                    case 1668730287:
                    {
                        return this._reelsModel = ((ISlotGameReelsModel) (@value) );
                    }
                    
                    case 54299931:
                    {
                        return this._spinRequestModel = ((ISlotGameSpinRequestModel) (@value) );
                    }
                    
                    case 365490167:
                    {
                        return this._betModel = ((ISlotGameCurrentBetModel) (@value) );
                    }
                    
                    case 695445861:
                    {
                        return this._slotContainerModel = ((lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (@value) );
                    }
                    
                    case 611198551:
                    {
                        return this.spinButtonStateChanged = ((momo.signals.SignalBase0) (@value) );
                    }
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }

        }


        /// <summary>
        /// Reads a member by numeric key: method keys return a new closure bound to this instance,
        /// field keys return the stored value, and the property keys call their getters so the
        /// value is computed at the time of reading.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    // Each method lookup builds a new closure object, so two lookups of the same
                    // method return different instances.
                    case 1999035091:
                    {
                        return new haxe.lang.Closure(this, "executeAndNotifyStateChanging", 1999035091);
                    }
                    
                    case 56421313:
                    {
                        return new haxe.lang.Closure(this, "updateBetModel", 56421313);
                    }
                    
                    case 1879598263:
                    {
                        return new haxe.lang.Closure(this, "onBalanceChanged", 1879598263);
                    }
                    
                    case 806125757:
                    {
                        return new haxe.lang.Closure(this, "onReelsStateChanged", 806125757);
                    }
                    
                    case 480435921:
                    {
                        return new haxe.lang.Closure(this, "onSpinRequestStateChanged", 480435921);
                    }
                    
                    case 1796312349:
                    {
                        return new haxe.lang.Closure(this, "onCurrentBetChanged", 1796312349);
                    }
                    
                    case 1281093634:
                    {
                        return new haxe.lang.Closure(this, "stop", 1281093634);
                    }
                    
                    case 1280893378:
                    {
                        return new haxe.lang.Closure(this, "spin", 1280893378);
                    }
                    
                    case 144550015:
                    {
                        return new haxe.lang.Closure(this, "Dispose", 144550015);
                    }
                    
                    case 1562775543:
                    {
                        return new haxe.lang.Closure(this, "performActualButtonAction", 1562775543);
                    }
                    
                    case 2055363202:
                    {
                        return this._currentBalance;
                    }
                    
                    case 1529487383:
                    {
                        return this._reelsState;
                    }
                    
                    case 2062540675:
                    {
                        return this._spinRequestState;
                    }
                    
                    case 430917559:
                    {
                        return this._currentBet;
                    }
                    
                    case 416305276:
                    {
                        return this._freeSpinModel;
                    }
                    
                    case 608650924:
                    {
                        return this._spinResultJackpotListener;
                    }
                    
                    case 869138341:
                    {
                        return this._cheatProvider;
                    }
                    
                    case 2144520033:
                    {
                        return this._lastSpinBetStorage;
                    }
                    
                    case 859238567:
                    {
                        return this._winLinesModel;
                    }
                    
                    case 418087884:
                    {
                        return this._balanceModel;
                    }
                    
                    case 1668730287:
                    {
                        return this._reelsModel;
                    }
                    
                    case 54299931:
                    {
                        return this._spinRequestModel;
                    }
                    
                    case 365490167:
                    {
                        return this._betModel;
                    }
                    
                    case 695445861:
                    {
                        return this._slotContainerModel;
                    }
                    
                    case 265562228:
                    {
                        return new haxe.lang.Closure(this, "get_isSpinAvailable", 265562228);
                    }
                    
                    // The isSpinAvailable, spinType and spinButtonState property keys each run
                    // their getter, so reading them has the same preconditions as calling
                    // get_spinButtonState directly.
                    case 80304477:
                    {
                        return this.get_isSpinAvailable();
                    }
                    
                    case 563461541:
                    {
                        return new haxe.lang.Closure(this, "get_spinType", 563461541);
                    }
                    
                    case 1820068252:
                    {
                        return this.get_spinType();
                    }
                    
                    case 2011753596:
                    {
                        return new haxe.lang.Closure(this, "isWaitingForSpinStopping", 2011753596);
                    }
                    
                    case 220736549:
                    {
                        return new haxe.lang.Closure(this, "isWaitingForSpinStoppingStarted", 220736549);
                    }
                    
                    case 1884119475:
                    {
                        return new haxe.lang.Closure(this, "isSpinStartingAnimationCompleted", 1884119475);
                    }
                    
                    case 2092046090:
                    {
                        return new haxe.lang.Closure(this, "isSpinResultReceived", 2092046090);
                    }
                    
                    case 1914478238:
                    {
                        return new haxe.lang.Closure(this, "isSpinInProgress", 1914478238);
                    }
                    
                    case 906325812:
                    {
                        return new haxe.lang.Closure(this, "get_spinButtonState", 906325812);
                    }
                    
                    case 721068061:
                    {
                        return this.get_spinButtonState();
                    }
                    
                    case 611198551:
                    {
                        return this.spinButtonStateChanged;
                    }
                    
                    default:
                    {
                        // Unknown keys fall through to the base class with the caller's error and
                        // check flags unchanged.
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }

        }


        /// <summary>
        /// Float reads answer only the balance key from the cached field; every other key is
        /// delegated to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            unchecked
            {
                if (((int) (hash) ) == 2055363202)
                {
                    return this._currentBalance;
                }
                
            }

            return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
        }


        /// <summary>
        /// Invokes a method by numeric key: the void methods break out of the switch and end with a
        /// null result, while the getters and checks return their values directly.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, Array dynargs)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1999035091:
                    {
                        // The first argument is cast to a function before being run, so a
                        // non-function argument raises an invalid cast exception here.
                        this.executeAndNotifyStateChanging(((haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }
                    
                    case 56421313:
                    {
                        this.updateBetModel();
                        break;
                    }
                    
                    case 1879598263:
                    {
                        this.onBalanceChanged();
                        break;
                    }
                    
                    case 806125757:
                    {
                        this.onReelsStateChanged();
                        break;
                    }
                    
                    case 480435921:
                    {
                        this.onSpinRequestStateChanged();
                        break;
                    }
                    
                    case 1796312349:
                    {
                        this.onCurrentBetChanged();
                        break;
                    }
                    
                    case 1281093634:
                    {
                        this.stop();
                        break;
                    }
                    
                    case 1280893378:
                    {
                        this.spin();
                        break;
                    }
                    
                    case 144550015:
                    {
                        this.Dispose();
                        break;
                    }
                    
                    case 1562775543:
                    {
                        this.performActualButtonAction();
                        break;
                    }
                    
                    // From here on the cases return the method's result, so a bool or enum comes
                    // back boxed as an object.
                    case 265562228:
                    {
                        return this.get_isSpinAvailable();
                    }
                    
                    case 563461541:
                    {
                        return this.get_spinType();
                    }
                    
                    case 2011753596:
                    {
                        return this.isWaitingForSpinStopping();
                    }
                    
                    case 220736549:
                    {
                        return this.isWaitingForSpinStoppingStarted();
                    }
                    
                    case 1884119475:
                    {
                        return this.isSpinStartingAnimationCompleted();
                    }
                    
                    case 2092046090:
                    {
                        return this.isSpinResultReceived();
                    }
                    
                    case 1914478238:
                    {
                        return this.isSpinInProgress();
                    }
                    
                    case 906325812:
                    {
                        return this.get_spinButtonState();
                    }
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }

            // Reached only by the void cases, which all break out of the switch.
            return default(object);
        }


        /// <summary>
        /// Lists the cached fields, the dependencies, the three computed properties and the signal;
        /// the two static-field-like entries are not included, and the base class then adds its own
        /// names.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("_currentBalance");
            baseArr.push("_reelsState");
            baseArr.push("_spinRequestState");
            baseArr.push("_currentBet");
            baseArr.push("_freeSpinModel");
            baseArr.push("_spinResultJackpotListener");
            baseArr.push("_cheatProvider");
            baseArr.push("_lastSpinBetStorage");
            baseArr.push("_winLinesModel");
            baseArr.push("_balanceModel");
            baseArr.push("_reelsModel");
            baseArr.push("_spinRequestModel");
            baseArr.push("_betModel");
            baseArr.push("_slotContainerModel");
            baseArr.push("isSpinAvailable");
            baseArr.push("spinType");
            baseArr.push("spinButtonState");
            baseArr.push("spinButtonStateChanged");
            // The base names are appended after these, so this class's names come first in the
            // array.
            base.__hx_getFields(baseArr);
        }

    }
}
