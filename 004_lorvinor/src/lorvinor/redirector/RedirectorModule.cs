using Autofac;
using hxautofac;

namespace lorvinor.redirector {
	/// <summary>
	/// Autofac module for the redirector: one service asks it for the link that brought the device
	/// in.
	/// </summary>
	public class RedirectorModule: Module, IInjectable {
		protected override void Load( ContainerBuilder builder ) {
			builder.RegisterType<RedirectorService>().SingleInstance();
		}
	}
}
