/*
 * TaskExecutor that defers each runnable by a fixed number of milliseconds through
 * TimerUtil.delay, so execute returns before the runnable runs. The delay is set once in the
 * constructor and can be changed later through reflection. That field has separate numeric and
 * object write paths.
 */
using System;
using haxe.lang;
using hxasync.utils;

namespace hxasync.executors {
    public class TimerTaskExecutor : haxe.lang.HxObject, hxasync.executors.TaskExecutor {
        public TimerTaskExecutor(global::haxe.lang.EmptyObject empty) {
            unchecked {
            }
        }
        public TimerTaskExecutor(int delay) {
            global::hxasync.executors.TimerTaskExecutor.__hx_ctor_hxasync_executors_TimerTaskExecutor(this, delay);
        }
        
        /// <summary>
        /// No range check is made on delay; the value goes to TimerUtil.delay unchanged.
        /// </summary>
        public static void __hx_ctor_hxasync_executors_TimerTaskExecutor(global::hxasync.executors.TimerTaskExecutor self, int delay) {
            unchecked {
                self._delay = delay;
            }
        }
        
        /// <summary>
        /// Milliseconds passed to every execute call.
        /// </summary>
        public int _delay;
        
        /// <summary>
        /// The Timer that TimerUtil.delay returns is not kept, so a scheduled runnable cannot be
        /// stopped through this executor. Each call schedules its own timer.
        /// </summary>
        public virtual void execute(global::haxe.lang.Function runnable) {
            global::hxasync.utils.TimerUtil.delay(runnable, this._delay);
        }
        
        /// <summary>
        /// Numeric path: the double is truncated to int, so 12.7 becomes 12, while the caller gets
        /// back the original double.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            if (( hash == 1393434308 )) {
                unchecked {
                    this._delay = ((int) (value) );
                }
                return value;
            }
            else {
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
        }
        
        /// <summary>
        /// The object path converts with Runtime.toInt instead of a cast.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            if (( hash == 1393434308 )) {
                unchecked {
                    this._delay = global::haxe.lang.Runtime.toInt(((object) (value) ));
                }
                return value;
            }
            else {
                return base.__hx_setField(field, hash, value, handleProperties);
            }
        }
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1275922997:
                    {
                        return new Closure(this, "execute", 1275922997);
                    }
                    
                    case 1393434308:
                    {
                        return this._delay;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// The int field is widened to double for numeric reads.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1393434308:
                    {
                        return this._delay;
                    }
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Casts the first argument to Function and returns null after scheduling it.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1275922997:
                    {
                        this.execute(((global::haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
            }
            return default(object);
        }
        
        /// <summary>
        /// Only _delay is listed; execute is reached through __hx_getField instead.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("_delay");
                {
                    base.__hx_getFields(baseArr);
                }
            }
        }
        
    }
}
