/*
 * Maps a store payload into four arrays and a LeagueName string. Headers and Items become lists of
 * StoreItemDTO, Configs a list of ConfigDTO and Benefits a list of BenefitDTO. __mapFrom walks
 * each source array, creates one child per non-null element and hands the child the same
 * DataMapper context, so the child reads its own keys. The hash-switched __hx_ overrides expose
 * the five fields and the two mapping methods to dynamic access and send unknown hashes to the
 * base class.
 */
using System;
using haxe.lang;
using coma.mapper;
using Reflect = global::Reflect;

namespace lorvinor.purchase.framework.ops.communicators.data
{
	public class StoreDTO : HxObject, IMappedData
	{
		public StoreDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public StoreDTO() : base()
		{
			global::lorvinor.purchase.framework.ops.communicators.data.StoreDTO.__hx_ctor_pf_purchase_framework_ops_communicators_data_StoreDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_ops_communicators_data_StoreDTO(global::lorvinor.purchase.framework.ops.communicators.data.StoreDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// __mapFrom fills this with StoreItemDTO entries, the same element type as Items.
		/// </summary>
		public global::Array<object> Headers;
		
		public global::Array<object> Items;
		
		public global::Array<object> Configs;
		
		public global::Array<object> Benefits;
		
		public string LeagueName;
		
		/// <summary>
		/// The four array blocks follow one pattern. A missing key leaves its field unchanged,
		/// while a key that is present with a null value sets the field to null.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "Headers"))
			{
				// This is an explicit C# cast to the untyped Array, so a non-null value that is
				// not an Array throws InvalidCastException here.
				global::Array headersData = ((global::Array) (__context.__getField(__data, "Headers")) );
				if (( headersData != null ))
				{
					global::Array<object> headers = new global::Array<object>(new object[]{});
					int headerIndex = 0;
					// The length is read dynamically on every pass through Runtime.getField_f and
					// compared as ints, so the loop runs once per element. An empty source array
					// produces an empty, non-null list.
					while (( global::haxe.lang.Runtime.compare(((int) (headerIndex) ), ((int) (global::haxe.lang.Runtime.getField_f(headersData, "length", 520590566, true)) )) < 0 ))
					{
						object headerData = headersData[headerIndex];
						headerIndex++;
						// A null source element produces a null entry instead of being skipped.
						// For example, [a, null, b] gives Headers three entries, with the middle
						// one null.
						global::lorvinor.purchase.framework.ops.communicators.data.StoreItemDTO header = ((global::lorvinor.purchase.framework.ops.communicators.data.StoreItemDTO) (( ( headerData != null ) ? new global::lorvinor.purchase.framework.ops.communicators.data.StoreItemDTO() : null )) );
						if (( header != null ))
						{
							header.__mapFrom(__context, headerData);
						}
						
						global::lorvinor.purchase.framework.ops.communicators.data.StoreItemDTO mappedHeader = header;
						// Pushed even when null, so positions stay aligned with the source array.
						headers.push(mappedHeader);
					}
					
					this.Headers = headers;
				}
				else
				{
					// A Headers key that is present but null clears the field rather than keeping
					// an older list.
					this.Headers = default(global::Array<object>);
				}
				
			}
			
			if (global::Reflect.hasField(__data, "Items"))
			{
				global::Array itemsData = ((global::Array) (__context.__getField(__data, "Items")) );
				if (( itemsData != null ))
				{
					global::Array<object> items = new global::Array<object>(new object[]{});
					int itemIndex = 0;
					while (( global::haxe.lang.Runtime.compare(((int) (itemIndex) ), ((int) (global::haxe.lang.Runtime.getField_f(itemsData, "length", 520590566, true)) )) < 0 ))
					{
						object itemData = itemsData[itemIndex];
						itemIndex++;
						// Follows the same per-element rule as Headers: null stays null, and
						// anything else becomes a new StoreItemDTO mapped from that element.
						global::lorvinor.purchase.framework.ops.communicators.data.StoreItemDTO item = ((global::lorvinor.purchase.framework.ops.communicators.data.StoreItemDTO) (( ( itemData != null ) ? new global::lorvinor.purchase.framework.ops.communicators.data.StoreItemDTO() : null )) );
						if (( item != null ))
						{
							item.__mapFrom(__context, itemData);
						}
						
						global::lorvinor.purchase.framework.ops.communicators.data.StoreItemDTO mappedItem = item;
						items.push(mappedItem);
					}
					
					this.Items = items;
				}
				else
				{
					this.Items = default(global::Array<object>);
				}
				
			}
			
			if (global::Reflect.hasField(__data, "Configs"))
			{
				global::Array configsData = ((global::Array) (__context.__getField(__data, "Configs")) );
				if (( configsData != null ))
				{
					global::Array<object> configs = new global::Array<object>(new object[]{});
					int configIndex = 0;
					while (( global::haxe.lang.Runtime.compare(((int) (configIndex) ), ((int) (global::haxe.lang.Runtime.getField_f(configsData, "length", 520590566, true)) )) < 0 ))
					{
						object configData = configsData[configIndex];
						configIndex++;
						// Config elements are mapped through ConfigDTO.__mapFrom, which reads the
						// "N" and "V" keys.
						global::lorvinor.purchase.framework.ops.communicators.data.ConfigDTO config = ((global::lorvinor.purchase.framework.ops.communicators.data.ConfigDTO) (( ( configData != null ) ? new global::lorvinor.purchase.framework.ops.communicators.data.ConfigDTO() : null )) );
						if (( config != null ))
						{
							config.__mapFrom(__context, configData);
						}
						
						global::lorvinor.purchase.framework.ops.communicators.data.ConfigDTO mappedConfig = config;
						configs.push(mappedConfig);
					}
					
					this.Configs = configs;
				}
				else
				{
					this.Configs = default(global::Array<object>);
				}
				
			}
			
			if (global::Reflect.hasField(__data, "Benefits"))
			{
				global::Array benefitsData = ((global::Array) (__context.__getField(__data, "Benefits")) );
				if (( benefitsData != null ))
				{
					global::Array<object> benefits = new global::Array<object>(new object[]{});
					int benefitIndex = 0;
					while (( global::haxe.lang.Runtime.compare(((int) (benefitIndex) ), ((int) (global::haxe.lang.Runtime.getField_f(benefitsData, "length", 520590566, true)) )) < 0 ))
					{
						object benefitData = benefitsData[benefitIndex];
						benefitIndex++;
						// Each non-null benefit element is mapped through BenefitDTO's own
						// __mapFrom.
						global::lorvinor.purchase.framework.ops.communicators.data.BenefitDTO benefit = ((global::lorvinor.purchase.framework.ops.communicators.data.BenefitDTO) (( ( benefitData != null ) ? new global::lorvinor.purchase.framework.ops.communicators.data.BenefitDTO() : null )) );
						if (( benefit != null ))
						{
							benefit.__mapFrom(__context, benefitData);
						}
						
						global::lorvinor.purchase.framework.ops.communicators.data.BenefitDTO mappedBenefit = benefit;
						benefits.push(mappedBenefit);
					}
					
					this.Benefits = benefits;
				}
				else
				{
					this.Benefits = default(global::Array<object>);
				}
				
			}
			
			// Copied only when the key is present; otherwise the previous LeagueName stays.
			if (global::Reflect.hasField(__data, "LeagueName"))
			{
				this.LeagueName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "LeagueName"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// An array field first casts the value to the untyped Array and then converts it with
		/// Array&lt;object&gt;.__hx_cast. A value that is not an Array fails at the first cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 225403740:
				{
					this.Benefits = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 811170342:
				{
					this.Headers = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1429871584:
				{
					this.Items = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1504474554:
				{
					this.LeagueName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1569373009:
				{
					this.Configs = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 225403740:
				{
					return this.Benefits;
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 811170342:
				{
					return this.Headers;
				}
				
				
				case 1429871584:
				{
					return this.Items;
				}
				
				
				case 1504474554:
				{
					return this.LeagueName;
				}
				
				
				case 1569373009:
				{
					return this.Configs;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Each mapping call takes its DataMapper from dynargs[0] and its data from dynargs[1],
		/// then returns null. Other hashes go to the base class.
		/// </summary>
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
			
			return null;
		}
		
		
		/// <summary>
		/// Pushes names in reverse declaration order before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("LeagueName");
			baseArr.push("Benefits");
			baseArr.push("Configs");
			baseArr.push("Items");
			baseArr.push("Headers");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
