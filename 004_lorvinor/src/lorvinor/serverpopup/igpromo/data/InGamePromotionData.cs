/*
 * Builds the full description of one in-game promotion from a server popup. The popup's message
 * string is kept as raw XML and read tag by tag into an id, priority, reward amount, image URLs,
 * tooltip title and color, flags and animation codes. Nested parts are delegated: the timer tag
 * goes to InGamePromoTimerData with the popup's timestamp, the click tag to InGamePromoActionData
 * and the missionProgress tag to InGamePromoMissionProgressData. The last two are built only when
 * their tag is found. Four getters combine these parts into state checks, and the haxe.lang
 * overrides expose fields and getters to access by name hash.
 */
namespace lorvinor.serverpopup.igpromo.data
{
    using System;
    using haxe.lang;
    using lorvinor.data.dto;
    using lorvinor.utils;
    using Evtero;

    public class InGamePromotionData : HxObject
    {
        /// <summary>
        /// Kept verbatim from the popup message. Every other field is derived from it once, in the
        /// initializer, and writing it later reparses nothing.
        /// </summary>
        public string _rawXml;
        public string id;
        public int priority;
        public double rewardAmount;
        public string logoImageUrl;
        public string logoInactiveImageUrl;
        public string rewardTooltipImageUrl;
        public string rewardTooltipTitle;
        public Color rewardTooltipTitleColor;
        public bool isOneTime;
        public int buttonState;
        public int updateRewardAnimation;
        public int collectRewardAnimation;
        public InGamePromoTimerData timer;
        public InGamePromoActionData clickAction;
        public InGamePromoMissionProgressData missionProgress;

        /// <summary>
        /// Skips parsing, so timer, clickAction and missionProgress stay null. get_isActive would
        /// then fail on timer unless isOneTime is true.
        /// </summary>
        public InGamePromotionData( EmptyObject empty )
        {
        }

        public InGamePromotionData( IServerPopup popup )
        {
            __hx_ctor_pf_serverpopup_igpromo_data_InGamePromotionData( this, popup );
        }

