/*
 * Holds the statistics block of a profile (medals, league id and achieved ring ids) and fills it
 * from loosely typed reply data. __mapFrom is the entry point: ProfileData.__mapFrom calls it for
 * its statistics field, and ProfileData's leagueId and topRingId getters read the result. Only
 * keys present in the data are touched, and a nested medals value is mapped into an existing
 * Medals object when there is one. The __hx_ methods expose the three fields to Haxe's dynamic
 * access by name hash.
 */
namespace lorvinor.authentication.communicators.data {
    public class ProfileStatistics : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
        /// <summary>
        /// Skips the setup routine. leagueId still starts at the C# default 0 and both references
        /// at null, the same state the normal constructor gives.
        /// </summary>
        public ProfileStatistics(global::haxe.lang.EmptyObject empty) {
        }
        
        public ProfileStatistics() {
            global::lorvinor.authentication.communicators.data.ProfileStatistics.__hx_ctor_pf_authentication_communicators_data_ProfileStatistics(this);
        }
        
        public static void __hx_ctor_pf_authentication_communicators_data_ProfileStatistics(global::lorvinor.authentication.communicators.data.ProfileStatistics __hx_this) {
            __hx_this.achievedRingsIds = default(global::Array<int>);
            __hx_this.leagueId = 0;
        }
        
        
        /// <summary>
        /// Null until a reply carries a non-null medals value.
        /// </summary>
        public global::lorvinor.authentication.communicators.data.Medals medals;
        
        /// <summary>
        /// Stays 0 unless the data has a leagueId key. ProfileData.get_leagueId returns this value.
        /// </summary>
        public int leagueId;
        
        /// <summary>
        /// Null when the key carried null; otherwise it is a fresh array built on each mapping.
        /// ProfileData.get_topRingId sorts this array in place.
        /// </summary>
        public global::Array<int> achievedRingsIds;
        
        /// <summary>
        /// A missing key keeps the field's current value, while a key present with null clears the
        /// field.
        /// </summary>
        public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
            if (global::Reflect.hasField(__data, "medals")) {
                global::lorvinor.authentication.communicators.data.Medals __g_medals_check = default(global::lorvinor.authentication.communicators.data.Medals);
                // For a non-null medals value, the existing Medals object is reused and mapped
                // into. A new Medals is made only when none exists yet.
                if ((__context.__getField(__data, "medals") != null)) {
                    __g_medals_check = this.medals;
                    if ((__g_medals_check == null)) {
                        __g_medals_check = new global::lorvinor.authentication.communicators.data.Medals();
                    }
                    
                    __g_medals_check.__mapFrom(__context, __context.__getField(__data, "medals"));
                }
                
                // Also reached when the value was null, in which case medals becomes null.
                this.medals = __g_medals_check;
            }
            
            if (global::Reflect.hasField(__data, "leagueId")) {
                // Converted with Runtime.toInt whatever type the data holds.
                this.leagueId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueId"));
            }
            
            if (global::Reflect.hasField(__data, "achievedRingsIds")) {
                global::Array _g_achievedRingsIds_collection = ((global::Array) (__context.__getField(__data, "achievedRingsIds")) );
                if ((_g_achievedRingsIds_collection != null)) {
                    // A new array is built rather than reusing the old one, so ids from an earlier
                    // mapping never linger.
                    global::Array<int> _g_achievedRingsIds_collection_sink = new global::Array<int>(new int[]{});
                    int index = 0;
                    // The length is read through a dynamic field lookup on each pass, and each
                    // element is turned into an int with Runtime.toInt as it is copied.
                    while (( index < ((int) (global::haxe.lang.Runtime.getField_f(_g_achievedRingsIds_collection, "length", 520590566, true)) ) )) {
                        object s = _g_achievedRingsIds_collection[index];
                        index = ( index + 1 );
                        _g_achievedRingsIds_collection_sink.push(global::haxe.lang.Runtime.toInt(s));
                    }
                    
                    this.achievedRingsIds = _g_achievedRingsIds_collection_sink;
                }
                else {
                    // A key present with a null value clears the list, unlike a missing key, which
                    // leaves it alone.
                    this.achievedRingsIds = null;
                }
            }
            
        }
        
        
        /// <summary>
        /// Has an empty body, so a resolve pass leaves this object as it was.
        /// </summary>
        public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
        }
        
        /// <summary>
        /// Float-typed dynamic write. Only leagueId is handled here, and the cast from double
        /// truncates, so 3.9 becomes 3.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1841731946:
                    {
                        this.leagueId = ((int) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #pragma warning disable 0162
        }
        
        
        /// <summary>
        /// Dynamic write by name hash for all three fields. achievedRingsIds is cast back to
        /// Array&lt;int&gt;, and leagueId goes through Runtime.toInt.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1507765576:
                    {
                        this.achievedRingsIds = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (((global::Array) (value) )) ))) );
                        return value;
                    }
                    
                    
                    case 1841731946:
                    {
                        this.leagueId = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 2126658204:
                    {
                        this.medals = ((global::lorvinor.authentication.communicators.data.Medals) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #pragma warning disable 0162
        }
        
        
        /// <summary>
        /// Dynamic read. The two mapping methods come back as new Closures bound to this, and the
        /// fields come back as their values.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1841731946:
                    {
                        return this.leagueId;
                    }
                    
                    
                    case 662047574:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
                    }
                    
                    
                    case 705473286:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
                    }
                    
                    
                    case 1507765576:
                    {
                        return this.achievedRingsIds;
                    }
                    
                    
                    case 2126658204:
                    {
                        return this.medals;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #pragma warning disable 0162
        }
        
        
        /// <summary>
        /// Float-typed read for leagueId, widened to double. Other hashes go to the base.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1841731946:
                    {
                        return ((double) (this.leagueId) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
            #pragma warning disable 0162
        }
        
        
        /// <summary>
        /// Runs __mapFrom or __resolveFrom with the mapper and data taken from dynargs. Both cases
        /// then fall through to a null return, because neither method has a result.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 662047574:
                    {
                        this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }
                    
                    
                    case 705473286:
                    {
                        this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            #pragma warning disable 0162
            return default(object);
        }
        
        
        /// <summary>
        /// Adds the three field names ahead of the base class's names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                {
                    baseArr.push("achievedRingsIds");
                    baseArr.push("leagueId");
                    baseArr.push("medals");
                    base.__hx_getFields(baseArr);
                }
                
            }
            #pragma warning disable 0162
        }
        
    }
}
