/*
 * Holds a league group's id, name, four multipliers and a gift limit, which __mapFrom fills from
 * loose data one key at a time using the haxe runtime conversions. Besides the object-typed
 * accessors, the class has the double-typed __hx_getField_f and __hx_setField_f, which cover only
 * the six numeric fields. The name string therefore goes through the object-typed pair alone.
 * Every accessor chooses the field by a hash, and a hash it does not match goes to HxObject.
 */
namespace lorvinor.leagueservice.data.leaguegroup {
    public class LeagueGroupDto : haxe.lang.HxObject, coma.mapper.IMappedData, haxe.lang.IHxObject {
        /// <summary>
        /// Runs no setup, unlike the parameterless constructor below.
        /// </summary>
        public LeagueGroupDto(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// The static helper called here has an empty body, so a new instance starts with 0 in
        /// every numeric field and null in name.
        /// </summary>
        public LeagueGroupDto() {
            unchecked 
            {
                lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto.__hx_ctor_pf_leagueservice_data_leaguegroup_LeagueGroupDto(this);
            }
        }
        public static void __hx_ctor_pf_leagueservice_data_leaguegroup_LeagueGroupDto(lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto __hx_this) {
        }
        
        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
            if (global::Reflect.hasField(__data, "id")) {
                this.id = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "id"));
            }
            
            if (global::Reflect.hasField(__data, "name")) {
                this.name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "name"));
            }
            
            if (global::Reflect.hasField(__data, "leagueStoreMultiplier")) {
                this.leagueStoreMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "leagueStoreMultiplier"))) );
            }
            
            if (global::Reflect.hasField(__data, "levelUpRewardMultiplier")) {
                this.levelUpRewardMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "levelUpRewardMultiplier"))) );
            }
            
            if (global::Reflect.hasField(__data, "giftMultiplier")) {
                this.giftMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "giftMultiplier"))) );
            }
            
            if (global::Reflect.hasField(__data, "giftsLimit")) {
                this.giftsLimit = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "giftsLimit"));
            }
            
            if (global::Reflect.hasField(__data, "specialBonusMultiplier")) {
                this.specialBonusMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "specialBonusMultiplier"))) );
            }
        }
        
        /// <summary>
        /// Stays 0 until a mapping or a setter supplies a value.
        /// </summary>
        public int id;
        
        public string name;
        
        public double leagueStoreMultiplier;
        
        public double levelUpRewardMultiplier;
        
        public double giftMultiplier;
        
        public int giftsLimit;
        
        public double specialBonusMultiplier;
        
        /// <summary>
        /// Has an empty body, so calling it through __hx_invokeField has no effect.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
        }
        
        /// <summary>
        /// Double-typed setter for the numeric fields. For the int fields giftsLimit and id, the
        /// double is cast to int, which drops the fraction toward zero, yet the method returns the
        /// value it was given. Setting giftsLimit with 3.9 stores 3 and returns 3.9.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 680158407:
                {
                    this.specialBonusMultiplier = ((double) (value) );
                    return value;
                }
                
                
                case 134652344:
                {
                    this.giftsLimit = ((int) (value) );
                    return value;
                }
                
                
                case 2122856337:
                {
                    this.giftMultiplier = ((double) (value) );
                    return value;
                }
                
                
                case 1904483055:
                {
                    this.levelUpRewardMultiplier = ((double) (value) );
                    return value;
                }
                
                
                case 1929066451:
                {
                    this.leagueStoreMultiplier = ((double) (value) );
                    return value;
                }
                
                
                case 23515:
                {
                    // The same truncation applies to id: 12.7 stores 12.
                    this.id = ((int) (value) );
                    return value;
                }
                
                
                // name has no case in this switch, so a double-typed write to it goes to the base
                // class.
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Object-typed setter that converts the boxed value with the same runtime call that
        /// __mapFrom uses for that field. It returns the boxed value unchanged, not the converted
        /// one.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 680158407:
                {
                    this.specialBonusMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 134652344:
                {
                    this.giftsLimit = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 2122856337:
                {
                    this.giftMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1904483055:
                {
                    this.levelUpRewardMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1929066451:
                {
                    this.leagueStoreMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                // name is handled only here and in __hx_getField, because it is not numeric and so
                // has no case in the double-typed pair.
                case 1224700491:
                {
                    this.name = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 23515:
                {
                    this.id = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns each field boxed as object, so int and double fields come back as boxed numbers.
        /// The two mapping-method hashes return a Closure bound to this instance instead of a
        /// value.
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
                
                
                case 680158407:
                {
                    return this.specialBonusMultiplier;
                }
                
                
                case 134652344:
                {
                    return this.giftsLimit;
                }
                
                
                case 2122856337:
                {
                    return this.giftMultiplier;
                }
                
                
                case 1904483055:
                {
                    return this.levelUpRewardMultiplier;
                }
                
                
                case 1929066451:
                {
                    return this.leagueStoreMultiplier;
                }
                
                
                case 1224700491:
                {
                    return this.name;
                }
                
                
                case 23515:
                {
                    return this.id;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns numeric fields as double. giftsLimit and id widen from int exactly, so a stored
        /// 7 reads back as 7.0, and name has no case here.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 680158407:
                {
                    return this.specialBonusMultiplier;
                }
                
                
                case 134652344:
                {
                    return ((double) (this.giftsLimit) );
                }
                
                
                case 2122856337:
                {
                    return this.giftMultiplier;
                }
                
                
                case 1904483055:
                {
                    return this.levelUpRewardMultiplier;
                }
                
                
                case 1929066451:
                {
                    return this.leagueStoreMultiplier;
                }
                
                
                case 23515:
                {
                    return ((double) (this.id) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Runs __resolveFrom or __mapFrom with dynargs[0] cast to DataMapper and dynargs[1] as the
        /// data; a first argument of another type throws InvalidCastException.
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
            
            // Reached after either void call breaks out of the switch, so the result is always
            // null for those two hashes.
            return default(object);
        }
        
        
        /// <summary>
        /// Pushes the seven field names in reverse declaration order, then lets the base class
        /// append its own, so a caller that lists fields sees these seven first.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            baseArr.push("specialBonusMultiplier");
            baseArr.push("giftsLimit");
            baseArr.push("giftMultiplier");
            baseArr.push("levelUpRewardMultiplier");
            baseArr.push("leagueStoreMultiplier");
            baseArr.push("name");
            baseArr.push("id");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
    }
}
