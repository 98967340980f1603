/*
 * Holds one chat fetch response: a message range, timeout and polling delay values, a version
 * string and a list of ChatMessageDTO. __mapFrom reads each value from a raw object through the
 * supplied DataMapper, using the short keys "To", "Pd" and "V" for TimeOut, PoolingDelay and
 * Version, and maps each non-null message element into a new ChatMessageDTO. The __hx_* overrides
 * read, write, list or invoke members by name hash, with the double-typed versions covering only
 * the four int fields; any hash not handled goes to HxObject.
 */
using System;
using haxe.lang;
using Array = System.Array;
using StringBuilder = System.Text.StringBuilder;

namespace lorvinor.data.dto{
	
	
	public class GetChatResponseDTO : HxObject, coma.mapper.IMappedData{
		
		public            GetChatResponseDTO(EmptyObject empty)
		  {
		}
		
		
		public GetChatResponseDTO() {
			unchecked {
				global::lorvinor.data.dto.GetChatResponseDTO.__hx_ctor_pf_data_dto_GetChatResponseDTO(this);
			}
		}
		
		
		/// <summary>
		/// Sets PoolingDelay and TimeOut to 0, so a response without "Pd" or "To" keeps 0 for them.
		/// </summary>
		public static   void __hx_ctor_pf_data_dto_GetChatResponseDTO(global::lorvinor.data.dto.GetChatResponseDTO __hx_this) {
			unchecked {
				__hx_this.PoolingDelay = 0;
				__hx_this.TimeOut = 0;
			}
		}

		
		/// <summary>
		/// Each key is checked on its own; absent keys leave the field unchanged, so mapping a
		/// second object only overwrites what that object contains.
		/// </summary>
		public virtual  void __mapFrom(global::coma.mapper.DataMapper __context, object __data){
			unchecked {
				if (global::Reflect.hasField(__data, "StartMessage")) {
					this.StartMessage = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "StartMessage"))) );
				}
				if (global::Reflect.hasField(__data, "EndMessage")) {
					this.EndMessage = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "EndMessage"))) );
				}
				// Source keys and field names differ here ("To" fills TimeOut, "Pd" fills
				// PoolingDelay, "V" fills Version), so renaming either side must keep this
				// pairing.
				if (global::Reflect.hasField(__data, "To")) {
					this.TimeOut = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "To"))) );
				}
				if (global::Reflect.hasField(__data, "Pd")) {
					this.PoolingDelay = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Pd"))) );
				}
				if (global::Reflect.hasField(__data, "V")) {
					// Version is converted with Runtime.toString, so a numeric "V" is stored as
					// text.
					this.Version = ((string) (global::haxe.lang.Runtime.toString(__context.__getField(__data, "V"))) );
				}
				if (global::Reflect.hasField(__data, "Messages")) {
					global::Array _g = ((global::Array) (__context.__getField(__data, "Messages")) );
					// A present but null "Messages" makes Messages null rather than an empty list.
					if (( _g == default(global::Array) )) {
						this.Messages = default(global::Array<object>);
					}
					else {
						global::Array<object> _g1 = new global::Array<object>(new object[]{});
						int _g2 = 0;
						// Length is fetched from the source array on each iteration through the
						// runtime.
						while (( _g2 < ((int) (global::haxe.lang.Runtime.getField_f(_g, "length", 520590566, true)) ) )) {
							object _g3 = ((object) (_g[_g2]) );
							_g2 = ( _g2 + 1 );
							// Null elements are kept as null entries, so [m1, null] becomes [dto,
							// null] with the same length.
							global::lorvinor.data.dto.ChatMessageDTO _hx_local_0 = ( ((( _g3 != null ))) ? (new global::lorvinor.data.dto.ChatMessageDTO()) : (((global::lorvinor.data.dto.ChatMessageDTO) (default(global::lorvinor.data.dto.ChatMessageDTO)) )) );
							if (( _hx_local_0 != null )) {
								global::lorvinor.data.dto.ChatMessageDTO _hx_local_1 = ((global::lorvinor.data.dto.ChatMessageDTO) (_hx_local_0) );
								_hx_local_1.__mapFrom(__context, _g3);
							}
							global::lorvinor.data.dto.ChatMessageDTO _hx_local_2 = _hx_local_0;
							_g1.push(_hx_local_2);
						}
						this.Messages = _g1;
					}
				}
			}
		}

		
		public virtual  void __resolveFrom(global::coma.mapper.DataMapper __context, object __data){
		}


		/// <summary>
		/// Covers the four int fields; the double is cast to int, truncating, so 2.7 stores 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 929386557:
					{
						this.PoolingDelay = ((int) (@value) );
						return @value;
					}
					
					
					case 640678497:
					{
						this.TimeOut = ((int) (@value) );
						return @value;
					}
					
					
					case 920936268:
					{
						this.EndMessage = ((int) (@value) );
						return @value;
					}
					
					
					case 1406100901:
					{
						this.StartMessage = ((int) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}

				}

			}
		}


		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 246387948:
					{
						// The value is cast to Array<object> as it is; its elements are not turned
						// into ChatMessageDTO.
						this.Messages = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
						return @value;
					}
					
					
					case 1245908728:
					{
						this.Version = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 929386557:
					{
						this.PoolingDelay = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 640678497:
					{
						this.TimeOut = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 920936268:
					{
						this.EndMessage = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 1406100901:
					{
						this.StartMessage = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}

				}

			}
		}


		/// <summary>
		/// The two mapping methods return Closure objects bound to this instance; the six fields
		/// return their current values, with ints boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 246387948:
					{
						return this.Messages;
					}
					
					
					case 1245908728:
					{
						return this.Version;
					}
					
					
					case 929386557:
					{
						return this.PoolingDelay;
					}
					
					
					case 640678497:
					{
						return this.TimeOut;
					}
					
					
					case 920936268:
					{
						return this.EndMessage;
					}
					
					
					case 1406100901:
					{
						return this.StartMessage;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}

				}

			}
		}


		/// <summary>
		/// Version and Messages are not numeric, so their hashes fall through to the base class
		/// here.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 929386557:
					{
						return ((double) (this.PoolingDelay) );
					}
					
					
					case 640678497:
					{
						return ((double) (this.TimeOut) );
					}
					
					
					case 920936268:
					{
						return ((double) (this.EndMessage) );
					}
					
					
					case 1406100901:
					{
						return ((double) (this.StartMessage) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}

				}

			}
		}


		/// <summary>
		/// dynargs[0] is cast to DataMapper and dynargs[1] is passed as the raw data; both methods
		/// return null through this path.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}

				}
				return null;
			}
		}


		/// <summary>
		/// Lists the six field names in reverse declaration order, ahead of the base class names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("Messages");
				baseArr.push("Version");
				baseArr.push("PoolingDelay");
				baseArr.push("TimeOut");
				baseArr.push("EndMessage");
				baseArr.push("StartMessage");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}


		/// <summary>
		/// Set only from "StartMessage"; together with EndMessage it gives the range of messages in
		/// this response.
		/// </summary>
		public  int StartMessage;
		
		public  int EndMessage;
		
		/// <summary>
		/// Filled from the "To" key; 0 until mapped.
		/// </summary>
		public  int TimeOut;
		
		/// <summary>
		/// Filled from the "Pd" key; 0 until mapped.
		/// </summary>
		public  int PoolingDelay;
		
		public  string Version;
		
		/// <summary>
		/// Each entry is a ChatMessageDTO or null when filled by __mapFrom.
		/// </summary>
		public  global::Array<object> Messages;
	}
}
