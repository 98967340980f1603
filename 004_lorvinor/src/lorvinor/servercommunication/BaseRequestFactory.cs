/*
 * Builds GET and POST request messages through PFRequestMessageBuilder and fills in defaults for
 * session use, timeout and retry count. Each request method makes one no-cache string and uses it
 * to turn the API method into a path. It then takes headers from one of the two virtual header
 * factories and passes the same no-cache string on to the builder. Here the header factories
 * return empty RequestHeaders and ignore the path, so a subclass that overrides them changes the
 * headers of every request these methods create. The __hx_ field methods let the haxe runtime look
 * up and call the four public methods by hash.
 */
using System;

namespace lorvinor.servercommunication {
	public class BaseRequestFactory : global::haxe.lang.HxObject, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Takes the EmptyObject marker to make an instance without running the static init body;
		/// subclass constructors chain to this one and then call that body themselves.
		/// </summary>
		public BaseRequestFactory(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public BaseRequestFactory() {
			unchecked {
				global::lorvinor.servercommunication.BaseRequestFactory.__hx_ctor_pf_servercommunication_BaseRequestFactory(this);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_BaseRequestFactory(global::lorvinor.servercommunication.BaseRequestFactory __hx_this) {
		}
		
		
		/// <summary>
		/// Base version returns a fresh, empty RequestHeaders on each call; both request methods
		/// use it when withSession is false.
		/// </summary>
		public virtual global::lorvinor.servercommunication.RequestHeaders createHeaders() {
			unchecked {
				return new global::lorvinor.servercommunication.RequestHeaders();
			}
		}
		
		
		/// <summary>
		/// Base version ignores path and returns the same empty headers as createHeaders. Overrides
		/// receive the exact path built for the request, including its no-cache part.
		/// </summary>
		public virtual global::lorvinor.servercommunication.RequestHeaders createHeadersWithSession(string path) {
			unchecked {
				return new global::lorvinor.servercommunication.RequestHeaders();
			}
		}
		
		
		/// <summary>
		/// Each Null argument without a value takes a default: retryCount 2, timeout 0, withSession
		/// true. For example, createGetRequest(url, m, q, null, null, null) asks
		/// createHeadersWithSession for headers and builds the message with timeout 0 and retry
		/// count 2. queryData goes both into the path handed to the header factory and to the
		/// builder.
		/// </summary>
		public virtual object createGetRequest(string url, string apiMethod, object queryData, global::haxe.lang.Null<bool> withSession, global::haxe.lang.Null<int> timeout, global::haxe.lang.Null<int> retryCount) {
			unchecked {
				global::haxe.lang.Null<int> retryCount1 = ( ( ! (retryCount.hasValue) ) ? (((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) )) : (((global::haxe.lang.Null<int>) (retryCount) )) );
				global::haxe.lang.Null<int> timeout1 = ( ( ! (timeout.hasValue) ) ? (((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(0, true)) )) : (((global::haxe.lang.Null<int>) (timeout) )) );
				global::haxe.lang.Null<bool> withSession1 = ( ( ! (withSession.hasValue) ) ? (((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) )) : (((global::haxe.lang.Null<bool>) (withSession) )) );
				// Made once and reused for both the header path and the builder, so headers are
				// computed over the path that RequestMessage.get_uri later rebuilds from the same
				// inputs.
				string noCache = global::lorvinor.servercommunication.RequestUtils.generateNoCacheHeader();
				string path = global::lorvinor.servercommunication.RequestUtils.createPathFromApiMethod(apiMethod, queryData, noCache);
				global::lorvinor.servercommunication.RequestHeaders headers = ( (( withSession1.value )) ? (((global::lorvinor.servercommunication.RequestHeaders) (this.createHeadersWithSession(path)) )) : (((global::lorvinor.servercommunication.RequestHeaders) (this.createHeaders()) )) );
				return new global::lorvinor.servercommunication.builders.PFRequestMessageBuilder(url, apiMethod).setNoCache(noCache).setHeaders(headers).setQueryData(queryData).setTimeout(timeout1.value).setRetryCount(retryCount1.value).build();
			}
		}
		
		
		/// <summary>
		/// Uses the same defaults as createGetRequest (retry 2, timeout 0, session true), but
		/// bodyData goes into the body, the method is set to POST and the content type to JSON
		/// UTF-8.
		/// </summary>
		public virtual object createPostRequest(string url, string apiMethod, object bodyData, global::haxe.lang.Null<bool> withSession, global::haxe.lang.Null<int> timeout, global::haxe.lang.Null<int> retryCount) {
			unchecked {
				global::haxe.lang.Null<int> retryCount1 = ( ( ! (retryCount.hasValue) ) ? (((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) )) : (((global::haxe.lang.Null<int>) (retryCount) )) );
				global::haxe.lang.Null<int> timeout1 = ( ( ! (timeout.hasValue) ) ? (((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(0, true)) )) : (((global::haxe.lang.Null<int>) (timeout) )) );
				global::haxe.lang.Null<bool> withSession1 = ( ( ! (withSession.hasValue) ) ? (((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) )) : (((global::haxe.lang.Null<bool>) (withSession) )) );
				string noCache = global::lorvinor.servercommunication.RequestUtils.generateNoCacheHeader();
				// Query data is passed as null, so the path given to the session header factory
				// comes from the API method and the no-cache value alone.
				string path = global::lorvinor.servercommunication.RequestUtils.createPathFromApiMethod(apiMethod, default(object), noCache);
				global::lorvinor.servercommunication.RequestHeaders headers = ( (( withSession1.value )) ? (((global::lorvinor.servercommunication.RequestHeaders) (this.createHeadersWithSession(path)) )) : (((global::lorvinor.servercommunication.RequestHeaders) (this.createHeaders()) )) );
				return new global::lorvinor.servercommunication.builders.PFRequestMessageBuilder(url, apiMethod).setNoCache(noCache).setHeaders(headers).setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod.POST).setBodyData(bodyData).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8).setTimeout(timeout1.value).setRetryCount(retryCount1.value).build();
			}
		}
		
		
		/// <summary>
		/// Returns a Closure for each of the four public methods when asked for by its hash; any
		/// other hash falls through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1398647091:
					{
						return new global::haxe.lang.Closure(this, "createPostRequest", 1398647091);
					}
					
					
					case 1226040181:
					{
						return new global::haxe.lang.Closure(this, "createGetRequest", 1226040181);
					}
					
					
					case 547139430:
					{
						return new global::haxe.lang.Closure(this, "createHeadersWithSession", 547139430);
					}
					
					
					case 1263217322:
					{
						return new global::haxe.lang.Closure(this, "createHeaders", 1263217322);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic calls: arguments arrive untyped in dynargs and are converted here, the first two
		/// to strings and the three optional ones through Null.ofDynamic before the typed call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 1398647091:
					{
						return this.createPostRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), dynargs[2], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[3]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[4]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[5]));
					}
					
					
					case 1226040181:
					{
						return this.createGetRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), dynargs[2], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[3]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[4]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[5]));
					}
					
					
					case 547139430:
					{
						return this.createHeadersWithSession(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1263217322:
					{
						return this.createHeaders();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
	}
}
