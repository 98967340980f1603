/*
 * Holds one feature record from slot data: a type string, an integer id, a numeric value and a
 * level number. __mapFrom copies these values from a loosely typed source object through a
 * coma.mapper.DataMapper. It touches only the keys that are present, so a second call on an
 * existing instance updates it instead of resetting it. The __hx_ overrides let the haxe.lang
 * runtime read, write, list and invoke members by name hash, and they pass any unknown hash to
 * HxObject. The numeric _f variants cover only the three number fields, so type can be reached
 * only through the object variants.
 */
using System;
using haxe.lang;

namespace lorvinor.gametable.slotMachine.communication {
    public class SlotGameFeature : haxe.lang.HxObject, coma.mapper.IMappedData {
        /// <summary>
        /// The EmptyObject overload never calls the static initializer helper. The parameterless
        /// overload below does call it.
        /// </summary>
        public SlotGameFeature(haxe.lang.EmptyObject empty) {
            unchecked {
            }
            
        }
        
        
        public SlotGameFeature() {
            unchecked {
                lorvinor.gametable.slotMachine.communication.SlotGameFeature.__hx_ctor_pf_gametable_slotMachine_communication_SlotGameFeature(this);
            }
            
        }
        
        
        /// <summary>
        /// Static initializer used by the parameterless constructor. It sets nothing, so the four
        /// fields start at their C# defaults: null type, 0 id, 0.0 value and 0 levelFrom.
        /// </summary>
        public static void __hx_ctor_pf_gametable_slotMachine_communication_SlotGameFeature(lorvinor.gametable.slotMachine.communication.SlotGameFeature __hx_this) {
        }
        
        
        public string type;
        
        public int id;
        
        public double value;
        
        /// <summary>
        /// This field is filled from the source key levelId. Dynamic access and the field list
        /// still use the name levelFrom.
        /// </summary>
        public int levelFrom;
        
        /// <summary>
        /// Each key is checked with Reflect.hasField before it is read, so a missing key keeps the
        /// field's current value. The context's __getField does the read, and a haxe.lang.Runtime
        /// helper then converts the result to a string, an int or a double.
        /// </summary>
        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
            unchecked {
                if (global::Reflect.hasField(__data, "type")) {
                    this.type = global::haxe.lang.Runtime.toString(__context.__getField(__data, "type"));
                }
                
                if (global::Reflect.hasField(__data, "id")) {
                    this.id = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "id"));
                }
                
                if (global::Reflect.hasField(__data, "value")) {
                    this.value = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "value"));
                }
                
                // The source key differs from the field name here. A payload carrying levelId sets
                // levelFrom, and a key literally named levelFrom is not read.
                if (global::Reflect.hasField(__data, "levelId")) {
                    this.levelFrom = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "levelId"));
                }
                
            }
            
        }
        
        
        /// <summary>
        /// The body is empty for this type, so calling it directly or through __hx_invokeField
        /// leaves every field as it was.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
            unchecked {
            }
            
        }
        
        
        /// <summary>
        /// Numeric write path. Only value, id and levelFrom are handled here. The string field type
        /// has no case, so a write for it falls through to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 834174833:
                    {
                        this.value = ((double) (value) );
                        return value;
                    }
                    
                    
                    case 23515:
                    {
                        // The cast truncates toward zero, so writing 3.9 stores 3. The original
                        // double is still returned to the caller.
                        this.id = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 2039609614:
                    {
                        this.levelFrom = ((int) (value) );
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
        /// Boxed write path. It converts with haxe.lang.Runtime helpers instead of a direct cast,
        /// and it also covers type. It returns the value as passed in, not the converted one.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 834174833:
                    {
                        this.value = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case 1292432058:
                    {
                        this.type = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 23515:
                    {
                        this.id = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 2039609614:
                    {
                        this.levelFrom = global::haxe.lang.Runtime.toInt(value);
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
        /// Stored fields come back boxed. For the two mapping methods it returns a new Closure
        /// bound to this instance, so every read of a method name yields a fresh wrapper.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 834174833:
                    {
                        return ((object) (this.value) );
                    }
                    
                    
                    case 1292432058:
                    {
                        return this.type;
                    }
                    
                    
                    case 23515:
                    {
                        return ((object) (this.id) );
                    }
                    
                    
                    case 2039609614:
                    {
                        return ((object) (this.levelFrom) );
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
        /// Numeric read path. Fields come back widened to double, so an id of 7 is returned as 7.0.
        /// type has no case here.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 834174833:
                    {
                        return ((double) (this.value) );
                    }
                    
                    
                    case 23515:
                    {
                        return ((double) (this.id) );
                    }
                    
                    
                    case 2039609614:
                    {
                        return ((double) (this.levelFrom) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Dispatches only the two mapping methods. Both are void, so after either one runs the
        /// switch breaks and the method returns null. Arguments are cast by position: dynargs[0]
        /// must be a DataMapper, and dynargs[1] is the source data.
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
        /// Adds this class's four stored field names, then lets the base class append its own.
        /// levelFrom is listed under its field name, not under the source key levelId.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("levelFrom");
                baseArr.push("value");
                baseArr.push("id");
                baseArr.push("type");
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
}
