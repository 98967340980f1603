/*
 * Enum of the three spin kinds, each identified by its index from 0 to 2. getTag returns the name
 * by looking up that index in __hx_constructs, so the array's order must match the indices given
 * to the static instances. For example, SpinRegular is index 0 and SpinDisabledNotEnoughMoney is
 * index 2. SlotGameReelsModel.spin stores the chosen value without branching on it.
 */
using global::haxe.lang;
using global::momo.cs;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class SlotGameSpinType : global::haxe.lang.Enum
	{
		public SlotGameSpinType(int index) : base(index)
		{
		}
		
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType SpinRegular = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType(((int) (0) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType SpinFree = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType(((int) (1) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType SpinDisabledNotEnoughMoney = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType(((int) (2) ));
		
		
		public override string getTag()
		{
			return global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"SpinRegular", "SpinFree", "SpinDisabledNotEnoughMoney"};
		
	}
}
