/*
 * Maps the auth reply into typed objects. TelraniaAuthResponseDTO lets its base
 * TelraniaResponseDTO map the common fields first and then fills result. The
 * TelraniaAuthResultResponseDTO inside result carries sessionInfo and firstLogin. Both classes
 * follow the same rule for nested objects: a present, non-null value is mapped into the existing
 * object or a new one, a present null clears the field, and a missing key leaves it alone. The
 * __hx_ methods let Haxe's dynamic runtime read and write these fields and call the mapping
 * methods by name hash.
 */
namespace lorvinor.authentication.communicators.data {
    public class TelraniaAuthResponseDTO : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO {
        /// <summary>
        /// Skips the base setup routine; the normal constructor runs it through the static routine
        /// below.
        /// </summary>
        public TelraniaAuthResponseDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public TelraniaAuthResponseDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
            global::lorvinor.authentication.communicators.data.TelraniaAuthResponseDTO.__hx_ctor_pf_authentication_communicators_data_TelraniaAuthResponseDTO(this);
        }
        
        /// <summary>
        /// Only runs the base setup; result stays null until it is mapped.
        /// </summary>
        public static void __hx_ctor_pf_authentication_communicators_data_TelraniaAuthResponseDTO(global::lorvinor.authentication.communicators.data.TelraniaAuthResponseDTO __hx_this) {
            global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
        }
        
        
        /// <summary>
        /// The result block. It is null until a reply carries one, and it is cleared if a reply
        /// sends it as null.
        /// </summary>
        public global::lorvinor.authentication.communicators.data.TelraniaAuthResultResponseDTO result;
        
        public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
            // Base fields are mapped first, and then result is filled from the same data.
            base.__mapFrom(__context, __data);
            if (global::Reflect.hasField(__data, "result")) {
                global::lorvinor.authentication.communicators.data.TelraniaAuthResultResponseDTO __g_result_check = default(global::lorvinor.authentication.communicators.data.TelraniaAuthResultResponseDTO);
                if ((__context.__getField(__data, "result") != null)) {
                    // An existing result object is reused, so a second mapping updates it in place
                    // rather than replacing it.
                    __g_result_check = this.result;
                    if ((__g_result_check == null)) {
                        __g_result_check = new global::lorvinor.authentication.communicators.data.TelraniaAuthResultResponseDTO();
                    }
                    
                    __g_result_check.__mapFrom(__context, __context.__getField(__data, "result"));
                }
                
                this.result = __g_result_check;
            }
            
        }
        
        
        /// <summary>
        /// Only forwards to the base resolve step; this class adds nothing to it.
        /// </summary>
        public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
            base.__resolveFrom(__context, __data);
        }
        
        /// <summary>
        /// Handles result here and sends any other hash to the base, which holds the common reply
        /// fields.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 142895325:
                    {
                        this.result = ((global::lorvinor.authentication.communicators.data.TelraniaAuthResultResponseDTO) (value) );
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
        /// Returns the two mapping methods as new Closures bound to this, and result as its value.
        /// Other names fall to the base.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 662047574:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
                    }
                    
                    
                    case 705473286:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
                    }
                    
                    
                    case 142895325:
                    {
                        return this.result;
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
        /// Adds result before the base class adds the common field names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                {
                    baseArr.push("result");
                    base.__hx_getFields(baseArr);
                }
                
            }
            #pragma warning disable 0162
        }
        
    }
}


namespace lorvinor.authentication.communicators.data {
    /// <summary>
    /// The inner result of the auth reply. TelraniaAuthResponseDTO.__mapFrom fills it when the
    /// reply has a non-null result value.
    /// </summary>
    public class TelraniaAuthResultResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
        public TelraniaAuthResultResponseDTO(global::haxe.lang.EmptyObject empty) {
        }
        
        public TelraniaAuthResultResponseDTO() {
            global::lorvinor.authentication.communicators.data.TelraniaAuthResultResponseDTO.__hx_ctor_pf_authentication_communicators_data_TelraniaAuthResultResponseDTO(this);
        }
        
        public static void __hx_ctor_pf_authentication_communicators_data_TelraniaAuthResultResponseDTO(global::lorvinor.authentication.communicators.data.TelraniaAuthResultResponseDTO __hx_this) {
        }
        
        
        /// <summary>
        /// Session data. It is mapped into the existing TelraniaSessionDTO when there is one, and a
        /// new one is made otherwise.
        /// </summary>
        public global::lorvinor.authentication.communicators.data.TelraniaSessionDTO sessionInfo;
        
        /// <summary>
        /// Stays false unless the data has a firstLogin key. The value is converted with
        /// Runtime.toBool.
        /// </summary>
        public bool firstLogin;
        
        public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
            // Follows the same present, null and missing rule as the outer result field.
            if (global::Reflect.hasField(__data, "sessionInfo")) {
                global::lorvinor.authentication.communicators.data.TelraniaSessionDTO __g_sessionInfo_check = default(global::lorvinor.authentication.communicators.data.TelraniaSessionDTO);
                if ((__context.__getField(__data, "sessionInfo") != null)) {
                    __g_sessionInfo_check = this.sessionInfo;
                    if ((__g_sessionInfo_check == null)) {
                        __g_sessionInfo_check = new global::lorvinor.authentication.communicators.data.TelraniaSessionDTO();
                    }
                    
                    __g_sessionInfo_check.__mapFrom(__context, __context.__getField(__data, "sessionInfo"));
                }
                
                this.sessionInfo = __g_sessionInfo_check;
            }
            
            if (global::Reflect.hasField(__data, "firstLogin")) {
                // A missing firstLogin key keeps the previous value, so a reused object can carry
                // true over from an earlier mapping.
                this.firstLogin = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "firstLogin"));
            }
            
        }
        
        
        /// <summary>
        /// Empty, so resolving leaves the object unchanged.
        /// </summary>
        public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
        }
        
        /// <summary>
        /// Dynamic write for sessionInfo, which is cast, and firstLogin, which goes through
        /// Runtime.toBool. Other hashes go to the base.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 737795812:
                    {
                        this.sessionInfo = ((global::lorvinor.authentication.communicators.data.TelraniaSessionDTO) (value) );
                        return value;
                    }
                    
                    
                    case 919741209:
                    {
                        this.firstLogin = global::haxe.lang.Runtime.toBool(value);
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
        /// Dynamic read. The mapping methods come back as new Closures bound to this, and the two
        /// fields come back as their values.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 662047574:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
                    }
                    
                    
                    case 705473286:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
                    }
                    
                    
                    case 919741209:
                    {
                        return this.firstLogin;
                    }
                    
                    
                    case 737795812:
                    {
                        return this.sessionInfo;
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
        /// Calls a mapping method with the mapper and data from dynargs and then returns null,
        /// because neither method has a result.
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
        /// Lists firstLogin and sessionInfo ahead of the base class's names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                {
                    baseArr.push("firstLogin");
                    baseArr.push("sessionInfo");
                    base.__hx_getFields(baseArr);
                }
                
            }
            #pragma warning disable 0162
        }
        
    }
}
