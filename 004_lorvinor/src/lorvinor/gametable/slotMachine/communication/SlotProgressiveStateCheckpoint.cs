/*
 * Holds one progressive-state checkpoint: a winType string and a numeric value. __mapFrom reads
 * each one from a loosely typed source through a coma.mapper.DataMapper, but only when its key is
 * present, so absent keys keep earlier values. The __hx_ overrides let the haxe.lang runtime get,
 * set, list and invoke these members by hash. The numeric _f paths know only value, so winType can
 * be reached only through the object paths.
 */
using System;
using haxe.lang;

namespace lorvinor.gametable.slotMachine.communication {
    public class SlotProgressiveStateCheckpoint : haxe.lang.HxObject, coma.mapper.IMappedData {
        /// <summary>
        /// The EmptyObject overload skips the static initializer helper. With nothing to
        /// initialise, both constructors leave winType null and value at 0.0.
        /// </summary>
        public SlotProgressiveStateCheckpoint(haxe.lang.EmptyObject empty) {
            unchecked {
            }
            
        }
        
        
        public SlotProgressiveStateCheckpoint() {
            unchecked {
                lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint.__hx_ctor_pf_gametable_slotMachine_communication_SlotProgressiveStateCheckpoint(this);
            }
            
        }
        
        
        /// <summary>
        /// Sets nothing, so fields keep their C# defaults until they are mapped or set.
        /// </summary>
        public static void __hx_ctor_pf_gametable_slotMachine_communication_SlotProgressiveStateCheckpoint(lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint __hx_this) {
        }
        
        
        public string winType;
        
        public double value;
        
        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
            unchecked {
                if (global::Reflect.hasField(__data, "winType")) {
                    this.winType = global::haxe.lang.Runtime.toString(__context.__getField(__data, "winType"));
                }
                
                if (global::Reflect.hasField(__data, "value")) {
                    this.value = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "value"));
                }
                
            }
            
        }
        
        
        /// <summary>
        /// The body is empty, so calling it changes neither field.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
            unchecked {
            }
            
        }
        
        
        /// <summary>
        /// Only value is numeric. Any other hash, winType included, is passed unchanged to the base
        /// class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 834174833:
                    {
                        this.value = ((double) (value) );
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
                    case 834174833:
                    {
                        this.value = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case 1575552246:
                    {
                        this.winType = global::haxe.lang.Runtime.toString(value);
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
        /// Returns value boxed or winType as is. The mapping methods come back as fresh Closure
        /// objects bound to this instance, and unknown hashes go to HxObject.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 834174833:
                    {
                        return ((object) (this.value) );
                    }
                    
                    
                    case 1575552246:
                    {
                        return this.winType;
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
        /// A numeric read of value returns it directly. A numeric read of any other name is handled
        /// by the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 834174833:
                    {
                        return ((double) (this.value) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Invokes one of the two void mapping methods by hash, with a DataMapper expected in
        /// dynargs[0]. Both cases break and return null.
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
        /// Lists the two stored field names, then appends the base class's fields.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("value");
                baseArr.push("winType");
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
}
