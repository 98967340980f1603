/*
 * Loads the game through UIFactoryTests with a package config for two lobby asset folders. It
 * builds the table scene view and a bottom chat view on it on the game thread, then gives the chat
 * two canned texts. The test taps the message slots through the game's input and collects what
 * messageSelected reports, as an id and text pair.
 */
using Autofac;
using Evtero.Threading;
using Xunit;

namespace Tests.Table
{
    using Tests.Engine;
    using SceneView = global::heat.views.lobby.games.SceneView;
    using UIFactory = global::britevex.shared.UIFactory;
    using ChatTextDTO = global::lorvinor.data.dto.ChatTextDTO;

    /// <summary>The table's bottom chat panel on the table scene as the UIFactory builds it.</summary>
    [Collection("TaskUtils")]
    public class TableChatTests
    {
        private const string PackageConfig = "{\"lobby\":[{\"path\":\"assets/lobby/Games\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/CommonSounds\",\"hasBip\":true,\"subFolders\":[]}]}";

        private static ChatTextDTO Text(int id, string text)
        {
            var dto = new ChatTextDTO();
            dto.id = id;
            dto.text = text;
            return dto;
        }

        [Fact]
        public void The_bottom_chat_offers_the_rounds_canned_texts_and_a_tap_on_one_says_which()
        {
            Host.Started(activity =>
            {
                // SceneView is registered as ExternallyOwned, so the container does not dispose
                // the view that is added to the scene.
                IContainer container = global::Tests.UI.UIFactoryTests.LoadedGame(activity, PackageConfig, builder => builder.RegisterType<SceneView>().ExternallyOwned());
                var said = new System.Collections.Generic.List<(int, string)>();
                ((IMarshaller)activity.Game.Platform.GameThreadEnvironment).Marshal(() =>
                {
                    // Built on the game thread through the marshaller, before the taps below.
                    var view = container.Resolve<UIFactory>().createAndInitialize<SceneView>(typeof(SceneView));
                    activity.Game.RootNode.AddChild(view);
                    var chat = new global::lorvinor.presenters.BottomChatView(view);
                    // messageSelected passes the text id and the text as objects, so the id is
                    // converted with toInt.
                    chat.messageSelected.add(new Listen(a => said.Add(((int)global::haxe.lang.Runtime.toInt(a[0]), (string)a[1]))));
                    chat.setData(new global::Array<object>(new object[] { Text(11, "Nice hand!"), Text(12, "Good luck") }));
                    // The second text, id 12, lands in message1.
                    Assert.Equal("Good luck", view.message1txt.FormattedTextLine.Text);
                });

                Assert.True(activity.Game.Tap("message1"));
                // message2 takes no hit, so only the tap on message1 is reported.
                Assert.False(activity.Game.Tap("message2"));
                Assert.Equal(new[] { (12, "Good luck") }, said);
            });
        }
    }
}
