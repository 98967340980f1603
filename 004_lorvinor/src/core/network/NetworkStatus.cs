namespace core.network
{
	/// <summary>
	/// Whether the device has a network to reach the servers through.
	/// </summary>
	public class NetworkStatus : global::haxe.lang.Enum
	{
		
		public NetworkStatus(int index) : base(index)
		{
		}
		
		
		public override string getTag()
		{
			return global::core.network.NetworkStatus.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Online is the only status with a network to reach the servers through.
		/// </summary>
		public virtual bool get_isConnected()
		{
			return this.index == 1;
		}
		
		
		public static readonly global::core.network.NetworkStatus Offline = new global::core.network.NetworkStatus(0);
		
		public static readonly global::core.network.NetworkStatus Online = new global::core.network.NetworkStatus(1);
		
		public static readonly string[] __hx_constructs = new string[]{"Offline", "Online"};
		
	}
}
