/*
 * Enumeration with two values, ROOT at index 0 and LOBBY at 1. getTag returns the name at the
 * instance's index in __hx_constructs, so the order of the names must match.
 */
using haxe.lang;

namespace heat.megabonus
{
	
public class MegabonusViewContext : Enum
{
	public MegabonusViewContext(int index) : base(index)
	{
		
	}
	
	public static readonly MegabonusViewContext ROOT = new MegabonusViewContext(0);
	
	public static readonly MegabonusViewContext LOBBY = new MegabonusViewContext(1);
	
	public static readonly string[] __hx_constructs = new string[]{"ROOT", "LOBBY"};
	
	
	public override string getTag()
	{
		return MegabonusViewContext.__hx_constructs[this.index];
	}
	
}
}
