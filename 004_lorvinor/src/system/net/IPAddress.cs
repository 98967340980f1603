namespace system.net
{
	/// <summary>
	/// A parsed network address, as IPv6Address.tryParse hands it back through its callback.
	/// </summary>
	public class IPAddress : global::haxe.lang.HxObject
	{
	public IPAddress(global::haxe.lang.EmptyObject empty)
	{
	}


	public IPAddress()
	{
		global::system.net.IPAddress.__hx_ctor_system_net_IPAddress(this);
	}


	public static void __hx_ctor_system_net_IPAddress(global::system.net.IPAddress __hx_this)
	{
	}


	}
}
