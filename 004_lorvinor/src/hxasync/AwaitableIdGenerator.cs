/*
 * Hands out integer ids from one static counter that is incremented before it is returned, so the
 * first nextId call yields 1, the next 2, and so on.
 */
using haxe.lang;
using hxasync.cancellation;

namespace hxasync {
    public class AwaitableIdGenerator {
        public AwaitableIdGenerator() {
        }
        
        public static int idAutoIncrement;
        
        static AwaitableIdGenerator() {
            idAutoIncrement = 0;
        }
        
        public static int nextId() {
            return ( idAutoIncrement = ( idAutoIncrement + 1 ) );
        }
        
    }
}
