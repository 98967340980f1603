/*
 * Prints a log message with an int level and a position object.
 */
using haxe.lang;

namespace momo.debug
{
    public interface ILogPrinter : IHxObject
    {
        void print(string message, int level, object pos);
    }
}
