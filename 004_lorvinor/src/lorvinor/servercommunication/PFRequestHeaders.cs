/*
 * Builds the header object of a game server request with its Date and User-Agent entries. Both
 * values are set by field name, so they go out under exactly these header names.
 */
namespace lorvinor.servercommunication {
	/// <summary>
	/// Headers of every game server request: the request date (RFC 1123) and the client's user
	/// agent.
	/// </summary>
	public class PFRequestHeaders : global::lorvinor.servercommunication.RequestHeaders {
		
		public PFRequestHeaders(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PFRequestHeaders(string date, string userAgent) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.servercommunication.PFRequestHeaders.__hx_ctor_lorvinor_servercommunication_PFRequestHeaders(this, date, userAgent);
		}
		
		
		public static void __hx_ctor_lorvinor_servercommunication_PFRequestHeaders(global::lorvinor.servercommunication.PFRequestHeaders __hx_this, string date, string userAgent) {
			global::lorvinor.servercommunication.RequestHeaders.__hx_ctor_lorvinor_servercommunication_RequestHeaders(__hx_this);
			// The header names are set by reflection because "User-Agent" holds a hyphen and
			// cannot be a C# field name; the strings must match the header names exactly.
			global::Reflect.setField(__hx_this, "Date", date);
			global::Reflect.setField(__hx_this, "User-Agent", userAgent);
		}
		
		
	}
}
