/*
 * Sends one HTTP request through HaxeHttpClient and turns the client's events back into
 * PFUrlLoader state and callbacks. performLoad, reached through the base load, reads method,
 * content type, headers, body, URI and timeout from the request. It then attaches handlers to the
 * client's Error, Success and StatusCode events and sends. Each handler decodes any response bytes
 * into data as UTF-8 right away, then passes the rest to TaskUtils.marshall. Success runs
 * complete, failure stores the message in error and then runs complete, and status codes go to
 * setStatusCode. The two nested Function classes carry the captured message or status code into
 * those deferred calls.
 */
using haxe.lang;

namespace lorvinor.servercommunication.urlloader {
	public class NetUrlLoader : global::lorvinor.servercommunication.urlloader.PFUrlLoader {
		
		public NetUrlLoader(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Passes EmptyObject.EMPTY to the base and then sets up the shared loader state through
		/// the static helper.
		/// </summary>
		public NetUrlLoader(global::lorvinor.servercommunication.IRequestMessage request) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 9 "/Applications/HaxeToolkit/haxe/std/haxe/lang/Runtime.hx"
				global::lorvinor.servercommunication.urlloader.NetUrlLoader.__hx_ctor_pf_servercommunication_urlloader_NetUrlLoader(this, request);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_urlloader_NetUrlLoader(global::lorvinor.servercommunication.urlloader.NetUrlLoader __hx_this, global::lorvinor.servercommunication.IRequestMessage request) {
			unchecked {
				// NetUrlLoader adds no state of its own. The request, status code, progress and
				// error are all set by the PFUrlLoader helper.
				global::lorvinor.servercommunication.urlloader.PFUrlLoader.__hx_ctor_pf_servercommunication_urlloader_PFUrlLoader(__hx_this, request);
			}
		}
		
		
		/// <summary>
		/// Called by load once progress has been reset. It builds a client for this request,
		/// attaches the three handlers and starts the send.
		/// </summary>
		public override void performLoad() {
			unchecked {
				#line 10 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				global::Poker.Mobile.Infra.Networking.HaxeHttpClient client;
				#line 14 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				// contentType and timeout are read by name through Runtime.getField rather than
				// through typed IRequestMessage members. The timeout comes back as a double and is
				// cast to int, so 2.5 becomes 2.
				client = new global::Poker.Mobile.Infra.Networking.HaxeHttpClient(this.getHttpMethodString(), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.request, "contentType", 712719507, true)), this.getHttpHeadersCsArray(), ((object) (this.request.get_data()) ), this.request.get_uri(), ((int) (global::haxe.lang.Runtime.getField_f(this.request, "timeout", 1492589217, true)) ));
				#line 111 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				// Handlers are attached before Send, so an event the client raises during Send
				// still reaches them.
				client.Error += ((global::System.Action<string, object>) (this.marshallFail) );
				#line 138 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				client.Success += ((global::System.Action<object>) (this.marshallComplete) );
				#line 150 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				client.StatusCode += ((global::System.Action<int>) (this.marshallStatusCode) );
				#line 156 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				client.Send();
			}
		}
		
		
		/// <summary>
		/// Returns "POST" only when the request's httpMethod equals PFRequestMethod.POST. Every
		/// other value, including null, gives "GET".
		/// </summary>
		public virtual string getHttpMethodString() {
			unchecked {
				#line 161 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				if ((((global::lorvinor.servercommunication.PFRequestMethod) (global::haxe.lang.Runtime.getField(this.request, "httpMethod", 231955593, true)) ) == global::lorvinor.servercommunication.PFRequestMethod.POST)) {
					#line 161 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					return "POST";
				}
				
				#line 163 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				return "GET";
			}
		}
		
		
		/// <summary>
		/// Flattens the request's header object into a C# array of name and value pairs for the
		/// client.
		/// </summary>
		public virtual global::System.Collections.Generic.KeyValuePair<string, string>[] getHttpHeadersCsArray() {
			unchecked {
				#line 168 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				// A request without headers yields an empty array, so the client receives an array
				// in every case.
				if ((((global::lorvinor.servercommunication.RequestHeaders) (global::haxe.lang.Runtime.getField(this.request, "headers", 1661489734, true)) ) == null)) {
					#line 168 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					return new global::System.Collections.Generic.KeyValuePair<string, string>[0];
				}
				
				#line 1 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				// ReflectionUtils.fieldValueMap gives a map from each header field name to its
				// value. The headers are read again here by name.
				global::haxe.ds.StringMap<object> fieldMap = global::lorvinor.utils.ReflectionUtils.fieldValueMap(((global::lorvinor.servercommunication.RequestHeaders) (global::haxe.lang.Runtime.getField(this.request, "headers", 1661489734, true)) ));
				#line 170 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				global::Array<global::System.Collections.Generic.KeyValuePair<string, string>> wrappedHeaders = new global::Array<global::System.Collections.Generic.KeyValuePair<string, string>>(new global::System.Collections.Generic.KeyValuePair<string, string>[]{});
				#line 170 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				// Iteration follows the StringMap's key order, so the pairs appear in that order.
				object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(fieldMap);
				#line 170 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, ((global::Array) (null) )))) {
					#line 170 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, ((global::Array) (null) )));
					#line 170 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					// Each value is converted with Runtime.toString, so a header field holding the
					// number 30 is sent as "30".
					wrappedHeaders.push(new global::System.Collections.Generic.KeyValuePair<string, string>(key, global::haxe.lang.Runtime.toString(fieldMap.@get(key).toDynamic())));
				}
				
				#line 175 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				// Copies the collected pairs into a fixed-size C# array of the same length. Three
				// headers give an array with indices 0 to 2.
				global::System.Collections.Generic.KeyValuePair<string, string>[] headerArray = new global::System.Collections.Generic.KeyValuePair<string, string>[wrappedHeaders.length];
				#line 175 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				{
					#line 175 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					int count = wrappedHeaders.length;
					#line 1 "/Applications/HaxeToolkit/haxe/std/cs/internal/HxObject.hx"
					int i = 0;
					#line 175 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					while ((i < count)) {
						#line 175 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
						int index = i++;
						headerArray[index] = wrappedHeaders[index];
					}
					
				}
				
				#line 175 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				return headerArray;
			}
		}
		
		
		public virtual void performCancel() {
			unchecked {
			}
		}
		
		
		public override void performCleanup() {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Failure handler. The response body is still decoded into data, so a listener can read
		/// what the server sent together with the error.
		/// </summary>
		public virtual void marshallFail(string message, object data) {
			unchecked {
				#line 53 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				global::lorvinor.servercommunication.urlloader.NetUrlLoader _gthis = this;
				#line 54 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				this.setDataFromObject(data);
				#line 57 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				// Setting error and calling complete are both deferred into the Function handed to
				// TaskUtils.marshall.
				global::evtero.ext.TaskUtils.marshall(((global::haxe.lang.Function) (new global::lorvinor.servercommunication.urlloader.NetUrlLoader_marshallFail_53__Fun(message, _gthis)) ));
			}
		}
		
		
		/// <summary>
		/// Success handler. It decodes the body now and defers only the complete call.
		/// </summary>
		public virtual void marshallComplete(object data) {
			unchecked {
				#line 118 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				this.setDataFromObject(data);
				#line 121 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				// A Closure on "complete", so the deferred call runs complete on this loader by
				// name.
				global::evtero.ext.TaskUtils.marshall(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "complete", 2143813817)) ));
			}
		}
		
		
		/// <summary>
		/// Stores the response body as text in data, replacing whatever was there before.
		/// </summary>
		public virtual void setDataFromObject(object data) {
			unchecked {
				#line 141 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				if ((data != null)) {
					#line 142 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					// Expects a byte array. A non-null value of another type throws
					// InvalidCastException at this cast.
					byte[] byteArr = ((byte[]) (data) );
					#line 143 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					// Decodes as UTF-8, so a body sent as the UTF-8 bytes of {"resultCode":0} is
					// stored as that same text.
					this.data = global::System.Text.Encoding.UTF8.GetString(byteArr);
				}
				else {
					#line 1 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					// A null body sets data to null instead of keeping an earlier value.
					this.data = null;
				}
				
			}
		}
		
		
		/// <summary>
		/// Status handler. Storing the code and notifying onStatusCode both happen inside the
		/// marshalled Function.
		/// </summary>
		public virtual void marshallStatusCode(int statusCode) {
			unchecked {
				#line 154 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				global::lorvinor.servercommunication.urlloader.NetUrlLoader _gthis = this;
				#line 155 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				global::evtero.ext.TaskUtils.marshall(((global::haxe.lang.Function) (new global::lorvinor.servercommunication.urlloader.NetUrlLoader_marshallStatusCode_74__Fun(statusCode, _gthis)) ));
			}
		}
		
		
		/// <summary>
		/// The NetUrlLoader methods return Closures bound to this loader. Field names are resolved
		/// by PFUrlLoader.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 1328451437:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "marshallStatusCode", 1328451437);
				}
				
				
				case 2109636053:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "setDataFromObject", 2109636053);
				}
				
				
				case 1246253863:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "marshallComplete", 1246253863);
				}
				
				
				case 1088732492:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "marshallFail", 1088732492);
				}
				
				
				case 1937510787:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "performCleanup", 1937510787);
				}
				
				
				case 100923643:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "performCancel", 100923643);
				}
				
				
				case 950231809:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "getHttpHeadersCsArray", 950231809);
				}
				
				
				case 631762672:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "getHttpMethodString", 631762672);
				}
				
				
				case 168170343:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "performLoad", 168170343);
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
		}
            
		}
		
		
		/// <summary>
		/// Most methods are called directly with converted arguments. Void methods break to the
		/// null return, and the two builders return their results.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				// performLoad and performCleanup are both overridden here, so they are dispatched
				// through Runtime.slowCallField by name.
				case 168170343:case 1937510787:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1328451437:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.marshallStatusCode(global::haxe.lang.Runtime.toInt(dynargs[0]));
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 2109636053:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.setDataFromObject(dynargs[0]);
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 1246253863:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.marshallComplete(dynargs[0]);
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 1088732492:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.marshallFail(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 100923643:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.performCancel();
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 950231809:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.getHttpHeadersCsArray();
				}
				
				
				case 631762672:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.getHttpMethodString();
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			// Reached after each void case, so those dynamic calls return null.
			return null;
		}
            
		}
		
	}
}



