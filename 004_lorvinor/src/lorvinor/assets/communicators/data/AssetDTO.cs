/*
 * Mapped data for one element of the pack response's result array, filled by __mapFrom. Each field
 * is read only when the source has it, so a missing field keeps its default: 0 for optionId, null
 * for imageUrl and false for both badges. __resolveFrom does nothing.
 */
namespace lorvinor.assets.communicators.data
{
	/// <summary>
	/// One asset of a pack: the payment page option it is for, its image and its badges.
	/// </summary>
	public class AssetDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public AssetDTO(global::haxe.lang.EmptyObject empty)
		{
		}


		public AssetDTO()
		{
			global::lorvinor.assets.communicators.data.AssetDTO.__hx_ctor_pf_assets_communicators_data_AssetDTO(this);
		}


		public static void __hx_ctor_pf_assets_communicators_data_AssetDTO(global::lorvinor.assets.communicators.data.AssetDTO __hx_this)
		{
		}


		public int optionId;

		public string imageUrl;

		public bool hasMostPopularBadge;

		public bool hasBestValueBadge;

		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "optionId"))
			{
				// Runtime.toInt converts the dynamic value. A missing optionId leaves 0, which
				// AssetsService then uses as map key 0.
				this.optionId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "optionId"));
			}

			if (global::Reflect.hasField(__data, "imageUrl"))
			{
				// Runtime.toString converts whatever value the source holds into text.
				this.imageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "imageUrl"));
			}

			if (global::Reflect.hasField(__data, "hasMostPopularBadge"))
			{
				// Runtime.toBool converts the dynamic value; a missing badge stays false.
				this.hasMostPopularBadge = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "hasMostPopularBadge"));
			}

			if (global::Reflect.hasField(__data, "hasBestValueBadge"))
			{
				this.hasBestValueBadge = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "hasBestValueBadge"));
			}

		}


		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}

	}
}
