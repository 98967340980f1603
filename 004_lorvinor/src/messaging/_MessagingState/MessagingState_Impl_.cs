namespace messaging._MessagingState {
/// <summary>
/// Names of the connect strategy's states, for its log lines. The numbers are those that
/// MessagingConnectStrategyBase moves between.
/// </summary>
public sealed class MessagingState_Impl_ {
    public static string getName(int this1) {
        switch (this1) {
            case 0: return "Disconnected";
            case 1: return "Closing";
            case 2: return "Connecting";
            case 3: return "Connected";
            case 4: return "Reconnecting";
            case 5: return "ConnectAttemptFailed";
            case 6: return "ReconnectFailed";
            case 7: return "Disconnecting";
            default: return global::haxe.lang.Runtime.concat("Unknown ", global::haxe.lang.Runtime.toString(this1));
        }
    }
}
} // end namespace messaging._MessagingState
