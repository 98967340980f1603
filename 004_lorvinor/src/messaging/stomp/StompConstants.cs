namespace messaging.stomp {
/// <summary>
/// Header values for the codes the frames take: STOMP versions for "accept-version" and
/// subscription acknowledge modes for "ack".
/// </summary>
public sealed class StompConstants {
    static StompConstants() {
        global::haxe.ds.IntMap<object> versions = new global::haxe.ds.IntMap<object>();
        versions.@set(0, "1.0");
        versions.@set(1, "1.1");
        versions.@set(2, "1.2");
        global::messaging.stomp.StompConstants.VERSION_VALUES = versions;
        global::haxe.ds.IntMap<object> acknowledgeModes = new global::haxe.ds.IntMap<object>();
        acknowledgeModes.@set(0, "auto");
        acknowledgeModes.@set(1, "client");
        acknowledgeModes.@set(2, "client-individual");
        global::messaging.stomp.StompConstants.ACKNOWLEDGE_MODE_VALUES = acknowledgeModes;
    }
    public static global::haxe.ds.IntMap<object> VERSION_VALUES;
    public static global::haxe.ds.IntMap<object> ACKNOWLEDGE_MODE_VALUES;
}
} // end namespace messaging.stomp
