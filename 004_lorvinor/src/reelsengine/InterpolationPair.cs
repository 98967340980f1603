/*
 * Key object pairing a VelocityInterpolation with a step size. IntegrationHelper uses it to cache
 * integrals. Two pairs are equal when their interpolators report equality and their steps are
 * exactly the same double. The hash mixes the interpolator's hash with the step scaled by 10000.
 * The overrides at the end expose both fields and the equality methods to dynamic access by hash.
 */
using System;

using haxe.lang;

namespace reelsengine {
    public class InterpolationPair : haxe.lang.HxObject, momo.IEquatable<object>, haxe.lang.IHxObject, momo.IEquatable, haxe.lang.IGenericObject {
        /// <summary>
        /// Leaves interpolator null and step at 0, so equals and getHashCode would call a method on
        /// a null interpolator.
        /// </summary>
        public InterpolationPair(haxe.lang.EmptyObject empty) {
        }
        
        
        public InterpolationPair(reelsengine.components.VelocityInterpolation interpolator, double step) {
            unchecked {
                #line 7 "src/reelsengine/InterpolationPair.hx"
                // The initial zero is overwritten by the parameter below.
                this.step = 0;
                #line 10 "src/reelsengine/InterpolationPair.hx"
                this.interpolator = interpolator;
                #line 11 "src/reelsengine/InterpolationPair.hx"
                this.step = step;
            }
            #line default
        }
        
        
        public reelsengine.components.VelocityInterpolation interpolator;
        
        public double step;
        
        /// <summary>
        /// The explicit cast throws InvalidCastException for any non-null object that is not an
        /// InterpolationPair. A null argument passes the cast and then compares as not equal.
        /// </summary>
        public virtual bool equals(object other) {
            unchecked {
                #line 21 "src/reelsengine/InterpolationPair.hx"
                return this.equals(((reelsengine.InterpolationPair) (other) ));
            }
            #line default
        }
        
        
        public virtual bool equals(reelsengine.InterpolationPair obj) {
            unchecked {
                #line 24 "src/reelsengine/InterpolationPair.hx"
                // Steps are compared exactly, so 0.1 and 0.1000001 make different keys. This
                // instance's interpolator must be non-null.
                return !(((object) (obj) == null)) && this.interpolator.equals(obj.interpolator) && ((double) (this.step) == (obj.step));
            }
            #line default
        }
        
        
        public virtual int getHashCode() {
            unchecked {
                #line 29 "src/reelsengine/InterpolationPair.hx"
                // The interpolator's hash is shifted left by 4 and ORed with the step times 10000,
                // truncated. Example: interpolator hash 3 gives 48, step 0.016 gives 160, and
                // 48|160 is 176. Equal pairs always hash equally; unchecked arithmetic drops bits
                // shifted past 32.
                return (int) (((uint)(((int)(this.interpolator.getHashCode() << 4)))) | ((int) (((double) (this.step * 10000) )))) ;
            }
            #line default
        }
        
        
        /// <summary>
        /// Numeric write of step. Changing step on a pair already stored as a cache key changes its
        /// equality and hash.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1281091404:
                    {
                        this.step = ((double) (@value) );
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
        /// Boxed writes of interpolator or step. As with the numeric path, mutating a stored key
        /// changes how it compares and hashes.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 759651655:
                    {
                        this.interpolator = ((reelsengine.components.VelocityInterpolation) (@value) );
                        return @value;
                    }
                    
                    
                    case 1281091404:
                    {
                        this.step = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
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
        /// Method names return closures bound to this instance; field names return the current
        /// values.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 761843409:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getHashCode", 761843409)) );
                    }
                    
                    
                    case 1072885311:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "equals", 1072885311)) );
                    }
                    
                    
                    case 1281091404:
                    {
                        return ((double) (this.step) );
                    }
                    
                    
                    case 759651655:
                    {
                        return this.interpolator;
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
        /// step is the only numeric field, so every other name goes to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1281091404:
                    {
                        return ((double) (this.step) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public virtual object momo_IEquatable_cast<T_c>() {
            unchecked {
                #line 3 "src/reelsengine/InterpolationPair.hx"
                // Returns this pair unchanged, whatever T_c is.
                return this;
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic equals casts dynargs[0] to InterpolationPair and calls the typed overload
        /// directly.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 761843409:
                    {
                        return this.getHashCode();
                    }
                    
                    
                    case 1072885311:
                    {
                        return this.equals(((reelsengine.InterpolationPair) (dynargs[0]) ));
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                #line 7 "src/reelsengine/InterpolationPair.hx"
                // Adds both fields ahead of the names the base class adds.
                baseArr.push("step");

                #line 4 "src/reelsengine/InterpolationPair.hx"
                baseArr.push("interpolator");
                base.__hx_getFields(baseArr);
            }
            #line default
        }
    }
}
