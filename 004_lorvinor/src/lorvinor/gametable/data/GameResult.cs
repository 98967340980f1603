/*
 * Plain holder pairing a ControllerBase with a GameResultType. The two-argument constructor hands
 * both values to the static initializer, which assigns the fields.
 */
namespace lorvinor.gametable.data
{
	/// <summary>
	/// The result of the game table controller: the controller that ended and why.
	/// </summary>
	public class GameResult : global::haxe.lang.HxObject
	{
		/// <summary>
		/// This constructor assigns nothing, so controller and type keep their default values until
		/// they are set.
		/// </summary>
		public GameResult(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GameResult(global::sydenor.common.controllers.infra.ControllerBase controller, global::lorvinor.gametable.data.GameResultType type)
		{
			global::lorvinor.gametable.data.GameResult.__hx_ctor_pf_gametable_data_GameResult(this, controller, type);
		}
		
		
		/// <summary>
		/// Neither argument is checked, so a null controller is stored as given.
		/// </summary>
		public static void __hx_ctor_pf_gametable_data_GameResult(global::lorvinor.gametable.data.GameResult __hx_this, global::sydenor.common.controllers.infra.ControllerBase controller, global::lorvinor.gametable.data.GameResultType type)
		{
			__hx_this.controller = controller;
			__hx_this.type = type;
		}
		
		
		public global::sydenor.common.controllers.infra.ControllerBase controller;
		
		public global::lorvinor.gametable.data.GameResultType type;
	}
}