        public static void __hx_ctor_pf_serverpopup_igpromo_data_InGamePromotionData(InGamePromotionData __hx_this, IServerPopup popup)
        {
            // The cast through object throws InvalidCastException for any IServerPopup that is not
            // a ServerPopupDTO. A null popup passes the cast but fails on the message access that
            // follows.
            ServerPopupDTO serverPopupDto = ( ( ServerPopupDTO ) ( object ) popup );
            __hx_this._rawXml = serverPopupDto.message;
            // Missing tags give null for id and for the URL and title strings, 0 for the numeric
            // fields and white for the title color.
            __hx_this.id = XmlUtils.getTagValue( __hx_this._rawXml, "id", null );
            __hx_this.priority = Std.parseInt( XmlUtils.getTagValue( __hx_this._rawXml, "priority", "0" ) ).value;
            __hx_this.rewardAmount = Std.parseFloat( XmlUtils.getTagValue( __hx_this._rawXml, "reward", "0" ) );
            __hx_this.logoImageUrl = XmlUtils.getTagValue( __hx_this._rawXml, "logoUrl", null );
            __hx_this.logoInactiveImageUrl = XmlUtils.getTagValue( __hx_this._rawXml, "logoDisUrl", null );
            __hx_this.rewardTooltipImageUrl = XmlUtils.getTagValue( __hx_this._rawXml, "tooltipUrl", null );
            __hx_this.rewardTooltipTitle = XmlUtils.getTagValue( __hx_this._rawXml, "title", null );
            __hx_this.rewardTooltipTitleColor = XmlUtils.getColor( __hx_this._rawXml, "titleColor", Color.White );
            __hx_this.isOneTime = XmlUtils.getBool( __hx_this._rawXml, "oneTimePromo", default( global::haxe.lang.Null<bool> ) );
            __hx_this.buttonState = Std.parseInt( XmlUtils.getTagValue( __hx_this._rawXml, "state", "0" ) ).value;
            __hx_this.updateRewardAnimation = Std.parseInt( XmlUtils.getTagValue( __hx_this._rawXml, "anim", "0" ) ).value;
            __hx_this.collectRewardAnimation = Std.parseInt( XmlUtils.getTagValue( __hx_this._rawXml, "collectAnim", "0" ) ).value;
            // timer is always constructed, even when the tag is missing and null is passed;
            // get_isActive relies on it being non-null. The popup's timestamp is passed alongside.
            __hx_this.timer = new InGamePromoTimerData( XmlUtils.getFullTagContent( __hx_this._rawXml, "timer", null ), serverPopupDto.timestamp );
            var tmp = XmlUtils.getFullTagContent( __hx_this._rawXml, "click", null );
            // A missing click tag leaves clickAction null. A non-null but empty string still
            // creates an action object, which then keeps all its defaults.
            __hx_this.clickAction = (!global::System.String.Equals( tmp, null ) ) ? new InGamePromoActionData( tmp ) : null;
            var tmp2 = XmlUtils.getFullTagContent( __hx_this._rawXml, "missionProgress", null );
            // Likewise, missionProgress is null only when the tag content comes back null;
            // get_hasMissionProgress additionally requires a positive goal.
            __hx_this.missionProgress = (!global::System.String.Equals( tmp2, null ) ) ? new InGamePromoMissionProgressData( tmp2 ) : null;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this reads isOneTime || (valid &amp;&amp;
        /// !expired). A one-time promotion is active without consulting the timer. Otherwise a
        /// valid timer that has expired gives false.
        /// </summary>
        public virtual bool get_isActive()
        {
            return isOneTime || timer.get_isValid() && !timer.get_hasExpired();
        }

        /// <summary>
        /// True when a collect animation code is set, or when a valid mission has rewardType 1. For
        /// example, collectAnim 0 with mission goal 5 and missionReward 1 gives true, while the
        /// same mission with goal 0 gives false. The short-circuit also keeps a null
        /// missionProgress from being dereferenced.
        /// </summary>
        public virtual bool get_hasCollectRewardAnimation()
        {
            return collectRewardAnimation != 0 || get_hasMissionProgress() && missionProgress.rewardType == 1;
        }

        /// <summary>
        /// The null check comes first, so a promotion without a click action reports false instead
        /// of throwing.
        /// </summary>
        public virtual bool get_hasAutoAction()
        {
            return clickAction != null && clickAction.autoPerform;
        }

        /// <summary>
        /// Requires both the parsed mission object and a positive goal, so a blank missionProgress
        /// tag still counts as no progress.
        /// </summary>
        public virtual bool get_hasMissionProgress()
        {
            return missionProgress != null && missionProgress.get_isValidMission();
        }

        /// <summary>
        /// Only the five numeric fields accept double writes, and ints truncate toward zero; for
        /// example, 3.7 written to priority stores 3.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash) {
                case 960798475:
                    this.collectRewardAnimation = ( ( int ) ( value ) );
                    return value;
                case 653984140:
                    this.updateRewardAnimation = ( ( int ) ( value ) );
                    return value;
                case 1370896063:
                    this.buttonState = ( ( int ) ( value ) );
                    return value;
                case 797335207:
                    this.rewardAmount = ( ( double ) ( value ) );
                    return value;
                case 993950564:
                    this.priority = ( ( int ) ( value ) );
                    return value;
                default:
                    return base.__hx_setField_f( field, hash, value, handleProperties );
            }
        }

