/*
 * A two-argument compare function over entities: it reads each entity's uint component at the
 * owning system's _enumerationIndex and compares the two as ints.
 */
namespace reelsengine.systems
{
	/// <summary>
	/// Orders entities by enumeration index, read as signed, highest first.
	/// </summary>
	public class SymbolPlacementSystem_Update_55__Fun : global::haxe.lang.Function
	{
		public SymbolPlacementSystem_Update_55__Fun(global::reelsengine.systems.SymbolPlacementSystem _gthis) : base(2, 1)
		{
			this._gthis = _gthis;
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			global::Evtero.Entities.Entity a = ((global::Evtero.Entities.Entity) (__fn_dyn1) );
			global::Evtero.Entities.Entity b = ((global::Evtero.Entities.Entity) (__fn_dyn2) );
			// The arguments are swapped to give descending order. With a=3 and b=7, 7.CompareTo(3)
			// is 1, so a sorts after b. The int cast makes a stored 4294967295 read as -1, which
			// places it last.
			return ((int) (b.Get<uint>(this._gthis._enumerationIndex)) ).CompareTo(((int) (a.Get<uint>(this._gthis._enumerationIndex)) ));
		}
		
		
		public global::reelsengine.systems.SymbolPlacementSystem _gthis;
	}
}
