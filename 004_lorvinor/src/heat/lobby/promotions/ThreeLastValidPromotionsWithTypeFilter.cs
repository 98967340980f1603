namespace heat.lobby.promotions {
	/// <summary>
	/// Keeps the promotions one panel shows: those of its promotion type (the popup's
	/// "promotionType" field, "lobby" when the popup names none) with an image and a popup, at most
	/// the last three of them, in the server's order.
	/// </summary>
	public class ThreeLastValidPromotionsWithTypeFilter : global::haxe.lang.HxObject, global::heat.lobby.promotions.IPromotionsFilter {
		public ThreeLastValidPromotionsWithTypeFilter(global::haxe.lang.EmptyObject empty) {
		}
		
		public ThreeLastValidPromotionsWithTypeFilter(string promotionType) {
			global::heat.lobby.promotions.ThreeLastValidPromotionsWithTypeFilter.__hx_ctor_heat_lobby_promotions_ThreeLastValidPromotionsWithTypeFilter(this, promotionType);
		}
		
		public static void __hx_ctor_heat_lobby_promotions_ThreeLastValidPromotionsWithTypeFilter(global::heat.lobby.promotions.ThreeLastValidPromotionsWithTypeFilter __hx_this, string promotionType) {
			__hx_this._promotionType = promotionType;
		}
		
		
		public static int MAX_PROMOTIONS = 3;
		
		public static string DEFAULT_PROMOTION_TYPE = "lobby";
		
		public string _promotionType;
		
		/// <summary>
		/// A null list gives an empty one.
		/// </summary>
		public virtual global::Array<object> filterPromotions(global::Array<object> promotions) {
			global::Array<object> valid = new global::Array<object>();
			if (promotions == null) {
				return valid;
			}
			
			int _g = 0;
			while (_g < promotions.length) {
				global::lorvinor.data.dto.promotions.LobbyButtonPromotion promotion = ((global::lorvinor.data.dto.promotions.LobbyButtonPromotion) (promotions[_g]) );
				_g++;
				if (this.isValid(promotion)) {
					valid.push(promotion);
				}
				
			}
			
			if (valid.length > global::heat.lobby.promotions.ThreeLastValidPromotionsWithTypeFilter.MAX_PROMOTIONS) {
				return valid.slice(valid.length - global::heat.lobby.promotions.ThreeLastValidPromotionsWithTypeFilter.MAX_PROMOTIONS, default(global::haxe.lang.Null<int>));
			}
			
			return valid;
		}
		
		
		public virtual bool isValid(global::lorvinor.data.dto.promotions.LobbyButtonPromotion promotion) {
			if (promotion == null || promotion.popup == null || string.IsNullOrEmpty(promotion.imageUrl)) {
				return false;
			}
			
			return string.Equals(promotion.popup.getField("promotionType", global::heat.lobby.promotions.ThreeLastValidPromotionsWithTypeFilter.DEFAULT_PROMOTION_TYPE), this._promotionType);
		}
		
	}
}
