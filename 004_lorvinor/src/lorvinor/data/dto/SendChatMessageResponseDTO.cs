/*
 * Defines eight data objects. Four are request objects that only carry values given to their
 * constructors, and four implement IMappedData so a DataMapper can fill them from received data.
 * Every class exposes its fields to the Haxe runtime by switching on a field hash in its get and
 * set methods, and any hash not matched goes to HxObject. The mapped classes also expose __mapFrom
 * and __resolveFrom as closures and through __hx_invokeField. Only PlayerProfileDTO and
 * ChatTextScreenListDTO copy anything in __mapFrom; the other two mapped classes ignore their
 * input entirely.
 */
using System;
using haxe.lang;

namespace lorvinor.data.dto
{
    /// <summary>
    /// Has no fields and implements IMappedData only so a DataMapper can target it; because both
    /// hooks are empty, a mapped instance carries nothing from the data it was given.
    /// </summary>
    public class SendChatMessageResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
    {
        /// <summary>
        /// Skips the initializer; with no fields to set, this and the parameterless constructor
        /// produce equivalent objects.
        /// </summary>
        public SendChatMessageResponseDTO(global::haxe.lang.EmptyObject empty)
        {
        }

        public SendChatMessageResponseDTO()
        {
            global::lorvinor.data.dto.SendChatMessageResponseDTO.__hx_ctor_pf_data_dto_SendChatMessageResponseDTO(this);
        }

        /// <summary>
        /// Empty body, so calling it on any existing instance changes nothing.
        /// </summary>
        public static void __hx_ctor_pf_data_dto_SendChatMessageResponseDTO(global::lorvinor.data.dto.SendChatMessageResponseDTO __hx_this)
        {
        }

        /// <summary>
        /// Ignores both the mapper and the data, so no value from the incoming response is read or
        /// kept.
        /// </summary>
        public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
        {
        }

        /// <summary>
        /// Also a no-op, so running a resolve pass after mapping has no effect on this object.
        /// </summary>
        public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
        {
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            // Each lookup of a hook name builds a new Closure bound to this instance with the
            // matching hash, so two lookups return two distinct objects that call the same method.
            switch (hash)
            {
                case 705473286:
                    {
                        return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
                    }

                case 662047574:
                    {
                        return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
                    }

                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
            }
        }

        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            // Dispatches a dynamic call by hash. dynargs must hold at least two entries, and the
            // first must be null or a DataMapper; otherwise the indexing or the cast throws.
            switch (hash)
            {
                case 705473286:
                    {
                        this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        // break leaves the switch so the method ends at the shared return of null,
                        // since neither hook has a result.
                        break;
                    }

                case 662047574:
                    {
                        this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }

                default:
                    {
                        // Names other than the two hooks are resolved by HxObject.
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
            }

            return null;
        }
    }
}

namespace lorvinor.data.dto
{
    /// <summary>
    /// Request that carries only a user id, stored as a double like the ids in the other request
    /// objects.
    /// </summary>
    public class GetPlayerSettingsRequestDTO : global::haxe.lang.HxObject
    {
        public GetPlayerSettingsRequestDTO(global::haxe.lang.EmptyObject empty)
        {
        }

        public GetPlayerSettingsRequestDTO(double userId)
        {
            global::lorvinor.data.dto.GetPlayerSettingsRequestDTO.__hx_ctor_pf_data_dto_GetPlayerSettingsRequestDTO(this, userId);
        }

        /// <summary>
        /// Stores the id exactly as passed, with no range or sign check.
        /// </summary>
        public static void __hx_ctor_pf_data_dto_GetPlayerSettingsRequestDTO(global::lorvinor.data.dto.GetPlayerSettingsRequestDTO __hx_this, double userId)
        {
            __hx_this.userId = userId;
        }

        public static object __meta__;

        public double userId;

