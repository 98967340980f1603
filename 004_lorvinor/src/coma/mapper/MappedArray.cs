/*
 * Generic base for arrays of mapped data. build walks a dynamic array, prints each item back to
 * JSON and deserialises it through the formatter as getType(), appending the result to getData().
 * getData and getType throw NotImplementedException here, so build only works in a subclass that
 * overrides both. The Haxe runtime hooks dispatch dynamic field reads and calls to these methods
 * by name hash. Casting returns the same instance when the type argument matches, otherwise a new
 * instance with every reflected field set on it.
 */
using System;
using haxe.format;
using haxe.lang;
using momo.cs;
using momo.cs.errors;

namespace coma.mapper{
	/// <summary>
	/// Basic abstract implementation of 'MappedArray'.
	/// It has no idea how to populate data from a 'Dynamic' object. Implementaions potentially have to cast first.
	/// </summary>
	public  class MappedArray<T> : global::haxe.lang.HxObject, global::coma.mapper.MappedArray, global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject, IMappedData
	{
		/// <summary>
		/// Skips the normal constructor body; the cast path uses it to make an empty target for the
		/// field copy.
		/// </summary>
		public MappedArray(global::haxe.lang.EmptyObject empty)
		{
		}
		public MappedArray() : base()
		{
			// Delegates to the static constructor helper, which does nothing.
			global::coma.mapper.MappedArray<object>.__hx_ctor_coma_mapper_MappedArray<T>(this);
		}
		
		
		public static   void __hx_ctor_coma_mapper_MappedArray<T_c>(global::coma.mapper.MappedArray<T_c> __hx_this)
		{
		}
		
		
		public static   object __hx_cast<T_c_c>(global::coma.mapper.MappedArray me)
		{
			// A null source casts to null rather than throwing.
			if (( me == null )) 
			{
				return null;
			}
			
			return me.coma_mapper_MappedArray_cast<T_c_c>();
		}
		
		
		public virtual   object coma_mapper_MappedArray_cast<T_c>()
		{
			// Same type argument means no conversion is needed, so the instance itself is
			// returned.
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
			{
				return ((object) (this) );
			}
			
			// Otherwise each field found by reflection is assigned by name onto a new instance
			// built with the empty constructor.
			global::coma.mapper.MappedArray<T_c> arrayCopy = new global::coma.mapper.MappedArray<T_c>(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			global::Array<object> fields = global::Reflect.fields(this);
			{
				int index = 0;
				while (( index < fields.length )){
					string fieldName = global::haxe.lang.Runtime.toString(fields[index++]);
					global::Reflect.setField(arrayCopy, fieldName, global::Reflect.field(this, fieldName));
				}
			}
			
			return arrayCopy;
		}
		
		
		public virtual   global::Array<T> getData()
		{
			throw global::haxe.lang.HaxeException.wrap(((global::momo.cs.errors.NotImplementedException) (new global::momo.cs.errors.NotImplementedException("MappedNumberedArray#getData")) ));
		}
		
		
		public virtual   global::coma.mapper.MappedArray<T> build(global::momo.cs.IDtoFormatter formatter, object data)
		{
			// The input must be an Array; any other value fails this cast.
			global::Array arr = ((global::Array) (data) );
			{
				int index = 0;
				// Length is read dynamically on each pass, e.g. an array of 3 items runs the loop
				// 3 times.
				while (( index < global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.slowGetField(arr, "length", true)) )){
					object item = arr[index];
					index++;
					// getData() is called for every item, so items accumulate only if the subclass
					// returns the same array each time.
					this.getData().push(formatter.deserialize<T>(this.getType(), global::haxe.format.JsonPrinter.print(item, default(global::haxe.lang.Function), default(string))));
				}
			}
			
			// Returns itself so callers can chain after building.
			return this;
		}
		
		
		public virtual   global::System.Type getType()
		{
			throw global::haxe.lang.HaxeException.wrap(((global::momo.cs.errors.NotImplementedException) (new global::momo.cs.errors.NotImplementedException("MappedNumberedArray#getType")) ));
		}
		
		
		/// <summary>
		/// No-op here, as is __resolveFrom.
		/// </summary>
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			// Matches the precomputed name hash; any unknown hash falls through to the base class.
			switch (hash){
				case 662047574:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "__resolveFrom", 662047574)) );
				}
				
				
				case 705473286:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "__mapFrom", 705473286)) );
				}
				
				
				case 529244784:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getType", 529244784)) );
				}
				
				
				case 988470062:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "build", 988470062)) );
				}
				
				
				case 350619104:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getData", 350619104)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			// For the two void methods, dynargs[0] must be a DataMapper and dynargs[1] the data;
			// they break out and return null.
			switch (hash){
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (((global::coma.mapper.DataMapper) (dynargs[0]) )) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (((global::coma.mapper.DataMapper) (dynargs[0]) )) ), dynargs[1]);
					break;
				}
				
				
				case 529244784:
				{
					return this.getType();
				}
				
				
				case 988470062:
				{
					return this.build(((global::momo.cs.IDtoFormatter) (((global::momo.cs.IDtoFormatter) (dynargs[0]) )) ), dynargs[1]);
				}
				
				
				case 350619104:
				{
					return this.getData();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
	}
}
