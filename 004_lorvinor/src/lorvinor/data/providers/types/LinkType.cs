/*
 * Describes a link as one of five cases: ONE_LINK, REDIRECTOR and FACEBOOK_LINK carry a parameter
 * map, DEEP_LINK carries an action string plus a map, and UNDEFINED carries nothing. The index
 * each case is built with selects its name in __hx_constructs, so getTag returns "DEEP_LINK" for
 * index 1.
 */
namespace lorvinor.data.providers.types {
    public class LinkType : global::haxe.lang.ParamEnum {
        
        public LinkType(int index, object[] @params) : base(index, @params) {
        }
        
        
        /// <summary>
        /// UNDEFINED is one shared instance with index 4, while each factory method below builds a
        /// new object on every call.
        /// </summary>
        public static readonly global::lorvinor.data.providers.types.LinkType UNDEFINED = new global::lorvinor.data.providers.types.LinkType(4, null);
        
        public static global::lorvinor.data.providers.types.LinkType ONE_LINK(global::haxe.ds.StringMap<object> parameters) {
            return new global::lorvinor.data.providers.types.LinkType(0, new object[]{((object) (parameters) )});
        }
        
        
        public static global::lorvinor.data.providers.types.LinkType DEEP_LINK(string action, global::haxe.ds.StringMap<object> parameters) {
            return new global::lorvinor.data.providers.types.LinkType(1, new object[]{((object) (action) ), ((object) (parameters) )});
        }
        
        
        public static global::lorvinor.data.providers.types.LinkType REDIRECTOR(global::haxe.ds.StringMap<object> parameters) {
            return new global::lorvinor.data.providers.types.LinkType(2, new object[]{((object) (parameters) )});
        }
        
        
        public static global::lorvinor.data.providers.types.LinkType FACEBOOK_LINK(global::haxe.ds.StringMap<object> parameters) {
            return new global::lorvinor.data.providers.types.LinkType(3, new object[]{((object) (parameters) )});
        }
        
        
        /// <summary>
        /// Positions must match the indices passed to the constructor; inserting a name shifts the
        /// tag of every case after it.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"ONE_LINK", "DEEP_LINK", "REDIRECTOR", "FACEBOOK_LINK", "UNDEFINED"};
        
        public override string getTag() {
            return global::lorvinor.data.providers.types.LinkType.__hx_constructs[this.index];
        }
        
    }
}
