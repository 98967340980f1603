namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// Attached after a continuation of loadStartGameInfo: an error thrown inside it goes to the
	/// load's catch.
	/// </summary>
	public class SlotMachineStartGameModel_loadStartGameInfo_39__Fun : global::haxe.lang.Function
	{
		public SlotMachineStartGameModel_loadStartGameInfo_39__Fun(global::haxe.lang.Function resultHandler) : base(1, 0)
		{
			this.resultHandler = resultHandler;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (task.get_isFaulted())
			{
				this.resultHandler.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function resultHandler;
		
	}
}
