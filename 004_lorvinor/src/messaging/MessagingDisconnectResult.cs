/*
 * Describes the outcome of a disconnect with two fields, an exception and a cantDisconnect flag,
 * built through four static factories. successful stores neither, and failed stores the given
 * exception. canceled stores an OperationCanceledException, creating one when passed null, and
 * cantDisconnect sets only the flag. The get_ methods derive the outcome from those two fields,
 * and toString tests them in a fixed order to produce a short label. The __hx_ methods expose the
 * fields and getters to the haxe.lang runtime by hash.
 */
using global::System;

namespace messaging {
public class MessagingDisconnectResult: global::haxe.lang.HxObject {
    
    /// <summary>
    /// Null for successful and cantDisconnect results. Canceled results hold an
    /// OperationCanceledException, which is how get_isCanceled recognises them.
    /// </summary>
    public global::momo.cs.errors.CsException _exception;
    public bool _cantDisconnect;
    public MessagingDisconnectResult(global::haxe.lang.EmptyObject empty) {
    }
    public MessagingDisconnectResult(global::momo.cs.errors.CsException exception, global::haxe.lang.Null<bool> cantDisconnect) {
        global::messaging.MessagingDisconnectResult.__hx_ctor_messaging_MessagingDisconnectResult(this, exception, cantDisconnect);
    }
    /// <summary>
    /// hasValue is checked before value, so a missing value counts as false. Of the factory
    /// arguments, only new Null&lt;bool&gt;(true, true) sets the flag; (false, true) clears it.
    /// </summary>
    public static void __hx_ctor_messaging_MessagingDisconnectResult(global::messaging.MessagingDisconnectResult __hx_this, global::momo.cs.errors.CsException exception, global::haxe.lang.Null<bool> cantDisconnect) {
        __hx_this._cantDisconnect = false;
        bool result = (cantDisconnect.hasValue && cantDisconnect.@value);
        __hx_this._exception = exception;
        __hx_this._cantDisconnect = result;
    }
    public static global::messaging.MessagingDisconnectResult successful() {
        return new global::messaging.MessagingDisconnectResult(((global::momo.cs.errors.CsException) (null) ), new global::haxe.lang.Null<bool>(false, true));
    }
    
    /// <summary>
    /// Passing a null e gives a result that get_isSuccessful reports as successful, since only the
    /// stored exception and the flag are checked.
    /// </summary>
    public static global::messaging.MessagingDisconnectResult failed(global::momo.cs.errors.CsException e) {
        return new global::messaging.MessagingDisconnectResult(e, new global::haxe.lang.Null<bool>(false, true));
    }
    
    /// <summary>
    /// Creating the exception on null keeps get_isCanceled true even when the caller supplies none,
    /// because that getter tests the stored exception's type.
    /// </summary>
    public static global::messaging.MessagingDisconnectResult canceled(global::momo.cs.errors.OperationCanceledException e) {
        if ((e == null)) {
            e = new global::momo.cs.errors.OperationCanceledException(((string) (null) ));
        }
        
        return new global::messaging.MessagingDisconnectResult(e, new global::haxe.lang.Null<bool>(false, true));
    }
    
    public static global::messaging.MessagingDisconnectResult cantDisconnect() {
        return new global::messaging.MessagingDisconnectResult(((global::momo.cs.errors.CsException) (null) ), new global::haxe.lang.Null<bool>(true, true));
    }
    
    /// <summary>
    /// The order of checks matters because a canceled result also has a non-null exception. Testing
    /// Canceled before the fallback keeps it from printing as Failed. For example, cantDisconnect()
    /// has no exception but the flag set, so it gives "Cant disconnect". failed(e) with an ordinary
    /// exception gives "Failed: " followed by Std.string of e.
    /// </summary>
    public virtual string toString() {
        if (this.get_isSuccessful()) {
            return "Successful";
        }
        
        if (this.get_isCanceled()) {
            return "Canceled";
        }
        
        if (this.get_cantDisconnet()) {
            return "Cant disconnect";
        }
        
        return global::haxe.lang.Runtime.concat("Failed: ", global::Std.@string(this._exception));
    }
    
    /// <summary>
    /// True only when there is no exception and the flag is clear. The cast to object makes the
    /// null test a plain reference comparison.
    /// </summary>
    public virtual bool get_isSuccessful() {
        return (((object) (this._exception) == null) && (!(this._cantDisconnect)));
    }
    
    public virtual bool get_isCanceled() {
        return (this._exception is global::momo.cs.errors.OperationCanceledException);
    }
    
    public virtual bool get_cantDisconnet() {
        return this._cantDisconnect;
    }
    
    /// <summary>
    /// Only the two stored fields can be written this way. Any other hash, including those of the
    /// getters, goes to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
        switch (hash) {
            case 89534591:
                {
                    this._cantDisconnect = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
            
            
            case 624725008:
                {
                    this._exception = ((global::momo.cs.errors.CsException) (value) );
                    return value;
                }
            
            
            default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            
        }
        
    }
    
    
    /// <summary>
    /// Get field 'from hashes'
    /// </summary>
    /// <param name="field"></param>
    /// <returns>Object</returns>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        // Some hashes return a Closure bound to this instance and the method name, so the runtime
        // can call the method later. Others return a raw field or the getter's current value, and
        // unmatched hashes defer to the base class.
        switch (hash) {
            case 1585902972:
                {
                    return new global::haxe.lang.Closure(this, "get_cantDisconnet", 1585902972);
                }
            
            
            case 264942252:
                {
                    return new global::haxe.lang.Closure(this, "get_isCanceled", 264942252);
                }
            
            
            case 960984941:
                {
                    return new global::haxe.lang.Closure(this, "get_isSuccessful", 960984941);
                }
            
            
            case 89534591:
                {
                    return this._cantDisconnect;
                }
            
            
            case 946786476:
                {
                    return new global::haxe.lang.Closure(this, "toString", 946786476);
                }
            
            
            case 624725008:
                {
                    return this._exception;
                }
            
            
            case 1477896741:
                {
                    return this.get_cantDisconnet();
                }
            
            
            case 433400419:
                {
                    return this.get_isCanceled();
                }
            
            
            case 883460836:
                {
                    return this.get_isSuccessful();
                }
            
            
            default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            
        }
        
    }
    
    
    /// <summary>
    /// Invoke method 'from hashes'
    /// </summary>
    /// <param name="field"></param>
    /// <param name="dynargs:Array<Dynamic>"></param>
    /// <returns>Object</returns>
    public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
        // dynargs is not read, since none of the matched methods take arguments.
        switch (hash) {
            case 1585902972:
                {
                    return this.get_cantDisconnet();
                }
            
            
            case 264942252:
                {
                    return this.get_isCanceled();
                }
            
            
            case 960984941:
                {
                    return this.get_isSuccessful();
                }
            
            
            case 946786476:
                {
                    return this.toString();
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
        // This class's names go into baseArr before the base class appends its own.
        baseArr.push("_cantDisconnect");
        baseArr.push("_exception");
        baseArr.push("cantDisconnet");
        baseArr.push("isCanceled");
        baseArr.push("isSuccessful");
        baseArr.push("exception");
        base.__hx_getFields(baseArr);
    }

    /// <summary>
    /// Gives .NET formatting and concatenation the same labels that toString produces.
    /// </summary>
    public override string ToString() {
        return this.toString();
    }
}
} // end namespace messaging
