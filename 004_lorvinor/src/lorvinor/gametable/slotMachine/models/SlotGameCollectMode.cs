/*
 * Defines three modes, General, Table and All, as fixed instances with indices 0, 1 and 2. getTag
 * looks a mode's name up in __hx_constructs by index, so the order of that array must match the
 * indices given to the instances.
 */
using haxe.lang;

namespace lorvinor.gametable.slotMachine.models {
	public class SlotGameCollectMode : Enum {
		public SlotGameCollectMode(int index) : base(index) {
		}



		public override string getTag() {
			return ((string) (global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode.__hx_constructs[this.index]) );
		}
		public static readonly string[] __hx_constructs = new string[]{"General", "Table", "All"};
		public static readonly SlotGameCollectMode General = new SlotGameCollectMode(0);
		public static readonly SlotGameCollectMode Table = new SlotGameCollectMode(1);
		public static readonly SlotGameCollectMode All = new SlotGameCollectMode(2);
	}
}
