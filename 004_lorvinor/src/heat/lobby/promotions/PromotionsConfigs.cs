/*
 * Carries the promotion type string that PromotionsController passes into
 * ThreeLastValidPromotionsWithTypeFilter when it resolves its panel model. Two shared instances
 * exist: FirstButtonConfig with "lobby" and SecondButtonConfig with "lobby_2". The reflective
 * accessors expose promotionType under a single hash and pass every other hash to the base class.
 */
namespace heat.lobby.promotions {
	public class PromotionsConfigs : global::haxe.lang.HxObject {
		static PromotionsConfigs() {
			unchecked {
				global::heat.lobby.promotions.PromotionsConfigs.FirstButtonConfig = new global::heat.lobby.promotions.PromotionsConfigs("lobby");
				global::heat.lobby.promotions.PromotionsConfigs.SecondButtonConfig = new global::heat.lobby.promotions.PromotionsConfigs("lobby_2");
			}
		}
		/// <summary>
		/// Leaves promotionType null; only the string constructor sets it.
		/// </summary>
		public PromotionsConfigs(global::haxe.lang.EmptyObject empty) {
		}
		public PromotionsConfigs(string promotionType) {
			unchecked {
				global::heat.lobby.promotions.PromotionsConfigs.__hx_ctor_heat_lobby_promotions_PromotionsConfigs(this, promotionType);
			}
		}
		public static void __hx_ctor_heat_lobby_promotions_PromotionsConfigs(global::heat.lobby.promotions.PromotionsConfigs __temp_me448, string promotionType) {
			unchecked {
				__temp_me448.promotionType = promotionType;
			}
		}
		/// <summary>
		/// Both shared configs are built in the static constructor, so they exist before any code
		/// reads them through this class.
		/// </summary>
		public static global::heat.lobby.promotions.PromotionsConfigs FirstButtonConfig;
		public static global::heat.lobby.promotions.PromotionsConfigs SecondButtonConfig;
		public string promotionType;
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				if (hash == 1795437181) {
					this.promotionType = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				if (hash == 1795437181) {
					return this.promotionType;
				}
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("promotionType");
				base.__hx_getFields(baseArr);
			}
		}
	}
}
