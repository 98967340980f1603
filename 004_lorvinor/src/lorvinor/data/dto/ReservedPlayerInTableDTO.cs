/*
 * A subclass of ReservedPlayerDTO that adds no fields. Its mapping methods call the base versions,
 * and Id is read and written through the inherited accessors.
 */
using haxe.lang;

namespace lorvinor.data.dto
{
	public  class ReservedPlayerInTableDTO : global::lorvinor.data.dto.ReservedPlayerDTO
	{
		/// <summary>
		/// Both constructors pass EmptyObject.EMPTY to the base, so the base constructor skips its
		/// own init. The static init below then runs that init once.
		/// </summary>
		public    ReservedPlayerInTableDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public    ReservedPlayerInTableDTO() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.data.dto.ReservedPlayerInTableDTO.__hx_ctor_pf_data_dto_ReservedPlayerInTableDTO(this);
		}
		
		
		public static   void __hx_ctor_pf_data_dto_ReservedPlayerInTableDTO(global::lorvinor.data.dto.ReservedPlayerInTableDTO __hx_this)
		{
			// Chains to the base's static init, so construction matches a directly built
			// ReservedPlayerDTO.
			global::lorvinor.data.dto.ReservedPlayerDTO.__hx_ctor_pf_data_dto_ReservedPlayerDTO(__hx_this);
		}
		
		
		public override   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__mapFrom(__context, __data);
			return ;
		}
		
		
		public override   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__resolveFrom(__context, __data);
			return ;
		}
		
		
		/// <summary>
		/// Returns closures bound to this instance for the mapper method names. Any other name,
		/// including Id, goes to the base.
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
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
	}
}
