/*
 * Holds the server's answer to a reward verification: an amount, whether the event was processed,
 * and a cap. A DataMapper fills it through __mapFrom, which copies a value only when the source
 * object carries the matching capitalised key. An absent key leaves that field unchanged.
 * __resolveFrom is an empty hook. The remaining overrides expose the three fields and the two
 * mapping methods to the Haxe runtime by field hash.
 */
using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.advertisement.communicators.data
{
    /// <summary>
    /// Implements IMappedData so a DataMapper can call __mapFrom and __resolveFrom on it.
    /// </summary>
    public class VerifyRewardResponseDTO : HxObject, IMappedData
    {
        public VerifyRewardResponseDTO(EmptyObject empty)
        {
        }

        public VerifyRewardResponseDTO()
        {
            global::lorvinor.advertisement.communicators.data.VerifyRewardResponseDTO.__hx_ctor_pf_advertisement_communicators_data_VerifyRewardResponseDTO(this);
        }

        public static void __hx_ctor_pf_advertisement_communicators_data_VerifyRewardResponseDTO(global::lorvinor.advertisement.communicators.data.VerifyRewardResponseDTO __hx_this)
        {
        }

        /// <summary>
        /// Maps Amount to amount, ProcessedEvent to hasProcessedEvent and Cap to cap. Presence is
        /// tested with Reflect.hasField, but the value is read through the context's __getField. A
        /// missing key keeps the current value, so on a freshly built instance a reply with only
        /// Amount leaves hasProcessedEvent false and cap 0.
        /// </summary>
        public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
        {
            if (global::Reflect.hasField(__data, "Amount"))
            {
                this.amount = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Amount"));
            }

            if (global::Reflect.hasField(__data, "ProcessedEvent"))
            {
                this.hasProcessedEvent = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "ProcessedEvent"));
            }

            if (global::Reflect.hasField(__data, "Cap"))
            {
                this.cap = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Cap"));
            }
        }

        /// <summary>
        /// Empty, so calling it leaves every field unchanged.
        /// </summary>
        public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
        {
        }

        /// <summary>
        /// All three fields hold their C# defaults (0, false, 0) until mapped or set.
        /// </summary>
        public double amount;
        public bool hasProcessedEvent;
        public int cap;

        /// <summary>
        /// Float path for cap and amount. cap is narrowed with an int cast, which truncates toward
        /// zero, so 2.9 becomes 2.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 4944914:
                    {
                        this.cap = ((int) (value) );
                        return value;
                    }

                case 1426264536:
                    {
                        this.amount = ((double) (value) );
                        return value;
                    }

                default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }

            }

        }

        /// <summary>
        /// The generic setter handles all three fields, including the boolean, which has no float
        /// path.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 4944914:
                    {
                        this.cap = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }

                case 357727654:
                    {
                        this.hasProcessedEvent = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }

                case 1426264536:
                    {
                        this.amount = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }

            }

        }

        /// <summary>
        /// Besides the fields, returns Closures for __resolveFrom and __mapFrom bound to this
        /// instance.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 662047574:
                    {
                        return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
                    }

                case 705473286:
                    {
                        return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
                    }

                case 4944914:
                    {
                        return this.cap;
                    }

                case 357727654:
                    {
                        return this.hasProcessedEvent;
                    }

                case 1426264536:
                    {
                        return this.amount;
                    }

                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }

            }

        }

        /// <summary>
        /// cap is widened to double here, so numeric readers get a double for both numeric fields.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 4944914:
                    {
                        return ((double) (this.cap) );
                    }

                case 1426264536:
                    {
                        return this.amount;
                    }

                default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }

            }

        }

        /// <summary>
        /// Calls a mapping method with dynargs[0] cast to DataMapper and dynargs[1] as the source
        /// data. An argument that is not a DataMapper throws InvalidCastException.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 662047574:
                    {
                        ((global::lorvinor.advertisement.communicators.data.VerifyRewardResponseDTO) (this) ).__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }

                case 705473286:
                    {
                        ((global::lorvinor.advertisement.communicators.data.VerifyRewardResponseDTO) (this) ).__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
                        break;
                    }

                default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }

            }

            // Both mapping methods return void, so a handled call yields null.
            return null;
        }

        /// <summary>
        /// Lists cap, hasProcessedEvent and amount in that order, then the base class's names. The
        /// two methods are not listed.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("cap");
            baseArr.push("hasProcessedEvent");
            baseArr.push("amount");
            base.__hx_getFields(baseArr);
        }
    }
}
