namespace lorvinor.controllers
{
	/// <summary>
	/// Registers the dynamic config with the builder it is given, as the IDynamicConfig the game
	/// shares.
	/// </summary>
	public class RootController_registerDynamicConfig_345__Fun : global::haxe.lang.Function
	{
		public RootController_registerDynamicConfig_345__Fun(global::dynamicconfig.IDynamicConfig config) : base(1, 0)
		{
			this.config = config;
		}
		
		
		public global::dynamicconfig.IDynamicConfig config;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::Autofac.ContainerBuilder builder = ((global::Autofac.ContainerBuilder) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			global::Autofac.RegistrationExtensions.RegisterInstance<global::dynamicconfig.IDynamicConfig>(builder, this.config).As<global::dynamicconfig.IDynamicConfig>().ExternallyOwned();
			return null;
		}
		
	}
}
