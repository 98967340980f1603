/*
 * Exercises small runtime helpers: character tests that treat a one-character string as a code,
 * URI parsing, normalising and resolving, base-N number text and bit moves, and UTF-8 encoding.
 * Failures surface as HaxeException, whose obj holds the specific error.
 */
using Xunit;

namespace Tests.Haxe
{
    using global::haxe.lang;
    using Char = global::system._Char.Char_Impl_;
    using Std2 = global::com.hurlant.util.Std2;
    using Bits = global::com.hurlant.util.Bits;

    /// <summary>
    /// The system/ character and URI helpers and the com/hurlant utilities on the runtime.
    /// </summary>
    public class HelpersTests
    {
        [Fact]
        public void Char_helpers_compare_codes_with_strings_and_json_numbers()
        {
            Assert.True(Char.isDigit("7"));
            Assert.False(Char.isLetter("7"));
            Assert.True(Char.isLetterOrDigit("q"));
            // A character compares equal to a plain number, so "A" matches 65.0 as a JSON-style
            // double.
            Assert.True(Char.equals("A", 65.0));
            Assert.True(Char.less("A", "B"));
            Assert.True(Char.moreOrEquals("a", 97));
            Assert.Equal(65, Char.toInt(Char.fromInt(65)));

            // Only one-character strings count as characters; "12" is rejected with
            // ArgumentOutOfRangeException wrapped in the HaxeException.
            var ex = Assert.Throws<HaxeException>(() => Char.isDigit("12"));
            Assert.IsType<global::momo.cs.errors.ArgumentOutOfRangeException>(ex.obj);
        }

        [Fact]
        public void Uri_is_parsed_checked_against_its_kind_and_written_escaped()
        {
            var absolute = global::system.UriKind.absolute;
            var uri = new global::system.Uri(" HTTP://User@Example.com:80/a b/?q=1#f", absolute, null, null, null);
            Assert.True(uri.get_isAbsoluteUri());
            // The leading space is trimmed, the scheme and host are lowercased while the user info
            // keeps its case, the default port 80 is dropped, and the space in the path is escaped
            // to %20.
            Assert.Equal("http://User@example.com/a%20b/?q=1#f", uri.get_absoluteUri());
            Assert.Equal("wss://h:8443/s", new global::system.Uri("wss://h:8443/s", absolute, null, null, null).get_absoluteUri());

            var parser = global::system.UriParser.getParser("HTTPS");
            var secure = new global::system.Uri("https://h:444/p%41th", absolute, null, null, null);
            // Component 8 gives the non-default port as text. With 16 and 2 the path comes back
            // with %41 unescaped to A.
            Assert.Equal("444", parser.getComponents(secure, 8, 1));
            Assert.Equal("pAth", parser.getComponents(secure, 16, 2));
            Assert.Equal(443, global::system.Uri.getDefaultPort("https"));
            Assert.Equal(-1, global::system.Uri.getDefaultPort("custom"));

            // Resolving against the base replaces everything after its last "/" and the base
            // query, keeping /a%20b/.
            var resolved = new global::system.Uri("c?d", global::system.UriKind.relative, uri, null, null);
            Assert.Equal("http://User@example.com/a%20b/c?d", resolved.get_absoluteUri());

            // With relativeOrAbsolute, "a/b" is taken as relative, so asking for an absolute form
            // throws.
            var relative = new global::system.Uri("a/b", global::system.UriKind.relativeOrAbsolute, null, null, null);
            Assert.False(relative.get_isAbsoluteUri());
            Assert.Throws<HaxeException>(() => relative.get_absoluteUri());
            var ex = Assert.Throws<HaxeException>(() => new global::system.Uri("http://x", global::system.UriKind.relative, null, null, null));
            Assert.IsType<global::momo.cs.errors.UriFormatException>(ex.obj);
            Assert.Throws<HaxeException>(() => new global::system.Uri("/x", absolute, null, null, null));
            // A port above 65535 is refused for an absolute URI, as is the schemeless "/x".
            Assert.Throws<HaxeException>(() => new global::system.Uri("http://h:99999/", absolute, null, null, null));
        }

        [Fact]
        public void Hurlant_utilities_format_numbers_and_move_bits()
        {
            Assert.Equal("ff", Std2.@string(255, 16));
            // Negative values are written as a minus sign followed by the magnitude in the
            // requested base.
            Assert.Equal("-1010", Std2.@string(-10, 2));
            Assert.Equal("0", Std2.@string(0, 8));
            // The four bytes are reversed in order.
            Assert.Equal(0x44332211, Std2.bswap32(0x11223344));
            // 0xFF becomes 0xDF, so only bit 5 is cleared.
            Assert.Equal(0xDF, Bits.insert(0xFF, 4, 2, 1));
        }

        [Fact]
        public void Utf8_encoding_writes_each_character_as_its_bytes()
        {
            var bytes = global::momo.cs.text.Encoding.get_UTF_8().getBytes("aé€");
            // 'a' takes one byte, 'é' two and '€' three, for six in all; toString decodes them
            // back.
            Assert.Equal(6, bytes.length);
            Assert.Equal("aé€", bytes.toString());
        }
    }
}
