/*
 * Error handler that holds failTask and passes whatever value it is invoked with to it unchanged.
 */
namespace heat.lobby
{
	/// <summary>
	/// The catch of buildRingAchievedController: an error goes on to failTask.
	/// </summary>
	public class HeatLobbyController_buildRingAchievedController_366__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_buildRingAchievedController_366__Fun(global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.failTask = failTask;
		}
		
		
		public global::haxe.lang.Function failTask;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// An undefined dynamic argument means the error arrived in the float slot, which is
			// boxed instead.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.failTask.__hx_invoke1_o(0.0, error);
			return null;
		}
		
	}
}
