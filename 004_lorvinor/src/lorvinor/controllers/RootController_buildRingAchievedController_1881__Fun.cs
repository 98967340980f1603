/*
 * Sets the captured ring id on whatever ring achieved controller it is called with, then returns
 * null.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Gives the ring achieved controller the ring that was reached.
	/// </summary>
	public class RootController_buildRingAchievedController_1881__Fun : global::haxe.lang.Function
	{
		public RootController_buildRingAchievedController_1881__Fun(int ringId) : base(1, 0)
		{
			this.ringId = ringId;
		}
		
		
		public int ringId;
		
		/// <summary>
		/// The controller comes in the object slot; the double slot is used only when that slot is
		/// Runtime.undefined.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			((global::heat.rings.ringcompletion.RingAchievedController) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )).ringId = this.ringId;
			return null;
		}
		
	}
}
