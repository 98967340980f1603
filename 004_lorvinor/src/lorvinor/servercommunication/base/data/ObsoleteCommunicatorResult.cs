using haxe.lang;


namespace lorvinor.servercommunication.@base.data{
	/// <summary>
	/// Outcome of a call to the game server. The construct index picks the case: 0 SUCCESS with the
	/// parsed data, 1 ERROR with a PFCommError, 2 CANCELLED.
	/// </summary>
	public class ObsoleteCommunicatorResult : global::haxe.lang.ParamEnum {
		
		public ObsoleteCommunicatorResult(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult SUCCESS(object data){
			return new global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult(0, new object[]{data});
		}
		
		
		public static global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult ERROR(global::lorvinor.servercommunication.commerrors.PFCommError error){
			return new global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult(1, new object[]{error});
		}
		
		
		public static readonly global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult CANCELLED = new global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult(2, null);
		
		public static readonly string[] __hx_constructs = new string[]{"SUCCESS", "ERROR", "CANCELLED"};
		
		public override string getTag() {
			return global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.__hx_constructs[this.index];
		}
		
		
	}
}