        /// <summary>
        /// Object-typed fields use plain casts that throw InvalidCastException on a mismatched
        /// value. A timer, clickAction or missionProgress assigned here replaces the parsed one,
        /// and the getters read whatever is stored.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash) {
                case 1707909145:
                    this.missionProgress = ( ( InGamePromoMissionProgressData ) ( value ) );
                    return value;
                case 1162318366:
                    this.clickAction = ( ( InGamePromoActionData ) ( value ) );
                    return value;
                case 271957957:
                    this.timer = ( ( InGamePromoTimerData ) ( value ) );
                    return value;
                case 960798475:
                    this.collectRewardAnimation = ( ( int ) ( global::haxe.lang.Runtime.toInt( value ) ) );
                    return value;
                case 653984140:
                    this.updateRewardAnimation = ( ( int ) ( global::haxe.lang.Runtime.toInt( value ) ) );
                    return value;
                case 1370896063:
                    this.buttonState = ( ( int ) ( global::haxe.lang.Runtime.toInt( value ) ) );
                    return value;
                case 1717385929:
                    this.isOneTime = global::haxe.lang.Runtime.toBool( value );
                    return value;
                case 843484959:
                    this.rewardTooltipTitleColor = ( ( Color ) ( value ) );
                    return value;
                case 196747172:
                    this.rewardTooltipTitle = global::haxe.lang.Runtime.toString( value );
                    return value;
                case 640504904:
                    this.rewardTooltipImageUrl = global::haxe.lang.Runtime.toString( value );
                    return value;
                case 2122090218:
                    this.logoInactiveImageUrl = global::haxe.lang.Runtime.toString( value );
                    return value;
                case 1338166623:
                    this.logoImageUrl = global::haxe.lang.Runtime.toString( value );
                    return value;
                case 797335207:
                    this.rewardAmount = ( ( double ) ( global::haxe.lang.Runtime.toDouble( value ) ) );
                    return value;
                case 993950564:
                    this.priority = ( ( int ) ( global::haxe.lang.Runtime.toInt( value ) ) );
                    return value;
                case 23515:
                    this.id = global::haxe.lang.Runtime.toString( value );
                    return value;
                case 737149550:
                    this._rawXml = global::haxe.lang.Runtime.toString( value );
                    return value;
                default:
                    return base.__hx_setField( field, hash, value, handleProperties );
            }
        }

        /// <summary>
        /// Getter hashes return either a Closure bound to the method or the getter's result, which
        /// is recomputed on every read from the current fields.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash) {
                case 831207208:
                    return new global::haxe.lang.Closure(this, "get_hasMissionProgress", 831207208);
                case 1475788255:
                    return this.get_hasMissionProgress();
                case 584585174:
                    return new global::haxe.lang.Closure(this, "get_hasAutoAction", 584585174);
                case 476578943:
                    return this.get_hasAutoAction();
                case 478910428:
                    return new global::haxe.lang.Closure(this, "get_hasCollectRewardAnimation", 478910428);
                case 877422085:
                    return this.get_hasCollectRewardAnimation();
                case 600412505:
                    return new global::haxe.lang.Closure(this, "get_isActive", 600412505);
                case 1707909145:
                    return this.missionProgress;
                case 1162318366:
                    return this.clickAction;
                case 271957957:
                    return this.timer;
                case 960798475:
                    return this.collectRewardAnimation;
                case 653984140:
                    return this.updateRewardAnimation;
                case 1370896063:
                    return this.buttonState;
                case 1717385929:
                    return this.isOneTime;
                case 843484959:
                    return this.rewardTooltipTitleColor;
                case 196747172:
                    return this.rewardTooltipTitle;
                case 640504904:
                    return this.rewardTooltipImageUrl;
                case 2122090218:
                    return this.logoInactiveImageUrl;
                case 1338166623:
                    return this.logoImageUrl;
                case 797335207:
                    return this.rewardAmount;
                case 993950564:
                    return this.priority;
                case 23515:
                    return this.id;
                case 737149550:
                    return this._rawXml;
                default:
                    return base.__hx_getField( field, hash, throwErrors, isCheck, handleProperties );
            }
        }

        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash) {
                case 960798475:
                    return ((double) (this.collectRewardAnimation) );
                case 653984140:
                    return ((double) (this.updateRewardAnimation) );
                case 1370896063:
                    return ((double) (this.buttonState) );
                case 797335207:
                    return this.rewardAmount;
                case 993950564:
                    return ((double) (this.priority) );
                default:
                    return base.__hx_getField_f( field, hash, throwErrors, handleProperties );
            }
        }

        /// <summary>
        /// Dynamic calls to the four getters ignore dynargs and return the boxed bool.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash) {
                case 831207208:
                    return this.get_hasMissionProgress();
                case 584585174:
                    return this.get_hasAutoAction();
                case 478910428:
                    return this.get_hasCollectRewardAnimation();
                case 600412505:
                    return this.get_isActive();
                default:
                    return base.__hx_invokeField( field, hash, dynargs );
            }
        }

        /// <summary>
        /// Own names are pushed before the base appends its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("hasMissionProgress");
            baseArr.push("hasAutoAction");
            baseArr.push("isPendingCollect");
            baseArr.push("hasCollectRewardAnimation");
            baseArr.push("missionProgress");
            baseArr.push("clickAction");
            baseArr.push("timer");
            baseArr.push("collectRewardAnimation");
            baseArr.push("updateRewardAnimation");
            baseArr.push("buttonState");
            baseArr.push("isOneTime");
            baseArr.push("rewardTooltipTitleColor");
            baseArr.push("rewardTooltipTitle");
            baseArr.push("rewardTooltipImageUrl");
            baseArr.push("logoInactiveImageUrl");
            baseArr.push("logoImageUrl");
            baseArr.push("rewardAmount");
            baseArr.push("priority");
            baseArr.push("id");
            baseArr.push("_rawXml");
            base.__hx_getFields(baseArr);
        }
    }
}
