/*
 * Fluent builders that collect request settings and copy them into request messages, plus the
 * error types reported when server communication fails. RequestMessageBuilder<T> holds the shared
 * settings, whose defaults are set in its static constructor helper. Its setters return the
 * builder cast to T, so PFRequestMessageBuilder, which passes itself as T, keeps its own type
 * through a chain. PFRequestMessageBuilder.build creates a PFRequestMessage, lets fillMessage
 * write the shared settings onto it, then adds body and query data. The __hx_ methods expose
 * fields and methods to Haxe dynamic access by switching on a name hash.
 */
using System;
using haxe.lang;
using lorvinor.servercommunication.builders;
using lorvinor.data.constants;

namespace lorvinor {
	namespace servercommunication {
		namespace builders {
			/// <summary>
			/// T is the concrete builder type that the setters return. Each setter only records a
			/// value; nothing reaches a message until fillMessage runs.
			/// </summary>
			public class RequestMessageBuilder<T> : global::haxe.lang.HxObject, global::haxe.lang.IGenericObject, global::lorvinor.servercommunication.builders.RequestMessageBuilder {
				/// <summary>
				/// Leaves every field at its .NET default. Subclasses chain to this constructor and
				/// then run the static helper, so initialisation happens exactly once.
				/// </summary>
				public RequestMessageBuilder(global::haxe.lang.EmptyObject empty) {
				}
				
				/// <summary>
				/// Delegates to the static helper, which lets subclass constructors run the same
				/// initialisation on their own instance.
				/// </summary>
				public RequestMessageBuilder(string uri, string apiMethod) {
					lorvinor.servercommunication.builders.RequestMessageBuilder<object> .__hx_ctor_pf_servercommunication_builders_RequestMessageBuilder<T>(this, uri, apiMethod);
				}
				
				/// <summary>
				/// Sets the defaults: GET, two retries, error tracking on, timeout 0,
				/// form-url-encoded content, JSON body conversion, non-strict URI and no request
				/// identifier. A null apiMethod is replaced by an empty string before it is stored.
				/// </summary>
				public static void __hx_ctor_pf_servercommunication_builders_RequestMessageBuilder<T_c>(lorvinor.servercommunication.builders.RequestMessageBuilder<T_c> __hx_this, string uri, string apiMethod) {
					if (string.Equals(apiMethod, ( default(string) ))) {
						apiMethod = "";
					}
					
					__hx_this._uri = uri;
					__hx_this._apiMethod = apiMethod;
					// Each builder gets its own RequestHeaders, so builders share header state
					// only through setHeaders or the reflective copy in the cast method.
					__hx_this._headers = new global::lorvinor.servercommunication.RequestHeaders();
					__hx_this._httpMethod = global::lorvinor.servercommunication.PFRequestMethod.GET;
					__hx_this._maxRetryCount = 2;
					__hx_this._isTrackedOnError = true;
					__hx_this._timeout = 0;
					__hx_this._contentType = global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_FORM_URL_ENCODED;
					// Chosen once per builder: Std.random(100000000) yields an integer from 0 to
					// 99999999, which is turned into its decimal string, e.g. "48213". Every
					// message built from this builder carries that same value unless setNoCache
					// replaces it.
					__hx_this._noCache = global::Std.@string(global::Std.random(100000000));
					__hx_this._requestIdentifier = default(string);
					__hx_this._bodyDataConvertStrategy = new global::lorvinor.servercommunication.JsonConvertStrategy();
					__hx_this._isStrictUri = false;
				}
				
				
				/// <summary>
				/// Returns null for a null builder; otherwise the instance itself produces a
				/// version typed for T_c.
				/// </summary>
				public static object __hx_cast<T_c_c>(lorvinor.servercommunication.builders.RequestMessageBuilder me) {
					if ((me == null)) {
						return null;
					}
					
