/*
 * Holds one winning line from a spin: the icon ids on the line, the amount won, the line id, four
 * flags (progressive, bonus, scatter, wild) and a count of icons in a row. __mapFrom fills these
 * from a loosely typed source through a coma.mapper.DataMapper. It skips keys that are absent and
 * copies icons into a new int array. The __hx_ overrides expose all eight fields to the haxe.lang
 * runtime by hash. The numeric _f paths cover winAmount, lineId and iconsCountInRow, while icons
 * and the four flags go through the object paths.
 */
using System;
using haxe.lang;

namespace lorvinor.gametable.slotMachine.communication {
    public class SlotWinLine : haxe.lang.HxObject, coma.mapper.IMappedData {
        /// <summary>
        /// Skips the initializer helper, so iconsCountInRow is never assigned here. It still reads
        /// 0 as the int default.
        /// </summary>
        public SlotWinLine(haxe.lang.EmptyObject empty) {
            unchecked {
            }
            
        }
        
        
        public SlotWinLine() {
            unchecked {
                lorvinor.gametable.slotMachine.communication.SlotWinLine.__hx_ctor_pf_gametable_slotMachine_communication_SlotWinLine(this);
            }
            
        }
        
        
        /// <summary>
        /// Sets iconsCountInRow to 0. The other fields keep their C# defaults: null icons, 0.0
        /// winAmount, 0 lineId and all flags false.
        /// </summary>
        public static void __hx_ctor_pf_gametable_slotMachine_communication_SlotWinLine(lorvinor.gametable.slotMachine.communication.SlotWinLine __hx_this) {
            unchecked {
                __hx_this.iconsCountInRow = 0;
            }
            
        }
        
        
        /// <summary>
        /// Null until it is mapped or set. After __mapFrom it is null or a fresh array, not the
        /// source array.
        /// </summary>
        public global::Array<int> icons;
        
        public double winAmount;
        
        public int lineId;
        
        public bool progressive;
        
        public bool bonus;
        
        public bool scatter;
        
        public bool wild;
        
        /// <summary>
        /// Stays 0 unless the source includes iconsCountInRow. Nothing in this class derives it
        /// from icons.
        /// </summary>
        public int iconsCountInRow;
        
        /// <summary>
        /// Eight keys are checked in declaration order, and each is read only when Reflect.hasField
        /// finds it. Calling this again on the same line overwrites only the keys the new data
        /// carries.
        /// </summary>
        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
            unchecked {
                if (global::Reflect.hasField(__data, "icons")) {
                    // A non-null icons value that is not an Array throws InvalidCastException at
                    // this cast. A present null sets icons to null.
                    global::Array a = ((global::Array) (__context.__getField(__data, "icons")) );
                    if (global::haxe.lang.Runtime.eq(a, default(object))) {
                        this.icons = default(global::Array<int>);
                    }
                    else {
                        // Builds a fresh Array<int> through Runtime.toInt. A source of [3, 3, 3,
                        // 7] gives a new four-element array with the same values, and an empty
                        // source gives an empty array.
                        global::Array<int> b = new global::Array<int>(new int[]{});
                        int c = 0;
                        // The length is read dynamically and compared through Runtime.compare on
                        // every pass, so the loop ends when c reaches that length.
                        while (global::haxe.lang.Runtime.compare(((object) (c) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(a, "length", 520590566, true)) )) )) < 0) {
                            // Each element is read before c is advanced. Keeping this order means
                            // every index from 0 to length minus 1 is read exactly once.
                            object d = ((object) (a[c]) );
                            c++;
                            int e = global::haxe.lang.Runtime.toInt(d);
                            b.push(e);
                        }
                        
