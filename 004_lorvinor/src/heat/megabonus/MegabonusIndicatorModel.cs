/*
 * Holds a mission progress counter, a target and a visibility flag for a megabonus indicator, and
 * derives two values from them. isComplete is true when progress is at or above the target;
 * completion is the progress-to-target ratio, capped at 1.0 once the target is reached. update
 * replaces the progress and reports whether the value actually changed. The __hx_ overrides expose
 * the same fields and derived values to the haxe.lang runtime's dynamic access by hashed name, and
 * pass every other name to HxObject.
 */
using System;
using haxe.lang;

namespace heat.megabonus {
    public class MegabonusIndicatorModel : global::haxe.lang.HxObject {
        
        /// <summary>
        /// Runs no initialization, so all three fields keep their defaults (0, 0, false); a caller
        /// using this constructor has to set missionProgress and missionTarget before the derived
        /// values mean anything.
        /// </summary>
        public MegabonusIndicatorModel(global::haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Forwards to the static initializer below, which stores progress and target and starts
        /// the indicator as not visible.
        /// </summary>
        public MegabonusIndicatorModel(int progress, int target) {
            unchecked {
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                global::heat.megabonus.MegabonusIndicatorModel.__hx_ctor_heat_megabonus_MegabonusIndicatorModel(this, progress, target);
            }
        }
        
        
        /// <summary>
        /// Stores progress and target exactly as given, with no range checks. A target of 0, or a
        /// progress above the target, is accepted and only shows up in the derived getters.
        /// </summary>
        public static void __hx_ctor_heat_megabonus_MegabonusIndicatorModel(global::heat.megabonus.MegabonusIndicatorModel __hx_this, int progress, int target) {
            unchecked {
                #line 10 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                __hx_this.missionProgress = progress;
                #line 11 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                __hx_this.missionTarget = target;
                #line 12 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                __hx_this.visible = false;
            }
        }
        
        
        /// <summary>
        /// True once progress reaches or passes the target, e.g. 10 of 10 or 12 of 10; with a
        /// target of 0, any progress of 0 or more counts as complete.
        /// </summary>
        public virtual bool get_isComplete() {
            unchecked {
                #line 15 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                return (this.missionProgress >= this.missionTarget);
            }
        }
        
        
        /// <summary>
        /// Fraction of the target reached, as a double.
        /// </summary>
        public virtual double get_completion() {
            unchecked {
                #line 16 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                // This is the same test as get_isComplete, and it caps the result: 12 of 10
                // returns 1.0 rather than 1.2. A target of 0 with non-negative progress returns
                // here, before the division is reached.
                if ((this.missionProgress >= this.missionTarget)) {
                    #line 16 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                    return 1.0;
                }
                #line 16 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                // Both operands are widened to double so this is not integer division: 3 of 4
                // gives 0.75 rather than 0.
                return ((double) (this.missionProgress) ) / ((double) (this.missionTarget) );
            }
        }
        
        
        /// <summary>
        /// Replaces the stored progress and returns true only when the new value differs. If
        /// progress is already 5, update(5) leaves the state untouched and returns false, so a
        /// caller can tell whether anything changed.
        /// </summary>
        public virtual bool update(int newProgress) {
            unchecked {
                #line 18 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                if ((newProgress != this.missionProgress)) {
                    #line 19 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                    this.missionProgress = newProgress;
                    #line 20 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                    return true;
                }
                #line 22 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                return false;
            }
        }
        
        
        /// <summary>
        /// Numeric path for dynamic assignment. Only the two integer fields are handled here, each
        /// by truncating the double toward zero (3.9 becomes 3). Every other name, including
        /// visible, goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                switch (hash) {
                    case 1534421181:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        this.missionTarget = ((int) (value) );
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return value;
                    }
                    
                    
                    case 1707909145:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        this.missionProgress = ((int) (value) );
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// Boxed dynamic assignment by hashed field name. Each case converts with the runtime's
        /// toBool or toInt helper before storing, and returns the original boxed value, not the
        /// converted one.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                switch (hash) {
                    case 589592690:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        this.visible = global::haxe.lang.Runtime.toBool(value);
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return value;
                    }
                    
                    
                    case 1534421181:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        this.missionTarget = global::haxe.lang.Runtime.toInt(value);
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return value;
                    }
                    
                    
                    case 1707909145:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        this.missionProgress = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// Dynamic read by hashed field name. The getter methods come back as Closure objects bound
        /// to this instance. The isComplete and completion property names use their own hashes and
        /// are evaluated on the spot, so reading them gives the current value rather than a
        /// callable.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                switch (hash) {
                    case 1886165772:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return new global::haxe.lang.Closure(this, "get_isComplete", 1886165772);
                    }
                    
                    
                    case 2054623939:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return this.get_isComplete();
                    }
                    
                    
                    case 2018333541:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return new global::haxe.lang.Closure(this, "get_completion", 2018333541);
                    }
                    
                    
                    case 39308060:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return this.get_completion();
                    }
                    
                    
                    case 117802505:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return new global::haxe.lang.Closure(this, "update", 117802505);
                    }
                    
                    
                    case 589592690:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return this.visible;
                    }
                    
                    
                    case 1534421181:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return this.missionTarget;
                    }
                    
                    
                    case 1707909145:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return this.missionProgress;
                    }
                    
                    
                    default:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// Numeric read path: returns the two integer fields widened to double, and completion
        /// computed fresh. isComplete is not handled here and falls through to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                switch (hash) {
                    case 1534421181:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return ((double) (this.missionTarget) );
                    }
                    
                    
                    case 1707909145:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return ((double) (this.missionProgress) );
                    }
                    
                    
                    case 39308060:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return this.get_completion();
                    }
                    
                    
                    default:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// Dynamic call by hashed method name. update takes its one argument from dynargs[0]
        /// through the runtime's toInt conversion; the two getters ignore dynargs.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                switch (hash) {
                    case 1886165772:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return this.get_isComplete();
                    }
                    
                    
                    case 2018333541:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return this.get_completion();
                    }
                    
                    
                    case 117802505:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return this.update(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    }
                    
                    
                    default:
                    {
                        #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// Reports this class's five field and property names for runtime reflection, then lets the
        /// base class append its own names to the same array.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                baseArr.push("completion");
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                baseArr.push("isComplete");
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                baseArr.push("visible");
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                baseArr.push("missionTarget");
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                baseArr.push("missionProgress");
                #line 8 "src/heat/megabonus/MegabonusIndicatorModel.hx"
                base.__hx_getFields(baseArr);
            }
        }
        
        
        /// <summary>
        /// Latest progress value. It is changed by the constructor, by update and by the dynamic
        /// setters.
        /// </summary>
        public int missionProgress;
        
        /// <summary>
        /// Progress needed for completion; both derived getters compare progress against it with
        /// &gt;=.
        /// </summary>
        public int missionTarget;
        
        /// <summary>
        /// Visibility flag, false after construction. Within this class, only dynamic assignment
        /// changes it.
        /// </summary>
        public bool visible;
    }
}
