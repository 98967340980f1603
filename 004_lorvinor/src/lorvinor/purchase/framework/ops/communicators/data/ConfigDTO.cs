/*
 * Holds one name/value pair read from mapped data, where the short keys "N" and "V" fill name and
 * value. __mapFrom does the reading. The __hx_ overrides send dynamic get, set and invoke calls by
 * hash to the same two fields and mapping methods, and pass any other hash to the base class.
 */
using System;
using haxe.lang;
using coma.mapper;
using Reflect = global::Reflect;

namespace lorvinor.purchase.framework.ops.communicators.data
{
	public class ConfigDTO : HxObject, IMappedData
	{
		/// <summary>
		/// This constructor takes the runtime's empty marker and does not call the static
		/// constructor helper, which is empty for this type anyway.
		/// </summary>
		public ConfigDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ConfigDTO() : base()
		{
			global::lorvinor.purchase.framework.ops.communicators.data.ConfigDTO.__hx_ctor_pf_purchase_framework_ops_communicators_data_ConfigDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_ops_communicators_data_ConfigDTO(global::lorvinor.purchase.framework.ops.communicators.data.ConfigDTO __hx_this)
		{
		}
		
		
		public string name;
		
		public string value;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// A key is copied only when Reflect.hasField finds it, so an absent key leaves the
			// field's earlier value instead of clearing it.
			if (global::Reflect.hasField(__data, "N"))
			{
				this.name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "N"));
			}
			
			if (global::Reflect.hasField(__data, "V"))
			{
				this.value = global::haxe.lang.Runtime.toString(__context.__getField(__data, "V"));
			}
			
		}
		
		
		/// <summary>
		/// Does nothing for this type, but it can still be reached by name through __hx_getField
		/// and __hx_invokeField.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			// Matches on a precomputed field hash. Each string field accepts any value through
			// Runtime.toString, and the method returns the original argument, not the converted
			// string.
			switch (hash)
			{
				case 834174833:
				{
					this.value = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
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
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 834174833:
				{
					return this.value;
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Both mapping cases break and return null after the call; any other hash goes to the base
		/// class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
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
		
		
		/// <summary>
		/// Pushes this type's field names first, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("value");
			baseArr.push("name");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
