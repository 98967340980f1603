/*
 * Contracts for objects filled from raw data through a DataMapper context, using the two methods
 * __mapFrom and __resolveFrom. The non-generic array, numbered-array and string-map interfaces are
 * each bound to the generic class named in their GenericInterface attribute and expose a generic
 * cast method. The numbered array also offers count and iteration.
 */
namespace coma.mapper
{
	public interface IMappedData : global::haxe.lang.IHxObject
	{
		void __mapFrom(DataMapper __context, object __data);
		
		void __resolveFrom(DataMapper __context, object __data);
		
	}
	
	[global::haxe.lang.GenericInterface(typeof(global::coma.mapper.MappedArray<object>))]
	public interface MappedArray : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
	{
		object coma_mapper_MappedArray_cast<T_c>();
		
		void __mapFrom(DataMapper __context, object __data);
		
		void __resolveFrom(DataMapper __context, object __data);
		
	}
	
	[global::haxe.lang.GenericInterface(typeof(global::coma.mapper.MappedNumberedArray<object>))]
	public interface MappedNumberedArray : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
	{
		object coma_mapper_MappedNumberedArray_cast<T_c>();
		
		int count();
		
		object iterator();
		
		void __mapFrom(DataMapper __context, object __data);
		
		void __resolveFrom(DataMapper __context, object __data);
		
	}
	
	[global::haxe.lang.GenericInterface(typeof(global::coma.mapper.MappedStringMap<object>))]
	public interface MappedStringMap : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
	{
		object coma_mapper_MappedStringMap_cast<T_c>();
		
		void __mapFrom(DataMapper __context, object __data);
		
		void __resolveFrom(DataMapper __context, object __data);
		
	}
}
