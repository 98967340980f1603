/*
 * Extends TelraniaResponseDTO with a result list of HallOfFameUserDTO entries. __mapFrom first
 * lets the base class map its own keys and then rebuilds result from the source array. The
 * accessor overrides expose result by hash and pass every other hash to the base class. With no
 * __hx_invokeField override here, invocation by hash is handled by the base class.
 */
namespace lorvinor.leagueservice.data.playoff {
    public class HallOfFameDTO : lorvinor.servercommunication.@base.data.TelraniaResponseDTO {
        public Array<object> result;
        public HallOfFameDTO(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        /// <summary>
        /// Calls the base's EmptyObject constructor and then the static helper, which runs the base
        /// class's static helper, so base setup comes through the helper chain.
        /// </summary>
        public HallOfFameDTO() : base(haxe.lang.EmptyObject.EMPTY) {
            __hx_ctor_pf_leagueservice_data_playoff_HallOfFameDTO(this);
        }
        public static void __hx_ctor_pf_leagueservice_data_playoff_HallOfFameDTO(HallOfFameDTO __hx_this) {
            lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
        }
        /// <summary>
        /// When result is present and non-null, a new list replaces the old one, and no existing
        /// entry is reused. Each non-null item becomes a fresh HallOfFameUserDTO mapped from it,
        /// and each null item stays null, so [a, null, b] yields three entries with the middle one
        /// null. A present null result sets result to null, and an absent key leaves it unchanged.
        /// </summary>
        public override void __mapFrom(coma.mapper.DataMapper __context, object __data) {
            base.__mapFrom(__context, __data);
            if (Reflect.hasField(__data, "result")) {
                // The cast throws InvalidCastException if the value is a non-null object of
                // another type.
                Array source = (Array)__context.__getField(__data, "result");
                if (source != null) {
                    Array<object> users = new Array<object>(new object[]{});
                    int index = 0;
                    // The bound is the length read through the runtime's getField_f on every pass,
                    // compared with the index through Runtime.compare.
                    while (haxe.lang.Runtime.compare((object)index, (object)(((int) (haxe.lang.Runtime.getField_f((object) (source), "length", 520590566, true)) ))) < 0) {
                        object item = source[index];
                        index++;
                        HallOfFameUserDTO user = ((HallOfFameUserDTO) (item != null ? new HallOfFameUserDTO() : null) );
                        if (user != default(HallOfFameUserDTO)) {
                            user.__mapFrom(__context, item);
                        }
                        HallOfFameUserDTO mappedUser = user;
                        users.push(mappedUser);
                    }
                    this.result = users;
                }
                else {
                    this.result = default(Array<object>);
                }
            }
        }
        public override void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
            base.__resolveFrom(__context, __data);
        }
        /// <summary>
        /// The cast goes through Array&lt;object&gt;.__hx_cast on the value taken as Array, so a
        /// non-Array value fails at the inner cast.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
            case 142895325:
            {
                this.result = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
                return value;
            }
            
            default:
            {
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
            
            }
        }
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
            case 662047574:
            {
                return new haxe.lang.Closure(this, "__resolveFrom", 662047574);
            }
            
            case 705473286:
            {
                return new haxe.lang.Closure(this, "__mapFrom", 705473286);
            }
            
            case 142895325:
            {
                return this.result;
            }
            
            default:
            {
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
            
            }
        }
        /// <summary>
        /// Adds result ahead of the base class's field names.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            baseArr.push("result");
            {
                base.__hx_getFields(baseArr);
            }
        }
    }
}
