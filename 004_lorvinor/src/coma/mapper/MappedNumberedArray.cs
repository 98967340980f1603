/*
 * Typed list rebuilt from an object keyed "0", "1", "2" and onward. build reads those keys in
 * order until a lookup gives null. It keeps primitive values as they are and turns every other
 * value back into JSON, which the formatter deserializes into the element Type held in __type__.
 * count, get, iterator and getData read the resulting __data__. DataMapper's hooks do nothing
 * here, so mapping through __build leaves the list as constructed and only build fills it. The
 * cast helpers re-wrap an instance under another element type by copying its fields.
 */
using System;

namespace coma.mapper
{
	public class MappedNumberedArray<T> : global::haxe.lang.HxObject, global::coma.mapper.MappedNumberedArray, global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject, global::coma.mapper.IMappedData
	{
		
		public MappedNumberedArray(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// type is stored untyped, but it must be a System.Type by the time build meets a
		/// non-primitive element.
		/// </summary>
		public MappedNumberedArray(object type) : base()
		{
			global::coma.mapper.MappedNumberedArray<object>.__hx_ctor_coma_mapper_MappedNumberedArray<T>(this, type);
		}
		
		
		public static   void __hx_ctor_coma_mapper_MappedNumberedArray<T_c>(global::coma.mapper.MappedNumberedArray<T_c> __hx_this, object type)
		{
			{
				// The list starts empty so that count and get work before build; the EmptyObject
				// constructor skips this and leaves __data__ null.
				__hx_this.__data__ = new global::Array<T_c>(new T_c[]{});
				__hx_this.__type__ = type;
			}
		}
		
		
		public static new object __hx_cast<T_c_c>(global::coma.mapper.MappedNumberedArray me)
		{
			// Null stays null; otherwise the instance decides how to present itself under T_c_c.
			if (( me == null ))
			{
				return default(object);
			}
			return me.coma_mapper_MappedNumberedArray_cast<T_c_c>();
		}
		
		
		public object __type__;
		
		public global::Array<T> __data__;
		
		public  virtual object coma_mapper_MappedNumberedArray_cast<T_c>()
		{
			// With the same element type, the instance itself is returned and nothing is copied.
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
			{
				return this;
			}
			// The result is built without the normal constructor. Each field name that
			// Reflect.fields reports is then copied by name, and __hx_setField converts an array
			// written to __data__ through Array.__hx_cast.
			global::coma.mapper.MappedNumberedArray<T_c> result = new global::coma.mapper.MappedNumberedArray<T_c>(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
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
		
		
		public  virtual global::Array<T> getData()
		{
			return this.__data__;
		}
		
		
		public  virtual global::coma.mapper.MappedNumberedArray<T> build(global::momo.cs.IDtoFormatter formatter, object data)
		{
			// Earlier contents are discarded, so build replaces rather than appends.
			this.__data__ = new global::Array<T>(new T[]{});
			int i = 0;
			while (true)
			{
				// Keys are the decimal strings of i, so the source must hold consecutive indexes
				// from 0. If "0" and "1" give values and "2" gives null, the list has two elements
				// and anything at "3" is skipped.
				object val = ((object) (global::coma.utils.ReflectUtil.tryGetField(((object) (data) ), global::Std.@string(((object) (i) )))) );
				if (( val == null ))
				{
					break;
				}
				// Primitive values are cast straight to T without the formatter.
				if (( val is string ) || ( val is double ) || ( val is int ) || ( val is uint ) || ( val is bool ))
				{
					this.__data__.push(((T) (global::haxe.lang.Runtime.genericCast<T>(((object) (val) ))) ));
				}
				else
				{
					global::System.Type type = ((global::System.Type) (this.__type__) );
					// Other values are printed to JSON and deserialized as __type__. The result is
					// cast to IMappedData before T, so __type__ must name a type that implements
					// it.
					this.__data__.push(global::haxe.lang.Runtime.genericCast<T>(((object) (((global::coma.mapper.IMappedData) (formatter.deserialize<object>(type, global::haxe.format.JsonPrinter.print(((object) (val) ), null, null))) )) )));
				}
				i = ( i + 1 );
			}
			return this;
		}
		
		
		public  virtual int count()
		{
			return ( this.__data__.length );
		}
		
		
		/// <summary>
		/// Iterates the array held at the time of the call; a later build assigns a new array,
		/// which this iterator does not see.
		/// </summary>
		public  virtual object iterator()
		{
			return ((object) (new global::_Array.ArrayIterator<T>(((global::Array<T>) (this.__data__) ))) );
		}
		
		
		/// <summary>
		/// Indexes __data__ directly, with no bounds check in this method.
		/// </summary>
		public  virtual T @get(int i)
		{
			return this.__data__[i];
		}
		
		
		/// <summary>
		/// Empty hook: DataMapper.__build calls it and nothing changes.
		/// </summary>
		public  virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public  virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// A float-typed write stores a boxed double in __type__.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 2137412474:
					{
						this.__type__ = ((object) (value) );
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
					case 1253339882:
					{
						this.__data__ = ((global::Array<T>) (global::Array<object>.__hx_cast<T>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 2137412474:
					{
						this.__type__ = ((object) (value) );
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
					
					
					case 5144726:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get", 5144726)) );
					}
					
					
					case 328878574:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "iterator", 328878574)) );
					}
					
					
					case 1248019663:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "count", 1248019663)) );
					}
					
					
					case 988470062:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "build", 988470062)) );
					}
					
					
					case 1253339882:
					{
						return this.__data__;
					}
					
					
					case 350619104:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getData", 350619104)) );
					}
					
					
					case 2137412474:
					{
						return this.__type__;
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
				if (( hash == 2137412474 ))
				{
					return ((double) (((double) (global::haxe.lang.Runtime.toDouble(this.__type__)) )) );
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
					
					
					case 5144726:
					{
						return ((T) (this.@get(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ))) );
					}
					
					
					case 328878574:
					{
						return ((object) (this.@iterator()) );
					}
					
					
					case 1248019663:
					{
						return this.count();
					}
					
					
					case 988470062:
					{
						return ((global::coma.mapper.MappedNumberedArray<T>) (this.build(((global::momo.cs.IDtoFormatter) (dynargs[0]) ), ((object) (dynargs[1]) ))) );
					}
					
					
					case 350619104:
					{
						return ((global::Array<T>) (this.getData()) );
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
		/// Lists __data__ and __type__ for runtime reflection.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("__data__");
			baseArr.push("__type__");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
