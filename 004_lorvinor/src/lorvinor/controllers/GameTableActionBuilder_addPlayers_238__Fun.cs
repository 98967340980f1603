namespace lorvinor.controllers
{
	/// <summary>
	/// A seated player is reported by the external id its profile is asked for with.
	/// </summary>
	public class GameTableActionBuilder_addPlayers_238__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_addPlayers_238__Fun() : base(1, 0)
		{

		}
		
		
		public static global::lorvinor.controllers.GameTableActionBuilder_addPlayers_238__Fun __hx_current;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.data.dto.PlayerInTableDTO p = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::lorvinor.data.dto.PlayerInTableDTO) (((object) (__fn_float1) )) )) : (((global::lorvinor.data.dto.PlayerInTableDTO) (__fn_dyn1) )) );
			return p.ExternalUserId;
		}
		
		

		
	}
}
