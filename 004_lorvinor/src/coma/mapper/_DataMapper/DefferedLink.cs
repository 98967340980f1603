/*
 * Pairs an IMappedData target with the raw data it is later resolved from. After __mapFrom,
 * DataMapper.__build reads the links in its _links list and calls target.__resolveFrom(mapper,
 * data) for each one. The __hx_ overrides give the Haxe runtime dynamic access to both fields.
 */
using System;

namespace coma.mapper._DataMapper
{
	public class DefferedLink : global::haxe.lang.HxObject
	{
		
		/// <summary>
		/// Skips __hx_ctor, leaving target and data null.
		/// </summary>
		public DefferedLink(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DefferedLink(global::coma.mapper.IMappedData target, object data) : base()
		{
			global::coma.mapper._DataMapper.DefferedLink.__hx_ctor_coma_mapper__DataMapper_DefferedLink(this, target, data);
		}
		
		
		public static   void __hx_ctor_coma_mapper__DataMapper_DefferedLink(global::coma.mapper._DataMapper.DefferedLink __hx_this, global::coma.mapper.IMappedData target, object data)
		{
			__hx_this.target = target;
			__hx_this.data = data;
		}
		
		
		/// <summary>
		/// Must be non-null by the time __build resolves the link, because __resolveFrom is called
		/// on it directly.
		/// </summary>
		public global::coma.mapper.IMappedData target;
		
		/// <summary>
		/// Passed as it is to __resolveFrom; any value, including null, is accepted here.
		/// </summary>
		public object data;
		
		/// <summary>
		/// Only data accepts a float-typed write, stored as a boxed double; target goes to the
		/// base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1113806378:
					{
						this.data = ((object) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic writes to target are cast to IMappedData, so a value that does not implement it
		/// throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 116192081:
					{
						this.target = ((global::coma.mapper.IMappedData) (value) );
						return value;
					}
					
					
					case 1113806378:
					{
						this.data = ((object) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 116192081:
					{
						return this.target;
					}
					
					
					case 1113806378:
					{
						return this.data;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				if (( hash == 1113806378 ))
				{
					return ((double) (((double) (global::haxe.lang.Runtime.toDouble(this.data)) )) );
				}
				else
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Reports both fields for runtime reflection.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("data");
			baseArr.push("target");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
