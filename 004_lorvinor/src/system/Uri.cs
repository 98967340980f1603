namespace system
{
	/// <summary>
	/// A URI as written, checked against the UriKind asked for. Its absolute form is built by the
	/// UriParser registered for its scheme (any scheme when none is).
	/// </summary>
	public class Uri : haxe.lang.HxObject
	{
		public static string SCHEME_DELIMITER = "://";
		
		public static string URI_SCHEME_FILE = "file";
		
		public static string URI_SCHEME_FTP = "ftp";
		
		public static string URI_SCHEME_GOPHER = "gopher";
		
		public static string URI_SCHEME_HTTP = "http";
		
		public static string URI_SCHEME_HTTPS = "https";
		
		public static string URI_SCHEME_WS = "ws";
		
		public static string URI_SCHEME_WSS = "wss";
		
		public static string URI_SCHEME_MAILTO = "mailto";
		
		public static string URI_SCHEME_NET_PIPE = "net.pipe";
		
		public static string URI_SCHEME_NET_TCP = "net.tcp";
		
		public static string URI_SCHEME_NEWS = "news";
		
		public static string URI_SCHEME_NNTP = "nntp";
		
		public Uri(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// With baseUri, relativeUri (or else uriString) is resolved against it. A null kind reads the
		/// text as absolute. The last argument is taken for the callers' signature; no caller passes one.
		/// </summary>
		public Uri(string uriString, global::system.UriKind uriKind, global::system.Uri baseUri, global::system.Uri relativeUri, haxe.lang.Function unused)
		{
			global::system.Uri.__hx_ctor_system_Uri(this, uriString, uriKind, baseUri, relativeUri);
		}
		
		
		public static void __hx_ctor_system_Uri(global::system.Uri __hx_this, string uriString, global::system.UriKind uriKind, global::system.Uri baseUri, global::system.Uri relativeUri)
		{
			if (( baseUri != default(global::system.Uri) ))
			{
				string relative = ( ( relativeUri != default(global::system.Uri) ) ? relativeUri.get_originalString() : uriString );
				uriString = new global::System.Uri(new global::System.Uri(baseUri.get_absoluteUri()), relative).AbsoluteUri;
				uriKind = global::system.UriKind.absolute;
			}
			
			if (( uriString == default(string) ))
			{
				throw haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentNullException("Value cannot be null.", "uriString", default(global::momo.cs.errors.CsException)));
			}
			
			__hx_this.originalString = uriString;
			__hx_this.elements = global::system.UriParseComponents.parseComponents(uriString.Trim(), ( ( uriKind != default(global::system.UriKind) ) ? uriKind : global::system.UriKind.absolute ));
		}
		
		
		public string originalString;
		
		public global::system.UriElements elements;
		
		public virtual string get_originalString()
		{
			return this.originalString;
		}
		
		
		public virtual bool get_isAbsoluteUri()
		{
			return this.elements.isAbsoluteUri;
		}
		
		
		/// <summary>
		/// Whether the text was taken as already escaped; this URI always escapes it itself.
		/// </summary>
		public virtual bool get_userEscaped()
		{
			return false;
		}
		
		
		/// <summary>
		/// All parts, escaped. A relative URI has no absolute form.
		/// </summary>
		public virtual string get_absoluteUri()
		{
			if (!( this.get_isAbsoluteUri() ))
			{
				throw haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("This operation is not supported for a relative URI."));
			}
			
			global::system.UriParser parser = global::system.UriParser.getParser(this.elements.scheme);
			if (( parser == default(global::system.UriParser) ))
			{
				parser = new global::system.DefaultUriParser(default(string));
			}
			
			return parser.getComponents(this, 127, 1);
		}
		
		
		/// <summary>
		/// The port of the scheme's registered parser, or -1 for a scheme without one.
		/// </summary>
		public static int getDefaultPort(string scheme)
		{
			global::system.UriParser parser = global::system.UriParser.getParser(scheme);
			return ( ( parser == default(global::system.UriParser) ) ? -1 : parser.get_defaultPort() );
		}
		
		
		public override string ToString()
		{
			return this.originalString;
		}
		
	}
}
