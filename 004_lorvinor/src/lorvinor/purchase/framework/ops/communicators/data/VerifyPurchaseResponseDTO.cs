/*
 * Wraps one VerifyPurchaseDTO read from the "VerifyPurchaseResult" key of the source data.
 * __mapFrom hands the inner fields to VerifyPurchaseDTO.__mapFrom. The __hx_ overrides give
 * dynamic access to the wrapped object and the two mapping methods.
 */
using System;
using haxe.lang;
using coma.mapper;
using Reflect = global::Reflect;

namespace lorvinor.purchase.framework.ops.communicators.data
{
	public class VerifyPurchaseResponseDTO : HxObject, IMappedData
	{
		public VerifyPurchaseResponseDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public VerifyPurchaseResponseDTO() : base()
		{
			global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseResponseDTO.__hx_ctor_pf_purchase_framework_ops_communicators_data_VerifyPurchaseResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_ops_communicators_data_VerifyPurchaseResponseDTO(global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseResponseDTO __hx_this)
		{
		}
		
		
		public global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseDTO verifyPurchaseResult;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "VerifyPurchaseResult"))
			{
				// Stays null when the key holds null, so a null payload clears
				// verifyPurchaseResult.
				global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseDTO result = null;
				if (( __context.__getField(__data, "VerifyPurchaseResult") != null ))
				{
					// An existing result object is reused, so keys missing from a new payload keep
					// their earlier values. A new object is created only when none exists yet.
					result = this.verifyPurchaseResult;
					if (( result == null ))
					{
						result = new global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseDTO();
					}
					
					// The nested value is fetched again through the context rather than reused
					// from the null check above.
					result.__mapFrom(__context, __context.__getField(__data, "VerifyPurchaseResult"));
				}
				
				this.verifyPurchaseResult = result;
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			// There is only one data field, so a single comparison replaces a switch. The value is
			// cast directly, so anything that is neither null nor a VerifyPurchaseDTO throws
			// InvalidCastException.
			if (( hash == 369520855 ))
			{
				this.verifyPurchaseResult = ((global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseDTO) (value) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 369520855:
				{
					return this.verifyPurchaseResult;
				}
				
				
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
			
			// Reached after either mapping call, since neither returns a value.
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("verifyPurchaseResult");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
