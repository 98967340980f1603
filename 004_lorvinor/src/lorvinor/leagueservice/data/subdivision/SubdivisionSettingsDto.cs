/*
 * Holds a subdivision's settings as sixteen flat fields of int, double, string and bool type,
 * which __mapFrom fills from loose data one key at a time. The runtime reaches them through
 * hash-keyed accessors. The double-typed __hx_getField_f and __hx_setField_f cover the eleven
 * numeric fields, while the object-typed pair covers all sixteen, including the four strings and
 * splitEnabled. Any hash that matches no case falls through to HxObject with the caller's flags
 * unchanged.
 */
namespace lorvinor.leagueservice.data.subdivision {
    public class SubdivisionSettingsDto : haxe.lang.HxObject, coma.mapper.IMappedData, haxe.lang.IHxObject {
        /// <summary>
        /// Runs no setup, so every field keeps its C# default; that is the same starting state the
        /// parameterless constructor gives, since its helper is empty.
        /// </summary>
        public SubdivisionSettingsDto(haxe.lang.EmptyObject empty) {
        }
        public SubdivisionSettingsDto() {
            unchecked 
            {
                lorvinor.leagueservice.data.subdivision.SubdivisionSettingsDto.__hx_ctor_pf_leagueservice_data_subdivision_SubdivisionSettingsDto(this);
            }
        }
        /// <summary>
        /// Empty, so construction assigns nothing beyond the C# defaults: 0 for numbers, null for
        /// strings and false for splitEnabled.
        /// </summary>
        public static void __hx_ctor_pf_leagueservice_data_subdivision_SubdivisionSettingsDto(lorvinor.leagueservice.data.subdivision.SubdivisionSettingsDto __hx_this) {
        }
        
        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
            if (global::Reflect.hasField(__data, "leagueId")) {
                this.leagueId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueId"));
            }
            
