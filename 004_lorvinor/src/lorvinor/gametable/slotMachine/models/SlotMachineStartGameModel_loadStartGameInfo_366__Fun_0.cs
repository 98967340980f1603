namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// An error that escaped loadStartGameInfo's own handling goes on to the error handler.
	/// </summary>
	public class SlotMachineStartGameModel_loadStartGameInfo_366__Fun_0 : global::haxe.lang.Function
	{
		public SlotMachineStartGameModel_loadStartGameInfo_366__Fun_0(global::haxe.lang.Function onError) : base(1, 0)
		{
			this.onError = onError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			this.onError.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function onError;
		
	}
}
