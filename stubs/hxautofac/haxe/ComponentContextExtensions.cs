// Stand-in for hxautofac's registration helper over Autofac (compiled into 004, since it takes the
// Haxe runtime's functions): register hands a ContainerBuilder to a Haxe function that adds
// registrations for the running container. Autofac 9 cannot change a built container, so the
// registrations go into a lifetime scope nested in the context, which is handed back and is
// disposed with the context.
namespace hxautofac
{
    public static class ComponentContextExtensions
    {
        public static global::Autofac.ILifetimeScope register(this global::Autofac.IComponentContext context, global::haxe.lang.Function registration)
        {
            var parent = (global::Autofac.ILifetimeScope) context;
            global::Autofac.ILifetimeScope scope = parent.BeginLifetimeScope(builder => registration.__hx_invoke1_o(0.0, builder));
            parent.Disposer.AddInstanceForDisposal(scope);
            return scope;
        }
    }
}
