/*
 * Sets the title of the log sender; it does not extend IHxObject.
 */
using global::haxe.ds;
using global::haxe.lang;

namespace lorvinor.log{
	public interface ISendLogsController
	{
		    void setTitle(string title);
	}
}
