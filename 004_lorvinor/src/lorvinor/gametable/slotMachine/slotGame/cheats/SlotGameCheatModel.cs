/*
 * Keeps a tester-defined preset of reel symbols and turns it into the cheat that is sent with a
 * spin, using each prepared preset once. It also listens to the reels model so it can collect the
 * symbols and win tapes shown after each stop. The constructor subscribes onReelStateChanged to
 * the model's stateChanged signal, and Dispose removes that listener and drops the arrays. Some
 * state indices route to onSpinStarted, which only re-emits onStartSpin, and others to onStopSpin,
 * which copies the drawable symbols, maps win tapes onto them and emits onReelsDataReady. The
 * expected order is to fill symbolsReelsData, call updateCheatData, and then call getCheatValue on
 * the next spin. The __hx_ methods give access to the same fields and methods by name hash.
 */
using System;

namespace lorvinor.gametable.slotMachine.slotGame.cheats
{
    public class SlotGameCheatModel: haxe.lang.HxObject, hxautofac.IInjectable, System.IDisposable, lorvinor.gametable.slotMachine.slotGame.cheats.ISlotGameReelsCheatProviderModel
    {
        /// <summary>
        /// Leaves every field at its default and does not subscribe to the reels model; only the
        /// two-argument constructor sets up the arrays, signals and listener.
        /// </summary>
        public SlotGameCheatModel(haxe.lang.EmptyObject empty) {}

        public SlotGameCheatModel(lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel reelsModel, bool enabled)
        {
            global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatModel.__hx_ctor_pf_gametable_slotMachine_slotGame_cheats_SlotGameCheatModel(this, reelsModel, enabled);
        }

        /// <summary>
        /// Field defaults are set first, then the grid size is fixed at 3 reels by 5 symbols per
        /// reel. Those values size symbolsReelsData below and bound the loops in
        /// getDataInCheatFormat and the reel conversion in onStopSpin.
        /// </summary>
        public static void __hx_ctor_pf_gametable_slotMachine_slotGame_cheats_SlotGameCheatModel(lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatModel __hx_this, lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel reelsModel, bool enabled)
        {
            __hx_this.symbolsPerReel = 0;
            __hx_this.reelsCount = 0;
            // drawableSymbols gets a fixed length of 18 slots, all null at first, so
            // setSymbolsData can overwrite it by index; setSymbolsData copies at most 18 symbols
            // into it.
            global::Array<object> @value = new global::Array<object>();
            global::System.Array.Resize<object>(ref @value.__a, 18);
            @value.length = 18;
            __hx_this.drawableSymbols = @value;
            __hx_this.isCheatsEnabled = false;
            __hx_this.isCheatDataReady = false;
            global::Array<object> container = new global::Array<object>(new object[]{});
            __hx_this.winTapesToSymbols = container;
            global::Array<object> container1 = new global::Array<object>(new object[]{});
            __hx_this.symbolsReelsData = container1;
            __hx_this.onStartSpin = global::momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.onCheatReelsModified = global::momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.onReelsDataReady = global::momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this._reelsModel = reelsModel;
            // These assignments replace the zero defaults above and must come before the loop,
            // since the loop bound _g3 reads reelsCount.
            __hx_this.reelsCount = 3;
            __hx_this.symbolsPerReel = 5;
            __hx_this.isCheatsEnabled = enabled;
            // Creates one empty int array per reel, so symbolsReelsData holds reelsCount (3)
            // entries; getDataInCheatFormat reads it as symbolsReelsData[reel][row].
            int _g2 = 0;
            int _g3 = __hx_this.reelsCount;
            while (_g2 < _g3)
            {
                _g2++;
                global::Array<int> container3 = new global::Array<int>(new int[]{});
                __hx_this.symbolsReelsData.push(container3);
            }

            ((global::momo.signals.SignalBase0)(haxe.lang.Runtime.getField(__hx_this._reelsModel, "stateChanged", 174503651, true))).add(new global::haxe.lang.Closure(__hx_this, "onReelStateChanged", 1625021468));
        }
        
        /// <summary>
        /// Marks the preset as ready for the next getCheatValue call and passes the same reel
        /// arrays to the reels model to be shown; callers fill symbolsReelsData before calling
        /// this.
        /// </summary>
        public virtual void updateCheatData()
        {
            this.isCheatDataReady = true;
            this._reelsModel.showPresetData(this.symbolsReelsData);
        }
        
