/*
 * Comparator over PlayerInTableDTO for a sort. The sorted array of table positions decides the
 * order, and nothing about the players themselves does.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Orders two players by where their table positions stand in the dealing order.
	/// </summary>
	public class GameTableViewController_dealCardsAnimation_1377__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_dealCardsAnimation_1377__Fun(global::Array<int> sorted) : base(2, 1)
		{
			this.sorted = sorted;
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			global::lorvinor.data.dto.PlayerInTableDTO b = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((global::lorvinor.data.dto.PlayerInTableDTO) (((object) (__fn_float2) )) )) : (((global::lorvinor.data.dto.PlayerInTableDTO) (__fn_dyn2) )) );
			global::lorvinor.data.dto.PlayerInTableDTO a = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::lorvinor.data.dto.PlayerInTableDTO) (((object) (__fn_float1) )) )) : (((global::lorvinor.data.dto.PlayerInTableDTO) (__fn_dyn1) )) );
			// Returns the index of a's tablePosition in sorted minus that of b. Example: with
			// sorted = [3, 0, 1], a at position 0 gives index 1 and b at position 3 gives index 0,
			// so the result is 1 and b sorts first. A position missing from sorted gets index -1
			// and sorts ahead of every listed one.
			return ((double) (( this.sorted.indexOf(a.tablePosition, default(global::haxe.lang.Null<int>)) - this.sorted.indexOf(b.tablePosition, default(global::haxe.lang.Null<int>)) )) );
		}
		
		
		public global::Array<int> sorted;
		
	}
}
