namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// States of the slot machine panel, in the cycle the container model allows: Opening, Opened, Closing, Closed and round again. The model and its presenter read them by index.
	/// </summary>
	public class SlotMachineContainerState : global::haxe.lang.Enum
	{
		public SlotMachineContainerState(int index) : base(index)
		{
		}
		
		
		public static readonly global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState Opening = new global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState(((int) (0) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState Opened = new global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState(((int) (1) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState Closing = new global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState(((int) (2) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState Closed = new global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState(((int) (3) ));
		
		
		public override string getTag()
		{
			return global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Opening", "Opened", "Closing", "Closed"};
	}
}
