/*
 * Maps the personal offer block from server data. When the Popup key is present, __mapFrom builds
 * a ServerPopupDTO from it through the mapper, or sets popup to null if the value is null. Without
 * the key, popup keeps its previous value, which is null on a new instance.
 */
namespace lorvinor.data.dto.promotions
{
	/// <summary>
	/// The personal offer of the lobby data: the server popup (a new in-app) that shows it.
	/// </summary>
	public class PersonalOfferPromotion : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public PersonalOfferPromotion(global::haxe.lang.EmptyObject empty)
		{
		}

		public PersonalOfferPromotion()
		{
			global::lorvinor.data.dto.promotions.PersonalOfferPromotion.__hx_ctor_lorvinor_data_dto_promotions_PersonalOfferPromotion(this);
		}


		public static void __hx_ctor_lorvinor_data_dto_promotions_PersonalOfferPromotion(global::lorvinor.data.dto.promotions.PersonalOfferPromotion __hx_this)
		{
		}

		public global::lorvinor.data.dto.ServerPopupDTO popup;

		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "Popup"))
			{
				object popupData = __context.__getField(__data, "Popup");
				this.popup = ( popupData == null ) ? null : __context.create<global::lorvinor.data.dto.ServerPopupDTO>(popupData, typeof(global::lorvinor.data.dto.ServerPopupDTO));
			}
		}

		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
	}
}
