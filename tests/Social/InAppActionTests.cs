/*
 * Runs in-app popup actions through the real server popup mapping and a controller factory built
 * on an Autofac container. Run turns an action id into a controller name through the mapping,
 * resolves the controller by that name and gives it the action values. It then adds the controller
 * to a started lobby controller. Run asserts the result is already complete once the controller is
 * added, so the actions under test must finish during that call. The tests then read the result
 * type and its data.
 */
using Autofac;
using Xunit;

namespace Tests.Social
{
    using ControllerFactory = global::britevex.shared.ControllerFactory;
    using InAppActionController = global::lorvinor.serverpopup.inapp.InAppActionController;
    using ServerPopupMapping = global::lorvinor.serverpopup.ServerPopupMapping;
    using ServerPopupResultType = global::lorvinor.serverpopup.ServerPopupResultType;
    using TableToPlay = global::lorvinor.serverpopup.TableToPlay;

    /// <summary>
    /// The action behind an in-app popup's button: its id names the controller (as the server popup
    /// mapping and module join them), which runs with the action's values and ends with the result
    /// the lobby acts on.
    /// </summary>
    public class InAppActionTests
    {
        private static ControllerFactory Factory()
        {
            var builder = new ContainerBuilder();
            builder.RegisterType<ControllerFactory>();
            // These registration names must equal what mapping.getInAppName returns for the ids
            // "5" and "16" used below.
            builder.RegisterType<global::lorvinor.serverpopup.inapp.PlayNowInAppController>().Named<InAppActionController>("Play now");
            builder.RegisterType<global::lorvinor.serverpopup.inapp.OpenSocialCenterInAppController>().Named<InAppActionController>("Open Social Center");
            return builder.Build().Resolve<ControllerFactory>();
        }

        /// <summary>
        /// Reads alternating keys and values; for example ("id","5","gameMode","ph") gives id→"5"
        /// and gameMode→"ph". An odd count would index past the end on the last key.
        /// </summary>
        private static global::haxe.ds.StringMap<object> Action(params string[] pairs)
        {
            var action = new global::haxe.ds.StringMap<object>();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                action.@set(pairs[i], pairs[i + 1]);
            }
            return action;
        }

        private static global::lorvinor.serverpopup.ServerPopupResult Run(string actionId, global::haxe.ds.StringMap<object> action)
        {
            var mapping = new ServerPopupMapping();
            Assert.True(mapping.hasInAppActionMapping(actionId));
            InAppActionController controller = Factory().createExNamed<InAppActionController>(typeof(InAppActionController), mapping.getInAppName(actionId), null).build();
            controller.setupAction(action);
            var lobby = new global::sydenor.common.controllers.infra.ControllerBase();
            lobby.start();
            lobby.addController(controller);
            // The result is read right after addController, with no frames or waits in between, so
            // the action must have completed within that call.
            Assert.True(controller.get_result().get_isCompleted());
            return controller.get_result().get_result().value;
        }

        [Fact]
        public void Play_now_asks_the_lobby_for_a_table_of_the_mode_and_buy_in_given()
        {
            var result = Run("5", Action("id", "5", "gameMode", "ph", "minBuyIn", "1000"));

            Assert.Same(ServerPopupResultType.PLAY_NOW, result.type);
            var table = (TableToPlay) result.data;
            Assert.Equal("ph", table.gameMode);
            // The action's "1000" string arrives in the table data as the number 1000.
            Assert.Equal(1000d, table.minBuyIn);
        }

        [Fact]
        public void An_action_without_a_value_gets_its_default()
        {
            var table = (TableToPlay) Run("5", Action("id", "5", "gameMode", "ph")).data;
            // When no minBuyIn value is given, it comes back as 0.
            Assert.Equal(0d, table.minBuyIn);

            var socialCenter = Run("16", Action("id", "16"));
            Assert.Same(ServerPopupResultType.OPEN_SOCIAL_CENTER, socialCenter.type);
            // The social center action with no values yields data that converts to 0.
            Assert.Equal(0, global::haxe.lang.Runtime.toInt(socialCenter.data));
        }
    }
}
