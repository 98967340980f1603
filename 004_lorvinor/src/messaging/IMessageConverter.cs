/*
 * Parses a raw message into a ParsedRawMessage, then reads its payload as the type that
 * payloadClass names.
 */
using System;

namespace messaging
{
    public interface IMessageConverter<TRawMessage, TRawPayload>
    {
        ParsedRawMessage<TRawMessage, TRawPayload> getParsedRawMessage(TRawMessage rawMessage);

        TPayload getPayload<TPayload>(System.Type payloadClass, ParsedRawMessage<TRawMessage, TRawPayload> rawMessage);
    }
}
