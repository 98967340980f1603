/*
 * A four-value enumeration for the lifecycle of a spin request: idle, in progress, completed or
 * failed. Each value is a shared static instance, so two states can be compared by reference.
 */
using System;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class SlotGameSpinRequestState : global::haxe.lang.Enum
	{
		
		public SlotGameSpinRequestState(int index) : base(index)
		{
			
		}
		
		
		public override string getTag()
		{
			return global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// getTag indexes this array with the instance index, so the order must match the indices 0
		/// to 3 passed to the constructors below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"RequestIdle", "RequestInProgress", "RequestCompleted", "RequestFailed"};
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState RequestIdle = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState(0);
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState RequestInProgress = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState(1);
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState RequestCompleted = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState(2);
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState RequestFailed = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestState(3);
		
	}
	
}