        /// <summary>
        /// Builds a metadata table with a single entry for userId, keyed by the same hash that the
        /// accessors below match.
        /// </summary>
        static GetPlayerSettingsRequestDTO()
        {
            object fieldsMeta = null;
            object userIdMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{});
            fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{1106197254}, new object[]{userIdMeta}, new int[]{}, new double[]{});
            global::lorvinor.data.dto.GetPlayerSettingsRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
        }

        /// <summary>
        /// Assigns from the unboxed float path and returns the incoming value unchanged; any other
        /// hash goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1106197254:
                    {
                        this.userId = ((double) (@value) );
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField_f(field, hash, @value, handleProperties);
                    }
            }
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1106197254:
                    {
                        this.userId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
            }
        }

        /// <summary>
        /// userId is returned boxed as a double; every other name, including method names, is
        /// resolved by HxObject.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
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

        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 1106197254:
                    {
                        return this.userId;
                    }

                default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
            }
        }

        /// <summary>
        /// Lists the one own field name ahead of whatever the base class adds.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("userId");
            base.__hx_getFields(baseArr);
        }
    }
}

namespace lorvinor.data.dto
{
    /// <summary>
    /// Lobby request with a user id, a string mver and two ints. Unlike PokerRoundRequestDTO,
    /// version here is an int, so dynamic writes to it convert numbers instead of storing text.
    /// </summary>
    public class GetLobbyRequestDTO : global::haxe.lang.HxObject
    {
        public GetLobbyRequestDTO(global::haxe.lang.EmptyObject empty)
        {
        }

        public GetLobbyRequestDTO(double userId, string mver, int version, int apiVersion)
        {
            global::lorvinor.data.dto.GetLobbyRequestDTO.__hx_ctor_pf_data_dto_GetLobbyRequestDTO(this, userId, mver, version, apiVersion);
        }

        /// <summary>
        /// Copies the four arguments in parameter order with no validation; a null mver is kept as
        /// null.
        /// </summary>
        public static void __hx_ctor_pf_data_dto_GetLobbyRequestDTO(global::lorvinor.data.dto.GetLobbyRequestDTO __hx_this, double userId, string mver, int version, int apiVersion)
        {
            __hx_this.userId = userId;
            __hx_this.mver = mver;
            __hx_this.version = version;
            __hx_this.apiVersion = apiVersion;
        }

        public static object __meta__;

        public double userId;

        public string mver;

        public int version;

        public int apiVersion;

        static GetLobbyRequestDTO()
        {
            object fieldsMeta = null;
            object userIdMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{});
            object mverMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"mver"})}, new int[]{}, new double[]{});
            object versionMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"version"})}, new int[]{}, new double[]{});
            object apiVersionMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"apiVersion"})}, new int[]{}, new double[]{});
            // All four fields have metadata entries here, apiVersion included, each keyed by the
            // same hash used in the accessors.
            fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{1106197254, 1214653462, 1707686302, 2096228120}, new object[]{userIdMeta, mverMeta, apiVersionMeta, versionMeta}, new int[]{}, new double[]{});
            global::lorvinor.data.dto.GetLobbyRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
        }

        /// <summary>
        /// mver is missing from this float path because it is a string, so a numeric write to its
        /// hash is handled by the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            switch (hash)
            {
                case 2096228120:
                    {
                        // Both int fields truncate toward zero: a float 7.8 is stored as 7, and
                        // the method still returns 7.8.
                        this.version = ((int) (@value) );
                        return @value;
                    }

                case 1106197254:
                    {
                        this.userId = ((double) (@value) );
                        return @value;
                    }

                case 1707686302:
                    {
                        this.apiVersion = ((int) (@value) );
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField_f(field, hash, @value, handleProperties);
                    }
            }
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 2096228120:
                    {
                        // Runtime.toInt converts the boxed value before storing it; the caller
                        // gets back the original object, not the converted int.
                        this.version = global::haxe.lang.Runtime.toInt(@value);
                        return @value;
                    }

                case 1214653462:
                    {
                        // mver is set only through this object path, after conversion with
                        // Runtime.toString.
                        this.mver = global::haxe.lang.Runtime.toString(@value);
                        return @value;
                    }

                case 1106197254:
                    {
                        this.userId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }

                case 1707686302:
                    {
                        this.apiVersion = global::haxe.lang.Runtime.toInt(@value);
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
            }
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 2096228120:
                    {
                        return this.version;
                    }

                case 1106197254:
                    {
                        return this.userId;
                    }

                case 1214653462:
                    {
                        return this.mver;
                    }

                case 1707686302:
                    {
                        return this.apiVersion;
                    }

                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
            }
        }

        /// <summary>
        /// The two int fields come back widened to double; mver has no numeric form, so its hash
        /// falls through to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 2096228120:
                    {
                        return this.version;
                    }

                case 1106197254:
                    {
                        return this.userId;
                    }

                case 1707686302:
                    {
                        return this.apiVersion;
                    }

                default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
            }
        }

        public override void __hx_getFields(global::Array<object> baseArr)
        {
            // Pushes the four names in reverse of declaration order, ahead of any inherited names.
            baseArr.push("apiVersion");
            baseArr.push("version");
            baseArr.push("mver");
            baseArr.push("userId");
            base.__hx_getFields(baseArr);
        }
    }
}

