/*
 * Common state and behaviour for every frame type: a header collection, a text body, and a command
 * code that each subclass must supply. Construction runs through a chain of static helpers, each
 * calling its parent's. The instance constructors pass EmptyObject.EMPTY upward so this class's
 * constructor body does nothing and the helpers do the real work. Text output goes through one
 * converter shared by all frames, reached from both toString and the .NET ToString. The __hx_
 * hooks let the haxe.lang runtime read, write and call members by name hash, with each level
 * handling its own hashes and passing the rest to its parent.
 */
using System;

namespace messaging.stomp.frames
{
	/// <summary>
	/// Represents the base class for all Stomp Frame Types
	/// </summary>
	public class StompFrameBase : haxe.lang.HxObject
	{
		/// <summary>
		/// Creates the single converter that every frame instance uses to produce its text form.
		/// </summary>
		static StompFrameBase()
		{
			global::messaging.stomp.frames.StompFrameBase.FRAME_CONVERTER = new global::messaging.stomp.frames.StompFrameConverter();
		}
		
		
		/// <summary>
		/// Leaves both fields null; subclasses use this overload so that initialisation is done
		/// once by their static helpers instead.
		/// </summary>
		public    StompFrameBase(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    StompFrameBase(global::messaging.stomp.StompHeaderCollection headers)
		{
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(this, headers);
		}
		
		
		/// <summary>
		/// A null collection is replaced with a new empty one, so a frame built this way has
		/// headers that subclass setters can write to straight away. A collection that is passed in
		/// is stored as the same reference, so later changes made through it show up in the frame.
		/// </summary>
		public static    void __hx_ctor_messaging_stomp_frames_StompFrameBase(global::messaging.stomp.frames.StompFrameBase __hx_this, global::messaging.stomp.StompHeaderCollection headers) {
			if ((headers == default(global::messaging.stomp.StompHeaderCollection))) {
				headers = new global::messaging.stomp.StompHeaderCollection(default(global::haxe.ds.StringMap<object>));
			}
			
			__hx_this._headers = headers;
		}
		
		
		/// <summary>
		/// Delegates to FRAME_CONVERTER, which the static constructor assigns before any instance
		/// exists.
		/// </summary>
		public virtual   string toString() {
			return global::messaging.stomp.frames.StompFrameBase.FRAME_CONVERTER.getFrameString_1(this);
		}
		
		
		/// <summary>
		/// Throws for any type that does not override it, including a plain StompFrameBase
		/// instance.
		/// </summary>
		public virtual   int get_command() {
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.CsException("Method `messaging.stomp.frames.StompFrameBase.get_command` is abstract and should be overriden.", default(global::momo.cs.errors.CsException)));
		}
		
		
		public virtual   global::messaging.stomp.StompHeaderCollection get_headers() {
			return this._headers;
		}
		
		
		public virtual   string get_body() {
			return this._body;
		}
		
		
		public virtual   string set_body(string value) {
			this._body = value;
			return value;
		}
		
		
		/// <summary>
		/// One hash goes through set_body and another writes _body directly; both leave the
		/// converted string in _body. Assigning headers casts value, so an object of any other type
		/// throws InvalidCastException.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash)
			{
				case 1092319906:
				{
					this.set_body(haxe.lang.Runtime.toString(value));
					return value;
				}
				
				
				case 1949079169:
				{
					this._body = haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 482388935:
				{
					this._headers = ((global::messaging.stomp.StompHeaderCollection) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance. Property hashes return the
		/// current value, and the command is read through get_command, so that read can throw on a
		/// type that does not override it.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash)
			{
				case 1865650079:
				{
					return new global::haxe.lang.Closure(this, "set_body", 1865650079);
				}
				
				
				case 1087780395:
				{
					return new global::haxe.lang.Closure(this, "get_body", 1087780395);
				}
				
				
				case 1761784413:
				{
					return new global::haxe.lang.Closure(this, "get_headers", 1761784413);
				}
				
				
				case 124244322:
				{
					return new global::haxe.lang.Closure(this, "get_command", 124244322);
				}
				
				
				case 946786476:
				{
					return new global::haxe.lang.Closure(this, "toString", 946786476);
				}
				
				
				case 1949079169:
				{
					return this._body;
				}
				
				
				case 482388935:
				{
					return this._headers;
				}
				
				
				case 1092319906:
				{
					return this.get_body();
				}
				
				
				case 1661489734:
				{
					return this.get_headers();
				}
				
				
				case 23949643:
				{
					return this.get_command();
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric reads of the command return it as a double; every other hash goes to the parent.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash)
			{
				case 23949643:
				{
					return ((double) (this.get_command()) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash)
			{
				case 946786476:
				{
					return this.toString();
				}
				
				
				case 1087780395:
				{
					return this.get_body();
				}
				
				
				case 1761784413:
				{
					return this.get_headers();
				}
				
				
				case 124244322:
				{
					return this.get_command();
				}
				
				
				case 1865650079:
				{
					return this.set_body(haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_body");
			baseArr.push("_headers");
			baseArr.push("receipt");
			baseArr.push("body");
			baseArr.push("headers");
			baseArr.push("command");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Lets .NET string conversion, such as interpolation or Console output, yield the frame
		/// text produced by the converter.
		/// </summary>
		public override   string ToString() {
			return this.toString();
		}
		
		
		public static global::messaging.stomp.frames.StompFrameConverter FRAME_CONVERTER;
		
		/// <summary>
		/// Can be reassigned through the dynamic write hook, which does not apply the
		/// empty-collection default, so it may hold null after construction.
		/// </summary>
		public global::messaging.stomp.StompHeaderCollection _headers;
		
		/// <summary>
		/// Stays null until a body is assigned.
		/// </summary>
		public string _body;
		
	}
}
