/*
 * Holds a MessagingException together with a handleExternally flag, so code that sorts a failure
 * can return both in one object. The two-argument constructor goes through the static __hx_ctor
 * method, which fills both fields. The EmptyObject constructor skips that step and leaves the
 * exception null and the flag false. The __hx_ methods let the haxe.lang runtime read, write and
 * list the two fields by hash.
 */
namespace messaging {
public class CategorizeResult: global::haxe.lang.HxObject {
    
    public messaging.MessagingException exception;
    public bool handleExternally;
    public CategorizeResult(global::haxe.lang.EmptyObject empty) {
    }
    public CategorizeResult(messaging.MessagingException exception, bool handleExternally) {
        global::messaging.CategorizeResult.__hx_ctor_messaging_CategorizeResult(this, exception, handleExternally);
    }
    /// <summary>
    /// Assigning false first is overwritten at once, so the stored flag always equals
    /// handleExternally as passed. A null exception is stored as is, without a check.
    /// </summary>
    public static void __hx_ctor_messaging_CategorizeResult(global::messaging.CategorizeResult __hx_this, messaging.MessagingException exception, bool handleExternally) {
        __hx_this.handleExternally = false;
        __hx_this.exception = exception;
        __hx_this.handleExternally = handleExternally;
    }
    
    
    /// <summary>
    /// The flag case converts through Runtime.toBool. The exception case casts directly, so an
    /// object of another type throws InvalidCastException. Any other hash goes to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
        switch (hash) {
            case 207074144:
                {
                    this.handleExternally = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
            
            
            case 1234833487:
                {
                    this.exception = ((messaging.MessagingException) (value) );
                    return value;
                }
            
            
            default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            
        }
        
    }
    
    
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        switch (hash) {
            case 207074144:
                {
                    return this.handleExternally;
                }
            
            
            case 1234833487:
                {
                    return this.exception;
                }
            
            
            default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            
        }
        
    }
    
    
    public override void __hx_getFields(global::Array<object> baseArr) {
        baseArr.push("handleExternally");
        baseArr.push("exception");
        base.__hx_getFields(baseArr);
    }
}
} // end namespace messaging
