/*
 * Shows a temporary text node over the game and removes it when a one-shot game timer fires.
 * makeText only builds the toast; nothing appears until show is called, which adds the node to the
 * root and starts a timer whose Elapsed event calls hide. hide must come after show, because it
 * uses the node and the timer that show creates.
 */
namespace lorvinor.debuginfo.toast
{
	/// <summary>
	/// A short debug message over the game, like Android's toast: a text line (id "toast") on top
	/// of the scene, removed after its duration in milliseconds of game time (2000 when none is
	/// given).
	/// </summary>
	public class Toast : global::haxe.lang.HxObject
	{
		public static double DEFAULT_DURATION = 2000;

		public Toast(global::haxe.lang.EmptyObject empty)
		{
		}


		public Toast(global::Evtero.Game game, string text, double duration)
		{
			global::lorvinor.debuginfo.toast.Toast.__hx_ctor_lorvinor_debuginfo_toast_Toast(this, game, text, duration);
		}


		public static void __hx_ctor_lorvinor_debuginfo_toast_Toast(global::lorvinor.debuginfo.toast.Toast __hx_this, global::Evtero.Game game, string text, double duration)
		{
			__hx_this._game = game;
			__hx_this._text = text;
			__hx_this._duration = duration;
		}


		public static global::lorvinor.debuginfo.toast.Toast makeText(global::Evtero.Game game, string text, global::haxe.lang.Null<double> duration)
		{
			// Only a missing duration falls back to DEFAULT_DURATION; an explicit 0 is kept.
			return new global::lorvinor.debuginfo.toast.Toast(game, text, ( (duration.hasValue) ? (duration.@value) : (global::lorvinor.debuginfo.toast.Toast.DEFAULT_DURATION) ));
		}


		public global::Evtero.Game _game;

		public string _text;

		public double _duration;

		public global::Evtero.Scene.V3.TtfTextNode _node;

		public global::Evtero.GameTimer _timer;

		public virtual void show()
		{
			this._node = new global::Evtero.Scene.V3.TtfTextNode(this._game);
			this._node.Id = "toast";
			// The highest possible draw order keeps the toast above every other node.
			this._node.DrawOrder = int.MaxValue;
			this._node.FormattedTextLine.Text = this._text;
			this._game.RootNode.AddChild(this._node);
			// The duration is narrowed to float and counted on the game's frame pulse, and the
			// timer fires once.
			this._timer = new global::Evtero.GameTimer(((float) (this._duration) ), this._game.FramePulse, global::Evtero.GameTimer.TimerMode.OnlyOnce);
			this._timer.Elapsed += new global::System.Action(this.hide);
			this._timer.Start();
		}


		public virtual void hide()
		{
			this._timer.Stop();
			this._game.RootNode.RemoveChild(this._node, global::Evtero.Components.ComponentRemoveMode.Dispose);
		}

	}
}
