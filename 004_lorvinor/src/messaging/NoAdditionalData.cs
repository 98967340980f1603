/*
 * Implements IAdditionalDataProvider by returning a StringMap that the static constructor creates
 * empty. Because that map is created once and held in a static field, every instance hands back
 * the same object. Anything a caller adds to it is therefore visible through all instances. The
 * __hx_ methods expose get_additionalHeaders to the haxe.lang runtime by hash, either as a closure
 * or as the map itself.
 */
namespace messaging {
public class NoAdditionalData: global::haxe.lang.HxObject, global::messaging.IAdditionalDataProvider {
    static NoAdditionalData() {
        global::messaging.NoAdditionalData._noAdditionalHeaders = new global::haxe.ds.StringMap<object>();
    }
    
    
    public NoAdditionalData(global::haxe.lang.EmptyObject empty) {
    }
    public NoAdditionalData() {
        global::messaging.NoAdditionalData.__hx_ctor_messaging_NoAdditionalData(this);
    }
    public static void __hx_ctor_messaging_NoAdditionalData(global::messaging.NoAdditionalData __hx_this) {
    }
    
    
    public static global::haxe.ds.StringMap<object> _noAdditionalHeaders;
    
    /// <summary>
    /// Returns the shared map itself, not a copy; the cast leaves the reference unchanged.
    /// </summary>
    public virtual global::haxe.ds.StringMap<object> get_additionalHeaders() {
        return ((global::haxe.ds.StringMap<object>) (global::messaging.NoAdditionalData._noAdditionalHeaders) );
    }
    
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        switch (hash) {
            case 1233747702:
                {
                    return new global::haxe.lang.Closure(this, "get_additionalHeaders", 1233747702);
                }
            
            
            case 1255898143:
                {
                    return this.get_additionalHeaders();
                }
            
            
            default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            
        }
        
    }
    
    
    /// <summary>
    /// The one matched hash calls the getter directly; anything else goes to the base class.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
        if (hash == 1233747702) {
            return this.get_additionalHeaders();
        }
        else {
            return base.__hx_invokeField(field, hash, dynargs);
        }
        
    }
    
    public override void __hx_getFields(global::Array<object> baseArr) {
        baseArr.push("additionalHeaders");
        base.__hx_getFields(baseArr);
    }
}
} // end namespace messaging
