namespace lorvinor.servercommunication
{
	/// <summary>
	/// Builds the parts of a request address (path, query string, cache-busting value) and signs
	/// text for the Authorization header.
	/// </summary>
	public class RequestUtils : global::haxe.lang.HxObject
	{
		public RequestUtils(global::haxe.lang.EmptyObject empty)
		{
		}


		public RequestUtils()
		{
			global::lorvinor.servercommunication.RequestUtils.__hx_ctor_pf_servercommunication_RequestUtils(this);
		}


		public static void __hx_ctor_pf_servercommunication_RequestUtils(global::lorvinor.servercommunication.RequestUtils __hx_this)
		{
		}


		public static string NO_CACHE_PARAMETER = "noCache";

		/// <summary>
		/// A random number from 0 to 99999999 as text, so that two equal requests differ.
		/// </summary>
		public static string generateNoCacheHeader()
		{
			return global::Std.@string(global::Std.random(100000000));
		}


		/// <summary>
		/// The API method followed by the query data and the noCache value as parameters, for
		/// example "GetLobby?userId=7&amp;noCache=123". Without parameters it is the API method alone.
		/// </summary>
		public static string createPathFromApiMethod(string apiMethod, object queryData, string noCache)
		{
			string path = ( (apiMethod == null) ? ("") : (apiMethod) );
			string query = global::lorvinor.servercommunication.RequestUtils.objectToQueryString(queryData, new global::haxe.lang.Null<bool>(true, true));
			if (( noCache != null ) && ( noCache != "" ))
			{
				string noCacheParameter = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::lorvinor.servercommunication.RequestUtils.NO_CACHE_PARAMETER, "="), noCache);
				query = ( (query == "") ? (noCacheParameter) : (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(query, "&"), noCacheParameter)) );
			}

			if (query == "")
			{
				return path;
			}

			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(path, ( (path.IndexOf("?") >= 0) ? ("&") : ("?") )), query);
		}


		/// <summary>
		/// Joins the base url and the path. A strict url is joined as it is; otherwise exactly one
		/// slash is put between them, so "http://h/api/" and "/Ping" give "http://h/api/Ping".
		/// </summary>
		public static string addPathToUrl(string url, string path, global::haxe.lang.Null<bool> isStrict)
		{
			string baseUrl = ( (url == null) ? ("") : (url) );
			string pathPart = ( (path == null) ? ("") : (path) );
			if (( isStrict.hasValue && isStrict.@value ) || ( pathPart == "" ) || ( baseUrl == "" ))
			{
				return global::haxe.lang.Runtime.concat(baseUrl, pathPart);
			}

			if (pathPart.StartsWith("?"))
			{
				return global::haxe.lang.Runtime.concat(baseUrl, pathPart);
			}

			if (baseUrl.EndsWith("/"))
			{
				baseUrl = baseUrl.Substring(0, ( baseUrl.Length - 1 ));
			}

			if (pathPart.StartsWith("/"))
			{
				pathPart = pathPart.Substring(1);
			}

			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(baseUrl, "/"), pathPart);
		}


		/// <summary>
		/// The fields of the object as name=value pairs joined by "&amp;"; fields that hold null are left
		/// out. With encode the names and values are percent-encoded. A null object gives "".
		/// </summary>
		public static string objectToQueryString(object data, global::haxe.lang.Null<bool> encode)
		{
			if (data == null)
			{
				return "";
			}

			bool doEncode = ( ! (encode.hasValue) || encode.@value );
			global::Array<object> pairs = new global::Array<object>();
			global::Array<object> fields = global::Reflect.fields(data);
			int i = 0;
			while (( i < fields.length ))
			{
				string name = global::haxe.lang.Runtime.toString(fields[i]);
				++ i;
				object value = global::Reflect.field(data, name);
				if (( value == null ) || ( value is global::haxe.lang.Function ))
				{
					continue;
				}

				string text = global::Std.@string(value);
				if (doEncode)
				{
					pairs.push(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::System.Uri.EscapeDataString(name), "="), global::System.Uri.EscapeDataString(text)));
				}
				else
				{
					pairs.push(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(name, "="), text));
				}

			}

			return pairs.join("&");
		}


		/// <summary>
		/// The HMAC-SHA256 of the text under the key, in Base64. A missing key signs with an empty one.
		/// </summary>
		public static string encryptString(string key, string text)
		{
			byte[] keyBytes = global::System.Text.Encoding.UTF8.GetBytes(( (key == null) ? ("") : (key) ));
			byte[] textBytes = global::System.Text.Encoding.UTF8.GetBytes(( (text == null) ? ("") : (text) ));
			using (global::System.Security.Cryptography.HMACSHA256 hmac = new global::System.Security.Cryptography.HMACSHA256(keyBytes))
			{
				return global::System.Convert.ToBase64String(hmac.ComputeHash(textBytes));
			}
		}

	}
}
