/*
 * Builds the parser used by processDtoRequest and buildErrorData. It parses the response text as
 * JSON, then maps the resulting object onto the stored type cls with a new DataMapper.
 */
using System;

namespace lorvinor.servercommunication
{
    public class PFResponseParserBuilder_objectDataParser_33__Fun<T> : haxe.lang.Function
    {
        public PFResponseParserBuilder_objectDataParser_33__Fun(global::System.Type cls) : base(1, 0)
        {
            this.cls = cls;
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            string s = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(((object) (((double)(__fn_float1)))))  : global::haxe.lang.Runtime.toString(__fn_dyn1));
            global::coma.mapper.DataMapper mapper = new global::coma.mapper.DataMapper(default(haxe.lang.Null<bool>));
            // A throw from parsing or mapping propagates to BaseServerCommunicator, which catches
            // it and reports JSON_FORMAT_ERROR.
            return mapper.create<T>(new haxe.format.JsonParser(s).parseRec(), this.cls);
        }


        public global::System.Type cls;
    }
}
