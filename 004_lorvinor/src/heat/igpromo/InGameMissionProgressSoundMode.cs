/*
 * Defines two enum values, Single at index 0 and Multiple at index 1, with getTag returning the
 * name stored at the value's index.
 */
using haxe.lang;
using System;

namespace heat.igpromo {
	public class InGameMissionProgressSoundMode : haxe.lang.Enum {
		public InGameMissionProgressSoundMode(int index) : base(index) {}
		
		public override string getTag() {
			return __hx_constructs[index];
		}
		
		/// <summary>
		/// The order here must match the indices given to the constructors below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Single", "Multiple"};
		
		public static readonly InGameMissionProgressSoundMode Single = new heat.igpromo.InGameMissionProgressSoundMode(0);
		
		public static readonly InGameMissionProgressSoundMode Multiple = new heat.igpromo.InGameMissionProgressSoundMode(1);
		
		
	}
}
