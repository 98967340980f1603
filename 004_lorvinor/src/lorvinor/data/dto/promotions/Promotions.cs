/*
 * Maps the promotions section of server data into three parts, each built by the shared
 * DataMapper. LobbyButtons becomes an array of LobbyButtonPromotion through createArray, while
 * PersonalOffer and MegabonusDailyStreak each become a single object through create. Those types
 * map their own nested fields in turn, so one __mapFrom call here fills the whole tree.
 */
namespace lorvinor.data.dto.promotions
{
	/// <summary>
	/// The promotions of the lobby data ("PromotionButtons"): the lobby promotion buttons, the
	/// personal offer and the megabonus daily-streak promotion. Each part is set only when its key
	/// is present.
	/// </summary>
	public class Promotions : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public Promotions(global::haxe.lang.EmptyObject empty)
		{
		}

		public Promotions()
		{
			global::lorvinor.data.dto.promotions.Promotions.__hx_ctor_lorvinor_data_dto_promotions_Promotions(this);
		}


		public static void __hx_ctor_lorvinor_data_dto_promotions_Promotions(global::lorvinor.data.dto.promotions.Promotions __hx_this)
		{
		}

		public global::Array<object> lobbyButtonPromotions;

		public global::lorvinor.data.dto.promotions.PersonalOfferPromotion personalOfferPromotion;

		public global::lorvinor.data.dto.promotions.MegabonusDailyStreakPromotion megabonusDailyStreakPromotion;

		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "LobbyButtons"))
			{
				object buttons = __context.__getField(__data, "LobbyButtons");
				// The array holds object elements built as LobbyButtonPromotion, so a caller has
				// to cast each element when reading it.
				this.lobbyButtonPromotions = ( buttons == null ) ? null : __context.createArray<object>(buttons, typeof(global::lorvinor.data.dto.promotions.LobbyButtonPromotion));
			}
			if (global::Reflect.hasField(__data, "PersonalOffer"))
			{
				object offer = __context.__getField(__data, "PersonalOffer");
				// A key that is present with a null value clears the field, while an absent key
				// leaves the earlier value in place.
				this.personalOfferPromotion = ( offer == null ) ? null : __context.create<global::lorvinor.data.dto.promotions.PersonalOfferPromotion>(offer, typeof(global::lorvinor.data.dto.promotions.PersonalOfferPromotion));
			}
			if (global::Reflect.hasField(__data, "MegabonusDailyStreak"))
			{
				object dailyStreak = __context.__getField(__data, "MegabonusDailyStreak");
				this.megabonusDailyStreakPromotion = ( dailyStreak == null ) ? null : __context.create<global::lorvinor.data.dto.promotions.MegabonusDailyStreakPromotion>(dailyStreak, typeof(global::lorvinor.data.dto.promotions.MegabonusDailyStreakPromotion));
			}
		}

		/// <summary>
		/// Nothing is resolved after mapping; all of the work is done in __mapFrom.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
	}
}
