namespace lorvinor.gametable.slotMachine.slotGame.models
{
	/// <summary>
	/// What a spin request ended with: the spin's data (index 0), or the failure it met.
	/// </summary>
	public class SlotGameSpinRequestResult : global::haxe.lang.ParamEnum
	{
		public SlotGameSpinRequestResult(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult Success(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinSuccessRequestResult result)
		{
			return new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult(0, new object[]{result});
		}
		
		
		/// <summary>
		/// The error is the server's result or the exception that ended the request.
		/// </summary>
		public static global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult Failure(object error)
		{
			return new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult(1, new object[]{error});
		}
		
		
		public override string getTag()
		{
			return global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Success", "Failure"};
	}
}
