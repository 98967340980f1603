/*
 * A two-value enum: SUCCESSFULL has index 0 and ERROR has index 1. getTag reads the name at the
 * value's index in __hx_constructs, so that array must stay in index order.
 */
using haxe.lang;
using System;

namespace heat.megabonus
{
	public class MegaBonusPopupResultType : haxe.lang.Enum
	{
		public MegaBonusPopupResultType(int index) : 
				base(index)
		{
		}
		
		public static readonly MegaBonusPopupResultType SUCCESSFULL = new MegaBonusPopupResultType(0);
		
		public static readonly MegaBonusPopupResultType ERROR = new MegaBonusPopupResultType(1);
		
		public readonly static string[] __hx_constructs = new string[]{"SUCCESSFULL", "ERROR"};
		
		
		public override string getTag()
		{
			return MegaBonusPopupResultType.__hx_constructs[this.index];
		}
	}
}
