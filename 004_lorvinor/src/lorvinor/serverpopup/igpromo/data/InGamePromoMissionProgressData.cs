/*
 * Holds the progress state of one promotion mission. Its goal, progress, format, icon, swap time,
 * completed-logo, reward and exit-animation tags are parsed from an XML fragment into public
 * fields. The static initializer does all of the parsing. Three getters derive flags from goal,
 * rewardType and exitAnimationType, and the haxe.lang overrides expose both the fields and those
 * getters to lookup by name hash. A blank fragment yields an object whose goal is 0, so
 * get_isValidMission reports it as invalid.
 */
namespace lorvinor.serverpopup.igpromo.data
{
    using System;
    using haxe.lang;
    using momo.cs._CsString;
    using lorvinor.utils;

    public class InGamePromoMissionProgressData : HxObject
    {
        public double goal;
        public double progress;
        public string textFormat;
        public int iconType;
        public double swapingTime;
        public string logoMissionCompletedImageUrl;
        public int rewardType;
        public int exitAnimationType;

        /// <summary>
        /// Skips parsing entirely, giving the same all-default state that a blank fragment produces
        /// in the initializer.
        /// </summary>
        public InGamePromoMissionProgressData( EmptyObject empty )
        {
        }

        public InGamePromoMissionProgressData( string xml )
        {
            __hx_ctor_pf_serverpopup_igpromo_data_InGamePromoMissionProgressData( this, xml );
        }

        public static void __hx_ctor_pf_serverpopup_igpromo_data_InGamePromoMissionProgressData(InGamePromoMissionProgressData __hx_this, string xml)
        {
            // goal is reset before the emptiness check, so even the early return leaves a defined,
            // invalid goal of 0.
            __hx_this.goal = 0;

            // Whitespace-only input is treated like null or empty. On that path textFormat stays
            // null and swapingTime stays 0, instead of taking the tag defaults "frct" and 4000.
            if (CsString_Impl_.isNullOrEmpty( xml ) || xml.Trim().Length == 0) {
                return;
            }

            __hx_this.goal = Std.parseFloat( XmlUtils.getTagValue( xml, "goal", "0" ) );
            __hx_this.progress = Std.parseFloat( XmlUtils.getTagValue( xml, "progress", "0" ) );
            __hx_this.textFormat = XmlUtils.getTagValue( xml, "format", "frct" );
            __hx_this.iconType = Std.parseInt( XmlUtils.getTagValue( xml, "missionIcon", "0" ) ).value;
            // The tag value is multiplied by 1000: the default "4" gives 4000, and "2.5" gives
            // 2500.
            __hx_this.swapingTime = Std.parseFloat( XmlUtils.getTagValue( xml, "swapTime", "4" ) ) * 1000;
            // A missing tag yields the string "0", not null.
            __hx_this.logoMissionCompletedImageUrl = XmlUtils.getTagValue( xml, "logoCompletedUrl", "0" );
            __hx_this.rewardType = Std.parseInt( XmlUtils.getTagValue( xml, "missionReward", "0" ) ).value;
            __hx_this.exitAnimationType = Std.parseInt( XmlUtils.getTagValue( xml, "missionExitAnim", "0" ) ).value;
        }

        /// <summary>
        /// True only for a positive goal. A goal of 0, from a missing tag or a blank fragment, or
        /// any negative goal makes the mission invalid.
        /// </summary>
        public virtual bool get_isValidMission()
        {
            return goal > 0;
        }

        /// <summary>
        /// Compares exitAnimationType with 1, so every other value, including the default 0, counts
        /// as not final.
        /// </summary>
        public virtual bool get_isFinalMission()
        {
            return exitAnimationType == 1;
        }

        /// <summary>
        /// Compares rewardType with 1; InGamePromotionData repeats this same test inline when
        /// deciding on a collect animation.
        /// </summary>
        public virtual bool get_hasChipsReward()
        {
            return rewardType == 1;
        }

