using Xunit;

namespace Tests.Messaging
{
    using global::messaging.stomp;
    using global::messaging.stomp.frames;

    /// <summary>
    /// STOMP frames as text, through the converter every frame's toString uses.
    /// </summary>
    public class StompFrameConverterTests
    {
        private static StompHeaderCollection Headers(params string[] namesAndValues)
        {
            var headers = new StompHeaderCollection(null);
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                headers.__set(namesAndValues[i], namesAndValues[i + 1]);
            }
            return headers;
        }

        [Fact]
        public void A_frame_goes_to_text_and_back()
        {
            var frame = new StompSendFrame(Headers("destination", "/queue/a", "content-type", "application/json"));
            frame.set_body("{\"type\":\"ring.event\"}");

            string text = frame.toString();

            Assert.Equal("SEND\ndestination:/queue/a\ncontent-type:application/json\n\n{\"type\":\"ring.event\"}\0", text);
            StompFrameBase back = StompFrameBase.FRAME_CONVERTER.getFrame(text);
            Assert.IsType<StompSendFrame>(back);
            Assert.Equal("/queue/a", back.get_headers().getHeader("destination"));
            Assert.Equal("application/json", back.get_headers().getHeader("content-type"));
            Assert.Equal("{\"type\":\"ring.event\"}", back.get_body());
        }

        [Fact]
        public void Headers_are_escaped_outside_connect_and_a_body_may_be_sized_or_end_at_nul()
        {
            StompFrameConverter converter = StompFrameBase.FRAME_CONVERTER;

            // Backslash, line feed, carriage return and colon are escaped in a MESSAGE...
            var message = new StompMessageFrame(Headers("message-id", "a:b\\c\nd\re"));
            Assert.Equal("MESSAGE\nmessage-id:a\\cb\\\\c\\nd\\re\n\n\0", message.toString());
            Assert.Equal("a:b\\c\nd\re", ((StompMessageFrame) converter.getFrame(message.toString())).get_messageId());
            // ...but not in CONNECT, CONNECTED (or STOMP), whose values stay as written.
            var connect = new StompConnectFrame(null, new global::haxe.lang.Null<int>(9, true));
            connect.set_host("a:b");
            Assert.Equal("CONNECT\nhost:a:b\n\n\0", connect.toString());
            Assert.Equal("a\\cb", converter.getFrame("CONNECTED\nserver:a\\cb\n\n\0").get_headers().getHeader("server"));

            // Leading end-of-lines are heart-beats; a frame with CRLF lines reads as with LF.
            Assert.Null(converter.getFrame("\n"));
            StompFrameBase error = converter.getFrame("\r\n\nERROR\r\nmessage:bad\r\nmessage:ignored\r\n\r\ndetails\0");
            Assert.Equal("bad", ((StompErrorFrame) error).get_message());
            Assert.Equal("details", error.get_body());

            // With content-length the body is that many UTF-8 bytes, NULs included.
            StompFrameBase sized = converter.getFrame("MESSAGE\ncontent-length:4\n\né\0b\0\0");
            Assert.Equal("é\0b", sized.get_body());
        }
    }
}
