/*
 * Holds one seat's player state at a poker table: identity, chips, level progress, current bet,
 * cards, last action and chat, all as public mutable fields. The parameterless constructor first
 * runs the empty constructor and then the static initializer, which gives every field except
 * userId a starting value. reset clears only the per-hand values and keeps seat, identity, chips
 * and level. The __hx_ overrides give the haxe runtime access by field hash: each switch handles
 * this class's own fields and passes any other hash to the HxObject base.
 */
using System;

namespace lorvinor.models
{
    using momo.cs;
    
    
    /// <summary>
    /// Nothing in the class validates values, so fields can be set in any order and to any value,
    /// either directly or through the dynamic setters below.
    /// </summary>
    public class PokerPlayerModel : global::haxe.lang.HxObject
    {
        /// <summary>
        /// Leaves every field at its CLR default (null, 0 or false) and runs no initializer, so
        /// handName and lastChatMessage are null here rather than empty strings.
        /// </summary>
        public PokerPlayerModel(global::haxe.lang.EmptyObject empty)
        {
        }
        
        
        /// <summary>
        /// Chains to the empty constructor first, so the static initializer runs on an object that
        /// has already been allocated.
        /// </summary>
        public PokerPlayerModel() : this(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.PokerPlayerModel.__hx_ctor_pf_models_PokerPlayerModel(this);
        }
        
        
        /// <summary>
        /// Strings the class owns (handName, lastChatMessage) start empty, numbers start at zero
        /// and flags start false. cards, imageUrl, externalUserId, id and name start null, and
        /// userId is not assigned at all.
        /// </summary>
        public static void __hx_ctor_pf_models_PokerPlayerModel(global::lorvinor.models.PokerPlayerModel __hx_this)
        {
            __hx_this.isDealer = false;
            __hx_this.lastChatMessage = "";
            __hx_this.lastActionId = 0;
            __hx_this.cards = default(global::Array<int>);
            __hx_this.betAmount = 0.0;
            __hx_this.handName = "";
            __hx_this.levelProgress = 0.0;
            __hx_this.level = 0;
            __hx_this.isPlayoffLeague = false;
            __hx_this.totalChipsAmount = 0.0;
            __hx_this.imageUrl = default(string);
            __hx_this.externalUserId = default(string);
            // The default of the Null wrapper is used rather than 0, so a missing id can be told
            // apart from an id of zero.
            __hx_this.id = default(global::haxe.lang.Null<double>);
            __hx_this.name = default(string);
            __hx_this.seatId = 0;
        }
        
        
        public int seatId;
        
        public string name;
        
        /// <summary>
        /// Wrapped in Null&lt;double&gt; so the player may have no id. UserId.id, by contrast, is a
        /// plain double.
        /// </summary>
        public global::haxe.lang.Null<double> id;
        
        public string externalUserId;
        
        /// <summary>
        /// This is the only field the initializer leaves alone, so it stays null until it is
        /// assigned directly or through __hx_setField.
        /// </summary>
        public global::lorvinor.models.UserId userId;
        
        public string imageUrl;
        
        public double totalChipsAmount;
        
        public bool isPlayoffLeague;
        
        public int level;
        
        public double levelProgress;
        
        public string handName;
        
        public double betAmount;
        
        /// <summary>
        /// Holds int card codes and is null until assigned. reset sets it back to null rather than
        /// to an empty array, so readers must check for null.
        /// </summary>
        public global::Array<int> cards;
        
        public int lastActionId;
        
        public string lastChatMessage;
        
        public bool isDealer;
        
