/*
 * Holds one static CATEGORY id. The static constructor fills it by registering the name
 * "Messaging" with the xlog LogManager's category registrar before the class is first used.
 * Instances carry no state.
 */
namespace messaging {
using xlog;

public sealed class Logging: global::haxe.lang.HxObject {
    static Logging() {
        global::messaging.Logging.CATEGORY = global::xlog.LogManager.get_instance().config.categoryRegistrar.register("Messaging");
    }
    
    
    public Logging(global::haxe.lang.EmptyObject empty) {
    }
    public Logging() {
        global::messaging.Logging.__hx_ctor_messaging_Logging(this);
    }
    public static void __hx_ctor_messaging_Logging(global::messaging.Logging __hx_this) {
    }
    
    
    public static int CATEGORY;
}
} // end namespace messaging
