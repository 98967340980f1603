/*
 * Selects whether a file stream is opened to read, write, or both.
 */
namespace Poker.Mobile.Infra.Storage
{
    public enum XFileMode
    {
        Read,
        Write,
        ReadWrite
    }
}