        /// <summary>
        /// The cheat a spin is sent with: the tester's preset reels, once, when cheats are on and
        /// a preset is ready; no cheat otherwise.
        /// </summary>
        public virtual lorvinor.gametable.slotMachine.communication.SlotGameCheat getCheatValue(int reelsCount, int rowsCount)
        {
            // If either flag is off, the result is NoCheat. updateCheatData sets isCheatDataReady
            // and getDataInCheatFormat clears it, so a second spin without a new updateCheatData
            // sends no cheat.
            if (!this.isCheatsEnabled || !this.isCheatDataReady)
            {
                return lorvinor.gametable.slotMachine.communication.SlotGameCheat.NoCheat;
            }

            return lorvinor.gametable.slotMachine.communication.SlotGameCheat.CheatConfig(this.getDataInCheatFormat());
        }
        
        /// <summary>
        /// Transposes the per-reel data into per-row arrays, so that toSymbols[i][j] =
        /// symbolsReelsData[j][i] for i below symbolsPerReel and j below reelsCount. With 3 reels
        /// and 5 rows, reel 1's value at row 4 lands at toSymbols[4][1], giving 5 row arrays of 3
        /// ints each.
        /// </summary>
        public virtual global::Array<object> getDataInCheatFormat()
        {
            global::Array<object> toSymbols = new global::Array<object>();
            int _g = 0;
            int _g1 = this.symbolsPerReel;
            while (_g < _g1)
            {
                int i = _g++;
                // A fresh row array is placed at index i before the inner loop fills one entry per
                // reel.
                toSymbols[i] = new global::Array<int>();
                int _g2 = 0;
                int _g3 = this.reelsCount;
                while (_g2 < _g3)
                {
                    int j = _g2++;
                    global::Array<int> arr = ((global::Array<int>)(global::Array<object>.__hx_cast<int>(((global::Array)(toSymbols[i])))));
                    arr[j] = ((global::Array<int>)(global::Array<object>.__hx_cast<int>(((global::Array)(this.symbolsReelsData[j])))))[i];
                }
            }

            // Clearing the flag here makes the preset one-shot. Any call consumes it, whether it
            // comes from getCheatValue or from the dynamic invoke path.
            this.isCheatDataReady = false;
            return toSymbols;
        }

        /// <summary>
        /// Copies symbols into the existing drawableSymbols array up to the shorter of the two
        /// lengths, casting each one to SymbolModel. A null argument or a null target (after
        /// Dispose) does nothing. With 15 incoming symbols and 18 slots, slots 0 to 14 are replaced
        /// and slots 15 to 17 keep their previous values.
        /// </summary>
        public virtual void setSymbolsData(global::Array<object> symbols)
        {
            // Reads the field once, so the null check and the copy loop work on the same array.
            global::Array<object> drawableSymbols = this.drawableSymbols;
            if ((symbols != null) && (drawableSymbols != null))
            {
                int minLength = System.Math.Min(((int)(( (symbols.length) ))), ((int)(( (drawableSymbols.length) ))));
                int i = 0;
                int _g = minLength;
                while (i < _g)
                {
                    int i1 = i++;
                    drawableSymbols[i1] = ((lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel)(symbols[i1]));
                }
            }
        }
        
        /// <summary>
        /// Reads the model's state through dynamic field access and dispatches on its enum index.
        /// Index 4 runs the spin-start handling; 2, 10 and 11 all run the stop handling; any other
        /// index is ignored.
        /// </summary>
        public virtual void onReelStateChanged()
        {
            lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState _g = ((lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState)(haxe.lang.Runtime.getField(this._reelsModel, "state", 67859985, true)));
            switch (_g.index)
            {
                case 2:
                {
                    this.onStopSpin();
                    break;
                }
                
                case 4:
                {
                    this.onSpinStarted();
                    break;
                }
                
                case 10:
                {
                    this.onStopSpin();
                    break;
                }
                
                case 11:
                {
                    this.onStopSpin();
                    break;
                }
            }

        }
        
        /// <summary>
        /// Only relays the spin start to listeners of onStartSpin; no cheat state changes here.
        /// </summary>
        public virtual void onSpinStarted()
        {
            this.onStartSpin.emit();
        }
        
