/*
 * Runs the game's move and progress actions on a new game, advancing game time with Host.Run in
 * chosen steps and checking positions and reported values at each stop. The moves place a mover,
 * the child of an offset parent, onto a target elsewhere in the tree, so expected positions are
 * worked out in the parent's space. The progress tests record every value, start and end with
 * Calls handlers.
 */
using System;
using Evtero;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Scene.V3;
using Xunit;

namespace Tests.Engine
{
    using MoveToObjectV3 = global::evtero.ext.actions.MoveToObjectV3;
    using MoveFromToObjectActionV3 = global::evtero.ext.actions.MoveFromToObjectActionV3;
    using ProgressAnimator = global::evtero.ext.utils.ProgressAnimator;

    /// <summary>The game's own actions and animators, run by the engine over game time.</summary>
    public class ActionTests
    {
        private static ContainerNode Node(Game game, ContainerNode parent, float x, float y)
        {
            var node = new ContainerNode(game, 0);
            node.TransformModel.Position = new Vector2D(x, y);
            parent.AddChild(node);
            return node;
        }

        [Fact]
        public void Move_in_a_sequence_waits_follows_a_moving_target_and_then_lets_the_sequence_finish()
        {
            Game game = Host.NewGame();
            ContainerNode parent = Node(game, game.RootNode, 100, 50);
            ContainerNode source = Node(game, parent, 0, 0);
            ContainerNode dest = Node(game, game.RootNode, 300, 250);
            var move = new MoveToObjectV3(source, dest) { DurationInMilliseconds = 600 };
            move.InterpolateFunction = Vector2D.LinearInterpolationDelegate;
            bool after = false, ended = false;
            var activator = new ActionActivator(game.FramePulse, new Sequence(new EmptyIntervalAction(100), move, new FuncAction(() => after = true)));
            activator.Ended += () => ended = true;
            activator.Start();

            // 96 ms is still inside the 100 ms EmptyIntervalAction that opens the sequence, so the
            // move hasn't begun.
            Host.Run(game, 96);
            Assert.Equal(0f, source.TransformModel.Position.X);

            // At 400 ms the move has run 300 of its 600 ms; the target is at (300, 250) - (100,
            // 50) = (200, 200) in the parent's space, so x lies between start and end.
            Host.Run(game, 304);
            Assert.InRange(source.TransformModel.Position.X, 1f, 199f);
            Assert.False(after);

            // The target moves away mid-way: the move re-aims and ends on it, in the parent's space.
            dest.TransformModel.Position = new Vector2D(500, 50);
            // 800 ms passes the move's end at 700 ms; the new target in parent space is (500, 50)
            // - (100, 50) = (400, 0), and the sequence's FuncAction has run.
            Host.Run(game, 400);
            Assert.Equal(new Vector2D(400, 0), source.TransformModel.Position);
            Assert.Equal(new Vector2D(500, 50), source.TransformModel.WorldTransform.Position);
            Assert.True(after);
            Assert.True(ended);
            Assert.False(activator.Started);
        }

        [Fact]
        public void Move_from_to_starts_at_the_from_node_when_it_begins_not_when_it_is_built()
        {
            Game game = Host.NewGame();
            ContainerNode parent = Node(game, game.RootNode, 10, 10);
            ContainerNode source = Node(game, parent, 0, 0);
            ContainerNode from = Node(game, game.RootNode, 110, 60);
            ContainerNode to = Node(game, game.RootNode, 210, 60);
            var move = new MoveFromToObjectActionV3(source, from, to) { DurationInMilliseconds = 160 };
            move.InterpolateFunction = Vector2D.LinearInterpolationDelegate;
            from.TransformModel.Position = new Vector2D(60, 60);

            new ActionActivator(game.FramePulse, move).Start();
            // At Start the mover takes from's current (60, 60) less the parent's (10, 10), giving
            // (50, 50), not the (100, 50) that its position at build time would give.
            Assert.Equal(new Vector2D(50, 50), source.TransformModel.Position);

            // After the full 160 ms the mover sits on to: (210, 60) - (10, 10) = (200, 50).
            Host.Run(game, 160);
            Assert.Equal(new Vector2D(200, 50), source.TransformModel.Position);
            Assert.True(move.IsDone);
        }

        [Fact]
        public void Progress_animates_a_rise_over_game_time_ends_once_on_the_target_and_jumps_on_a_fall()
        {
            Game game = Host.NewGame();
            var values = new Calls(1);
            var starts = new Calls(0);
            var ends = new Calls(0);
            var progress = new ProgressAnimator(game.FramePulse, 10, values, starts, ends);

            progress.animate(30, 320);
            Assert.Equal(1, starts.Count);
            Host.Run(game, 160);
            double midway = values.Values[values.Values.Count - 1];
            // Halfway through, a linear rise from 10 to 30 would give 20.
            Assert.InRange(midway, 15, 25);
            Assert.Equal(0, ends.Count);
            Host.Run(game, 320);
            // The third argument is the precision in decimal places; 480 ms is well past the 320
            // ms end.
            Assert.Equal(30, values.Values[values.Values.Count - 1], 5);
            Assert.Equal(1, ends.Count);
            Assert.All(values.Values, v => Assert.InRange(v, 10, 30));

            // A fall is not animated: the value is set and the animation ends at once.
            int before = values.Count;
            progress.animate(5, 320);
            Assert.Equal(before + 1, values.Count);
            Assert.Equal(5, values.Values[values.Values.Count - 1]);
            Assert.Equal(2, ends.Count);
        }

        [Fact]
        public void A_new_progress_animation_replaces_the_running_one_and_continues_from_its_target()
        {
            Game game = Host.NewGame();
            var values = new Calls(1);
            var progress = new ProgressAnimator(game.FramePulse, 0, values, null, null);

            progress.animate(100, 1000);
            Host.Run(game, 160);
            // The first animation, 0 to 100 over 1000 ms, is only about 16% through here; clearing
            // below keeps only values reported after this call.
            progress.animate(150, 160);
            values.Values.Clear();
            Host.Run(game, 320);

            // Only the second animation reports, from the first one's target (100) up to 150.
            Assert.All(values.Values, v => Assert.InRange(v, 100, 150));
            Assert.Equal(150, values.Values[values.Values.Count - 1], 5);
        }
    }
}
