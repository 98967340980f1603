/*
 * Enumeration of twelve reel states with indices 0 to 11, each built once as a static readonly
 * instance, so one state compares equal to itself by reference. getTag names a state by indexing
 * __hx_constructs with the state's index, so that array must list the names in the same order as
 * the indices.
 */
namespace lorvinor.gametable.slotMachine.slotGame.models
{
	/// <summary>
	/// States of the reels model. The reels model's transition table, the reels presenter and the
	/// spin model read them by index, so the order of the constructors must stay as it is.
	/// </summary>
	public class SlotGameReelsState : global::haxe.lang.Enum
	{
		/// <summary>
		/// Public, so other code can build a state with any index; that object differs by reference
		/// from the static one, and an index outside 0 to 11 makes getTag throw
		/// IndexOutOfRangeException.
		/// </summary>
		public SlotGameReelsState(int index) : base(index)
		{
		}
		
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState None = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (0) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationToDefault = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (1) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationIdle = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (2) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationShowPreset = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (3) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationSpinStarting = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (4) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationSpinStartingResultReceived = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (5) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationSpinInProgress = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (6) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationSpinWaitingForTimerEnd = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (7) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationSpinWaitingForRequestEnd = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (8) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationSpinStopping = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (9) ));
		
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationSpinResultDisplaying = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (10) ));
		
		/// <summary>
		/// Highest index, 11; __hx_constructs has twelve entries to match.
		/// </summary>
		public static readonly global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState AnimationDefaultDataDisplaying = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState(((int) (11) ));
		
		
		/// <summary>
		/// Example: AnimationSpinStopping has index 9, and __hx_constructs[9] is
		/// "AnimationSpinStopping".
		/// </summary>
		public override string getTag()
		{
			return global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Position i holds the name of the state built with index i, so a new state needs its
		/// static field and its name at the same position.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"None", "AnimationToDefault", "AnimationIdle", "AnimationShowPreset", "AnimationSpinStarting", "AnimationSpinStartingResultReceived", "AnimationSpinInProgress", "AnimationSpinWaitingForTimerEnd", "AnimationSpinWaitingForRequestEnd", "AnimationSpinStopping", "AnimationSpinResultDisplaying", "AnimationDefaultDataDisplaying"};
	}
}