namespace lorvinor.data.dto
{
    /// <summary>
    /// Request naming a user and a poker game by double ids, plus an integer API version.
    /// </summary>
    public class CurrentPokerRoundRequestDTO : global::haxe.lang.HxObject
    {
        public CurrentPokerRoundRequestDTO(global::haxe.lang.EmptyObject empty)
        {
        }

        public CurrentPokerRoundRequestDTO(double userId, double pokerGameId, int apiVersion)
        {
            global::lorvinor.data.dto.CurrentPokerRoundRequestDTO.__hx_ctor_pf_data_dto_CurrentPokerRoundRequestDTO(this, userId, pokerGameId, apiVersion);
        }

        /// <summary>
        /// Plain copies of the three arguments, with no checks on the ids.
        /// </summary>
        public static void __hx_ctor_pf_data_dto_CurrentPokerRoundRequestDTO(global::lorvinor.data.dto.CurrentPokerRoundRequestDTO __hx_this, double userId, double pokerGameId, int apiVersion)
        {
            __hx_this.userId = userId;
            __hx_this.pokerGameId = pokerGameId;
            __hx_this.apiVersion = apiVersion;
        }

        public static object __meta__;

        public double userId;

        public double pokerGameId;

        public int apiVersion;

        static CurrentPokerRoundRequestDTO()
        {
            object fieldsMeta = null;
            object userIdMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{});
            object pokerGameIdMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"pokerGameId"})}, new int[]{}, new double[]{});
            // Only pokerGameId and userId get metadata entries; apiVersion has none here, unlike
            // in GetLobbyRequestDTO.
            fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{126073414, 1106197254}, new object[]{pokerGameIdMeta, userIdMeta}, new int[]{}, new double[]{});
            global::lorvinor.data.dto.CurrentPokerRoundRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
        }

        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            switch (hash)
            {
                case 126073414:
                    {
                        this.pokerGameId = ((double) (@value) );
                        return @value;
                    }

                case 1106197254:
                    {
                        this.userId = ((double) (@value) );
                        return @value;
                    }

                case 1707686302:
                    {
                        // The cast truncates toward zero, so a float -2.7 is stored as -2 while
                        // the returned value stays -2.7.
                        this.apiVersion = ((int) (@value) );
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField_f(field, hash, @value, handleProperties);
                    }
            }
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 126073414:
                    {
                        this.pokerGameId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }

                case 1106197254:
                    {
                        this.userId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }

                case 1707686302:
                    {
                        // Runtime.toInt converts the boxed value; the unconverted object is
                        // returned.
                        this.apiVersion = global::haxe.lang.Runtime.toInt(@value);
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
            }
        }

        /// <summary>
        /// The ids come back boxed as doubles and apiVersion as an int; other hashes go to
        /// HxObject.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 126073414:
                    {
                        return this.pokerGameId;
                    }

                case 1106197254:
                    {
                        return this.userId;
                    }

                case 1707686302:
                    {
                        return this.apiVersion;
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
                case 126073414:
                    {
                        return this.pokerGameId;
                    }

                case 1106197254:
                    {
                        return this.userId;
                    }

                case 1707686302:
                    {
                        return this.apiVersion;
                    }

                default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
            }
        }

        /// <summary>
        /// Pushes apiVersion, pokerGameId and userId, the reverse of declaration order, before the
        /// base names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("apiVersion");
            baseArr.push("pokerGameId");
            baseArr.push("userId");
            base.__hx_getFields(baseArr);
        }
    }
}

