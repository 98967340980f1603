/*
 * Holds one name/value pair read from mapped data and exposes it to the Haxe runtime's dynamic
 * field access. __mapFrom copies the short wire keys "N" and "V" into Name and Value. The __hx_
 * overrides route reads, writes and calls, matched by hash, to these two fields and the two
 * mapping methods, and pass any other hash to the base object.
 */
using System;

namespace lorvinor.data.dto
{
	public class AbTestElement : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Builds an instance without running the shared constructor helper, so Name stays null and
		/// Value stays 0.
		/// </summary>
		public AbTestElement(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AbTestElement()
		{
			global::lorvinor.data.dto.AbTestElement.__hx_ctor_pf_data_dto_AbTestElement(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_AbTestElement(global::lorvinor.data.dto.AbTestElement __hx_this)
		{
		}
		
		
		public string Name;
		
		public int Value;
		
		
		/// <summary>
		/// Each key is copied only when it is present, so a payload without "V" leaves Value as it
		/// was rather than resetting it to 0. The wire keys differ from the field names, so
		/// renaming a field does not change which key is read.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "N"))
			{
				this.Name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "N"));
			}
			
			if (global::Reflect.hasField(__data, "V"))
			{
				this.Value = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "V"));
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// This is the numeric write path. The double is cast to int, which truncates toward zero,
		/// so 3.9 stores 3 and -3.9 stores -3. The incoming value is returned, not the stored one.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1155919697:
				{
					this.Value = ((int) (value) );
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
				case 869834347:
				{
					this.Name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1155919697:
				{
					this.Value = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return closures bound to this instance, and field hashes return the stored
		/// values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 869834347:
				{
					return this.Name;
				}
				
				
				case 1155919697:
				{
					return this.Value;
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1155919697:
				{
					return this.Value;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Both mapping methods return nothing, so their cases break out of the switch and the call
		/// yields null.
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
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's own fields before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("Value");
			baseArr.push("Name");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
