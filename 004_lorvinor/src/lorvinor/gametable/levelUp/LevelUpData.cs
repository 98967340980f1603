/*
 * Holds a level number, an award, a chip total, an optional hourly bonus amount and the details of
 * one table: name, banner, optional minimum and maximum buy-in, big blind, fast-purchase
 * multiplier and a rings multiplier text. The two-argument constructor runs a static initializer
 * that stores the three given values and resets the table fields. One accessor decides whether the
 * chip total covers the table's minimum buy-in. The other overrides let the haxe runtime read,
 * write, list and invoke these members by a field name and an integer hash. Each switch handles
 * its own cases and passes every other hash to the base class.
 */
namespace lorvinor.gametable.levelUp
{
public class LevelUpData : global::haxe.lang.HxObject {
        
        /// <summary>
        /// Skips all field setup, so every field keeps the CLR default of its type until something
        /// assigns it.
        /// </summary>
        public LevelUpData(global::haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Stores level, award and totalChips from the arguments and starts every table field empty
        /// or zero. For example, new LevelUpData(5, 1000, 2500) has unlockedTableBigBlind 0 and no
        /// minimum buy-in, so get_chipsAreEnoughForJoinUnlockedTable returns false.
        /// </summary>
        public LevelUpData(int level, double award, double totalChips) {
            global::lorvinor.gametable.levelUp.LevelUpData.__hx_ctor_pf_gametable_levelUp_LevelUpData(this, level, award, totalChips);
        }
        
        
        /// <summary>
        /// Clears the table fields before storing the arguments. hourlyBonusAmout is not assigned
        /// here, so it keeps whatever value the instance already had.
        /// </summary>
        public static void __hx_ctor_pf_gametable_levelUp_LevelUpData(global::lorvinor.gametable.levelUp.LevelUpData __hx_this, int level, double award, double totalChips) {
            __hx_this.ringsMultiplier = default(string);
            __hx_this.unlockedTableFastPurchaseMultiplier = 0D;
            __hx_this.unlockedTableBigBlind = 0D;
            __hx_this.unlockedTableMaxBuyIn = default(global::haxe.lang.Null<double>);
            __hx_this.unlockedTableMinBuyIn = default(global::haxe.lang.Null<double>);
            __hx_this.unlockedTableBanner = default(string);
            __hx_this.unlockedTableName = default(string);
            __hx_this.level = level;
            __hx_this.award = award;
            __hx_this.totalChips = totalChips;
        }
        
        
        public int level;
        
        public double award;
        
        public double totalChips;
        
        /// <summary>
        /// Optional amount. Neither constructor assigns it, so it has no value unless set directly
        /// or through __hx_setField.
        /// </summary>
        public global::haxe.lang.Null<double> hourlyBonusAmout;
        
        public string unlockedTableName;
        
        public string unlockedTableBanner;
        
        /// <summary>
        /// Optional. When it has no value, get_chipsAreEnoughForJoinUnlockedTable reports false
        /// whatever totalChips is.
        /// </summary>
        public global::haxe.lang.Null<double> unlockedTableMinBuyIn;
        
        public global::haxe.lang.Null<double> unlockedTableMaxBuyIn;
        
        public string ringsMultiplier;
        
        public double unlockedTableBigBlind;
        
        public double unlockedTableFastPurchaseMultiplier;
        
        /// <summary>
        /// True only when a minimum buy-in is present and is not above totalChips. A minimum of 500
        /// with 500 chips gives true, with 499.5 chips gives false, and no minimum gives false.
        /// unlockedTableMaxBuyIn is not consulted.
        /// </summary>
        public virtual bool get_chipsAreEnoughForJoinUnlockedTable() {
            return ( this.unlockedTableMinBuyIn.hasValue && ( this.unlockedTableMinBuyIn.value <= this.totalChips ) );
        }
        
        
        /// <summary>
        /// Lists all eleven fields as "name = value" pairs in declaration order. The three optional
        /// doubles are unwrapped with toDynamic before conversion to text.
        /// </summary>
        public virtual string toString() {
            return ((((((((((((((((((((("level = " + global::haxe.lang.Runtime.toString(this.level)) + ", award = ") + global::haxe.lang.Runtime.toString(this.award)) + ", totalChips = ") + global::haxe.lang.Runtime.toString(this.totalChips)) + ", hourlyBonusAmout = ") + global::haxe.lang.Runtime.toString(this.hourlyBonusAmout.toDynamic())) + ", unlockedTableName = ") + global::haxe.lang.Runtime.toString(this.unlockedTableName)) + ", unlockedTableBanner = ") + global::haxe.lang.Runtime.toString(this.unlockedTableBanner)) + ", unlockedTableMinBuyIn = ") + global::haxe.lang.Runtime.toString(this.unlockedTableMinBuyIn.toDynamic())) + ", unlockedTableMaxBuyIn = ") + global::haxe.lang.Runtime.toString(this.unlockedTableMaxBuyIn.toDynamic())) + ", ringsMultiplier = ") + global::haxe.lang.Runtime.toString(this.ringsMultiplier)) + ", unlockedTableBigBlind = ") + global::haxe.lang.Runtime.toString(this.unlockedTableBigBlind)) + ", unlockedTableFastPurchaseMultiplier = ") + global::haxe.lang.Runtime.toString(this.unlockedTableFastPurchaseMultiplier));
        }
        
        
        /// <summary>
        /// Numeric setter covering only the five plain double and int fields. The string fields and
        /// the three Null&lt;double&gt; fields fall through to the base class. It returns the
        /// incoming value as given, not as stored.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 345721257:
                {
                    this.unlockedTableFastPurchaseMultiplier = ((double) (value) );
                    return value;
                }
                
                
                case 1149904000:
                {
                    this.unlockedTableBigBlind = ((double) (value) );
                    return value;
                }
                
                
                case 1281008323:
                {
                    this.totalChips = ((double) (value) );
                    return value;
                }
                
                
                case 684762909:
                {
                    this.award = ((double) (value) );
                    return value;
                }
                
                
                case 1919096196:
                {
                    // The cast truncates toward zero, so setting 3.9 stores level 3 while the
                    // method still returns 3.9.
                    this.level = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 2039707684:
                {
                    this.ringsMultiplier = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 345721257:
                {
                    this.unlockedTableFastPurchaseMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1149904000:
                {
                    this.unlockedTableBigBlind = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1058629522:
                {
                    this.unlockedTableMaxBuyIn = global::haxe.lang.Null<object>.ofDynamic<double>(value);
                    return value;
                }
                
                
                case 204702180:
                {
                    // The minimum buy-in stored here is the value
                    // get_chipsAreEnoughForJoinUnlockedTable tests through hasValue and value.
                    this.unlockedTableMinBuyIn = global::haxe.lang.Null<object>.ofDynamic<double>(value);
                    return value;
                }
                
                
                case 2004120887:
                {
                    this.unlockedTableBanner = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1965098198:
                {
                    this.unlockedTableName = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 47168532:
                {
                    this.hourlyBonusAmout = global::haxe.lang.Null<object>.ofDynamic<double>(value);
                    return value;
                }
                
                
                case 1281008323:
                {
                    this.totalChips = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 684762909:
                {
                    this.award = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1919096196:
                {
                    this.level = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reader for every field plus the two methods. The optional doubles come back through
        /// toDynamic, so callers do not receive the Null&lt;double&gt; struct itself.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 946786476:
                {
                    // A method lookup returns a Closure bound to this instance, carrying the
                    // method name and the same hash. __hx_invokeField later dispatches on that
                    // hash.
                    return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "toString", 946786476)) );
                }
                
                
                case 652274238:
                {
                    return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "get_chipsAreEnoughForJoinUnlockedTable", 652274238)) );
                }
                
                
                // This separate hash returns the computed boolean instead of a closure, so the
                // derived value reads like a field. It is recomputed on each read from the current
                // minimum buy-in and totalChips.
                case 1334021877:
                {
                    return this.get_chipsAreEnoughForJoinUnlockedTable();
                }
                
                
                case 2039707684:
                {
                    return this.ringsMultiplier;
                }
                
                
                case 345721257:
                {
                    return this.unlockedTableFastPurchaseMultiplier;
                }
                
                
                case 1149904000:
                {
                    return this.unlockedTableBigBlind;
                }
                
                
                case 1058629522:
                {
                    return this.unlockedTableMaxBuyIn.toDynamic();
                }
                
                
                case 204702180:
                {
                    return this.unlockedTableMinBuyIn.toDynamic();
                }
                
                
                case 2004120887:
                {
                    return this.unlockedTableBanner;
                }
                
                
                case 1965098198:
                {
                    return this.unlockedTableName;
                }
                
                
                case 47168532:
                {
                    return this.hourlyBonusAmout.toDynamic();
                }
                
                
                case 1281008323:
                {
                    return this.totalChips;
                }
                
                
                case 684762909:
                {
                    return this.award;
                }
                
                
                case 1919096196:
                {
                    return this.level;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Double reader for the five numeric fields only; level is widened to double. Any other
        /// hash, including the optional doubles, goes to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 345721257:
                {
                    return this.unlockedTableFastPurchaseMultiplier;
                }
                
                
                case 1149904000:
                {
                    return this.unlockedTableBigBlind;
                }
                
                
                case 1281008323:
                {
                    return this.totalChips;
                }
                
                
                case 684762909:
                {
                    return this.award;
                }
                
                
                case 1919096196:
                {
                    return ((double) (this.level) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Calls the two methods by hash. Neither takes arguments, so dynargs is ignored for them
        /// and is only forwarded for other hashes.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
            switch (hash) {
                case 946786476:
                {
                    return this.toString();
                }
                
                
                case 652274238:
                {
                    return this.get_chipsAreEnoughForJoinUnlockedTable();
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Appends this class's member names, including the derived
        /// chipsAreEnoughForJoinUnlockedTable, before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("chipsAreEnoughForJoinUnlockedTable");
            baseArr.push("ringsMultiplier");
            baseArr.push("unlockedTableFastPurchaseMultiplier");
            baseArr.push("unlockedTableBigBlind");
            baseArr.push("unlockedTableMaxBuyIn");
            baseArr.push("unlockedTableMinBuyIn");
            baseArr.push("unlockedTableBanner");
            baseArr.push("unlockedTableName");
            baseArr.push("hourlyBonusAmout");
            baseArr.push("totalChips");
            baseArr.push("award");
            baseArr.push("level");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
        /// <summary>
        /// Routes .NET string formatting to toString so both produce the same text.
        /// </summary>
        public override string ToString() {
            return this.toString();
        }
        
    }
}
