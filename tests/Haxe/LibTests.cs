/*
 * Checks the runtime start-up routine, which records the thread's culture decimal separator and
 * then switches the thread to point decimals. Also checks the copy from a Haxe array into a native
 * one, and the mapping of socket close statuses into optional values.
 */
using Xunit;

namespace Tests.Haxe
{
    using System.Globalization;
    using System.Threading;

    /// <summary>
    /// cs.Lib and cs.Boot: the culture change at start, native array copies and the socket value wrappers.
    /// </summary>
    public class LibTests
    {
        [Fact]
        public void Boot_makes_the_thread_write_decimals_with_a_point_and_keeps_the_old_separator()
        {
            string separator = null, written = null;
            // A fresh thread is used so that the culture change made by Boot.init cannot leak into
            // the test runner's own thread.
            var thread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                global::cs.Boot.init();
                // decimalSeparator keeps the separator from before init, so it still reports the
                // German comma.
                separator = global::cs.Lib.decimalSeparator;
                written = (1.5).ToString();
            });
            thread.Start();
            thread.Join();

            Assert.Equal(",", separator);
            Assert.Equal("1.5", written);
        }

        [Fact]
        public void Native_copies_and_socket_codes_follow_the_haxe_values()
        {
            var arr = new global::Array<int>(new[] { 1, 2 });
            arr.push(3);
            var native = new int[3];
            // The push beforehand makes the copy read the array's current length of 3, not its
            // starting length.
            global::cs.Lib.p_nativeArray(arr, native);
            Assert.Equal(new[] { 1, 2, 3 }, native);

            Assert.Equal(1000, global::cs.websockets._WebSocketCloseStatusWrapper.WebSocketCloseStatusWrapper_Impl_.toHaxeType(global::WebSockets.WebSocketCloseStatus.NormalClosure).value);
            // Both 1004 and null come back with hasValue false rather than a number.
            Assert.False(global::cs.websockets._WebSocketCloseStatusWrapper.WebSocketCloseStatusWrapper_Impl_.toHaxeType((global::WebSockets.WebSocketCloseStatus) 1004).hasValue);
            Assert.False(global::cs.websockets._WebSocketCloseStatusWrapper.WebSocketCloseStatusWrapper_Impl_.toHaxeType(null).hasValue);
        }
    }
}