        /// <summary>
        /// Clears per-hand state between hands, while seatId, identity, chips, level, handName and
        /// isDealer keep their values. Example: a player with betAmount 50 and two cards ends with
        /// betAmount 0, cards null, lastActionId 0 and an empty chat message, and totalChipsAmount
        /// is unchanged.
        /// </summary>
        public virtual void reset()
        {
            this.betAmount = ((double) (0) );
            this.cards = default(global::Array<int>);
            this.lastActionId = 0;
            this.lastChatMessage = "";
        }
        
        
        /// <summary>
        /// Unboxed numeric write path that handles only the six numeric fields. Int fields are
        /// truncated by the cast: writing 3.7 to level stores 3 but still returns 3.7.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 1118265767:
                {
                    this.lastActionId = ((int) (value) );
                    return value;
                }
                
                
                case 849513993:
                {
                    this.betAmount = ((double) (value) );
                    return value;
                }
                
                
                case 2136403281:
                {
                    this.levelProgress = ((double) (value) );
                    return value;
                }
                
                
                case 1919096196:
                {
                    this.level = ((int) (value) );
                    return value;
                }
                
                
                case 1467030779:
                {
                    this.totalChipsAmount = ((double) (value) );
                    return value;
                }
                
                
                case 1660489024:
                {
                    this.seatId = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Boxed write path that covers all sixteen declared fields. Each value is converted with a
        /// Runtime helper, and the method returns the value passed in rather than the stored,
        /// converted one.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 1006781859:
                {
                    this.isDealer = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 1446488857:
                {
                    this.lastChatMessage = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1118265767:
                {
                    this.lastActionId = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 1092614307:
                {
                    // The value is cast to the untyped Array and then converted to Array<int>, so
                    // a value that is not an Array throws InvalidCastException at the first cast.
                    this.cards = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
                    return value;
                }
                
                
                case 849513993:
                {
                    this.betAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1095544154:
                {
                    this.handName = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 2136403281:
                {
                    this.levelProgress = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1919096196:
                {
                    this.level = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 1825264064:
                {
                    this.isPlayoffLeague = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 1467030779:
                {
                    this.totalChipsAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 71012052:
                {
                    this.imageUrl = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1106197254:
                {
                    // Cast directly with no conversion, so only a UserId instance or null is
                    // accepted.
                    this.userId = ((global::lorvinor.models.UserId) (value) );
                    return value;
                }
                
                
                case 363740081:
                {
                    this.externalUserId = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 23515:
                {
                    // Goes through Null.ofDynamic so that a null value leaves id empty instead of
                    // turning it into 0.
                    this.id = global::haxe.lang.Null<object>.ofDynamic<double>(value);
                    return value;
                }
                
                
                case 1224700491:
                {
                    this.name = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1660489024:
                {
                    this.seatId = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Boxed read path. The reset hash returns a Closure bound to this instance, so the runtime
        /// can call reset later instead of reading a field.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1724402127:
                {
                    return new global::haxe.lang.Closure(this, "reset", 1724402127);
                }
                
                
                case 1006781859:
                {
                    return this.isDealer;
                }
                
                
                case 1446488857:
                {
                    return this.lastChatMessage;
                }
                
                
                case 1118265767:
                {
                    return this.lastActionId;
                }
                
                
                case 1092614307:
                {
                    return this.cards;
                }
                
                
                case 849513993:
                {
                    return this.betAmount;
                }
                
                
                case 1095544154:
                {
                    return this.handName;
                }
                
                
                case 2136403281:
                {
                    return this.levelProgress;
                }
                
                
                case 1919096196:
                {
                    return this.level;
                }
                
                
                case 1825264064:
                {
                    return this.isPlayoffLeague;
                }
                
                
                case 1467030779:
                {
                    return this.totalChipsAmount;
                }
                
                
                case 71012052:
                {
                    return this.imageUrl;
                }
                
                
                case 1106197254:
                {
                    return this.userId;
                }
                
                
                case 363740081:
                {
                    return this.externalUserId;
                }
                
                
                case 23515:
                {
                    // toDynamic unwraps the Null wrapper into a boxed double, or null when there
                    // is no id.
                    return this.id.toDynamic();
                }
                
                
                case 1224700491:
                {
                    return this.name;
                }
                
                
                case 1660489024:
                {
                    return this.seatId;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Unboxed read path for the numeric fields. Int fields are widened to double without loss.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 1118265767:
                {
                    return ((double) (this.lastActionId) );
                }
                
                
                case 849513993:
                {
                    return this.betAmount;
                }
                
                
                case 2136403281:
                {
                    return this.levelProgress;
                }
                
                
                case 1919096196:
                {
                    return ((double) (this.level) );
                }
                
                
                case 1467030779:
                {
                    return this.totalChipsAmount;
                }
                
                
                case 1660489024:
                {
                    return ((double) (this.seatId) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// reset is the only method that can be invoked dynamically. It ignores dynargs, and
        /// because reset has no result the method falls through to return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 1724402127:
                {
                    this.reset();
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// Appends the declared field names (but not reset) before the base adds its own. Keep this
        /// list in step with the setter and getter cases when a field is added.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("isDealer");
            baseArr.push("lastChatMessage");
            baseArr.push("lastActionId");
            baseArr.push("cards");
            baseArr.push("betAmount");
            baseArr.push("handName");
            baseArr.push("levelProgress");
            baseArr.push("level");
            baseArr.push("isPlayoffLeague");
            baseArr.push("totalChipsAmount");
            baseArr.push("imageUrl");
            baseArr.push("userId");
            baseArr.push("externalUserId");
            baseArr.push("id");
            baseArr.push("name");
            baseArr.push("seatId");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
}
