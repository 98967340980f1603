/*
 * Maps URI scheme names to parser objects and rebuilds chosen parts of a URI as text. A static
 * table, built once by createDefaults and read by getParser, holds one parser per built-in scheme
 * together with its default port. getComponents checks the format and component flags and then
 * hands off to getComponentsHelper. That method reparses the URI's original string with
 * UriParseComponents and settles which scheme and default port apply. It then returns either a
 * single component or several joined together, sending path, query and fragment through
 * UriHelper.formatAbsolute. The remaining overrides expose fields and methods to the Haxe
 * runtime's reflection, keyed by field-name hash.
 */
using haxe.lang;
using momo.cs.errors;
using momo.cs.text;

namespace system
{
	/// <summary>
	/// _scheme_name and _default_port decide which scheme each URI is checked against and which
	/// port counts as implied, and therefore is not printed.
	/// </summary>
	public class UriParser : haxe.lang.HxObject
	{
		
		/// <summary>
		/// Skips all field setup, so _default_port keeps the int default and _scheme_name stays
		/// null until they are assigned.
		/// </summary>
		public UriParser(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UriParser()
		{
			global::system.UriParser.__hx_ctor_system_UriParser(this);
		}
		
		
		/// <summary>
		/// Shared initializer that subclasses call before their own setup. It only sets the default
		/// port to 0, leaving the scheme name null, and getComponentsHelper treats a null scheme
		/// like "*".
		/// </summary>
		public static void __hx_ctor_system_UriParser(global::system.UriParser __hx_this)
		{
			__hx_this._default_port = 0;
		}
		
		
		/// <summary>
		/// Builds the scheme table at most once. After the first call has published _table, later
		/// calls return immediately. Each entry pairs a scheme with its default port. Where -1 is
		/// given, getComponentsHelper's test that a port is non-negative and different from the
		/// default means any port parsed from the URI is printed.
		/// </summary>
		public static void createDefaults()
		{
			if (global::system.UriParser._table != default(global::haxe.ds.StringMap<object>))
			{
				return;
			}
			
			// The map is filled while it is still local, so _table is published only once every
			// scheme is already in it.
			global::haxe.ds.StringMap<object> table = new global::haxe.ds.StringMap<object>();
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_FILE, ((int) (-1) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_FTP, ((int) (21) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_GOPHER, ((int) (70) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_HTTP, ((int) (80) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_HTTPS, ((int) (443) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_WS, ((int) (80) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_WSS, ((int) (443) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_MAILTO, ((int) (25) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_NET_PIPE, ((int) (-1) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_NET_TCP, ((int) (-1) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_NEWS, ((int) (-1) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), global::system.Uri.URI_SCHEME_NNTP, ((int) (119) ));
			global::system.UriParser.internalRegister(table, new global::system.DefaultUriParser(default(string)), "ldap", ((int) (389) ));
			object l = global::system.UriParser._lock_object;
			// The new map is stored only if _table is still null, so an already published table is
			// never replaced.
			if (global::system.UriParser._table == default(global::haxe.ds.StringMap<object>))
			{
				global::system.UriParser._table = table;
			}
			
			table = null;
		}
		
		
		/// <summary>
		/// Sets the scheme name and port on the given parser, then stores that parser in the table
		/// only if it is a GenericUriParser. Any other parser is represented in the table by a new
		/// DefaultUriParser carrying the same scheme and port. onRegister is still called on the
		/// parser that was passed in, after the table entry exists. Registering a scheme a second
		/// time overwrites its earlier entry through StringMap.set.
		/// </summary>
		public static void internalRegister(global::haxe.ds.StringMap<object> table, global::system.UriParser uriParser, string schemeName, int defaultPort)
		{
			uriParser.set_schemeName(schemeName);
			uriParser.set_defaultPort(defaultPort);
			if (((global::system.UriParser) (uriParser) ) is global::system.GenericUriParser)
			{
				table.@set(schemeName, ((object) (uriParser) ));
			}
			else
			{
				global::system.DefaultUriParser defUriParser = new global::system.DefaultUriParser(default(string));
				defUriParser.set_schemeName(schemeName);
				defUriParser.set_defaultPort(defaultPort);
				table.@set(schemeName, ((object) (defUriParser) ));
			}
			
			uriParser.onRegister(schemeName, defaultPort);
		}
		
		
		/// <summary>
		/// A null name returns null without building the table. Otherwise the defaults are built if
		/// needed and the lookup uses the lower-cased name, so "HTTP" and "http" reach the same
		/// entry.
		/// </summary>
		public static global::system.UriParser getParser(string schemeName)
		{
			if (schemeName == default(string))
			{
				return default(global::system.UriParser);
			}
			
			global::system.UriParser.createDefaults();
			string lowered = schemeName.ToLowerInvariant();
			return ((global::system.UriParser) (((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::system.UriParser._table) )))).@get(lowered).value ) );
		}
		
		
		/// <summary>
		/// Checks the arguments before any parsing. format must lie in the range 1 to 3, as tested
		/// with UriFormat_Impl_.less and more; otherwise ArgumentOutOfRangeException is thrown. The
		/// int.MinValue flag may only be passed by itself. For a relative URI it returns the
		/// original string through UriHelper.formatRelative. For an absolute URI the flag is
		/// widened to cover every basic component.
		/// </summary>
		public virtual string getComponents(global::system.Uri uri, int components, int format)
		{
			if (global::system._UriFormat.UriFormat_Impl_.less(format, 1) || global::system._UriFormat.UriFormat_Impl_.more(format, 3))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException("format", ((string) (null) ), ((momo.cs.errors.CsException) (null) )));
			}
			
			if (global::system._UriComponents.UriComponents_Impl_.notEquals(global::system._UriComponents.UriComponents_Impl_.and(components, ((int) (-2147483648) )), ((object) (0) )))
			{
				if (global::system._UriComponents.UriComponents_Impl_.notEquals(components, ((object) (-2147483648) )))
				{
					throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException("components", "UriComponents.SerializationInfoString must not be combined with other UriComponents.", ((momo.cs.errors.CsException) (null) )));
				}
				
				if (!( uri.get_isAbsoluteUri() ))
				{
					return global::system.UriHelper.formatRelative(uri.get_originalString(), "", format);
				}
				
				// Example: -2147483648 | 127 gives -2147483521. That value matches none of
				// getComponentsHelper's single-component cases, so it reaches the default branch
				// with flags 1, 2, 4, 8, 16, 32 and 64 all set.
				components = global::system._UriComponents.UriComponents_Impl_.or(components, 127);
			}
			
			return this.getComponentsHelper(uri, components, format);
		}
		
		
		/// <summary>
		/// Reparses the trimmed original string as absolute on every call, instead of reading
		/// stored parts from uri. It then decides the scheme and default port. A parser with no
		/// scheme, or with "*", takes the parsed scheme and its default from Uri.getDefaultPort. A
		/// parser with a named scheme throws SystemException when the CsString comparison finds
		/// that name differs from the parsed one.
		/// </summary>
		public virtual string getComponentsHelper(global::system.Uri uri, int components, int format)
		{
			global::system.UriElements elements = global::system.UriParseComponents.parseComponents(uri.get_originalString().Trim(), global::system.UriKind.absolute);
			string uriParserSchemeName = this._scheme_name;
			int uriParserDefaultPort = this._default_port;
			if (( (uriParserSchemeName == default(string)) || ((uriParserSchemeName == "*")) ))
			{
				uriParserSchemeName = elements.scheme;
				uriParserDefaultPort = global::system.Uri.getDefaultPort(uriParserSchemeName);
			}
			else if (momo.cs._CsString.CsString_Impl_.compare(uriParserSchemeName, elements.scheme, ((haxe.lang.Null<bool>) (new haxe.lang.Null<bool>(true, true)) ), ((haxe.lang.Null<int>) (default(haxe.lang.Null<int>)) ), ((haxe.lang.Null<int>) (default(haxe.lang.Null<int>)) )) != 0)
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.SystemException(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("URI Parser: scheme mismatch: ", ((string) (uriParserSchemeName) )), " vs. "), ((string) (elements.scheme) )), ((momo.cs.errors.CsException) (null) )));
			}
			
			// formatFlags records three facts about the URI that formatAbsolute receives for path,
			// query and fragment: whether characters need normalizing, whether the user escaped
			// the URI, and whether the host is non-empty.
			int formatFlags = 0;
			if (global::system.UriHelper.hasCharactersToNormalize(uri.get_originalString()))
			{
				formatFlags |= global::system._UriHelper.FormatFlags_Impl_.HAS_URI_CHARACTERS_TO_NORMALIZE;
			}
			
			if (uri.get_userEscaped())
			{
				formatFlags |= global::system._UriHelper.FormatFlags_Impl_.USER_ESCAPED;
			}
			
			if (!momo.cs._CsString.CsString_Impl_.isNullOrEmpty(elements.host))
			{
				formatFlags |= global::system._UriHelper.FormatFlags_Impl_.HAS_HOST;
			}
			
			// An int.MinValue passed straight to this method, rather than through getComponents,
			// is read as 127, which is every flag from 1 to 64.
			if (components == int.MinValue)
			{
				components = 127;
			}
			
			// A value equal to exactly one flag returns that component alone, without separators.
			// Any other value, including every combination of flags, goes to the default branch.
			switch (components)
			{
				case 1:
				{
					return uriParserSchemeName;
				}
				
				
				// A URI with no user part gives "" here, never null.
				case 2:
				{
					string uriUserInfo = elements.user;
					if (uriUserInfo != default(string))
					{
						return uriUserInfo;
					}
					
					return "";
				}
				
				
				case 4:
				{
					return elements.host;
				}
				
				
				// The port is returned only when one was parsed (non-negative) and it differs from
				// the default. Example: port 8080 with default 80 gives "8080", and port 80 gives
				// "". With a default of -1, any parsed port is returned.
				case 8:
				{
					int port = elements.port;
					if (( (port >= 0) && ((port != uriParserDefaultPort)) ))
					{
						return Std.@string(((object) (port) ));
					}
					
					return "";
				}
				
				
				// The leading "/" is removed for every scheme other than Uri.URI_SCHEME_MAILTO and
				// Uri.URI_SCHEME_NEWS, so "/a/b" becomes "a/b" before formatting.
				case 16:
				{
					string str = elements.path;
					if ((!( string.Equals(uriParserSchemeName, global::system.Uri.URI_SCHEME_MAILTO) ) && !( string.Equals(uriParserSchemeName, global::system.Uri.URI_SCHEME_NEWS) )))
					{
						str = this.ignoreFirstCharIf(elements.path, "/");
					}
					
					return global::system.UriHelper.formatAbsolute(str, uriParserSchemeName, 16, format, ((haxe.lang.Null<int>) (new haxe.lang.Null<int>(formatFlags, true)) ));
				}
				
				
				case 32:
				{
					return global::system.UriHelper.formatAbsolute(elements.query, uriParserSchemeName, 32, format, ((haxe.lang.Null<int>) (new haxe.lang.Null<int>(formatFlags, true)) ));
				}
				
				
				case 64:
				{
					return global::system.UriHelper.formatAbsolute(elements.fragment, uriParserSchemeName, 64, format, ((haxe.lang.Null<int>) (new haxe.lang.Null<int>(formatFlags, true)) ));
				}
				
				
				// Unlike flag 8, this always yields a number, falling back to the default port
				// when the URI has none.
				case 128:
				{
					if (elements.port >= 0)
					{
						return Std.@string(((object) (elements.port) ));
					}
					
					return Std.@string(((object) (uriParserDefaultPort) ));
				}
				
				
				// Appends each selected part in URI order: scheme and delimiter, user and "@",
				// host, port, path, "?" and query, "#" and fragment. A user, query or fragment
				// that is null is left out together with its separator.
				default:
				{
					momo.cs.text.CsStringBuilder uriStr = new momo.cs.text.CsStringBuilder(((object) (default(object)) ));
					if (global::system._UriComponents.UriComponents_Impl_.notEquals(global::system._UriComponents.UriComponents_Impl_.and(components, 1), ((object) (0) )))
					{
						string scheme = default(string);
						if (uriParserSchemeName != default(string))
						{
							scheme = uriParserSchemeName;
						}
						else
						{
							scheme = Std.@string(((object) (uriParserSchemeName) ));
						}
						
						uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, scheme);
						object delim = elements.delimiter;
						string delimyStr = default(string);
						if (delim is string)
						{
							delimyStr = haxe.lang.Runtime.toString(delim);
						}
						else
						{
							delimyStr = Std.@string(delim);
						}
						
						uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, delimyStr);
					}
					
					if (global::system._UriComponents.UriComponents_Impl_.notEquals(global::system._UriComponents.UriComponents_Impl_.and(components, 2), ((object) (0) )))
					{
						string uriUserInfo = elements.user;
						if (uriUserInfo != default(string))
						{
							object user = elements.user;
							string userStr = default(string);
							if (user is string)
							{
								userStr = haxe.lang.Runtime.toString(user);
							}
							else
							{
								userStr = Std.@string(user);
							}
							
							uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, userStr);
							string atchar = default(string);
							atchar = "@";
							uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, atchar);
						}
					}
					
