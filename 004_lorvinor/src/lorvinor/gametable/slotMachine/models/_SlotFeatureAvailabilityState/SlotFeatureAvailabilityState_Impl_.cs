/*
 * Treats an int as a bit set of three availability flags, which toString labels FeatureEnabled
 * (1), AssetsReady (2) and StartGameReady (4), with pure helpers to test, set and clear them.
 */
namespace lorvinor.gametable.slotMachine.models._SlotFeatureAvailabilityState {
    public sealed class SlotFeatureAvailabilityState_Impl_ {
        /// <summary>
        /// Requires all three bits: 7 is ready, while 3 lacks bit 4 and is not.
        /// </summary>
        public static bool isReadyToUse(int this1) {
            return isStateAchieved(this1, 1) && isStateAchieved(this1, 2) && isStateAchieved(this1, 4);
        }

        public static bool isStateAchieved(int this1, int state) {
            return (this1 & state) != 0;
        }

        public static int withStateAchieved(int this1, int state) {
            return this1 | state;
        }

        public static int withStateUnachieved(int this1, int state) {
            return this1 & ~state;
        }

        public static string toString(int this1) {
            return "SlotFeatureAvailabilityState" + "(" + "FeatureEnabled" + "=" + Std.@string(isStateAchieved(this1, 1)) + ","
                + "AssetsReady" + "=" + Std.@string(isStateAchieved(this1, 2)) + ","
                + "StartGameReady" + "=" + Std.@string(isStateAchieved(this1, 4)) + ")";
        }

        public SlotFeatureAvailabilityState_Impl_() {
        }
    }
}
