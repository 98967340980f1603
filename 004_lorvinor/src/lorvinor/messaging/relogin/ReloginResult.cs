namespace lorvinor.messaging.relogin
{
	/// <summary>
	/// How a relogin after an unauthorized messaging error ended: logged in again, failed, or not
	/// attempted because the settings turn relogin off (the service then only waits).
	/// </summary>
	public class ReloginResult : global::haxe.lang.Enum
	{
		
		public ReloginResult(int index) : base(index)
		{
		}
		
		
		public override string getTag()
		{
			return global::lorvinor.messaging.relogin.ReloginResult.__hx_constructs[this.index];
		}
		
		
		public static readonly global::lorvinor.messaging.relogin.ReloginResult succeeded = new global::lorvinor.messaging.relogin.ReloginResult(0);
		
		public static readonly global::lorvinor.messaging.relogin.ReloginResult failed = new global::lorvinor.messaging.relogin.ReloginResult(1);
		
		public static readonly global::lorvinor.messaging.relogin.ReloginResult notAttempted = new global::lorvinor.messaging.relogin.ReloginResult(2);
		
		public static readonly string[] __hx_constructs = new string[]{"succeeded", "failed", "notAttempted"};
		
	}
}