					return me.pf_servercommunication_builders_RequestMessageBuilder_cast<T_c_c>();
				}
				
				
				/// <summary>
				/// When T_c is already T, the same instance is returned. Otherwise a fresh
				/// RequestMessageBuilder&lt;T_c&gt; is created with the empty constructor, so no
				/// defaults run, and it receives every field listed by Reflect.fields. Object
				/// fields such as _headers end up referenced by both builders rather than cloned.
				/// The copy is of the base class even when this is a subclass.
				/// </summary>
				public virtual object pf_servercommunication_builders_RequestMessageBuilder_cast<T_c>() {
					if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c))) {
						return this;
					}
					
					lorvinor.servercommunication.builders.RequestMessageBuilder<T_c> result = new global::lorvinor.servercommunication.builders.RequestMessageBuilder<T_c>(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					
					// Reflect.fields enumerates the names this object reports through
					// __hx_getFields. A field left out of that list is not copied and stays at its
					// default in the result.
					global::Array<object> fields = global::Reflect.fields(this);
					
					int index = 0;
					
					while ((index < fields.length)) {
						string f = global::haxe.lang.Runtime.toString(fields[index]);
						
						index = ( index + 1 );
						
						global::Reflect.setField(result, f, global::Reflect.field(this, f));
					}
					
					return result;
				}
				
				
				/// <summary>
				/// Written to the message's baseUri by fillMessage.
				/// </summary>
				public string _uri;
				
				public string _apiMethod;
				
				public global::lorvinor.servercommunication.PFRequestMethod _httpMethod;
				
				public string _contentType;
				
				public global::lorvinor.servercommunication.RequestHeaders _headers;
				
				public int _timeout;
				
				public int _maxRetryCount;
				
				public bool _isTrackedOnError;
				
				public string _noCache;
				
				/// <summary>
				/// Null by default. fillMessage hands it to the message's set_requestIdentifier
				/// instead of setting the field by name.
				/// </summary>
				public string _requestIdentifier;
				
				public global::lorvinor.servercommunication.IDataConvertStrategy _bodyDataConvertStrategy;
				
				public bool _isStrictUri;
				
