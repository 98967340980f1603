/*
 * Checks DataMapper on JSON parsed by JsonParser. It maps a single object or an array onto
 * CouponDTO, and the constructor flag decides how wrong-shaped data fails.
 */
using coma.mapper;
using haxe.format;
using lorvinor.socialcenter.communication.couponservice.dto.@base;
using Xunit;

namespace Tests.Libs
{
    /// <summary>
    /// coma.mapper as the communicators use it: a server reply parsed from JSON, mapped onto the
    /// game's DTOs through their own __mapFrom.
    /// </summary>
    public class DataMapperTests
    {
        private static object Parse(string json)
        {
            return new JsonParser(json).parseRec();
        }

        [Fact]
        public void MapsAParsedReplyOntoTheDto()
        {
            // The reply includes an unknown field, which the mapper ignores. It also has a
            // senderId too large for an int, which survives as a double.
            object data = Parse("{\"token\":\"t-1\",\"senderId\":12345678901,\"senderSnType\":2,\"senderFirstName\":\"Ann\",\"isGiftBackAllowed\":true,\"quantity\":2.5,\"payload\":{\"k\":1},\"unknown\":7}");

            CouponDTO coupon = new DataMapper(new haxe.lang.Null<bool>(true, true)).create<CouponDTO>(data, typeof(CouponDTO));

            Assert.Equal("t-1", coupon.token);
            Assert.Equal(12345678901d, coupon.senderId);
            Assert.Equal(2, coupon.senderSnType);
            Assert.Equal("Ann", coupon.senderFirstName);
            Assert.True(coupon.isGiftBackAllowed);
            Assert.Equal(2.5, coupon.quantity);
            Assert.Equal(1, haxe.lang.Runtime.toInt(global::Reflect.field(coupon.payload, "k")));
            // A field that the reply leaves out stays null on the DTO.
            Assert.Null(coupon.senderLastName);
        }

        [Fact]
        public void ArraysMapEveryElementAndKeepNulls()
        {
            object data = Parse("[{\"token\":\"a\"},null,{\"token\":\"b\"}]");

            // Every element is mapped on its own. A null element stays null in its place, so the
            // result is the same length as the input.
            global::Array<object> coupons = new DataMapper(new haxe.lang.Null<bool>(true, true)).createArray<object>(data, typeof(CouponDTO));

            Assert.Equal(3, coupons.length);
            Assert.Equal("a", ((CouponDTO) coupons[0]).token);
            Assert.Null(coupons[1]);
            Assert.Equal("b", ((CouponDTO) coupons[2]).token);
        }

        [Fact]
        public void DataOfTheWrongShapeFailsAsConfigured()
        {
            object notAnArray = Parse("{\"token\":\"a\"}");

            // With the flag false, an object given where an array is expected maps to null. With
            // true, the same input throws.
            Assert.Null(new DataMapper(new haxe.lang.Null<bool>(false, true)).createArray<object>(notAnArray, typeof(CouponDTO)));
            Assert.ThrowsAny<System.Exception>(() => new DataMapper(new haxe.lang.Null<bool>(true, true)).createArray<object>(notAnArray, typeof(CouponDTO)));
            // Null data given to create still gives a DTO rather than null.
            Assert.NotNull(new DataMapper(new haxe.lang.Null<bool>(true, true)).create<CouponDTO>(null, typeof(CouponDTO)));
        }
    }
}
