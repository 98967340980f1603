/*
 * Maps the profile reply into typed objects and works out a few values from it.
 * TelraniaProfileResponseDTO holds the service block, whose code it reports as the status, and the
 * data block, which is mapped into ProfileData. ProfileData in turn maps its statistics into
 * ProfileStatistics. The getters get_firstName, get_leagueId and get_topRingId compute their
 * values from userName and statistics on each call instead of storing them. Throughout, a key
 * missing from the data leaves its field alone, a present null clears a nested object, and a
 * present nested value is mapped into an existing instance where there is one.
 */
namespace lorvinor.authentication.communicators.data {
    /// <summary>
    /// The profile reply. Unlike the auth replies, it implements the response interface itself
    /// instead of extending TelraniaResponseDTO, and it reads the status code from its own service
    /// block.
    /// </summary>
    public class TelraniaProfileResponseDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::haxe.lang.IHxObject, global::coma.mapper.IMappedData {
        static TelraniaProfileResponseDTO() {
            // The static initializer sets the shared message once per process.
            global::lorvinor.authentication.communicators.data.TelraniaProfileResponseDTO.ERROR_MESSAGE = "Unexpected error.";
        }
        
        /// <summary>
        /// Skips setup. Both fields start null, just as after the normal constructor, whose setup
        /// routine is empty.
        /// </summary>
        public TelraniaProfileResponseDTO(global::haxe.lang.EmptyObject empty) {
        }
        
        public TelraniaProfileResponseDTO() {
            global::lorvinor.authentication.communicators.data.TelraniaProfileResponseDTO.__hx_ctor_pf_authentication_communicators_data_TelraniaProfileResponseDTO(this);
        }
        
        public static void __hx_ctor_pf_authentication_communicators_data_TelraniaProfileResponseDTO(global::lorvinor.authentication.communicators.data.TelraniaProfileResponseDTO __hx_this) {
        }
        
        
        /// <summary>
        /// Shared by every instance. Assigning it changes the text that getErrorDescription returns
        /// for all replies.
        /// </summary>
        public static string ERROR_MESSAGE;
        
        /// <summary>
        /// Holds the status code. It is null until a reply carries a non-null service value.
        /// </summary>
        public global::lorvinor.authentication.communicators.data.TelraniaProfileServiceResponseDTO service;
        
        /// <summary>
        /// Profile body. It is null until a non-null data value is mapped.
        /// </summary>
        public global::lorvinor.authentication.communicators.data.ProfileData data;
        
        /// <summary>
        /// Needs service to be set. If the reply lacked a service block or sent it as null, reading
        /// code throws a NullReferenceException.
        /// </summary>
        public virtual int getStatusCode() {
            return this.service.code;
        }
        
        
        /// <summary>
        /// Returns the same shared text for every reply; it does not look at the status code or at
        /// any field.
        /// </summary>
        public virtual string getErrorDescription() {
            return global::lorvinor.authentication.communicators.data.TelraniaProfileResponseDTO.ERROR_MESSAGE;
        }
        
        
        /// <summary>
        /// Maps service first and then data. For each, an existing object is mapped into rather
        /// than replaced, and a new one is made only when none exists yet.
        /// </summary>
        public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
            if (global::Reflect.hasField(__data, "service")) {
                global::lorvinor.authentication.communicators.data.TelraniaProfileServiceResponseDTO __g_service_check = default(global::lorvinor.authentication.communicators.data.TelraniaProfileServiceResponseDTO);
                if ((__context.__getField(__data, "service") != null)) {
                    __g_service_check = this.service;
                    if ((__g_service_check == null)) {
                        __g_service_check = new global::lorvinor.authentication.communicators.data.TelraniaProfileServiceResponseDTO();
                    }
                    
                    __g_service_check.__mapFrom(__context, __context.__getField(__data, "service"));
                }
                
                // Also runs for a null value, which leaves service null; a later getStatusCode
                // call then throws.
                this.service = __g_service_check;
            }
            
