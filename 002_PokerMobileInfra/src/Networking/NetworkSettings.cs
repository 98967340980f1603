/*
 * A process-wide network settings slot that subclasses fill, exposing proxy host and port.
 */
using System;

namespace Poker.Mobile.Infra.Networking
{
	public abstract class NetworkSettings
	{
		public static NetworkSettings Instance { get; protected set; }
		public abstract ProxySettings ProxySettings { get; }
	}

	/// <summary>
	/// Only the two-argument constructor sets HasProxy. A default value has HasProxy false, so
	/// ToString returns "No proxy".
	/// </summary>
	public struct ProxySettings
	{
		public readonly bool HasProxy;
		public readonly string Host;
		public readonly int Port;

		public ProxySettings(string host, int port)
		{
			Host = host;
			Port = port;
			HasProxy = true;
		}

		public override string ToString()
		{
			if (!HasProxy)
				return "No proxy";
			return String.Format("Proxy: {0}:{1}", Host, Port.ToString());
		}
	}
}
