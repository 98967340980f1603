/*
 * Carries four values describing a promoted daily streak offer, its duration, price, product id
 * and list of multipliers, with no logic of its own. Dynamic code fills and reads it through the
 * reflective hooks. __hx_setField converts each incoming value to the field's type, __hx_getField
 * returns fields as stored, and __hx_getFields reports their names ahead of the base class's.
 */
using System;
using haxe.lang;

namespace lorvinor.logic.megabonus {
    public class PromotedDailyStreak : HxObject {

        public PromotedDailyStreak(EmptyObject empty) {
        }
        public PromotedDailyStreak() {
            __hx_ctor_pf_logic_megabonus_PromotedDailyStreak(this);
        }

        public static void __hx_ctor_pf_logic_megabonus_PromotedDailyStreak(PromotedDailyStreak __hx_this) {
        }

        public string duration;
        /// <summary>
        /// Elements are typed object, so users must convert each multiplier themselves; nothing
        /// here checks element types.
        /// </summary>
        public global::Array<object> multipliers;
        /// <summary>
        /// price is held as text, not as a number, so any formatting in the incoming value is kept.
        /// </summary>
        public string price;
        public string productId;


        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1698535658: {
                    // Runtime.toString stores a string form of whatever arrives, so a number sent
                    // for productId is kept as its text instead of being rejected.
                    this.productId = global::haxe.lang.Runtime.toString(value);
                    return value;
                }

                case 1217089161: {
                    this.price = global::haxe.lang.Runtime.toString(value);
                    return value;
                }

                case 1957800402: {
                    // The value must be a haxe Array: the cast to Array throws
                    // InvalidCastException for any other non-null object, and __hx_cast then
                    // rewraps it as Array<object>.
                    this.multipliers = ((global::Array<object>)global::Array<object>.__hx_cast<object>(((global::Array)(value))));
                    return value;
                }

                case 344854356: {
                    this.duration = global::haxe.lang.Runtime.toString(value);
                    return value;
                }

                default: {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }

            }
        }


        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1698535658: {
                    return this.productId;
                }

                case 1217089161: {
                    return this.price;
                }

                case 1957800402: {
                    return this.multipliers;
                }

                case 344854356: {
                    return this.duration;
                }

                default: {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

            }
        }


        /// <summary>
        /// Own field names are pushed first, then the base class appends its names to the same
        /// array.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("productId");
            baseArr.push("price");
            baseArr.push("multipliers");
            baseArr.push("duration");
            {
                base.__hx_getFields(baseArr);
            }
        }

    }
}
