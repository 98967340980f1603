/*
 * String-keyed counterpart of the numbered array. build walks every field name of the source
 * object and prints each value as JSON. The formatter deserializes it into the Type from getType,
 * and the result is stored under the same name in the map from getData. In this class getData and
 * getType both throw, so build works only where a subclass overrides them. DataMapper's __mapFrom
 * and __resolveFrom hooks do nothing here.
 */
using System;

namespace coma.mapper
{
	public class MappedStringMap<T> : global::haxe.lang.HxObject, global::coma.mapper.MappedStringMap, global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject, global::coma.mapper.IMappedData
	{
		
		public MappedStringMap(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Holds no state of its own; storage comes from getData.
		/// </summary>
		public MappedStringMap() : base()
		{
			global::coma.mapper.MappedStringMap<object>.__hx_ctor_coma_mapper_MappedStringMap<T>(this);
		}
		
		
		public static   void __hx_ctor_coma_mapper_MappedStringMap<T_c>(global::coma.mapper.MappedStringMap<T_c> __hx_this)
		{
		}
		
		
		public static new object __hx_cast<T_c_c>(global::coma.mapper.MappedStringMap me)
		{
			// Null stays null; other instances decide how to appear under T_c_c.
			if (( me == null ))
			{
				return default(object);
			}
			return me.coma_mapper_MappedStringMap_cast<T_c_c>();
		}
		
		
		public  virtual object coma_mapper_MappedStringMap_cast<T_c>()
		{
			// A matching element type returns the same instance.
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
			{
				return this;
			}
			// Otherwise a new instance, made without the normal constructor, gets each field that
			// Reflect.fields reports copied by name.
			global::coma.mapper.MappedStringMap<T_c> result = new global::coma.mapper.MappedStringMap<T_c>(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			global::Array<object> a = ((global::Array<object>) (global::Reflect.fields(this)) );
			int index = 0;
			while (( index < a.length ))
			{
				string k = global::haxe.lang.Runtime.toString(((object) (((string) (a[index]) )) ));
				 ++ index;
				global::Reflect.setField(((object) (result) ), ((string) (k) ), ((object) (global::Reflect.field(((object) (this) ), ((string) (k) ))) ));
			}
			return ((object) (result) );
		}
		
		
		public  virtual global::haxe.ds.StringMap<T> getData()
		{
			// Throws NotImplementedException wrapped as a HaxeException; build relies on an
			// override of this method.
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("MappedStringMap#getData"));
		}
		
		
		public  virtual global::coma.mapper.MappedStringMap<T> build(global::momo.cs.IDtoFormatter formatter, object data)
		{
			// Field order follows Reflect.fields; data with no fields returns this without calling
			// getData or getType.
			global::Array<object> a = ((global::Array<object>) (global::Reflect.fields(data)) );
			int index = 0;
			while (( index < a.length ))
			{
				string i = global::haxe.lang.Runtime.toString(a[index]);
				 ++ index;
				object val = ((object) (global::coma.utils.ReflectUtil.tryGetField(((object) (data) ), i)) );
				// getData is called once per field, so an override must return the same map each
				// time for entries to accumulate. Every value goes through the formatter,
				// primitives included, unlike in the numbered array.
				this.getData().@set(((string) (i) ), ((T) (formatter.deserialize<T>(this.getType(), global::haxe.format.JsonPrinter.print(((object) (val) ), null, null))) ));
			}
			return this;
		}
		
		
		public  virtual global::System.Type getType()
		{
			// Like getData, it throws unless overridden, and build needs it for every field.
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("MappedStringMap#getType"));
		}
		
		
		public  virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public  virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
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
					
					
					case 350619104:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getData", 350619104)) );
					}
					
					
					case 988470062:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "build", 988470062)) );
					}
					
					
					case 529244784:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getType", 529244784)) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The hook cases fall through to return null; getData and getType throw when invoked here
		/// as well.
		/// </summary>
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
					
					
					case 350619104:
					{
						return ((global::haxe.ds.StringMap<T>) (this.getData()) );
					}
					
					
					case 988470062:
					{
						return ((global::coma.mapper.MappedStringMap<T>) (this.build(((global::momo.cs.IDtoFormatter) (dynargs[0]) ), ((object) (dynargs[1]) ))) );
					}
					
					
					case 529244784:
					{
						return ((global::System.Type) (this.getType()) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			return default(object);
		}
		
		
	}
}
