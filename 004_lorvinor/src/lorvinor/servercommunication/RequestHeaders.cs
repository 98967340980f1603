namespace lorvinor.servercommunication {
	/// <summary>
	/// The HTTP headers of a request: each field is one header, named as it is sent, with its value.
	/// The loader sends every field (NetUrlLoader.getHttpHeadersCsArray), so a plain instance sends
	/// none.
	/// </summary>
	public class RequestHeaders : global::haxe.lang.DynamicObject {
		
		public RequestHeaders(global::haxe.lang.EmptyObject empty) : base(new int[]{}, new object[]{}, new int[]{}, new double[]{}) {
		}
		
		
		public RequestHeaders() : base(new int[]{}, new object[]{}, new int[]{}, new double[]{}) {
			global::lorvinor.servercommunication.RequestHeaders.__hx_ctor_lorvinor_servercommunication_RequestHeaders(this);
		}
		
		
		public static void __hx_ctor_lorvinor_servercommunication_RequestHeaders(global::lorvinor.servercommunication.RequestHeaders __hx_this) {
		}
		
		
	}
}
