/*
 * Holds one paytable entry for a slot game: an integer id, type and subType, a display name and a
 * list of integer prizes. __mapFrom fills these from a loosely typed source through a
 * coma.mapper.DataMapper. It skips absent keys and rebuilds prizes as a new int array, element by
 * element. The __hx_ overrides expose the five fields to the haxe.lang runtime by hash. The
 * numeric _f paths cover only the three int fields, while the object paths cover all five.
 */
using System;
using haxe.lang;

namespace lorvinor.gametable.slotMachine.communication {
    public class SlotPaytableItemInfo : haxe.lang.HxObject, coma.mapper.IMappedData {
        /// <summary>
        /// The EmptyObject overload skips the static initializer helper. The parameterless overload
        /// below runs it.
        /// </summary>
        public SlotPaytableItemInfo(haxe.lang.EmptyObject empty) {
            unchecked {
            }
            
        }
        
        
        public SlotPaytableItemInfo() {
            unchecked {
                lorvinor.gametable.slotMachine.communication.SlotPaytableItemInfo.__hx_ctor_pf_gametable_slotMachine_communication_SlotPaytableItemInfo(this);
            }
            
        }
        
        
        /// <summary>
        /// Sets nothing, so a new instance has id, type and subType at 0 and name and prizes at
        /// null.
        /// </summary>
        public static void __hx_ctor_pf_gametable_slotMachine_communication_SlotPaytableItemInfo(lorvinor.gametable.slotMachine.communication.SlotPaytableItemInfo __hx_this) {
        }
        
        
        public int id;
        
        public int type;
        
        public int subType;
        
        public string name;
        
        /// <summary>
        /// Null until it is mapped or set. After __mapFrom it is either null or a new array held
        /// only by this object, never the source array itself.
        /// </summary>
        public global::Array<int> prizes;
        
        /// <summary>
        /// Fields are filled in declaration order, each only when Reflect.hasField finds its key. A
        /// missing key keeps the current value, so calling this on an existing instance merges new
        /// data instead of resetting it.
        /// </summary>
        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
            unchecked {
                if (global::Reflect.hasField(__data, "id")) {
                    this.id = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "id"));
                }
                
                if (global::Reflect.hasField(__data, "type")) {
                    this.type = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "type"));
                }
                
                if (global::Reflect.hasField(__data, "subType")) {
                    this.subType = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "subType"));
                }
                
                if (global::Reflect.hasField(__data, "name")) {
                    this.name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "name"));
                }
                
                // A present but null prizes entry sets prizes to null. An absent key leaves prizes
                // untouched.
                if (global::Reflect.hasField(__data, "prizes")) {
                    // The source value is cast to the untyped Array, so a non-null value of any
                    // other type throws InvalidCastException here.
                    global::Array a = ((global::Array) (__context.__getField(__data, "prizes")) );
                    if (global::haxe.lang.Runtime.eq(a, default(object))) {
                        this.prizes = default(global::Array<int>);
                    }
                    else {
                        // Copies the source element by element through Runtime.toInt into a fresh
                        // Array<int>. A source of [100, 250, 500] gives a new three-element array
                        // with the same values. An empty source gives an empty array, not null.
                        global::Array<int> b = new global::Array<int>(new int[]{});
                        int c = 0;
                        // The length is read dynamically on each pass and compared through
                        // Runtime.compare, so the loop ends once c reaches the source's current
                        // length.
                        while (global::haxe.lang.Runtime.compare(((object) (c) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(a, "length", 520590566, true)) )) )) < 0) {
                            // Each element is read before c is advanced. The increment must stay
                            // between the read and the next comparison, or an element would be
                            // skipped or read twice.
                            object d = ((object) (a[c]) );
                            c++;
                            int e = global::haxe.lang.Runtime.toInt(d);
                            b.push(e);
                        }
                        
                        this.prizes = b;
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// The body is empty, so calling it directly or through __hx_invokeField changes no field.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
            unchecked {
            }
            
        }
        
        
        /// <summary>
        /// Numeric writes cover id, type and subType. The double is truncated toward zero, so 2.7
        /// stores 2. name and prizes fall through to the base class on this path.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 23515:
                    {
                        this.id = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1292432058:
                    {
                        this.type = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 453806170:
                    {
                        this.subType = ((int) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Boxed write path for all five fields. Ints go through Runtime.toInt and the name through
        /// Runtime.toString, and the value is returned as it was passed in.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 23515:
                    {
                        this.id = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1292432058:
                    {
                        this.type = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 453806170:
                    {
                        this.subType = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1224700491:
                    {
                        this.name = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    // Uses Array.__hx_cast on the incoming value instead of the element loop that
                    // __mapFrom uses. The cast to the untyped Array throws first if the value is
                    // some other type.
                    case 829087137:
                    {
                        this.prizes = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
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
        /// Returns the stored fields. prizes comes back as the stored array itself, so changes made
        /// through it affect this object. The two mapping methods come back as new Closure
        /// wrappers.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 23515:
                    {
                        return ((object) (this.id) );
                    }
                    
                    
                    case 1292432058:
                    {
                        return ((object) (this.type) );
                    }
                    
                    
                    case 453806170:
                    {
                        return ((object) (this.subType) );
                    }
                    
                    
                    case 1224700491:
                    {
                        return this.name;
                    }
                    
                    
                    case 829087137:
                    {
                        return this.prizes;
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
        /// Numeric read path for the int fields only. A subType of 4 is returned as 4.0, and name
        /// and prizes go to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 23515:
                    {
                        return ((double) (this.id) );
                    }
                    
                    
                    case 1292432058:
                    {
                        return ((double) (this.type) );
                    }
                    
                    
                    case 453806170:
                    {
                        return ((double) (this.subType) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Only the two mapping methods can be invoked. Both are void, so their cases break and the
        /// method returns null.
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
        /// Lists the five stored field names in reverse declaration order, then appends the base
        /// class's fields.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("prizes");
                baseArr.push("name");
                baseArr.push("subType");
                baseArr.push("type");
                baseArr.push("id");
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
}
