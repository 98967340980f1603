/*
 * Fills a lobby snapshot from loosely typed response data. __mapFrom reads the player, the room
 * list, the invitation token, the promotion buttons and the advertisement settings by their data
 * keys, then always passes the popups key to a shared helper. An absent key leaves its field as it
 * was, so repeated calls merge updates into one object, while a key present with null clears the
 * field. Existing player, promotions and advertisement objects are reused and mapped in place, but
 * rooms are rebuilt on every call. The __hx_* overrides let the haxe runtime read, write and
 * invoke these members by field hash.
 */
namespace lorvinor.data.dto {
    public class LobbyDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
        
        static LobbyDTO() {
            global::lorvinor.data.dto.LobbyDTO.SERVER_POPUPS = "Pops";
        }
        
        
        public LobbyDTO(global::haxe.lang.EmptyObject empty) {
        }
        
        
        public LobbyDTO() {
            global::lorvinor.data.dto.LobbyDTO.__hx_ctor_pf_data_dto_LobbyDTO(this);
        }
        
        
        public static void __hx_ctor_pf_data_dto_LobbyDTO(global::lorvinor.data.dto.LobbyDTO __hx_this) {
        }
        
        
        /// <summary>
        /// The data key handed to DataMapperUtils.getServerPopups; the static constructor sets it
        /// before any LobbyDTO member runs.
        /// </summary>
        public static string SERVER_POPUPS;
        
        /// <summary>
        /// Mapped from the "Player" key. When that key holds a non-null value, the existing
        /// instance is updated rather than replaced, so every holder of this reference sees the new
        /// values.
        /// </summary>
        public global::lorvinor.data.dto.PlayerDTO player;
        
        /// <summary>
        /// Elements are LobbyRoomDTO or null, typed as object; a null entry keeps its position from
        /// the source array.
        /// </summary>
        public global::Array<object> rooms;
        
        public double invitationToken;
        
        public global::lorvinor.data.dto.promotions.Promotions promotions;
        
        public global::lorvinor.data.dto.advertisement.AdvertisementConfigurationDTO advertisementConfiguration;
        
        /// <summary>
        /// Holds whatever getServerPopups returns for the "Pops" key. It is reassigned on every
        /// __mapFrom call, not only when that key is present.
        /// </summary>
        public global::Array<object> popups;
        
        /// <summary>
        /// __mapFrom calls this last, and it can also be invoked on its own by hash through
        /// __hx_invokeField.
        /// </summary>
        public virtual void __mapParseServerPopups(global::coma.mapper.DataMapper __context, object __data) {
            this.popups = global::lorvinor.utils.DataMapperUtils.getServerPopups(__context, __data, global::lorvinor.data.dto.LobbyDTO.SERVER_POPUPS);
        }
        
        
        public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
            // Reflect.hasField separates an absent key from one set to null: an absent key skips
            // the block, while a null value falls through and sets player to null.
            if (global::Reflect.hasField(__data, "Player")) {
                global::lorvinor.data.dto.PlayerDTO playerDTO = null;
                // With non-null data, the current PlayerDTO is reused, or a new one is created
                // when player is still null.
                if (__context.__getField(__data, "Player") != null) {
                    playerDTO = this.player;
                    if (playerDTO == null) {
                        playerDTO = new global::lorvinor.data.dto.PlayerDTO();
                    }
                    
                    playerDTO.__mapFrom(__context, __context.__getField(__data, "Player"));
                }
                
                this.player = playerDTO;
            }
            
            if (global::Reflect.hasField(__data, "Rooms")) {
                // A value that is neither an array nor null makes this cast throw. The length
                // below is read through the runtime instead of a typed property.
                global::Array roomsData = ((global::Array) (__context.__getField(__data, "Rooms")) );
                if (roomsData != null) {
                    global::Array<object> parsedRooms = new global::Array<object>(new object[]{});
                    int index = 0;
                    // Example: Rooms = [r0, null, r1] gives a list of length 3, [LobbyRoomDTO
                    // mapped from r0, null, LobbyRoomDTO mapped from r1], and each room is a fresh
                    // instance.
                    while (( index < ((int) (global::haxe.lang.Runtime.getField_f(roomsData, "length", 520590566, true)) ) )) {
                        object roomData = roomsData[index];
                        ++ index;
                        // A null element yields a null entry instead of an empty room, so indices
                        // line up with the source array.
                        global::lorvinor.data.dto.LobbyRoomDTO room = ( ( roomData == null ) ? (( global::lorvinor.data.dto.LobbyRoomDTO ) (null) ) : (new global::lorvinor.data.dto.LobbyRoomDTO()) );
                        if (room != null) {
                            room.__mapFrom(__context, roomData);
                        }
                        
                        global::lorvinor.data.dto.LobbyRoomDTO mappedRoom = room;
                        parsedRooms.push(((object) (mappedRoom) ));
                    }
                    
                    // The old list is replaced whole, never merged, unlike the nested player
                    // object.
                    this.rooms = parsedRooms;
                }
                else {
                    // A present but null "Rooms" key clears the list; an absent key leaves it
                    // untouched.
                    this.rooms = null;
                }
            }
            
