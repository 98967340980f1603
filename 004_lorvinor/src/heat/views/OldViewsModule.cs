/*
 * Registers five view types with Autofac when this module is loaded into a container builder, so
 * each can be resolved by its own type.
 */
using Autofac;
using hxautofac;
using lorvinor.presenters;

namespace heat.views {
    public class OldViewsModule : Module, IInjectable {
        protected override void Load (ContainerBuilder builder) {
             // ExternallyOwned stops the container from disposing the views it creates, so
             // whatever uses them must end their lifetime.
             builder.RegisterType(typeof (GameTableCardView)).ExternallyOwned ();
             builder.RegisterType(typeof (GameTableMaskedCardView)).ExternallyOwned ();
             builder.RegisterType(typeof (GameTableWinChipsView)).ExternallyOwned ();
             builder.RegisterType(typeof (LeaguePlayerView)).ExternallyOwned ();
             builder.RegisterType(typeof (LeagueSeparatorView)).ExternallyOwned ();
        }
    }
}
