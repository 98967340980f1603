/*
 * getFrameString writes frames for sending. getFrame parses received text through readLine,
 * getCommand and unescapeHeader, then createFrame picks the frame class by command code. Both
 * directions call isEscaped, so writing and reading agree on which commands escape headers. Parse
 * errors surface as a MessagingException wrapped in a HaxeException.
 */
namespace messaging.stomp.frames {
/// <summary>
/// Turns frames into STOMP text and back: the command line, one "name:value" line per header,
/// a blank line, the body and a NUL. Header names and values are escaped (\\, \n, \r, \c for
/// ':') in every frame but CONNECT, STOMP and CONNECTED, which the protocol leaves unescaped.
/// </summary>
public class StompFrameConverter {
    public StompFrameConverter() {
    }

    /// <summary>
    /// A null header collection or a null inner map writes no header lines, and a null body writes
    /// nothing between the blank line and the NUL.
    /// </summary>
    public virtual string getFrameString(int command, global::messaging.stomp.StompHeaderCollection headers, string body) {
        bool escape = global::messaging.stomp.frames.StompFrameConverter.isEscaped(command);
        global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();
        text.Append(global::messaging.stomp._StompCommand.StompCommand_Impl_.getName(command)).Append('\n');
        if (headers != null && headers._headers != null) {
            global::haxe.ds._StringMap.StringMapKeyIterator<object> keys = (global::haxe.ds._StringMap.StringMapKeyIterator<object>) headers._headers.keys();
            while (keys.hasNext()) {
                string name = keys.next();
                // Each stored value is converted through the runtime, so a header value that is
                // not a string is written in its string form.
                string value = global::haxe.lang.Runtime.toString(headers._headers.@get(name).toDynamic());
                // Example: in an escaped frame a header named id with value a:b is written as the
                // line id:a\cb.
                text.Append(escape ? global::messaging.stomp.frames.StompFrameConverter.escapeHeader(name) : name).Append(':');
                text.Append(escape ? global::messaging.stomp.frames.StompFrameConverter.escapeHeader(value) : value).Append('\n');
            }
        }
        // The blank line that ends the headers is written even when there are none; getFrame
        // throws if it is missing.
        text.Append('\n');
        if (body != null) {
            text.Append(body);
        }
        // The NUL terminator is always appended; if the body itself holds a NUL, only getFrame's
        // content-length path reads past it.
        text.Append('\0');
        return text.ToString();
    }

    public virtual string getFrameString_1(global::messaging.stomp.frames.StompFrameBase frame) {
        return this.getFrameString(frame.get_command(), frame.get_headers(), frame.get_body());
    }

    /// <summary>
    /// Reads one frame. Text holding only end-of-lines is a heart-beat and gives null. The first
    /// of repeated headers counts; with a content-length header the body is that many UTF-8
    /// bytes, else it runs to the NUL.
    /// </summary>
    public virtual global::messaging.stomp.frames.StompFrameBase getFrame(string frameString) {
        int position = 0;
        // Leading LF and CR characters are skipped, so end-of-lines left between frames are
        // ignored.
        while (position < frameString.Length && (frameString[position] == '\n' || frameString[position] == '\r')) {
            position++;
        }
        // Text that is empty, all end-of-lines, or whose first other character is NUL also gives
        // null.
        if (position == frameString.Length || frameString[position] == '\0') {
            return null;
        }
        // An unrecognized command line throws from getCommand before any header is read.
        string commandName = global::messaging.stomp.frames.StompFrameConverter.readLine(frameString, ref position);
        int command = global::messaging.stomp.frames.StompFrameConverter.getCommand(commandName);
        bool escape = global::messaging.stomp.frames.StompFrameConverter.isEscaped(command);
        global::messaging.stomp.StompHeaderCollection headers = new global::messaging.stomp.StompHeaderCollection(null);
        while (true) {
            // Running out of text before an empty line means the header block never ended, which
            // also catches a frame cut short.
            if (position >= frameString.Length) {
                throw global::haxe.lang.HaxeException.wrap(new global::messaging.MessagingException(global::haxe.lang.Runtime.concat("STOMP frame without the blank line after its headers: ", commandName), null));
            }
            string line = global::messaging.stomp.frames.StompFrameConverter.readLine(frameString, ref position);
            // An empty line ends the headers, including a line holding only CR, because readLine
            // strips the CR.
            if (line.Length == 0) {
                break;
            }
            int colon = line.IndexOf(':');
            // A line with no colon (IndexOf gives -1) or starting with one (0) has no name and is
            // rejected. Only the first colon splits, so a:b:c in a CONNECT frame gives name a and
            // value b:c.
            if (colon <= 0) {
                throw global::haxe.lang.HaxeException.wrap(new global::messaging.MessagingException(global::haxe.lang.Runtime.concat("Malformed STOMP header: ", line), null));
            }
            string name = line.Substring(0, colon);
            string value = line.Substring(colon + 1);
            // Unescaping comes after the split, so an escaped \c never acts as the separator.
            if (escape) {
                name = global::messaging.stomp.frames.StompFrameConverter.unescapeHeader(name);
                value = global::messaging.stomp.frames.StompFrameConverter.unescapeHeader(value);
            }
            // The check runs after unescaping, so two lines whose names differ only in escaping
            // count as duplicates.
            if (!headers.containsKey(name)) {
                headers.__set(name, value);
            }
        }
        string body;
        string contentLength = headers.getHeader("content-length");
        if (contentLength != null) {
            // content-length counts bytes, so the rest of the text is encoded to UTF-8 before
            // slicing. With content-length 3 and rest é!\0, the bytes are C3 A9 21 00 and the body
            // is é!.
            byte[] rest = global::System.Text.Encoding.UTF8.GetBytes(frameString.Substring(position));
            // Spaces are trimmed and the invariant culture is used. A non-number or a value beyond
            // int range throws FormatException or OverflowException, not MessagingException.
            int length = int.Parse(contentLength.Trim(), global::System.Globalization.CultureInfo.InvariantCulture);
            // The NUL is part of rest, so a body of exactly the stated length followed by its NUL
            // always fits; bytes after the counted length are ignored.
            if (length > rest.Length) {
                throw global::haxe.lang.HaxeException.wrap(new global::messaging.MessagingException(global::haxe.lang.Runtime.concat("STOMP body shorter than its content-length: ", contentLength), null));
            }
            body = global::System.Text.Encoding.UTF8.GetString(rest, 0, length);
        } else {
            // Without content-length the body stops at the first NUL, or runs to the end of the
            // text when there is none.
            int end = frameString.IndexOf('\0', position);
            body = (end < 0) ? frameString.Substring(position) : frameString.Substring(position, end - position);
        }
        global::messaging.stomp.frames.StompFrameBase frame = global::messaging.stomp.frames.StompFrameConverter.createFrame(command, headers);
        // An empty body leaves the frame's body unset instead of setting it to an empty string.
        if (body.Length > 0) {
            frame.set_body(body);
        }
        return frame;
    }

