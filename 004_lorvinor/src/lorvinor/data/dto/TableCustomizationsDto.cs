/*
 * Describes how a table is customised: an image URL plus three flags for showing the table name,
 * buy-in and stakes, each read from a capitalised key in mapped data. The __hx_ overrides let the
 * runtime get and set those four fields by hash and call the two mapping methods. Unknown hashes
 * are handed to the base object.
 */
using System;

namespace lorvinor.data.dto
{
	public class TableCustomizationsDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		public TableCustomizationsDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TableCustomizationsDto()
		{
			global::lorvinor.data.dto.TableCustomizationsDto.__hx_ctor_pf_data_dto_TableCustomizationsDto(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_TableCustomizationsDto(global::lorvinor.data.dto.TableCustomizationsDto __hx_this)
		{
		}
		
		
		public string imageUrl;
		
		/// <summary>
		/// The three display flags stay false until a payload supplies their keys.
		/// </summary>
		public bool displayTableName;
		
		public bool displayBuyIn;
		
		public bool displayStakes;
		
		
		/// <summary>
		/// Each key is checked separately, so a payload with only "DisplayStakes" sets that flag
		/// and leaves the image URL and the other flags as they were. The keys are read into
		/// camel-case fields made of the same words.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "ImageUrl"))
			{
				this.imageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "ImageUrl"));
			}
			
			if (global::Reflect.hasField(__data, "DisplayTableName"))
			{
				this.displayTableName = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "DisplayTableName"));
			}
			
			if (global::Reflect.hasField(__data, "DisplayBuyIn"))
			{
				this.displayBuyIn = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "DisplayBuyIn"));
			}
			
			if (global::Reflect.hasField(__data, "DisplayStakes"))
			{
				this.displayStakes = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "DisplayStakes"));
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// No numeric __hx_setField_f is overridden here, so all four fields go through this object
		/// path. Flags are converted with Runtime.toBool and the URL with Runtime.toString.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 71012052:
				{
					this.imageUrl = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 783995607:
				{
					this.displayTableName = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1196406569:
				{
					this.displayBuyIn = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1196933339:
				{
					this.displayStakes = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Each data hash returns the stored value, and the two method hashes return closures bound
		/// to this instance.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 71012052:
				{
					return this.imageUrl;
				}
				
				
				case 783995607:
				{
					return this.displayTableName;
				}
				
				
				case 1196933339:
				{
					return this.displayStakes;
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 1196406569:
				{
					return this.displayBuyIn;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Void mapping calls break out of the switch and return null, and other hashes defer to
		/// the base class.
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
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds only the four data field names, ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("displayStakes");
			baseArr.push("displayBuyIn");
			baseArr.push("displayTableName");
			baseArr.push("imageUrl");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