					if (global::system._UriComponents.UriComponents_Impl_.notEquals(global::system._UriComponents.UriComponents_Impl_.and(components, 4), ((object) (0) )))
					{
						object uriHost = elements.host;
						string hostStr = default(string);
						if (uriHost is string)
						{
							hostStr = haxe.lang.Runtime.toString(uriHost);
						}
						else
						{
							hostStr = Std.@string(uriHost);
						}
						
						uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, hostStr);
					}
					
					// Flag 128 always writes a colon and a port, using the default port when none
					// was parsed. Flag 8 below writes them only for a parsed port that is not the
					// default.
					if (global::system._UriComponents.UriComponents_Impl_.notEquals(global::system._UriComponents.UriComponents_Impl_.and(components, 128), ((object) (0) )))
					{
						string colonChar = default(string);
						colonChar = ":";
						uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, colonChar);
						if (elements.port >= 0)
						{
							object uriPort = elements.port;
							string portStr = default(string);
							if (uriPort is string)
							{
								portStr = haxe.lang.Runtime.toString(uriPort);
							}
							else
							{
								portStr = Std.@string(uriPort);
							}
							
							uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, portStr);
						}
						else
						{
							string defPortStr = default(string);
							defPortStr = Std.@string(((object) (uriParserDefaultPort) ));
							uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, defPortStr);
						}
					}
					
					if (global::system._UriComponents.UriComponents_Impl_.notEquals(global::system._UriComponents.UriComponents_Impl_.and(components, 8), ((object) (0) )))
					{
						int uriPort = elements.port;
						if (( (uriPort >= 0) && ((uriPort != uriParserDefaultPort)) ))
						{
							string colonChar = default(string);
							colonChar = ":";
							uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, colonChar);
							object port = elements.port;
							string portStr = default(string);
							if (port is string)
							{
								portStr = haxe.lang.Runtime.toString(port);
							}
							else
							{
								portStr = Std.@string(port);
							}
							
							uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, portStr);
						}
					}
					
					if (global::system._UriComponents.UriComponents_Impl_.notEquals(global::system._UriComponents.UriComponents_Impl_.and(components, 16), ((object) (0) )))
					{
						// A "/" is inserted before a path that is empty or does not begin with
						// one, but only when the URI used Uri.SCHEME_DELIMITER. The path itself
						// then goes to formatAbsolute with its own leading slash kept, unlike in
						// case 16.
						string uriPath = elements.path;
						if (global::system._UriComponents.UriComponents_Impl_.notEquals(global::system._UriComponents.UriComponents_Impl_.and(components, 48), ((object) (0) )))
						{
							if (( (uriPath.Length == 0) || (!( uriPath.StartsWith("/") )) ))
							{
								if (string.Equals(elements.delimiter, global::system.Uri.SCHEME_DELIMITER))
								{
									string defaulting = default(string);
									defaulting = "/";
									uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, defaulting);
								}
							}
						}
						
						object obj = global::system.UriHelper.formatAbsolute(uriPath, uriParserSchemeName, 16, format, ((haxe.lang.Null<int>) (new haxe.lang.Null<int>(formatFlags, true)) ));
						string objectStr = default(string);
						if (obj is string)
						{
							objectStr = haxe.lang.Runtime.toString(obj);
						}
						else
						{
							objectStr = Std.@string(obj);
						}
						
						uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, objectStr);
					}
					
					// A null query adds nothing. An empty but non-null query still adds "?". The
					// fragment below follows the same rule with "#".
					if (global::system._UriComponents.UriComponents_Impl_.notEquals(global::system._UriComponents.UriComponents_Impl_.and(components, 32), ((object) (0) )))
					{
						string uriQuery = elements.query;
						if (uriQuery != default(string))
						{
							string questionChar = default(string);
							questionChar = "?";
							uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, questionChar);
							object obj = global::system.UriHelper.formatAbsolute(uriQuery, uriParserSchemeName, 32, format, ((haxe.lang.Null<int>) (new haxe.lang.Null<int>(formatFlags, true)) ));
							string objectStr = default(string);
							if (obj is string)
							{
								objectStr = haxe.lang.Runtime.toString(obj);
							}
							else
							{
								objectStr = Std.@string(obj);
							}
							
							uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, objectStr);
						}
					}
					
					if (global::system._UriComponents.UriComponents_Impl_.notEquals(global::system._UriComponents.UriComponents_Impl_.and(components, 64), ((object) (0) )))
					{
						string uriFragment = elements.fragment;
						if (uriFragment != default(string))
						{
							string poundChar = default(string);
							poundChar = "#";
							uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, poundChar);
							object obj = global::system.UriHelper.formatAbsolute(uriFragment, uriParserSchemeName, 64, format, ((haxe.lang.Null<int>) (new haxe.lang.Null<int>(formatFlags, true)) ));
							string objectStr = default(string);
							if (obj is string)
							{
								objectStr = haxe.lang.Runtime.toString(obj);
							}
							else
							{
								objectStr = Std.@string(obj);
							}
							
							uriStr._buffer = haxe.lang.Runtime.concat(uriStr._buffer, objectStr);
						}
					}
					
					return uriStr._buffer;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// internalRegister calls this hook after the table entry is stored. Here it does nothing,
		/// and subclasses may override it.
		/// </summary>
		public virtual void onRegister(string schemeName, int defaultPort)
		{
		}
		
		
		/// <summary>
		/// Removes c only if it equals the first character, and only once. ("/x", "/") gives "x",
		/// ("x", "/") gives "x", and ("", "/") gives "". s must not be null, because its Length is
		/// read first.
		/// </summary>
		public virtual string ignoreFirstCharIf(string s, string c)
		{
			if (s.Length == 0)
			{
				return "";
			}
			
			if (string.Equals(haxe.lang.StringExt.charAt(s, 0), c))
			{
				return haxe.lang.StringExt.substring(s, 1, default(haxe.lang.Null<int>));
			}
			
			return s;
		}
		
		
		/// <summary>
		/// Like the other setters, this returns the assigned value and does no checking, so any
		/// port, including a negative one, is stored as given.
		/// </summary>
		public virtual string set_schemeName(string value)
		{
			this._scheme_name = value;
			return value;
		}
		
		
		public virtual int get_defaultPort()
		{
			return this._default_port;
		}
		
		
		public virtual int set_defaultPort(int value)
		{
			this._default_port = value;
			return value;
		}
		
		
		/// <summary>
		/// Handles numeric writes made through reflection. One hash writes _default_port directly,
		/// and the other goes through set_defaultPort. The int cast truncates the double, so 80.9
		/// stores 80.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 34209246:
				{
					this._default_port = ((int) (value) );
					return value;
				}
				
				
				case 471563490:
				{
					this.set_defaultPort(((int) (value) ));
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Handles object-valued writes made through reflection, converting with Runtime.toString
		/// or Runtime.toInt. The schemeName and defaultPort cases go through their setters, while
		/// the underscore fields are written directly. Any hash not listed here is passed to
		/// HxObject.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 159200528:
				{
					this.set_schemeName(haxe.lang.Runtime.toString(value));
					return value;
				}
				
				
				case 34209246:
				{
					this._default_port = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 2088334822:
				{
					this._scheme_name = haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 471563490:
				{
					this.set_defaultPort(((int) (global::haxe.lang.Runtime.toInt(value)) ));
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, field and property hashes return
		/// the current value, and unknown hashes are deferred to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1489547653:
				{
					return new haxe.lang.Closure(this, "set_defaultPort", 1489547653);
				}
				
				
				case 1560097913:
				{
					return new haxe.lang.Closure(this, "get_defaultPort", 1560097913);
				}
				
				
				case 529704397:
				{
					return new haxe.lang.Closure(this, "set_schemeName", 529704397);
				}
				
				
				case 1211098289:
				{
					return new haxe.lang.Closure(this, "ignoreFirstCharIf", 1211098289);
				}
				
				
				case 777419426:
				{
					return new haxe.lang.Closure(this, "onRegister", 777419426);
				}
				
				
				case 2004222938:
				{
					return new haxe.lang.Closure(this, "getComponentsHelper", 2004222938);
				}
				
				
				case 915476812:
				{
					return new haxe.lang.Closure(this, "getComponents", 915476812);
				}
				
				
				case 34209246:
				{
					return this._default_port;
				}
				
				
				case 2088334822:
				{
					return this._scheme_name;
				}
				
				
				case 471563490:
				{
					return this.get_defaultPort();
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the default port as a double for numeric reads made through reflection, either
		/// from the field or through get_defaultPort.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 34209246:
				{
					return ((double) (this._default_port) );
				}
				
				
				case 471563490:
				{
					return ((double) (this.get_defaultPort()) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic calls convert each dynargs entry to the type of the matching parameter.
		/// onRegister returns nothing, so its case breaks out and the method returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1489547653:
				{
					return this.set_defaultPort(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1560097913:
				{
					return this.get_defaultPort();
				}
				
				
				case 529704397:
				{
					return this.set_schemeName(haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1211098289:
				{
					return this.ignoreFirstCharIf(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 777419426:
				{
					this.onRegister(haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 2004222938:
				{
					return this.getComponentsHelper(((global::system.Uri) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
				}
				
				
				case 915476812:
				{
					return this.getComponents(((global::system.Uri) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the reflective names, both the property names and their backing fields, before the
		/// base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("schemeName");
			baseArr.push("_default_port");
			baseArr.push("_scheme_name");
			baseArr.push("defaultPort");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Set once by the static constructor to an empty DynamicObject.
		/// </summary>
		public static object _lock_object;
		
		/// <summary>
		/// Null until createDefaults publishes it. Each key is a scheme name as registered, and
		/// each value is a parser object.
		/// </summary>
		public static global::haxe.ds.StringMap<object> _table;
		
		/// <summary>
		/// null or "*" makes getComponentsHelper take each URI's own scheme. Any other value must
		/// match the parsed scheme.
		/// </summary>
		public string _scheme_name;
		
		/// <summary>
		/// 0 after the shared initializer. It is compared with parsed ports to decide whether a
		/// port is printed.
		/// </summary>
		public int _default_port;
		
		/// <summary>
		/// Runs once, before the type is first used, so _lock_object is set before createDefaults
		/// can read it.
		/// </summary>
		static UriParser()
		{
			global::system.UriParser._lock_object = new haxe.lang.DynamicObject(((int[]) (new int[]{}) ), ((object[]) (new object[]{}) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ));
		}
		
	}
	
	
}
