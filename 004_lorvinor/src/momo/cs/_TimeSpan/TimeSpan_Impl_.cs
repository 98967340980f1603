/*
 * Treats a double as a time span in milliseconds. The static constructor builds a map from format
 * tokens to milliseconds per unit. fromDates measures the gap between two Dates, and parseExact
 * turns a delimited interval string into a total through that map. more and less compare a span
 * with a loosely typed value. The runtime runs the static constructor before any static member is
 * used, so the map is always filled before parseExact reads it.
 */
using System;

namespace momo.cs._TimeSpan
{
    public sealed class TimeSpan_Impl_
    {
        static TimeSpan_Impl_()
        {
            // Tokens map to milliseconds per unit: dd is a day (86,400,000), hh an hour
            // (3,600,000), mm a minute (60,000), ss a second (1,000) and fff one millisecond.
            // These five tokens are the only ones parseExact accepts.
            haxe.ds.StringMap<int> result = new global::haxe.ds.StringMap<int>();
            ((haxe.ds.StringMap<int>) (result) ).@set("dd", 24 * 60 * 60 * 1000);
            ((haxe.ds.StringMap<int>) (result) ).@set("hh", 60 * 60 * 1000);
            ((haxe.ds.StringMap<int>) (result) ).@set("mm", 60 * 1000);
            ((haxe.ds.StringMap<int>) (result) ).@set("ss", 1 * 1000);
            ((haxe.ds.StringMap<int>) (result) ).@set("fff", 1);
            object holderss_c = null;
            holderss_c = ( (haxe.ds.StringMap<int>) (result) );
            // The map passes through the runtime's generic cast before being stored as
            // StringMap<int>.
            object timeConstantsHolder_c = haxe.ds.StringMap<object>.@__hx_cast<int>(( (haxe.ds.StringMap) (holderss_c) ));
            momo.cs._TimeSpan.TimeSpan_Impl_.timeConstantsHolder = ( (haxe.ds.StringMap<int>) (timeConstantsHolder_c) );
        }

        public static bool more(double this1, object d)
        {
            return ( this1 > ( ( d is double?((double) d) : global::haxe.lang.Runtime.toDouble(d) ) ) );
        }

        
        public static bool less(double this1, object d)
        {
            return ( this1 < ( ( d is double?((double) d) : global::haxe.lang.Runtime.toDouble(d) ) ) );
        }

        
        public static double fromDates(global::Date start, global::Date end)
        {
            // Each Date is converted to UTC, measured in ticks since Date.epochTicks and divided
            // by 10,000 ticks per millisecond. The result is end minus start, so it is negative
            // when end comes before start.
            return ( ( (double) (( ( ( (double) (global::System.TimeZone.CurrentTimeZone.ToUniversalTime(end.date).Ticks - global::Date.@epochTicks) ) / 10000.0 ) - ( ( (double) (global::System.TimeZone.CurrentTimeZone.ToUniversalTime(start.date).Ticks - global::Date.@epochTicks) ) / 10000.0 ) )) ) );
        }

        
        public static double parseExact(string interval, string format)
        {
            // A null format defaults to days, hours and minutes.
            if ((format == default(string)))
            {
                format = "dd:hh:mm";
            }
            
            if ((interval == default(string)))
            {
                throw global::haxe.lang.HaxeException.wrap(( (global::momo.cs.errors.ArgumentNullException) (new global::momo.cs.errors.ArgumentNullException("TimeSpan#parseExact: interval is null.", default(string), default(global::momo.cs.errors.CsException))) ));
            }
            
            if ((interval == default(string)))
            {
                throw global::haxe.lang.HaxeException.wrap(( (global::momo.cs.errors.ArgumentNullException) (new global::momo.cs.errors.ArgumentNullException("TimeSpan#parseExact: format is null.", default(string), default(global::momo.cs.errors.CsException))) ));
            }
            
            // Dots count as colons in both strings, so "1.02:30" parses the same as "1:02:30".
            format = global::StringTools.replace(format, ".", ":");
            interval = global::StringTools.replace(interval, ".", ":");
            Array<object> formatArr = global::haxe.lang.StringExt.split(format, ":");
            Array<object> intervalArr = global::haxe.lang.StringExt.split(interval, ":");
            // Each format token must pair with exactly one interval part. For example, "1:02"
            // against "dd:hh:mm" throws FormatException.
            if ((formatArr.length != intervalArr.length))
            {
                throw global::haxe.lang.HaxeException.wrap(( (global::momo.cs.errors.FormatException) (new global::momo.cs.errors.FormatException(global::momo.utils.FormatUtil.format("Invalid format of \'interval: {0}\' and \'format: {1}\' arguments", new Array<object>(new object[]{interval, format})), default(global::momo.cs.errors.CsException))) ));
            }
            
            double result = 0;
            int i = 0;
            {
                int _g = 0;
                while ((_g < formatArr.length))
                {
                    object formatEntry = formatArr[_g];
                    ++_g;
                    // this1 restarts at zero on each pass, so it holds only the current part's
                    // contribution.
                    double this1 = ((double) 0 );
                    global::haxe.ds.StringMap<int> @this = momo.cs._TimeSpan.TimeSpan_Impl_.timeConstantsHolder;
                    // Each part is multiplied by its token's unit and added to the total. A token
                    // that is not in the map, or a part that is not an integer, is a format error.
                    global::haxe.lang.Null<int> unit = @this.@get(global::haxe.lang.Runtime.toString(formatEntry));
                    global::haxe.lang.Null<int> part = global::Std.parseInt(global::haxe.lang.Runtime.toString(intervalArr[i]));
                    if (( ! (unit.hasValue) || ! (part.hasValue) ))
                    {
                        throw global::haxe.lang.HaxeException.wrap(( (global::momo.cs.errors.FormatException) (new global::momo.cs.errors.FormatException(global::momo.utils.FormatUtil.format("Invalid format of \'interval: {0}\' and \'format: {1}\' arguments", new Array<object>(new object[]{interval, format})), default(global::momo.cs.errors.CsException))) ));
                    }
                    
                    // Worked example: "01:02:30" with "dd:hh:mm" gives 1 × 86,400,000 + 2 ×
                    // 3,600,000 + 30 × 60,000 = 95,400,000 milliseconds.
                    this1 += ( ( (double) (unit.@value) ) * part.@value );
                    result += (( this1 ));
                    ++i;
                }
                
            }
            
            return ( (double) (result) );
        }

        /// <summary>
        /// Token-to-milliseconds map filled by the static constructor. It is public and shared, so
        /// any change to it affects every later parseExact call.
        /// </summary>
        public static haxe.ds.StringMap<int> timeConstantsHolder;
    }
}
