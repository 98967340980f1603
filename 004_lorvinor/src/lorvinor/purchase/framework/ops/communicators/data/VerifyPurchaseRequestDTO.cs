/*
 * A plain request record with a double userId, string data and signature, int platform and screen,
 * and a restore flag. A static metadata table is built when the type is first used. It has no
 * __mapFrom, so values arrive by direct assignment or through __hx_setField and __hx_setField_f;
 * the _f paths carry numbers as doubles without boxing. userId, platform and screen use the same
 * hashes as in GetStoreRequestDTO.
 */
using System;
using haxe.lang;

namespace lorvinor.purchase.framework.ops.communicators.data
{
	public class VerifyPurchaseRequestDTO : HxObject
	{
		/// <summary>
		/// Builds __meta__ the same way as GetStoreRequestDTO: one entry per field, keyed by the
		/// hash the switches below use, holding a one-element array that names the field. Keys are
		/// in ascending order with the values paired to match. For example, the signature hash, the
		/// smallest here, carries the "signature" array.
		/// </summary>
		static VerifyPurchaseRequestDTO()
		{
			{
				object _hx_meta3 = default(object);
				object _hx_meta4 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{});
				object _hx_meta5 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"data"})}, new int[]{}, new double[]{});
				object _hx_meta6 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"platform"})}, new int[]{}, new double[]{});
				object _hx_meta7 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"screen"})}, new int[]{}, new double[]{});
				object _hx_meta8 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"signature"})}, new int[]{}, new double[]{});
				object _hx_meta9 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"restore"})}, new int[]{}, new double[]{});
				_hx_meta3 = new global::haxe.lang.DynamicObject(new int[]{359375608, 1106197254, 1113806378, 1197292396, 1744417459, 1789945678}, new object[]{_hx_meta8, _hx_meta4, _hx_meta5, _hx_meta7, _hx_meta6, _hx_meta9}, new int[]{}, new double[]{});
				global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{_hx_meta3}, new int[]{}, new double[]{});
			}
		}
		
		
		public VerifyPurchaseRequestDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public VerifyPurchaseRequestDTO() : base()
		{
			global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseRequestDTO.__hx_ctor_pf_purchase_framework_ops_communicators_data_VerifyPurchaseRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_ops_communicators_data_VerifyPurchaseRequestDTO(global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseRequestDTO __hx_this)
		{
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Declared as double, so the numeric setter stores it without truncation.
		/// </summary>
		public double userId;
		
		public string data;
		
		public int platform;
		
		public int screen;
		
		public string signature;
		
		/// <summary>
		/// Can be set only directly or through the boxed setter, because the numeric setter has no
		/// case for it.
		/// </summary>
		public bool restore;
		
		/// <summary>
		/// Covers only userId, screen and platform. The two int fields use a truncating (int) cast,
		/// so 7.6 stores 7 while 7.6 is returned.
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
				case 359375608:
				{
					this.signature = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1113806378:
				{
					this.data = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1197292396:
				{
					this.screen = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1744417459:
				{
					this.platform = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1789945678:
				{
					this.restore = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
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
				case 359375608:
				{
					return this.signature;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 1113806378:
				{
					return this.data;
				}
				
				
				case 1197292396:
				{
					return this.screen;
				}
				
				
				case 1744417459:
				{
					return this.platform;
				}
				
				
				case 1789945678:
				{
					return this.restore;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The int fields come back widened to double. The strings and the flag have no case here,
		/// so their hashes fall to the base class.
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
		/// Pushes names in reverse declaration order before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("restore");
			baseArr.push("signature");
			baseArr.push("screen");
			baseArr.push("platform");
			baseArr.push("data");
			baseArr.push("userId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