                        this.icons = b;
                    }
                    
                }
                
                if (global::Reflect.hasField(__data, "winAmount")) {
                    this.winAmount = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "winAmount"));
                }
                
                if (global::Reflect.hasField(__data, "lineId")) {
                    this.lineId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "lineId"));
                }
                
                // Flags are converted with Runtime.toBool. An absent flag key keeps whatever the
                // field held, which is false on a fresh instance.
                if (global::Reflect.hasField(__data, "progressive")) {
                    this.progressive = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "progressive"));
                }
                
                if (global::Reflect.hasField(__data, "bonus")) {
                    this.bonus = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "bonus"));
                }
                
                if (global::Reflect.hasField(__data, "scatter")) {
                    this.scatter = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "scatter"));
                }
                
                if (global::Reflect.hasField(__data, "wild")) {
                    this.wild = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "wild"));
                }
                
                if (global::Reflect.hasField(__data, "iconsCountInRow")) {
                    this.iconsCountInRow = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "iconsCountInRow"));
                }
                
            }
            
        }
        
        
        /// <summary>
        /// The body is empty, so calling it changes no field.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
            unchecked {
            }
            
        }
        
        
        /// <summary>
        /// Numeric writes cover winAmount, lineId and iconsCountInRow. Int fields truncate toward
        /// zero, so 2.9 stores 2. The flags and icons fall through to the base class here.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1807297300:
                    {
                        this.winAmount = ((double) (value) );
                        return value;
                    }
                    
                    
                    case 1822440687:
                    {
                        this.lineId = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1172886368:
                    {
                        this.iconsCountInRow = ((int) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1807297300:
                    {
                        this.winAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case 1822440687:
                    {
                        this.lineId = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 920101594:
                    {
                        // Uses Array.__hx_cast on the incoming value instead of the element loop
                        // in __mapFrom.
                        this.icons = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 922183327:
                    {
                        this.bonus = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1718838859:
                    {
                        this.progressive = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1784443966:
                    {
                        this.scatter = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1172886368:
                    {
                        this.iconsCountInRow = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1324904202:
                    {
                        this.wild = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Returns each field boxed, and icons as the stored array itself, so changes made through
        /// it affect this line. The mapping methods come back as new Closure objects.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 920101594:
                    {
                        return ((object) (this.icons) );
                    }
                    
                    
                    case 1807297300:
                    {
                        return ((object) (this.winAmount) );
                    }
                    
                    
                    case 1822440687:
                    {
                        return ((object) (this.lineId) );
                    }
                    
                    
                    case 1718838859:
                    {
                        return ((object) (this.progressive) );
                    }
                    
                    
                    case 922183327:
                    {
                        return ((object) (this.bonus) );
                    }
                    
                    
                    case 1784443966:
                    {
                        return ((object) (this.scatter) );
                    }
                    
                    
                    case 1324904202:
                    {
                        return ((object) (this.wild) );
                    }
                    
                    
                    case 1172886368:
                    {
                        return ((object) (this.iconsCountInRow) );
                    }
                    
                    
                    case 705473286:
                    {
                        return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
                    }
                    
                    
                    case 662047574:
                    {
                        return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// A lineId of 4 comes back as 4.0. The flags and icons have no numeric read here and go to
        /// the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1807297300:
                    {
                        return ((double) (this.winAmount) );
                    }
                    
                    
                    case 1822440687:
                    {
                        return ((double) (this.lineId) );
                    }
                    
                    
                    case 1172886368:
                    {
                        return ((double) (this.iconsCountInRow) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Invokes one of the two void mapping methods by hash, with arguments cast by position.
        /// Both cases break and return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 705473286:
                    {
                        this.__mapFrom(((coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 662047574:
                    {
                        this.__resolveFrom(((coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Lists all eight stored field names in reverse declaration order, then appends the base
        /// class's fields.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("iconsCountInRow");
                baseArr.push("wild");
                baseArr.push("scatter");
                baseArr.push("bonus");
                baseArr.push("progressive");
                baseArr.push("lineId");
                baseArr.push("winAmount");
                baseArr.push("icons");
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
}
