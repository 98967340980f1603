using System;
using System.Security.Cryptography;
using System.Text;

namespace lorvinor.servercommunication {
	/// <summary>
	/// Helpers of the request messages: the request path (API method, query string and the
	/// cache-busting value), joining it to the service URL, the query string of an object, and the
	/// signature of a request.
	/// </summary>
	public class RequestUtils : haxe.lang.HxObject {
		
		public RequestUtils(haxe.lang.EmptyObject empty) {
		}
		
		
		public RequestUtils() {
			global::lorvinor.servercommunication.RequestUtils.__hx_ctor_lorvinor_servercommunication_RequestUtils(this);
		}
		
		
		public static void __hx_ctor_lorvinor_servercommunication_RequestUtils(global::lorvinor.servercommunication.RequestUtils __hx_this) {
		}
		
		
		/// <summary>
		/// A fresh value each call (the current time in milliseconds), so no cache between the game
		/// and the server answers a request with an earlier reply.
		/// </summary>
		public static string generateNoCacheHeader() {
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
		}
		
		
		/// <summary>
		/// "apiMethod?query&amp;noCache=value": the query data's fields, URL-encoded, then the
		/// cache-busting value; without query data only the latter follows the method.
		/// </summary>
		public static string createPathFromApiMethod(string apiMethod, object queryData, string noCache) {
			string query = ( queryData == null ) ? "" : objectToQueryString(queryData, new haxe.lang.Null<bool>(true, true));
			if (!string.IsNullOrEmpty(noCache)) {
				query = ( query.Length == 0 ) ? ( "noCache=" + noCache ) : ( query + "&noCache=" + noCache );
			}
			return ( query.Length == 0 ) ? apiMethod : ( apiMethod + "?" + query );
		}
		
		
		/// <summary>
		/// Joins the service URL and the path with exactly one "/" between them; a strict URI is
		/// taken as it is written, the path appended directly.
		/// </summary>
		public static string addPathToUrl(string url, string path, haxe.lang.Null<bool> isStrict) {
			if (( isStrict.hasValue && isStrict.value ) || string.IsNullOrEmpty(path)) {
				return url + path;
			}
			return url.TrimEnd('/') + "/" + path.TrimStart('/');
		}
		
		
		/// <summary>
		/// "field=value" pairs of the object's fields joined with "&amp;"; null fields are left out,
		/// and with encode set names and values are URL-encoded.
		/// </summary>
		public static string objectToQueryString(object data, haxe.lang.Null<bool> encode) {
			bool doEncode = !encode.hasValue || encode.value;
			global::Array<object> fields = global::Reflect.fields(data);
			StringBuilder query = new StringBuilder();
			for (int i = 0; i < fields.length; i++) {
				string name = global::haxe.lang.Runtime.toString(fields[i]);
				object value = global::Reflect.field(data, name);
				if (value == null) {
					continue;
				}
				string text = global::haxe.lang.Runtime.toString(value);
				if (query.Length > 0) {
					query.Append('&');
				}
				query.Append(doEncode ? Uri.EscapeDataString(name) : name).Append('=').Append(doEncode ? Uri.EscapeDataString(text) : text);
			}
			return query.ToString();
		}
		
		
		/// <summary>
		/// The signature of a text with the player's secret key: HMAC-SHA256, Base64. The server
		/// computes the same over the date and path it received.
		/// </summary>
		public static string encryptString(string key, string text) {
			using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? ""))) {
				return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(text)));
			}
		}
		
		
	}
}
