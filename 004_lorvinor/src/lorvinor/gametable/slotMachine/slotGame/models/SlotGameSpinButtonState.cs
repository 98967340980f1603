/*
 * Enumeration of nine spin-button states with indices 0 to 8, each built once as a static readonly
 * instance. Regular and free spins have parallel states: enabled 0 and 4, disabled 2 and 3, stop
 * enabled 5 and 6, stop disabled 7 and 8. Only regular spins have a not-enough-money state, 1.
 * getTag names a state by indexing __hx_constructs with its index.
 */
namespace lorvinor.gametable.slotMachine.slotGame.models
{
	/// <summary>
	/// What the spin button offers. The spin model hands out these instances and its callers tell a change by reference;
	/// the model's rules go by index: a spin starts in 0 and 4, a stop in 5 and 6, the bet may change in 0, 1 and 4.
	/// </summary>
	public class SlotGameSpinButtonState : global::haxe.lang.Enum
	{
		/// <summary>
		/// A state built here is a separate object, so a reference comparison with the static
		/// fields fails even at the same index; an index past 8 makes getTag throw.
		/// </summary>
		public SlotGameSpinButtonState(int index) : base(index)
		{
		}
		
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState RegularSpinEnabled = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState(((int) (0) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState RegularSpinNotEnoughMoneyDisabled = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState(((int) (1) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState RegularSpinDisabled = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState(((int) (2) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState FreeSpinDisabled = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState(((int) (3) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState FreeSpinEnabled = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState(((int) (4) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState RegularSpinStopEnabled = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState(((int) (5) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState FreeSpinStopEnabled = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState(((int) (6) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState RegularSpinStopDisabled = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState(((int) (7) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState FreeSpinStopDisabled = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState(((int) (8) ));
		
		
		/// <summary>
		/// Example: FreeSpinEnabled has index 4, and __hx_constructs[4] is "FreeSpinEnabled".
		/// </summary>
		public override string getTag()
		{
			return global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Must keep the order of the indices given to the static fields above.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"RegularSpinEnabled", "RegularSpinNotEnoughMoneyDisabled", "RegularSpinDisabled", "FreeSpinDisabled", "FreeSpinEnabled", "RegularSpinStopEnabled", "FreeSpinStopEnabled", "RegularSpinStopDisabled", "FreeSpinStopDisabled"};
	}
}
