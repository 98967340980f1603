/*
 * Parses a URI string into UriElements by running five stages in a fixed order. Each stage reads
 * and trims state.remaining on a shared ParserState and fills in state.elements. A stage that
 * fails sets state.error and returns false, which stops the chain, and parseComponents turns that
 * message into a thrown UriFormatException. The order matters: parseAuthority acts only when
 * parseScheme has recorded the "://" delimiter, and the path ends at the first '?' or '#', leaving
 * those parts for the query and fragment stages.
 */
namespace system
{
	/// <summary>
	/// Splits a URI into its parts, consuming the text of a ParserState from the left: scheme,
	/// delimiter, authority (user@host:port), path, ?query and #fragment. A text without a scheme is
	/// a relative URI, which only a relative or relative-or-absolute kind accepts.
	/// </summary>
	public class UriParseComponents : haxe.lang.HxObject
	{
		public UriParseComponents(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UriParseComponents()
		{
			global::system.UriParseComponents.__hx_ctor_system_UriParseComponents(this);
		}
		
		
		public static void __hx_ctor_system_UriParseComponents(global::system.UriParseComponents __hx_this)
		{
		}
		
		
		/// <summary>
		/// Throws a UriFormatException when the text is not a URI of the kind asked for.
		/// </summary>
		public static global::system.UriElements parseComponents(string uri, global::system.UriKind kind)
		{
			global::system.ParserState state = new global::system.ParserState(uri, kind);
			// The && operator short-circuits, so no later stage runs after a failure and
			// state.error holds the message of the stage that failed.
			bool ok = ( global::system.UriParseComponents.parseScheme(state) && global::system.UriParseComponents.parseAuthority(state) && global::system.UriParseComponents.parsePath(state) && global::system.UriParseComponents.parseQuery(state) && global::system.UriParseComponents.parseFragment(state) );
			if (!ok)
			{
				throw haxe.lang.HaxeException.wrap(new global::momo.cs.errors.UriFormatException(state.error, default(global::momo.cs.errors.CsException)));
			}
			
			return state.elements;
		}
		
		
		/// <summary>
		/// A scheme is a letter followed by letters, digits, '+', '-' or '.', then ':'. A single letter
		/// before ':' is a drive letter, not a scheme.
		/// </summary>
		public static bool parseScheme(global::system.ParserState state)
		{
			string s = state.remaining;
			int i = 0;
			while (( i < s.Length ) && ( char.IsLetterOrDigit(s[i]) && ( s[i] < 128 ) || ( ( i > 0 ) && ( ( s[i] == '+' ) || ( s[i] == '-' ) || ( s[i] == '.' ) ) ) ))
			{
				i++;
			}
			
			// The test i > 1 needs two or more characters, so "C:\dir" has i=1 and counts as
			// having no scheme. The first character must also be a letter, so "1a:x" has no
			// scheme.
			bool hasScheme = ( ( i > 1 ) && ( i < s.Length ) && ( s[i] == ':' ) && char.IsLetter(s[0]) );
			if (!hasScheme)
			{
				// Without a scheme nothing is consumed. The absolute kind fails, and any other
				// kind passes the whole text on to the path, query and fragment stages.
				if (( state.kind == global::system.UriKind.absolute ))
				{
					state.error = "Invalid URI: The format of the URI could not be determined.";
					return false;
				}
				
				return true;
			}
			
			if (( state.kind == global::system.UriKind.relative ))
			{
				state.error = "A relative URI cannot be created because the 'uriString' parameter represents an absolute URI.";
				return false;
			}
			
			// The scheme is stored lowercased, so "HTTP" becomes "http".
			state.elements.scheme = s.Substring(0, i).ToLowerInvariant();
			state.elements.isAbsoluteUri = true;
			// After "://" the remainder starts three characters past the colon. Otherwise only the
			// ':' is dropped, so "mailto:x" keeps "x" for the path.
			if (s.Substring(i).StartsWith(global::system.Uri.SCHEME_DELIMITER))
			{
				state.elements.delimiter = global::system.Uri.SCHEME_DELIMITER;
				state.remaining = s.Substring(( i + 3 ));
			}
			else
			{
				state.elements.delimiter = ":";
				state.remaining = s.Substring(( i + 1 ));
			}
			
			return true;
		}
		
		
		/// <summary>
		/// After "://": user info up to '@', the host (an IPv6 host in brackets) and a port after ':'.
		/// </summary>
		public static bool parseAuthority(global::system.ParserState state)
		{
			if (( state.elements.delimiter != global::system.Uri.SCHEME_DELIMITER ))
			{
				return true;
			}
			
			string s = state.remaining;
			int end = 0;
			// The authority runs up to the first '/', '?' or '#', or to the end of the text.
			while (( end < s.Length ) && ( s[end] != '/' ) && ( s[end] != '?' ) && ( s[end] != '#' ))
			{
				end++;
			}
			
			string authority = s.Substring(0, end);
			state.remaining = s.Substring(end);
			// LastIndexOf lets the user part itself contain '@': for "a@b@host" the user is "a@b"
			// and the host text is "host".
			int at = authority.LastIndexOf('@');
			if (( at >= 0 ))
			{
				state.elements.user = authority.Substring(0, at);
				authority = authority.Substring(( at + 1 ));
			}
			
			int portStart = -1;
			if (authority.StartsWith("["))
			{
				// For "[::1]:8080" the host keeps its brackets as "[::1]", and the port text
				// starts after the ':' that must directly follow ']'.
				int close = authority.IndexOf(']');
				if (( close < 0 ))
				{
					state.error = "Invalid URI: The hostname could not be parsed.";
					return false;
				}
				
				state.elements.host = authority.Substring(0, ( close + 1 ));
				if (( ( close + 1 ) < authority.Length ))
				{
					if (( authority[( close + 1 )] != ':' ))
					{
						state.error = "Invalid URI: The hostname could not be parsed.";
						return false;
					}
					
					portStart = ( close + 2 );
				}
			}
			else
			{
				// The first ':' splits host from port. An unbracketed "a:b:c" therefore gives host
				// "a" and port text "b:c", which the digit check rejects.
				int colon = authority.IndexOf(':');
				state.elements.host = ( ( colon < 0 ) ? authority : authority.Substring(0, colon) );
				if (( colon >= 0 ))
				{
					portStart = ( colon + 1 );
				}
			}
			
			if (( portStart >= 0 ))
			{
				string port = authority.Substring(portStart);
				int value = 0;
				// The port must be one to five digits, which also keeps value small while it is
				// built. For example, "99999" parses to 99999 and then fails the 65535 test, while
				// "080" gives 80.
				if (( ( port.Length == 0 ) || ( port.Length > 5 ) ))
				{
					state.error = "Invalid URI: Invalid port specified.";
					return false;
				}
				
				foreach (char c in port)
				{
					if (( ( c < '0' ) || ( c > '9' ) ))
					{
						state.error = "Invalid URI: Invalid port specified.";
						return false;
					}
					
					value = ( ( value * 10 ) + ( c - '0' ) );
				}
				
				if (( value > 65535 ))
				{
					state.error = "Invalid URI: Invalid port specified.";
					return false;
				}
				
				state.elements.port = value;
			}
			
			if (( ( state.elements.host.Length == 0 ) && ( state.elements.scheme != global::system.Uri.URI_SCHEME_FILE ) ))
			{
				state.error = "Invalid URI: The hostname could not be parsed.";
				return false;
			}
			
			// The host is lowercased after the empty check, so the stored host is always
			// lowercase, including bracketed IPv6 text.
			state.elements.host = state.elements.host.ToLowerInvariant();
			return true;
		}
		
		
		public static bool parsePath(global::system.ParserState state)
		{
			string s = state.remaining;
			int end = 0;
			while (( end < s.Length ) && ( s[end] != '?' ) && ( s[end] != '#' ))
			{
				end++;
			}
			
			// The path may be empty. Without a scheme it holds everything before '?' or '#', so
			// "a/b?q" gives path "a/b".
			state.elements.path = s.Substring(0, end);
			state.remaining = s.Substring(end);
			return true;
		}
		
		
		public static bool parseQuery(global::system.ParserState state)
		{
			string s = state.remaining;
			if (!s.StartsWith("?"))
			{
				return true;
			}
			
			int end = s.IndexOf('#');
			if (( end < 0 ))
			{
				end = s.Length;
			}
			
			// The query excludes the leading '?' and stops before '#': "?x=1#top" gives query
			// "x=1" and leaves "#top" for the fragment stage.
			state.elements.query = s.Substring(1, ( end - 1 ));
			state.remaining = s.Substring(end);
			return true;
		}
		
		
		public static bool parseFragment(global::system.ParserState state)
		{
			string s = state.remaining;
			if (s.StartsWith("#"))
			{
				// The fragment is everything after the first remaining '#', including any further
				// '#' characters.
				state.elements.fragment = s.Substring(1);
				state.remaining = "";
			}
			
			return true;
		}
		
	}
}
