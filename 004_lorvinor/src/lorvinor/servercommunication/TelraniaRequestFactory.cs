/*
 * Wraps TelraniaApiRequestMessageBuilder in three shapes: body only, query only, and query plus
 * body, all taking ITelraniaSessionRequestDTO data. Unlike the inherited createGetRequest and
 * createPostRequest, these call neither header factory and make no no-cache value. Only
 * createApiRequest fixes the HTTP method to POST; the other two take it from the caller.
 */
using System;

namespace lorvinor.servercommunication {
	/// <summary>
	/// Builds Telrania API messages. These set no headers, timeout or retry count here and always
	/// declare a JSON content type.
	/// </summary>
	public class TelraniaRequestFactory : global::lorvinor.servercommunication.BaseRequestFactory {
		
		/// <summary>
		/// EmptyObject constructor, for instances made without the init body.
		/// </summary>
		public TelraniaRequestFactory(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		public TelraniaRequestFactory() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				global::lorvinor.servercommunication.TelraniaRequestFactory.__hx_ctor_pf_servercommunication_TelraniaRequestFactory(this);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_TelraniaRequestFactory(global::lorvinor.servercommunication.TelraniaRequestFactory __hx_this) {
			unchecked {
				global::lorvinor.servercommunication.BaseRequestFactory.__hx_ctor_pf_servercommunication_BaseRequestFactory(((global::lorvinor.servercommunication.BaseRequestFactory) (__hx_this) ));
			}
		}
		
		
		/// <summary>
		/// Body-only POST: data goes to setBodyData and no query data is set.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createApiRequest(string url, string apiMethod, global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO data) {
			unchecked {
				return new global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder(url, apiMethod).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8).setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod.POST).setBodyData(data).build();
			}
		}
		
		
		/// <summary>
		/// Only query data is set, with the caller's method; the content type is still JSON even
		/// though no body is set.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createApiRequestWithParameters(string url, string apiMethod, global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO queryData, global::lorvinor.servercommunication.PFRequestMethod httpMethod) {
			unchecked {
				return new global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder(url, apiMethod).setQueryData(queryData).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8).setHttpMethod(httpMethod).build();
			}
		}
		
		
		/// <summary>
		/// Combines both shapes: data becomes the body and queryData the query, sent with the
		/// caller's method.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createApiRequestWithBodyAndParameters(string url, string apiMethod, global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO data, global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO queryData, global::lorvinor.servercommunication.PFRequestMethod httpMethod) {
			unchecked {
				return new global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder(url, apiMethod).setQueryData(queryData).setBodyData(data).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8).setHttpMethod(httpMethod).build();
			}
		}
		
		
		/// <summary>
		/// Exposes the three builders as closures by hash; other names, including the inherited
		/// methods, are handled by BaseRequestFactory.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 211218376:
					{
						return new global::haxe.lang.Closure(this, "createApiRequestWithBodyAndParameters", 211218376);
					}
					
					
					case 1434657825:
					{
						return new global::haxe.lang.Closure(this, "createApiRequestWithParameters", 1434657825);
					}
					
					
					case 1653190641:
					{
						return new global::haxe.lang.Closure(this, "createApiRequest", 1653190641);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Casts each untyped argument to its declared type before the typed call, so an entry of
		/// the wrong type in dynargs fails at the cast.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 211218376:
					{
						return this.createApiRequestWithBodyAndParameters(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (dynargs[2]) ), ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (dynargs[3]) ), ((global::lorvinor.servercommunication.PFRequestMethod) (dynargs[4]) ));
					}
					
					
					case 1434657825:
					{
						return this.createApiRequestWithParameters(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (dynargs[2]) ), ((global::lorvinor.servercommunication.PFRequestMethod) (dynargs[3]) ));
					}
					
					
					case 1653190641:
					{
						return this.createApiRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (dynargs[2]) ));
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