        /// <summary>
        /// Covers the six numeric fields, and the int fields truncate the double toward zero. The
        /// two string fields are absent here; they are written only through __hx_setField.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash) {
                case 1640537568:
                    this.exitAnimationType = ( ( int ) ( value ) );
                    return value;
                case 320871881:
                    this.rewardType = ( ( int ) ( value ) );
                    return value;
                case 1237171164:
                    this.swapingTime = ( ( double ) ( value ) );
                    return value;
                case 2047915731:
                    this.iconType = ( ( int ) ( value ) );
                    return value;
                case 103479213:
                    this.progress = ( ( double ) ( value ) );
                    return value;
                case 1147767059:
                    this.goal = ( ( double ) ( value ) );
                    return value;
                default:
                    return base.__hx_setField_f( field, hash, value, handleProperties );
            }
        }

        /// <summary>
        /// Boxed writes convert through Runtime helpers for all eight stored fields. The getters
        /// have no case here, so writing their names falls through to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash) {
                case 1640537568:
                    this.exitAnimationType = ( ( int ) ( global::haxe.lang.Runtime.toInt( value ) ) );
                    return value;
                case 320871881:
                    this.rewardType = ( ( int ) ( global::haxe.lang.Runtime.toInt( value ) ) );
                    return value;
                case 1415388702:
                    this.logoMissionCompletedImageUrl = global::haxe.lang.Runtime.toString( value );
                    return value;
                case 1237171164:
                    this.swapingTime = ( ( double ) ( global::haxe.lang.Runtime.toDouble( value ) ) );
                    return value;
                case 2047915731:
                    this.iconType = ( ( int ) ( global::haxe.lang.Runtime.toInt( value ) ) );
                    return value;
                case 880742340:
                    this.textFormat = global::haxe.lang.Runtime.toString( value );
                    return value;
                case 103479213:
                    this.progress = ( ( double ) ( global::haxe.lang.Runtime.toDouble( value ) ) );
                    return value;
                case 1147767059:
                    this.goal = ( ( double ) ( global::haxe.lang.Runtime.toDouble( value ) ) );
                    return value;
                default:
                    return base.__hx_setField( field, hash, value, handleProperties );
            }
        }

        /// <summary>
        /// Each getter has two hashes here. One returns a Closure bound to this instance and the
        /// method name, for callers that want the function itself. The other returns the getter's
        /// result, which is computed again at each read from the current fields.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash) {
                case 2052142981:
                    return new global::haxe.lang.Closure(this, "get_hasChipsReward", 2052142981);
                case 1589073596:
                    return this.get_hasChipsReward();
                case 1330758473:
                    return new global::haxe.lang.Closure(this, "get_isFinalMission", 1330758473);
                case 867689088:
                    return this.get_isFinalMission();
                case 834144899:
                    return new global::haxe.lang.Closure(this, "get_isValidMission", 834144899);
                case 371075514:
                    return this.get_isValidMission();
                case 1640537568:
                    return this.exitAnimationType;
                case 320871881:
                    return this.rewardType;
                case 1415388702:
                    return this.logoMissionCompletedImageUrl;
                case 1237171164:
                    return this.swapingTime;
                case 2047915731:
                    return this.iconType;
                case 880742340:
                    return this.textFormat;
                case 103479213:
                    return this.progress;
                case 1147767059:
                    return this.goal;
                default:
                    return base.__hx_getField( field, hash, throwErrors, isCheck, handleProperties );
            }
        }

        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash) {
                case 1640537568:
                    return ((double) (this.exitAnimationType) );
                case 320871881:
                    return ((double) (this.rewardType) );
                case 1237171164:
                    return this.swapingTime;
                case 2047915731:
                    return ((double) (this.iconType) );
                case 103479213:
                    return this.progress;
                case 1147767059:
                    return this.goal;
                default:
                    return base.__hx_getField_f( field, hash, throwErrors, handleProperties );
            }
        }

        /// <summary>
        /// Invoking one of the three getter methods calls it directly and ignores dynargs; any
        /// other hash goes to the base.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash) {
                case 1330758473:
                    return this.get_isFinalMission();
                case 834144899:
                    return this.get_isValidMission();
                case 2052142981:
                    return this.get_hasChipsReward();
            }
            return base.__hx_invokeField( field, hash, dynargs );
        }

        /// <summary>
        /// Lists the three derived flag names ahead of the stored fields, then lets the base append
        /// its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("hasChipsReward");
            baseArr.push("isFinalMission");
            baseArr.push("isValidMission");
            baseArr.push("exitAnimationType");
            baseArr.push("rewardType");
            baseArr.push("logoMissionCompletedImageUrl");
            baseArr.push("swapingTime");
            baseArr.push("iconType");
            baseArr.push("textFormat");
            baseArr.push("progress");
            baseArr.push("goal");
            base.__hx_getFields(baseArr);
        }
    }
}
