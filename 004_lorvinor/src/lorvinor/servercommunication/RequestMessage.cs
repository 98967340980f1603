/*
 * Holds everything needed to send one request and derives the wire form from it on demand. get_uri
 * rebuilds the path from apiMethod, queryData and noCache and joins it to baseUri. get_data turns
 * bodyData into a string only for methods other than GET, and get_payload prints query and body
 * data together as JSON. Nothing is computed when the message is built, so changing a field
 * afterwards changes what these getters return. The __hx_ members give haxe reflection access to
 * each field by hash, and __hx_cast copies a message into another type argument when the types
 * differ.
 */
using System;

namespace lorvinor.servercommunication {
	public class RequestMessage<T> : global::haxe.lang.HxObject, global::lorvinor.servercommunication.RequestMessage, global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject, global::lorvinor.servercommunication.IRequestMessage {
		
		public RequestMessage(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public RequestMessage() {
			unchecked {
				global::lorvinor.servercommunication.RequestMessage<object>.__hx_ctor_pf_servercommunication_RequestMessage<T>(this);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_RequestMessage<T_c>(global::lorvinor.servercommunication.RequestMessage<T_c> __hx_this) {
		}
		
		
		/// <summary>
		/// A null message gives null; otherwise the instance decides whether it can be returned as
		/// it is.
		/// </summary>
		public static object __hx_cast<T_c_c>(global::lorvinor.servercommunication.RequestMessage me) {
			if (me == null) {
				return null;
			}
			
			return me.pf_servercommunication_RequestMessage_cast<T_c_c>();
		}
		
		
		/// <summary>
		/// When the type arguments match, the same instance is returned. Otherwise a new instance
		/// is made through the EmptyObject constructor, and each name Reflect.fields reports is
		/// read from this instance and set on the copy. The copy therefore has its own fields,
		/// holding the values read from this one.
		/// </summary>
		public virtual object pf_servercommunication_RequestMessage_cast<T_c>() {
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c))) {
				return this;
			}
			
			global::lorvinor.servercommunication.RequestMessage<T_c> cp = new global::lorvinor.servercommunication.RequestMessage<T_c>(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			{
				int _g = 0;
				global::Array<object> _g1 = global::Reflect.fields(this);
				while (_g < _g1.length) {
					string f = global::haxe.lang.Runtime.toString(_g1[_g]);
					++_g;
					global::Reflect.setField(cp, f, global::Reflect.field(this, f));
				}
			}
			
			return cp;
		}
		
		/// <summary>
		/// Base address that get_uri joins the built path to.
		/// </summary>
		public string baseUri;
		
		public string apiMethod;
		
		/// <summary>
		/// get_data compares this by reference with PFRequestMethod.GET, so only that exact
		/// instance counts as GET.
		/// </summary>
		public global::lorvinor.servercommunication.PFRequestMethod httpMethod;
		
		public string contentType;
		
		public global::lorvinor.servercommunication.RequestHeaders headers;
		
		/// <summary>
		/// Timeout as set by the builder; BaseRequestFactory passes 0 when the caller gives none,
		/// and 2 as the retry count.
		/// </summary>
		public int timeout;
		
		public int maxRetryCount;
		
		public double timestamp;
		
		public bool isTrackedOnError;
		
		/// <summary>
		/// Request body; get_data ignores it for GET, but get_payload still includes it.
		/// </summary>
		public T bodyData;
		
		/// <summary>
		/// Query parameters; get_uri feeds them into the path and get_payload prints them as well.
		/// </summary>
		public T queryData;
		
		/// <summary>
		/// Must stay the string that was used when the headers were computed, because get_uri
		/// builds the path from it again.
		/// </summary>
		public string noCache;
		
		/// <summary>
		/// Builds the path with RequestUtils.createPathFromApiMethod from apiMethod, queryData and
		/// noCache, the same call the base factory makes for header paths, then joins it to baseUri
		/// with isStrictUri as the flag.
		/// </summary>
		public virtual string get_uri() {
			unchecked {
				string path = global::lorvinor.servercommunication.RequestUtils.createPathFromApiMethod(this.apiMethod, ((object) (this.queryData) ), this.noCache);
				return global::lorvinor.servercommunication.RequestUtils.addPathToUrl(this.baseUri, path, new global::haxe.lang.Null<bool>(this.isStrictUri, true));
			}
		}
		
		
		/// <summary>
		/// GET returns null. Other methods use bodyDataConvertStrategy, or a new
		/// JsonConvertStrategy when none is set. For example, a POST with null bodyData and no
		/// strategy gives "{}", while with FormEncodedConvertStrategy it gives an empty string.
		/// </summary>
		public virtual string get_data() {
			unchecked {
				if (object.ReferenceEquals(this.httpMethod, global::lorvinor.servercommunication.PFRequestMethod.GET)) {
					return null;
				}
				
				if (this.bodyDataConvertStrategy == null) {
					return new global::lorvinor.servercommunication.JsonConvertStrategy().convert<T>(global::haxe.lang.Runtime.genericCast<T>(((object) (this.bodyData) )));
				}
				
				return this.bodyDataConvertStrategy.convert<T>(global::haxe.lang.Runtime.genericCast<T>(((object) (this.bodyData) )));
			}
		}
		
		
		/// <summary>
		/// Prints an object with two keys. They are the same hashes this class uses for queryData
		/// and bodyData, so the result carries both parts whatever the HTTP method.
		/// </summary>
		public virtual string get_payload() {
			unchecked {
				return global::haxe.format.JsonPrinter.print(((object) (new global::haxe.lang.DynamicObject(new int[]{368914770, 1099363820}, new object[]{((object) (this.queryData) ), ((object) (this.bodyData) )}, new int[]{}, new double[]{})) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ), null);
			}
		}
		/// <summary>
		/// Null selects JSON in get_data.
		/// </summary>
		public global::lorvinor.servercommunication.IDataConvertStrategy bodyDataConvertStrategy;
		
		public bool isStrictUri;
		
		/// <summary>
		/// Optional label; get_requestIdentifier falls back to apiMethod when this is null or
		/// empty.
		/// </summary>
		public string requestIdentifier;
		
		/// <summary>
		/// Example: with requestIdentifier "" and apiMethod m this returns m, and with
		/// requestIdentifier r it returns r.
		/// </summary>
		public virtual string get_requestIdentifier() {
			unchecked {
				if (( ( string.Equals(this.requestIdentifier, null) ) || ( string.Equals(this.requestIdentifier, "") ) )) {
					return this.apiMethod;
				}
				
				return this.requestIdentifier;
			}
		}
		
		
		public virtual string set_requestIdentifier(string value) {
			unchecked {
				return this.requestIdentifier = value;
			}
		}
		
		
		/// <summary>
		/// Sets a field by hash from an untyped value, converting it through the runtime helpers;
		/// the two data fields go through genericCast to T. requestIdentifier is the only field
		/// with a setter, used when handleProperties is true.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1500474969:
					{
						this.isStrictUri = ((bool) (global::haxe.lang.Runtime.toBool(((object) (value) ))) );
						return value;
					}
					
					
					case 2010659066:
					{
						this.bodyDataConvertStrategy = ((global::lorvinor.servercommunication.IDataConvertStrategy) (value) );
						return value;
					}
					
					
					// Both branches store the same value, because set_requestIdentifier only
					// assigns it.
					case 1517454488:
					{
						if (handleProperties) {
							this.set_requestIdentifier(global::haxe.lang.Runtime.toString(((object) (value) )));
						}
						 else {
							this.requestIdentifier = ((string) (global::haxe.lang.Runtime.toString(((object) (value) ))) );
						}
						
						return value;
					}
					
					
					case 337124929:
					{
						this.noCache = ((string) (global::haxe.lang.Runtime.toString(((object) (value) ))) );
						return value;
					}
					
					
					case 368914770:
					{
						this.queryData = global::haxe.lang.Runtime.genericCast<T>(((object) (value) ));
						return value;
					}
					
					
					case 1099363820:
					{
						this.bodyData = global::haxe.lang.Runtime.genericCast<T>(((object) (value) ));
						return value;
					}
					
					
					case 381194537:
					{
						this.isTrackedOnError = ((bool) (global::haxe.lang.Runtime.toBool(((object) (value) ))) );
						return value;
					}
					
					
					case 634311894:
					{
						this.timestamp = ((double) (global::haxe.lang.Runtime.toDouble(((object) (value) ))) );
						return value;
					}
					
					
					case 67307531:
					{
						this.maxRetryCount = ((int) (global::haxe.lang.Runtime.toInt(((object) (value) ))) );
						return value;
					}
					
					
					case 1492589217:
					{
						this.timeout = global::haxe.lang.Runtime.toInt(((object) (value) ));
						return value;
					}
					
					
					case 1661489734:
					{
						this.headers = ((global::lorvinor.servercommunication.RequestHeaders) (value) );
						return value;
					}
					
					
					case 712719507:
					{
						this.contentType = ((string) (global::haxe.lang.Runtime.toString(((object) (value) ))) );
						return value;
					}
					
					
					case 231955593:
					{
						this.httpMethod = ((global::lorvinor.servercommunication.PFRequestMethod) (value) );
						return value;
					}
					
					
					case 1070061339:
					{
						this.apiMethod = ((string) (global::haxe.lang.Runtime.toString(((object) (value) ))) );
						return value;
					}
					
					
					case 770546651:
					{
						this.baseUri = ((string) (global::haxe.lang.Runtime.toString(((object) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Float-typed variant for the numeric and generic fields; the cast truncates timeout and
		/// maxRetryCount to int, so 2.7 becomes 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 368914770:
					{
						this.queryData = global::haxe.lang.Runtime.genericCast<T>(((object) (value) ));
						return ((double) (global::haxe.lang.Runtime.toDouble(((object) (value) ))) );
					}
					
					
					case 1099363820:
					{
						this.bodyData = global::haxe.lang.Runtime.genericCast<T>(((object) (value) ));
						return ((double) (global::haxe.lang.Runtime.toDouble(((object) (value) ))) );
					}
					
					
					case 634311894:
					{
						this.timestamp = ((double) (value) );
						return value;
					}
					
					
					case 67307531:
					{
						this.maxRetryCount = ((int) (value) );
						return value;
					}
					
					
					case 1492589217:
					{
						this.timeout = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Reads fields by hash. For uri, data and payload, the hash of the property name computes
		/// the value through its getter, while the hash of the getter name returns a Closure.
		/// requestIdentifier goes through its getter only when handleProperties is true, so the
		/// apiMethod fallback applies only then.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 757683579:
					{
						return new global::haxe.lang.Closure(this, "set_requestIdentifier", 757683579);
					}
					
					
					case 1500474969:
					{
						return this.isStrictUri;
					}
					
					
					case 2010659066:
					{
						return this.bodyDataConvertStrategy;
					}
					
					
					case 1495304047:
					{
						return new global::haxe.lang.Closure(this, "get_requestIdentifier", 1495304047);
					}
					
					
					case 1517454488:
					{
						if (handleProperties) {
							return this.get_requestIdentifier();
						}
						 else {
							return this.requestIdentifier;
						}
						
					}
					
					
					case 337124929:
					{
						return this.noCache;
					}
					
					
					case 1932533669:
					{
						return new global::haxe.lang.Closure(this, "get_payload", 1932533669);
					}
					
					
					case 1832238990:
					{
						return this.get_payload();
					}
					
					
					case 368914770:
					{
						return this.queryData;
					}
					
					
					case 1099363820:
					{
						return this.bodyData;
					}
					
					
					case 1109266867:
					{
						return new global::haxe.lang.Closure(this, "get_data", 1109266867);
					}
					
					
					case 1113806378:
					{
						return this.get_data();
					}
					
					
					case 381194537:
					{
						return this.isTrackedOnError;
					}
					
					
					case 634311894:
					{
						return this.timestamp;
					}
					
					
					case 67307531:
					{
						return this.maxRetryCount;
					}
					
					
					case 1492589217:
					{
						return this.timeout;
					}
					
					
					case 1661489734:
					{
						return this.headers;
					}
					
					
					case 712719507:
					{
						return this.contentType;
					}
					
					
					case 231955593:
					{
						return this.httpMethod;
					}
					
					
					case 1070061339:
					{
						return this.apiMethod;
					}
					
					
					case 770546651:
					{
						return this.baseUri;
					}
					
					
					case 651031555:
					{
						return new global::haxe.lang.Closure(this, "get_uri", 651031555);
					}
					
					
					case 5843820:
					{
						return this.get_uri();
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 368914770:
					{
						return ((double) (global::haxe.lang.Runtime.toDouble(((object) (this.queryData) ))) );
					}
					
					
					case 1099363820:
					{
						return ((double) (global::haxe.lang.Runtime.toDouble(((object) (this.bodyData) ))) );
					}
					
					
					case 634311894:
					{
						return this.timestamp;
					}
					
					
					case 67307531:
					{
						return ((double) (this.maxRetryCount) );
					}
					
					
					case 1492589217:
					{
						return ((double) (this.timeout) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Calls the four getters and the single setter by hash; plain fields are read and written
		/// through the two methods above.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 757683579:
					{
						return this.set_requestIdentifier(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1495304047:
					{
						return this.get_requestIdentifier();
					}
					
					
					case 1932533669:
					{
						return this.get_payload();
					}
					
					
					case 1109266867:
					{
						return this.get_data();
					}
					
					
					case 651031555:
					{
						return this.get_uri();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Lists the computed uri, data and payload along with the stored fields, then lets the
		/// base class add its own names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("isStrictUri");
				baseArr.push("bodyDataConvertStrategy");
				baseArr.push("requestIdentifier");
				baseArr.push("noCache");
				baseArr.push("payload");
				baseArr.push("queryData");
				baseArr.push("bodyData");
				baseArr.push("data");
				baseArr.push("isTrackedOnError");
				baseArr.push("timestamp");
				baseArr.push("maxRetryCount");
				baseArr.push("timeout");
				baseArr.push("headers");
				baseArr.push("contentType");
				baseArr.push("httpMethod");
				baseArr.push("apiMethod");
				baseArr.push("baseUri");
				baseArr.push("uri");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