namespace lorvinor.data.dto
{
    /// <summary>
    /// Registration request for an online game: user id, buy-in and network delay as doubles, a
    /// new-table flag, a game-mode string and an API version.
    /// </summary>
    public class RegisterOnlineGameRequestDTO : global::haxe.lang.HxObject
    {
        public RegisterOnlineGameRequestDTO(global::haxe.lang.EmptyObject empty)
        {
        }

        public RegisterOnlineGameRequestDTO(double userId, double buyIn, bool isNewTable, double networkDelay, string gameMode, int apiVersion)
        {
            global::lorvinor.data.dto.RegisterOnlineGameRequestDTO.__hx_ctor_pf_data_dto_RegisterOnlineGameRequestDTO(this, userId, buyIn, isNewTable, networkDelay, gameMode, apiVersion);
        }

        /// <summary>
        /// The parameters come in a different order from the field declarations, but each value is
        /// assigned to the field of its own name, so the difference has no effect.
        /// </summary>
        public static void __hx_ctor_pf_data_dto_RegisterOnlineGameRequestDTO(global::lorvinor.data.dto.RegisterOnlineGameRequestDTO __hx_this, double userId, double buyIn, bool isNewTable, double networkDelay, string gameMode, int apiVersion)
        {
            __hx_this.userId = userId;
            __hx_this.buyIn = buyIn;
            __hx_this.isNewTable = isNewTable;
            __hx_this.networkDelay = networkDelay;
            __hx_this.gameMode = gameMode;
            __hx_this.apiVersion = apiVersion;
        }

        public static object __meta__;

        public double userId;

        public double buyIn;

        public double networkDelay;

        public bool isNewTable;

        public string gameMode;

        public int apiVersion;