    /// <summary>
    /// Codes without a case here, 3 to 5 among them, become a StompGenericFrame carrying the code.
    /// Codes 9 and 10 both build a StompConnectFrame, which receives the code to tell them apart.
    /// </summary>
    public static global::messaging.stomp.frames.StompFrameBase createFrame(int command, global::messaging.stomp.StompHeaderCollection headers) {
        switch (command) {
            case 0: return new global::messaging.stomp.frames.StompSendFrame(headers);
            case 1: return new global::messaging.stomp.frames.StompSubscribeFrame(headers);
            case 2: return new global::messaging.stomp.frames.StompUnsubscribeFrame(headers);
            case 6: return new global::messaging.stomp.frames.StompAckFrame(headers);
            case 7: return new global::messaging.stomp.frames.StompNAckFrame(headers);
            case 8: return new global::messaging.stomp.frames.StompDisconnectFrame(headers);
            case 9:
            case 10: return new global::messaging.stomp.frames.StompConnectFrame(headers, new global::haxe.lang.Null<int>(command, true));
            case 11: return new global::messaging.stomp.frames.StompConnectedFrame(headers);
            case 12: return new global::messaging.stomp.frames.StompMessageFrame(headers);
            case 13: return new global::messaging.stomp.frames.StompReceiptFrame(headers);
            case 14: return new global::messaging.stomp.frames.StompErrorFrame(headers);
            default: return new global::messaging.stomp.frames.StompGenericFrame(new global::haxe.lang.Null<int>(command, true), headers);
        }
    }

    /// <summary>
    /// The code whose name getName gives, for the command codes 0 to 14.
    /// </summary>
    public static int getCommand(string commandName) {
        // Names are compared exactly and case-sensitively. getFrame passes the readLine result, so
        // a trailing CR is already gone, but spaces are not.
        for (int command = 0; command <= 14; command++) {
            if (global::messaging.stomp._StompCommand.StompCommand_Impl_.getName(command) == commandName) {
                return command;
            }
        }
        throw global::haxe.lang.HaxeException.wrap(new global::messaging.MessagingException(global::haxe.lang.Runtime.concat("Unknown STOMP command: ", commandName), null));
    }

    public static bool isEscaped(int command) {
        // In createFrame, 9 and 10 build connect frames and 11 a connected frame; every other
        // code, including unknown ones, escapes.
        return command != 9 && command != 10 && command != 11;
    }

    /// <summary>
    /// The line up to the next LF (a CR before it is dropped); position moves past the LF.
    /// </summary>
    public static string readLine(string text, ref int position) {
        // Without a further LF the line runs to the end of the text.
        int end = text.IndexOf('\n', position);
        if (end < 0) {
            end = text.Length;
        }
        string line = text.Substring(position, end - position);
        // The position is capped at the length, so it never passes the end; getFrame compares it
        // with the length to detect a missing blank line.
        position = global::System.Math.Min(end + 1, text.Length);
        return line.EndsWith("\r") ? line.Substring(0, line.Length - 1) : line;
    }

    public static string escapeHeader(string value) {
        // The backslash is replaced first; done later, it would double the backslashes the other
        // replacements add. Example: a:b becomes a\cb.
        return value.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n").Replace(":", "\\c");
    }

    public static string unescapeHeader(string value) {
        // Text with no backslash is returned as it is, with no copy built.
        if (value.IndexOf('\\') < 0) {
            return value;
        }
        global::System.Text.StringBuilder text = new global::System.Text.StringBuilder(value.Length);
        for (int i = 0; i < value.Length; i++) {
            char c = value[i];
            if (c != '\\') {
                text.Append(c);
                continue;
            }
            // A trailing lone backslash reads as NUL, which falls to the default case and throws,
            // as does any other character after a backslash, such as \t.
            char next = (i + 1 < value.Length) ? value[++i] : '\0';
            switch (next) {
                case '\\': text.Append('\\'); break;
                case 'n': text.Append('\n'); break;
                case 'r': text.Append('\r'); break;
                case 'c': text.Append(':'); break;
                default: throw global::haxe.lang.HaxeException.wrap(new global::messaging.MessagingException(global::haxe.lang.Runtime.concat("Undefined escape in STOMP header: ", value), null));
            }
        }
        return text.ToString();
    }
}
} // end namespace messaging.stomp.frames
