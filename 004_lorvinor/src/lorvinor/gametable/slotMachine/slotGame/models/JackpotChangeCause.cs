/*
 * A two-value enumeration that tags each jackpot recalculation with its cause: a normal
 * progressive update or a bet change.
 */
using System;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class JackpotChangeCause : global::haxe.lang.Enum
	{
		
		public JackpotChangeCause(int index) : base(index)
		{
			
		}
		
		
		public override string getTag()
		{
			return global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// getTag looks up the tag by index, so this array must stay in the same order as the
		/// indices 0 and 1 given to the instances below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Normal", "BetChanged"};
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause Normal = new global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause(0);
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause BetChanged = new global::lorvinor.gametable.slotMachine.slotGame.models.JackpotChangeCause(1);
		
	}
	
}
