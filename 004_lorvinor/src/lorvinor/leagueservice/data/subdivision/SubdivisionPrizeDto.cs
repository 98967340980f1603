/*
 * Holds a prize as a coins amount stored as a double and a crowns count stored as an int.
 * __mapFrom fills both from loose data, and the runtime reaches them through hash-keyed accessors.
 * Both fields are numeric, so they appear in both the double-typed and the object-typed accessor
 * pairs. SubdivisionDto maps its prizePool through this class, possibly into an instance it
 * already holds.
 */
namespace lorvinor.leagueservice.data.subdivision {
    public class SubdivisionPrizeDto : haxe.lang.HxObject, coma.mapper.IMappedData, haxe.lang.IHxObject {
        /// <summary>
        /// Runs no setup, leaving coins and crowns at their C# default of 0.
        /// </summary>
        public SubdivisionPrizeDto(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// The static helper it calls has an empty body, so coins and crowns also start at 0 here.
        /// </summary>
        public SubdivisionPrizeDto() {
            unchecked 
            {
                lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto.__hx_ctor_pf_leagueservice_data_subdivision_SubdivisionPrizeDto(this);
            }
        }
        public static void __hx_ctor_pf_leagueservice_data_subdivision_SubdivisionPrizeDto(lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto __hx_this) {
        }
        
        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
            if (global::Reflect.hasField(__data, "coins")) {
                this.coins = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "coins"))) );
            }
            
            if (global::Reflect.hasField(__data, "crowns")) {
                this.crowns = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "crowns"));
            }
        }
        
        public double coins;
        
        public int crowns;
        
        /// <summary>
        /// Empty body; invoking it through __hx_invokeField changes nothing.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
        }
        
        /// <summary>
        /// Stores coins as given but casts crowns to int, which drops the fraction toward zero. The
        /// method returns the value passed in, so setting crowns with 4.7 stores 4 and returns 4.7.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 45888924:
                {
                    this.crowns = ((int) (value) );
                    return value;
                }
                
                case 1247422914:
                {
                    this.coins = ((double) (value) );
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
                case 45888924:
                {
                    this.crowns = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                case 1247422914:
                {
                    this.coins = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// For the two mapping methods, returns a Closure bound to this instance, which the runtime
        /// can invoke later through __hx_invokeField; for crowns and coins, returns the field
        /// boxed.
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
                
                case 45888924:
                {
                    return this.crowns;
                }
                
                case 1247422914:
                {
                    return this.coins;
                }
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// crowns widens exactly from int to double, so a stored 12 reads as 12.0.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 45888924:
                {
                    return ((double) (this.crowns) );
                }
                
                case 1247422914:
                {
                    return this.coins;
                }
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Dispatches on the hash to __resolveFrom, which does nothing, or to __mapFrom, then
        /// returns null.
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
            
            return default(object);
        }
        
        /// <summary>
        /// Pushes crowns and then coins before the base class adds its names.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            baseArr.push("crowns");
            baseArr.push("coins");
            {
                base.__hx_getFields(baseArr);
            }
        }
    }
}
