namespace system.net
{
	/// <summary>
	/// A parsed network address, as IPv6Address.tryParse hands it back through its callback.
	/// </summary>
	public class IPAddress : global::haxe.lang.HxObject
	{
	}
}
