/*
 * Builds parser functions for server replies. Each static method returns a haxe Function bound to
 * the given class, and the caller invokes it with one argument.
 * TelraniaServiceCommunicator.parseResponse does this with a reply's content and then casts the
 * result.
 */
using System;

namespace lorvinor.servercommunication
{
    public class PFResponseParserBuilder : haxe.lang.HxObject
    {
        public PFResponseParserBuilder(haxe.lang.EmptyObject empty)
        {
        }


        public PFResponseParserBuilder()
        {
            lorvinor.servercommunication.PFResponseParserBuilder.__hx_ctor_pf_servercommunication_PFResponseParserBuilder(this);
        }


        public static void __hx_ctor_pf_servercommunication_PFResponseParserBuilder(lorvinor.servercommunication.PFResponseParserBuilder __hx_this)
        {
        }


        /// <summary>
        /// A new function object is made on every call, and parseResponse builds one per reply.
        /// </summary>
        public static haxe.lang.Function objectDataParser<T>(global::System.Type cls)
        {
            return new lorvinor.servercommunication.PFResponseParserBuilder_objectDataParser_33__Fun<T>(cls);
        }


        public static haxe.lang.Function stringDataParser<T>(global::System.Type cls)
        {
            return new lorvinor.servercommunication.PFResponseParserBuilder_stringDataParser_59__Fun<T>(cls);
        }
    }
}