				/// <summary>
				/// Every setter of this form stores its argument and returns this through
				/// genericCast&lt;T&gt;. A chain on PFRequestMessageBuilder therefore keeps access
				/// to setQueryData, setBodyData and build.
				/// </summary>
				public virtual T setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod method) {
					this._httpMethod = method;
					return global::haxe.lang.Runtime.genericCast<T>(this);
				}
				
				
				public virtual T setIsTrackedOnError(bool isTrackedOnError) {
					this._isTrackedOnError = isTrackedOnError;
					return global::haxe.lang.Runtime.genericCast<T>(this);
				}
				
				
				/// <summary>
				/// Replaces the default of 2. The value is not range-checked, so a negative count
				/// is stored as given.
				/// </summary>
				public virtual T setRetryCount(int count) {
					this._maxRetryCount = count;
					return global::haxe.lang.Runtime.genericCast<T>(this);
				}
				
				
				/// <summary>
				/// Replaces the whole headers object created by the constructor helper; passing
				/// null stores null.
				/// </summary>
				public virtual T setHeaders(global::lorvinor.servercommunication.RequestHeaders headers) {
					this._headers = headers;
					return global::haxe.lang.Runtime.genericCast<T>(this);
				}
				
				
				public virtual T setContentType(string contentType) {
					this._contentType = contentType;
					return global::haxe.lang.Runtime.genericCast<T>(this);
				}
				
				
				public virtual T setTimeout(int timeout) {
					this._timeout = timeout;
					return global::haxe.lang.Runtime.genericCast<T>(this);
				}
				
				
				public virtual T setNoCache(string noCache) {
					this._noCache = noCache;
					return global::haxe.lang.Runtime.genericCast<T>(this);
				}
				
				
				public virtual T setRequestIdentifier(string requestIdentifier) {
					this._requestIdentifier = requestIdentifier;
					return global::haxe.lang.Runtime.genericCast<T>(this);
				}
				
				
				/// <summary>
				/// Unlike the other setters, this returns RequestMessageBuilder&lt;T&gt; rather
				/// than T. A chain continued from it sees only base-class members.
				/// </summary>
				public virtual global::lorvinor.servercommunication.builders.RequestMessageBuilder<T> setBodyDataConvertStrategy(global::lorvinor.servercommunication.IDataConvertStrategy bodyDataConvertStrategy) {
					this._bodyDataConvertStrategy = bodyDataConvertStrategy;
					return this;
				}
				
				
				public virtual T setIsStrictUri(bool isStrictUri) {
					this._isStrictUri = isStrictUri;
					return global::haxe.lang.Runtime.genericCast<T>(this);
				}
				
				
				/// <summary>
				/// Copies the shared settings onto a message through the runtime's named field
				/// setters, each given a field name and its hash. The two int settings go through
				/// setField_f as doubles, so the default retry count is passed as 2.0. _uri lands
				/// in baseUri, and the identifier goes through set_requestIdentifier. Body and
				/// query data are not written here, so a subclass must add them afterwards, as
				/// build does.
				/// </summary>
				public void fillMessage(global::lorvinor.servercommunication.IRequestMessage requestMessage) {
					global::haxe.lang.Runtime.setField(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "httpMethod", 231955593, ((object) (this._httpMethod) ));
					global::haxe.lang.Runtime.setField(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "apiMethod", 1070061339, this._apiMethod);
					global::haxe.lang.Runtime.setField(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "contentType", 712719507, this._contentType);
					global::haxe.lang.Runtime.setField(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "headers", 1661489734, ((object) (this._headers) ));
					global::haxe.lang.Runtime.setField_f(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "maxRetryCount", 67307531, ((double) (this._maxRetryCount) ));
					global::haxe.lang.Runtime.setField(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "baseUri", 770546651, this._uri);
					global::haxe.lang.Runtime.setField_f(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "timeout", 1492589217, ((double) (this._timeout) ));
					global::haxe.lang.Runtime.setField(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "isTrackedOnError", 381194537, this._isTrackedOnError);
					global::haxe.lang.Runtime.setField(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "noCache", 337124929, this._noCache);
					((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ).set_requestIdentifier(this._requestIdentifier);
					global::haxe.lang.Runtime.setField(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "bodyDataConvertStrategy", 2010659066, ((object) (this._bodyDataConvertStrategy) ));
					global::haxe.lang.Runtime.setField(((global::lorvinor.servercommunication.IRequestMessage) (requestMessage) ), "isStrictUri", 1500474969, this._isStrictUri);
				}
				
				
				/// <summary>
				/// Float path of dynamic assignment, used for the two int fields. The double is
				/// truncated by the cast, so 2.9 stores 2. Any other hash falls through to the
				/// base.
				/// </summary>
				public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
					switch (hash) {
						case 313488418:
						{
							this._timeout = ((int) (value) );
							return value;
						}
						
						
						case 1112864844:
						{
							this._maxRetryCount = ((int) (value) );
							return value;
						}
						
						
						default:
						{
							return base.__hx_setField_f(field, hash, value, handleProperties);
						}
						
					}
					
				}
				
				
				/// <summary>
				/// Dynamic assignment by field hash. Each case converts the boxed value with a
				/// runtime helper (toInt, toBool or toString) or a plain cast, then returns the
				/// value it was given. Unknown hashes go to the base so that inherited fields still
				/// resolve.
				/// </summary>
				public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
					switch (hash) {
						case 1064901722:
						{
							this._isStrictUri = global::haxe.lang.Runtime.toBool(value);
							return value;
						}
						
						
						case 1651467387:
						{
							this._bodyDataConvertStrategy = ((global::lorvinor.servercommunication.IDataConvertStrategy) (value) );
							return value;
						}
						
						
						case 763898201:
						{
							this._requestIdentifier = global::haxe.lang.Runtime.toString(value);
							return value;
						}
						
						
						case 1305507778:
						{
							this._noCache = global::haxe.lang.Runtime.toString(value);
							return value;
						}
						
						
						case 791904136:
						{
							this._isTrackedOnError = global::haxe.lang.Runtime.toBool(value);
							return value;
						}
						
						
						case 1112864844:
						{
							this._maxRetryCount = global::haxe.lang.Runtime.toInt(value);
							return value;
						}
						
						
						case 313488418:
						{
							this._timeout = global::haxe.lang.Runtime.toInt(value);
							return value;
						}
						
						
						case 482388935:
						{
							this._headers = ((global::lorvinor.servercommunication.RequestHeaders) (value) );
							return value;
						}
						
						
						case 277146260:
						{
							this._contentType = global::haxe.lang.Runtime.toString(value);
							return value;
						}
						
						
						case 1616718248:
						{
							this._httpMethod = ((global::lorvinor.servercommunication.PFRequestMethod) (value) );
							return value;
						}
						
						
						case 459952860:
						{
							this._apiMethod = global::haxe.lang.Runtime.toString(value);
							return value;
						}
						
						
						case 1059352685:
						{
							this._uri = global::haxe.lang.Runtime.toString(value);
							return value;
						}
						
						
						default:
						{
							return base.__hx_setField(field, hash, value, handleProperties);
						}
						
					}
					
				}
				
				
				/// <summary>
				/// Dynamic read by hash. Method names yield a Closure bound to this instance, so
				/// the method can be called later; field names return the current value, with ints
				/// and bools boxed. Unmatched hashes fall back to the base.
				/// </summary>
				public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
					switch (hash) {
						case 1034728836:
						{
							return new global::haxe.lang.Closure(this, "fillMessage", 1034728836);
						}
						
						
						case 19769815:
						{
							return new global::haxe.lang.Closure(this, "setIsStrictUri", 19769815);
						}
						
						
						case 1983953272:
						{
							return new global::haxe.lang.Closure(this, "setBodyDataConvertStrategy", 1983953272);
						}
						
						
						case 1319072406:
						{
							return new global::haxe.lang.Closure(this, "setRequestIdentifier", 1319072406);
						}
						
						
						case 1727480511:
						{
							return new global::haxe.lang.Closure(this, "setNoCache", 1727480511);
						}
						
						
						case 735461151:
						{
							return new global::haxe.lang.Closure(this, "setTimeout", 735461151);
						}
						
						
						case 1379498001:
						{
							return new global::haxe.lang.Closure(this, "setContentType", 1379498001);
						}
						
						
						case 904361668:
						{
							return new global::haxe.lang.Closure(this, "setHeaders", 904361668);
						}
						
						
						case 705299081:
						{
							return new global::haxe.lang.Closure(this, "setRetryCount", 705299081);
						}
						
						
						case 226225387:
						{
							return new global::haxe.lang.Closure(this, "setIsTrackedOnError", 226225387);
						}
						
						
						case 793483979:
						{
							return new global::haxe.lang.Closure(this, "setHttpMethod", 793483979);
						}
						
						
						case 1064901722:
						{
							return this._isStrictUri;
						}
						
						
						case 1651467387:
						{
							return this._bodyDataConvertStrategy;
						}
						
						
						case 763898201:
						{
							return this._requestIdentifier;
						}
						
						
						case 1305507778:
						{
							return this._noCache;
						}
						
						
						case 791904136:
						{
							return this._isTrackedOnError;
						}
						
						
						case 1112864844:
						{
							return this._maxRetryCount;
						}
						
						
						case 313488418:
						{
							return this._timeout;
						}
						
						
						case 482388935:
						{
							return this._headers;
						}
						
						
						case 277146260:
						{
							return this._contentType;
						}
						
						
						case 1616718248:
						{
							return this._httpMethod;
						}
						
						
						case 459952860:
						{
							return this._apiMethod;
						}
						
						
						case 1059352685:
						{
							return this._uri;
						}
						
						
						default:
						{
							return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
						}
						
					}
					
				}
				
				
				/// <summary>
				/// Numeric read for the two int fields, widened to double; other hashes go to the
				/// base.
				/// </summary>
				public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
					switch (hash) {
						case 313488418:
						{
							return ((double) (this._timeout) );
						}
						
						
						case 1112864844:
						{
							return ((double) (this._maxRetryCount) );
						}
						
						
						default:
						{
							return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
						}
						
					}
					
				}
				
				
				/// <summary>
				/// Dynamic call by hash, with arguments from dynargs converted to each method's
				/// parameter type. fillMessage returns nothing, so its case breaks and the call
				/// yields null, while the setters return the builder.
				/// </summary>
				public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
					switch (hash) {
						case 1034728836:
						{
							this.fillMessage(((global::lorvinor.servercommunication.IRequestMessage) (dynargs[0]) ));
							break;
						}
						
						
						case 19769815:
						{
							return this.setIsStrictUri(global::haxe.lang.Runtime.toBool(dynargs[0]));
						}
						
						
						case 1983953272:
						{
							return this.setBodyDataConvertStrategy(((global::lorvinor.servercommunication.IDataConvertStrategy) (dynargs[0]) ));
						}
						
						
						case 1319072406:
						{
							return this.setRequestIdentifier(global::haxe.lang.Runtime.toString(dynargs[0]));
						}
						
						
						case 1727480511:
						{
							return this.setNoCache(global::haxe.lang.Runtime.toString(dynargs[0]));
						}
						
						
						case 735461151:
						{
							return this.setTimeout(global::haxe.lang.Runtime.toInt(dynargs[0]));
						}
						
						
						case 1379498001:
						{
							return this.setContentType(global::haxe.lang.Runtime.toString(dynargs[0]));
						}
						
						
						case 904361668:
						{
							return this.setHeaders(((global::lorvinor.servercommunication.RequestHeaders) (dynargs[0]) ));
						}
						
						
						case 705299081:
						{
							return this.setRetryCount(global::haxe.lang.Runtime.toInt(dynargs[0]));
						}
						
						
						case 226225387:
						{
							return this.setIsTrackedOnError(global::haxe.lang.Runtime.toBool(dynargs[0]));
						}
						
						
						case 793483979:
						{
							return this.setHttpMethod(((global::lorvinor.servercommunication.PFRequestMethod) (dynargs[0]) ));
						}
						
						
						default:
						{
							return base.__hx_invokeField(field, hash, dynargs);
						}
						
					}
					
					// Reached only through the fillMessage case.
					return default(object);
				}
				
				
				/// <summary>
				/// Reports this class's field names ahead of the base's. Reflect.fields, and with
				/// it the copy in the cast method, relies on this list. A new field therefore needs
				/// an entry here as well as cases in the get and set switches.
				/// </summary>
				public override void __hx_getFields(global::Array<object> baseArr) {
					baseArr.push("_isStrictUri");
					baseArr.push("_bodyDataConvertStrategy");
					baseArr.push("_requestIdentifier");
					baseArr.push("_noCache");
					baseArr.push("_isTrackedOnError");
					baseArr.push("_maxRetryCount");
					baseArr.push("_timeout");
					baseArr.push("_headers");
					baseArr.push("_contentType");
					baseArr.push("_httpMethod");
					baseArr.push("_apiMethod");
					baseArr.push("_uri");
					base.__hx_getFields(baseArr);
				}
				
			}
			
			
		}
		
	}
	
}




