/*
 * Attaches a context object with a silent flag to the state machine that runs an async body, and
 * lets tasks mute or share that context by task id. One static IntMap, always reached through
 * AsyncContext<object, object>, maps task ids to contexts. muteContext sets silent on the entry
 * for one id, and shareContext stores the donor's entry under a second id, so both ids point at
 * one object. Casting to other type arguments returns either the same instance or a field-by-field
 * copy.
 */
using System;
using haxe.lang;
using hxasync.cancellation;

namespace hxasync {
    public class AsyncContext<TScope, TReturn> : StateMachineBase<TScope, TReturn, object>, AsyncContext {
        /// <summary>
        /// C# gives each constructed generic type its own statics and its own static-constructor
        /// run, so every reference pins the map to AsyncContext&lt;object, object&gt;. The null
        /// check makes only the first run create the map; later runs keep the existing entries.
        /// </summary>
        static AsyncContext() {
            if (( global::hxasync.AsyncContext<object, object>.all == null )) {
                global::hxasync.AsyncContext<object, object>.all = new global::haxe.ds.IntMap<object>();
            }
        }
        
        public AsyncContext(global::haxe.lang.EmptyObject empty)
            : base(global::haxe.lang.EmptyObject.EMPTY) {
            unchecked {
            }
        }
        public AsyncContext(TScope scope, global::haxe.lang.Function body)
            : base(global::haxe.lang.EmptyObject.EMPTY) {
            // The base constructor is handed EmptyObject so that it does nothing. The real setup
            // happens in the static initializer, which also runs the base initializer to store
            // scope and body.
            global::hxasync.AsyncContext<object, object>.__hx_ctor_hxasync_AsyncContext<TScope, TReturn>(this, global::haxe.lang.Runtime.genericCast<TScope>(((object) (scope) )), body);
        }
        
        public static void __hx_ctor_hxasync_AsyncContext<TScope_c, TReturn_c>(global::hxasync.AsyncContext<TScope_c, TReturn_c> self, TScope_c scope, global::haxe.lang.Function body) {
            unchecked {
                self.silent = false;
                global::hxasync.StateMachineBase<object, object, object>.__hx_ctor_hxasync_StateMachineBase<TScope_c, TReturn_c, object>(((global::hxasync.StateMachineBase<TScope_c, TReturn_c, object>) (global::hxasync.StateMachineBase<object, object, object>.__hx_cast<TScope_c, TReturn_c, object>(self)) ), global::haxe.lang.Runtime.genericCast<TScope_c>(((object) (scope) )), body);
            }
        }
        
        public static object __hx_cast<TScope_c_c, TReturn_c_c>(global::hxasync.AsyncContext me) {
            if (( me == default(global::hxasync.AsyncContext) )) {
                return default(object);
            }
            return me.hxasync_AsyncContext_cast<TScope_c_c, TReturn_c_c>();
        }
        
        /// <summary>
        /// An unknown id leaves everything unchanged. The flag is written through Runtime.setField
        /// with the key 936212117, which __hx_setField below maps to silent, so that key and the
        /// case there must stay in step.
        /// </summary>
        public static void muteContext<T>(global::hxasync.Task<T> task) {
            global::hxasync.AsyncContext context = ((global::hxasync.AsyncContext) (global::hxasync.AsyncContext<object, object>.all.get(task.id).@value) );
            if (( context != default(global::hxasync.AsyncContext) )) {
                global::haxe.lang.Runtime.setField(((object) (context) ), "silent", 936212117, ((object) (true) ));
            }
        }
        
        /// <summary>
        /// Afterwards the donor and acceptor ids share one context object, so muting either one
        /// affects both. If the donor has no entry, any existing entry for the acceptor is left as
        /// it is.
        /// </summary>
        public static void shareContext<T1, T2>(global::hxasync.Task<T1> donorTask, global::hxasync.Task<T2> acceptorTask) {
            global::hxasync.AsyncContext context = ((global::hxasync.AsyncContext) (global::hxasync.AsyncContext<object, object>.all.get(donorTask.id).@value) );
            if (( context != default(global::hxasync.AsyncContext) )) {
                global::hxasync.AsyncContext<object, object>.all.set(acceptorTask.id, context);
            }
        }
        
        public static global::haxe.ds.IntMap<object> all;
        
        public bool silent;
        
        /// <summary>
        /// Matching type arguments return this. Otherwise the copy is built with the EmptyObject
        /// constructor, which skips setup, and every field name that Reflect.fields reports is
        /// copied across. The copy is a separate object, so a later change to silent on one does
        /// not reach the other.
        /// </summary>
        public virtual object hxasync_AsyncContext_cast<TScope_c, TReturn_c>() {
            unchecked {
                if (( global::haxe.lang.Runtime.eq(typeof(TScope), typeof(TScope_c)) && global::haxe.lang.Runtime.eq(typeof(TReturn), typeof(TReturn_c)) )) {
                    return this;
                }
                AsyncContext<TScope_c, TReturn_c> copy = new AsyncContext<TScope_c, TReturn_c>(global::haxe.lang.EmptyObject.EMPTY);
                global::Array<object> fields = global::Reflect.fields(this);
                while (( fields.length > 0 )) {
                    string fieldName = ((string) (fields.shift().@value) );
                    global::Reflect.setField(copy, fieldName, global::Reflect.field(this, fieldName));
                }
                return copy;
            }
        }
        
        /// <summary>
        /// Routes casts made through the base type here, so the result is still an AsyncContext.
        /// TContext_c is dropped because this class fixes that argument to object.
        /// </summary>
        public override object hxasync_StateMachineBase_cast<TScope_c, TReturn_c, TContext_c>() {
            return this.hxasync_AsyncContext_cast<TScope_c, TReturn_c>();
        }
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            if (( hash == 936212117 )) {
                unchecked {
                    this.silent = global::haxe.lang.Runtime.toBool(((object) (value) ));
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
                    case 936212117:
                    {
                        return this.silent;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("silent");
                {
                    base.__hx_getFields(baseArr);
                }
            }
        }
        
    }
}
