/*
 * Models STOMP frames and their headers on top of the haxe runtime library. StompHeaderCollection
 * wraps a StringMap<object>, and each frame class passes one to StompFrameBase during
 * construction. Each frame class reports a command code through get_command, and
 * StompCommand_Impl_.getName turns that code into the frame name. StompConnectFrame writes the
 * "host" and "accept-version" headers into its collection, and StompErrorFrame reads "message"
 * back from it. Each class also answers dynamic access through __hx_getField, __hx_setField and
 * __hx_invokeField, which switch on an integer hash and pass unknown hashes to the base class.
 */
namespace messaging.stomp
{
	/// <summary>
	/// String-keyed header map: the indexer, getHeader, __set, containsKey and remove all work on
	/// the single _headers map.
	/// </summary>
	public class StompHeaderCollection : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves _headers unset, so __hx_ctor_messaging_stomp_StompHeaderCollection or
		/// __hx_setField must assign it before any header is read or written.
		/// </summary>
		public StompHeaderCollection(haxe.lang.EmptyObject empty)
		{
		}
		
		public StompHeaderCollection(global::haxe.ds.StringMap<object> headers)
		{
			global::messaging.stomp.StompHeaderCollection.__hx_ctor_messaging_stomp_StompHeaderCollection(this, headers);
		}
		
		
		/// <summary>
		/// Static initializer kept apart from the constructor so that the same setup can be run on
		/// an instance made with the EmptyObject constructor.
		/// </summary>
		public static void __hx_ctor_messaging_stomp_StompHeaderCollection(global::messaging.stomp.StompHeaderCollection __hx_this, global::haxe.ds.StringMap<object> headers)
		{
			// A null argument becomes a new empty map, so this initializer never leaves _headers
			// null; a non-null map is kept by reference, so writes through this collection show up
			// in the caller's map.
			__hx_this._headers = ( (( headers == default(global::haxe.ds.StringMap<object>) )) ? (new global::haxe.ds.StringMap<object>()) : (headers) );
		}
		
		
		/// <summary>
		/// Reading a missing key yields null through getHeader rather than throwing; writing goes
		/// through __set.
		/// </summary>
		public string this[string index]
		{
			get
			{
				return this.__get(index);
			}
			set
			{
				this.__set(index, value);
			}
		}
		
		
		 public virtual string __get(string key) 
		{
			return this.getHeader(key);
		}
		
		
		 public virtual string __set(string key, string value) 
		{
			// _headers is viewed as an IMap<object, object> so that the CsDictionary helpers,
			// which take that type, can be applied to it.
			global::haxe.IMap<object, object> headers = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._headers)) );
			string key1 = key;
			// The key actually stored is the string form of what tryGetStructKey returns for the
			// passed key, not necessarily the passed key itself.
			key1 = global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetStructKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(headers)) ), key1));
			((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._headers) ))) ).@set(key1, value);
			// Returns the value just written, not the one it replaced.
			return value;
		}
		
		
		 public virtual bool containsKey(string key) 
		{
			return global::momo.cs._CsDictionary.CsDictionary_Impl_.containsKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._headers)) ), key);
		}
		
		
		 /// <summary>
		 /// Returns the bool from the CsDictionary remove helper; the map is changed in place.
		 /// </summary>
		 public virtual bool @remove(string key) 
		{
			return global::momo.cs._CsDictionary.CsDictionary_Impl_.@remove<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._headers)) ), key);
		}
		
		
		 /// <summary>
		 /// The one-element array acts as a box: the callback object holds the same array and
		 /// writes the found value into slot 0, which this method reads once tryGetValue returns
		 /// true. If tryGetValue returns false, the result is null, and so is a missing header read
		 /// through the indexer.
		 /// </summary>
		 public virtual string getHeader(string name) 
		{
			string[] value = new string[]{default(string)};
			if (global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetValue<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._headers)) ), name, new global::messaging.stomp.StompHeaderCollection_getHeader_90__Fun(value)))
			{
				return value[0];
			}
			
			
			return default(string);
		}
		
		
		/// <summary>
		/// Only _headers can be assigned by name here; the value is cast to a StringMap, and every
		/// other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (hash == 482388935)
			{
				this._headers = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Method hashes yield a Closure bound to this instance, so the method can be called later;
		/// the _headers hash returns the map itself.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2035716803:
				{
					return new global::haxe.lang.Closure(this, "getHeader", 2035716803);
				}
				
				
				case 76061764:
				{
					return new global::haxe.lang.Closure(this, "remove", 76061764);
				}
				
				
				case 609207488:
				{
					return new global::haxe.lang.Closure(this, "containsKey", 609207488);
				}
				
				
				case 1916009602:
				{
					return new global::haxe.lang.Closure(this, "__set", 1916009602);
				}
				
				
				case 1915412854:
				{
					return new global::haxe.lang.Closure(this, "__get", 1915412854);
				}
				
				
				case 482388935:
				{
					return this._headers;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Every argument is converted with Runtime.toString before the call; __set is the only one
		/// that reads two arguments, key then value.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 2035716803:
				{
					return this.getHeader(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 76061764:
				{
					return this.@remove(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 609207488:
				{
					return this.containsKey(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1916009602:
				{
					return this.__set(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 1915412854:
				{
					return this.__get(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pushes five names, starting with _headers, before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_headers");
			baseArr.push("values");
			baseArr.push("keys");
			baseArr.push("isReadOnly");
			baseArr.push("count");
			base.__hx_getFields(baseArr);
		}
		
		
		public global::haxe.ds.StringMap<object> _headers;
		
	}
}


namespace messaging.stomp
{
	/// <summary>
	/// Callback handed to tryGetValue in getHeader; it keeps a reference to getHeader's array so
	/// that the found value can be passed back.
	/// </summary>
	public class StompHeaderCollection_getHeader_90__Fun : global::haxe.lang.Function
	{
		public StompHeaderCollection_getHeader_90__Fun(string[] value) : base(1, 0)
		{
			this.value = value;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When the dynamic slot holds Runtime.undefined, the value arrived in the numeric slot
			// and its string form is stored instead; otherwise the dynamic argument is converted
			// to a string.
			string _value = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toString(__fn_float1)) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
			// Writes into the shared array, which is the only way the result reaches getHeader.
			this.value[0] = _value;
			return null;
		}
		
		
		public string[] value;
		
	}
}


namespace messaging.stomp
{
	/// <summary>
	/// Adds no behaviour: it passes the WebSocket connect and disconnect data types to
	/// StompConnection, together with the settings, sender, underlying WebSocket connection and
	/// additional-data provider it is given.
	/// </summary>
	public class StompOverWebSocketsConnection : global::messaging.stomp.StompConnection<global::messaging.websockets.WebSocketConnectData, global::messaging.websockets.WebSocketDisconnectData>, global::hxautofac.IInjectable, global::messaging.stomp.IStompOverWebSocketsConnection, global::messaging.stomp.IStompConnection<global::messaging.websockets.WebSocketConnectData, global::messaging.websockets.WebSocketDisconnectData>, global::messaging.IConnection<global::messaging.stomp.StompConnectData<global::messaging.websockets.WebSocketConnectData>, global::messaging.stomp.StompDisconnectData<global::messaging.websockets.WebSocketDisconnectData>>
	{
		public StompOverWebSocketsConnection(global::messaging.stomp.IStompSettings settings, global::messaging.stomp.IStompSender sender, global::messaging.websockets.IWebSocketConnection underlyingConnection, global::messaging.IAdditionalDataProvider additionalDataProvider) : base(typeof(global::messaging.websockets.WebSocketConnectData), typeof(global::messaging.websockets.WebSocketDisconnectData), settings, sender, underlyingConnection, additionalDataProvider)
		{
		}
		
		
	}
}


namespace messaging.stomp._StompCommand
{
	/// <summary>
	/// Holds only the static getName lookup for command codes.
	/// </summary>
	public sealed class StompCommand_Impl_
	{
		/// <summary>
		/// Maps a command code to its frame name. The order of the cases does not matter. Codes
		/// outside 0 to 14, such as 15 or -1, throw a wrapped NotImplementedException whose text
		/// ends with the code. The fixed codes the frame classes return must stay in this table: 6
		/// gives "ACK", 7 gives "NACK", 11 gives "CONNECTED" and 14 gives "ERROR".
		/// </summary>
		public static string getName(int this1)
		{
			switch (this1)
			{
				case 0:
				{
					return "SEND";
				}
				
				
				case 3:
				{
					return "BEGIN";
				}
				
				
				case 4:
				{
					return "COMMIT";
				}
				
				
				case 5:
				{
					return "ABORT";
				}
				
				
				case 6:
				{
					return "ACK";
				}
				
				
				case 7:
				{
					return "NACK";
				}
				
				
				case 2:
				{
					return "UNSUBSCRIBE";
				}
				
				
				case 13:
				{
					return "RECEIPT";
				}
				
				
				case 14:
				{
					return "ERROR";
				}
				
				
				case 1:
				{
					return "SUBSCRIBE";
				}
				
				
				case 12:
				{
					return "MESSAGE";
				}
				
				
				case 8:
				{
					return "DISCONNECT";
				}
				
				
				case 9:
				{
					return "CONNECT";
				}
				
				
				case 10:
				{
					return "STOMP";
				}
				
				
				case 11:
				{
					return "CONNECTED";
				}
				
				
				default:
				{
					throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException(global::haxe.lang.Runtime.concat("messaging.stomp.StompCommand.getName: ", global::haxe.lang.Runtime.toString(this1))));
				}
				
			}
			
		}
		
		
	}
}


namespace messaging.stomp.frames
{
	/// <summary>
	/// Frame whose command code is supplied by the caller instead of being fixed by the class.
	/// </summary>
	public class StompGenericFrame : global::messaging.stomp.frames.StompFrameBase
	{
		public StompGenericFrame(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public StompGenericFrame(global::haxe.lang.Null<int> command, global::messaging.stomp.StompHeaderCollection headers) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::messaging.stomp.frames.StompGenericFrame.__hx_ctor_messaging_stomp_frames_StompGenericFrame(this, command, headers);
		}
		
		
		public static void __hx_ctor_messaging_stomp_frames_StompGenericFrame(global::messaging.stomp.frames.StompGenericFrame __hx_this, global::haxe.lang.Null<int> command, global::messaging.stomp.StompHeaderCollection headers)
		{
			// _command is zeroed first and set only after StompFrameBase initialization, so
			// get_command returns 0 for as long as the base initializer runs.
			__hx_this._command = default(int);
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
			__hx_this._command = command.@value;
		}
		
		
		public override int get_command()
		{
			return this._command;
		}
		
		
		/// <summary>
		/// The numeric path casts the double to int, which truncates: 9.7 becomes 9.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (hash == 992332492)
			{
				this._command = ((int) (value) );
				return value;
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (hash == 992332492)
			{
				// The object path converts with Runtime.toInt, for values that arrive boxed rather
				// than as a double.
				this._command = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 124244322:
				{
					return new global::haxe.lang.Closure(this, "get_command", 124244322);
				}
				
				
				case 992332492:
				{
					return this._command;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Gives _command as a double for callers that use the numeric field path.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (hash == 992332492)
			{
				return ((double) (this._command) );
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Adds _command to the field list before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_command");
			base.__hx_getFields(baseArr);
		}
		
		
		public int _command;
		
	}
}


namespace messaging.stomp.frames
{
	/// <summary>
	/// Frame with the fixed code 11 ("CONNECTED"); its headers are used as given and not changed
	/// here.
	/// </summary>
	public class StompConnectedFrame : global::messaging.stomp.frames.StompFrameBase
	{
		public StompConnectedFrame(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public StompConnectedFrame(global::messaging.stomp.StompHeaderCollection headers) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::messaging.stomp.frames.StompConnectedFrame.__hx_ctor_messaging_stomp_frames_StompConnectedFrame(this, headers);
		}
		
		
		public static void __hx_ctor_messaging_stomp_frames_StompConnectedFrame(global::messaging.stomp.frames.StompConnectedFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers)
		{
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
		}
		
		
		public override int get_command()
		{
			return 11;
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			if (hash == 124244322)
			{
				return new global::haxe.lang.Closure(this, "get_command", 124244322);
			}
			
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
		/// <summary>
		/// Lists version, session and server as field names; this class has no members of its own
		/// behind those names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("version");
			baseArr.push("session");
			baseArr.push("server");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}


namespace messaging.stomp.frames
{
	/// <summary>
	/// Frame with the fixed NACK code; all header handling is inherited from StompAckBaseFrame.
	/// </summary>
	public class StompNAckFrame : global::messaging.stomp.frames.StompAckBaseFrame
	{
		public StompNAckFrame(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public StompNAckFrame(global::messaging.stomp.StompHeaderCollection headers) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::messaging.stomp.frames.StompNAckFrame.__hx_ctor_messaging_stomp_frames_StompNAckFrame(this, headers);
		}
		
		
		public static void __hx_ctor_messaging_stomp_frames_StompNAckFrame(global::messaging.stomp.frames.StompNAckFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers)
		{
			global::messaging.stomp.frames.StompAckBaseFrame.__hx_ctor_messaging_stomp_frames_StompAckBaseFrame(__hx_this, headers);
		}
		
		
		/// <summary>
		/// Fixed code 7, which getName maps to "NACK".
		/// </summary>
		public override int get_command()
		{
			return 7;
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			if (hash == 124244322)
			{
				return new global::haxe.lang.Closure(this, "get_command", 124244322);
			}
			
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
	}
}


namespace messaging.stomp.frames
{
	/// <summary>
	/// Frame for opening a session, whose code depends on the actualCommand argument.
	/// </summary>
	public class StompConnectFrame : global::messaging.stomp.frames.StompFrameBase
	{
		public StompConnectFrame(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public StompConnectFrame(global::messaging.stomp.StompHeaderCollection headers, global::haxe.lang.Null<int> actualCommand) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::messaging.stomp.frames.StompConnectFrame.__hx_ctor_messaging_stomp_frames_StompConnectFrame(this, headers, actualCommand);
		}
		
		
		public static void __hx_ctor_messaging_stomp_frames_StompConnectFrame(global::messaging.stomp.frames.StompConnectFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers, global::haxe.lang.Null<int> actualCommand)
		{
			__hx_this._command = default(int);
			// A missing actualCommand gives 10, which getName maps to "STOMP"; passing 9 gives
			// "CONNECT" instead.
			int _actualCommand = ( ( ! (actualCommand.hasValue) ) ? (10) : (actualCommand.@value) );
			// Base initialization runs before _command is assigned, as in StompGenericFrame, so
			// get_command returns 0 until it finishes.
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
			__hx_this._command = _actualCommand;
		}
		
		
		public override int get_command()
		{
			return this._command;
		}
		
		
		/// <summary>
		/// Looks up the version code in StompConstants.VERSION_VALUES and stores its string form
		/// under "accept-version"; the integer itself is not kept in any field.
		/// </summary>
		public virtual int set_acceptVersion(int value)
		{
			this.get_headers().__set("accept-version", global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.@get<int, object>(global::messaging.stomp.StompConstants.VERSION_VALUES, value).toDynamic()));
			return value;
		}
		
		
		/// <summary>
		/// Writes straight into the header collection, so reading "host" from get_headers() later
		/// gives this value.
		/// </summary>
		public virtual string set_host(string value)
		{
			this.get_headers().__set("host", value);
			return value;
		}
		
		
		/// <summary>
		/// Assigning acceptVersion by hash goes through set_acceptVersion, so the header is
		/// updated; _command is written directly with no header effect.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 219704560:
				{
					this.set_acceptVersion(((int) (value) ));
					return value;
				}
				
				
				case 992332492:
				{
					this._command = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// host can only be set on this object path, since its value is a string; acceptVersion and
		/// _command are accepted here too, after Runtime.toInt conversion.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 992332492:
				{
					this._command = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1158860648:
				{
					this.set_host(global::haxe.lang.Runtime.toString(value));
					return value;
				}
				
				
				case 219704560:
				{
					this.set_acceptVersion(((int) (global::haxe.lang.Runtime.toInt(value)) ));
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Setter hashes return bound closures; _command returns its current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1932190821:
				{
					return new global::haxe.lang.Closure(this, "set_host", 1932190821);
				}
				
				
				case 922112083:
				{
					return new global::haxe.lang.Closure(this, "set_acceptVersion", 922112083);
				}
				
				
				case 124244322:
				{
					return new global::haxe.lang.Closure(this, "get_command", 124244322);
				}
				
				
				case 992332492:
				{
					return this._command;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (hash == 992332492)
			{
				return ((double) (this._command) );
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// get_command is not called directly here but passed to Runtime.slowCallField by its field
		/// name.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 124244322:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1932190821:
				{
					return this.set_host(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 922112083:
				{
					return this.set_acceptVersion(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists host, acceptVersion and actualCommand besides _command, although only _command is
		/// a field of this class.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_command");
			baseArr.push("host");
			baseArr.push("acceptVersion");
			baseArr.push("actualCommand");
			base.__hx_getFields(baseArr);
		}
		
		
		public int _command;
		
	}
}


namespace messaging.stomp.frames
{
	/// <summary>
	/// Frame with the fixed code 14 ("ERROR"), whose message is read from its headers.
	/// </summary>
	public class StompErrorFrame : global::messaging.stomp.frames.StompFrameBase
	{
		public StompErrorFrame(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public StompErrorFrame(global::messaging.stomp.StompHeaderCollection headers) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::messaging.stomp.frames.StompErrorFrame.__hx_ctor_messaging_stomp_frames_StompErrorFrame(this, headers);
		}
		
		
		public static void __hx_ctor_messaging_stomp_frames_StompErrorFrame(global::messaging.stomp.frames.StompErrorFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers)
		{
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
		}
		
		
		/// <summary>
		/// Reads the "message" header on each call, so a header set after construction is seen, and
		/// a missing one gives null.
		/// </summary>
		public virtual string get_message()
		{
			return this.get_headers().__get("message");
		}
		
		
		public override int get_command()
		{
			return 14;
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 124244322:
				{
					return new global::haxe.lang.Closure(this, "get_command", 124244322);
				}
				
				
				case 537630174:
				{
					return new global::haxe.lang.Closure(this, "get_message", 537630174);
				}
				
				
				// This hash returns the message text itself, not a closure, so the message can be
				// read like a field.
				case 437335495:
				{
					return this.get_message();
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// get_message is called directly, while get_command is passed to Runtime.slowCallField by
		/// name.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 124244322:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 537630174:
				{
					return this.get_message();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pushes four names, message first, and passes none of its own members' hashes; the base
		/// class then appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("message");
			baseArr.push("contentType");
			baseArr.push("contentLength");
			baseArr.push("hasContentLength");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}


namespace messaging.stomp.frames
{
	/// <summary>
	/// Frame with the fixed code 6 ("ACK"); all header handling is inherited from
	/// StompAckBaseFrame.
	/// </summary>
	public class StompAckFrame : global::messaging.stomp.frames.StompAckBaseFrame
	{
		public StompAckFrame(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public StompAckFrame(global::messaging.stomp.StompHeaderCollection headers) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::messaging.stomp.frames.StompAckFrame.__hx_ctor_messaging_stomp_frames_StompAckFrame(this, headers);
		}
		
		
		public static void __hx_ctor_messaging_stomp_frames_StompAckFrame(global::messaging.stomp.frames.StompAckFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers)
		{
			global::messaging.stomp.frames.StompAckBaseFrame.__hx_ctor_messaging_stomp_frames_StompAckBaseFrame(__hx_this, headers);
		}
		
		
		public override int get_command()
		{
			return 6;
		}
		
		
		/// <summary>
		/// Only get_command is added to dynamic lookup here; every other hash goes to
		/// StompAckBaseFrame.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			if (hash == 124244322)
			{
				return new global::haxe.lang.Closure(this, "get_command", 124244322);
			}
			
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
	}
}
