/*
 * Defines a four-state enum for a slot machine button: Default, WinsToGeneral, WinsToTable and
 * WinsToBoth. Each state is a shared static instance with a fixed index. getTag returns the name
 * at that index in __hx_constructs, so the array order must match indexes 0 to 3.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;
namespace lorvinor.gametable.slotMachine.models{
	public class SlotMachineButtonState : global::haxe.lang.Enum
	{
		
		
		public static readonly string[] __hx_constructs = new string[]{"Default", "WinsToGeneral", "WinsToTable", "WinsToBoth"};
		
		public static readonly global::lorvinor.gametable.slotMachine.models.SlotMachineButtonState Default = new global::lorvinor.gametable.slotMachine.models.SlotMachineButtonState(((int) (0) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.models.SlotMachineButtonState WinsToGeneral = new global::lorvinor.gametable.slotMachine.models.SlotMachineButtonState(((int) (1) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.models.SlotMachineButtonState WinsToTable = new global::lorvinor.gametable.slotMachine.models.SlotMachineButtonState(((int) (2) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.models.SlotMachineButtonState WinsToBoth = new global::lorvinor.gametable.slotMachine.models.SlotMachineButtonState(((int) (3) ));
		
		/// <summary>
		/// getTag reads __hx_constructs directly by index, so only indexes 0 to 3 have a tag.
		/// </summary>
		public    SlotMachineButtonState(int index) : base(index)
		{
		}
		
		
		public override   string getTag()
		{
			return global::lorvinor.gametable.slotMachine.models.SlotMachineButtonState.__hx_constructs[this.index];
		}
	}
}
