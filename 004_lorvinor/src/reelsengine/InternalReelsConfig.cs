/*
 * Wraps an IReelsConfig and derives a taller reel layout from it. The constructor converts the
 * offset into a whole number of symbol rows. It adds those rows to the rows needed to cover the
 * slot, plus one row and any requested extras, and then resizes slotSize to match. reelCount,
 * symbolSize, offset, fps and both easing lookups are forwarded to the wrapped config. lineCount
 * and slotSize instead return the values fixed at construction, so later changes to what the
 * wrapped config reports are not reflected in them. The overrides at the end map field and getter
 * names, by hash, for dynamic access.
 */
using System;

using haxe.lang;

namespace reelsengine {
    public class InternalReelsConfig : haxe.lang.HxObject, reelsengine.IReelsConfig, haxe.lang.IHxObject {
        /// <summary>
        /// Leaves _config null and the counts at zero; every forwarding getter needs _config to be
        /// set through __hx_setField first.
        /// </summary>
        public InternalReelsConfig(haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// extraRowsCount is optional, and a missing value counts as 0 extra rows.
        /// </summary>
        public InternalReelsConfig(reelsengine.IReelsConfig config, haxe.lang.Null<int> extraRowsCount) {
            unchecked {
                #line 10 "src/reelsengine/InternalReelsConfig.hx"
                if (!extraRowsCount.hasValue) {
                    #line 10 "src/reelsengine/InternalReelsConfig.hx"
                    extraRowsCount = new haxe.lang.Null<int>(0, true);
                }
                
                #line 10 "src/reelsengine/InternalReelsConfig.hx"
                int _count = extraRowsCount.@value;
                #line 12 "src/reelsengine/InternalReelsConfig.hx"
                // Expresses the vertical offset in symbol heights. Because this is double
                // division, a symbolSize.Y of 0 gives an infinite or NaN ratio instead of
                // throwing.
                double rows = config.get_offset().Y / config.get_symbolSize().Y;
                #line 13 "src/reelsengine/InternalReelsConfig.hx"
                // C# % keeps the sign of the dividend, so -2.5 % 1 is -0.5. That is why the next
                // test checks both +0.5 and -0.5.
                double reminder = rows % 1;
                #line 16 "src/reelsengine/InternalReelsConfig.hx"
                int additionalLines = 0;
                // Exact halves are rounded to the even neighbour. The cast truncates toward zero,
                // and adding intRows % 2 pushes odd values one step further out. Examples: 2.5
                // gives 2+0=2, 3.5 gives 3+1=4, -3.5 gives -3+(-1)=-4, and -2.5 gives -2.
                if ((((double) (reminder) == 0.5) || ((double) (reminder) == -0.5))) {
                    #line 17 "src/reelsengine/InternalReelsConfig.hx"
                    int intRows = ((int) (((int) (rows) )) );
                    #line 18 "src/reelsengine/InternalReelsConfig.hx"
                    additionalLines = intRows + (((int) (intRows) ) % 2);
                }
                else {
                    #line 20 "src/reelsengine/InternalReelsConfig.hx"
                    // Any other fraction goes to the nearest integer, for example 1.3 to 1 and 1.7
                    // to 2.
                    additionalLines = global::Math.round(rows);
                }
                
                #line 23 "src/reelsengine/InternalReelsConfig.hx"
                // The absolute value makes a negative offset add rows too; for example, -1.7
                // rounds to -2, which becomes 2.
                this._additionalLines = ((int) (momo.cs.CsMath.abs_1_Int(additionalLines)) );
                #line 24 "src/reelsengine/InternalReelsConfig.hx"
                // Rows to cover the slot height (rounded up), plus one, plus the offset rows.
                // Example: slot 300, symbol 100 and offset 150 give rows 1.5, which rounds to 2.
                // The line count is 3+1+2=6.
                this._lineCount = ((int) (global::System.Math.Ceiling(((double) (config.get_slotSize().Y / config.get_symbolSize().Y)))) ) + 1 + this._additionalLines;
                #line 25 "src/reelsengine/InternalReelsConfig.hx"
                // Caller-requested extra rows are added after the offset rows.
                this._lineCount += _count;
                #line 27 "src/reelsengine/InternalReelsConfig.hx"
                // Keeps the wrapped slot width and sets the height to symbol height times
                // (lineCount - 1). Example: lineCount 6 with symbol height 100 gives a height of
                // 500. The Null wrapper only carries the value.
                this._slotSize = new Evtero.Vector2D(config.get_slotSize().X, new global::haxe.lang.Null<double>(config.get_symbolSize().Y * ((double) (((int) (this._lineCount - 1)) )), true).@value);
                #line 28 "src/reelsengine/InternalReelsConfig.hx"
                // _config is stored last; the lines above read from the parameter, not the field.
                this._config = config;
            }
            #line default
        }
        
        
        /// <summary>
        /// Offset rows, always non-negative after the abs above.
        /// </summary>
        public int _additionalLines;
        
        /// <summary>
        /// Total row count including offset rows and extras, fixed at construction.
        /// </summary>
        public int _lineCount;
        
        /// <summary>
        /// Source of every value this class forwards unchanged.
        /// </summary>
        public global::reelsengine.IReelsConfig _config;
        
        /// <summary>
        /// Slot size with the height enlarged to (lineCount - 1) symbol heights.
        /// </summary>
        public Evtero.Vector2D _slotSize;
        
        /// <summary>
        /// Forwarded from the wrapped config, like symbolSize, offset, fps and the easing lookups
        /// below.
        /// </summary>
        public virtual int get_reelCount() {
            unchecked {
                #line 35 "src/reelsengine/InternalReelsConfig.hx"
                return this._config.get_reelCount();
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns the derived count, not the wrapped config's value.
        /// </summary>
        public virtual int get_lineCount() {
            unchecked {
                #line 41 "src/reelsengine/InternalReelsConfig.hx"
                return this._lineCount;
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns the enlarged size computed in the constructor, not the wrapped config's
        /// slotSize.
        /// </summary>
        public virtual Evtero.Vector2D get_slotSize() {
            unchecked {
                #line 44 "src/reelsengine/InternalReelsConfig.hx"
                return this._slotSize;
            }
            #line default
        }
        
        
        public virtual Evtero.Vector2D get_symbolSize() {
            unchecked {
                #line 50 "src/reelsengine/InternalReelsConfig.hx"
                return this._config.get_symbolSize();
            }
            #line default
        }
        
        
        public virtual Evtero.Vector2D get_offset() {
            unchecked {
                #line 56 "src/reelsengine/InternalReelsConfig.hx"
                return this._config.get_offset();
            }
            #line default
        }
        
        
        public virtual double get_fps() {
            unchecked {
                #line 59 "src/reelsengine/InternalReelsConfig.hx"
                return this._config.get_fps();
            }
            #line default
        }
        
        
        /// <summary>
        /// reelIndex is passed through unchecked; the wrapped config decides what an out-of-range
        /// index does.
        /// </summary>
        public virtual haxe.lang.Function getStartEasing(int reelIndex) {
            unchecked {
                #line 62 "src/reelsengine/InternalReelsConfig.hx"
                return this._config.getStartEasing(reelIndex);
            }
            #line default
        }
        
        
        public virtual haxe.lang.Function getStopEasing(int reelIndex) {
            unchecked {
                #line 65 "src/reelsengine/InternalReelsConfig.hx"
                return this._config.getStopEasing(reelIndex);
            }
            #line default
        }
        
        
        /// <summary>
        /// Numeric writes to the two int fields truncate the double. Setting them does not
        /// recompute _slotSize, so the two can fall out of step.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1828766716:
                    {
                        this._lineCount = ((int) (@value) );
                        return @value;
                    }
                    
                    
                    case 1722413593:
                    {
                        this._additionalLines = ((int) (@value) );
                        return @value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(@field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Boxed values are converted to int for the counts. Replacing _config here changes what is
        /// forwarded, but it leaves the derived counts and _slotSize untouched.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1828766716:
                    {
                        this._lineCount = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
                        return @value;
                    }
                    
                    
                    case 910780513:
                    {
                        this._config = ((reelsengine.IReelsConfig) (@value) );
                        return @value;
                    }
                    
                    
                    case 1722413593:
                    {
                        this._additionalLines = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
                        return @value;
                    }
                    
                    
                    case 1737652542:
                    {
                        this._slotSize = ((Evtero.Vector2D) (@value) );
                        return @value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(@field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Getter-method names return closures bound to this instance. Property names call the
        /// getter and return its value. The backing fields are returned directly.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 650285184:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "get_fps", 650285184)) );
                    }
                    
                    
                    case 1355220828:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "get_offset", 1355220828)) );
                    }
                    
                    
                    case 424054914:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "get_symbolSize", 424054914)) );
                    }
                    
                    
                    case 1427518952:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "get_slotSize", 1427518952)) );
                    }
                    
                    
                    case 1388452882:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "get_lineCount", 1388452882)) );
                    }
                    
                    
                    case 903816044:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "get_reelCount", 903816044)) );
                    }
                    
                    
                    case 241105539:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getStopEasing", 241105539)) );
                    }
                    
                    
                    case 130153911:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getStartEasing", 130153911)) );
                    }
                    
                    
                    case 1722413593:
                    {
                        return this._additionalLines;
                    }
                    
                    
                    case 1828766716:
                    {
                        return this._lineCount;
                    }
                    
                    
                    case 1737652542:
                    {
                        return this._slotSize;
                    }
                    
                    
                    case 910780513:
                    {
                        return this._config;
                    }
                    
                    
                    case 5097449:
                    {
                        return this.get_fps();
                    }
                    
                    
                    case 1614780307:
                    {
                        return this.get_offset();
                    }
                    
                    
                    case 592513081:
                    {
                        return this.get_symbolSize();
                    }
                    
                    
                    case 536642015:
                    {
                        return this.get_slotSize();
                    }
                    
                    
                    case 291391547:
                    {
                        return this.get_lineCount();
                    }
                    
                    
                    case 1954238357:
                    {
                        return this.get_reelCount();
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Numeric reads only cover the int fields, the int getters (widened to double) and fps.
        /// Everything else goes to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1722413593:
                    {
                        return ((double) (this._additionalLines) );
                    }
                    
                    
                    case 1828766716:
                    {
                        return ((double) (this._lineCount) );
                    }
                    
                    
                    case 5097449:
                    {
                        return this.get_fps();
                    }
                    
                    
                    case 291391547:
                    {
                        return ((double) (this.get_lineCount()) );
                    }
                    
                    
                    case 1954238357:
                    {
                        return ((double) (this.get_reelCount()) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic calls to the getters take no arguments. The easing lookups convert dynargs[0] to
        /// an int reel index.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 650285184:
                    {
                        return this.get_fps();
                    }
                    
                    
                    case 1355220828:
                    {
                        return this.get_offset();
                    }
                    
                    
                    case 424054914:
                    {
                        return this.get_symbolSize();
                    }
                    
                    
                    case 1427518952:
                    {
                        return this.get_slotSize();
                    }
                    
                    
                    case 1388452882:
                    {
                        return this.get_lineCount();
                    }
                    
                    
                    case 903816044:
                    {
                        return this.get_reelCount();
                    }
                    
                    
                    case 241105539:
                    {
                        return this.getStopEasing(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    }
                    
                    
                    case 130153911:
                    {
                        return this.getStartEasing(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Lists the four backing fields and then the property names, ahead of the names the base
        /// class adds.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                #line 6 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("_additionalLines");

                #line 6 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("_lineCount");

                #line 8 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("_slotSize");

                #line 7 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("_config");

                #line 60 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("fps");

                #line 5 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("additionalLines");

                #line 57 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("offset");

                #line 51 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("symbolSize");

                #line 45 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("slotSize");

                #line 42 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("lineCount");

                #line 35 "src/reelsengine/InternalReelsConfig.hx"
                baseArr.push("reelCount");
                base.__hx_getFields(baseArr);
            }
            #line default
        }
    }
}
