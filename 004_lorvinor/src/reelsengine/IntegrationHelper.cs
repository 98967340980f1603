/*
 * Computes the area under a velocity interpolation's Y curve and caches it. integrate builds an
 * InterpolationPair key from the interpolator and step and looks it up in _integrationCache. Only
 * on a miss does it call integrateInternal, which steps the interpolator until it is done and sums
 * the samples; the result is then stored under the key. A one-slot array, dest, is shared between
 * integrate and the IntegrationHelper_integrate_90__Fun callback, so the lookup can write a found
 * value where integrate reads it. The overrides at the end expose the cache field and both methods
 * to dynamic field access by hash.
 */
using System;

using haxe.lang;

namespace reelsengine {
    public class IntegrationHelper : haxe.lang.HxObject {
        /// <summary>
        /// Leaves _integrationCache unassigned; it must be set through __hx_setField before
        /// integrate is used.
        /// </summary>
        public IntegrationHelper(haxe.lang.EmptyObject empty) {
        }
        
        
        public IntegrationHelper() {
            unchecked {
                #line 10 "src/reelsengine/IntegrationHelper.hx"
                // Each helper gets its own cache, so results are not shared between instances.
                this._integrationCache = new haxe.ds.ObjectMap<object, double>();
            }
            #line default
        }
        
        
        /// <summary>
        /// Maps an InterpolationPair (interpolator plus step) to the integral already computed for
        /// that pair.
        /// </summary>
        public haxe.ds.ObjectMap<object, double> _integrationCache;
        
        public virtual double integrate(reelsengine.components.VelocityInterpolation interpolator, double step) {
            unchecked {
                #line 26 "src/reelsengine/IntegrationHelper.hx"
                // A one-element array lets the callback object write into a slot that this method
                // also reads. It starts at 0.0.
                double[] dest = new double[1];
                #line 28 "src/reelsengine/IntegrationHelper.hx"
                // A new key object is built on every call, so a cache hit needs the map to compare
                // keys by value rather than by reference.
                reelsengine.InterpolationPair key = new reelsengine.InterpolationPair(((reelsengine.components.VelocityInterpolation) (interpolator) ), step);
                #line 30 "src/reelsengine/IntegrationHelper.hx"
                // The lookup's result is negated, so tmp is true when the key was not found. On a
                // hit, the callback writes the value it receives into dest[0].
                bool tmp = !(momo.cs._CsDictionary.CsDictionary_Impl_.tryGetValue<object, double>(this._integrationCache, ((reelsengine.InterpolationPair) (key) ), new reelsengine.IntegrationHelper_integrate_90__Fun(dest)));
                #line 30 "src/reelsengine/IntegrationHelper.hx"
                if (tmp) {
                    #line 32 "src/reelsengine/IntegrationHelper.hx"
                    // Miss path: integrateInternal consumes the interpolator, stepping it until it
                    // is done. On a hit, the passed interpolator is not advanced at all.
                    double value = this.integrateInternal(interpolator, step);
                    #line 35 "src/reelsengine/IntegrationHelper.hx"
                    dest[0] = value;
                    #line 33 "src/reelsengine/IntegrationHelper.hx"
                    // The fresh result is stored under the same key, so a later call with an equal
                    // pair skips the stepping.
                    momo.cs._CsDictionary.CsDictionary_Impl_.@add<object, double>(this._integrationCache, ((reelsengine.InterpolationPair) (key) ), ((double) (dest[0]) ));
                }
                
                #line 38 "src/reelsengine/IntegrationHelper.hx"
                return dest[0];
            }
            #line default
        }
        
        
        /// <summary>
        /// Approximates the integral with a right-endpoint Riemann sum. It steps first and then
        /// samples Y, so the starting value is excluded and the final value is included. Example:
        /// with step 0.5 and Y values 1, 2, 3 after the three steps, the sum is 6 and the result is
        /// 3. The loop only ends once isDone turns true.
        /// </summary>
        public virtual double integrateInternal(reelsengine.components.VelocityInterpolation interpolator, double step) {
            unchecked {
                #line 42 "src/reelsengine/IntegrationHelper.hx"
                double integral = 0.0;
                {
                    #line 44 "src/reelsengine/IntegrationHelper.hx"
                    // isDone is checked before every step, so an interpolator that is already
                    // finished yields 0.
                    while ((!(((bool) (interpolator.get_isDone()) )))) {
                        #line 46 "src/reelsengine/IntegrationHelper.hx"
                        interpolator.step(step);
                        #line 47 "src/reelsengine/IntegrationHelper.hx"
                        integral += interpolator.get_value().Y;
                    }
                    
                }
                
                #line 50 "src/reelsengine/IntegrationHelper.hx"
                // The sum of samples times the constant step width gives the area.
                return integral * step;
            }
            #line default
        }
        
        
        /// <summary>
        /// Only _integrationCache is settable here. The dynamic value is cast to the typed map, and
        /// any other name goes to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 545562925:
                    {
                        this._integrationCache = ((haxe.ds.ObjectMap<object, double>) (global::haxe.ds.ObjectMap<object, object>.__hx_cast<object, double>(((haxe.ds.ObjectMap) (@value) ))) );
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
        /// Returns the cache, or a closure bound to this instance for either method, so a dynamic
        /// caller can invoke it later.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 545562925:
                    {
                        return this._integrationCache;
                    }
                    
                    
                    case 1818259057:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "integrate", 1818259057)) );
                    }
                    
                    
                    case 641067726:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "integrateInternal", 641067726)) );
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
        /// Dynamic calls to either method: dynargs[0] is cast to VelocityInterpolation and
        /// dynargs[1] is converted to double.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1818259057:
                    {
                        return this.integrate(((reelsengine.components.VelocityInterpolation) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
                    }
                    
                    
                    case 641067726:
                    {
                        return this.integrateInternal(((reelsengine.components.VelocityInterpolation) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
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
                #line 8 "src/reelsengine/IntegrationHelper.hx"
                // _integrationCache is the only field this class adds to the list built by the
                // base class.
                baseArr.push("_integrationCache");
                base.__hx_getFields(baseArr);
            }
            #line default
        }
    }
    
    
    /// <summary>
    /// One-argument function handed to tryGetValue. It holds the same dest array as the integrate
    /// call that created it.
    /// </summary>
    public class IntegrationHelper_integrate_90__Fun : haxe.lang.Function {
        public IntegrationHelper_integrate_90__Fun(double[] dest) : base(1, 0) {
            this.dest = dest;
        }
        
        
        public double[] dest;
        
        /// <summary>
        /// The argument arrives either unboxed in __fn_float1 or boxed in __fn_dyn1, and the
        /// undefined sentinel selects which one holds it. The value is stored in dest[0], and the
        /// function returns null.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            unchecked {
                #line 31 "src/reelsengine/IntegrationHelper.hx"
                double value = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (__fn_float1) : ((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn1))));
                this.dest[0] = ((double) (value) );
                return null;
            }
            #line default
        }
        
    }
}