        static RegisterOnlineGameRequestDTO()
        {
            object fieldsMeta = null;
            object userIdMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{});
            object buyInMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"buyIn"})}, new int[]{}, new double[]{});
            object networkDelayMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"networkDelay"})}, new int[]{}, new double[]{});
            object isNewTableMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"isNewTable"})}, new int[]{}, new double[]{});
            // Metadata covers isNewTable, buyIn, userId and networkDelay; gameMode and apiVersion
            // have no entries.
            fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{685575576, 989257931, 1106197254, 1273613301}, new object[]{isNewTableMeta, buyInMeta, userIdMeta, networkDelayMeta}, new int[]{}, new double[]{});
            global::lorvinor.data.dto.RegisterOnlineGameRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
        }

        /// <summary>
        /// Only the four numeric fields are handled here. The isNewTable and gameMode hashes go to
        /// the base class, including the bool flag.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1707686302:
                    {
                        this.apiVersion = ((int) (@value) );
                        return @value;
                    }

                case 1273613301:
                    {
                        this.networkDelay = ((double) (@value) );
                        return @value;
                    }

                case 989257931:
                    {
                        this.buyIn = ((double) (@value) );
                        return @value;
                    }

                case 1106197254:
                    {
                        this.userId = ((double) (@value) );
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField_f(field, hash, @value, handleProperties);
                    }
            }
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1707686302:
                    {
                        this.apiVersion = global::haxe.lang.Runtime.toInt(@value);
                        return @value;
                    }

                case 881251445:
                    {
                        this.gameMode = global::haxe.lang.Runtime.toString(@value);
                        return @value;
                    }

                case 685575576:
                    {
                        // Runtime.toBool converts the boxed value before it is stored as the flag;
                        // the original object is returned.
                        this.isNewTable = global::haxe.lang.Runtime.toBool(@value);
                        return @value;
                    }

                case 1273613301:
                    {
                        this.networkDelay = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }

                case 989257931:
                    {
                        this.buyIn = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }

                case 1106197254:
                    {
                        this.userId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
            }
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 881251445:
                    {
                        return this.gameMode;
                    }

                case 685575576:
                    {
                        // The flag comes back boxed as a bool, and gameMode as its string or null.
                        return this.isNewTable;
                    }

                case 1273613301:
                    {
                        return this.networkDelay;
                    }

                case 989257931:
                    {
                        return this.buyIn;
                    }

                case 1106197254:
                    {
                        return this.userId;
                    }

                case 1707686302:
                    {
                        return this.apiVersion;
                    }

                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
            }
        }

        /// <summary>
        /// There is no numeric read for isNewTable or gameMode, so asking for either as a float is
        /// handled by the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 1273613301:
                    {
                        return this.networkDelay;
                    }

                case 989257931:
                    {
                        return this.buyIn;
                    }

                case 1106197254:
                    {
                        return this.userId;
                    }

                case 1707686302:
                    {
                        return this.apiVersion;
                    }

                default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
            }
        }

        public override void __hx_getFields(global::Array<object> baseArr)
        {
            // Pushes all six field names in reverse of declaration order, ahead of any inherited
            // names.
            baseArr.push("apiVersion");
            baseArr.push("gameMode");
            baseArr.push("isNewTable");
            baseArr.push("networkDelay");
            baseArr.push("buyIn");
            baseArr.push("userId");
            base.__hx_getFields(baseArr);
        }
    }
}

namespace lorvinor.data.dto
{
    /// <summary>
    /// Player profile filled by a DataMapper from received data. Mapping reads several short source
    /// keys under different field names, nests experience and statistics objects, and leaves any
    /// field whose key is absent untouched.
    /// </summary>
    public class PlayerProfileDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
    {
        /// <summary>
        /// Leaves the fields at their defaults: 0 for Id and TotalChips, and null for the strings,
        /// LevelData and the statistics list.
        /// </summary>
        public PlayerProfileDTO(global::haxe.lang.EmptyObject empty)
        {
        }

        public PlayerProfileDTO()
        {
            global::lorvinor.data.dto.PlayerProfileDTO.__hx_ctor_pf_data_dto_PlayerProfileDTO(this);
        }

        public static void __hx_ctor_pf_data_dto_PlayerProfileDTO(global::lorvinor.data.dto.PlayerProfileDTO __hx_this)
        {
        }

        /// <summary>
        /// Id and TotalChips are the only numeric fields, so they are the only ones the float
        /// accessors handle.
        /// </summary>
        public double Id;

        public string DisplayName;

        public string FirstName;

        public string ImageUrl;

        public string CountryName;

        public string FlagImageUrl;

        public double TotalChips;

        /// <summary>
        /// Filled from the Xp key; an existing instance is mapped into again rather than replaced.
        /// </summary>
        public global::lorvinor.data.dto.PlayerExperienceDTO LevelData;

        /// <summary>
        /// Holds PlayerStatisticDTO entries in source order, with null kept wherever a source item
        /// was null; it is set from the Pm key.
        /// </summary>
        public global::Array<object> PlayerStatisticList;

        public string FacebookId;

        /// <summary>
        /// Builds a new PlayerStatisticsDTO from the current list on every call and caches nothing,
        /// so a list replaced by a later mapping is used by the next call.
        /// </summary>
        public virtual global::lorvinor.data.dto.PlayerStatisticsDTO getPlayerStatistics()
        {
            return new global::lorvinor.data.dto.PlayerStatisticsDTO(this.PlayerStatisticList);
        }

