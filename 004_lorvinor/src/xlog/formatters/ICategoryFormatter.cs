/*
 * Declares turning an integer category into its string form.
 */
using haxe.lang;
namespace xlog.formatters
{
	public interface ICategoryFormatter : IHxObject
	{
		string format(int category);
	}
}
