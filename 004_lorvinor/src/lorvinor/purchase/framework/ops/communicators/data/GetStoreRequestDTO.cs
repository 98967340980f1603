/*
 * A plain request record with a double userId and three int fields: platform, screen and
 * apiVersion. A static metadata table is built once, when the type is first used. It has no
 * __mapFrom, so values arrive by direct assignment or through __hx_setField and __hx_setField_f;
 * the _f variants carry numbers as double without boxing. Values are read back through
 * __hx_getField as boxed objects or through __hx_getField_f as doubles.
 */
using System;
using haxe.lang;

namespace lorvinor.purchase.framework.ops.communicators.data
{
	public class GetStoreRequestDTO : HxObject
	{
		/// <summary>
		/// Builds __meta__ as an outer object with one entry. Its value maps each field's hash to
		/// an object holding a one-element array that names the field. The keys are the same hashes
		/// the field switches below use, listed in ascending order with the values paired to match.
		/// For example, the key that __hx_setField maps to userId carries the "userId" array.
		/// </summary>
		static GetStoreRequestDTO()
		{
			{
				object _hx_meta1 = default(object);
				object _hx_meta2 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{});
				object _hx_meta3 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"platform"})}, new int[]{}, new double[]{});
				object _hx_meta4 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"screen"})}, new int[]{}, new double[]{});
				object _hx_meta5 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"apiVersion"})}, new int[]{}, new double[]{});
				_hx_meta1 = new global::haxe.lang.DynamicObject(new int[]{1106197254, 1197292396, 1707686302, 1744417459}, new object[]{_hx_meta2, _hx_meta4, _hx_meta5, _hx_meta3}, new int[]{}, new double[]{});
				global::lorvinor.purchase.framework.ops.communicators.data.GetStoreRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{_hx_meta1}, new int[]{}, new double[]{});
			}
		}
		
		
		public GetStoreRequestDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GetStoreRequestDTO() : base()
		{
			global::lorvinor.purchase.framework.ops.communicators.data.GetStoreRequestDTO.__hx_ctor_pf_purchase_framework_ops_communicators_data_GetStoreRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_ops_communicators_data_GetStoreRequestDTO(global::lorvinor.purchase.framework.ops.communicators.data.GetStoreRequestDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// Assigned only by the static constructor above.
		/// </summary>
		public static object __meta__;
		
		/// <summary>
		/// Declared as double, so the numeric setter stores it without truncation, unlike the three
		/// int fields.
		/// </summary>
		public double userId;
		
		public int platform;
		
		public int screen;
		
		public int apiVersion;
		
		/// <summary>
		/// The numeric setter stores int fields through a C# (int) cast, which truncates toward
		/// zero. For example, 3.9 stores 3 in screen, while 3.9 is still returned.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1106197254:
				{
					this.userId = ((double) value );
					return value;
				}
				
				
				case 1197292396:
				{
					this.screen = ((int) (value) );
					return value;
				}
				
				
				case 1707686302:
				{
					this.apiVersion = ((int) (value) );
					return value;
				}
				
				
				case 1744417459:
				{
					this.platform = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1106197254:
				{
					this.userId = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1197292396:
				{
					this.screen = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1707686302:
				{
					this.apiVersion = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1744417459:
				{
					this.platform = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 1197292396:
				{
					return this.screen;
				}
				
				
				case 1707686302:
				{
					return this.apiVersion;
				}
				
				
				case 1744417459:
				{
					return this.platform;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The int fields are widened to double here, so a screen of 2 comes back as 2.0.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 1197292396:
				{
					return this.screen;
				}
				
				
				case 1707686302:
				{
					return this.apiVersion;
				}
				
				
				case 1744417459:
				{
					return this.platform;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pushes this type's names in reverse declaration order, then the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("apiVersion");
			baseArr.push("screen");
			baseArr.push("platform");
			baseArr.push("userId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