        /// <summary>
        /// Every key is checked with Reflect.hasField first. A key absent from __data keeps the
        /// field's earlier value, while a key that is present is always read and converted, even
        /// when it holds null.
        /// </summary>
        public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
        {
            if (global::Reflect.hasField(__data, "Id"))
            {
                // Values are fetched through the mapper's __getField rather than read from __data
                // directly.
                this.Id = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Id"))) );
            }

            if (global::Reflect.hasField(__data, "DisplayName"))
            {
                this.DisplayName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "DisplayName"));
            }

            if (global::Reflect.hasField(__data, "FirstName"))
            {
                this.FirstName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "FirstName"));
            }

            if (global::Reflect.hasField(__data, "ImageUrl"))
            {
                this.ImageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "ImageUrl"));
            }

            if (global::Reflect.hasField(__data, "CountryName"))
            {
                this.CountryName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "CountryName"));
            }

            // Source key Fu fills FlagImageUrl; the key and the field are named differently.
            if (global::Reflect.hasField(__data, "Fu"))
            {
                this.FlagImageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Fu"));
            }

            if (global::Reflect.hasField(__data, "TotalChips"))
            {
                this.TotalChips = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "TotalChips"))) );
            }

            // A present Xp key always assigns LevelData: null when its value is null, otherwise an
            // experience object mapped from that value.
            if (global::Reflect.hasField(__data, "Xp"))
            {
                global::lorvinor.data.dto.PlayerExperienceDTO levelData = default(global::lorvinor.data.dto.PlayerExperienceDTO);
                // This null check decides between clearing LevelData and mapping into it.
                if (__context.__getField(__data, "Xp") != default(object))
                {
                    // Reuses the current experience object when there is one, so mapping updates
                    // that same instance; a new PlayerExperienceDTO is made only when LevelData is
                    // null.
                    levelData = this.LevelData;
                    if (levelData == default(global::lorvinor.data.dto.PlayerExperienceDTO))
                    {
                        levelData = new global::lorvinor.data.dto.PlayerExperienceDTO();
                    }

                    // __getField is called a second time for the same key here instead of reusing
                    // the value from the null check.
                    levelData.__mapFrom(__context, __context.__getField(__data, "Xp"));
                }

                // Runs on both branches, so a null Xp value clears any earlier LevelData.
                this.LevelData = levelData;
            }

            if (global::Reflect.hasField(__data, "Pm"))
            {
                // The cast requires the Pm value to be null or an Array; any other type throws
                // InvalidCastException before the loop starts.
                global::Array statisticItems = ((global::Array) (__context.__getField(__data, "Pm")) );
                if (statisticItems != default(global::Array))
                {
                    // A new list is built on every mapping, so earlier statistics are replaced and
                    // never merged with new ones.
                    global::Array<object> statistics = new global::Array<object>(new object[]{});
                    int index = 0;
                    // The length is read through the runtime on each pass; a three-item source
                    // runs the body for indexes 0, 1 and 2.
                    while (global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(statisticItems, "length", 520590566, true)) )) < 0)
                    {
                        object item = statisticItems[index];
                        index++;
                        global::lorvinor.data.dto.PlayerStatisticDTO statistic = default(global::lorvinor.data.dto.PlayerStatisticDTO);
                        // A null item pushes null instead of being skipped, so [a, null, b] maps
                        // to three entries with null in the middle, and indexes stay aligned with
                        // the source.
                        if (item != null)
                        {
                            statistic = new global::lorvinor.data.dto.PlayerStatisticDTO();
                            statistic.__mapFrom(__context, item);
                        }

                        statistics.push(statistic);
                    }

                    // Assigned only after the loop ends, so the field never holds a partly built
                    // list during mapping.
                    this.PlayerStatisticList = statistics;
                }
                else
                {
                    // A Pm key that is present but null clears the list rather than keeping the
                    // old one.
                    this.PlayerStatisticList = default(global::Array<object>);
                }
            }

            // Source key Fb fills FacebookId, converted to a string like the other text fields.
            if (global::Reflect.hasField(__data, "Fb"))
            {
                this.FacebookId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Fb"));
            }
        }

        /// <summary>
        /// No-op, so every value this profile holds comes from __mapFrom or from direct writes.
        /// </summary>
        public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
        {
        }

        /// <summary>
        /// Only the Id and TotalChips hashes are handled on the float path; writes to any other
        /// field arrive through the object path.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            switch (hash)
            {
                case 16379:
                    {
                        this.Id = ((double) (@value) );
                        return @value;
                    }

                case 1124837091:
                    {
                        this.TotalChips = ((double) (@value) );
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField_f(field, hash, @value, handleProperties);
                    }
            }
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1785949409:
                    {
                        this.FacebookId = global::haxe.lang.Runtime.toString(@value);
                        return @value;
                    }

                case 773673869:
                    {
                        // Casts through the untyped Array first, so a non-Array value throws here,
                        // while null is stored as null.
                        this.PlayerStatisticList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
                        return @value;
                    }

                case 436570542:
                    {
                        // Direct cast: the value must be null or a PlayerExperienceDTO, or the
                        // write throws.
                        this.LevelData = ((global::lorvinor.data.dto.PlayerExperienceDTO) (@value) );
                        return @value;
                    }

                case 1124837091:
                    {
                        this.TotalChips = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }

                case 1903374016:
                    {
                        this.FlagImageUrl = global::haxe.lang.Runtime.toString(@value);
                        return @value;
                    }

                case 1648350113:
                    {
                        this.CountryName = global::haxe.lang.Runtime.toString(@value);
                        return @value;
                    }

                case 1575832308:
                    {
                        this.ImageUrl = global::haxe.lang.Runtime.toString(@value);
                        return @value;
                    }

                case 564186747:
                    {
                        this.FirstName = global::haxe.lang.Runtime.toString(@value);
                        return @value;
                    }

                case 354724237:
                    {
                        this.DisplayName = global::haxe.lang.Runtime.toString(@value);
                        return @value;
                    }

                case 16379:
                    {
                        this.Id = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
            }
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1785949409:
                    {
                        return this.FacebookId;
                    }

                case 773673869:
                    {
                        return this.PlayerStatisticList;
                    }

                case 436570542:
                    {
                        return this.LevelData;
                    }

                case 1124837091:
                    {
                        return this.TotalChips;
                    }

                case 1903374016:
                    {
                        return this.FlagImageUrl;
                    }

                case 1648350113:
                    {
                        return this.CountryName;
                    }

                case 1575832308:
                    {
                        return this.ImageUrl;
                    }

                case 564186747:
                    {
                        return this.FirstName;
                    }

                case 354724237:
                    {
                        return this.DisplayName;
                    }

                case 16379:
                    {
                        return this.Id;
                    }

                // getPlayerStatistics and the two hooks resolve to new Closure objects on each
                // lookup, as in the other mapped classes.
                case 964924058:
                    {
                        return new global::haxe.lang.Closure(this, "getPlayerStatistics", 964924058);
                    }

                case 705473286:
                    {
                        return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
                    }

                case 662047574:
                    {
                        return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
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
                case 16379:
                    {
                        return this.Id;
                    }

                case 1124837091:
                    {
                        return this.TotalChips;
                    }

                default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
            }
        }

        /// <summary>
        /// getPlayerStatistics is the only invokable member that returns a value; the two hooks
        /// break out of the switch and the method returns null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 964924058:
                    {
                        // dynargs is not read, since the method takes no parameters.
                        return this.getPlayerStatistics();
                    }

                case 705473286:
                    {
                        this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }

                case 662047574:
                    {
                        this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }

                default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
            }

            return null;
        }

        public override void __hx_getFields(global::Array<object> baseArr)
        {
            // Pushes all ten field names in reverse of declaration order; the method names are not
            // listed.
            baseArr.push("FacebookId");
            baseArr.push("PlayerStatisticList");
            baseArr.push("LevelData");
            baseArr.push("TotalChips");
            baseArr.push("FlagImageUrl");
            baseArr.push("CountryName");
            baseArr.push("ImageUrl");
            baseArr.push("FirstName");
            baseArr.push("DisplayName");
            baseArr.push("Id");
            base.__hx_getFields(baseArr);
        }
    }
}

