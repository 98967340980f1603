/*
 * Holds one chat text screen: an integer id and a list of ChatTextGroupDTO objects. __mapFrom
 * fills both from a raw object by asking the supplied DataMapper for the keys "ScreenId" and
 * "Groups", and hands each non-null group element to a new ChatTextGroupDTO's own __mapFrom. The
 * __hx_* overrides let other code read, write, list or invoke members by name hash, and pass any
 * hash they do not know to HxObject.
 */
using System;
using haxe.lang;
using Array = System.Array;
using StringBuilder = System.Text.StringBuilder;

namespace lorvinor.data.dto{
	
	
	public class ChatTextScreenDTO : HxObject, coma.mapper.IMappedData{
		
		/// <summary>
		/// Builds an instance without running the static init routine; the parameterless
		/// constructor runs it, though that routine does nothing here.
		/// </summary>
		public            ChatTextScreenDTO(EmptyObject empty)
		  {
		}
		
		
		public ChatTextScreenDTO() {
			unchecked {
				global::lorvinor.data.dto.ChatTextScreenDTO.__hx_ctor_pf_data_dto_ChatTextScreenDTO(this);
			}
		}
		
		
		public static   void __hx_ctor_pf_data_dto_ChatTextScreenDTO(global::lorvinor.data.dto.ChatTextScreenDTO __hx_this) {
		}

		
		/// <summary>
		/// Copies only keys that are present, so an absent "ScreenId" or "Groups" leaves id or
		/// groups as they were (0 and null on a fresh object).
		/// </summary>
		public virtual  void __mapFrom(global::coma.mapper.DataMapper __context, object __data){
			unchecked {
				if (global::Reflect.hasField(__data, "ScreenId")) {
					this.id = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "ScreenId"))) );
				}
				if (global::Reflect.hasField(__data, "Groups")) {
					global::Array _g = ((global::Array) (__context.__getField(__data, "Groups")) );
					// A present but null "Groups" makes groups null, not an empty list.
					if (( _g == default(global::Array) )) {
						this.groups = default(global::Array<object>);
					}
					else {
						global::Array<object> _g1 = new global::Array<object>(new object[]{});
						int _g2 = 0;
						// The source length is read again on each pass through the runtime, not
						// cached.
						while (( _g2 < ((int) (global::haxe.lang.Runtime.getField_f(_g, "length", 520590566, true)) ) )) {
							object _g3 = ((object) (_g[_g2]) );
							_g2 = ( _g2 + 1 );
							// A null element stays null in the result, so positions line up: [a,
							// null, b] maps to [dto, null, dto].
							global::lorvinor.data.dto.ChatTextGroupDTO _hx_local_0 = ( ((( _g3 != null ))) ? (new global::lorvinor.data.dto.ChatTextGroupDTO()) : (((global::lorvinor.data.dto.ChatTextGroupDTO) (default(global::lorvinor.data.dto.ChatTextGroupDTO)) )) );
							if (( _hx_local_0 != null )) {
								global::lorvinor.data.dto.ChatTextGroupDTO _hx_local_1 = ((global::lorvinor.data.dto.ChatTextGroupDTO) (_hx_local_0) );
								_hx_local_1.__mapFrom(__context, _g3);
							}
							global::lorvinor.data.dto.ChatTextGroupDTO _hx_local_2 = _hx_local_0;
							_g1.push(_hx_local_2);
						}
						this.groups = _g1;
					}
				}
			}
		}

		
		/// <summary>
		/// Does nothing; dynamic calls to it through __hx_invokeField return null.
		/// </summary>
		public virtual  void __resolveFrom(global::coma.mapper.DataMapper __context, object __data){
		}


		/// <summary>
		/// Writes from a double are cast to int, which truncates: 3.9 stores 3 in id.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				if (( hash == 23515 )) {
					this.id = ((int) (@value) );
					return @value;
				}
				else {
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
			}
		}


		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 23515:
					{
						this.id = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 472392788:
					{
						// The incoming value is treated as an untyped Array and cast to
						// Array<object>; its elements are not converted to ChatTextGroupDTO.
						this.groups = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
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
		/// The two mapping methods come back as Closure objects bound to this instance, so they can
		/// be called later by name.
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
					
					
					case 472392788:
					{
						return this.groups;
					}
					
					
					case 23515:
					{
						return this.id;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}

				}

			}
		}


		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				if (( hash == 23515 )) {
					return ((double) (this.id) );
				}
				else {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}


		/// <summary>
		/// Arguments are positional: dynargs[0] must be the DataMapper and dynargs[1] the raw data.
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
		/// Adds this class's names first, then the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("groups");
				baseArr.push("id");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}


		public  int id;
		
		public  global::Array<object> groups;
	}
}
