namespace lorvinor.servercommunication {
	/// <summary>
	/// The HTTP headers of a request: each field is one header, named as it is sent, with its value.
	/// The loader sends every field (NetUrlLoader.getHttpHeadersCsArray), so a plain instance sends
	/// none.
	/// </summary>
	public class RequestHeaders : global::haxe.lang.DynamicObject {
		
		public RequestHeaders() : base(new int[]{}, new object[]{}, new int[]{}, new double[]{}) {
		}
		
		
	}
}
