/*
 * Pulls the raw payload out of a raw message.
 */
using hxautofac;

namespace messaging
{
    public interface IRawMessagePayloadExtractor<TRawMessage, TRawPayload> : IInjectable
    {
        TRawPayload getRawPayload(TRawMessage rawMessage);
    }
}