            if (global::Reflect.hasField(__data, "It")) {
                this.invitationToken = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "It"))) );
            }
            
            if (global::Reflect.hasField(__data, "PromotionButtons")) {
                // Same reuse rule as player: null data clears promotions, and non-null data maps
                // into the existing Promotions object or a new one.
                global::lorvinor.data.dto.promotions.Promotions promotionsDTO = null;
                if (__context.__getField(__data, "PromotionButtons") != null) {
                    promotionsDTO = this.promotions;
                    if (promotionsDTO == null) {
                        promotionsDTO = new global::lorvinor.data.dto.promotions.Promotions();
                    }
                    
                    promotionsDTO.__mapFrom(__context, __context.__getField(__data, "PromotionButtons"));
                }
                
                this.promotions = promotionsDTO;
            }
            
            if (global::Reflect.hasField(__data, "Iprms")) {
                // The "Iprms" key feeds advertisementConfiguration by the same absent, null and
                // reuse rules as player.
                global::lorvinor.data.dto.advertisement.AdvertisementConfigurationDTO advertisementDTO = null;
                if (__context.__getField(__data, "Iprms") != null) {
                    advertisementDTO = this.advertisementConfiguration;
                    if (advertisementDTO == null) {
                        advertisementDTO = new global::lorvinor.data.dto.advertisement.AdvertisementConfigurationDTO();
                    }
                    
                    advertisementDTO.__mapFrom(__context, __context.__getField(__data, "Iprms"));
                }
                
                this.advertisementConfiguration = advertisementDTO;
            }
            
            // Runs unconditionally, after every other key, so popups is reassigned even when the
            // data has no popups key; the value it gets then depends on the helper.
            this.__mapParseServerPopups(__context, __data);
        }
        
        
        /// <summary>
        /// Part of IMappedData. This type does no work here, so all of its mapping happens in
        /// __mapFrom.
        /// </summary>
        public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
        }
        
        
        /// <summary>
        /// Unboxed fast path for the only double field. Any other hash goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            if (hash == 1449767456) {
                this.invitationToken = ((double) (value) );
                return value;
            }
            
            return base.__hx_setField_f(@field, hash, value, handleProperties);
        }
        
        
        /// <summary>
        /// Writes fields by hash. Arrays are converted to Array&lt;object&gt; with __hx_cast and
        /// object fields are cast directly, so a value of the wrong type throws
        /// InvalidCastException.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2077482183:
                    {
                        this.popups = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1664898481:
                    {
                        this.advertisementConfiguration = ((global::lorvinor.data.dto.advertisement.AdvertisementConfigurationDTO) (value) );
                        return value;
                    }
                    
                    
                    case 57448688:
                    {
                        this.promotions = ((global::lorvinor.data.dto.promotions.Promotions) (value) );
                        return value;
                    }
                    
                    
                    case 1449767456:
                    {
                        this.invitationToken = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case 1835100664:
                    {
                        this.rooms = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 934865761:
                    {
                        this.player = ((global::lorvinor.data.dto.PlayerDTO) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Method hashes return a Closure bound to this instance, so the method can be called later
        /// through __hx_invokeField. Field hashes return the current value, boxing invitationToken.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 662047574:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "__resolveFrom", ((int) (662047574) ))) );
                    }
                    
                    
                    case 705473286:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "__mapFrom", ((int) (705473286) ))) );
                    }
                    
                    
                    case 1469781409:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "__mapParseServerPopups", ((int) (1469781409) ))) );
                    }
                    
                    
                    case 2077482183:
                    {
                        return this.popups;
                    }
                    
                    
                    case 1664898481:
                    {
                        return ((object) (this.advertisementConfiguration) );
                    }
                    
                    
                    case 57448688:
                    {
                        return ((object) (this.promotions) );
                    }
                    
                    
                    case 1449767456:
                    {
                        return this.invitationToken;
                    }
                    
                    
                    case 1835100664:
                    {
                        return ((object) (this.rooms) );
                    }
                    
                    
                    case 934865761:
                    {
                        return ((object) (this.player) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Unboxed read of invitationToken; any other hash goes to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            if (hash == 1449767456) {
                return this.invitationToken;
            }
            
            return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
        }
        
        
        /// <summary>
        /// Calls one of the three mapping methods by hash, with dynargs[0] as the DataMapper and
        /// dynargs[1] as the data. None of them returns a value, so the result is null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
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
                
                
                case 1469781409:
                {
                    this.__mapParseServerPopups(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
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
        /// Names go in before the base call, so this type's fields come first in the list.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("popups");
                baseArr.push("advertisementConfiguration");
                baseArr.push("promotions");
                baseArr.push("invitationToken");
                baseArr.push("rooms");
                baseArr.push("player");
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
