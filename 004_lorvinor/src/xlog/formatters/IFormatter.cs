/*
 * Declares turning a log entry into a string.
 */
using haxe.lang;
namespace xlog.formatters
{
	public interface IFormatter : IHxObject
	{
		string format(Entry entry);
	}
}
