/*
 * Holds two flags, two lists of read and write permission strings and a pre-login invite string,
 * all filled from a loosely typed object through a coma DataMapper. Source keys match the field
 * names exactly, and each one is copied only when present. Both permission lists are rebuilt as
 * new arrays of strings. A static constructor sets __meta__, which attaches to the ShowNotNow
 * entry a one-element array holding the string ShowNotNowInvite. The hashed accessors let Haxe
 * runtime code get, set and call members by number, with unknown numbers going to the base class.
 */
using System;

namespace lorvinor.data.dto {
	public class PostClientTrackingDTO : haxe.lang.HxObject, global::coma.mapper.IMappedData, haxe.lang.IHxObject {
		
		/// <summary>
		/// The inner key 298454720 is the number the accessors below use for ShowNotNow, so this
		/// metadata is tied to that field.
		/// </summary>
		static PostClientTrackingDTO() {
			unchecked {
				global::Array<object> _hx_tmp_c111;
				_hx_tmp_c111 = ((global::Array<object>)(new global::Array<object>(new object[]{"ShowNotNowInvite"})));
				global::lorvinor.data.dto.PostClientTrackingDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{298454720}, new object[]{new global::haxe.lang.DynamicObject(new int[]{277711631}, new object[]{_hx_tmp_c111}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
			}
		}
		
		/// <summary>
		/// Skips the construction body, so the flags stay false and the other fields stay null.
		/// </summary>
		public PostClientTrackingDTO(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public PostClientTrackingDTO() {
			unchecked {
				global::lorvinor.data.dto.PostClientTrackingDTO.__hx_ctor_pf_data_dto_PostClientTrackingDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_PostClientTrackingDTO(global::lorvinor.data.dto.PostClientTrackingDTO __hx_this) {
			unchecked {
			}
		}
		
		
		public static object __meta__;
		public bool ShowNotNow;
		public bool ShowWelcome;
		public global::Array<object> FbReadPermissions;
		public global::Array<object> FbWritePermissions;
		public string PreLoginInviteString;
		/// <summary>
		/// Example: a source with ShowWelcome true and FbReadPermissions null sets ShowWelcome to
		/// true and FbReadPermissions to null. It leaves the other three fields untouched.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				if (global::Reflect.hasField(__data, "ShowNotNow")) {
					this.ShowNotNow = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "ShowNotNow"));
				}
				
				if (global::Reflect.hasField(__data, "ShowWelcome")) {
					this.ShowWelcome = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "ShowWelcome"));
				}
				
				if (global::Reflect.hasField(__data, "FbReadPermissions")) {
					global::Array _hx_tmp_c112 = ((global::Array) (__context.__getField(__data, "FbReadPermissions")) );
					// A null array clears the field. Otherwise each element is converted with
					// Runtime.toString into a new array of the same order and length.
					if (_hx_tmp_c112 != default(global::Array)) {
						global::Array<object> _hx_tmp_c113 = new global::Array<object>(new object[]{});
						int _hx_tmp_c114 = 0;
						while (( global::haxe.lang.Runtime.compare(_hx_tmp_c114, ((int) (global::haxe.lang.Runtime.getField_f(_hx_tmp_c112, "length", 520590566, true)) )) < 0 )) {
							object v = _hx_tmp_c112[_hx_tmp_c114];
							_hx_tmp_c114 = ( _hx_tmp_c114 + 1 );
							string f = global::haxe.lang.Runtime.toString(v);
							_hx_tmp_c113.push(f);
						}
						this.FbReadPermissions = _hx_tmp_c113;
					}
					else {
						this.FbReadPermissions = ((global::Array<object>) (default(global::Array<object>)) );
					}
				}
				
				if (global::Reflect.hasField(__data, "FbWritePermissions")) {
					global::Array _hx_tmp_c115 = ((global::Array) (__context.__getField(__data, "FbWritePermissions")) );
					// Follows the same steps as the read list, but builds a separate new array.
					if (_hx_tmp_c115 != default(global::Array)) {
						global::Array<object> _hx_tmp_c116 = new global::Array<object>(new object[]{});
						int _hx_tmp_c117 = 0;
						while (( global::haxe.lang.Runtime.compare(_hx_tmp_c117, ((int) (global::haxe.lang.Runtime.getField_f(_hx_tmp_c115, "length", 520590566, true)) )) < 0 )) {
							object v1 = _hx_tmp_c115[_hx_tmp_c117];
							_hx_tmp_c117 = ( _hx_tmp_c117 + 1 );
							string f1 = global::haxe.lang.Runtime.toString(v1);
							_hx_tmp_c116.push(f1);
						}
						this.FbWritePermissions = _hx_tmp_c116;
					}
					else {
						this.FbWritePermissions = ((global::Array<object>) (default(global::Array<object>)) );
					}
				}
				
				if (global::Reflect.hasField(__data, "PreLoginInviteString")) {
					this.PreLoginInviteString = global::haxe.lang.Runtime.toString(__context.__getField(__data, "PreLoginInviteString"));
				}
				
			}
		}
		
		
		/// <summary>
		/// Empty; reachable by number through the dynamic accessors.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// All five fields are set through this object setter, since none of them is numeric. The
		/// lists are cast through Array.__hx_cast, and the value is returned as passed.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1629101824:
					{
						this.PreLoginInviteString = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 166868833:
					{
						this.FbWritePermissions = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 634629842:
					{
						this.FbReadPermissions = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 1751070981:
					{
						this.ShowWelcome = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 298454720:
					{
						this.ShowNotNow = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The mapping methods come back as Closures bound to this, tagged with the numbers
		/// __hx_invokeField switches on.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "__resolveFrom", 662047574)) );
					}
					
					
					case 705473286:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "__mapFrom", 705473286)) );
					}
					
					
					case 1629101824:
					{
						return this.PreLoginInviteString;
					}
					
					
					case 166868833:
					{
						return this.FbWritePermissions;
					}
					
					
					case 634629842:
					{
						return this.FbReadPermissions;
					}
					
					
					case 1751070981:
					{
						return this.ShowWelcome;
					}
					
					
					case 298454720:
					{
						return this.ShowNotNow;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Expects the mapper at dynargs[0] and the source at dynargs[1], and returns null after a
		/// mapping call.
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
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's names in reverse declaration order, then the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("PreLoginInviteString");
				baseArr.push("FbWritePermissions");
				baseArr.push("FbReadPermissions");
				baseArr.push("ShowWelcome");
				baseArr.push("ShowNotNow");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