#line 53 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
namespace lorvinor.servercommunication.urlloader {
	/// <summary>
	/// Zero-argument Function used by marshallFail. It keeps the failure message and the loader
	/// until the deferred call runs.
	/// </summary>
	public class NetUrlLoader_marshallFail_53__Fun : global::haxe.lang.Function {
		
		public NetUrlLoader_marshallFail_53__Fun(string message, global::lorvinor.servercommunication.urlloader.NetUrlLoader _gthis) : base(0, 0) {
			unchecked {
				#line 53 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				{
					#line 57 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					this.message = message;
					#line 53 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					this._gthis = _gthis;
				}
				
			}
		}
		
		
		public string message;
		
		public global::lorvinor.servercommunication.urlloader.NetUrlLoader _gthis;
		
		/// <summary>
		/// error is set before complete, so an onCompleted callback already sees the message in
		/// error. Returns null as a void call.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				#line 58 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				this._gthis.error = this.message;
				#line 59 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				this._gthis.complete();
				#line 53 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				return null;
			}
		}
		
	}
}


#line 155 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
namespace lorvinor.servercommunication.urlloader {
	/// <summary>
	/// Zero-argument Function used by marshallStatusCode. It holds the code and the loader for the
	/// deferred setStatusCode call.
	/// </summary>
	public class NetUrlLoader_marshallStatusCode_74__Fun : global::haxe.lang.Function {
		
		public NetUrlLoader_marshallStatusCode_74__Fun(int statusCode, global::lorvinor.servercommunication.urlloader.NetUrlLoader _gthis) : base(0, 0) {
			unchecked {
				#line 155 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				{
					#line 155 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					this.statusCode = statusCode;
					#line 155 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
					this._gthis = _gthis;
				}
				
			}
		}
		
		
		public int statusCode;
		
		public global::lorvinor.servercommunication.urlloader.NetUrlLoader _gthis;
		
		/// <summary>
		/// Passes the captured code to setStatusCode, which stores it and notifies onStatusCode.
		/// Returns null.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				#line 155 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				this._gthis.setStatusCode(this.statusCode);
				#line 155 "src/lorvinor/servercommunication/url_loader/NetUrlLoader.hx"
				return null;
			}
		}
		
	}
}