namespace lorvinor {
	namespace servercommunication {
		namespace builders {
			/// <summary>
			/// Concrete builder that passes itself as T, so every inherited setter except
			/// setBodyDataConvertStrategy returns PFRequestMessageBuilder. It adds the body and
			/// query data that a PFRequestMessage carries.
			/// </summary>
			public class PFRequestMessageBuilder : global::lorvinor.servercommunication.builders.RequestMessageBuilder<global::lorvinor.servercommunication.builders.PFRequestMessageBuilder> {
				public PFRequestMessageBuilder(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
				}
				
				/// <summary>
				/// Passes EMPTY to the base so the base constructor skips initialisation; the
				/// static helper below then runs it once.
				/// </summary>
				public PFRequestMessageBuilder(string uri, string apiMethod) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
					global::lorvinor.servercommunication.builders.PFRequestMessageBuilder.__hx_ctor_pf_servercommunication_builders_PFRequestMessageBuilder(this, uri, apiMethod);
				}
				
				/// <summary>
				/// The base helper repeats this null check, so a null apiMethod becomes an empty
				/// string either way.
				/// </summary>
				public static void __hx_ctor_pf_servercommunication_builders_PFRequestMessageBuilder(lorvinor.servercommunication.builders.PFRequestMessageBuilder __hx_this, string uri, string apiMethod) {
					if (string.Equals(apiMethod, ( default(string) ))) {
						apiMethod = "";
					}
					
					// Runs the base initialisation on this same instance; the builder is its own type
					// argument, so the setters return it for chaining.
					lorvinor.servercommunication.builders.RequestMessageBuilder<object> .__hx_ctor_pf_servercommunication_builders_RequestMessageBuilder<global::lorvinor.servercommunication.builders.PFRequestMessageBuilder>(__hx_this, uri, apiMethod);
				}
				
				
				/// <summary>
				/// Accepts any object. The value is stored as given and is attached to a message
				/// only in build.
				/// </summary>
				public virtual global::lorvinor.servercommunication.builders.PFRequestMessageBuilder setQueryData(object queryData) {
					this._queryData = queryData;
					return this;
				}
				
				
				public virtual global::lorvinor.servercommunication.builders.PFRequestMessageBuilder setBodyData(object bodyData) {
					this._bodyData = bodyData;
					return this;
				}
				
				
				/// <summary>
				/// Each call creates a new PFRequestMessage: fillMessage copies the shared settings
				/// first, then body and query data are set directly. The builder is not reset, so
				/// repeated builds give messages with the same noCache string and the same headers
				/// object.
				/// </summary>
				public virtual global::lorvinor.servercommunication.IRequestMessage build() {
					global::lorvinor.servercommunication.PFRequestMessage result = new global::lorvinor.servercommunication.PFRequestMessage();
					
					this.fillMessage(result);
					result.bodyData = this._bodyData;
					result.queryData = this._queryData;
					return result;
				}
				
				
				public object _queryData;
				
