/*
 * Maps the megabonus daily-streak block from server data and lets callers look up the product for
 * one platform. __mapFrom reads three optional keys: the duration as text, the multipliers as a
 * list of strings, and Products as an object whose field names become the platform keys of a
 * StringMap of ProductForDailyStreakDTO. getProductByPlatform then reads that map. A key absent
 * from the data leaves its field as it was.
 */
namespace lorvinor.data.dto.promotions
{
	/// <summary>
	/// The promoted megabonus daily streak: its duration, its multipliers and the product to buy
	/// it with, one per platform name.
	/// </summary>
	public class MegabonusDailyStreakPromotion : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public MegabonusDailyStreakPromotion(global::haxe.lang.EmptyObject empty)
		{
		}

		public MegabonusDailyStreakPromotion()
		{
			global::lorvinor.data.dto.promotions.MegabonusDailyStreakPromotion.__hx_ctor_lorvinor_data_dto_promotions_MegabonusDailyStreakPromotion(this);
		}


		public static void __hx_ctor_lorvinor_data_dto_promotions_MegabonusDailyStreakPromotion(global::lorvinor.data.dto.promotions.MegabonusDailyStreakPromotion __hx_this)
		{
		}

		public string dailyStreakDuration;

		public global::Array<object> multipliers;

		public global::haxe.ds.StringMap<object> products;

		/// <summary>
		/// Null when no product is given for that platform.
		/// </summary>
		public virtual global::lorvinor.data.dto.ProductForDailyStreakDTO getProductByPlatform(string platformName)
		{
			if (this.products == null || !this.products.exists(platformName))
			{
				return null;
			}
			// The map entries are the objects that __mapFrom built with the mapper's create as
			// ProductForDailyStreakDTO.
			return (global::lorvinor.data.dto.ProductForDailyStreakDTO) this.products.@get(platformName).toDynamic();
		}

		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "DailyStreakDuration"))
			{
				this.dailyStreakDuration = global::haxe.lang.Runtime.toString(__context.__getField(__data, "DailyStreakDuration"));
			}
			if (global::Reflect.hasField(__data, "Multipliers"))
			{
				global::Array values = (global::Array) __context.__getField(__data, "Multipliers");
				if (values == null)
				{
					this.multipliers = null;
				}
				else
				{
					this.multipliers = new global::Array<object>();
					// Each multiplier is stored as text, so a number such as 1.5 is kept as its
					// string form rather than as a number.
					for (int i = 0; i < (int) global::haxe.lang.Runtime.getField_f(values, "length", 520590566, true); i++)
					{
						this.multipliers.push(global::haxe.lang.Runtime.toString(values[i]));
					}
				}
			}
			if (global::Reflect.hasField(__data, "Products"))
			{
				object productsData = __context.__getField(__data, "Products");
				if (productsData == null)
				{
					this.products = null;
				}
				else
				{
					this.products = new global::haxe.ds.StringMap<object>();
					// Every field of the Products object counts as a platform, so {"ios": {...},
					// "android": {...}} gives two entries. A fresh map replaces any earlier one
					// instead of being merged with it.
					global::Array<object> platforms = global::Reflect.fields(productsData);
					for (int i = 0; i < platforms.length; i++)
					{
						string platform = global::haxe.lang.Runtime.toString(platforms[i]);
						this.products.@set(platform, __context.create<global::lorvinor.data.dto.ProductForDailyStreakDTO>(global::Reflect.field(productsData, platform), typeof(global::lorvinor.data.dto.ProductForDailyStreakDTO)));
					}
				}
			}
		}

		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
	}
}
