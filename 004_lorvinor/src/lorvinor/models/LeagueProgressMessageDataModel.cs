/*
 * Builds the title and message text shown for league progress, with one subclass per kind of
 * event. Each constructor runs the base step first, which stores startPosition and blanks both
 * texts. It then fills the title, and usually the message, from fixed English strings. Overtake
 * and TopPosition later let updateData rewrite the message from a new position. The get, set and
 * invoke field overrides give the runtime access to the same fields and methods by name, and each
 * one passes names it doesn't handle to its base class.
 */
using System;

namespace lorvinor.models
{
    using momo.cs;
    
    
    /// <summary>
    /// Base for league progress messages. It holds the position at the start, plus a title and
    /// message that subclasses fill in; updateData does nothing here.
    /// </summary>
    public class LeagueProgressMessageDataModel : global::haxe.lang.HxObject
    {
        /// <summary>
        /// This constructor only allocates the object: fields stay null and 0 until an initializer
        /// such as the one below runs. Subclasses use it so that their own initializer controls the
        /// order of steps.
        /// </summary>
        public LeagueProgressMessageDataModel(global::haxe.lang.EmptyObject empty)
        {
        }
        
        
        /// <summary>
        /// Chains to the empty constructor first, then runs the static initializer on the new
        /// instance.
        /// </summary>
        public LeagueProgressMessageDataModel(int startPosition) : this(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.LeagueProgressMessageDataModel.__hx_ctor_pf_models_LeagueProgressMessageDataModel(this, startPosition);
        }
        
        
        /// <summary>
        /// Text fields start as "" so a subclass that sets no message still shows an empty string
        /// rather than null.
        /// </summary>
        public static void __hx_ctor_pf_models_LeagueProgressMessageDataModel(global::lorvinor.models.LeagueProgressMessageDataModel __hx_this, int startPosition)
        {
            __hx_this.message = "";
            __hx_this.title = "";
            // The default 0 is written first and replaced at once by the argument, so after
            // construction startPosition equals the value passed.
            __hx_this.startPosition = 0;
            __hx_this.startPosition = startPosition;
        }
        
        
        /// <summary>
        /// The position at construction. Overtake.updateData subtracts the new position from it.
        /// </summary>
        public int startPosition;
        
        /// <summary>
        /// Public plain fields: nothing keeps them in step with startPosition, so readers see
        /// whatever the last constructor or updateData wrote.
        /// </summary>
        public string title;
        
        public string message;
        