				public object _bodyData;
				
				/// <summary>
				/// A double assigned dynamically to either data field is stored boxed in that
				/// object field; other hashes go to the base.
				/// </summary>
				public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
					switch (hash) {
						case 152890699:
						{
							this._bodyData = value;
							return value;
						}
						
						
						case 1906289939:
						{
							this._queryData = value;
							return value;
						}
						
						
						default:
						{
							return base.__hx_setField_f(field, hash, value, handleProperties);
						}
						
					}
					
				}
				
				
				public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
					switch (hash) {
						case 152890699:
						{
							this._bodyData = value;
							return value;
						}
						
						
						case 1906289939:
						{
							this._queryData = value;
							return value;
						}
						
						
						default:
						{
							return base.__hx_setField(field, hash, value, handleProperties);
						}
						
					}
					
				}
				
				
				/// <summary>
				/// Adds closures for build, setBodyData and setQueryData, plus reads of the two
				/// data fields, before deferring to the base switch.
				/// </summary>
				public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
					switch (hash) {
						case 988470062:
						{
							return new global::haxe.lang.Closure(this, "build", 988470062);
						}
						
						
						case 1911013294:
						{
							return new global::haxe.lang.Closure(this, "setBodyData", 1911013294);
						}
						
						
						case 978121040:
						{
							return new global::haxe.lang.Closure(this, "setQueryData", 978121040);
						}
						
						
						case 152890699:
						{
							return this._bodyData;
						}
						
						
						case 1906289939:
						{
							return this._queryData;
						}
						
						
						default:
						{
							return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
						}
						
					}
					
				}
				
				
				public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
					switch (hash) {
						case 152890699:
						{
							return global::haxe.lang.Runtime.toDouble(this._bodyData);
						}
						
						
						case 1906289939:
						{
							return global::haxe.lang.Runtime.toDouble(this._queryData);
						}
						
						
						default:
						{
							return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
						}
						
					}
					
				}
				
				
				/// <summary>
				/// Handles build and the two data setters here; all other hashes, including the
				/// inherited setters, go to the base invoke.
				/// </summary>
				public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
					switch (hash) {
						case 988470062:
						{
							return this.build();
						}
						
						
						case 1911013294:
						{
							return this.setBodyData(dynargs[0]);
						}
						
						
						case 978121040:
						{
							return this.setQueryData(dynargs[0]);
						}
						
						
						default:
						{
							return base.__hx_invokeField(field, hash, dynargs);
						}
						
					}
					
				}
				
				
				/// <summary>
				/// Adds the two data field names before the base names, so reflection and the
				/// reflective copy see them.
				/// </summary>
				public override void __hx_getFields(global::Array<object> baseArr) {
					baseArr.push("_bodyData");
					baseArr.push("_queryData");
					base.__hx_getFields(baseArr);
				}
				
			}
			
			
		}
		
	}
	
}




