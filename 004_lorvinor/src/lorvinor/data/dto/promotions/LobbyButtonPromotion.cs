/*
 * Maps one lobby button entry from server data. __mapFrom copies the ImageUrl text and builds a
 * ServerPopupDTO from Popup through the mapper's create. A key that is absent leaves its field
 * untouched, while a Popup key that is present with a null value sets popup to null.
 */
namespace lorvinor.data.dto.promotions
{
	/// <summary>
	/// One lobby promotion button: the button image and the server popup that a tap on it opens.
	/// </summary>
	public class LobbyButtonPromotion : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public LobbyButtonPromotion(global::haxe.lang.EmptyObject empty)
		{
		}

		public LobbyButtonPromotion()
		{
			global::lorvinor.data.dto.promotions.LobbyButtonPromotion.__hx_ctor_lorvinor_data_dto_promotions_LobbyButtonPromotion(this);
		}


		public static void __hx_ctor_lorvinor_data_dto_promotions_LobbyButtonPromotion(global::lorvinor.data.dto.promotions.LobbyButtonPromotion __hx_this)
		{
		}

		public string imageUrl;

		public global::lorvinor.data.dto.ServerPopupDTO popup;

		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "ImageUrl"))
			{
				this.imageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "ImageUrl"));
			}
			if (global::Reflect.hasField(__data, "Popup"))
			{
				object popupData = __context.__getField(__data, "Popup");
				// The null check means create is never called with a null popup value.
				this.popup = ( popupData == null ) ? null : __context.create<global::lorvinor.data.dto.ServerPopupDTO>(popupData, typeof(global::lorvinor.data.dto.ServerPopupDTO));
			}
		}

		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
	}
}