            // Stored as a double, so a millisecond count above int's 2147483647 still fits, and it
            // stays exact up to 2^53.
            if (global::Reflect.hasField(__data, "fixDurationStrategySubdivisionDurationMs")) {
                this.fixDurationStrategySubdivisionDurationMs = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "fixDurationStrategySubdivisionDurationMs"))) );
            }
            
            // Held as a string through toString, so it is read and written only through the
            // object-typed accessors.
            if (global::Reflect.hasField(__data, "fixEndDateStrategySubdivisionDurationDays")) {
                this.fixEndDateStrategySubdivisionDurationDays = global::haxe.lang.Runtime.toString(__context.__getField(__data, "fixEndDateStrategySubdivisionDurationDays"));
            }
            
            if (global::Reflect.hasField(__data, "fixedEndDateStrategyLeagueStartDayOfWeek")) {
                this.fixedEndDateStrategyLeagueStartDayOfWeek = global::haxe.lang.Runtime.toString(__context.__getField(__data, "fixedEndDateStrategyLeagueStartDayOfWeek"));
            }
            
            // The start time of day is a double, while the day of week just above is a string.
            if (global::Reflect.hasField(__data, "fixedEndDateStrategyLeagueStartTimeOfDay")) {
                this.fixedEndDateStrategyLeagueStartTimeOfDay = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "fixedEndDateStrategyLeagueStartTimeOfDay"))) );
            }
            
            if (global::Reflect.hasField(__data, "leagueEndDateStrategy")) {
                this.leagueEndDateStrategy = global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueEndDateStrategy"));
            }
            
            // initialPrizePool and minimumPrize are doubles, so fractional amounts survive
            // mapping.
            if (global::Reflect.hasField(__data, "initialPrizePool")) {
                this.initialPrizePool = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "initialPrizePool"))) );
            }
            
            // A double, like the other Ms field.
            if (global::Reflect.hasField(__data, "minSubdivisionDurationForUsersMs")) {
                this.minSubdivisionDurationForUsersMs = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "minSubdivisionDurationForUsersMs"))) );
            }
            
            // Goes through toInt, so it is stored as a whole number.
            if (global::Reflect.hasField(__data, "minimumPlayersToDisplay")) {
                this.minimumPlayersToDisplay = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "minimumPlayersToDisplay"));
            }
            
            if (global::Reflect.hasField(__data, "minimumPrize")) {
                this.minimumPrize = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "minimumPrize"))) );
            }
            
            // The two percentages and rakeDistribution are stored as the source gives them;
            // nothing here checks a range or scales them.
            if (global::Reflect.hasField(__data, "promotionPercentage")) {
                this.promotionPercentage = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "promotionPercentage"))) );
            }
            
            if (global::Reflect.hasField(__data, "relegationPercentage")) {
                this.relegationPercentage = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "relegationPercentage"))) );
            }
            
            if (global::Reflect.hasField(__data, "rakeDistribution")) {
                this.rakeDistribution = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "rakeDistribution"))) );
            }
            
            // splitEnabled is the only bool and is converted with toBool; it has no case in the
            // double-typed pair.
            if (global::Reflect.hasField(__data, "splitEnabled")) {
                this.splitEnabled = ((bool) (global::haxe.lang.Runtime.toBool(__context.__getField(__data, "splitEnabled"))) );
            }
            
            if (global::Reflect.hasField(__data, "subdivisionCategory")) {
                this.subdivisionCategory = global::haxe.lang.Runtime.toString(__context.__getField(__data, "subdivisionCategory"));
            }
            
            // subdivisionSize is an int, converted with toInt like leagueId and
            // minimumPlayersToDisplay.
            if (global::Reflect.hasField(__data, "subdivisionSize")) {
                this.subdivisionSize = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "subdivisionSize"));
            }
        }
        
        /// <summary>
        /// One of the three int fields; its value comes from the source through toInt or from a
        /// setter.
        /// </summary>
        public int leagueId;
        
        public double fixDurationStrategySubdivisionDurationMs;
        
        public string fixEndDateStrategySubdivisionDurationDays;
        
        public string fixedEndDateStrategyLeagueStartDayOfWeek;
        
        public double fixedEndDateStrategyLeagueStartTimeOfDay;
        
        public string leagueEndDateStrategy;
        
        public double initialPrizePool;
        
        public double minSubdivisionDurationForUsersMs;
        
        public int minimumPlayersToDisplay;
        
        public double minimumPrize;
        
        public double promotionPercentage;
        
        public double relegationPercentage;
        
        public double rakeDistribution;
        
        public bool splitEnabled;
        
        public string subdivisionCategory;
        
        public int subdivisionSize;
        
        /// <summary>
        /// Has an empty body, so invoking it by name through __hx_invokeField changes nothing.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
        }
        
        /// <summary>
        /// Double-typed setter for the eleven numeric fields. The three int fields,
        /// subdivisionSize, minimumPlayersToDisplay and leagueId, are cast from double, which drops
        /// any fraction toward zero, while the method returns the value passed in. Setting
        /// subdivisionSize with 50.8 stores 50 and returns 50.8.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 2048699918:
                {
                    this.subdivisionSize = ((int) (value) );
                    return value;
                }
                
                
                // Double fields are stored exactly as given, with no conversion.
                case 867454509:
                {
                    this.rakeDistribution = ((double) (value) );
                    return value;
                }
                
                
                case 838497940:
                {
                    this.relegationPercentage = ((double) (value) );
                    return value;
                }
                
                
                case 763004701:
                {
                    this.promotionPercentage = ((double) (value) );
                    return value;
                }
                
                
                case 1260929508:
                {
                    this.minimumPrize = ((double) (value) );
                    return value;
                }
                
                
                // minimumPlayersToDisplay is truncated the same way, so 9.9 stores 9.
                case 1464534947:
                {
                    this.minimumPlayersToDisplay = ((int) (value) );
                    return value;
                }
                
                
                case 1287126740:
                {
                    this.minSubdivisionDurationForUsersMs = ((double) (value) );
                    return value;
                }
                
                
                case 751984490:
                {
                    this.initialPrizePool = ((double) (value) );
                    return value;
                }
                
                
                case 728377293:
                {
                    this.fixedEndDateStrategyLeagueStartTimeOfDay = ((double) (value) );
                    return value;
                }
                
                
                case 1288978283:
                {
                    this.fixDurationStrategySubdivisionDurationMs = ((double) (value) );
                    return value;
                }
                
                
                // leagueId is cast the same way; a value of 7.0 stores 7 with nothing lost.
                case 1841731946:
                {
                    this.leagueId = ((int) (value) );
                    return value;
                }
                
                
                // The four strings and splitEnabled reach this default because they have no case
                // in this switch.
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Object-typed setter for all sixteen fields. It converts the boxed value with the same
        /// runtime call that __mapFrom uses for that field and returns the boxed value rather than
        /// the converted one.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 2048699918:
                {
                    this.subdivisionSize = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                // subdivisionCategory has a case here but not in the double-typed setter, because
                // it is a string.
                case 2132435659:
                {
                    this.subdivisionCategory = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                // splitEnabled can be set by hash only through this setter; __mapFrom is its other
                // writer here.
                case 1159311559:
                {
                    this.splitEnabled = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                
                case 867454509:
                {
                    this.rakeDistribution = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 838497940:
                {
                    this.relegationPercentage = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 763004701:
                {
                    this.promotionPercentage = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1260929508:
                {
                    this.minimumPrize = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1464534947:
                {
                    this.minimumPlayersToDisplay = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 1287126740:
                {
                    this.minSubdivisionDurationForUsersMs = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 751984490:
                {
                    this.initialPrizePool = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                // leagueEndDateStrategy, like the other three strings, is reachable by hash only
                // in this setter and in __hx_getField.
                case 1808960077:
                {
                    this.leagueEndDateStrategy = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 728377293:
                {
                    this.fixedEndDateStrategyLeagueStartTimeOfDay = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 239983036:
                {
                    this.fixedEndDateStrategyLeagueStartDayOfWeek = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 502916145:
                {
                    this.fixEndDateStrategySubdivisionDurationDays = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1288978283:
                {
                    this.fixDurationStrategySubdivisionDurationMs = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1841731946:
                {
                    this.leagueId = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns a Closure bound to this instance for either mapping-method hash; otherwise it
        /// returns the field boxed as object, so the ints, doubles and the bool come back boxed.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 662047574:
                {
                    return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
                }
                
                
                case 705473286:
                {
                    return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
                }
                
                
                case 2048699918:
                {
                    return this.subdivisionSize;
                }
                
                
                case 2132435659:
                {
                    return this.subdivisionCategory;
                }
                
                
                case 1159311559:
                {
                    return this.splitEnabled;
                }
                
                
                case 867454509:
                {
                    return this.rakeDistribution;
                }
                
                
                case 838497940:
                {
                    return this.relegationPercentage;
                }
                
                
                case 763004701:
                {
                    return this.promotionPercentage;
                }
                
                
                case 1260929508:
                {
                    return this.minimumPrize;
                }
                
                
                case 1464534947:
                {
                    return this.minimumPlayersToDisplay;
                }
                
                
                case 1287126740:
                {
                    return this.minSubdivisionDurationForUsersMs;
                }
                
                
                case 751984490:
                {
                    return this.initialPrizePool;
                }
                
                
                case 1808960077:
                {
                    return this.leagueEndDateStrategy;
                }
                
                
                case 728377293:
                {
                    return this.fixedEndDateStrategyLeagueStartTimeOfDay;
                }
                
                
                case 239983036:
                {
                    return this.fixedEndDateStrategyLeagueStartDayOfWeek;
                }
                
                
                case 502916145:
                {
                    return this.fixEndDateStrategySubdivisionDurationDays;
                }
                
                
                case 1288978283:
                {
                    return this.fixDurationStrategySubdivisionDurationMs;
                }
                
                
                case 1841731946:
                {
                    return this.leagueId;
                }
                
                
                // Unmatched hashes go to the base class with throwErrors, isCheck and
                // handleProperties passed on unchanged.
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Double-typed getter for the numeric fields. The three ints widen exactly, so a leagueId
        /// of 3 reads as 3.0.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 2048699918:
                {
                    // subdivisionSize is widened from int, which is exact for every int value.
                    return ((double) (this.subdivisionSize) );
                }
                
                
                case 867454509:
                {
                    return this.rakeDistribution;
                }
                
                
                case 838497940:
                {
                    return this.relegationPercentage;
                }
                
                
                case 763004701:
                {
                    return this.promotionPercentage;
                }
                
                
                case 1260929508:
                {
                    return this.minimumPrize;
                }
                
                
                case 1464534947:
                {
                    return ((double) (this.minimumPlayersToDisplay) );
                }
                
                
                case 1287126740:
                {
                    return this.minSubdivisionDurationForUsersMs;
                }
                
                
                case 751984490:
                {
                    return this.initialPrizePool;
                }
                
                
                case 728377293:
                {
                    return this.fixedEndDateStrategyLeagueStartTimeOfDay;
                }
                
                
                case 1288978283:
                {
                    return this.fixDurationStrategySubdivisionDurationMs;
                }
                
                
                case 1841731946:
                {
                    return ((double) (this.leagueId) );
                }
                
                
                // Hashes for the strings and splitEnabled land here, since this getter returns
                // only doubles.
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Calls __resolveFrom or __mapFrom with dynargs[0] cast to DataMapper and dynargs[1] as
        /// the data; a first argument of another type throws InvalidCastException.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, Array dynargs) {
            switch (hash) {
                case 662047574:
                {
                    this.__resolveFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                    break;
                }
                
                case 705473286:
                {
                    this.__mapFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                    break;
                }
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            // Both mapping methods are void, so the call result is null.
            return default(object);
        }
        
        
        /// <summary>
        /// Pushes all sixteen field names in reverse declaration order before the base class
        /// appends its own; neither mapping method is listed.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            baseArr.push("subdivisionSize");
            baseArr.push("subdivisionCategory");
            baseArr.push("splitEnabled");
            baseArr.push("rakeDistribution");
            baseArr.push("relegationPercentage");
            baseArr.push("promotionPercentage");
            baseArr.push("minimumPrize");
            baseArr.push("minimumPlayersToDisplay");
            baseArr.push("minSubdivisionDurationForUsersMs");
            baseArr.push("initialPrizePool");
            baseArr.push("leagueEndDateStrategy");
            baseArr.push("fixedEndDateStrategyLeagueStartTimeOfDay");
            baseArr.push("fixedEndDateStrategyLeagueStartDayOfWeek");
            baseArr.push("fixEndDateStrategySubdivisionDurationDays");
            baseArr.push("fixDurationStrategySubdivisionDurationMs");
            baseArr.push("leagueId");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
    }
}
