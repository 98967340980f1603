/*
 * Pairs a numeric user id with an optional external id string, and offers a cached text form and a
 * check for a usable external id. toString builds its text on the first call and stores it in
 * _toStringValue. Later calls return that stored text even if id or externalId has changed, unless
 * _toStringValue is first set back to null. get_containsExternalId rejects null, empty and
 * whitespace-only external ids. The dynamic overrides expose both fields, the cache and both
 * methods, each by its own hash.
 */
using System;

namespace lorvinor.models
{
    using momo.cs;
    
    
    public class UserId : global::haxe.lang.HxObject
    {
        public UserId(global::haxe.lang.EmptyObject empty)
        {
        }
        
        
        /// <summary>
        /// Stores the numeric id and the external id as given; an external id of null or blank is
        /// accepted.
        /// </summary>
        public UserId(double userId, string externalUserId) : this(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.UserId.__hx_ctor_pf_models_UserId(this, userId, externalUserId);
        }
        
        
        public static void __hx_ctor_pf_models_UserId(global::lorvinor.models.UserId __hx_this, double userId, string externalUserId)
        {
            __hx_this.id = userId;
            __hx_this.externalId = externalUserId;
        }
        
        
        /// <summary>
        /// A plain double, so it always has a value. PokerPlayerModel.id, by contrast, is nullable.
        /// </summary>
        public double id;
        
        public string externalId;
        
        /// <summary>
        /// Null until toString first runs. It is public and can be set through __hx_setField, so
        /// writing null here forces the text to be rebuilt on the next call.
        /// </summary>
        public string _toStringValue;
        
        /// <summary>
        /// The cache is tested by reference against null, so an empty-string cache would be
        /// returned as is. The text has the shape UserId[id=`…`, externalId=`…`], with each value
        /// between backticks.
        /// </summary>
        public virtual string toString()
        {
            if (object.ReferenceEquals(this._toStringValue, default(string)))
            {
                this._toStringValue = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UserId[id=`", global::haxe.lang.Runtime.toString(this.id)), "`, externalId=`"), this.externalId), "`]");
            }
            
            return this._toStringValue;
        }
        
        
        /// <summary>
        /// Forwards to toString, so .NET formatting and string interpolation return the same cached
        /// text.
        /// </summary>
        public override string ToString()
        {
            return this.toString();
        }
        
        
        /// <summary>
        /// Example: "  " is not null or empty, but trimming it leaves length 0, so the result is
        /// false; "x1" gives true.
        /// </summary>
        public virtual bool get_containsExternalId()
        {
            string text = this.externalId;
            
            // Null and empty are checked first, so Trim is never called on a null string.
            bool b = global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(((string) (text) ));
            if (b)
            {
                return false;
            }
            
            return text.Trim().Length != 0;
        }
        
        
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 23515:
                {
                    this.id = ((double) (value) );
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
                case 1016130310:
                {
                    this.externalId = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 23515:
                {
                    this.id = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 2088312678:
                {
                    this._toStringValue = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                // The method hash returns a bound Closure for calling the method later. The
                // separate hash at the containsExternalId case below evaluates the check at once
                // and returns a boxed bool.
                case 229982030:
                {
                    return new global::haxe.lang.Closure(this, "get_containsExternalId", 229982030);
                }
                
                
                case 946786476:
                {
                    return new global::haxe.lang.Closure(this, "toString", 946786476);
                }
                
                
                case 2088312678:
                {
                    return this._toStringValue;
                }
                
                
                case 874563077:
                {
                    return this.get_containsExternalId();
                }
                
                
                case 1016130310:
                {
                    return this.externalId;
                }
                
                
                case 23515:
                {
                    // Returns the id as a boxed double, while __hx_getField_f returns it unboxed.
                    return this.id;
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
                case 23515:
                {
                    return this.id;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Both methods take no arguments, so dynargs is ignored. Their results are returned boxed.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 229982030:
                {
                    return this.get_containsExternalId();
                }
                
                
                case 946786476:
                {
                    return this.toString();
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// containsExternalId is listed as a field name although it is computed by
        /// get_containsExternalId and has no backing field.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("_toStringValue");
            baseArr.push("containsExternalId");
            baseArr.push("externalId");
            baseArr.push("id");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
}