        /// <summary>
        /// Returns early when cheats are off or the model has no drawable symbols, so
        /// onReelsDataReady fires only for stops that actually produced symbols.
        /// </summary>
        public virtual void onStopSpin()
        {
            if (( !this.isCheatsEnabled || ( ((global::Array<object>)(global::Array<object>.__hx_cast<object>(((global::Array)(haxe.lang.Runtime.getField(this._reelsModel, "drawableSymbols", 1096403485, true)))))).length == 0 ) ))
            {
                return;
            }

            // The symbols are copied before the mapping because mapWinLinesToSymbols receives this
            // model's drawableSymbols, not the reels model's array.
            this.setSymbolsData(((global::Array<object>)(global::Array<object>.__hx_cast<object>(((global::Array)(haxe.lang.Runtime.getField(this._reelsModel, "drawableSymbols", 1096403485, true)))))));
            // Uses the model's winTapes when they are not null. Otherwise it builds tapes from
            // initialReels, reshaped to reelsCount by symbolsPerReel.
            global::Array<object> winTapes = ( (((global::Array<object>)(global::Array<object>.__hx_cast<object>(((global::Array)(haxe.lang.Runtime.getField(this._reelsModel, "winTapes", 1042166741, true)))))) != null) ? ((global::Array<object>)(global::Array<object>.__hx_cast<object>(((global::Array)(haxe.lang.Runtime.getField(this._reelsModel, "winTapes", 1042166741, true)))))) : lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelUtils.convertToReelFormat(((global::Array<object>)(global::Array<object>.__hx_cast<object>(((global::Array)(haxe.lang.Runtime.getField(this._reelsModel, "initialReels", 718123317, true)))))), this.reelsCount, this.symbolsPerReel) );
            // winTapesToSymbols is passed as the mapping target, and listeners are signalled only
            // after this call returns.
            lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelUtils.mapWinLinesToSymbols(this.drawableSymbols, winTapes, this.winTapesToSymbols);
            this.onReelsDataReady.emit();
        }
        
        /// <summary>
        /// Nulls the arrays, then detaches from stateChanged through a new closure over
        /// onReelStateChanged. _reelsModel is cleared last because the removal reads it.
        /// </summary>
        public virtual void Dispose()
        {
            this.symbolsReelsData = null;
            this.winTapesToSymbols = null;
            this.drawableSymbols = null;
            ((global::momo.signals.SignalBase0)(haxe.lang.Runtime.getField(this._reelsModel, "stateChanged", 174503651, true))).remove(new global::haxe.lang.Closure(this, "onReelStateChanged", 1625021468));
            this._reelsModel = null;
        }
        
        /// <summary>
        /// Handles numeric assignment by name hash. Only the two int fields are matched, and the
        /// double is truncated by the cast; other hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            switch (hash)
            {
                case 171521404:
                {
                    this.symbolsPerReel = ((int)(@value));
                    return @value;
                }
                
                case 1324884406:
                {
                    this.reelsCount = ((int)(@value));
                    return @value;
                }
                
                default:
                {
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
            }
        }
        
        /// <summary>
        /// Handles assignment by name hash. Arrays go through __hx_cast, booleans and ints through
        /// Runtime conversion, and unknown hashes fall through to the base implementation.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 663698981:
                {
                    this.onStartSpin = ((global::momo.signals.SignalBase0)(@value));
                    return @value;
                }
                
                case 1184729774:
                {
                    this.onCheatReelsModified = ((global::momo.signals.SignalBase0)(@value));
                    return @value;
                }
                
                case 1086524351:
                {
                    this.onReelsDataReady = ((global::momo.signals.SignalBase0)(@value));
                    return @value;
                }
                
                case 1533401480:
                {
                    this.symbolsReelsData = ((global::Array<object>)(global::Array<object>.__hx_cast<object>(((global::Array)(@value)))));
                    return @value;
                }
                
                case 1182531403:
                {
                    this.winTapesToSymbols = ((global::Array<object>)(global::Array<object>.__hx_cast<object>(((global::Array)(@value)))));
                    return @value;
                }
                
                case 509715920:
                {
                    this.isCheatDataReady = haxe.lang.Runtime.toBool(@value);
                    return @value;
                }
                
                case 1287461911:
                {
                    this.isCheatsEnabled = haxe.lang.Runtime.toBool(@value);
                    return @value;
                }
                
                case 1096403485:
                {
                    this.drawableSymbols = ((global::Array<object>)(global::Array<object>.__hx_cast<object>(((global::Array)(@value)))));
                    return @value;
                }
                
                case 1324884406:
                {
                    this.reelsCount = ((int)(haxe.lang.Runtime.toInt(@value)));
                    return @value;
                }
                
                case 171521404:
                {
                    this.symbolsPerReel = ((int)(haxe.lang.Runtime.toInt(@value)));
                    return @value;
                }
                
                case 1668730287:
                {
                    this._reelsModel = ((global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel)(@value));
                    return @value;
                }
                
                default:
                {
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
            }
        }
        
        /// <summary>
        /// A method hash returns a new Closure bound to this instance, a field hash returns the
        /// field's current value, and any other hash is resolved by the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 144550015:
                {
                    return new global::haxe.lang.Closure(this, "Dispose", 144550015);
                }
                
                case 1202876308:
                {
                    return new global::haxe.lang.Closure(this, "updateCheatData", 1202876308);
                }
                
