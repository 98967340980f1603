/*
 * Thin wrapper over haxe.Timer.delay that the timer executor and the cancellation source use to
 * schedule a one-off call after a number of milliseconds.
 */
using System;
using haxe.lang;
using Char = System.Char;

namespace hxasync.utils {
    public class TimerUtil : haxe.lang.HxObject {
        public TimerUtil(global::haxe.lang.EmptyObject empty) {
            unchecked {
            }
        }
        public TimerUtil() {
            global::hxasync.utils.TimerUtil.__hx_ctor_hxasync_utils_TimerUtil(this);
        }
        
        public static void __hx_ctor_hxasync_utils_TimerUtil(global::hxasync.utils.TimerUtil self) {
        }
        
        /// <summary>
        /// Returns the timer, so a caller such as CancellationTokenSource can stop it later.
        /// </summary>
        public static global::haxe.Timer delay(global::haxe.lang.Function f, int time_ms) {
            return global::haxe.Timer.delay(f, time_ms);
        }
        
    }
}