namespace lorvinor.data.dto
{
    /// <summary>
    /// Mapped result object with no fields; both hooks are empty, so mapping leaves it exactly as
    /// constructed.
    /// </summary>
    public class UpdatePopupConsumptionResultDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
    {
        public UpdatePopupConsumptionResultDTO(global::haxe.lang.EmptyObject empty)
        {
        }

        public UpdatePopupConsumptionResultDTO()
        {
            global::lorvinor.data.dto.UpdatePopupConsumptionResultDTO.__hx_ctor_pf_data_dto_UpdatePopupConsumptionResultDTO(this);
        }

        public static void __hx_ctor_pf_data_dto_UpdatePopupConsumptionResultDTO(global::lorvinor.data.dto.UpdatePopupConsumptionResultDTO __hx_this)
        {
        }

        /// <summary>
        /// Ignores its input, so whatever data the mapper passes in is discarded.
        /// </summary>
        public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
        {
        }

        public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
        {
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 705473286:
                    {
                        return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
                    }

                case 662047574:
                    {
                        return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
                    }

                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
            }
        }

        /// <summary>
        /// Dispatches like SendChatMessageResponseDTO: two arguments are expected, the first null
        /// or a DataMapper, and null is returned for both hooks.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 705473286:
                    {
                        this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }

