/*
 * Describes the reel-override option of a spin request as a parameterized enum. NoCheat carries no
 * data, while CheatConfig carries one array of reels. Each case's index selects its tag in
 * __hx_constructs.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;
namespace lorvinor.gametable.slotMachine.communication{
	public class SlotGameCheat : global::haxe.lang.ParamEnum
	{
		
		
		public static readonly string[] __hx_constructs = new string[]{"NoCheat", "CheatConfig"};
		
		/// <summary>
		/// NoCheat is one shared instance with no parameters.
		/// </summary>
		public static readonly global::lorvinor.gametable.slotMachine.communication.SlotGameCheat NoCheat = new global::lorvinor.gametable.slotMachine.communication.SlotGameCheat(((int) (0) ), null);
		
		
		public    SlotGameCheat(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		/// <summary>
		/// Each call builds a new instance whose only parameter is the given reels array, stored at
		/// params[0].
		/// </summary>
		public static   global::lorvinor.gametable.slotMachine.communication.SlotGameCheat CheatConfig(global::Array<object> reels)
		{
			return new global::lorvinor.gametable.slotMachine.communication.SlotGameCheat(((int) (1) ), new object[]{reels});
		}
		
		
		public override   string getTag()
		{
			return global::lorvinor.gametable.slotMachine.communication.SlotGameCheat.__hx_constructs[this.index];
		}
	}
}
