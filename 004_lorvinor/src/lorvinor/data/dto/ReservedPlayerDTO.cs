/*
 * Holds a reserved player's id as a string, which __mapFrom reads from the source key "Id" through
 * Runtime.toString. Its mapping methods are virtual, and ReservedPlayerInTableDTO derives from it
 * and overrides them. The class has no numeric field, so only the boxed accessors are overridden.
 */
using System;
using haxe.lang;

namespace lorvinor.data.dto
{
	public  class ReservedPlayerDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		public    ReservedPlayerDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    ReservedPlayerDTO()
		{
			global::lorvinor.data.dto.ReservedPlayerDTO.__hx_ctor_pf_data_dto_ReservedPlayerDTO(this);
		}
		
		
		/// <summary>
		/// An empty init step. A subclass's static init calls it, so the construction chain stays
		/// complete even though nothing is set.
		/// </summary>
		public static   void __hx_ctor_pf_data_dto_ReservedPlayerDTO(global::lorvinor.data.dto.ReservedPlayerDTO __hx_this)
		{
		}
		
		
		public   string Id;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "Id"))
			{
				// If "Id" is absent, Id stays null from construction.
				this.Id = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Id"));
			}
			
			return ;
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			return ;
		}
		
		
		/// <summary>
		/// Sets Id when its hash matches and passes every other name to the base.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (( hash == 16379 ))
			{
				this.Id = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Returns Id, or closures bound to this object for the two mapper methods.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
				
				
				case 16379:
				{
					return this.Id;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dispatches the mapper methods with the arguments from dynargs, then returns null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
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
		/// Pushes "Id" ahead of the base class's names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("Id");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