                case 662047574:
                    {
                        this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }

                default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
            }

            return null;
        }
    }
}

namespace lorvinor.data.dto
{
    /// <summary>
    /// Wraps a list of ChatTextScreenDTO items, built from received data that is handed over as a
    /// whole rather than read key by key.
    /// </summary>
    public class ChatTextScreenListDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
    {
        public ChatTextScreenListDTO(global::haxe.lang.EmptyObject empty)
        {
        }

        public ChatTextScreenListDTO()
        {
            global::lorvinor.data.dto.ChatTextScreenListDTO.__hx_ctor_pf_data_dto_ChatTextScreenListDTO(this);
        }

        public static void __hx_ctor_pf_data_dto_ChatTextScreenListDTO(global::lorvinor.data.dto.ChatTextScreenListDTO __hx_this)
        {
        }

        /// <summary>
        /// Replaced wholesale on each mapping, never appended to.
        /// </summary>
        public global::Array<object> data;

        /// <summary>
        /// Passes the whole input and the ChatTextScreenDTO type to the mapper's createArray and
        /// stores what it returns. The parameter data hides the field of the same name, so this. is
        /// needed for the assignment.
        /// </summary>
        public virtual void __mapParse(global::coma.mapper.DataMapper context, object data)
        {
            this.data = context.createArray<object>(data, typeof(global::lorvinor.data.dto.ChatTextScreenDTO));
        }

        /// <summary>
        /// Mapping is delegated entirely to __mapParse, with no Reflect.hasField checks like those
        /// in PlayerProfileDTO.
        /// </summary>
        public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
        {
            this.__mapParse(__context, __data);
        }

        public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
        {
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                // A dynamic write casts through the untyped Array, so a value that is not an Array
                // throws, while null is stored as null.
                case 1113806378:
                    {
                        this.data = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
            }
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1113806378:
                    {
                        return this.data;
                    }

                // __mapParse is exposed by name alongside the two interface hooks, each as a new
                // Closure per lookup.
                case 1473278743:
                    {
                        return new global::haxe.lang.Closure(this, "__mapParse", 1473278743);
                    }

                case 705473286:
                    {
                        return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
                    }

                case 662047574:
                    {
                        return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
                    }

                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
            }
        }

        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 1473278743:
                    {
                        this.__mapParse(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }

                case 705473286:
                    {
                        this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }

                case 662047574:
                    {
                        this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }

                default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
            }

            return null;
        }

        /// <summary>
        /// Only data is a field; the three methods are not listed.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("data");
            base.__hx_getFields(baseArr);
        }
    }
}
