/*
 * Shows a timer mission popup on a running game and waits for the popup to close itself when its
 * time is up. Loaded builds the container with the mission and sound asset packages and the two
 * view types. Inside Host.Started, the popup is built and set up on the game thread through the
 * marshaller while the test thread waits on an event. The test thread then polls until the close
 * signal has delivered a result, which Closed records.
 */
using Autofac;
using Evtero;
using Evtero.Threading;
using Xunit;

namespace Tests.Social
{
    using System.Collections.Generic;
    using Tests.Engine;
    using Answering = Tests.ServerComm.Answering;
    using Game = Evtero.Game;
    using UIFactory = global::britevex.shared.UIFactory;
    using SceneMissionTimerView = global::heat.views.lobby.popups.mission.SceneMissionTimerView;
    using MissionSoundsView = global::heat.views.lobby.popups.mission.SoundsView;
    using TimerMissionPopupPresenter = global::heat.serverpopup.mission.timer.TimerMissionPopupPresenter;
    using MissionPopupDataModel = global::lorvinor.serverpopup.mission.data.MissionPopupDataModel;
    using MissionPopupResult = global::lorvinor.serverpopup.mission.MissionPopupResult;

    /// <summary>
    /// A mission popup with a countdown, on the engine stand-in's scenes: it shows the time its
    /// server popup gives, counts it down on the game's frames and closes itself when it is up.
    /// </summary>
    [Collection("TaskUtils")]
    public class MissionPopupTests
    {
        /// <summary>
        /// The asset packages the mission view and its sounds are loaded from, both under the lobby
        /// group.
        /// </summary>
        private const string PackageConfig = "{\"lobby\":[{\"path\":\"assets/lobby/Popups/Mission\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/CommonSounds\",\"hasBip\":true,\"subFolders\":[]}]}";

        private static IContainer Loaded(GameActivity activity)
        {
            return Tests.UI.UIFactoryTests.LoadedGame(activity, PackageConfig, builder =>
            {
                // ExternallyOwned keeps the container from disposing these views when the
                // container itself is disposed.
                builder.RegisterType<SceneMissionTimerView>().ExternallyOwned();
                builder.RegisterType<MissionSoundsView>().ExternallyOwned();
            });
        }

        private sealed class Closed : global::haxe.lang.Function
        {
            public readonly List<object> Results = new List<object>();

            public Closed() : base(1, 0)
            {
            }

            /// <summary>
            /// The close signal passes one dynamic argument, an operation result whose value is
            /// recorded; the double argument is not used.
            /// </summary>
            public override object __hx_invoke1_o(double f, object d)
            {
                Results.Add(((global::core.OperationResult<MissionPopupResult>)d).value);
                return null;
            }
        }

        [Fact]
        public void A_timer_mission_popup_counts_its_time_down_and_closes_when_it_is_up()
        {
            Host.Started(activity =>
            {
                IContainer container = Loaded(activity);
                Game game = activity.Game;
                var closed = new Closed();
                TimerMissionPopupPresenter presenter = null;
                var shown = new System.Threading.ManualResetEventSlim();
                ((IMarshaller)game.Platform.GameThreadEnvironment).Marshal(() =>
                {
                    var uiFactory = container.Resolve<UIFactory>();
                    // getStringOrDefault returns its second argument, the default, so every config
                    // value read this way comes out as its default; all other members answer null.
                    var config = new global::lorvinor.serverpopup.mission.data.MissionPopupConfigWrapper(Answering.Make<global::lorvinor.dynamicconfig.IRawDynamicConfig>((m, a) => m.Name == "getStringOrDefault" ? a[1] : null));
                    presenter = new TimerMissionPopupPresenter(game, new global::sydenor.common.network.WebImageLoader(), uiFactory, config);
                    SceneMissionTimerView view = uiFactory.createAndInitialize<SceneMissionTimerView>(typeof(SceneMissionTimerView));
                    presenter.init(view, view.contentManager, container.Resolve<global::lorvinor.sound.SoundController>());
                    presenter.popup.close.add(closed);

                    var dto = new global::lorvinor.data.dto.ServerPopupDTO();
                    dto.Seq = 3;
                    // Timestamp now, in seconds; the timeLeft in the message is counted from this
                    // moment.
                    dto.timestamp = global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp() * 0.001;
                    // The message selects the timer layout, a duration of 60 and a timer with 2
                    // seconds left.
                    dto.message = "<t>24</t><layout>timer</layout><duration>60</duration><timer><timeLeft>2</timeLeft><position>1</position></timer>";
                    presenter.setup(new MissionPopupDataModel(dto, new global::heat.serverpopup.mission.formatter.HeatMissionPopupAmountFormatter()));
                    // Signals the test thread only after setup, so the text read next reflects the
                    // popup once it has been set up.
                    shown.Set();
                });
                Assert.True(shown.Wait(10000));
                // Two seconds given already read 00:00:01 just after setup.
                Assert.Equal("00:00:01", presenter.get_popupView().txtTimer.FormattedTextLine.Text);
                Assert.Empty(closed.Results);

                // Polls for up to ten seconds in 50 ms steps, because the close comes from frames
                // on the game thread.
                var deadline = System.DateTime.UtcNow.AddSeconds(10);
                while (closed.Results.Count == 0 && System.DateTime.UtcNow < deadline)
                {
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal("00:00:00", presenter.get_popupView().txtTimer.FormattedTextLine.Text);
                // The popup closes exactly once, with CLICKED as its result, even though nothing
                // was tapped.
                Assert.Equal(new object[] { MissionPopupResult.CLICKED }, closed.Results);
            });
        }
    }
}