namespace lorvinor {
	namespace servercommunication {
		namespace commerrors {
			/// <summary>
			/// Haxe-runtime enum of communication failure kinds. getTag maps the index into
			/// __hx_constructs (JSON_FORMAT_ERROR 0, SERVER_ERROR 1, UNKNOWN 2), so the array order
			/// must stay aligned with the indices.
			/// </summary>
			public class PFCommErrorType : global::haxe.lang.Enum {
				public PFCommErrorType(int index) : base(index) {
				}
				
				
				public override string getTag() {
					return __hx_constructs[index];
				}
				
				
				public static readonly string[] __hx_constructs = new string[]{"JSON_FORMAT_ERROR", "SERVER_ERROR", "UNKNOWN"};
				
				public static readonly lorvinor.servercommunication.commerrors.PFCommErrorType JSON_FORMAT_ERROR = new lorvinor.servercommunication.commerrors.PFCommErrorType(0);
				
				public static readonly lorvinor.servercommunication.commerrors.PFCommErrorType SERVER_ERROR = new lorvinor.servercommunication.commerrors.PFCommErrorType(1);
				
				public static readonly lorvinor.servercommunication.commerrors.PFCommErrorType UNKNOWN = new lorvinor.servercommunication.commerrors.PFCommErrorType(2);
				
			}
			
			
		}
		
	}
	
}