            if (global::Reflect.hasField(__data, "data")) {
                global::lorvinor.authentication.communicators.data.ProfileData __g_data_check = default(global::lorvinor.authentication.communicators.data.ProfileData);
                if ((__context.__getField(__data, "data") != null)) {
                    __g_data_check = this.data;
                    if ((__g_data_check == null)) {
                        __g_data_check = new global::lorvinor.authentication.communicators.data.ProfileData();
                    }
                    
                    __g_data_check.__mapFrom(__context, __context.__getField(__data, "data"));
                }
                
                // Also runs for a null value, which leaves data null.
                this.data = __g_data_check;
            }
            
        }
        
        
        /// <summary>
        /// Empty, so resolving leaves the reply unchanged.
        /// </summary>
        public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
        }
        
        /// <summary>
        /// Dynamic write for service and data by cast. Other hashes go to the base.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 36510773:
                    {
                        this.service = ((global::lorvinor.authentication.communicators.data.TelraniaProfileServiceResponseDTO) (value) );
                        return value;
                    }
                    
                    
                    case 1113806378:
                    {
                        this.data = ((global::lorvinor.authentication.communicators.data.ProfileData) (value) );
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
        /// Dynamic read. The four methods come back as new Closures bound to this, and the two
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
                    
                    
                    case 577225418:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getErrorDescription", 577225418)) );
                    }
                    
                    
                    case 43295157:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getStatusCode", 43295157)) );
                    }
                    
                    
                    case 1113806378:
                    {
                        return this.data;
                    }
                    
                    
                    case 36510773:
                    {
                        return this.service;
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
        /// getErrorDescription and getStatusCode return their results, and getStatusCode throws
        /// here too when service is null. The two mapping methods run and then fall through to a
        /// null return.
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
                    
                    
                    case 577225418:
                    {
                        return this.getErrorDescription();
                    }
                    
                    
                    case 43295157:
                    {
                        return this.getStatusCode();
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
        /// Only data and service are listed; the methods are not.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                {
                    baseArr.push("data");
                    baseArr.push("service");
                    base.__hx_getFields(baseArr);
                }
                
            }
            #pragma warning disable 0162
        }
        
    }
}


namespace lorvinor.authentication.communicators.data {
    /// <summary>
    /// The profile body. Plain fields are copied from the data with type conversion, and statistics
    /// is a nested ProfileStatistics. firstName, leagueId and topRingId are read-only values that
    /// getters compute on each read.
    /// </summary>
    public class ProfileData : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
        /// <summary>
        /// Skips setup. Every field keeps its C# default of null, 0 or false, the same state the
        /// empty setup routine leaves.
        /// </summary>
        public ProfileData(global::haxe.lang.EmptyObject empty) {
        }
        
        public ProfileData() {
            global::lorvinor.authentication.communicators.data.ProfileData.__hx_ctor_pf_authentication_communicators_data_ProfileData(this);
        }
        
        public static void __hx_ctor_pf_authentication_communicators_data_ProfileData(global::lorvinor.authentication.communicators.data.ProfileData __hx_this) {
        }
        
        
        public string userId;
        
        public string userName;
        
        public string avatarImageCustom;
        
        public string countryCode;
        
        public double balance;
        
        public string userSnId;
        
        public string defaultUserName;
        
        public int gameFriendsCount;
        
        public double registrationDateInMillis;
        
        public bool isPrivate;
        
        public int version;
        
        /// <summary>
        /// Null until a non-null statistics value is mapped. While it is null, get_leagueId and
        /// get_topRingId both return 0.
        /// </summary>
        public global::lorvinor.authentication.communicators.data.ProfileStatistics statistics;
        
