/*
 * Holds the text of one debug-display line, set once by the constructor; the EmptyObject
 * constructor leaves it null. The field is public, so the text can be changed after construction.
 */
using haxe.lang;
namespace lorvinor.debuginfo.display.lines
{
	/// <summary>
	/// One line of the debug display: its text.
	/// </summary>
	public class DebugLine : HxObject
	{
		public DebugLine(EmptyObject empty)
		{
		}
		
		public DebugLine(string text)
		{
			global::lorvinor.debuginfo.display.lines.DebugLine.__hx_ctor_lorvinor_debuginfo_display_lines_DebugLine(this, text);
		}
		
		
		public static void __hx_ctor_lorvinor_debuginfo_display_lines_DebugLine(global::lorvinor.debuginfo.display.lines.DebugLine __hx_this, string text)
		{
			__hx_this.text = text;
		}
		
		public string text;
	}
}
