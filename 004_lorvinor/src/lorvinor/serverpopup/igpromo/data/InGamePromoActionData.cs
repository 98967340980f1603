/*
 * Reads one promotion click action out of an XML fragment and exposes it to the haxe.lang dynamic
 * field machinery. The string constructor hands off to a static initializer. For a non-empty
 * fragment, it reads the type, the popup action and the auto-perform flag, and it builds tooltip
 * action data from the same fragment. The overrides map a hashed field name to one of the four
 * fields for dynamic reads, writes and listing. Any other hash goes to the HxObject base.
 */
namespace lorvinor.serverpopup.igpromo.data
{
    using System;
    using haxe.lang;
    using lorvinor.utils;
    
    public class InGamePromoActionData : HxObject
    {
        public int type;
        public bool autoPerform;
        public int promotionPopupAction;
        public InGamePromoTooltipActionData promotionTooltipActionData;

        /// <summary>
        /// Skips all parsing, so type and promotionPopupAction stay 0, autoPerform stays false and
        /// promotionTooltipActionData stays null.
        /// </summary>
        public InGamePromoActionData( EmptyObject empty )
        {
        }

        public InGamePromoActionData( string xml )
        {
            __hx_ctor_pf_serverpopup_igpromo_data_InGamePromoActionData( this, xml );
        }

        public static void __hx_ctor_pf_serverpopup_igpromo_data_InGamePromoActionData(InGamePromoActionData __hx_this, string xml)
        {
            // A null or empty fragment leaves every field at its CLR default, so
            // promotionPopupAction is then 0. A fragment that lacks only that tag gets the tag
            // default "1".
            if (!global::System.String.Equals( xml, null ) && !global::System.String.Equals( xml, "" )) {
                __hx_this.type = Std.parseInt( XmlUtils.getTagValue( xml, "type", "0" ) ).value;
                __hx_this.promotionPopupAction = Std.parseInt( XmlUtils.getTagValue( xml, "promotionPopupAction", "1" ) ).value;
                __hx_this.autoPerform = XmlUtils.getBool( xml, "autoPerform", default( global::haxe.lang.Null<bool> ) );
                // The tooltip data is parsed from the whole action fragment, not from a sub-tag,
                // so both objects read the same string.
                __hx_this.promotionTooltipActionData = new InGamePromoTooltipActionData( xml );
            }
        }

        /// <summary>
        /// Numeric writes handle only the two int fields. The double is cast to int, which
        /// truncates toward zero (2.9 becomes 2), and the caller gets back the value it passed, not
        /// the stored one.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash) {
                case 241906079:
                    this.promotionPopupAction = ( ( int ) ( value ) );
                    return value;
                case 1292432058:
                    this.type = ( ( int ) ( value ) );
                    return value;
                default:
                    return base.__hx_setField_f( field, hash, value, handleProperties );
            }
        }

        /// <summary>
        /// Boxed writes cover all four fields. The tooltip case is a plain cast, so a value of
        /// another type throws InvalidCastException, while the ints and the flag go through Runtime
        /// conversions.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash) {
                case 430761536:
                    this.promotionTooltipActionData = ( ( InGamePromoTooltipActionData ) ( value ) );
                    return value;
                case 241906079:
                    this.promotionPopupAction = ( ( int ) ( global::haxe.lang.Runtime.toInt( value ) ) );
                    return value;
                case 1623297266:
                    this.autoPerform = global::haxe.lang.Runtime.toBool( value );
                    return value;
                case 1292432058:
                    this.type = ( ( int ) ( global::haxe.lang.Runtime.toInt( value ) ) );
                    return value;
                default:
                    return base.__hx_setField( field, hash, value, handleProperties );
            }
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash) {
                case 430761536:
                    return this.promotionTooltipActionData;
                case 241906079:
                    return this.promotionPopupAction;
                case 1623297266:
                    return this.autoPerform;
                case 1292432058:
                    return this.type;
                default:
                    return base.__hx_getField( field, hash, throwErrors, isCheck, handleProperties );
            }
        }

        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash) {
                case 241906079:
                    return ((double) (this.promotionPopupAction) );
                case 1292432058:
                    return ((double) (this.type) );
                default:
                    return base.__hx_getField_f( field, hash, throwErrors, handleProperties );
            }
        }

        /// <summary>
        /// Own field names are appended before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("promotionTooltipActionData");
            baseArr.push("promotionPopupAction");
            baseArr.push("autoPerform");
            baseArr.push("type");
            base.__hx_getFields(baseArr);
        }
    }
}
