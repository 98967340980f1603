/*
 * Holds the five values sent for one poker-round request: user, game and round ids as doubles, a
 * version string and an integer API version. The Haxe runtime reads and writes these values by
 * field hash through these accessors. The public constructor only forwards to a static initializer
 * that copies each argument into its field. The float accessors cover the numeric fields without
 * boxing, and the object accessors also cover the string field. Any hash not matched falls through
 * to HxObject, and a static constructor builds the class metadata once.
 */
using System;
using haxe.lang;

namespace lorvinor.data.dto
{
    public class PokerRoundRequestDTO : global::haxe.lang.HxObject
    {
        /// <summary>
        /// Runs no initializer, so every field keeps its default (0 for the numbers, null for
        /// version) until it is set some other way.
        /// </summary>
        public PokerRoundRequestDTO(global::haxe.lang.EmptyObject empty)
        {
        }

        public PokerRoundRequestDTO(double userId, double pokerGameId, double pokerRoundId, string version, int apiVersion)
        {
            // The body only forwards. The static initializer takes the instance as a parameter, so
            // the same assignments can be applied to an object made through the empty constructor.
            global::lorvinor.data.dto.PokerRoundRequestDTO.__hx_ctor_pf_data_dto_PokerRoundRequestDTO(this, userId, pokerGameId, pokerRoundId, version, apiVersion);
        }

        /// <summary>
        /// Copies each argument into the field of the same name with no checks: a null version is
        /// stored as null, and any double, including NaN or a negative id, is kept as given.
        /// </summary>
        public static void __hx_ctor_pf_data_dto_PokerRoundRequestDTO(global::lorvinor.data.dto.PokerRoundRequestDTO __hx_this, double userId, double pokerGameId, double pokerRoundId, string version, int apiVersion)
        {
            __hx_this.userId = userId;
            __hx_this.pokerGameId = pokerGameId;
            __hx_this.pokerRoundId = pokerRoundId;
            __hx_this.version = version;
            __hx_this.apiVersion = apiVersion;
        }

        /// <summary>
        /// Set once by the static constructor to a nested dynamic object whose single entry holds
        /// the per-field metadata built there.
        /// </summary>
        public static object __meta__;

        public double userId;

        public double pokerGameId;

        public double pokerRoundId;

        public string version;

        public int apiVersion;

        static PokerRoundRequestDTO()
        {
            object fieldsMeta = null;
            object userIdMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{});
            object pokerGameIdMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"pokerGameId"})}, new int[]{}, new double[]{});
            object pokerRoundIdMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"pokerRoundId"})}, new int[]{}, new double[]{});
            object versionMeta = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"version"})}, new int[]{}, new double[]{});
            // Only four fields get entries in this table, pairing each field hash with its
            // metadata object; apiVersion has none.
            fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{126073414, 258367440, 1106197254, 2096228120}, new object[]{pokerGameIdMeta, pokerRoundIdMeta, userIdMeta, versionMeta}, new int[]{}, new double[]{});
            global::lorvinor.data.dto.PokerRoundRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
        }

        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            // Float path for the numeric fields only; version is a string, so its hash is not
            // listed and reaches the base class.
            switch (hash)
            {
                case 258367440:
                    {
                        this.pokerRoundId = ((double) (@value) );
                        return @value;
                    }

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
                        // The cast truncates toward zero, so writing 3.9 stores 3 while the method
                        // still returns the caller's 3.9, not the stored value.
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
                        this.version = global::haxe.lang.Runtime.toString(@value);
                        return @value;
                    }

                case 258367440:
                    {
                        this.pokerRoundId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }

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
                case 258367440:
                    {
                        return this.pokerRoundId;
                    }

                case 126073414:
                    {
                        return this.pokerGameId;
                    }

                case 1106197254:
                    {
                        return this.userId;
                    }

                case 2096228120:
                    {
                        return this.version;
                    }

                case 1707686302:
                    {
                        // apiVersion comes back boxed as an int, while the three ids come back
                        // boxed as doubles.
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
                case 258367440:
                    {
                        return this.pokerRoundId;
                    }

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
                        // The int widens to double here, which is exact for every int value.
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
            // Own names go in before the base call, so they precede any inherited names, and they
            // appear in the reverse of declaration order.
            baseArr.push("apiVersion");
            baseArr.push("version");
            baseArr.push("pokerRoundId");
            baseArr.push("pokerGameId");
            baseArr.push("userId");
            base.__hx_getFields(baseArr);
        }
    }
}
