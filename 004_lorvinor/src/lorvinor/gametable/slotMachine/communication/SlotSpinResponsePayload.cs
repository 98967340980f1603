/*
 * Carries the payload of a spin reply: the user's status and the spin result, each one a nested
 * mapped object. __mapFrom fills the two from a loosely typed source. When a nested instance
 * already exists it is reused, so later data updates it in place. get_winAmount and get_jackpots
 * read through spinResult and return 0 or an empty array while it is null. The __hx_ overrides
 * expose the two stored fields and the two computed values to the haxe.lang runtime by hash.
 */
using System;
using haxe.lang;

namespace lorvinor.gametable.slotMachine.communication {
    public class SlotSpinResponsePayload : haxe.lang.HxObject, coma.mapper.IMappedData {
        /// <summary>
        /// The EmptyObject overload skips the initializer helper. Both nested fields start null
        /// either way.
        /// </summary>
        public SlotSpinResponsePayload(haxe.lang.EmptyObject empty) {
            unchecked {
            }
            
        }
        
        
        public SlotSpinResponsePayload() {
            unchecked {
                lorvinor.gametable.slotMachine.communication.SlotSpinResponsePayload.__hx_ctor_pf_gametable_slotMachine_communication_SlotSpinResponsePayload(this);
            }
            
        }
        
        
        public static void __hx_ctor_pf_gametable_slotMachine_communication_SlotSpinResponsePayload(lorvinor.gametable.slotMachine.communication.SlotSpinResponsePayload __hx_this) {
        }
        
        
        /// <summary>
        /// Returns spinResult.winAmount, or 0 when no spin result has been mapped or set, so
        /// callers get a number in both cases.
        /// </summary>
        public virtual double get_winAmount() {
            unchecked {
                if (!(global::haxe.lang.Runtime.eq(this.spinResult, default(object)))) {
                    return this.spinResult.winAmount;
                }
                else {
                    return 0;
                }
                
            }
        }
        
        
        /// <summary>
        /// When spinResult is null, a new empty array is made on each call. Adding items to that
        /// array changes nothing on this object.
        /// </summary>
        public virtual global::Array<double> get_jackpots() {
            unchecked {
                if (!(global::haxe.lang.Runtime.eq(this.spinResult, default(object)))) {
                    return this.spinResult.get_jackpots();
                }
                else {
                    return new global::Array<double>(new double[]{});
                }
                
            }
        }
        
        
        public lorvinor.gametable.slotMachine.communication.UserStatus userStatus;
        
        public lorvinor.gametable.slotMachine.communication.SlotSpinResult spinResult;
        
        /// <summary>
        /// Both nested fields follow the same rule, shown here for userStatus. If the key is
        /// absent, the field stays as it is. If the key is present with null, the field becomes
        /// null. If the key is present with data, it is mapped into the current instance, or into a
        /// new UserStatus when the field was null.
        /// </summary>
        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
            unchecked {
                if (global::Reflect.hasField(__data, "userStatus")) {
                    lorvinor.gametable.slotMachine.communication.UserStatus a = null;
                    if (!(global::haxe.lang.Runtime.eq(__context.__getField(__data, "userStatus"), default(object)))) {
                        // Reusing the existing object means any other holder of the same
                        // UserStatus reference also sees the mapped values.
                        a = this.userStatus;
                        if (global::haxe.lang.Runtime.eq(a, default(object))) {
                            a = new lorvinor.gametable.slotMachine.communication.UserStatus();
                        }
                        
                        // The context reads the field a second time here, instead of reusing the
                        // value from the null check above.
                        a.__mapFrom(__context, __context.__getField(__data, "userStatus"));
                    }
                    
                    this.userStatus = a;
                }
                
                // Same rule for spinResult. A present null clears it, and then get_winAmount
                // returns 0 and get_jackpots returns an empty array.
                if (global::Reflect.hasField(__data, "spinResult")) {
                    lorvinor.gametable.slotMachine.communication.SlotSpinResult b = null;
                    if (!(global::haxe.lang.Runtime.eq(__context.__getField(__data, "spinResult"), default(object)))) {
                        b = this.spinResult;
                        if (global::haxe.lang.Runtime.eq(b, default(object))) {
                            b = new lorvinor.gametable.slotMachine.communication.SlotSpinResult();
                        }
                        
                        b.__mapFrom(__context, __context.__getField(__data, "spinResult"));
                    }
                    
                    this.spinResult = b;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// The body is empty, so calling it leaves both nested objects unchanged.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
            unchecked {
            }
            
        }
        
        
        /// <summary>
        /// There are no cases for winAmount or jackpots because they are computed. Writes under
        /// those names go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1954625501:
                    {
                        this.userStatus = ((lorvinor.gametable.slotMachine.communication.UserStatus) (value) );
                        return value;
                    }
                    
                    
                    case 1007975487:
                    {
                        this.spinResult = ((lorvinor.gametable.slotMachine.communication.SlotSpinResult) (value) );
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
        /// Returns the nested objects by reference and the getters as fresh Closure wrappers.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1954625501:
                    {
                        return ((object) (this.userStatus) );
                    }
                    
                    
                    case 1007975487:
                    {
                        return ((object) (this.spinResult) );
                    }
                    
                    
                    case 756874987:
                    {
                        return new global::haxe.lang.Closure(this, "get_winAmount", 756874987);
                    }
                    
                    
                    case 556811238:
                    {
                        return new global::haxe.lang.Closure(this, "get_jackpots", 556811238);
                    }
                    
                    
                    case 705473286:
                    {
                        return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
                    }
                    
                    
                    case 662047574:
                    {
                        return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
                    }
                    
                    
                    // This case and the next call the getters, so a dynamic read of the computed
                    // values gets the same 0 or empty-array fallback when spinResult is null.
                    case 1807297300:
                    {
                        return ((object) (((double) (this.get_winAmount()) )) );
                    }
                    
                    
                    case 1813417949:
                    {
                        return ((object) (this.get_jackpots()) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Only winAmount has a numeric read path, and it returns 0.0 when spinResult is null.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1807297300:
                    {
                        return ((double) (this.get_winAmount()) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// The getter cases return their results. The two mapping methods are void, so their cases
        /// break and the method ends by returning null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 756874987:
                    {
                        return this.get_winAmount();
                    }
                    
                    
                    case 556811238:
                    {
                        return ((object) (this.get_jackpots()) );
                    }
                    
                    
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
        /// Lists jackpots and winAmount ahead of the stored fields even though neither is stored
        /// here, so runtime field listings include the two computed values.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("jackpots");
                baseArr.push("winAmount");
                baseArr.push("spinResult");
                baseArr.push("userStatus");
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
}
