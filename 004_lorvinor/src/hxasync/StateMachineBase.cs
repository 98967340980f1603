/*
 * Base object for async state machines: it holds the caller-supplied scope value and the body
 * function, and exposes both to Haxe reflection under fixed integer keys. Construction goes
 * through a static initializer, so subclasses such as AsyncContext can skip the base work with
 * EmptyObject and call the initializer themselves. Converting to other type arguments returns the
 * same instance when all three arguments match, and otherwise a new instance with each reflected
 * field copied.
 */
using System;
using haxe.lang;

namespace hxasync {
    public class StateMachineBase<TScope, TReturn, TContext> : haxe.lang.HxObject, StateMachineBase {
        public StateMachineBase(global::haxe.lang.EmptyObject empty) {
            unchecked {
            }
        }
        public StateMachineBase(TScope scope, global::haxe.lang.Function body) {
            global::hxasync.StateMachineBase<object, object, object>.__hx_ctor_hxasync_StateMachineBase<TScope, TReturn, TContext>(this, global::haxe.lang.Runtime.genericCast<TScope>(((object) (scope) )), body);
        }
        
        /// <summary>
        /// Only stores the two values; body is not invoked here.
        /// </summary>
        public static void __hx_ctor_hxasync_StateMachineBase<TScope_c, TReturn_c, TContext_c>(global::hxasync.StateMachineBase<TScope_c, TReturn_c, TContext_c> self, TScope_c scope, global::haxe.lang.Function body) {
            unchecked {
                self.scope = scope;
                self.body = body;
            }
        }
        
        /// <summary>
        /// A null source yields null instead of throwing. Anything else goes through the virtual
        /// cast, so a subclass can return its own type.
        /// </summary>
        public static object __hx_cast<TScope_c_c, TReturn_c_c, TContext_c_c>(global::hxasync.StateMachineBase me) {
            if (( me == default(global::hxasync.StateMachineBase) )) {
                return default(object);
            }
            return me.hxasync_StateMachineBase_cast<TScope_c_c, TReturn_c_c, TContext_c_c>();
        }
        
        /// <summary>
        /// Example: a StateMachineBase&lt;object, object, object&gt; asked for &lt;string, object,
        /// object&gt; fails the first type check, so a fresh instance receives scope and body,
        /// copied by name. Asking for &lt;object, object, object&gt; returns this.
        /// </summary>
        public virtual object hxasync_StateMachineBase_cast<TScope_c, TReturn_c, TContext_c>() {
            unchecked {
                if (( ( global::haxe.lang.Runtime.eq(typeof(TScope), typeof(TScope_c)) && global::haxe.lang.Runtime.eq(typeof(TReturn), typeof(TReturn_c)) ) && global::haxe.lang.Runtime.eq(typeof(TContext), typeof(TContext_c)) )) {
                    return this;
                }
                StateMachineBase<TScope_c, TReturn_c, TContext_c> copy = new StateMachineBase<TScope_c, TReturn_c, TContext_c>(global::haxe.lang.EmptyObject.EMPTY);
                global::Array<object> fields = global::Reflect.fields(this);
                while (( fields.length > 0 )) {
                    string fieldName = ((string) (fields.shift().@value) );
                    global::Reflect.setField(copy, fieldName, global::Reflect.field(this, fieldName));
                }
                return copy;
            }
        }
        
        public TScope scope;
        
        public global::haxe.lang.Function body;
        
        /// <summary>
        /// Numeric assignment path. Only scope, under key 2027516308, is handled here, and the
        /// double is converted through genericCast. Any other key falls through to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            if (( hash == 2027516308 )) {
                this.scope = global::haxe.lang.Runtime.genericCast<TScope>(((object) (value) ));
                return ((double) (global::haxe.lang.Runtime.toDouble(((object) (value) ))) );
            }
            else {
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
        }
        
        /// <summary>
        /// Object assignment path for body and scope. These keys must match the ones in
        /// __hx_getField and __hx_getField_f.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1092319906:
                {
                    this.body = ((global::haxe.lang.Function) (value) );
                    return value;
                }
                
                case 2027516308:
                {
                    this.scope = global::haxe.lang.Runtime.genericCast<TScope>(((object) (value) ));
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        }
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1092319906:
                    {
                        return this.body;
                    }
                    
                    case 2027516308:
                    {
                        return this.scope;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2027516308:
                    {
                        return ((double) (global::haxe.lang.Runtime.toDouble(((object) (this.scope) ))) );
                    }
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// These names come before the base names, giving body, then scope, then whatever the base
        /// adds.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("body");
            baseArr.push("scope");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