        /// <summary>
        /// Hook for recomputing the message from the current position; the base leaves the title
        /// and message as they are.
        /// </summary>
        public virtual void updateData(int position)
        {
        }
        
        
        /// <summary>
        /// Numeric set path, which handles only startPosition. The int cast drops the fraction of
        /// the double, so 4.9 becomes 4. Other names go to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 1337328427:
                {
                    this.startPosition = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Object set path: message and title pass through Runtime.toString, and startPosition
        /// passes through Runtime.toInt. The original value, not the converted one, is returned.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 437335495:
                {
                    this.message = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 272307608:
                {
                    this.title = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1337328427:
                {
                    this.startPosition = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Object get path. The updateData case builds a new Closure on every read, so two reads
        /// give two distinct objects.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 2065187027:
                {
                    // The closure is bound to this instance by name, so invoking it later runs the
                    // most derived updateData.
                    return new global::haxe.lang.Closure(this, "updateData", 2065187027);
                }
                
                
                case 437335495:
                {
                    return this.message;
                }
                
                
                case 272307608:
                {
                    return this.title;
                }
                
                
                case 1337328427:
                {
                    return this.startPosition;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Numeric get path: startPosition widens to double with no loss, and all other names go to
        /// the base.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 1337328427:
                {
                    return ((double) (this.startPosition) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                // updateData is the only method callable by name at this level. The case calls the
                // virtual method, so a subclass override is what actually runs.
                case 2065187027:
                {
                    // The first dynamic argument is converted to int; with an empty dynargs this
                    // index fails.
                    this.updateData(global::haxe.lang.Runtime.toInt(dynargs[0]));
                    // After the call the switch breaks and the method returns default(object),
                    // that is null, since updateData returns nothing.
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
        /// Adds this class's field names before the base adds its own, so derived names come first.
        /// updateData is not listed.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("message");
            baseArr.push("title");
            baseArr.push("startPosition");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
    
    
    /// <summary>
    /// Message for points won; the amount is formatted once at construction and not updated later.
    /// </summary>
    public class LeagueProgressMessageWinDataModel : global::lorvinor.models.LeagueProgressMessageDataModel
    {
        /// <summary>
        /// Passes EMPTY to the base so no base initializer runs here. The static initializer below
        /// performs the base step itself.
        /// </summary>
        public LeagueProgressMessageWinDataModel(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        /// <summary>
        /// winningPoints is a double, so fractional points are accepted. How they are shortened is
        /// left to amountToShortString.
        /// </summary>
        public LeagueProgressMessageWinDataModel(int startPosition, double winningPoints) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.LeagueProgressMessageWinDataModel.__hx_ctor_pf_models_LeagueProgressMessageWinDataModel(this, startPosition, winningPoints);
        }
        
        
        public static void __hx_ctor_pf_models_LeagueProgressMessageWinDataModel(global::lorvinor.models.LeagueProgressMessageWinDataModel __hx_this, int startPosition, double winningPoints)
        {
            // The field gets its default before the base initializer runs, and the real value is
            // set only afterwards, so the base step never sees a stale value.
            __hx_this._winningPoints = 0.0;
            global::lorvinor.models.LeagueProgressMessageDataModel.__hx_ctor_pf_models_LeagueProgressMessageDataModel(__hx_this, startPosition);
            __hx_this._winningPoints = winningPoints;
            // The title comes from the fixed English text table, and the message template below
            // comes from the same table.
            __hx_this.title = global::lorvinor.text.generated.LocalizedText_en.leagueProgressWinPointsTitle;
            // Short amount text is built from the stored points; it passes an explicit false for
            // the first option and leaves the second unset.
            string text = global::lorvinor.utils.TextUtils.amountToShortString(__hx_this._winningPoints, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<bool>));
            // formatSingle fills the template with the one short amount string. Setting
            // _winningPoints later, for example through __hx_setField, does not rebuild the
            // message.
            __hx_this.message = global::momo.utils.FormatUtil.formatSingle(global::lorvinor.text.generated.LocalizedText_en.leagueProgressWinPointsMessage, ((object) (text) ));
        }
        
        
        /// <summary>
        /// Kept after construction and readable and writable by name, but only the message built
        /// from it is shown.
        /// </summary>
        public double _winningPoints;
        
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 561528276:
                {
                    this._winningPoints = ((double) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 561528276:
                {
                    this._winningPoints = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns the double boxed as an object. Other names, including startPosition, title and
        /// message, are served by the base.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 561528276:
                {
                    return this._winningPoints;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 561528276:
                {
                    return this._winningPoints;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Only _winningPoints is added here, and the base then appends its own names. The final
        /// order is _winningPoints, message, title, startPosition.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("_winningPoints");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
    
    
    /// <summary>
    /// Message for being passed by others; its text is fixed and it does not override updateData.
    /// </summary>
    public class LeagueProgressMessagePassedDataModel : global::lorvinor.models.LeagueProgressMessageDataModel
    {
        public LeagueProgressMessagePassedDataModel(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        public LeagueProgressMessagePassedDataModel(int startPosition) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.LeagueProgressMessagePassedDataModel.__hx_ctor_pf_models_LeagueProgressMessagePassedDataModel(this, startPosition);
        }
        
        
        /// <summary>
        /// This subclass has no field of its own to reset, so it calls the base step first and then
        /// overwrites the blank title and message.
        /// </summary>
        public static void __hx_ctor_pf_models_LeagueProgressMessagePassedDataModel(global::lorvinor.models.LeagueProgressMessagePassedDataModel __hx_this, int startPosition)
        {
            global::lorvinor.models.LeagueProgressMessageDataModel.__hx_ctor_pf_models_LeagueProgressMessageDataModel(__hx_this, startPosition);
            __hx_this.title = global::lorvinor.text.generated.LocalizedText_en.leagueProgressYouHaveBeenPassedTitle;
            __hx_this.message = global::lorvinor.text.generated.LocalizedText_en.leagueProgressYouHaveBeenPassedMessage;
        }
        
        
    }
    
    
    /// <summary>
    /// Message for passing other players. It starts with the default text, and updateData replaces
    /// it with a count.
    /// </summary>
    public class LeagueProgressMessageOvertakeDataModel : global::lorvinor.models.LeagueProgressMessageDataModel
    {
        public LeagueProgressMessageOvertakeDataModel(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        /// <summary>
        /// Same pattern as the other subclasses: EMPTY goes to the base, then the static
        /// initializer runs, and it performs the base step before setting its texts.
        /// </summary>
        public LeagueProgressMessageOvertakeDataModel(int startPosition) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.LeagueProgressMessageOvertakeDataModel.__hx_ctor_pf_models_LeagueProgressMessageOvertakeDataModel(this, startPosition);
        }
        
        
        public static void __hx_ctor_pf_models_LeagueProgressMessageOvertakeDataModel(global::lorvinor.models.LeagueProgressMessageOvertakeDataModel __hx_this, int startPosition)
        {
            global::lorvinor.models.LeagueProgressMessageDataModel.__hx_ctor_pf_models_LeagueProgressMessageDataModel(__hx_this, startPosition);
            __hx_this.title = global::lorvinor.text.generated.LocalizedText_en.leagueProgressYouHavePassedPlayersTitle;
            __hx_this.message = global::lorvinor.text.generated.LocalizedText_en.leagueProgressYouHavePassedPlayersDefaultMessage;
        }
        
        
        /// <summary>
        /// The count is the start position minus the current one, since a lower number means a
        /// better rank: going from 10 to 7 gives 3 and uses the plural text.
        /// </summary>
        public override void updateData(int position)
        {
            // No range check is made: startPosition 5 and position 8 give -3.
            int num = this.startPosition - position;
            // Exactly one uses the singular text. Zero or negative counts also reach the plural
            // format unchanged.
            if ((num == 1))
            {
                this.message = global::lorvinor.text.generated.LocalizedText_en.leagueProgressYouHavePassedOnePlayersMessage;
                return;
            }
            
            // The count is boxed as the single argument to formatSingle. Each call rebuilds the
            // message from startPosition, so results don't pile up across calls.
            this.message = global::momo.utils.FormatUtil.formatSingle(global::lorvinor.text.generated.LocalizedText_en.leagueProgressYouHavePassedManyPlayersMessage, num);
        }
        
        
        /// <summary>
        /// Handles the updateData name itself and sends every other name to the base. By-name calls
        /// of updateData go through the base invokeField, which reaches this override by virtual
        /// dispatch.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 2065187027:
                {
                    return new global::haxe.lang.Closure(this, "updateData", 2065187027);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
    }
    
    
    /// <summary>
    /// Message for entering a league zone; the zone name is resolved once at construction.
    /// </summary>
    public class LeagueProgressMessageZoneDataModel : global::lorvinor.models.LeagueProgressMessageDataModel
    {
        public LeagueProgressMessageZoneDataModel(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        /// <summary>
        /// zone is not stored. It is used once to build the message, so the instance keeps no
        /// record of which zone it was given.
        /// </summary>
        public LeagueProgressMessageZoneDataModel(int startPosition, string zone) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.LeagueProgressMessageZoneDataModel.__hx_ctor_pf_models_LeagueProgressMessageZoneDataModel(this, startPosition, zone);
        }
        
        
        public static void __hx_ctor_pf_models_LeagueProgressMessageZoneDataModel(global::lorvinor.models.LeagueProgressMessageZoneDataModel __hx_this, int startPosition, string zone)
        {
            global::lorvinor.models.LeagueProgressMessageDataModel.__hx_ctor_pf_models_LeagueProgressMessageDataModel(__hx_this, startPosition);
            __hx_this.title = global::lorvinor.text.generated.LocalizedText_en.leagueProgressZoneUpdateTitle;
            // Calls a virtual method during construction, so a subclass override runs before that
            // subclass is fully set up.
            __hx_this.message = global::momo.utils.FormatUtil.formatSingle(global::lorvinor.text.generated.LocalizedText_en.leagueProgressZoneUpdateMessage, ((object) (__hx_this.zoneName(zone)) ));
        }
        
        
        /// <summary>
        /// Maps the zone keys to display text. Matching is exact and case-sensitive, and any other
        /// key, null included, yields "", which leaves a blank in the message.
        /// </summary>
        public virtual string zoneName(string zone)
        {
            string result = default(string);
            switch (zone)
            {
                case "PROMOTION_ZONE":
                {
                    result = global::lorvinor.text.generated.LocalizedText_en.leagueProgressPromotionZone;
                    break;
                }
                
                
                case "SAFE_ZONE":
                {
                    result = global::lorvinor.text.generated.LocalizedText_en.leagueProgressSafeZone;
                    break;
                }
                
                
                default:
                {
                    result = "";
                    break;
                }
                
            }
            
            return result;
        }
        
        
        /// <summary>
        /// Returns a new Closure for zoneName on each read. Other names, including updateData and
        /// the fields, are handled by the base.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 543934103:
                {
                    return new global::haxe.lang.Closure(this, "zoneName", 543934103);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// zoneName is the only method this class adds to calls by name. updateData and everything
        /// else go to the base.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 543934103:
                {
                    // The argument goes through Runtime.toString first, so a value is matched by
                    // its string form: one whose string is SAFE_ZONE maps to the safe-zone text.
                    return this.zoneName(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
        }
        
        
    }
    
    
    /// <summary>
    /// Message for a top-three finish. The title is set at construction, but the message stays ""
    /// until updateData is called with position 1, 2 or 3.
    /// </summary>
    public class LeagueProgressMessageTopPositionDataModel : global::lorvinor.models.LeagueProgressMessageDataModel
    {
        public LeagueProgressMessageTopPositionDataModel(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        public LeagueProgressMessageTopPositionDataModel(int startPosition) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.LeagueProgressMessageTopPositionDataModel.__hx_ctor_pf_models_LeagueProgressMessageTopPositionDataModel(this, startPosition);
        }
        
        
        /// <summary>
        /// startPosition is stored by the base step, but updateData never reads it and looks only
        /// at the position passed in.
        /// </summary>
        public static void __hx_ctor_pf_models_LeagueProgressMessageTopPositionDataModel(global::lorvinor.models.LeagueProgressMessageTopPositionDataModel __hx_this, int startPosition)
        {
            global::lorvinor.models.LeagueProgressMessageDataModel.__hx_ctor_pf_models_LeagueProgressMessageDataModel(__hx_this, startPosition);
            __hx_this.title = global::lorvinor.text.generated.LocalizedText_en.leagueProgressTopPositionTitle;
        }
        
        
        /// <summary>
        /// Positions 1 to 3 each select a fixed text and return. For example, updateData(2) sets
        /// the second-place text, and a later updateData(7) keeps it.
        /// </summary>
        public override void updateData(int position)
        {
            // Any other position leaves the current message untouched instead of clearing it.
            switch (position)
            {
                default:
                {
                    break;
                }
                
                
                case 1:
                {
                    this.message = global::lorvinor.text.generated.LocalizedText_en.leagueProgressFirstPosition;
                    return;
                }
                
                
                case 2:
                {
                    this.message = global::lorvinor.text.generated.LocalizedText_en.leagueProgressSecondPosition;
                    return;
                }
                
                
                case 3:
                {
                    this.message = global::lorvinor.text.generated.LocalizedText_en.leagueProgressThirdPosition;
                    return;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Handles the updateData name and passes all others to the base. The returned closure is
        /// bound to this instance, so it calls this class's override.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 2065187027:
                {
                    return new global::haxe.lang.Closure(this, "updateData", 2065187027);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
    }
}
