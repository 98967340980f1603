namespace system
{
	/// <summary>
	/// Writes URI parts in a UriFormat: escaped (1), unescaped (2) or safely unescaped (3), where
	/// escapes of characters that would change the meaning of the URI (% # ? / \ @ and controls) stay.
	/// </summary>
	public class UriHelper : haxe.lang.HxObject
	{
		public UriHelper(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UriHelper()
		{
			global::system.UriHelper.__hx_ctor_system_UriHelper(this);
		}
		
		
		public static void __hx_ctor_system_UriHelper(global::system.UriHelper __hx_this)
		{
		}
		
		
		/// <summary>
		/// Characters that an escaped URI never holds as they are.
		/// </summary>
		public static string NEEDS_ESCAPE = " \"<>\\^`{|}";
		
		/// <summary>
		/// Characters whose escapes safe unescaping keeps.
		/// </summary>
		public static string KEEP_ESCAPED = "%#?/\\@";
		
		/// <summary>
		/// One part of an absolute URI; a null part is written as "". Text the user escaped is left as it
		/// is; with HAS_URI_CHARACTERS_TO_NORMALIZE, escapes of unreserved characters are decoded and the
		/// others written in upper case.
		/// </summary>
		public static string formatAbsolute(string str, string schemeName, int uriComponents, int uriFormat, global::haxe.lang.Null<int> formatFlags)
		{
			if (( str == default(string) ))
			{
				return "";
			}
			
			int flags = ( formatFlags.hasValue ? formatFlags.@value : 0 );
			if (( uriFormat == 1 ))
			{
				if (( ( flags & global::system._UriHelper.FormatFlags_Impl_.USER_ESCAPED ) != 0 ))
				{
					return str;
				}
				
				return global::system.UriHelper.escape(str, ( ( flags & global::system._UriHelper.FormatFlags_Impl_.HAS_URI_CHARACTERS_TO_NORMALIZE ) != 0 ));
			}
			
			return global::system.UriHelper.unescape(str, ( uriFormat == 3 ));
		}
		
		
		/// <summary>
		/// A relative URI in a UriFormat, by the same rules as an absolute part.
		/// </summary>
		public static string formatRelative(string str, string schemeName, int uriFormat)
		{
			return global::system.UriHelper.formatAbsolute(str, schemeName, 0, uriFormat, default(global::haxe.lang.Null<int>));
		}
		
		
		/// <summary>
		/// Whether an escape should be rewritten: it stands for an unreserved character or is written in
		/// lower case, as in "%41" or "%2f".
		/// </summary>
		public static bool hasCharactersToNormalize(string str)
		{
			for (int i = 0; ( i + 2 ) < str.Length; i++)
			{
				if (( ( str[i] == '%' ) && global::system.UriHelper.isHex(str[( i + 1 )]) && global::system.UriHelper.isHex(str[( i + 2 )]) ))
				{
					string hex = str.Substring(( i + 1 ), 2);
					if (( ( hex != hex.ToUpperInvariant() ) || global::system.UriHelper.isUnreserved(((char) (global::System.Convert.ToInt32(hex, 16)) )) ))
					{
						return true;
					}
				}
			}
			
			return false;
		}
		
		
		static bool isHex(char c)
		{
			return ( ( ( c >= '0' ) && ( c <= '9' ) ) || ( ( c >= 'a' ) && ( c <= 'f' ) ) || ( ( c >= 'A' ) && ( c <= 'F' ) ) );
		}
		
		
		static bool isUnreserved(char c)
		{
			return ( ( ( c >= 'a' ) && ( c <= 'z' ) ) || ( ( c >= 'A' ) && ( c <= 'Z' ) ) || ( ( c >= '0' ) && ( c <= '9' ) ) || ( c == '-' ) || ( c == '.' ) || ( c == '_' ) || ( c == '~' ) );
		}
		
		
		/// <summary>
		/// Escapes spaces, controls, non-ASCII and NEEDS_ESCAPE characters as %XX of their UTF-8 bytes;
		/// existing escapes stay (normalised when asked).
		/// </summary>
		static string escape(string str, bool normalize)
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			for (int i = 0; i < str.Length; i++)
			{
				char c = str[i];
				if (( ( c == '%' ) && ( ( i + 2 ) < str.Length ) && global::system.UriHelper.isHex(str[( i + 1 )]) && global::system.UriHelper.isHex(str[( i + 2 )]) ))
				{
					string hex = str.Substring(( i + 1 ), 2);
					char decoded = ((char) (global::System.Convert.ToInt32(hex, 16)) );
					if (( normalize && global::system.UriHelper.isUnreserved(decoded) ))
					{
						sb.Append(decoded);
					}
					else
					{
						sb.Append('%').Append(( normalize ? hex.ToUpperInvariant() : hex ));
					}
					
					i += 2;
					continue;
				}
				
				if (( ( c < 0x21 ) || ( c > 0x7E ) || ( global::system.UriHelper.NEEDS_ESCAPE.IndexOf(c) >= 0 ) ))
				{
					int length = ( ( char.IsHighSurrogate(c) && ( ( i + 1 ) < str.Length ) ) ? 2 : 1 );
					foreach (byte b in global::System.Text.Encoding.UTF8.GetBytes(str.Substring(i, length)))
					{
						sb.Append('%').Append(b.ToString("X2"));
					}
					
					i += ( length - 1 );
					continue;
				}
				
				sb.Append(c);
			}
			
			return sb.ToString();
		}
		
		
		/// <summary>
		/// Decodes %XX escapes (runs of them as UTF-8); when safe, escapes of KEEP_ESCAPED characters and
		/// controls stay.
		/// </summary>
		static string unescape(string str, bool safe)
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			global::System.Collections.Generic.List<byte> bytes = new global::System.Collections.Generic.List<byte>();
			for (int i = 0; i <= str.Length; i++)
			{
				bool escaped = ( ( i + 2 ) < str.Length && ( str[i] == '%' ) && global::system.UriHelper.isHex(str[( i + 1 )]) && global::system.UriHelper.isHex(str[( i + 2 )]) );
				if (escaped)
				{
					byte b = global::System.Convert.ToByte(str.Substring(( i + 1 ), 2), 16);
					if (!( safe && ( b < 128 ) && ( ( b < 0x20 ) || ( global::system.UriHelper.KEEP_ESCAPED.IndexOf(((char) (b) )) >= 0 ) ) ))
					{
						bytes.Add(b);
						i += 2;
						continue;
					}
				}
				
				if (( bytes.Count > 0 ))
				{
					sb.Append(global::System.Text.Encoding.UTF8.GetString(bytes.ToArray()));
					bytes.Clear();
				}
				
				if (( i < str.Length ))
				{
					sb.Append(str[i]);
				}
			}
			
			return sb.ToString();
		}
		
	}
}
