/*
 * Holds the two user identifiers that verifyReward sends with a reward check. It has no logic
 * beyond storing them. The overrides let the Haxe runtime read and write userId and dynamicUserId
 * by field hash, with float-specific paths for the numeric userId.
 */
using System;
using haxe.lang;

namespace lorvinor.advertisement.communicators.data
{
    public class VerifyRewardRequestDTO : HxObject
    {
        public VerifyRewardRequestDTO(EmptyObject empty)
        {
        }

        /// <summary>
        /// Runs an empty initialiser, so userId starts at 0 and dynamicUserId at null until the
        /// caller sets them.
        /// </summary>
        public VerifyRewardRequestDTO()
        {
            global::lorvinor.advertisement.communicators.data.VerifyRewardRequestDTO.__hx_ctor_pf_advertisement_communicators_data_VerifyRewardRequestDTO(this);
        }

        public static void __hx_ctor_pf_advertisement_communicators_data_VerifyRewardRequestDTO(global::lorvinor.advertisement.communicators.data.VerifyRewardRequestDTO __hx_this)
        {
        }

        /// <summary>
        /// Held as a double, so whole-number ids are exact only up to 2^53.
        /// </summary>
        public double userId;
        public string dynamicUserId;

        /// <summary>
        /// Float fast path. Only userId is numeric, so the hash for dynamicUserId falls through to
        /// the base here.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 1106197254:
                    {
                        this.userId = ((double) (value) );
                        return value;
                    }

                default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }

            }

        }

        /// <summary>
        /// Converts the boxed value with the Runtime helpers instead of a direct cast, so a boxed
        /// int is accepted for userId.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 1106197254:
                    {
                        this.userId = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }

                case 1614837733:
                    {
                        this.dynamicUserId = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }

            }

        }

        /// <summary>
        /// userId comes back boxed as a double; dynamicUserId comes back as the stored reference,
        /// possibly null.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1106197254:
                    {
                        return this.userId;
                    }

                case 1614837733:
                    {
                        return this.dynamicUserId;
                    }

                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }

            }

        }

        /// <summary>
        /// Float getter for userId only; any other hash goes to the base class.
        /// </summary>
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
        /// Pushes dynamicUserId before userId, then the base class's names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("dynamicUserId");
            baseArr.push("userId");
            base.__hx_getFields(baseArr);
        }
    }
}