        /// <summary>
        /// Takes the text before the first space in userName. For example, "Ann Lee" gives "Ann",
        /// and a name without spaces comes back whole.
        /// </summary>
        public virtual string get_firstName() {
            return global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(this.userName, " ")[0]);
        }
        
        
        /// <summary>
        /// Returns 0 when there are no statistics; otherwise it returns the league id stored there,
        /// which itself defaults to 0.
        /// </summary>
        public virtual int get_leagueId() {
            if ((this.statistics == null)) {
                return 0;
            }
            
            return this.statistics.leagueId;
        }
        
        
        /// <summary>
        /// Returns 0 when statistics or its ring list is missing or the list is empty. Otherwise it
        /// returns the largest ring id.
        /// </summary>
        public virtual int get_topRingId() {
            if (((this.statistics == null) || (this.statistics.achievedRingsIds == null)) || ( ((global::Array<int>) (this.statistics.achievedRingsIds) ).length == 0 )) {
                return 0;
            }
            // The comparator is made once and then shared by every ProfileData through the static
            // __hx_current.
            global::lorvinor.authentication.communicators.data.ProfileData_get_topRingId_40__Fun comparator = default(global::lorvinor.authentication.communicators.data.ProfileData_get_topRingId_40__Fun);
            // Later calls find the instance already cached; only the first call creates it, below.
            if ((global::lorvinor.authentication.communicators.data.ProfileData_get_topRingId_40__Fun.__hx_current != null)) {
                comparator = ((global::lorvinor.authentication.communicators.data.ProfileData_get_topRingId_40__Fun) (global::lorvinor.authentication.communicators.data.ProfileData_get_topRingId_40__Fun.__hx_current) );
            }
            else {
                global::lorvinor.authentication.communicators.data.ProfileData_get_topRingId_40__Fun.__hx_current = ( (comparator = new global::lorvinor.authentication.communicators.data.ProfileData_get_topRingId_40__Fun() )) ;
            }
            
            ((global::Array<int>) (this.statistics.achievedRingsIds) ).sort(comparator);
            // The sort above reorders the stored achievedRingsIds in place into descending order,
            // so item 0 is the largest. For example, [3, 7, 5] becomes [7, 5, 3] and 7 is
            // returned. Anything that reads the list afterwards sees the new order.
            return this.statistics.achievedRingsIds[0];
        }
        
        
        public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
            if (global::Reflect.hasField(__data, "userId")) {
                this.userId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userId"));
            }
            
            if (global::Reflect.hasField(__data, "userName")) {
                this.userName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userName"));
            }
            
            if (global::Reflect.hasField(__data, "avatarImageCustom")) {
                this.avatarImageCustom = global::haxe.lang.Runtime.toString(__context.__getField(__data, "avatarImageCustom"));
            }
            
            if (global::Reflect.hasField(__data, "countryCode")) {
                this.countryCode = global::haxe.lang.Runtime.toString(__context.__getField(__data, "countryCode"));
            }
            
            if (global::Reflect.hasField(__data, "balance")) {
                this.balance = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "balance"))) );
            }
            
            if (global::Reflect.hasField(__data, "userSnId")) {
                this.userSnId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userSnId"));
            }
            
            if (global::Reflect.hasField(__data, "defaultUserName")) {
                this.defaultUserName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "defaultUserName"));
            }
            
            if (global::Reflect.hasField(__data, "gameFriendsCount")) {
                // toInt is applied whatever the data holds, so a numeric value arriving in another
                // form still ends up as an int.
                this.gameFriendsCount = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "gameFriendsCount"));
            }
            
            if (global::Reflect.hasField(__data, "registrationDateInMillis")) {
                this.registrationDateInMillis = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "registrationDateInMillis"))) );
            }
            
            if (global::Reflect.hasField(__data, "isPrivate")) {
                this.isPrivate = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "isPrivate"));
            }
            
            if (global::Reflect.hasField(__data, "version")) {
                this.version = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "version"));
            }
            
            // A non-null value is mapped into the existing ProfileStatistics or a new one, and a
            // null value clears statistics.
            if (global::Reflect.hasField(__data, "statistics")) {
                global::lorvinor.authentication.communicators.data.ProfileStatistics __g_statistics_check = default(global::lorvinor.authentication.communicators.data.ProfileStatistics);
                if ((__context.__getField(__data, "statistics") != null)) {
                    __g_statistics_check = this.statistics;
                    if ((__g_statistics_check == null)) {
                        __g_statistics_check = new global::lorvinor.authentication.communicators.data.ProfileStatistics();
                    }
                    
                    __g_statistics_check.__mapFrom(__context, __context.__getField(__data, "statistics"));
                }
                
                this.statistics = __g_statistics_check;
            }
            
        }
        
        
        /// <summary>
        /// Empty, so resolving leaves the profile unchanged.
        /// </summary>
        public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
        }
        
        /// <summary>
        /// Float-typed dynamic write for the four numeric fields. version and gameFriendsCount are
        /// cast from double, so 12.7 becomes 12. balance and registrationDateInMillis take the
        /// double as it is.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2096228120:
                    {
                        this.version = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1389847922:
                    {
                        this.registrationDateInMillis = value;
                        return value;
                    }
                    
                    
                    case 541985612:
                    {
                        this.gameFriendsCount = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 596483356:
                    {
                        this.balance = value;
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
        /// Dynamic write for every stored field by name hash, using the same conversions as
        /// __mapFrom. The getter-backed names have no case here, so writes to them go to the base.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2050545443:
                    {
                        this.statistics = ((global::lorvinor.authentication.communicators.data.ProfileStatistics) (value) );
                        return value;
                    }
                    
                    
                    case 2096228120:
                    {
                        this.version = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 225290809:
                    {
                        this.isPrivate = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1389847922:
                    {
                        this.registrationDateInMillis = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case 541985612:
                    {
                        this.gameFriendsCount = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 886206487:
                    {
                        this.defaultUserName = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 253526337:
                    {
                        this.userSnId = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 596483356:
                    {
                        this.balance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case 1993505443:
                    {
                        this.countryCode = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 967466451:
                    {
                        this.avatarImageCustom = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 197440054:
                    {
                        this.userName = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 1106197254:
                    {
                        this.userId = global::haxe.lang.Runtime.toString(value);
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
        /// Dynamic read by name hash. The getter methods and the mapping methods come back as new
        /// Closures bound to this, and the stored fields return their values.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    // Reading topRingId runs get_topRingId, so the read also sorts the stored ring
                    // list.
                    case 453076000:
                    {
                        return this.get_topRingId();
                    }
                    
                    
                    // Reading leagueId runs get_leagueId, so the value is 0 whenever statistics is
                    // null.
                    case 1841731946:
                    {
                        return this.get_leagueId();
                    }
                    
                    
                    case 662047574:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
                    }
                    
                    
                    case 705473286:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
                    }
                    
                    
                    case 1550137335:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_topRingId", 1550137335)) );
                    }
                    
                    
                    case 585125235:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_leagueId", 585125235)) );
                    }
                    
                    
                    case 1093780082:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_firstName", 1093780082)) );
                    }
                    
                    
                    // Reading firstName runs get_firstName each time, so a changed userName shows
                    // at once.
                    case 2144202395:
                    {
                        return this.get_firstName();
                    }
                    
                    
                    case 2050545443:
                    {
                        return this.statistics;
                    }
                    
                    
                    case 2096228120:
                    {
                        return this.version;
                    }
                    
                    
                    case 225290809:
                    {
                        return this.isPrivate;
                    }
                    
                    
                    case 1389847922:
                    {
                        return this.registrationDateInMillis;
                    }
                    
                    
                    case 541985612:
                    {
                        return this.gameFriendsCount;
                    }
                    
                    
                    case 886206487:
                    {
                        return this.defaultUserName;
                    }
                    
                    
                    case 253526337:
                    {
                        return this.userSnId;
                    }
                    
                    
                    case 596483356:
                    {
                        return this.balance;
                    }
                    
                    
                    case 1993505443:
                    {
                        return this.countryCode;
                    }
                    
                    
                    case 967466451:
                    {
                        return this.avatarImageCustom;
                    }
                    
                    
                    case 197440054:
                    {
                        return this.userName;
                    }
                    
                    
                    case 1106197254:
                    {
                        return this.userId;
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
        /// Float-typed read for the numeric values, including the two int getters; int values are
        /// widened to double.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 453076000:
                    {
                        // This also runs get_topRingId, so the float read reorders the ring list
                        // too.
                        return ((double) (this.get_topRingId()) );
                    }
                    
                    
                    case 1841731946:
                    {
                        return ((double) (this.get_leagueId()) );
                    }
                    
                    
                    case 2096228120:
                    {
                        return ((double) (this.version) );
                    }
                    
                    
                    case 1389847922:
                    {
                        return this.registrationDateInMillis;
                    }
                    
                    
                    case 541985612:
                    {
                        return ((double) (this.gameFriendsCount) );
                    }
                    
                    
                    case 596483356:
                    {
                        return this.balance;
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
        /// Dynamic call. The three getters return their values, and the mapping methods run and
        /// then fall through to a null return.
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
                    
                    
                    case 1550137335:
                    {
                        return this.get_topRingId();
                    }
                    
                    
                    case 585125235:
                    {
                        return this.get_leagueId();
                    }
                    
                    
                    case 1093780082:
                    {
                        return this.get_firstName();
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
        /// Lists the three getter-backed names together with the stored fields, ahead of the base
        /// class's names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                {
                    baseArr.push("topRingId");
                    baseArr.push("leagueId");
                    baseArr.push("firstName");
                    baseArr.push("statistics");
                    baseArr.push("version");
                    baseArr.push("isPrivate");
                    baseArr.push("registrationDateInMillis");
                    baseArr.push("gameFriendsCount");
                    baseArr.push("defaultUserName");
                    baseArr.push("userSnId");
                    baseArr.push("balance");
                    baseArr.push("countryCode");
                    baseArr.push("avatarImageCustom");
                    baseArr.push("userName");
                    baseArr.push("userId");
                    base.__hx_getFields(baseArr);
                }
                
            }
            #pragma warning disable 0162
        }
        
    }
}