namespace lorvinor {
	namespace servercommunication {
		namespace commerrors {
			/// <summary>
			/// Record of one failed request: HTTP status, failure kind, the server's error DTO and
			/// the request message that failed. wasHandled starts false and can be set by whoever
			/// deals with the error.
			/// </summary>
			public class PFCommError : global::haxe.lang.HxObject {
				public PFCommError(global::haxe.lang.EmptyObject empty) {
				}
				
				public PFCommError(int httpStatus, lorvinor.servercommunication.commerrors.PFCommErrorType type, global::lorvinor.data.dto.PFServerErrorDTO data, lorvinor.servercommunication.IRequestMessage requestData) {
					lorvinor.servercommunication.commerrors.PFCommError.__hx_ctor_pf_servercommunication_commerrors_PFCommError(this, httpStatus, type, data, requestData);
				}
				
				/// <summary>
				/// Stores the four arguments as given, with no null checks, and clears wasHandled.
				/// </summary>
				public static void __hx_ctor_pf_servercommunication_commerrors_PFCommError(lorvinor.servercommunication.commerrors.PFCommError __hx_this, int httpStatus, lorvinor.servercommunication.commerrors.PFCommErrorType type, global::lorvinor.data.dto.PFServerErrorDTO data, lorvinor.servercommunication.IRequestMessage requestData) {
					__hx_this.httpStatus = httpStatus;
					__hx_this.type = type;
					__hx_this.data = data;
					__hx_this.requestData = requestData;
					__hx_this.wasHandled = false;
				}
				
				
				public int httpStatus;
				