                case 2037904581:
                {
                    return new global::haxe.lang.Closure(this, "getDataInCheatFormat", 2037904581);
                }
                
                case 1067394403:
                {
                    return new global::haxe.lang.Closure(this, "setSymbolsData", 1067394403);
                }
                
                case 1625021468:
                {
                    return new global::haxe.lang.Closure(this, "onReelStateChanged", 1625021468);
                }
                
                case 42346688:
                {
                    return new global::haxe.lang.Closure(this, "onSpinStarted", 42346688);
                }
                
                case 2093611811:
                {
                    return new global::haxe.lang.Closure(this, "onStopSpin", 2093611811);
                }
                
                case 663698981:
                {
                    return this.onStartSpin;
                }
                
                case 1184729774:
                {
                    return this.onCheatReelsModified;
                }
                
                case 1086524351:
                {
                    return this.onReelsDataReady;
                }
                
                case 1533401480:
                {
                    return this.symbolsReelsData;
                }
                
                case 1182531403:
                {
                    return this.winTapesToSymbols;
                }
                
                case 509715920:
                {
                    return this.isCheatDataReady;
                }
                
                case 1287461911:
                {
                    return this.isCheatsEnabled;
                }
                
                case 1096403485:
                {
                    return this.drawableSymbols;
                }
                
                case 1324884406:
                {
                    return this.reelsCount;
                }
                
                case 171521404:
                {
                    return this.symbolsPerReel;
                }
                
                case 1668730287:
                {
                    return this._reelsModel;
                }
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }
        
        /// <summary>
        /// Numeric read for the two int fields, widened to double; other hashes go to the base
        /// class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 171521404:
                {
                    return ((double)(this.symbolsPerReel));
                }
                
                case 1324884406:
                {
                    return ((double)(this.reelsCount));
                }
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
            }
        }
        
        /// <summary>
        /// Calls a method by hash. Only getDataInCheatFormat returns its result; setSymbolsData
        /// takes its array from dynargs[0]; the other methods run and then fall through to return
        /// null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 144550015:
                {
                    this.Dispose();
                    break;
                }
                
                case 1202876308:
                {
                    this.updateCheatData();
                    break;
                }
                
                case 2037904581:
                {
                    return this.getDataInCheatFormat();
                }
                
                case 1067394403:
                {
                    this.setSymbolsData(((global::Array<object>)(global::Array<object>.__hx_cast<object>(((global::Array)(dynargs[0]))))));
                    break;
                }
                
                case 1625021468:
                {
                    this.onReelStateChanged();
                    break;
                }
                
                case 42346688:
                {
                    this.onSpinStarted();
                    break;
                }
                
                case 2093611811:
                {
                    this.onStopSpin();
                    break;
                }
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
            }

            return null;
        }
        
        /// <summary>
        /// Appends this class's field names to baseArr before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("_reelsModel");
            baseArr.push("symbolsPerReel");
            baseArr.push("reelsCount");
            baseArr.push("drawableSymbols");
            baseArr.push("isCheatsEnabled");
            baseArr.push("isCheatDataReady");
            baseArr.push("winTapesToSymbols");
            baseArr.push("symbolsReelsData");
            baseArr.push("onStartSpin");
            baseArr.push("onCheatReelsModified");
            baseArr.push("onReelsDataReady");
            base.__hx_getFields(baseArr);
        }

        /// <summary>
        /// Emitted at the end of onStopSpin, after the symbols have been copied and the win tapes
        /// mapped.
        /// </summary>
        public global::momo.signals.SignalBase0 onReelsDataReady;
        public global::momo.signals.SignalBase0 onCheatReelsModified;
        public global::momo.signals.SignalBase0 onStartSpin;
        /// <summary>
        /// One int array per reel, indexed by row. getDataInCheatFormat transposes it, and
        /// updateCheatData shows it.
        /// </summary>
        public global::Array<object> symbolsReelsData;
        public global::Array<object> winTapesToSymbols;
        /// <summary>
        /// Set by updateCheatData and cleared whenever the preset is converted into cheat format.
        /// </summary>
        public bool isCheatDataReady;
        /// <summary>
        /// Set from the constructor argument; gates both getCheatValue and onStopSpin.
        /// </summary>
        public bool isCheatsEnabled;
        /// <summary>
        /// Fixed-size local copy of the reels model's drawable symbols, filled by setSymbolsData.
        /// </summary>
        public global::Array<object> drawableSymbols;
        /// <summary>
        /// Set to 3 by the constructor; together with symbolsPerReel it fixes the shape of the
        /// preset grid.
        /// </summary>
        public int reelsCount;
        public int symbolsPerReel;
        public lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel _reelsModel;
    }
}
