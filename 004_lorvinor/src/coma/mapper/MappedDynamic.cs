/*
 * Holds one untyped value as an IMappedData. It is filled either directly by build or, during
 * DataMapper.__build, from a "data" field of the source object. It has no deferred part, so
 * __resolveFrom does nothing. The __hx_ overrides give the Haxe runtime dynamic access to data,
 * including through the float-typed paths.
 */
using System;

namespace coma.mapper
{
	public class MappedDynamic : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		
		public MappedDynamic(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MappedDynamic() : base()
		{
			global::coma.mapper.MappedDynamic.__hx_ctor_coma_mapper_MappedDynamic(this);
		}
		
		
		public static   void __hx_ctor_coma_mapper_MappedDynamic(global::coma.mapper.MappedDynamic __hx_this)
		{
		}
		
		
		public object data;
		
		/// <summary>
		/// Stores data as given without using formatter, and returns this so the call can be
		/// chained.
		/// </summary>
		public  virtual global::coma.mapper.MappedDynamic build(global::momo.cs.IDtoFormatter formatter, object data)
		{
			this.data = data;
			return this;
		}
		
		
		public  virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Copies only when the source has a "data" field; otherwise the earlier value is kept,
			// so a field holding null and an absent field give different results.
			if (global::Reflect.hasField(__data, "data"))
			{
				// Reads through the mapper's __getField, which uses Reflect.field, so a DataMapper
				// subclass can change how values are looked up.
				this.data = ((object) (__context.__getField(__data, ((string) ("data") ))) );
			}
		}
		
		
		/// <summary>
		/// There are no links to resolve, because build and __mapFrom set everything in one step.
		/// </summary>
		public  virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Float-typed writes box the double into data, so a later read of data returns a boxed
		/// double.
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
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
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
					case 705473286:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
					}
					
					
					case 662047574:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
					}
					
					
					case 1113806378:
					{
						return this.data;
					}
					
					
					case 988470062:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "build", 988470062)) );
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
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 988470062:
					{
						// The first argument is cast to IDtoFormatter even though build ignores
						// it.
						return ((global::coma.mapper.MappedDynamic) (this.build(((global::momo.cs.IDtoFormatter) (dynargs[0]) ), ((object) (dynargs[1]) ))) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Reports data so that runtime reflection lists it.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("data");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