				public lorvinor.servercommunication.commerrors.PFCommErrorType type;
				
				public global::lorvinor.data.dto.PFServerErrorDTO data;
				
				public lorvinor.servercommunication.IRequestMessage requestData;
				
				public bool wasHandled;
				
				/// <summary>
				/// Uses the error DTO's own toString, or an empty string when no DTO was supplied.
				/// Status and type are not part of the text.
				/// </summary>
				public virtual string toString() {
					string description = ( ( this.data == default(global::lorvinor.data.dto.PFServerErrorDTO) ) ? ((string) ("") ) : this.data.toString() );
					
					return description;
				}
				
				
				/// <summary>
				/// Float path for the one numeric field; the double is truncated when cast to int.
				/// </summary>
				public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
					if (hash == 175394010) {
						this.httpStatus = ((int) (value) );
						return value;
					}
					
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
				
				/// <summary>
				/// type, data and requestData are cast directly, so a non-null value of another
				/// class throws InvalidCastException.
				/// </summary>
				public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
					switch (hash) {
						case 350657939:
						{
							this.wasHandled = global::haxe.lang.Runtime.toBool(value);
							return value;
						}
						
						
						case 1539618073:
						{
							this.requestData = ((global::lorvinor.servercommunication.IRequestMessage) (value) );
							return value;
						}
						
						
						case 1113806378:
						{
							this.data = ((global::lorvinor.data.dto.PFServerErrorDTO) (value) );
							return value;
						}
						
						
						case 1292432058:
						{
							this.type = ((lorvinor.servercommunication.commerrors.PFCommErrorType) (value) );
							return value;
						}
						
						
						case 175394010:
						{
							this.httpStatus = global::haxe.lang.Runtime.toInt(value);
							return value;
						}
						
						
						default:
						{
							return base.__hx_setField(field, hash, value, handleProperties);
						}
						
					}
					
				}
				
				
				/// <summary>
				/// toString is the only method offered as a closure; type is returned boxed as
				/// object.
				/// </summary>
				public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
					switch (hash) {
						case 946786476:
						{
							return new global::haxe.lang.Closure(this, "toString", 946786476);
						}
						
						
						case 350657939:
						{
							return this.wasHandled;
						}
						
						
						case 1539618073:
						{
							return this.requestData;
						}
						
						
						case 1113806378:
						{
							return this.data;
						}
						
						
						case 1292432058:
						{
							return ((object) (this.type) );
						}
						
						
						case 175394010:
						{
							return this.httpStatus;
						}
						
						
						default:
						{
							return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
						}
						
					}
					
				}
				
				
				public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
					if (hash == 175394010) {
						return ((double) (this.httpStatus) );
					}
					
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
				
				/// <summary>
				/// Only toString can be called dynamically here; other names go to the base.
				/// </summary>
				public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
					if (hash == 946786476) {
						return this.toString();
					}
					
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
				
				/// <summary>
				/// Lists the five fields for reflection, ahead of the base's fields.
				/// </summary>
				public override void __hx_getFields(global::Array<object> baseArr) {
					baseArr.push("wasHandled");
					baseArr.push("requestData");
					baseArr.push("data");
					baseArr.push("type");
					baseArr.push("httpStatus");
					base.__hx_getFields(baseArr);
				}
				
				
				/// <summary>
				/// Routes .NET ToString to the Haxe-side toString so that both give the same text.
				/// </summary>
				public override string ToString() { 
					return this.toString();
				}
				
			}
			
			
		}
		
	}
	
}
