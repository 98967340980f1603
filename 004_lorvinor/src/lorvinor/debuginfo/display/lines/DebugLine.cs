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
			this.text = text;
		}
		
		public string text;
	}
}
