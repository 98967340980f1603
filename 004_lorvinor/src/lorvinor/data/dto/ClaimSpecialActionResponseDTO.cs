/*
 * Wraps a single flag giving the outcome of a special-action claim. __mapFrom loads it from the
 * source key "ClaimSpecialActionResult" through Runtime.toBool. The class has no numeric field, so
 * it overrides only the boxed get and set paths, method invocation and field listing.
 */
using System;
using haxe.lang;

namespace lorvinor.data.dto
{
	public  class ClaimSpecialActionResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		public    ClaimSpecialActionResponseDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    ClaimSpecialActionResponseDTO()
		{
			global::lorvinor.data.dto.ClaimSpecialActionResponseDTO.__hx_ctor_pf_data_dto_ClaimSpecialActionResponseDTO(this);
		}
		
		
		public static   void __hx_ctor_pf_data_dto_ClaimSpecialActionResponseDTO(global::lorvinor.data.dto.ClaimSpecialActionResponseDTO __hx_this)
		{
		}
		
		
		public   bool successfull;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// If the key is missing, successfull stays at its default of false, so a missing
			// result reads the same as a failed one.
			if (global::Reflect.hasField(__data, "ClaimSpecialActionResult"))
			{
				this.successfull = ((bool) (global::haxe.lang.Runtime.toBool(__context.__getField(__data, "ClaimSpecialActionResult"))) );
			}
			
			return ;
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			return ;
		}
		
		
		/// <summary>
		/// successfull is the only name set here; every other hash goes to the base.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (( hash == 1437379794 ))
			{
				this.successfull = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
				return value;
			}
			else
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Besides the flag, this returns closures bound to this instance for the two mapper
		/// methods.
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
				
				
				case 1437379794:
				{
					return this.successfull;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runs __resolveFrom, which does nothing, or __mapFrom with the arguments from dynargs,
		/// then returns null.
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
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// The single field name is pushed before the base class's names.
			baseArr.push("successfull");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
