/*
 * Turns a response body that isn't JSON into an object of type cls. The raw text becomes the only
 * field of a dynamic object, which a new DataMapper maps onto cls.
 */
using System;

namespace lorvinor.servercommunication
{
    public class PFResponseParserBuilder_stringDataParser_59__Fun<T> : haxe.lang.Function
    {
        public PFResponseParserBuilder_stringDataParser_59__Fun(global::System.Type cls) : base(1, 0)
        {
            this.cls = cls;
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            string response = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(((object) (((double)(__fn_float1)))))  : global::haxe.lang.Runtime.toString(__fn_dyn1));
            global::coma.mapper.DataMapper mapper = new global::coma.mapper.DataMapper(default(haxe.lang.Null<bool>));
            // No JSON parsing happens, so the body reaches the mapper as it is; the fixed field
            // key decides which member of cls receives it.
            return mapper.create<T>(new haxe.lang.DynamicObject(new int[]{1113806378}, new object[]{response}, new int[]{}, new double[]{}), this.cls);
        }


        public global::System.Type cls;
    }
}
