/*
 * Carries the sender and optional exception of a disconnect, and derives a graceful flag from
 * whether that exception is null. The constructor fills all three fields. toString then reports
 * either a graceful disconnect or the exception's text without its stack trace. The __hx_ methods
 * let the haxe.lang runtime read, write and invoke these members by hash, including float-typed
 * access that stores or converts the sender.
 */
using global::System;

namespace messaging {
/// <summary>
/// Event args for disconnected event
/// </summary>
public sealed class MessagingDisconnectedEventArgs: global::haxe.lang.HxObject {
    /// <summary>
    /// Sender of event
    /// </summary>
    public object _sender;
    /// <summary>
    /// Exception thrown on disconnect. Only set in case of failed disconnect.
    /// </summary>
    public global::momo.cs.errors.CsException _exception;
    /// <summary>
    /// Did this disconnect complete gracefully?
    /// </summary>
    public bool _graceful;
    public MessagingDisconnectedEventArgs(global::haxe.lang.EmptyObject empty) {
    }
    public MessagingDisconnectedEventArgs(object sender, global::momo.cs.errors.CsException exception) {
        global::messaging.MessagingDisconnectedEventArgs.__hx_ctor_messaging_MessagingDisconnectedEventArgs(this, sender, exception);
    }
    /// <summary>
    /// _graceful is computed from the exception only here. For example, new(sender, null) gives
    /// true and a non-null exception gives false. Later writes to _exception through __hx_setField
    /// leave _graceful as it was.
    /// </summary>
    public static void __hx_ctor_messaging_MessagingDisconnectedEventArgs(global::messaging.MessagingDisconnectedEventArgs __hx_this, object sender, global::momo.cs.errors.CsException exception) {
        __hx_this._graceful = false;
        __hx_this._sender = sender;
        __hx_this._exception = exception;
        __hx_this._graceful = (exception == null);
    }
    
    
    /// <summary>
    /// Print out eventArgs
    /// </summary>
    /// <returns>string representation of <c>this</c> EventArgs</returns>
    public string toString() {
        // The graceful test comes first, so the failure text is built only when _graceful is
        // false. The constructor sets it false only for a non-null exception.
        if (this.get_graceful()) {
            return "Graceful disconnect";
        }
        return global::haxe.lang.Runtime.concat("Disconnect failed: ", global::momo.cs.errors.ExceptionExtensions.toStringNoStackTrace(this._exception));
    }
    
    
    /// <summary>
    /// Did this disconnect complete gracefully?
    /// </summary>
    public bool get_graceful() {
        return this._graceful;
    }
    
    
    /// <summary>
    /// Set float field 'from hashes'
    /// </summary>
    /// <param name="field"></param>
    /// <param name="value:(double)"></param>
    /// <returns>(double)</returns>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
        // The double is boxed into _sender; other hashes go to the base class.
        if (hash == 1509677396) {
            this._sender = value;
            return value;
        }
        else {
            return base.__hx_setField_f(field, hash, value, handleProperties);
        }
    }
    
    
    /// <summary>
    /// Set field 'from hashes'
    /// </summary>
    /// <param name="field"></param>
    /// <param name="value:Object"></param>
    /// <returns>Object</returns>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
        // The _graceful hash is tested inside the default branch rather than as a case label, with
        // the same effect. Its value is converted through Runtime.toBool, and unmatched hashes
        // still reach the base class.
        switch (hash) {
            case 624725008:
                {
                    this._exception = ((global::momo.cs.errors.CsException) (value) );
                    return value;
                }
            
            
            case 1509677396:
                {
                    this._sender = value;
                    return value;
                }
            
            
            default:
                {
                    if (hash == 1540000420) {
                        this._graceful = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    else {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
            
        }
        
    }
    
    
    /// <summary>
    /// Get field 'from hashes'
    /// </summary>
    /// <param name="field"></param>
    /// <returns>Object</returns>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        // The hashes for get_graceful and toString return Closures bound to this instance. The
        // remaining cases return a stored field or the current result of get_graceful.
        switch (hash) {
            case 1229866830:
                {
                    return new global::haxe.lang.Closure(this, "get_graceful", 1229866830);
                }
            
            
            case 946786476:
                {
                    return new global::haxe.lang.Closure(this, "toString", 946786476);
                }
            
            
            case 1540000420:
                {
                    return this._graceful;
                }
            
            
            case 624725008:
                {
                    return this._exception;
                }
            
            
            case 1509677396:
                {
                    return this._sender;
                }
            
            
            case 338989893:
                {
                    return this.get_graceful();
                }
            
            
            default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            
        }
        
    }
    
    
    /// <summary>
    /// Get float field 'from hashes'
    /// </summary>
    /// <param name="field"></param>
    /// <returns>(double)</returns>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
        if (hash == 1509677396) {
            return ((double) (global::haxe.lang.Runtime.toDouble(this._sender)) );
        }
        else {
            return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
        }
        
    }
    
    
    /// <summary>
    /// Invoke method 'from hashes'
    /// </summary>
    /// <param name="field"></param>
    /// <param name="dynargs:Array<Dynamic>"></param>
    /// <returns>Object</returns>
    public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
        // dynargs is ignored because both matched methods take no arguments.
        switch (hash) {
            case 946786476:
                {
                    return this.toString();
                }
            
            
            case 1229866830:
                {
                    return this.get_graceful();
                }
            
            
            default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
            
        }
        
    }
    
    
    /// <summary>
    /// This is an internal method and should not be used.
    /// </summary>
    /// <param name="baseArr:Array<String>"></param>
    /// <returns>void</returns>
    public override void __hx_getFields(global::Array<object> baseArr) {
        // Adds this class's names to baseArr ahead of those the base class appends.
        baseArr.push("_graceful");
        baseArr.push("_exception");
        baseArr.push("_sender");
        baseArr.push("exception");
        baseArr.push("graceful");
        baseArr.push("sender");
        base.__hx_getFields(baseArr);
    }

    /// <summary>
    /// Routes .NET ToString calls to the same text as toString.
    /// </summary>
    public override string ToString() {
        return this.toString();
    }
}
} // end namespace messaging
